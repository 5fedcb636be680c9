namespace FinTest
{
    partial class IFOptions
    {
        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            this.grpShow = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbGraphType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbColour = new System.Windows.Forms.ComboBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // grpShow
            this.grpShow.Location = new System.Drawing.Point(8, 8);
            this.grpShow.Name = "grpShow";
            this.grpShow.Size = new System.Drawing.Size(464, 256);
            this.grpShow.TabStop = false;
            this.grpShow.Text = "Show";
            // label1
            this.label1.Location = new System.Drawing.Point(16, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 24);
            this.label1.Text = "Graph Type";
            // cbGraphType
            this.cbGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGraphType.Items.AddRange(new object[] {
            "Pie", "Columns"});
            this.cbGraphType.Location = new System.Drawing.Point(144, 280);
            this.cbGraphType.Name = "cbGraphType";
            this.cbGraphType.Size = new System.Drawing.Size(176, 24);
            // label2
            this.label2.Location = new System.Drawing.Point(16, 312);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 24);
            this.label2.Text = "Colour";
            // cbColour
            this.cbColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColour.Items.AddRange(new object[] {
            "Orange Red", "Forest Green", "Navy", "Dark Violet"});
            this.cbColour.Location = new System.Drawing.Point(144, 312);
            this.cbColour.Name = "cbColour";
            this.cbColour.Size = new System.Drawing.Size(176, 24);
            // btOK
            this.btOK.Location = new System.Drawing.Point(272, 352);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(96, 32);
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.BtOKClick);
            // btCancel
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(376, 352);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(96, 32);
            this.btCancel.Text = "Cancel";
            // IFOptions
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(480, 392);
            this.Controls.Add(this.grpShow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbGraphType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbColour);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IFOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpShow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbGraphType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbColour;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
