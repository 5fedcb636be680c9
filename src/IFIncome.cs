using System.Data;

namespace FinTest
{
    /// <summary>
    /// Income: ModelIncome's fields in Add order.
    /// </summary>
    public class IFIncome : IFRecords
    {
        ModelIncome model;

        public IFIncome(Universe universe)
            : base(universe, "Income",
                "Reference", "@Trx Date", "Account=IncomeAccount", "Details", "#Amount",
                "@From Date")
        {
            model = new ModelIncome(universe);
        }

        protected override DataTable Retrieve() { return model.ojIncome.Retrieve(); }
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
