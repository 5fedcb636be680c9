/*
 * Wraps a TableBusiness created from the constructor's Universe and forwards Add, View, Edit and
 * Delete to it, one call each, with the arguments unchanged. Add and Edit take the sale and fair
 * values as nullable decimals, but View returns plain decimals. How a stored empty value is
 * reported is therefore settled by the table, not here. dFromDate is a non-nullable DateTime, so
 * every Add and Edit must supply one.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelBusiness
    {
                //--------------FIELDS----------------
        public TableBusiness ojBusiness;

        //--------------CONSTRUCTOR-------------
        public ModelBusiness(Universe uni)
        {
            ojBusiness = new TableBusiness(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sName, string sAddress, string sTelephone, string sCellphone,
                        string sRegistrationNr, decimal? dSaleValue, decimal? dFairValue, DateTime dFromDate)
        {
            // Five string arguments run in a row, so a misordered pair still compiles; keep this
            // order identical to the table's.
            ojBusiness.Add(sName, sAddress, sTelephone, sCellphone, sRegistrationNr, dSaleValue, dFairValue, dFromDate);
        }

        public void View(int ID, out string sName, out string sAddress, out string sTelephone, out string sCellphone,
                         out string sRegistrationNr, out decimal dSaleValue, out decimal dFairValue, out DateTime dFromDate)
        {
            ojBusiness.View(ID, out sName, out sAddress, out sTelephone, out sCellphone, out sRegistrationNr,
                            out dSaleValue, out dFairValue, out dFromDate);
        }

        public void Edit(int ID, string sName, string sAddress, string sTelephone, string sCellphone,
                         string sRegistrationNr, decimal? dSaleValue, decimal? dFairValue, DateTime dFromDate)
        {
            ojBusiness.Edit(ID, sName, sAddress, sTelephone, sCellphone, sRegistrationNr, dSaleValue, dFairValue, dFromDate);
        }

        public void Delete(int ID)
        {
            ojBusiness.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
