using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Current accounts; the account type name comes from AccountType.
    /// </summary>
    public class TableCurrentAccount : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM CurrentAccount t LEFT JOIN AccountType a ON a.ID = t.AccountTypeID";

        //--------------CONSTRUCTOR-------------
        public TableCurrentAccount(Universe uni)
            : base(uni, "CurrentAccount", "AccountName", "AccountTypeID", "Bank", "AccountNumber", "Interest", "Branch", "Amount", "Website", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sAccountName, int? nAccountTypeID, string sBank, string sAccountNumber, decimal? dInterest, string sBranch,
                        decimal? dAmount, string sWebsite, DateTime dFromDate)
        {
            Insert(sAccountName, nAccountTypeID, sBank, sAccountNumber, dInterest, sBranch, dAmount, sWebsite, dFromDate);
        }

        public void View(int ID, out string sAccountName, out int nAccountTypeID, out string sType, out string sBank, out string sAccountNumber, out decimal dInterest,
                        out string sBranch, out decimal dAmount, out string sWebsite, out DateTime dFromDate)
        {
            object[] r = Read("SELECT t.AccountName, t.AccountTypeID, a.Name, t.Bank, t.AccountNumber, t.Interest, t.Branch, t.Amount, t.Website, t.FromDate"
                              + FROM + " WHERE t.ID = @ID", ID);
            sAccountName = Str(r[0]); nAccountTypeID = Int(r[1]); sType = Str(r[2]); sBank = Str(r[3]); sAccountNumber = Str(r[4]);
            dInterest = Dec(r[5]); sBranch = Str(r[6]); dAmount = Dec(r[7]); sWebsite = Str(r[8]); dFromDate = Date(r[9]);
        }

        public void Edit(int ID, string sAccountName, int? nAccountTypeID, string sBank, string sAccountNumber, decimal? dInterest,
                        string sBranch, decimal? dAmount, string sWebsite, DateTime dFromDate)
        {
            Update(ID, sAccountName, nAccountTypeID, sBank, sAccountNumber, dInterest, sBranch, dAmount, sWebsite, dFromDate);
        }

        public DataTable Retrieve()
        {
            return Fill("SELECT t.ID, t.AccountName, a.Name, t.Bank, t.Amount, t.FromDate" + FROM + " ORDER BY t.ID",
                        "Account Name", "Type", "Bank", "Amount", "From Date");
        }

        public decimal? getTotal()
        {
            return Sum("Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
