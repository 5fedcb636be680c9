/*
 * Forwards foreign-exchange records to a TableForex built from the given Universe, one call per
 * operation with the arguments in the same order. Each record names two currencies by ID and
 * carries an amount, a purchase date and four rates. Writes accept nullable IDs and decimals, and
 * View returns them non-nullable.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelForex
    {
                //--------------FIELDS----------------
        public TableForex ojForex;

        //--------------CONSTRUCTOR-------------
        public ModelForex(Universe uni)
        {
            ojForex = new TableForex(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int? nHomeCurrencyID, int? nForeignCurrencyID, decimal? dAmount, DateTime dPurchaseDate, decimal? dSpotRateForeign,
                        decimal? dSpotRateBase, decimal? dForwardRateBase, decimal? dForwardRateForeign, DateTime dFromDate)
        {
            // Spot rates go foreign then base, while forward rates go base then foreign. The four
            // rates are all decimal?, so reading them as a repeated pattern would swap two values
            // without any compile error.
            ojForex.Add(nHomeCurrencyID, nForeignCurrencyID, dAmount, dPurchaseDate, dSpotRateForeign, dSpotRateBase, dForwardRateBase,
                            dForwardRateForeign, dFromDate);
        }

        /// <summary>
        /// View pairs sCurrency1 with nHomeCurrencyID and sCurrency2 with nForeignCurrencyID. Add
        /// and Edit take neither string.
        /// </summary>
        public void View(int ID, out int nHomeCurrencyID, out string sCurrency1, out int nForeignCurrencyID, out string sCurrency2, out decimal dAmount, out DateTime dPurchaseDate,
                        out decimal dSpotRateForeign, out decimal dSpotRateBase, out decimal dForwardRateBase, out decimal dForwardRateForeign, out DateTime dFromDate)
        {
            ojForex.View(ID, out nHomeCurrencyID, out sCurrency1, out nForeignCurrencyID, out sCurrency2, out dAmount, out dPurchaseDate,
                            out dSpotRateForeign, out dSpotRateBase, out dForwardRateBase, out dForwardRateForeign, out dFromDate);
        }

        public void Edit(int ID, int? nHomeCurrencyID, int? nForeignCurrencyID, decimal? dAmount, DateTime dPurchaseDate, decimal? dSpotRateForeign,
                        decimal? dSpotRateBase, decimal? dForwardRateBase, decimal? dForwardRateForeign, DateTime dFromDate)
        {
            // Edit keeps the same mixed spot and forward order as Add, so the same care applies
            // here.
            ojForex.Edit(ID, nHomeCurrencyID, nForeignCurrencyID, dAmount, dPurchaseDate, dSpotRateForeign, dSpotRateBase, dForwardRateBase,
                        dForwardRateForeign, dFromDate);
        }

        public void  Delete(int ID)
        {
 	        ojForex.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
