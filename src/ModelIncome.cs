/*
 * Forwards income entries to a TableIncome built from the constructor's Universe, with one call
 * per operation and the arguments in the same order. Its method signatures are the same as
 * ModelExpenses, differing only in the table they reach.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelIncome
    {
                //--------------FIELDS----------------
        public TableIncome ojIncome;

        //--------------CONSTRUCTOR-------------
        public ModelIncome(Universe uni)
        {
            ojIncome = new TableIncome(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sReference, DateTime dTrxDate, int? nAccountID, string sDetails, decimal? dAmount, DateTime dFromDate)
        {
            // dTrxDate and dFromDate are both required DateTime values in the same call, so
            // putting them in the wrong order would compile.
            ojIncome.Add(sReference, dTrxDate, nAccountID, sDetails, dAmount, dFromDate);
        }

        /// <summary>
        /// View supplies sAccountName after nAccountID, a value Add and Edit never take.
        /// </summary>
        public void View(int ID, out string sReference, out DateTime dTrxDate, out int nAccountID, out string sAccountName, out string sDetails, out decimal dAmount,
                        out DateTime dFromDate)
        {
            ojIncome.View(ID, out sReference, out dTrxDate, out nAccountID, out sAccountName, out sDetails, out dAmount, out dFromDate);
        }

        public void Edit(int ID, string sReference, DateTime dTrxDate, int? nAccountID, string sDetails, decimal? dAmount, DateTime dFromDate)
        {
            ojIncome.Edit(ID, sReference, dTrxDate, nAccountID, sDetails, dAmount, dFromDate);
        }

        public void Delete(int ID)
        {
            ojIncome.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
