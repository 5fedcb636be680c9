/*
 * Routes debtor records to a TableDebtors created from the given Universe, forwarding each
 * operation with its arguments unchanged and in order. The row is chosen by its integer ID for
 * View, Edit and Delete. Add returns nothing, so a new debtor's ID must be found some other way.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelDebtors
    {
                //--------------FIELDS----------------
        public TableDebtors ojDebtors;

        //--------------CONSTRUCTOR-------------
        public ModelDebtors(Universe uni)
        {
            ojDebtors = new TableDebtors(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sName, string sSurname, string sAddress, string sTelephone, string sCellphone, string sBusinessName,
                        string sReason, decimal? dAmount, DateTime dFromDate)
        {
            // Seven string arguments run from sName to sReason. Because all are strings, the
            // compiler cannot catch a swapped pair, so this order must match the table's exactly.
            ojDebtors.Add(sName, sSurname, sAddress, sTelephone, sCellphone, sBusinessName, sReason, dAmount, dFromDate);
        }

        /// <summary>
        /// dAmount comes back as a plain decimal, although Add and Edit accept a nullable one.
        /// </summary>
        public void View(int ID, out string sName, out string sSurname, out string sAddress, out string sTelephone, out string sCellphone,
                        out string sBusinessName, out string sReason, out decimal dAmount, out DateTime dFromDate)
        {
            ojDebtors.View(ID, out sName, out sSurname, out sAddress, out sTelephone, out sCellphone, out sBusinessName, out sReason,
                                out dAmount, out dFromDate);
        }

        public void Edit(int ID, string sName, string sSurname, string sAddress, string sTelephone, string sCellphone, string sBusinessName,
                        string sReason, decimal? dAmount, DateTime dFromDate)
        {
            ojDebtors.Edit(ID, sName, sSurname, sAddress, sTelephone, sCellphone, sBusinessName, sReason, dAmount, dFromDate);
        }

        public void Delete(int ID)
        {
            ojDebtors.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
