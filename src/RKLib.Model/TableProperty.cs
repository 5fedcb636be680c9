/*
 * Keeps land and house records in the Property table through the TableBase helpers. Add and Edit
 * pass eight values in the order of the column names given to the base constructor. View reads one
 * row by ID into out parameters, Retrieve lists a subset for display, and getTotal sums FairValue.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Property (land and houses); the balance sheet counts the fair value.
    /// </summary>
    public class TableProperty : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableProperty(Universe uni)
            : base(uni, "Property", "Address", "RegistrationNr", "PlotSize", "HouseSize", "PurchasePrice", "FairValue", "SaleValue", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sAddress, string sRegistrationNr, string sPlotSize, string sHouseSize, decimal? dPurchasePrice,
                        decimal? dFairValue, decimal? dSaleValue, DateTime dFromDate)
        {
            // PlotSize and HouseSize take text, not numbers, so neither is part of any sum here.
            Insert(sAddress, sRegistrationNr, sPlotSize, sHouseSize, dPurchasePrice, dFairValue, dSaleValue, dFromDate);
        }

        public void View(int ID, out string sAddress, out string sRegistrationNr, out string sPlotSize, out string sHouseSize, out decimal dPurchasePrice,
                        out decimal dFairValue, out decimal dSaleValue, out DateTime dFromDate)
        {
            // r follows the SELECT list: four text fields first, then the three amounts, then
            // FromDate at r[7].
            object[] r = Read("SELECT Address, RegistrationNr, PlotSize, HouseSize, PurchasePrice, FairValue, SaleValue, FromDate FROM Property WHERE ID = @ID", ID);
            sAddress = Str(r[0]); sRegistrationNr = Str(r[1]); sPlotSize = Str(r[2]); sHouseSize = Str(r[3]);
            dPurchasePrice = Dec(r[4]); dFairValue = Dec(r[5]); dSaleValue = Dec(r[6]); dFromDate = Date(r[7]);
        }

        public void Edit(int ID, string sAddress, string sRegistrationNr, string sPlotSize, string sHouseSize, decimal? dPurchasePrice,
                        decimal? dFairValue, decimal? dSaleValue, DateTime dFromDate)
        {
            Update(ID, sAddress, sRegistrationNr, sPlotSize, sHouseSize, dPurchasePrice, dFairValue, dSaleValue, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Five labels for the columns after ID; PlotSize, HouseSize and SaleValue are not
            // shown.
            return Fill("SELECT ID, Address, RegistrationNr, PurchasePrice, FairValue, FromDate FROM Property ORDER BY ID",
                        "Address", "Registration Nr", "Purchase Price", "Fair Value", "From Date");
        }

        public decimal? getTotal()
        {
            // Counts FairValue, not PurchasePrice, so a house bought for 800000 and valued at
            // 1000000 adds 1000000.
            return Sum("FairValue");
        }
        #endregion GENERIC FUNCTIONS
    }
}
