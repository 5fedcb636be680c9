/*
 * Forwards create, read, update and delete calls for billing lines to a TableBilling built from
 * the Universe given to the constructor. Arguments pass through unchanged and in the same order.
 * Add takes no ID and returns nothing, so the new row's ID is not handed back here.
 */
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelBilling
    {
        //--------------FIELDS----------------
        public TableBilling ojBilling;

        //--------------CONSTRUCTOR-------------
        public ModelBilling(Universe uni)
        {
            ojBilling = new TableBilling(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int nInvoiceID, string sItemNo, int? nItemID, string sDetails, decimal? dAmount)
        {
            ojBilling.Add(nInvoiceID, sItemNo, nItemID, sDetails, dAmount);
        }

        /// <summary>
        /// Unlike dAmount, nItemID stays nullable in View's output, so callers must handle a null
        /// item ID after reading.
        /// </summary>
        public void View(int ID, out int nInvoiceID, out string sItemNo, out int? nItemID, out string sDetails, out decimal dAmount)
        {
            ojBilling.View(ID, out nInvoiceID, out sItemNo, out nItemID, out sDetails, out dAmount);
        }

        public void Edit(int ID, int nInvoiceID, string sItemNo, int? nItemID, string sDetails, decimal? dAmount)
        {
            ojBilling.Edit(ID, nInvoiceID, sItemNo, nItemID, sDetails, dAmount);
        }

        public void Delete(int ID)
        {
            ojBilling.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
