namespace FinTest
{
    partial class IFGraphAssets
    {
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
            ((System.ComponentModel.ISupportInitialize)(this.gfx)).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.Location = new System.Drawing.Point(48, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 24);
            this.label1.Text = "Show Graph";
            // cbShowGraph
            this.cbShowGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShowGraph.Items.AddRange(new object[] {
            "Assets", "Liabilities", "Assets and Liabilities"});
            this.cbShowGraph.Location = new System.Drawing.Point(224, 16);
            this.cbShowGraph.Name = "cbShowGraph";
            this.cbShowGraph.Size = new System.Drawing.Size(216, 24);
            this.cbShowGraph.SelectedIndexChanged += new System.EventHandler(this.CbShowGraphSelectedIndexChanged);
            // gfx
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
            this.gfx.Text = "Assets and Liabilities";
            this.gfx.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.GfxGetToolTipText);
            // txLabels
            this.txLabels.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txLabels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txLabels.Location = new System.Drawing.Point(696, 280);
            this.txLabels.Multiline = true;
            this.txLabels.Name = "txLabels";
            this.txLabels.Size = new System.Drawing.Size(160, 248);
            // txAmount
            this.txAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txAmount.Location = new System.Drawing.Point(856, 280);
            this.txAmount.Multiline = true;
            this.txAmount.Name = "txAmount";
            this.txAmount.Size = new System.Drawing.Size(80, 248);
            this.txAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // IFGraphAssets
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 552);
            this.Controls.Add(this.txAmount);
            this.Controls.Add(this.txLabels);
            this.Controls.Add(this.gfx);
            this.Controls.Add(this.cbShowGraph);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "IFGraphAssets";
            this.TabText = "Assets and Liabilities - Graph";
            this.Text = "Assets and Liabilities - Graph";
            this.Load += new System.EventHandler(this.IFGraphAssetsLoad);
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
    }
}
