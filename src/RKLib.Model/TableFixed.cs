/*
 * Keeps fixed deposit accounts in the Fixed table, holding the account type as AccountTypeID and
 * showing its name from AccountType. The FROM constant shares one LEFT JOIN between View and
 * Retrieve. Add and Edit pass the eight stored columns in constructor order. View also returns the
 * joined type name, and getTotal sums Amount.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Fixed deposits; the account type name comes from AccountType.
    /// </summary>
    public class TableFixed : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM Fixed t LEFT JOIN AccountType a ON a.ID = t.AccountTypeID";

        //--------------CONSTRUCTOR-------------
        public TableFixed(Universe uni)
            : base(uni, "Fixed", "Bank", "AccountNumber", "Interest", "Branch", "AccountTypeID", "Amount", "MaturityDate", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sBank, string sAccountNumber, decimal? dInterest, string sBranch, int? nAccountTypeID,
                        decimal? dAmount, DateTime dMaturityDate, DateTime dFromDate)
        {
            Insert(sBank, sAccountNumber, dInterest, sBranch, nAccountTypeID, dAmount, dMaturityDate, dFromDate);
        }

        public void View(int ID, out string sBank, out string sAccountNumber, out decimal dInterest, out string sBranch, out int nAccountTypeID, out string sAccountType,
                        out decimal dAmount, out DateTime dMaturityDate, out DateTime dFromDate)
        {
            // A deposit with no matching AccountType row is still found, with a null a.Name at
            // r[5]; t.ID is qualified because AccountType has an ID too.
            object[] r = Read("SELECT t.Bank, t.AccountNumber, t.Interest, t.Branch, t.AccountTypeID, a.Name, t.Amount, t.MaturityDate, t.FromDate"
                              + FROM + " WHERE t.ID = @ID", ID);
            // r[4] is the stored type ID and r[5] its joined name; the rest follow the SELECT
            // list.
            sBank = Str(r[0]); sAccountNumber = Str(r[1]); dInterest = Dec(r[2]); sBranch = Str(r[3]); nAccountTypeID = Int(r[4]);
            sAccountType = Str(r[5]); dAmount = Dec(r[6]); dMaturityDate = Date(r[7]); dFromDate = Date(r[8]);
        }

        public void Edit(int ID, string sBank, string sAccountNumber, decimal? dInterest, string sBranch, int? nAccountTypeID, decimal? dAmount,
                        DateTime dMaturityDate, DateTime dFromDate)
        {
            Update(ID, sBank, sAccountNumber, dInterest, sBranch, nAccountTypeID, dAmount, dMaturityDate, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Six labels for the six columns after ID, with a.Name under Type.
            return Fill("SELECT t.ID, t.Bank, t.AccountNumber, a.Name, t.Interest, t.Amount, t.MaturityDate" + FROM + " ORDER BY t.ID",
                        "Bank", "Account Number", "Type", "Interest", "Amount", "Maturity Date");
        }

        public decimal? getTotal()
        {
            // Sums Amount only, not Interest, so deposits of 1000 and 500 give 1500.
            return Sum("Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
