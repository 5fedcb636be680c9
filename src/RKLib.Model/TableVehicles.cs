/*
 * Wraps the Vehicles table in typed calls on TableBase, joining Manufacturer so that reads show
 * the maker's name next to ManufacturerID. Add and Edit pass eleven values in the constructor's
 * column order. View and Retrieve share the FROM clause with its LEFT JOIN, and getTotal passes
 * BookValue to Sum.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Vehicles; the manufacturer name comes from Manufacturer and the balance sheet counts the book value.
    /// </summary>
    public class TableVehicles : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM Vehicles t LEFT JOIN Manufacturer m ON m.ID = t.ManufacturerID";

        //--------------CONSTRUCTOR-------------
        public TableVehicles(Universe uni)
            : base(uni, "Vehicles", "RegistrationNr", "Model", "ManYear", "FuelType", "CurrentMileage", "VehiclePrice", "ManufacturerID",
                   "BookValue", "SaleValue", "PurchasePrice", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sRegistrationNr, string sModel, string sManYear, string sFuelType, string sCurrentMileage, decimal? dVehiclePrice,
                        int? nManufacturerID, decimal? dBookValue, decimal? dSaleValue, decimal? dPurchasePrice, DateTime dFromDate)
        {
            // ManYear and CurrentMileage go in as strings, so nothing here checks that they are
            // numbers; the maker is stored only as its ID.
            Insert(sRegistrationNr, sModel, sManYear, sFuelType, sCurrentMileage, dVehiclePrice, nManufacturerID, dBookValue, dSaleValue, dPurchasePrice, dFromDate);
        }

        public void View(int ID, out string sRegistrationNr, out string sModel, out string sManYear, out string sFuelType, out string sCurrentMileage,
                        out decimal dVehiclePrice, out int nManufacturerID, out string sManufacturer, out decimal dBookValue, out decimal dSaleValue,
                        out decimal dPurchasePrice, out DateTime dFromDate)
        {
            // Because of the LEFT JOIN, a vehicle with no ManufacturerID or an unknown one is
            // still found, with m.Name NULL.
            object[] r = Read("SELECT t.RegistrationNr, t.Model, t.ManYear, t.FuelType, t.CurrentMileage, t.VehiclePrice, t.ManufacturerID, m.Name,"
                              + " t.BookValue, t.SaleValue, t.PurchasePrice, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            // The joined name sits at r[7], right after ManufacturerID, which pushes BookValue to
            // r[8] although it is at index 7 in the constructor list.
            sRegistrationNr = Str(r[0]); sModel = Str(r[1]); sManYear = Str(r[2]); sFuelType = Str(r[3]); sCurrentMileage = Str(r[4]);
            dVehiclePrice = Dec(r[5]); nManufacturerID = Int(r[6]); sManufacturer = Str(r[7]); dBookValue = Dec(r[8]); dSaleValue = Dec(r[9]);
            dPurchasePrice = Dec(r[10]); dFromDate = Date(r[11]);
        }

        public void Edit(int ID, string sRegistrationNr, string sModel, string sManYear, string sFuelType, string sCurrentMileage, decimal? dVehiclePrice,
                        int? nManufacturerID, decimal? dBookValue, decimal? dSaleValue, decimal? dPurchasePrice, DateTime dFromDate)
        {
            Update(ID, sRegistrationNr, sModel, sManYear, sFuelType, sCurrentMileage, dVehiclePrice, nManufacturerID, dBookValue, dSaleValue, dPurchasePrice, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Lists the maker's name before Model, though the table stores Model first; ID has no
            // caption, so the six captions follow the six other columns.
            return Fill("SELECT t.ID, t.RegistrationNr, m.Name, t.Model, t.ManYear, t.BookValue, t.FromDate" + FROM + " ORDER BY t.ID",
                        "Registration Nr", "Manufacturer", "Model", "Man Year", "Book Value", "From Date");
        }

        public decimal? getTotal()
        {
            // Counts BookValue only, not VehiclePrice, SaleValue or PurchasePrice.
            return Sum("BookValue");
        }
        #endregion GENERIC FUNCTIONS
    }
}
