/*
 * Forwards personal-loan records to a TablePersonalLoans built from the given Universe, one call
 * per operation with the arguments in the same order. Add and Edit take eleven values, and View
 * returns twelve after the ID, adding sType and making the nullable numbers plain. sPeriod is a
 * string, so any loan term passes through as text with no numeric check here.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelPersonalLoans
    {
                //--------------FIELDS----------------
        public TablePersonalLoans ojPersonalLoans;

        //--------------CONSTRUCTOR-------------
        public ModelPersonalLoans(Universe uni)
        {
            ojPersonalLoans = new TablePersonalLoans(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sBank, string sAccountNumber, string sBranch, int? nAccountTypeID, string sPeriod, decimal? dInstalment,
                        decimal? dAmount, decimal? dInterest, string sLoanPayer, string sCollateral, DateTime dFromDate)
        {
            // dInstalment, dAmount and dInterest are adjacent decimal? values, and sLoanPayer and
            // sCollateral adjacent strings. A swap within either group compiles, so this order
            // must match the table's.
            ojPersonalLoans.Add(sBank, sAccountNumber, sBranch, nAccountTypeID, sPeriod, dInstalment, dAmount, dInterest, sLoanPayer,
                                sCollateral, dFromDate);
        }

        /// <summary>
        /// sType arrives right after nAccountTypeID, a name Add and Edit do not accept.
        /// </summary>
        public void View(int ID, out string sBank, out string sAccountNumber, out string sBranch, out int nAccountTypeID, out string sType, out string sPeriod,
                        out decimal dInstalment, out decimal dAmount, out decimal dInterest, out string sLoanPayer, out string sCollateral, out DateTime dFromDate)
        {
            ojPersonalLoans.View(ID, out sBank, out sAccountNumber, out sBranch, out nAccountTypeID, out sType, out sPeriod, out dInstalment,
                                out dAmount, out dInterest, out sLoanPayer, out sCollateral, out dFromDate);
        }

        public void Edit(int ID, string sBank, string sAccountNumber, string sBranch, int? nAccountTypeID, string sPeriod, decimal? dInstalment, decimal? dAmount,
                        decimal? dInterest, string sLoanPayer, string sCollateral, DateTime dFromDate)
        {
            ojPersonalLoans.Edit(ID, sBank, sAccountNumber, sBranch, nAccountTypeID, sPeriod, dInstalment,
                                dAmount, dInterest, sLoanPayer, sCollateral, dFromDate);
        }

        public void Delete(int ID)
        {
            ojPersonalLoans.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
