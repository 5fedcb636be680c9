using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WeifenLuo.WinFormsUI;
using RKLib.Model;

namespace FinTest
{
    /// <summary>
    /// Reports > Graph: IFGraphIncome's twin for the 17 balance-sheet totals.
    /// </summary>
    public partial class IFGraphAssets : DockContent
    {
        Universe universe;

        // Filled by ObtainAmounts; point i of the chart is dat[i]
        public string[] my_labels;
        public Decimal?[] dat;
        public int num_items;

        // The balance-sheet sections in IFBalanceSheet's order
        static readonly string[] sections = { "Current Accounts", "Personal Loans", "Home Loans", "Vehicle Finance",
            "Property", "Vehicles", "Transport", "Equipment", "Debtors", "Unit Trusts", "Bonds", "Fixed Deposits",
            "Shares", "Derivatives", "Foreign Exchange", "Investment", "Business" };

        // While false, cbShowGraph's handler skips RefreshGraph
        bool control = true;

        public IFGraphAssets(Universe universe)
        {
            InitializeComponent();
            this.universe = universe;

            control = false;
            cbShowGraph.SelectedIndex = 0;
            control = true;
        }

        void IFGraphAssetsLoad(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        // As in IFBalanceSheet, Personal Loans, Home Loans and Vehicle Finance are liabilities
        static bool IsLiability(int i)
        {
            return i >= 1 && i <= 3;
        }

        decimal?[] Totals()
        {
            return new decimal?[] {
                new TableCurrentAccount(universe).getTotal(), new TablePersonalLoans(universe).getTotal(),
                new TableHomeLoans(universe).getTotal(), new TableVehicleFinance(universe).getTotal(),
                new TableProperty(universe).getTotal(), new TableVehicles(universe).getTotal(),
                new TableTransport(universe).getTotal(), new TableEquipment(universe).getTotal(),
                new TableDebtors(universe).getTotal(), new TableUnitTrust(universe).getTotal(),
                new TableDebentures(universe).getTotal(), new TableFixed(universe).getTotal(),
                new TableShares(universe).getTotal(), new TableDerivatives(universe).getTotal(),
                new TableForex(universe).getTotal(), new TableInvestment(universe).getTotal(),
                new TableBusiness(universe).getTotal() };
        }

        /// <summary>
        /// Refills my_labels, dat, num_items and the side lists with the positive totals:
        /// show 1 assets, 2 liabilities, 3 both (assets first).
        /// </summary>
        public void ObtainAmounts(int show)
        {
            num_items = 0;
            my_labels = new String[17];
            dat = new Decimal?[17];

            txLabels.Text = "";
            txAmount.Text = "";

            decimal?[] totals = Totals();

            // Pass 1 takes the assets, pass 2 the liabilities
            for (int pass = 1; pass <= 2; pass++)
            {
                if ((show & pass) == 0) continue;
                for (int i = 0; i < sections.Length; i++)
                {
                    // Null, zero and negative totals are left out
                    if (IsLiability(i) != (pass == 2) || !(totals[i] > 0)) continue;
                    my_labels[num_items] = sections[i];
                    txLabels.Text += sections[i] + "\r\n";
                    txAmount.Text += totals[i].Value.ToString("#0.00") + "\r\n";
                    dat[num_items++] = totals[i];
                }
            }
        }

        // Draws the set in cbShowGraph, a pie when the GraphType option is 0, else columns
        public void RefreshGraph()
        {
            int style = universe.getOption("GraphType");
            int show = cbShowGraph.SelectedIndex + 1;
            Font fnt = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);

            ObtainAmounts(show);
            gfx.Series.Clear();
            txLabels.Visible = false;
            txAmount.Visible = false;
            if (num_items == 0) return;

            gfx.Legends["Legend1"].Font = fnt;
            gfx.Legends["Legend1"].BorderColor = Color.Black;
            gfx.Legends["Legend1"].Title = cbShowGraph.Text;

            // A pie is one series; columns are one series too, the others only name them in the legend
            Series series = gfx.Series.Add(style == 0 ? "Series1" : my_labels[0]);
            series.ChartType = (style == 0) ? SeriesChartType.Pie : SeriesChartType.Column;
            if (style != 0)
            {
                series.IsValueShownAsLabel = true;
                series.Palette = ChartColorPalette.BrightPastel;
            }
            for (int i = 0; i < num_items; i++)
            {
                if (style != 0 && i > 0) gfx.Series.Add(my_labels[i]);
                if (style == 0) series.Points.AddXY(i, dat[i]); else series.Points.AddY(dat[i]);
                series.Points[i].Font = fnt;
                series.Points[i].Label = my_labels[i];
            }

            if (style == 0)
            {
                // As in IFGraphIncome, the side lists show for a single set only
                txLabels.Visible = txAmount.Visible = (show != 3);
                txLabels.Height = txAmount.Height = (num_items * 16) + 24;
            }
        }

        void GfxGetToolTipText(object sender, ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                e.Text = Convert.ToDecimal(dat[e.HitTestResult.PointIndex]).ToString("#,##0.00");
            }
        }

        void CbShowGraphSelectedIndexChanged(object sender, EventArgs e)
        {
            if (control) RefreshGraph();
        }
    }
}
