using System;
using System.Collections.Generic;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Cash transactions booked to a named account: the shared body of TableIncome and TableExpenses.
    /// </summary>
    public abstract class TableCash : TableBase
    {
        //--------------FIELDS----------------
        // account names filled by RetrieveAccounts; null when the list is empty
        public string[] acc_list;
        protected string sAccountTable;
        readonly string FROM;

        //--------------CONSTRUCTOR-------------
        protected TableCash(Universe uni, string sTable, string sAccountTable)
            : base(uni, sTable, "Reference", "TrxDate", "AccountID", "Details", "Amount", "FromDate")
        {
            this.sAccountTable = sAccountTable;
            FROM = " FROM " + sTable + " t LEFT JOIN " + sAccountTable + " a ON a.ID = t.AccountID";
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sReference, DateTime dTrxDate, int? nAccountID, string sDetails, decimal? dAmount, DateTime dFromDate)
        {
            Insert(sReference, dTrxDate, nAccountID, sDetails, dAmount, dFromDate);
        }

        public void View(int ID, out string sReference, out DateTime dTrxDate, out int nAccountID, out string sAccountName, out string sDetails, out decimal dAmount,
                        out DateTime dFromDate)
        {
            object[] r = Read("SELECT t.Reference, t.TrxDate, t.AccountID, a.Name, t.Details, t.Amount, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            sReference = Str(r[0]); dTrxDate = Date(r[1]); nAccountID = Int(r[2]); sAccountName = Str(r[3]); sDetails = Str(r[4]);
            dAmount = Dec(r[5]); dFromDate = Date(r[6]);
        }

        public void Edit(int ID, string sReference, DateTime dTrxDate, int? nAccountID, string sDetails, decimal? dAmount, DateTime dFromDate)
        {
            Update(ID, sReference, dTrxDate, nAccountID, sDetails, dAmount, dFromDate);
        }

        public DataTable Retrieve()
        {
            return Fill("SELECT t.ID, t.Reference, t.TrxDate, a.Name, t.Details, t.Amount" + FROM + " ORDER BY t.ID",
                        "Reference", "Date", "Account", "Details", "Amount");
        }
        #endregion GENERIC FUNCTIONS

        #region ACCOUNT TOTALS
        public void RetrieveAccounts()
        {
            List<string> lNames = new List<string>();
            using (FbDataReader dr = Command("SELECT Name FROM " + sAccountTable + " ORDER BY Name").ExecuteReader())
                while (dr.Read())
                    lNames.Add(Str(dr[0]));
            acc_list = lNames.Count == 0 ? null : lNames.ToArray();
        }

        // Sum of the account's amounts with dFrom < TrxDate < dTo (both bounds exclusive); null when none
        public decimal? getTotal(string sAccount, DateTime dFrom, DateTime dTo)
        {
            return Scalar(Command("SELECT SUM(t.Amount)" + FROM + " WHERE a.Name = @Account AND t.TrxDate > @FromDate AND t.TrxDate < @ToDate",
                                  "Account", sAccount, "FromDate", dFrom.Date, "ToDate", dTo.Date));
        }
        #endregion ACCOUNT TOTALS
    }
}
