/*
 * Passes add, view, edit and delete calls for vehicle records unchanged to a TableVehicles built
 * from the shared Universe. Price, manufacturer ID and valuation figures go in as nullable types
 * and come back from View as non-nullable ones. View also returns a manufacturer name string that
 * Add and Edit never take.
 */
using System;
using RKLib.Model;

namespace FinTest
{
    public class ModelVehicles
    {
        // reference to the Vehicles database objects
        public TableVehicles ojVehicles;

        // Constructor
        public ModelVehicles(Universe uni)
        {
            ojVehicles = new TableVehicles(uni);
        }

        /// <summary>
        /// Mileage and manufacture year are strings rather than numbers and go to the table as
        /// given.
        /// </summary>
        public void Add(string sRegistrationNr, string sModel, string sManYear, string sFuelType, string sCurrentMileage, decimal? dVehiclePrice, int? nManufacturerID, decimal? dBookValue, decimal? dSaleValue, decimal? dPurchasePrice, DateTime dFromDate)
        { ojVehicles.Add(sRegistrationNr, sModel, sManYear, sFuelType, sCurrentMileage, dVehiclePrice, nManufacturerID, dBookValue, dSaleValue, dPurchasePrice, dFromDate); }

        public void View(int ID, out string sRegistrationNr, out string sModel, out string sManYear, out string sFuelType, out string sCurrentMileage, out decimal dVehiclePrice, out int nManufacturerID, out string sManufacturer, out decimal dBookValue, out decimal dSaleValue, out decimal dPurchasePrice, out DateTime dFromDate)
        { ojVehicles.View(ID, out sRegistrationNr, out sModel, out sManYear, out sFuelType, out sCurrentMileage, out dVehiclePrice, out nManufacturerID, out sManufacturer, out dBookValue, out dSaleValue, out dPurchasePrice, out dFromDate); }

        /// <summary>
        /// Same arguments as Add in the same order, after the ID of the record to change.
        /// </summary>
        public void Edit(int ID, string sRegistrationNr, string sModel, string sManYear, string sFuelType, string sCurrentMileage, decimal? dVehiclePrice, int? nManufacturerID, decimal? dBookValue, decimal? dSaleValue, decimal? dPurchasePrice, DateTime dFromDate)
        { ojVehicles.Edit(ID, sRegistrationNr, sModel, sManYear, sFuelType, sCurrentMileage, dVehiclePrice, nManufacturerID, dBookValue, dSaleValue, dPurchasePrice, dFromDate); }

        public void Delete(int ID)
        { ojVehicles.Delete(ID); }
    }
}
