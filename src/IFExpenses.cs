using System.Data;

namespace FinTest
{
    /// <summary>
    /// Expenses: ModelExpenses's fields in Add order.
    /// </summary>
    public class IFExpenses : IFRecords
    {
        ModelExpenses model;

        public IFExpenses(Universe universe)
            : base(universe, "Expenses",
                "Reference", "@Trx Date", "Account=ExpenseAccount", "Details", "#Amount",
                "@From Date")
        {
            model = new ModelExpenses(universe);
        }

        protected override DataTable Retrieve() { return model.ojExpenses.Retrieve(); }
        protected override void AddRow() { model.Add(S(0), D(1), L(2), S(3), N(4), D(5)); }
        protected override void EditRow(int ID) { model.Edit(ID, S(0), D(1), L(2), S(3), N(4), D(5)); }
        protected override void DeleteRow(int ID) { model.Delete(ID); }

        protected override void ViewRow(int ID)
        {
            model.View(ID, out var v0, out var v1, out var v2, out _, out var v3, out var v4, out var v5);
            Put(v0, v1, v2, v3, v4, v5);
        }
    }
}
