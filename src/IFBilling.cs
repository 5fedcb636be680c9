using System.Data;

namespace FinTest
{
    /// <summary>
    /// Billing lines of one invoice (ModelBilling), opened from IFInvoice's Billing button.
    /// </summary>
    public class IFBilling : IFRecords
    {
        ModelBilling model;
        int nInvoiceID;

        public IFBilling(Universe universe, int nInvoiceID)
            : base(universe, "Billing", "Item No", "Item=ExpenseAccount", "Details", "#Amount")
        {
            model = new ModelBilling(universe);
            this.nInvoiceID = nInvoiceID;
        }

        protected override DataTable Retrieve() { return model.ojBilling.Retrieve(nInvoiceID); }
        protected override void AddRow() { model.Add(nInvoiceID, S(0), L(1), S(2), N(3)); }
        protected override void EditRow(int ID) { model.Edit(ID, nInvoiceID, S(0), L(1), S(2), N(3)); }
        protected override void DeleteRow(int ID) { model.Delete(ID); }

        protected override void ViewRow(int ID)
        {
            model.View(ID, out _, out var v0, out var v1, out var v2, out var v3);
            Put(v0, v1, v2, v3);
        }
    }
}
