/*
 * Keeps bond holdings in the Debentures table by handing SQL text and values to the TableBase
 * helpers. The constructor names the table and its editable columns. Add and Edit send their
 * values in that same column order, and View reads one row back by ID. Retrieve builds the list
 * shown to the user, and getTotal adds up the value of every holding.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Debentures (bonds); the balance sheet counts fair value times number of units.
    /// </summary>
    public class TableDebentures : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableDebentures(Universe uni)
            : base(uni, "Debentures", "Yield", "Company", "Name", "StockExchange", "FairValue", "PurchasePrice", "NrOfUnits", "SaleValue", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(decimal? dYield, string sCompany, string sName, string sExchange, decimal? dFairValue,
                        decimal? dPurchasePrice, decimal? dNrOfUnits, decimal? dSaleValue, DateTime dFromDate)
        {
            Insert(dYield, sCompany, sName, sExchange, dFairValue, dPurchasePrice, dNrOfUnits, dSaleValue, dFromDate);
        }

        public void View(int ID, out decimal dYield, out string sCompany, out string sName, out string sExchange, out decimal dFairValue,
                        out decimal dPurchasePrice, out decimal dNrOfUnits, out decimal dSaleValue, out DateTime dFromDate)
        {
            // The indexes of r follow the SELECT list, so r[0] is Yield and r[8] is FromDate;
            // reordering the query means renumbering the conversions below.
            object[] r = Read("SELECT Yield, Company, Name, StockExchange, FairValue, PurchasePrice, NrOfUnits, SaleValue, FromDate FROM Debentures WHERE ID = @ID", ID);
            dYield = Dec(r[0]); sCompany = Str(r[1]); sName = Str(r[2]); sExchange = Str(r[3]); dFairValue = Dec(r[4]);
            dPurchasePrice = Dec(r[5]); dNrOfUnits = Dec(r[6]); dSaleValue = Dec(r[7]); dFromDate = Date(r[8]);
        }

        public void Edit(int ID, decimal? dYield, string sCompany, string sName, string sExchange, decimal? dFairValue,
                        decimal? dPurchasePrice, decimal? dNrOfUnits, decimal? dSaleValue, DateTime dFromDate)
        {
            Update(ID, dYield, sCompany, sName, sExchange, dFairValue, dPurchasePrice, dNrOfUnits, dSaleValue, dFromDate);
        }

        public DataTable Retrieve()
        {
            // ID is selected first but gets no label, so the six labels line up with the six
            // columns after it.
            return Fill("SELECT ID, Company, Name, Yield, FairValue, NrOfUnits, FromDate FROM Debentures ORDER BY ID",
                        "Company", "Name", "Yield", "Fair Value", "Nr Of Units", "From Date");
        }

        public decimal? getTotal()
        {
            // Each row adds its units times its fair value, so 3 units at 120 count as 360.
            return Sum("FairValue * NrOfUnits");
        }
        #endregion GENERIC FUNCTIONS
    }
}
