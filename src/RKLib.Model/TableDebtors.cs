/*
 * Keeps amounts owed to the user in the Debtors table through the TableBase helpers. Add and Edit
 * pass the nine values in the order of the column names given to the base constructor. View reads
 * one row by ID, Retrieve lists a subset of columns for display, and getTotal adds the Amount
 * column.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Debtors (money owed to the user).
    /// </summary>
    public class TableDebtors : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableDebtors(Universe uni)
            : base(uni, "Debtors", "Name", "Surname", "Address", "Telephone", "Cellphone", "BusinessName", "Reason", "Amount", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sName, string sSurname, string sAddress, string sTelephone, string sCellphone, string sBusinessName,
                        string sReason, decimal? dAmount, DateTime dFromDate)
        {
            Insert(sName, sSurname, sAddress, sTelephone, sCellphone, sBusinessName, sReason, dAmount, dFromDate);
        }

        public void View(int ID, out string sName, out string sSurname, out string sAddress, out string sTelephone, out string sCellphone,
                        out string sBusinessName, out string sReason, out decimal dAmount, out DateTime dFromDate)
        {
            // r holds the columns in SELECT order: seven text fields first, then Amount at r[7]
            // and FromDate at r[8].
            object[] r = Read("SELECT Name, Surname, Address, Telephone, Cellphone, BusinessName, Reason, Amount, FromDate FROM Debtors WHERE ID = @ID", ID);
            sName = Str(r[0]); sSurname = Str(r[1]); sAddress = Str(r[2]); sTelephone = Str(r[3]); sCellphone = Str(r[4]);
            sBusinessName = Str(r[5]); sReason = Str(r[6]); dAmount = Dec(r[7]); dFromDate = Date(r[8]);
        }

        public void Edit(int ID, string sName, string sSurname, string sAddress, string sTelephone, string sCellphone, string sBusinessName,
                        string sReason, decimal? dAmount, DateTime dFromDate)
        {
            Update(ID, sName, sSurname, sAddress, sTelephone, sCellphone, sBusinessName, sReason, dAmount, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Address, Telephone, Cellphone and Reason are left out of the list; the five labels
            // cover the columns after ID.
            return Fill("SELECT ID, Name, Surname, BusinessName, Amount, FromDate FROM Debtors ORDER BY ID",
                        "Name", "Surname", "Business Name", "Amount", "From Date");
        }

        public decimal? getTotal()
        {
            // A plain sum of Amount, so debts of 200 and 50 give 250.
            return Sum("Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
