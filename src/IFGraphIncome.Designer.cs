namespace FinTest
{
    partial class IFGraphIncome
    {

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.label1 = new System.Windows.Forms.Label();
            this.cbShowGraph = new System.Windows.Forms.ComboBox();
            this.gfx = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.txLabels = new System.Windows.Forms.TextBox();
            this.txAmount = new System.Windows.Forms.TextBox();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gfx)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label1.Location = new System.Drawing.Point(48, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Show Graph";
            // 
            // cbShowGraph
            // 
            this.cbShowGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShowGraph.FormattingEnabled = true;
            this.cbShowGraph.Items.AddRange(new object[] {
            "Income",
            "Expenses",
            "Income and Expenses"});
            this.cbShowGraph.Location = new System.Drawing.Point(224, 16);
            this.cbShowGraph.Name = "cbShowGraph";
            this.cbShowGraph.Size = new System.Drawing.Size(216, 24);
            this.cbShowGraph.TabIndex = 1;
            this.cbShowGraph.SelectedIndexChanged += new System.EventHandler(this.CbShowGraphSelectedIndexChanged);
            // 
            // gfx
            //
            this.gfx.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gfx.BorderlineColor = System.Drawing.Color.Black;
            this.gfx.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.Inclination = 25;
            chartArea1.Area3DStyle.IsRightAngleAxes = false;
            chartArea1.Area3DStyle.PointDepth = 175;
            chartArea1.Area3DStyle.Rotation = 10;
            chartArea1.Name = "ChartArea1";
            this.gfx.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.gfx.Legends.Add(legend1);
            this.gfx.Location = new System.Drawing.Point(8, 56);
            this.gfx.Name = "gfx";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.gfx.Series.Add(series1);
            this.gfx.Size = new System.Drawing.Size(952, 488);
            this.gfx.TabIndex = 4;
            this.gfx.Text = "Assets and Liabilities";
            this.gfx.Click += new System.EventHandler(this.GfxClick);
            // 
            // txLabels
            // 
            this.txLabels.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ;
            this.txLabels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txLabels.Location = new System.Drawing.Point(696, 280);
            this.txLabels.Multiline = true;
            this.txLabels.Name = "txLabels";
            this.txLabels.Size = new System.Drawing.Size(160, 248);
            this.txLabels.TabIndex = 5;
            this.txLabels.Text = "Interest income\r\nInterest income\r\nSalary\r\n";
            // 
            // txAmount
            // 
            this.txAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txAmount.Location = new System.Drawing.Point(856, 280);
            this.txAmount.Multiline = true;
            this.txAmount.Name = "txAmount";
            this.txAmount.Size = new System.Drawing.Size(80, 248);
            this.txAmount.TabIndex = 6;
            this.txAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbYear
            //
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Items.AddRange(new object[] {
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015"});
            this.cbYear.Location = new System.Drawing.Point(840, 16);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(80, 24);
            this.cbYear.TabIndex = 51;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.CbGraphStyleSelectedIndexChanged);
            // 
            // cbMonth
            // 
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Items.AddRange(new object[] {
            "[All Months]",
            "[Jan - Jun]",
            "[Jul - Dec]",
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cbMonth.Location = new System.Drawing.Point(704, 16);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(128, 24);
            this.cbMonth.TabIndex = 50;
            this.cbMonth.SelectedIndexChanged += new System.EventHandler(this.CbGraphStyleSelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label3.Location = new System.Drawing.Point(528, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 23);
            this.label3.TabIndex = 49;
            this.label3.Text = "Month";
			// 
			// IFGraphIncome
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(968, 552);
			this.Controls.Add(this.cbYear);
			this.Controls.Add(this.cbMonth);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txAmount);
            this.Controls.Add(this.txLabels);
            this.Controls.Add(this.gfx);
            this.Controls.Add(this.cbShowGraph);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "IFGraphIncome";
            this.TabText = "Income and Expenses";
            this.Text = "Income and Expenses";
            this.Load += new System.EventHandler(this.IFGraphIncomeLoad);
            ((System.ComponentModel.ISupportInitialize)(this.gfx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbShowGraph;
        private System.Windows.Forms.DataVisualization.Charting.Chart gfx;
        private System.Windows.Forms.TextBox txLabels;
        private System.Windows.Forms.TextBox txAmount;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label label3;
    }
}
