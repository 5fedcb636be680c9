namespace FinTest
{
    partial class IFIncomeStatement
    {
        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lvGrid = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // label3
            this.label3.Location = new System.Drawing.Point(528, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 23);
            this.label3.Text = "Month";
            // cbMonth
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.Items.AddRange(new object[] {
            "[All Months]", "[Jan - Jun]", "[Jul - Dec]", "January", "February", "March", "April", "May",
            "June", "July", "August", "September", "October", "November", "December"});
            this.cbMonth.Location = new System.Drawing.Point(704, 16);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(128, 24);
            this.cbMonth.SelectedIndexChanged += new System.EventHandler(this.CbPeriodSelectedIndexChanged);
            // cbYear
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.Items.AddRange(new object[] {
            "2010", "2011", "2012", "2013", "2014", "2015"});
            this.cbYear.Location = new System.Drawing.Point(840, 16);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(80, 24);
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.CbPeriodSelectedIndexChanged);
            // lvGrid
            this.lvGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvGrid.Columns.Add("", 42);
            this.lvGrid.Columns.Add("", 354);
            this.lvGrid.Columns.Add("", 130, System.Windows.Forms.HorizontalAlignment.Right);
            this.lvGrid.Columns.Add("", 130, System.Windows.Forms.HorizontalAlignment.Right);
            this.lvGrid.FullRowSelect = true;
            this.lvGrid.GridLines = true;
            this.lvGrid.Location = new System.Drawing.Point(8, 56);
            this.lvGrid.Name = "lvGrid";
            this.lvGrid.Size = new System.Drawing.Size(952, 488);
            this.lvGrid.UseCompatibleStateImageBehavior = false;
            this.lvGrid.View = System.Windows.Forms.View.Details;
            // IFIncomeStatement
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 552);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbMonth);
            this.Controls.Add(this.cbYear);
            this.Controls.Add(this.lvGrid);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "IFIncomeStatement";
            this.TabText = "Income Statement";
            this.Text = "Income Statement";
            this.Load += new System.EventHandler(this.IFIncomeStatementLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.ListView lvGrid;
    }
}
