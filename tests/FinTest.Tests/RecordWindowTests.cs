/*
 * Drives three record windows the way a user would: it fills named controls, clicks their buttons
 * and reads the grid rows back. The Field and Find helpers locate controls and open forms, so each
 * test can check what the form wrote without touching its data layer. Db.Answer wraps a click that
 * raises a dialog, answers it with the given result and returns a value that the tests compare
 * with the message text. Each test builds its own Universe from Db.NewUniverse, and the windows
 * are given that Universe, so no data is shared between tests.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace FinTest.Tests
{
    /// <summary>
    /// A record window driven through its form, and the invoice's billing lines.
    /// </summary>
    public class RecordWindowTests
    {
        /// <summary>
        /// Searches nested containers too, because the recursive flag is true; indexing the first
        /// match throws IndexOutOfRangeException when no control has that name.
        /// </summary>
        static Control Field(Form form, string sName)
        {
            return form.Controls.Find(sName, true)[0];
        }

        [Fact]
        public void CurrentAccountWindowAddsEditsAndDeletes()
        {
            Universe u = Db.NewUniverse();
            Db.AddLookup(u, "AccountType", "Cheque");
            IFCurrentAccount form = new IFCurrentAccount(u);
            form.Show();
            Field(form, "txAccountName").Text = "Main";
            Field(form, "cbAccountType").Text = "Cheque";
            Field(form, "txAmount").Text = "1000";
            form.btAdd.PerformClick();
            Assert.Single(form.lvGrid.Items);
            Assert.Equal("Cheque", form.lvGrid.Items[0].SubItems[1].Text);
            // The expected text uses the same format string as the grid, so the decimal separator
            // of the current culture cannot break the comparison.
            Assert.Equal(1000m.ToString("# ### ##0.00"), form.lvGrid.Items[0].SubItems[3].Text);

            // A non-numeric amount must raise the message and leave the single existing row
            // unchanged.
            Field(form, "txAmount").Text = "12a";
            Assert.Equal("Amount is not a number", Db.Answer(DialogResult.OK, () => form.btAdd.PerformClick()));
            Assert.Single(form.lvGrid.Items);

            // Selecting the row loads it back into the fields, which the next assertion checks
            // before the edit.
            form.lvGrid.Items[0].Selected = true;
            Assert.Equal("Main", Field(form, "txAccountName").Text);
            // An empty amount is accepted on edit, unlike "12a", and shows as an empty cell rather
            // than 0.00.
            Field(form, "txAmount").Text = "";
            form.btEdit.PerformClick();
            Assert.Equal("", form.lvGrid.Items[0].SubItems[3].Text);

            form.lvGrid.Items[0].Selected = true;
            // Delete asks for confirmation: No keeps the row, and Yes, after the row is selected
            // again, removes it.
            Db.Answer(DialogResult.No, () => form.btDelete.PerformClick());
            Assert.Single(form.lvGrid.Items);
            form.lvGrid.Items[0].Selected = true;
            Db.Answer(DialogResult.Yes, () => form.btDelete.PerformClick());
            Assert.Empty(form.lvGrid.Items);
            form.Close();
        }

        [Fact]
        public void BillingLinesBelongToTheirInvoice()
        {
            Universe u = Db.NewUniverse();
            Db.AddLookup(u, "ExpenseAccount", "Paper");
            ModelInvoice invoices = new ModelInvoice(u);
            // Two invoices are needed so the test can show that billing lines added under the
            // first one do not appear under the second.
            invoices.Add("INV1", DateTime.Today, null, "Supplier", null, null, null, 100m, DateTime.Today);
            invoices.Add("INV2", DateTime.Today, null, "Supplier", null, null, null, 50m, DateTime.Today);
            IFInvoice form = new IFInvoice(u);
            form.Show();
            form.lvGrid.Items[0].Selected = true;
            form.btBilling.PerformClick();
            // The billing window is not returned by the click, so it is looked up among the open
            // forms.
            IFBilling billing = Find<IFBilling>();
            Field(billing, "txItemNo").Text = "1";
            Field(billing, "cbItem").Text = "Paper";
            Field(billing, "txAmount").Text = "60";
            billing.btAdd.PerformClick();
            Assert.Equal("Paper", billing.lvGrid.Items[0].SubItems[1].Text);
            billing.Close();

            form.lvGrid.Items[1].Selected = true;
            form.btBilling.PerformClick();
            billing = Find<IFBilling>();
            Assert.Empty(billing.lvGrid.Items);
            billing.Close();
            form.Close();
        }

        [Fact]
        public void DataListsAddRenameAndDeleteNames()
        {
            Universe u = Db.NewUniverse();
            IFData form = new IFData(u);
            form.Show();
            // The list at this index is the one whose names feed the income window's account box,
            // as the rename check below shows.
            Db.Get<ComboBox>(form, "cbList").SelectedIndex = 8;
            TextBox txName = Db.Get<TextBox>(form, "txName");
            ListView lvGrid = Db.Get<ListView>(form, "lvGrid");
            // Adding with an empty name raises a message and adds nothing.
            Assert.NotNull(Db.Answer(DialogResult.OK, () => Db.Get<Button>(form, "btAdd").PerformClick()));
            Assert.Empty(lvGrid.Items);

            txName.Text = "Salry";
            Db.Get<Button>(form, "btAdd").PerformClick();
            lvGrid.Items[0].Selected = true;
            txName.Text = "Salary";
            Db.Get<Button>(form, "btEdit").PerformClick();
            // A fresh income window reads the list again, so it shows the renamed "Salary" and not
            // "Salry".
            IFIncome income = new IFIncome(u);
            income.Show();
            Assert.Equal("Salary", ((ComboBox)Field(income, "cbAccount")).Items[0].ToString());
            income.Close();

            lvGrid.Items[0].Selected = true;
            Db.Answer(DialogResult.Yes, () => Db.Get<Button>(form, "btDelete").PerformClick());
            Assert.Empty(lvGrid.Items);
            form.Close();
        }

        /// <summary>
        /// Returns the first open form of type T, or null when none is open. Only forms that have
        /// been shown appear in Application.OpenForms.
        /// </summary>
        static T Find<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T found) return found;
            }
            return null;
        }
    }
}
