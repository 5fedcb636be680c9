using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Billing lines of an invoice; the item name comes from ExpenseAccount.
    /// </summary>
    public class TableBilling : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableBilling(Universe uni)
            : base(uni, "Billing", "InvoiceID", "ItemNo", "ItemID", "Details", "Amount")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int nInvoiceID, string sItemNo, int? nItemID, string sDetails, decimal? dAmount)
        {
            Insert(nInvoiceID, sItemNo, nItemID, sDetails, dAmount);
        }

        // A NULL item stays null here since the Model reads it as int?
        public void View(int ID, out int nInvoiceID, out string sItemNo, out int? nItemID, out string sDetails, out decimal dAmount)
        {
            object[] r = Read("SELECT InvoiceID, ItemNo, ItemID, Details, Amount FROM Billing WHERE ID = @ID", ID);
            nInvoiceID = Int(r[0]); sItemNo = Str(r[1]); nItemID = r[2] == DBNull.Value ? (int?)null : Int(r[2]);
            sDetails = Str(r[3]); dAmount = Dec(r[4]);
        }

        public void Edit(int ID, int nInvoiceID, string sItemNo, int? nItemID, string sDetails, decimal? dAmount)
        {
            Update(ID, nInvoiceID, sItemNo, nItemID, sDetails, dAmount);
        }

        // The lines of one invoice
        public DataTable Retrieve(int nInvoiceID)
        {
            return Fill(Command("SELECT t.ID, t.ItemNo, a.Name, t.Details, t.Amount FROM Billing t LEFT JOIN ExpenseAccount a ON a.ID = t.ItemID"
                                + " WHERE t.InvoiceID = @InvoiceID ORDER BY t.ID", "InvoiceID", nInvoiceID),
                        "Item No", "Item", "Details", "Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
