/*
 * Checks the rules that the windows depend on, each against a fresh Universe or a bare ListView:
 * option lookups and colour choice, grid shading by ux.ColourGrid, table totals, and the bounds of
 * period totals. The totals tests insert rows through the model classes and compare each getTotal
 * result with a product or sum worked out here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RKLib.Model;
using Xunit;

namespace FinTest.Tests
{
    /// <summary>
    /// The rules the jobs rest on: option fallbacks, grid striping, totals and period bounds.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void OptionsFallBackForMissingRowsAndUnknownColours()
        {
            Universe u = Db.NewUniverse();
            // A missing option reads as 0, and colour 0 gives OrangeRed. Colour 2 gives Navy, and
            // colour 7 is expected to give DarkViolet.
            Assert.Equal(0, u.getOption("NoSuchOption"));
            Assert.Equal(Color.OrangeRed, u.getColour());
            u.setOption("Colour", 2);
            Assert.Equal(Color.Navy, u.getColour());
            u.setOption("Colour", 7);
            Assert.Equal(Color.DarkViolet, u.getColour());
        }

        [Fact]
        public void ColourGridMarksFlaggedRowsAndLeavesTotalsUnshaded()
        {
            ListView lv = Grid(4);
            // Tags in the form number!flag: a flag of 1 paints the first cell BurlyWood, and a
            // flag of 0 leaves it White. Row 2 gets the LemonChiffon stripe.
            lv.Items[0].Tag = "5!1";
            lv.Items[1].Tag = "6!0";
            ux.ColourGrid(lv);
            Assert.Equal(Color.BurlyWood, lv.Items[0].SubItems[0].BackColor);
            Assert.Equal(Color.White, lv.Items[1].SubItems[0].BackColor);
            Assert.Equal(Color.LemonChiffon, lv.Items[2].BackColor);

            lv = Grid(3);
            // With true, the last row, here row 2, is not striped.
            ux.ColourGrid(lv, true);
            Assert.Equal(Color.White, lv.Items[1].BackColor);
            Assert.NotEqual(Color.LemonChiffon, lv.Items[2].BackColor);

            lv = Grid(4);
            // With 3, row 0 is striped and row 2 is not.
            ux.ColourGrid(lv, 3);
            Assert.Equal(Color.LemonChiffon, lv.Items[0].BackColor);
            Assert.NotEqual(Color.LemonChiffon, lv.Items[2].BackColor);
        }

        /// <summary>
        /// Two sub-items per row are enough for ColourGrid to colour, and no columns are needed.
        /// </summary>
        static ListView Grid(int nRows)
        {
            ListView lv = new ListView();
            for (int i = 0; i < nRows; i++)
            {
                lv.Items.Add(new ListViewItem(new[] { "row" + i, "x" }));
            }
            return lv;
        }

        [Fact]
        public void TotalsAreNullWhenEmptyAndMultiplyUnits()
        {
            Universe u = Db.NewUniverse();
            DateTime day = new DateTime(2013, 4, 15);
            // With no rows, totals are null and not zero.
            Assert.Null(new TableShares(u).getTotal());
            Assert.Null(new TableCurrentAccount(u).getTotal());

            new ModelShares(u).Add("A", null, null, null, 12m, null, null, null, null, null, null, 100m, null, day);
            new ModelShares(u).Add("B", null, null, null, 2m, null, null, null, null, null, null, 5m, null, day);
            new ModelDebentures(u).Add(null, "C", "D", "E", 105m, null, 10m, null, day);
            new ModelDerivatives(u).Add("F", "G", "H", null, null, 7m, 20m, null, null, null, null, null, null, null, day);
            new ModelVehicles(u).Add("R", "M", "2010", "P", "1", 90000m, null, 60000m, 55000m, 90000m, day);
            new ModelInvestment(u).Add("I", null, 5000m, 6000m, null, "", day, "", "", "", day);
            // Shares multiply 12 × 100 + 2 × 5 = 1210; debentures 105 × 10 = 1050; derivatives 7 ×
            // 20 = 140. Vehicles take the 60000 argument, and investment takes the second amount,
            // 6000.
            Assert.Equal(1210m, new TableShares(u).getTotal());
            Assert.Equal(1050m, new TableDebentures(u).getTotal());
            Assert.Equal(140m, new TableDerivatives(u).getTotal());
            Assert.Equal(60000m, new TableVehicles(u).getTotal());
            Assert.Equal(6000m, new TableInvestment(u).getTotal());
        }

        [Fact]
        public void PeriodTotalsLeaveOutBothBoundDays()
        {
            Universe u = Db.NewUniverse();
            int nSalary = Db.AddLookup(u, "IncomeAccount", "Salary");
            int nFood = Db.AddLookup(u, "ExpenseAccount", "Food");
            DateTime from = new DateTime(2013, 3, 31);
            DateTime to = new DateTime(2013, 5, 1);
            ModelIncome income = new ModelIncome(u);
            income.Add("a", from, nSalary, "", 1m, from);
            income.Add("b", from.AddDays(1), nSalary, "", 10m, from);
            income.Add("c", to.AddDays(-1), nSalary, "", 100m, from);
            income.Add("d", to, nSalary, "", 1000m, from);
            new ModelExpenses(u).Add("e", to, nFood, "", 5m, from);

            TableIncome table = new TableIncome(u);
            // Only income accounts are listed, so Food is absent.
            table.RetrieveAccounts();
            Assert.Equal(new[] { "Salary" }, table.acc_list);
            // Both bound days are left out: 10 + 100 = 110, with the 1 and the 1000 excluded.
            Assert.Equal(110m, table.getTotal("Salary", from, to));
            TableExpenses expenses = new TableExpenses(u);
            // The only food entry falls on the upper bound, so no row counts and the total is
            // null.
            Assert.Null(expenses.getTotal("Food", from, to));
        }
    }
}
