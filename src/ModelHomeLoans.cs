/*
 * Forwards home-loan records to a TableHomeLoans created from the given Universe, with each
 * operation making one call on it and the arguments passed in the same order. Each record refers
 * to an account type and a finance type by nullable ID on writes. View returns these as plain
 * ints, each followed by a name string.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelHomeLoans
    {
                //--------------FIELDS----------------
        public TableHomeLoans ojHomeLoans;

        //--------------CONSTRUCTOR-------------
        public ModelHomeLoans(Universe uni)
        {
            ojHomeLoans = new TableHomeLoans(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sBank, string sAccountNumber, string sProperty, string sBranch, int? nAccountTypeID, int? nFinanceTypeID,
                         decimal? dAmount, DateTime dFromDate)
        {
            // nAccountTypeID and nFinanceTypeID are adjacent int? values, so swapping them would
            // compile and store each ID in the other's field.
            ojHomeLoans.Add(sBank, sAccountNumber, sProperty, sBranch, nAccountTypeID, nFinanceTypeID, dAmount, dFromDate);
        }

        /// <summary>
        /// View adds sType after nAccountTypeID and sFinance after nFinanceTypeID, two strings the
        /// writes do not accept.
        /// </summary>
        public void View(int ID, out string sBank, out string sAccountNumber, out string sProperty, out string sBranch, out int nAccountTypeID, out string sType,
                         out int nFinanceTypeID, out string sFinance, out decimal dAmount, out DateTime dFromDate)
        {
            ojHomeLoans.View(ID, out sBank, out sAccountNumber, out sProperty, out sBranch, out nAccountTypeID, out sType, out nFinanceTypeID,
                            out sFinance, out dAmount, out dFromDate);
        }

        public void Edit (int ID, string sBank, string sAccountNumber, string sProperty, string sBranch, int? nAccountTypeID, int? nFinanceTypeID,
                         decimal? dAmount, DateTime dFromDate)
        {
            ojHomeLoans.Edit(ID, sBank, sAccountNumber, sProperty, sBranch, nAccountTypeID, nFinanceTypeID, dAmount, dFromDate);
        }

        public void Delete(int ID)
        {
            ojHomeLoans.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
