/*
 * Forwards property records to a TableProperty built from the constructor's Universe, with each of
 * Add, View, Edit and Delete making one table call. Arguments pass through unchanged and in order.
 * View returns plain decimals where the writes took nullable ones.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelProperty
    {
                //--------------FIELDS----------------
        public TableProperty ojProperty;

        //--------------CONSTRUCTOR-------------
        public ModelProperty(Universe uni)
        {
            ojProperty = new TableProperty(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sAddress, string sRegistrationNr, string sPlotSize, string sHouseSize, decimal? dPurchasePrice,
                        decimal? dFairValue, decimal? dSaleValue, DateTime dFromDate)
        {
            // sPlotSize and sHouseSize are strings, so sizes reach the table as text with no
            // numeric check here. dPurchasePrice, dFairValue and dSaleValue are three adjacent
            // decimal? values, so swapping any two would compile.
            ojProperty.Add(sAddress, sRegistrationNr, sPlotSize, sHouseSize, dPurchasePrice, dFairValue, dSaleValue, dFromDate);
        }

        /// <summary>
        /// View's out list mirrors Add's parameters one for one after the ID, with no added name
        /// field.
        /// </summary>
        public void View(int ID, out string sAddress, out string sRegistrationNr, out string sPlotSize, out string sHouseSize, out decimal dPurchasePrice,
                        out decimal dFairValue, out decimal dSaleValue, out DateTime dFromDate)
        {
            ojProperty.View(ID, out sAddress, out sRegistrationNr, out sPlotSize, out sHouseSize, out dPurchasePrice,
                            out dFairValue, out dSaleValue, out dFromDate);
        }

        public void Edit(int ID, string sAddress, string sRegistrationNr, string sPlotSize, string sHouseSize, decimal? dPurchasePrice,
                        decimal? dFairValue, decimal? dSaleValue, DateTime dFromDate)
        {
            ojProperty.Edit(ID, sAddress, sRegistrationNr, sPlotSize, sHouseSize, dPurchasePrice, dFairValue, dSaleValue, dFromDate);
        }

        public void Delete(int ID)
        {
            ojProperty.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
