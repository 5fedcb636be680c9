/*
 * Wraps the Shares table in typed calls on TableBase: the constructor gives the base the table
 * name and fourteen column names, Add and Edit pass values in that column order, View and Retrieve
 * run their own SELECT statements, and getTotal passes an SQL expression to Sum. A renamed column
 * must be changed in the constructor list and in both queries.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Shares; open and close are stored as OpenPrice and ClosePrice (reserved words), and the balance
    /// sheet counts fair value times number of shares.
    /// </summary>
    public class TableShares : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableShares(Universe uni)
            : base(uni, "Shares", "ShareName", "OpenPrice", "ClosePrice", "ShareExchange", "FairValue", "Bid", "Ask", "High", "Low", "Volume",
                   "PurchasePrice", "NrOfShares", "SaleValue", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sShareName, decimal? dOpen, decimal? dClose, decimal? dExchange, decimal? dFairValue, decimal? dBid,
                        decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dNrOfShares, decimal? dSaleValue, DateTime dFromDate)
        {
            // Arguments follow the constructor's column list one for one, so a column added there
            // needs a parameter at the same position here and in Edit.
            Insert(sShareName, dOpen, dClose, dExchange, dFairValue, dBid, dAsk, dHigh, dLow, dVolume, dPurchasePrice, dNrOfShares, dSaleValue, dFromDate);
        }

        public void View(int ID, out string sShareName, out decimal dOpen, out decimal dClose, out decimal dExchange, out decimal dFairValue,
                        out decimal dBid, out decimal dAsk, out decimal dHigh, out decimal dLow, out decimal dVolume, out decimal dPurchasePrice,
                        out decimal dNrOfShares, out decimal dSaleValue, out DateTime dFromDate)
        {
            // ID is bound as the @ID parameter, and the SELECT order fixes the indexes used below,
            // so r[13] is FromDate.
            object[] r = Read("SELECT ShareName, OpenPrice, ClosePrice, ShareExchange, FairValue, Bid, Ask, High, Low, Volume, PurchasePrice,"
                              + " NrOfShares, SaleValue, FromDate FROM Shares WHERE ID = @ID", ID);
            // The out values are plain decimals although Add and Edit accept nulls, so a NULL
            // column reaches callers as whatever Dec returns for it.
            sShareName = Str(r[0]); dOpen = Dec(r[1]); dClose = Dec(r[2]); dExchange = Dec(r[3]); dFairValue = Dec(r[4]); dBid = Dec(r[5]);
            dAsk = Dec(r[6]); dHigh = Dec(r[7]); dLow = Dec(r[8]); dVolume = Dec(r[9]); dPurchasePrice = Dec(r[10]);
            dNrOfShares = Dec(r[11]); dSaleValue = Dec(r[12]); dFromDate = Date(r[13]);
        }

        public void Edit(int ID, string sShareName, decimal? dOpen, decimal? dClose, decimal? dExchange, decimal? dFairValue, decimal? dBid,
                        decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dNrOfShares, decimal? dSaleValue, DateTime dFromDate)
        {
            Update(ID, sShareName, dOpen, dClose, dExchange, dFairValue, dBid, dAsk, dHigh, dLow, dVolume, dPurchasePrice, dNrOfShares, dSaleValue, dFromDate);
        }

        public DataTable Retrieve()
        {
            // ID is selected first but has no caption: there are six columns and five captions,
            // matched in order to the columns after ID.
            return Fill("SELECT ID, ShareName, FairValue, NrOfShares, PurchasePrice, FromDate FROM Shares ORDER BY ID",
                        "Share Name", "Fair Value", "Nr Of Shares", "Purchase Price", "From Date");
        }

        public decimal? getTotal()
        {
            // The product is formed per row, so 10 shares at 2.50 and 4 at 5.00 contribute 25 and
            // 20, not a product of two column totals.
            return Sum("FairValue * NrOfShares");
        }
        #endregion GENERIC FUNCTIONS
    }
}
