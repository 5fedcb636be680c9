using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using RKLib.Model;

namespace FinTest
{
    /// <summary>
    /// Reports > Income Statement: each income and expense account's total for the chosen
    /// period, both totals and the net result.
    /// </summary>
    public partial class IFIncomeStatement : DockContent
    {
        Universe universe;

        // Exclusive bounds of the period, set from cbMonth and cbYear by RefreshStatement
        public DateTime FromDate { get; private set; }
        public DateTime ToDate { get; private set; }

        // While false, the combo handlers skip RefreshStatement
        bool control = true;

        public IFIncomeStatement(Universe universe)
        {
            InitializeComponent();
            this.universe = universe;

            // Set here rather than on Load, so RefreshStatement works before the window is shown
            control = false;
            cbMonth.SelectedIndex = DateTime.Now.Month + 2;
            cbYear.SelectedIndex = Math.Min(DateTime.Now.Year - 2010, cbYear.Items.Count - 1);
            control = true;
        }

        void IFIncomeStatementLoad(object sender, EventArgs e)
        {
            RefreshStatement();
        }

        // The same bounds as IFGraphIncome.RefreshGraph: both exclusive
        void SetPeriod()
        {
            int month = cbMonth.SelectedIndex - 2;
            int year = cbYear.SelectedIndex + 2010;

            switch (cbMonth.SelectedIndex)
            {
                case 0:     // whole year
                    FromDate = new DateTime(year - 1, 12, 31);
                    ToDate = new DateTime(year + 1, 1, 1);
                    break;
                case 1:     // jan-jun
                    FromDate = new DateTime(year - 1, 12, 31);
                    ToDate = new DateTime(year, 7, 1);
                    break;
                case 2:     // jul-dec
                    FromDate = new DateTime(year, 6, 30);
                    ToDate = new DateTime(year + 1, 1, 1);
                    break;
                default:    // a single month
                    FromDate = new DateTime(year, month, 1).AddDays(-1);
                    ToDate = new DateTime((month == 12) ? (year + 1) : year, (month == 12) ? 1 : (month + 1), 1);
                    break;
            }
        }

        // Rebuilds the statement for the period in cbMonth and cbYear
        public void RefreshStatement()
        {
            SetPeriod();
            lvGrid.Items.Clear();

            TableIncome income = new TableIncome(universe);
            income.RetrieveAccounts();
            decimal dIncome = PrintSection("Income", "Total Income", income.acc_list,
                sAccount => income.getTotal(sAccount, FromDate, ToDate));

            TableExpenses expenses = new TableExpenses(universe);
            expenses.RetrieveAccounts();
            decimal dExpenses = PrintSection("Expenses", "Total Expenses", expenses.acc_list,
                sAccount => expenses.getTotal(sAccount, FromDate, ToDate));

            decimal dNet = dIncome - dExpenses;
            AddRow(dNet >= 0 ? "Net Income" : "Net Loss", null, Math.Abs(dNet), true);

            ux.ColourGrid(lvGrid, true);
        }

        // A heading, one row per account with a total in the period, then the section total
        decimal PrintSection(string sHeading, string sTotal, string[] accounts, Func<string, decimal?> getTotal)
        {
            decimal dTotal = 0;
            AddRow(sHeading, null, null, true);
            if (accounts != null)
            {
                foreach (string sAccount in accounts)
                {
                    decimal? dAmount = getTotal(sAccount);
                    if (dAmount == null) continue;
                    AddRow(sAccount, dAmount, null, false);
                    dTotal += dAmount.Value;
                }
            }
            AddRow(sTotal, null, dTotal, false);
            return dTotal;
        }

        void AddRow(string sName, decimal? dAmount, decimal? dTotal, bool bBold)
        {
            ListViewItem lvix = new ListViewItem();
            if (bBold) lvix.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lvix.SubItems.Add(sName);
            lvix.SubItems.Add(dAmount.HasValue ? dAmount.Value.ToString("# ### ##0.00") : "");
            lvix.SubItems.Add(dTotal.HasValue ? dTotal.Value.ToString("# ### ##0.00") : "");
            lvGrid.Items.Add(lvix);
        }

        void CbPeriodSelectedIndexChanged(object sender, EventArgs e)
        {
            if (control) RefreshStatement();
        }
    }
}
