/*
 * Keeps derivative positions in the Derivatives table, with fifteen columns covering name, prices,
 * market quotes and dates. The constructor lists the columns once, and Add and Edit pass their
 * fifteen values in that exact order. View reads them back by ID into matching out parameters.
 * Retrieve shows only type, name, fair value, units and date, and getTotal adds fair value times
 * units for each row.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Derivatives; the type is free text (DerivativeType), open and close are OpenPrice and ClosePrice,
    /// and the balance sheet counts fair value times number of units.
    /// </summary>
    public class TableDerivatives : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableDerivatives(Universe uni)
            : base(uni, "Derivatives", "DerivativeType", "StockExchange", "DerivativeName", "OpenPrice", "ClosePrice", "FairValue", "NrOfUnits",
                   "Bid", "Ask", "High", "Low", "Volume", "PurchasePrice", "SaleValue", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sType, string sExchange, string sDerivativeName, decimal? dOpen, decimal? dClose, decimal? dFairValue,
                        decimal? dNrOfUnits, decimal? dBid, decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dSaleValue, DateTime dFromDate)
        {
            // Fifteen values go in the constructor's column order; with this many decimal?
            // arguments side by side, a swapped pair such as dBid and dAsk would still compile.
            Insert(sType, sExchange, sDerivativeName, dOpen, dClose, dFairValue, dNrOfUnits, dBid, dAsk, dHigh, dLow, dVolume, dPurchasePrice,
                   dSaleValue, dFromDate);
        }

        public void View(int ID, out string sType, out string sExchange, out string sDerivativeName, out decimal dOpen, out decimal dClose,
                        out decimal dFairValue, out decimal dNrOfUnits, out decimal dBid, out decimal dAsk, out decimal dHigh, out decimal dLow,
                        out decimal dVolume, out decimal dPurchasePrice, out decimal dSaleValue, out DateTime dFromDate)
        {
            // The SELECT is split over two strings; the leading space before Volume keeps the
            // joined text valid.
            object[] r = Read("SELECT DerivativeType, StockExchange, DerivativeName, OpenPrice, ClosePrice, FairValue, NrOfUnits, Bid, Ask, High, Low,"
                              + " Volume, PurchasePrice, SaleValue, FromDate FROM Derivatives WHERE ID = @ID", ID);
            // r[3] through r[13] are all decimals, so their order is checked only by matching each
            // index to the SELECT list; r[14] is FromDate.
            sType = Str(r[0]); sExchange = Str(r[1]); sDerivativeName = Str(r[2]); dOpen = Dec(r[3]); dClose = Dec(r[4]); dFairValue = Dec(r[5]);
            dNrOfUnits = Dec(r[6]); dBid = Dec(r[7]); dAsk = Dec(r[8]); dHigh = Dec(r[9]); dLow = Dec(r[10]); dVolume = Dec(r[11]);
            dPurchasePrice = Dec(r[12]); dSaleValue = Dec(r[13]); dFromDate = Date(r[14]);
        }

        public void Edit(int ID, string sType, string sExchange, string sDerivativeName, decimal? dOpen, decimal? dClose, decimal? dFairValue,
                        decimal? dNrOfUnits, decimal? dBid, decimal? dAsk, decimal? dHigh, decimal? dLow, decimal? dVolume, decimal? dPurchasePrice,
                        decimal? dSaleValue, DateTime dFromDate)
        {
            Update(ID, sType, sExchange, sDerivativeName, dOpen, dClose, dFairValue, dNrOfUnits, dBid, dAsk, dHigh, dLow, dVolume, dPurchasePrice,
                   dSaleValue, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Five labels for the five columns after ID.
            return Fill("SELECT ID, DerivativeType, DerivativeName, FairValue, NrOfUnits, FromDate FROM Derivatives ORDER BY ID",
                        "Type", "Derivative Name", "Fair Value", "Nr Of Units", "From Date");
        }

        public decimal? getTotal()
        {
            // Each row adds units times fair value, so 10 units at 2.5 add 25.
            return Sum("FairValue * NrOfUnits");
        }
        #endregion GENERIC FUNCTIONS
    }
}
