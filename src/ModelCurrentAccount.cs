/*
 * Forwards current-account records to a TableCurrentAccount built from the given Universe, making
 * one table call per operation with the arguments in the same order. The public ojCurrentAccount
 * field also lets callers reach the table directly, bypassing these methods. Nullable inputs to
 * Add and Edit come back from View as plain int and decimal values.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelCurrentAccount
    {
                //--------------FIELDS----------------
        public TableCurrentAccount ojCurrentAccount;

        //--------------CONSTRUCTOR-------------
        public ModelCurrentAccount(Universe uni)
        {
            // Each ModelCurrentAccount creates its own table object, so two models built from the
            // same Universe do not share one instance.
            ojCurrentAccount = new TableCurrentAccount(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sAccountName, int? nAccountTypeID, string sBank, string sAccountNumber, decimal? dInterest, string sBranch,
                        decimal? dAmount, string sWebsite, DateTime dFromDate)
        {
            ojCurrentAccount.Add(sAccountName, nAccountTypeID, sBank, sAccountNumber, dInterest, sBranch, dAmount, sWebsite, dFromDate);
        }

        /// <summary>
        /// View hands back sType next to nAccountTypeID. Add and Edit never take sType, so it is
        /// produced by the table's read rather than written through this class.
        /// </summary>
        public void View(int ID, out string sAccountName, out int nAccountTypeID, out string sType, out string sBank, out string sAccountNumber, out decimal dInterest, out string sBranch,
                        out decimal dAmount, out string sWebsite, out DateTime dFromDate)
        {
            ojCurrentAccount.View(ID, out sAccountName, out nAccountTypeID, out sType, out sBank, out sAccountNumber, out dInterest,
                                out sBranch, out dAmount, out sWebsite, out dFromDate);
        }

        /// <summary>
        /// Apart from the leading ID, Edit takes the same parameters as Add, in the same order.
        /// </summary>
        public void Edit(int ID, string sAccountName, int? nAccountTypeID, string sBank, string sAccountNumber, decimal? dInterest,
                        string sBranch, decimal? dAmount, string sWebsite, DateTime dFromDate)
        {
            ojCurrentAccount.Edit(ID, sAccountName, nAccountTypeID, sBank, sAccountNumber, dInterest, sBranch, dAmount, sWebsite, dFromDate);
        }

        public void Delete(int ID)
        {
            ojCurrentAccount.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
