/*
 * Wraps the VehicleFinance table in typed calls on TableBase, with two LEFT JOINs that bring in
 * names from AccountType and FinanceType. Add and Edit pass eight values in the constructor's
 * column order. View and Retrieve share the joined FROM clause, and getTotal passes Amount to Sum.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Vehicle finance; type and finance names come from AccountType and FinanceType.
    /// </summary>
    public class TableVehicleFinance : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM VehicleFinance t LEFT JOIN AccountType a ON a.ID = t.AccountTypeID LEFT JOIN FinanceType f ON f.ID = t.FinanceTypeID";

        //--------------CONSTRUCTOR-------------
        public TableVehicleFinance(Universe uni)
            : base(uni, "VehicleFinance", "Bank", "AccountNumber", "Vehicle", "Branch", "AccountTypeID", "FinanceTypeID", "Amount", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sBank, string sAccountNumber, string sVehicle, string sBranch, int? nAccountTypeID, int? nFinanceTypeID,
                        decimal? dAmount, DateTime dFromDate)
        {
            // Both types are stored as IDs in the constructor's order, account type before finance
            // type.
            Insert(sBank, sAccountNumber, sVehicle, sBranch, nAccountTypeID, nFinanceTypeID, dAmount, dFromDate);
        }

        public void View(int ID, out string sBank, out string sAccountNumber, out string sVehicle, out string sBranch, out int nAccountTypeID, out string sType,
                        out int nFinanceTypeID, out string sFinance, out decimal dAmount, out DateTime dFromDate)
        {
            // Both joined tables have a Name column, so the a and f aliases tell them apart;
            // either name may be NULL when its ID is missing or unmatched.
            object[] r = Read("SELECT t.Bank, t.AccountNumber, t.Vehicle, t.Branch, t.AccountTypeID, a.Name, t.FinanceTypeID, f.Name, t.Amount, t.FromDate"
                              + FROM + " WHERE t.ID = @ID", ID);
            // r[5] is the account type name and r[7] the finance name, each following its own ID
            // in the SELECT.
            sBank = Str(r[0]); sAccountNumber = Str(r[1]); sVehicle = Str(r[2]); sBranch = Str(r[3]); nAccountTypeID = Int(r[4]); sType = Str(r[5]);
            nFinanceTypeID = Int(r[6]); sFinance = Str(r[7]); dAmount = Dec(r[8]); dFromDate = Date(r[9]);
        }

        public void Edit(int ID, string sBank, string sAccountNumber, string sVehicle, string sBranch, int? nAccountTypeID, int? nFinanceTypeID,
                        decimal? dAmount, DateTime dFromDate)
        {
            Update(ID, sBank, sAccountNumber, sVehicle, sBranch, nAccountTypeID, nFinanceTypeID, dAmount, dFromDate);
        }

        public DataTable Retrieve()
        {
            // The captions Type and Finance label a.Name and f.Name; ID has no caption, so seven
            // captions cover the seven columns after it.
            return Fill("SELECT t.ID, t.Bank, t.AccountNumber, t.Vehicle, a.Name, f.Name, t.Amount, t.FromDate" + FROM + " ORDER BY t.ID",
                        "Bank", "Account Number", "Vehicle", "Type", "Finance", "Amount", "From Date");
        }

        public decimal? getTotal()
        {
            return Sum("Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
