/*
 * Keeps foreign currency holdings in the Forex table, storing two currency IDs and showing both
 * names from the Currency table. Currency is joined twice, as h for the home side and f for the
 * foreign side, so each name needs its own alias. Add and Edit pass nine stored columns in
 * constructor order. View returns them with both joined names, and getTotal sums Amount.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Foreign exchange holdings; both currency names come from Currency.
    /// </summary>
    public class TableForex : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM Forex t LEFT JOIN Currency h ON h.ID = t.HomeCurrencyID LEFT JOIN Currency f ON f.ID = t.ForeignCurrencyID";

        //--------------CONSTRUCTOR-------------
        public TableForex(Universe uni)
            : base(uni, "Forex", "HomeCurrencyID", "ForeignCurrencyID", "Amount", "PurchaseDate", "SpotRateForeign", "SpotRateBase",
                   "ForwardRateBase", "ForwardRateForeign", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int? nHomeCurrencyID, int? nForeignCurrencyID, decimal? dAmount, DateTime dPurchaseDate, decimal? dSpotRateForeign,
                        decimal? dSpotRateBase, decimal? dForwardRateBase, decimal? dForwardRateForeign, DateTime dFromDate)
        {
            // nHomeCurrencyID comes before nForeignCurrencyID; both are int?, so swapping them
            // compiles without any error.
            Insert(nHomeCurrencyID, nForeignCurrencyID, dAmount, dPurchaseDate, dSpotRateForeign, dSpotRateBase, dForwardRateBase, dForwardRateForeign, dFromDate);
        }

        public void View(int ID, out int nHomeCurrencyID, out string sCurrency1, out int nForeignCurrencyID, out string sCurrency2, out decimal dAmount,
                        out DateTime dPurchaseDate, out decimal dSpotRateForeign, out decimal dSpotRateBase, out decimal dForwardRateBase,
                        out decimal dForwardRateForeign, out DateTime dFromDate)
        {
            // Both joins are LEFT, so a holding with an unmatched currency ID is still returned,
            // with a null name in r[1] or r[3].
            object[] r = Read("SELECT t.HomeCurrencyID, h.Name, t.ForeignCurrencyID, f.Name, t.Amount, t.PurchaseDate, t.SpotRateForeign, t.SpotRateBase,"
                              + " t.ForwardRateBase, t.ForwardRateForeign, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            // IDs and names alternate: r[0] and r[1] are the home ID and name, and r[2] and r[3]
            // are the foreign ones.
            nHomeCurrencyID = Int(r[0]); sCurrency1 = Str(r[1]); nForeignCurrencyID = Int(r[2]); sCurrency2 = Str(r[3]); dAmount = Dec(r[4]);
            dPurchaseDate = Date(r[5]); dSpotRateForeign = Dec(r[6]); dSpotRateBase = Dec(r[7]); dForwardRateBase = Dec(r[8]);
            dForwardRateForeign = Dec(r[9]); dFromDate = Date(r[10]);
        }

        public void Edit(int ID, int? nHomeCurrencyID, int? nForeignCurrencyID, decimal? dAmount, DateTime dPurchaseDate, decimal? dSpotRateForeign,
                        decimal? dSpotRateBase, decimal? dForwardRateBase, decimal? dForwardRateForeign, DateTime dFromDate)
        {
            Update(ID, nHomeCurrencyID, nForeignCurrencyID, dAmount, dPurchaseDate, dSpotRateForeign, dSpotRateBase, dForwardRateBase, dForwardRateForeign, dFromDate);
        }

        public DataTable Retrieve()
        {
            // h.Name and f.Name are both selected as Name; the label list gives them distinct
            // headings in order.
            return Fill("SELECT t.ID, h.Name, f.Name, t.Amount, t.SpotRateForeign, t.PurchaseDate" + FROM + " ORDER BY t.ID",
                        "Home Currency", "Foreign Currency", "Amount", "Spot Rate Foreign", "Purchase Date");
        }

        public decimal? getTotal()
        {
            // Adds the raw Amount of every row without applying any rate, so 100 in one currency
            // and 100 in another give 200.
            return Sum("Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
