/*
 * Forwards fixed-deposit style account records to a TableFixed built from the constructor's
 * Universe, with each operation making a single call on the table. Add and Edit require both
 * dMaturityDate and dFromDate as non-nullable dates. View returns plain decimals where the writes
 * took nullable ones.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelFixed
    {
                //--------------FIELDS----------------
        public TableFixed ojFixed;

        //--------------CONSTRUCTOR-------------
        public ModelFixed(Universe uni)
        {
            ojFixed = new TableFixed(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sBank, string sAccountNumber, decimal? dInterest, string sBranch, int? nAccountTypeID,
                        decimal? dAmount, DateTime dMaturityDate, DateTime dFromDate)
        {
            // nAccountTypeID sits between sBranch and dAmount here, whereas ModelCurrentAccount
            // places it right after the account name. The positional call must keep this model's
            // own order.
            ojFixed.Add(sBank, sAccountNumber, dInterest, sBranch, nAccountTypeID, dAmount, dMaturityDate, dFromDate);
        }

        /// <summary>
        /// View returns sAccountType immediately after nAccountTypeID. It is a value Add and Edit
        /// do not take.
        /// </summary>
        public void View(int ID, out string sBank, out string sAccountNumber, out decimal dInterest, out string sBranch, out int nAccountTypeID, out string sAccountType,
                        out decimal dAmount, out DateTime dMaturityDate, out DateTime dFromDate)
        {
            ojFixed.View(ID, out sBank, out sAccountNumber, out dInterest, out sBranch, out nAccountTypeID, out sAccountType, out dAmount,
                            out dMaturityDate, out dFromDate);
        }

        public void Edit(int ID, string sBank, string sAccountNumber, decimal? dInterest, string sBranch, int? nAccountTypeID, decimal? dAmount,
                        DateTime dMaturityDate, DateTime dFromDate)
        {
            ojFixed.Edit(ID, sBank, sAccountNumber, dInterest, sBranch, nAccountTypeID, dAmount, dMaturityDate, dFromDate);
        }

        public void Delete(int ID)
        {
            ojFixed.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
