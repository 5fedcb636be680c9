/*
 * Passes debenture records between callers and a TableDebentures built from the constructor's
 * Universe. Add, View, Edit and Delete each make a single call on the table. The yield, price,
 * unit and value fields go in as nullable decimals and come out of View as plain decimals, and
 * dFromDate is required on every write.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelDebentures
    {
                //--------------FIELDS----------------
        public TableDebentures ojDebentures;

        //--------------CONSTRUCTOR-------------
        public ModelDebentures(Universe uni)
        {
            ojDebentures = new TableDebentures(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(decimal? dYield, string sCompany, string sName, string sExchange, decimal? dFairValue,
                        decimal? dPurchasePrice, decimal? dNrOfUnits, decimal? dSaleValue, DateTime dFromDate)
        {
            // The forwarding is positional, so swapping two same-typed arguments such as sCompany
            // and sName would compile and put each value in the other's field.
            ojDebentures.Add(dYield, sCompany, sName, sExchange, dFairValue, dPurchasePrice, dNrOfUnits, dSaleValue, dFromDate);
        }

        public void View(int ID, out decimal dYield, out string sCompany, out string sName, out string sExchange, out decimal dFairValue,
                        out decimal dPurchasePrice, out decimal dNrOfUnits, out decimal dSaleValue, out DateTime dFromDate)
        {
            ojDebentures.View(ID, out dYield, out sCompany, out sName, out sExchange, out dFairValue, out dPurchasePrice,
                                out dNrOfUnits, out dSaleValue, out dFromDate);
        }

        public void Edit(int ID, decimal? dYield, string sCompany, string sName, string sExchange, decimal? dFairValue,
                        decimal? dPurchasePrice, decimal? dNrOfUnits, decimal? dSaleValue, DateTime dFromDate)
        {
            ojDebentures.Edit(ID, dYield, sCompany, sName, sExchange, dFairValue, dPurchasePrice, dNrOfUnits, dSaleValue, dFromDate);
        }

        /// <summary>
        /// Delete passes only the ID. What happens for an ID with no row is decided by the table.
        /// </summary>
        public void Delete(int ID)
        {
            ojDebentures.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS


    }
}
