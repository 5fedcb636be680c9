/*
 * Forwards share holdings to a TableShares built from the given Universe, one call per operation
 * with the arguments in the same order. Add and Edit take fourteen values: sShareName, twelve
 * nullable decimals and the required dFromDate. View returns the same fourteen with the decimals
 * made non-nullable. dExchange is a decimal here, whereas ModelDerivatives and ModelDebentures
 * take sExchange as a string.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelShares
    {
                //--------------FIELDS----------------
        public TableShares ojShares;

        //--------------CONSTRUCTOR-------------
        public ModelShares(Universe uni)
        {
            ojShares = new TableShares(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sShareName, decimal? dOpen, decimal? dClose, decimal? dExchange, decimal? dFairValue, decimal? dBid,
                        decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dNrOfShares, decimal? dSaleValue, DateTime dFromDate)
        {
            // Twelve decimal? arguments run from dOpen to dSaleValue, so a swap such as dBid for
            // dAsk, or dPurchasePrice for dSaleValue, compiles unnoticed. Keep this list in the
            // table's order.
            ojShares.Add(sShareName, dOpen, dClose, dExchange, dFairValue, dBid, dAsk, dHigh, dLow, dVolume,
                            dPurchasePrice, dNrOfShares, dSaleValue, dFromDate);
        }

        /// <summary>
        /// View has no added name field; its outputs follow Add's parameter order exactly after the
        /// ID.
        /// </summary>
        public void View(int ID, out string sShareName, out decimal dOpen, out decimal dClose, out decimal dExchange, out decimal dFairValue,
                        out decimal dBid, out decimal dAsk, out decimal dHigh, out decimal dLow, out decimal dVolume, out decimal dPurchasePrice,
                        out decimal dNrOfShares, out decimal dSaleValue, out DateTime dFromDate)
        {
            ojShares.View(ID, out sShareName, out dOpen, out dClose, out dExchange, out dFairValue, out dBid, out dAsk, out dHigh,
                            out dLow, out dVolume, out dPurchasePrice, out dNrOfShares, out dSaleValue, out dFromDate);
        }

        public void Edit(int ID, string sShareName, decimal? dOpen, decimal? dClose, decimal? dExchange, decimal? dFairValue, decimal? dBid,
                        decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dNrOfShares, decimal? dSaleValue, DateTime dFromDate)
        {
            ojShares.Edit(ID, sShareName, dOpen, dClose, dExchange, dFairValue, dBid, dAsk, dHigh, dLow, dVolume,
                            dPurchasePrice, dNrOfShares, dSaleValue, dFromDate);
        }

        public void Delete(int ID)
        {
            ojShares.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
