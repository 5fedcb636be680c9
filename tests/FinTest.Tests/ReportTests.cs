/*
 * Builds small data sets through the model classes, opens each report window and checks its grid
 * cells or graph arrays against totals worked out by hand. Sections holds one current account of
 * 1000, one loan of 300 and one property of 150. Cash holds salary entries on 31 March, 1 April,
 * 30 April and 1 May, plus one food expense inside April, so the period edges can be checked.
 * Money formats expected values the same way the windows do.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FinTest.Tests
{
    /// <summary>
    /// The balance sheet, the income statement and both graphs, from recorded data.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// This date is used both as the date of the entries and as their last argument.
        /// </summary>
        static readonly DateTime day = new DateTime(2013, 4, 15);

        static string Money(decimal d)
        {
            return d.ToString("# ### ##0.00");
        }

        static Universe Sections()
        {
            Universe u = Db.NewUniverse();
            new ModelCurrentAccount(u).Add("Main", null, "Bank", "1", null, "", 1000m, "", day);
            new ModelPersonalLoans(u).Add("Bank", "2", "", null, "", null, 300m, null, "", "", day);
            new ModelProperty(u).Add("1 Main Road", "", "", "", null, 150m, null, day);
            return u;
        }

        static Universe Cash()
        {
            Universe u = Db.NewUniverse();
            int nSalary = Db.AddLookup(u, "IncomeAccount", "Salary");
            int nFood = Db.AddLookup(u, "ExpenseAccount", "Food");
            ModelIncome income = new ModelIncome(u);
            income.Add("a", new DateTime(2013, 3, 31), nSalary, "", 1m, day);
            income.Add("b", new DateTime(2013, 4, 1), nSalary, "", 10m, day);
            income.Add("c", new DateTime(2013, 4, 30), nSalary, "", 100m, day);
            income.Add("d", new DateTime(2013, 5, 1), nSalary, "", 1000m, day);
            new ModelExpenses(u).Add("e", day, nFood, "", 40m, day);
            return u;
        }

        [Fact]
        public void BalanceSheetTotalsSectionsAndNetAssets()
        {
            // Assets are 1000 + 150 = 1150, liabilities are 300, and net assets are 1150 − 300 =
            // 850. Totals sit three rows from the end, and the net line is the last row.
            IFBalanceSheet form = new IFBalanceSheet(Sections());
            form.Show();
            ListView lvGrid = Db.Get<ListView>(form, "lvGrid");
            int n = lvGrid.Items.Count;
            Assert.Equal("Current Accounts", lvGrid.Items[1].SubItems[1].Text);
            Assert.Equal(Money(300m), lvGrid.Items[3].SubItems[3].Text);
            Assert.Equal(Money(1150m), lvGrid.Items[n - 3].SubItems[2].Text);
            Assert.Equal(Money(300m), lvGrid.Items[n - 3].SubItems[3].Text);
            Assert.Equal("Net Assets", lvGrid.Items[n - 1].SubItems[1].Text);
            Assert.Equal(Money(850m), lvGrid.Items[n - 1].SubItems[2].Text);
            form.Close();
        }

        [Fact]
        public void IncomeStatementLeavesOutTheBoundDays()
        {
            IFIncomeStatement form = new IFIncomeStatement(Cash());
            form.Show();
            // For the period chosen by these indexes, the expected figures leave out both edge
            // entries: salary is 10 + 100 = 110, the 1 and the 1000 are excluded, and net income
            // is 110 − 40 = 70.
            Db.Get<ComboBox>(form, "cbYear").SelectedIndex = 3;
            Db.Get<ComboBox>(form, "cbMonth").SelectedIndex = 6;
            ListView lvGrid = Db.Get<ListView>(form, "lvGrid");
            // Seven rows are expected, with the net figure in column 3 rather than column 2.
            Assert.Equal(7, lvGrid.Items.Count);
            Assert.Equal(("Salary", Money(110m)), (lvGrid.Items[1].SubItems[1].Text, lvGrid.Items[1].SubItems[2].Text));
            Assert.Equal(("Food", Money(40m)), (lvGrid.Items[4].SubItems[1].Text, lvGrid.Items[4].SubItems[2].Text));
            Assert.Equal(("Net Income", Money(70m)), (lvGrid.Items[6].SubItems[1].Text, lvGrid.Items[6].SubItems[3].Text));
            form.Close();
        }

        [Fact]
        public void IncomeGraphShowsEachAccountOfThePeriod()
        {
            IFGraphIncome form = new IFGraphIncome(Cash());
            form.Show();
            Db.Get<ComboBox>(form, "cbShowGraph").SelectedIndex = 2;
            Db.Get<ComboBox>(form, "cbYear").SelectedIndex = 3;
            Db.Get<ComboBox>(form, "cbMonth").SelectedIndex = 6;
            // Graph data is read from private fields through Db.Get: one income account and one
            // expense account, in that order, with the same 110 and 40 as the statement.
            Assert.Equal(2, Db.Get<int>(form, "num_items"));
            Assert.Equal(new[] { "Salary", "Food" }, Db.Get<string[]>(form, "my_labels").Take(2));
            Assert.Equal(new decimal?[] { 110m, 40m }, Db.Get<decimal?[]>(form, "dat").Take(2));

            // More accounts than the 17 first places
            Universe u = Db.Get<Universe>(form, "universe");
            // Each pass adds a new income account holding one entry of 5, dated the fixed day.
            for (int i = 0; i < 17; i++)
            {
                new ModelIncome(u).Add("f", day, Db.AddLookup(u, "IncomeAccount", "Other " + i), "", 5m, day);
            }
            // Switching the graph choice back to index 0 makes the form collect its data again,
            // and 18 items are then expected.
            Db.Get<ComboBox>(form, "cbShowGraph").SelectedIndex = 0;
            Assert.Equal(18, Db.Get<int>(form, "num_items"));
            form.Close();
        }

        [Fact]
        public void AssetsGraphShowsEachSection()
        {
            IFGraphAssets form = new IFGraphAssets(Sections());
            // The argument selects what is gathered: with 3, the three sections appear in this
            // fixed order with their amounts, and with 2, only one item is expected.
            form.ObtainAmounts(3);
            Assert.Equal(3, form.num_items);
            Assert.Equal(new[] { "Current Accounts", "Property", "Personal Loans" }, form.my_labels.Take(3));
            Assert.Equal(new decimal?[] { 1000m, 150m, 300m }, form.dat.Take(3));
            form.ObtainAmounts(2);
            Assert.Equal(1, form.num_items);
        }
    }
}
