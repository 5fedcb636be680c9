namespace FinTest
{
    partial class IFData
    {
        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbList = new System.Windows.Forms.ComboBox();
            this.lvGrid = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.txName = new System.Windows.Forms.TextBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 24);
            this.label1.Text = "List";
            // cbList
            this.cbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbList.Items.AddRange(new object[] {
            "Account Types", "Finance Types", "Equipment Types", "Transport Types", "Manufacturers",
            "Currencies", "Fund Categories", "Investment Types", "Income Accounts", "Expense Accounts"});
            this.cbList.Location = new System.Drawing.Point(104, 16);
            this.cbList.Name = "cbList";
            this.cbList.Size = new System.Drawing.Size(216, 24);
            this.cbList.SelectedIndexChanged += new System.EventHandler(this.CbListSelectedIndexChanged);
            // lvGrid
            this.lvGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvGrid.Columns.Add("ID", 64);
            this.lvGrid.Columns.Add("Name", 400);
            this.lvGrid.FullRowSelect = true;
            this.lvGrid.GridLines = true;
            this.lvGrid.HideSelection = false;
            this.lvGrid.Location = new System.Drawing.Point(8, 56);
            this.lvGrid.MultiSelect = false;
            this.lvGrid.Name = "lvGrid";
            this.lvGrid.Size = new System.Drawing.Size(952, 440);
            this.lvGrid.UseCompatibleStateImageBehavior = false;
            this.lvGrid.View = System.Windows.Forms.View.Details;
            this.lvGrid.SelectedIndexChanged += new System.EventHandler(this.LvGridSelectedIndexChanged);
            // label2
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.Location = new System.Drawing.Point(8, 512);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 24);
            this.label2.Text = "Name";
            // txName
            this.txName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txName.Location = new System.Drawing.Point(104, 512);
            this.txName.MaxLength = 50;
            this.txName.Name = "txName";
            this.txName.Size = new System.Drawing.Size(320, 23);
            // btAdd
            this.btAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btAdd.Location = new System.Drawing.Point(664, 508);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(96, 32);
            this.btAdd.Text = "Add";
            this.btAdd.Click += new System.EventHandler(this.BtAddClick);
            // btEdit
            this.btEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btEdit.Location = new System.Drawing.Point(764, 508);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(96, 32);
            this.btEdit.Text = "Edit";
            this.btEdit.Click += new System.EventHandler(this.BtEditClick);
            // btDelete
            this.btDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btDelete.Location = new System.Drawing.Point(864, 508);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(96, 32);
            this.btDelete.Text = "Delete";
            this.btDelete.Click += new System.EventHandler(this.BtDeleteClick);
            // IFData
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 552);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbList);
            this.Controls.Add(this.lvGrid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txName);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btDelete);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "IFData";
            this.TabText = "Data Admin";
            this.Text = "Data Admin";
            this.Load += new System.EventHandler(this.IFDataLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbList;
        private System.Windows.Forms.ListView lvGrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txName;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btDelete;
    }
}
