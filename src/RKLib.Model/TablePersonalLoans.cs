/*
 * Keeps personal loan accounts in the PersonalLoans table, storing the account type as
 * AccountTypeID and showing its name from AccountType. The FROM constant holds the LEFT JOIN used
 * by View and Retrieve. Add and Edit pass eleven stored columns in constructor order. View returns
 * them plus the joined type name, and getTotal sums Amount.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Personal loans; the account type name comes from AccountType.
    /// </summary>
    public class TablePersonalLoans : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM PersonalLoans t LEFT JOIN AccountType a ON a.ID = t.AccountTypeID";

        //--------------CONSTRUCTOR-------------
        public TablePersonalLoans(Universe uni)
            : base(uni, "PersonalLoans", "Bank", "AccountNumber", "Branch", "AccountTypeID", "Period", "Instalment", "Amount", "Interest",
                   "LoanPayer", "Collateral", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sBank, string sAccountNumber, string sBranch, int? nAccountTypeID, string sPeriod, decimal? dInstalment,
                        decimal? dAmount, decimal? dInterest, string sLoanPayer, string sCollateral, DateTime dFromDate)
        {
            // Period is passed as text, while Instalment, Amount and Interest are decimals; the
            // compiler does not check the order of these three same-typed values.
            Insert(sBank, sAccountNumber, sBranch, nAccountTypeID, sPeriod, dInstalment, dAmount, dInterest, sLoanPayer, sCollateral, dFromDate);
        }

        public void View(int ID, out string sBank, out string sAccountNumber, out string sBranch, out int nAccountTypeID, out string sType, out string sPeriod,
                        out decimal dInstalment, out decimal dAmount, out decimal dInterest, out string sLoanPayer, out string sCollateral, out DateTime dFromDate)
        {
            // t.ID is qualified because AccountType has an ID too; an unmatched type ID still
            // returns the loan, with a null name at r[4].
            object[] r = Read("SELECT t.Bank, t.AccountNumber, t.Branch, t.AccountTypeID, a.Name, t.Period, t.Instalment, t.Amount, t.Interest, t.LoanPayer,"
                              + " t.Collateral, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            // r[3] is the stored type ID and r[4] its joined name, so every index after that is
            // one higher than the column's place in the constructor list.
            sBank = Str(r[0]); sAccountNumber = Str(r[1]); sBranch = Str(r[2]); nAccountTypeID = Int(r[3]); sType = Str(r[4]); sPeriod = Str(r[5]);
            dInstalment = Dec(r[6]); dAmount = Dec(r[7]); dInterest = Dec(r[8]); sLoanPayer = Str(r[9]); sCollateral = Str(r[10]); dFromDate = Date(r[11]);
        }

        public void Edit(int ID, string sBank, string sAccountNumber, string sBranch, int? nAccountTypeID, string sPeriod, decimal? dInstalment, decimal? dAmount,
                        decimal? dInterest, string sLoanPayer, string sCollateral, DateTime dFromDate)
        {
            Update(ID, sBank, sAccountNumber, sBranch, nAccountTypeID, sPeriod, dInstalment, dAmount, dInterest, sLoanPayer, sCollateral, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Six labels for the six columns after ID.
            return Fill("SELECT t.ID, t.Bank, t.AccountNumber, a.Name, t.Instalment, t.Amount, t.FromDate" + FROM + " ORDER BY t.ID",
                        "Bank", "Account Number", "Type", "Instalment", "Amount", "From Date");
        }

        public decimal? getTotal()
        {
            // Sums Amount, not Instalment, so a loan of 5000 repaid at 250 a month adds 5000.
            return Sum("Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
