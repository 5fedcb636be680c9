namespace FinTest
{
    partial class IFRecords
    {
        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            this.lvGrid = new System.Windows.Forms.ListView();
            this.pnFields = new System.Windows.Forms.Panel();
            this.btAdd = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvGrid
            // 
            this.lvGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvGrid.FullRowSelect = true;
            this.lvGrid.GridLines = true;
            this.lvGrid.HideSelection = false;
            this.lvGrid.Location = new System.Drawing.Point(8, 8);
            this.lvGrid.MultiSelect = false;
            this.lvGrid.Name = "lvGrid";
            this.lvGrid.Size = new System.Drawing.Size(952, 288);
            this.lvGrid.TabIndex = 0;
            this.lvGrid.UseCompatibleStateImageBehavior = false;
            this.lvGrid.View = System.Windows.Forms.View.Details;
            this.lvGrid.SelectedIndexChanged += new System.EventHandler(this.LvGridSelectedIndexChanged);
            // 
            // pnFields
            // 
            this.pnFields.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnFields.AutoScroll = true;
            this.pnFields.Location = new System.Drawing.Point(8, 304);
            this.pnFields.Name = "pnFields";
            this.pnFields.Size = new System.Drawing.Size(840, 240);
            this.pnFields.TabIndex = 1;
            // 
            // btAdd
            // 
            this.btAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btAdd.Location = new System.Drawing.Point(856, 304);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(104, 32);
            this.btAdd.TabIndex = 2;
            this.btAdd.Text = "Add";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.BtAddClick);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btEdit.Location = new System.Drawing.Point(856, 344);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(104, 32);
            this.btEdit.TabIndex = 3;
            this.btEdit.Text = "Edit";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.BtEditClick);
            // 
            // btDelete
            // 
            this.btDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btDelete.Location = new System.Drawing.Point(856, 384);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(104, 32);
            this.btDelete.TabIndex = 4;
            this.btDelete.Text = "Delete";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.BtDeleteClick);
            // 
            // IFRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 552);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.pnFields);
            this.Controls.Add(this.lvGrid);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "IFRecords";
            this.Load += new System.EventHandler(this.IFRecordsLoad);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ListView lvGrid;
        private System.Windows.Forms.Panel pnFields;
        internal System.Windows.Forms.Button btAdd;
        internal System.Windows.Forms.Button btEdit;
        internal System.Windows.Forms.Button btDelete;
    }
}
