/*
 * Shows a chart of the positive totals of income accounts, expense accounts or both over a chosen
 * year, half-year or month. The three combo boxes lead to RefreshGraph, which turns the month and
 * year choice into FromDate and ToDate and then calls one of the three Draw methods. Each Draw
 * method calls ObtainAmounts to fill the shared my_labels and dat arrays and the two side text
 * boxes, then builds a pie or a column chart from them. The tooltip handler reads dat back by
 * point index, so chart points and arrays must stay in the same order.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using RKLib.Model;

namespace FinTest
{
    public partial class IFGraphIncome : DockContent
    {

        /// <summary>
        /// Passed in by the constructor; supplies the GraphType option and is handed to the income
        /// and expense tables.
        /// </summary>
        Universe universe;
        /// <summary>
        /// Set by RefreshGraph and read by ObtainAmounts, so a Draw method needs RefreshGraph to
        /// have set both dates first.
        /// </summary>
        DateTime FromDate;
        DateTime ToDate;
        /// <summary>
        /// Account names kept by ObtainAmounts, in step with dat: entry i names amount i.
        /// </summary>
        string[] my_labels;
        /// <summary>
        /// Rebuilt and sized to the accounts by ObtainAmounts; the tooltip handler indexes it by
        /// chart point index, so point i must always match dat[i].
        /// </summary>
        Decimal?[] dat;
        /// <summary>
        /// How many leading entries of my_labels and dat are filled; later slots of the resized
        /// arrays may stay null.
        /// </summary>
        int num_items;
        /// <summary>
        /// Both tables are created anew on each ObtainAmounts call that needs them.
        /// </summary>
        TableIncome income;
        TableExpenses expenses;
        /// <summary>
        /// While false, the combo box handlers do not redraw.
        /// </summary>
        bool control = true;

        public IFGraphIncome(Universe universe)
        {

            InitializeComponent();
            this.universe = universe;

        }

        void
        IFGraphIncomeLoad(object sender, System.EventArgs e)
        {

            // Setting SelectedIndex raises the change events; with control still true, the first
            // combo set would redraw while cbMonth is still -1, giving month -3 and an invalid
            // DateTime.
            control = false;
            cbShowGraph.SelectedIndex = 0;
            // Month items start after three range entries, so March (3) selects index 5.
            cbMonth.SelectedIndex = DateTime.Now.Month + 2;
            // Year items start at 2010; a later year is clamped to the last entry, so 2020 selects
            // index 5, "2015".
            cbYear.SelectedIndex = Math.Min(DateTime.Now.Year - 2010, cbYear.Items.Count - 1);
            control = true;

            // Drawn once here; after this, changing the graph, month or year redraws it.
            RefreshGraph();

        }

        public void
        RefreshGraph()
        {

            // 0 draws a pie chart; any other value draws a column chart.
            int style = universe.getOption("GraphType");

            // Only used by the single-month case: index 3 (January) gives month 1, index 14
            // (December) gives 12.
            int month = cbMonth.SelectedIndex - 2;
            int year = cbYear.SelectedIndex + 2010;

            switch (cbMonth.SelectedIndex) {
        
                case 0 :    // whole year
                    // FromDate is the day before the period's first day and ToDate the day after
                    // its last; for 2013 this is 31 Dec 2012 to 1 Jan 2014.
                    FromDate = new DateTime(year - 1, 12, 31);
                    ToDate = new DateTime(year + 1, 1, 1);
                    break;
                case 1 :    // jan-jun
                    FromDate = new DateTime(year - 1, 12, 31);
                    ToDate = new DateTime(year, 7, 1);
                    break;
                case 2 :    // jul-dec
                    FromDate = new DateTime(year, 6, 30);
                    ToDate = new DateTime(year + 1, 1, 1);
                    break;
                default :   // a single month
                    // For March 2013 this gives 28 Feb 2013; AddDays handles leap years and month
                    // lengths.
                    FromDate = new DateTime(year, month, 1).AddDays(-1);
                    // December rolls over to January of the next year, so December 2013 ends at 1
                    // Jan 2014 rather than an invalid month 13.
                    ToDate = new DateTime((month == 12) ? (year + 1) : year, (month == 12) ? 1 : (month+1), 1);
                    break;

            }

            // Each draw adds the tooltip handler again, so the one from the last draw comes off
            gfx.GetToolTipText -= new EventHandler<ToolTipEventArgs>(this.gfx_GetToolTipText);

            switch(cbShowGraph.SelectedIndex) {
        
                case 0: // income
                    DrawIncome(style);
                    break;
                case 1: // expenses
                    DrawExpenses(style);
                    break;
                case 2: // both
                    DrawIncomeAndExpenses(style);
                    break;
            }

        }

        /// <summary>
        /// Draws the income accounts; DrawExpenses and DrawIncomeAndExpenses follow the same steps
        /// with a different ObtainAmounts argument.
        /// </summary>
        public void DrawIncome(int style) {

            Font fnt = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);

            // Fills my_labels, dat, num_items and the text boxes before any series is built from
            // them.
            ObtainAmounts(1);

            gfx.Series.Clear();

            txLabels.Visible = false;
            txAmount.Visible = false;

            // With no positive totals the chart stays empty and the text boxes stay hidden.
            if (num_items > 0) {

                if (style == 0) {

                    // a pie chart

                    gfx.Series.Add("Series1");
                    gfx.Series["Series1"].ChartType = SeriesChartType.Pie;

                    for (int i=0;i<num_items;i++) {
                        gfx.Series["Series1"].Points.AddXY(i , dat[i]);
                        gfx.Series["Series1"].Points[i].Font = fnt;
                        gfx.Series["Series1"].Points[i].Label = my_labels[i];
                    }

                    // Subscribed once per draw; RefreshGraph removes the previous subscription
                    // before calling here.
                    gfx.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.gfx_GetToolTipText);

                    gfx.Legends["Legend1"].Font = fnt;
                    gfx.Legends["Legend1"].BorderColor = Color.Black;
                    gfx.Legends["Legend1"].Title = "Assets";

                    txLabels.Visible = true;
                    txAmount.Visible = true;
                    // Sixteen pixels a line plus a margin: 3 accounts give 72.
                    txLabels.Height = (num_items * 16) + 24;
                    txAmount.Height = (num_items * 16) + 24;

                } else {

                    // a bar chart

                    gfx.Series.Add(my_labels[0]);
                    // The first kept account name doubles as the series name, and every point goes
                    // into this one series.
                    gfx.Series[my_labels[0]].ChartType = SeriesChartType.Column;
                    gfx.Series[my_labels[0]].IsValueShownAsLabel = true;

                    gfx.Legends["Legend1"].Font = fnt;
                    gfx.Legends["Legend1"].BorderColor = Color.Black;
                    gfx.Legends["Legend1"].Title = "Assets";

                    gfx.Series[my_labels[0]].Palette = ChartColorPalette.BrightPastel;

                    for (int i=0;i<num_items;i++) {
                        // Each later label gets its own series, which receives no points.
                        if (i > 0) gfx.Series.Add(my_labels[i]);
                        // Point i of the first series holds dat[i], so the tooltip's PointIndex
                        // indexes dat directly.
                        gfx.Series[my_labels[0]].Points.AddY(dat[i]);
                        gfx.Series[my_labels[0]].Points[i].Font = fnt;
                        gfx.Series[my_labels[0]].Points[i].Label = my_labels[i];
                    }

                    gfx.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.gfx_GetToolTipText);
                }

            }

        }

        /// <summary>
        /// Same steps as DrawIncome, with the expense accounts from ObtainAmounts(2).
        /// </summary>
        public void DrawExpenses(int style) {

            Font fnt = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);

            ObtainAmounts(2);

            gfx.Series.Clear();

            txLabels.Visible = false;
            txAmount.Visible = false;

            if (num_items > 0) {

                if (style == 0) {

                    // a pie chart

                    gfx.Series.Add("Series1");
                    gfx.Series["Series1"].ChartType = SeriesChartType.Pie;

                    for (int i=0;i<num_items;i++) {
                        gfx.Series["Series1"].Points.AddXY(i , dat[i]);
                        gfx.Series["Series1"].Points[i].Font = fnt;
                        gfx.Series["Series1"].Points[i].Label = my_labels[i];
                    }

                    gfx.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.gfx_GetToolTipText);

                    gfx.Legends["Legend1"].Font = fnt;
                    gfx.Legends["Legend1"].BorderColor = Color.Black;
                    gfx.Legends["Legend1"].Title = "Assets";

                    txLabels.Visible = true;
                    txAmount.Visible = true;
                    txLabels.Height = (num_items * 16) + 24;
                    txAmount.Height = (num_items * 16) + 24;

                } else {

                    // a bar chart

                    gfx.Series.Add(my_labels[0]);
                    gfx.Series[my_labels[0]].ChartType = SeriesChartType.Column;
                    gfx.Series[my_labels[0]].IsValueShownAsLabel = true;

                    gfx.Legends["Legend1"].Font = fnt;
                    gfx.Legends["Legend1"].BorderColor = Color.Black;
                    gfx.Legends["Legend1"].Title = "Assets";

                    gfx.Series[my_labels[0]].Palette = ChartColorPalette.BrightPastel;

                    for (int i=0;i<num_items;i++) {
                        if (i > 0) gfx.Series.Add(my_labels[i]);
                        gfx.Series[my_labels[0]].Points.AddY(dat[i]);
                        gfx.Series[my_labels[0]].Points[i].Font = fnt;
                        gfx.Series[my_labels[0]].Points[i].Label = my_labels[i];
                    }

                    gfx.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.gfx_GetToolTipText);
                }

            }

        }

        /// <summary>
        /// Same steps as DrawIncome, charting income and expense accounts together; the text boxes
        /// are sized here but left hidden.
        /// </summary>
        public void DrawIncomeAndExpenses(int style) {

            Font fnt = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);

            // Income entries come first, then expense entries, in one pair of arrays.
            ObtainAmounts(3);

            gfx.Series.Clear();

            txLabels.Visible = false;
            txAmount.Visible = false;

            if (num_items > 0) {

                if (style == 0) {

                    // a pie chart

                    gfx.Series.Add("Series1");
                    gfx.Series["Series1"].ChartType = SeriesChartType.Pie;

                    for (int i=0;i<num_items;i++) {
                        gfx.Series["Series1"].Points.AddXY(i , dat[i]);
                        gfx.Series["Series1"].Points[i].Font = fnt;
                        gfx.Series["Series1"].Points[i].Label = my_labels[i];
                    }

                    gfx.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.gfx_GetToolTipText);

                    gfx.Legends["Legend1"].Font = fnt;
                    gfx.Legends["Legend1"].BorderColor = Color.Black;
                    gfx.Legends["Legend1"].Title = "Assets";

                    txLabels.Height = (num_items * 16) + 24;
                    txAmount.Height = (num_items * 16) + 24;

                } else {

                    // a bar chart

                    gfx.Series.Add(my_labels[0]);
                    gfx.Series[my_labels[0]].ChartType = SeriesChartType.Column;
                    gfx.Series[my_labels[0]].IsValueShownAsLabel = true;

                    gfx.Legends["Legend1"].Font = fnt;
                    gfx.Legends["Legend1"].BorderColor = Color.Black;
                    gfx.Legends["Legend1"].Title = "Assets";

                    gfx.Series[my_labels[0]].Palette = ChartColorPalette.BrightPastel;

                    for (int i=0;i<num_items;i++) {
                        if (i > 0) gfx.Series.Add(my_labels[i]);
                        gfx.Series[my_labels[0]].Points.AddY(dat[i]);
                        gfx.Series[my_labels[0]].Points[i].Font = fnt;
                        gfx.Series[my_labels[0]].Points[i].Label = my_labels[i];
                    }

                    gfx.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.gfx_GetToolTipText);
                }

            }

        }

        /// <summary>
        /// Fills my_labels and dat from the account tables for the FromDate to ToDate range,
        /// keeping only accounts whose total is above zero, and writes one line per kept account
        /// into each side text box.
        /// </summary>
        public void ObtainAmounts(int show) {

            // show == 1 for income
            // show == 2 for expenses
            // show == 3 for both

            num_items = 0;

            // Room for 17 entries; each account list below resizes the arrays to fit its accounts.
            my_labels = new String[17];
            dat = new Decimal?[17];

            txLabels.Text = "";
            txAmount.Text = "";

            Decimal? amount;

            // Must run before the expenses block, since it sets num_items, where expense entries
            // start.
            if ((show == 1) || (show == 3)) {
                income = new TableIncome(universe);
                income.RetrieveAccounts();
                if (income.acc_list != null) {
                    // Grows or shrinks the arrays to the entries already kept plus every account
                    // in this table; Array.Resize keeps the existing entries.
                    Array.Resize(ref my_labels, num_items + income.acc_list.Length);
                    Array.Resize(ref dat, num_items + income.acc_list.Length);
                    for (int i = 0; i < income.acc_list.Length; i++) {
                        amount = income.getTotal(income.acc_list[i],FromDate,ToDate);
                        // Null, zero and negative totals are skipped, so num_items can end below
                        // the array length.
                        if ((amount != null) && (amount > 0)) {
                            my_labels[num_items] = income.acc_list[i];
                            txLabels.Text += my_labels[num_items] + "\r\n";
                            // The side list has no thousands separator: 1234.5 shows as 1234.50.
                            txAmount.Text += Convert.ToDecimal(amount).ToString("#0.00") + "\r\n";
                            dat[num_items++] = (amount == null ? 0 : amount);
                        }
                    }
                }
            }
            // When show is 3, these entries go after the income entries.
            if ((show == 2) || (show == 3)) {
                expenses = new TableExpenses(universe);
                expenses.RetrieveAccounts();
                if (expenses.acc_list != null) {
                    // Sized again for the expense accounts on top of the entries kept so far.
                    Array.Resize(ref my_labels, num_items + expenses.acc_list.Length);
                    Array.Resize(ref dat, num_items + expenses.acc_list.Length);
                    for (int i = 0; i < expenses.acc_list.Length; i++) {
                        amount = expenses.getTotal(expenses.acc_list[i],FromDate,ToDate);
                        if ((amount != null) && (amount > 0)) {
                            my_labels[num_items] = expenses.acc_list[i];
                            txLabels.Text += my_labels[num_items] + "\r\n";
                            txAmount.Text += Convert.ToDecimal(amount).ToString("#0.00") + "\r\n";
                            dat[num_items++] = (amount == null ? 0 : amount);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Shows the amount of the point under the cursor; other chart elements get no tooltip
        /// text.
        /// </summary>
        void
        gfx_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Check if the mouse cursor is pointed over a data point
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
                {
                    int i = e.HitTestResult.PointIndex;
                    // Formats with separators: 1234.5 shows as 1,234.50.
                    e.Text = Convert.ToDecimal(dat[i]).ToString("#,##0.00");
                }

        }

        void
        GfxClick(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the month and year combo boxes.
        /// </summary>
        void
        CbGraphStyleSelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (control) RefreshGraph();

        }

        /// <summary>
        /// Tied to the graph choice combo box; like the month and year handler, it redraws only
        /// once loading has finished.
        /// </summary>
        void
        CbShowGraphSelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (control) RefreshGraph();

        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
