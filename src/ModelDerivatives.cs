/*
 * Carries derivative records between callers and a TableDerivatives built from the given Universe.
 * Add, View, Edit and Delete each make one matching call on it. Add and Edit take fifteen values:
 * three strings, eleven nullable decimals and the required dFromDate. View returns the same
 * fifteen after the ID, with the decimals made non-nullable.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelDerivatives
    {
                //--------------FIELDS----------------
        public TableDerivatives ojDerivatives;

        //--------------CONSTRUCTOR-------------
        public ModelDerivatives(Universe uni)
        {
            ojDerivatives = new TableDerivatives(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sType, string sExchange, string sDerivativeName, decimal? dOpen, decimal? dClose, decimal? dFairValue,
                        decimal? dNrOfUnits, decimal? dBid, decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dSaleValue, DateTime dFromDate)
        {
            // Eleven decimal? arguments follow one another, so a swap such as dBid for dAsk, or
            // dHigh for dLow, compiles without complaint. Keep this list in the table's order.
            ojDerivatives.Add(sType, sExchange, sDerivativeName, dOpen, dClose, dFairValue, dNrOfUnits,
                            dBid, dAsk, dHigh, dLow, dVolume, dPurchasePrice, dSaleValue, dFromDate);
        }

        /// <summary>
        /// Unlike the models that carry a type ID, View's out list here mirrors Add's parameters
        /// one for one and adds no name field.
        /// </summary>
        public void View(int ID, out string sType, out string sExchange, out string sDerivativeName, out decimal dOpen, out decimal dClose,
                        out decimal dFairValue, out decimal dNrOfUnits, out decimal dBid, out decimal dAsk, out decimal dHigh, out decimal dLow,
                        out decimal dVolume, out decimal dPurchasePrice, out decimal dSaleValue, out DateTime dFromDate)
        {
            ojDerivatives.View(ID, out sType, out sExchange, out sDerivativeName, out dOpen, out dClose, out dFairValue, out dNrOfUnits,
                                out dBid, out dAsk, out dHigh, out dLow, out dVolume, out dPurchasePrice, out dSaleValue, out dFromDate);
        }

        /// <summary>
        /// Edit repeats Add's fifteen arguments after the ID, so any field added to one must be
        /// added to both calls.
        /// </summary>
        public void Edit(int ID, string sType, string sExchange, string sDerivativeName, decimal? dOpen, decimal? dClose, decimal? dFairValue,
                        decimal? dNrOfUnits, decimal? dBid, decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dSaleValue, DateTime dFromDate)
        {
            ojDerivatives.Edit(ID, sType, sExchange, sDerivativeName, dOpen, dClose, dFairValue, dNrOfUnits, dBid, dAsk, dHigh, dLow,
                                dVolume, dPurchasePrice, dSaleValue, dFromDate);
        }

        public void Delete(int ID)
        {
            ojDerivatives.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
