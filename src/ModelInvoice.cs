/*
 * Forwards invoice records to a TableInvoice built from the constructor's Universe, with one call
 * per operation and the arguments in the same order. Add and Edit take the subtotal, tax and total
 * as separate nullable decimals, and View returns them as plain decimals.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelInvoice
    {
                //--------------FIELDS----------------
        public TableInvoice ojInvoice;

        //--------------CONSTRUCTOR-------------
        public ModelInvoice(Universe uni)
        {
            ojInvoice = new TableInvoice(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sReference, DateTime dTrxDate, int? nExpenseItemID, string sBusiness, decimal? dNrItems, decimal? dSubTotal,
                        decimal? dTax, decimal? dTotal, DateTime dFromDate)
        {
            // Nothing in this class computes dTotal from dSubTotal and dTax or checks that they
            // agree. For example, a subtotal of 100 with tax of 15 and a total of 120 passes
            // through unchanged.
            ojInvoice.Add(sReference, dTrxDate, nExpenseItemID, sBusiness, dNrItems, dSubTotal, dTax, dTotal, dFromDate);
        }

        /// <summary>
        /// View returns sDetails after nExpenseItemID. Add and Edit take only the ID.
        /// </summary>
        public void View(int ID, out string sReference, out DateTime dTrxDate, out int nExpenseItemID, out string sDetails, out string sBusiness, out decimal dNrItems,
                        out decimal dSubTotal, out decimal dTax, out decimal dTotal, out DateTime dFromDate)
        {
            ojInvoice.View(ID, out sReference, out dTrxDate, out nExpenseItemID, out sDetails, out sBusiness, out dNrItems, out dSubTotal,
                            out dTax, out dTotal, out dFromDate);
        }

        public void Edit(int ID, string sReference, DateTime dTrxDate, int? nExpenseItemID, string sBusiness, decimal? dNrItems,
                        decimal? dSubTotal, decimal? dTax, decimal? dTotal, DateTime dFromDate)
        {
            ojInvoice.Edit(ID, sReference, dTrxDate, nExpenseItemID, sBusiness, dNrItems, dSubTotal, dTax, dTotal, dFromDate);
        }

        public void Delete(int ID)
        {
            ojInvoice.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
