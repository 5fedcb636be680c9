/*
 * Keeps invoices in the Invoice table, storing the expense item as ExpenseItemID and showing its
 * name from ExpenseAccount. The FROM constant holds the LEFT JOIN shared by View and Retrieve. Add
 * and Edit pass nine stored columns in constructor order, and View also returns the joined name as
 * sDetails. Unlike most tables here, it has no total method.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Invoices; the expense item name (sDetails in View) comes from ExpenseAccount.
    /// </summary>
    public class TableInvoice : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM Invoice t LEFT JOIN ExpenseAccount a ON a.ID = t.ExpenseItemID";

        //--------------CONSTRUCTOR-------------
        public TableInvoice(Universe uni)
            : base(uni, "Invoice", "Reference", "TrxDate", "ExpenseItemID", "Business", "NrItems", "SubTotal", "Tax", "Total", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sReference, DateTime dTrxDate, int? nExpenseItemID, string sBusiness, decimal? dNrItems, decimal? dSubTotal,
                        decimal? dTax, decimal? dTotal, DateTime dFromDate)
        {
            // NrItems, SubTotal, Tax and Total are each passed as given, and nothing here relates
            // them, such as 100 plus 15 giving 115.
            Insert(sReference, dTrxDate, nExpenseItemID, sBusiness, dNrItems, dSubTotal, dTax, dTotal, dFromDate);
        }

        public void View(int ID, out string sReference, out DateTime dTrxDate, out int nExpenseItemID, out string sDetails, out string sBusiness, out decimal dNrItems,
                        out decimal dSubTotal, out decimal dTax, out decimal dTotal, out DateTime dFromDate)
        {
            // An invoice whose ExpenseItemID has no match in ExpenseAccount is still returned,
            // with a null name at r[3].
            object[] r = Read("SELECT t.Reference, t.TrxDate, t.ExpenseItemID, a.Name, t.Business, t.NrItems, t.SubTotal, t.Tax, t.Total, t.FromDate"
                              + FROM + " WHERE t.ID = @ID", ID);
            // r[3] is the joined account name, handed out as sDetails.
            sReference = Str(r[0]); dTrxDate = Date(r[1]); nExpenseItemID = Int(r[2]); sDetails = Str(r[3]); sBusiness = Str(r[4]);
            dNrItems = Dec(r[5]); dSubTotal = Dec(r[6]); dTax = Dec(r[7]); dTotal = Dec(r[8]); dFromDate = Date(r[9]);
        }

        public void Edit(int ID, string sReference, DateTime dTrxDate, int? nExpenseItemID, string sBusiness, decimal? dNrItems,
                        decimal? dSubTotal, decimal? dTax, decimal? dTotal, DateTime dFromDate)
        {
            Update(ID, sReference, dTrxDate, nExpenseItemID, sBusiness, dNrItems, dSubTotal, dTax, dTotal, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Five labels for the columns after ID, with a.Name shown under Expense Item.
            return Fill("SELECT t.ID, t.Reference, t.TrxDate, a.Name, t.Business, t.Total" + FROM + " ORDER BY t.ID",
                        "Reference", "Date", "Expense Item", "Business", "Total");
        }
        #endregion GENERIC FUNCTIONS
    }
}
