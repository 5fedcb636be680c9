/*
 * Forwards add, view, edit and delete calls for vehicle finance records to a TableVehicleFinance
 * created from the shared Universe, leaving every argument unchanged. View returns the account
 * type and finance type IDs together with the strings sType and sFinance, which Add and Edit do
 * not accept, so those strings can only come from the table object.
 */
using System;
using RKLib.Model;

namespace FinTest
{
    public class ModelVehicleFinance
    {
        // reference to the Vehicle Finance database objects
        public TableVehicleFinance ojVehicleFinance;

        // Constructor
        public ModelVehicleFinance(Universe uni)
        {
            ojVehicleFinance = new TableVehicleFinance(uni);
        }

        public void Add(string sBank, string sAccountNumber, string sVehicle, string sBranch, int? nAccountTypeID, int? nFinanceTypeID, decimal? dAmount, DateTime dFromDate)
        { ojVehicleFinance.Add(sBank, sAccountNumber, sVehicle, sBranch, nAccountTypeID, nFinanceTypeID, dAmount, dFromDate); }

        public void View(int ID, out string sBank, out string sAccountNumber, out string sVehicle, out string sBranch, out int nAccountTypeID, out string sType, out int nFinanceTypeID, out string sFinance, out decimal dAmount, out DateTime dFromDate)
        { ojVehicleFinance.View(ID, out sBank, out sAccountNumber, out sVehicle, out sBranch, out nAccountTypeID, out sType, out nFinanceTypeID, out sFinance, out dAmount, out dFromDate); }

        /// <summary>
        /// Same parameter order as Add, with the record ID first.
        /// </summary>
        public void Edit(int ID, string sBank, string sAccountNumber, string sVehicle, string sBranch, int? nAccountTypeID, int? nFinanceTypeID, decimal? dAmount, DateTime dFromDate)
        { ojVehicleFinance.Edit(ID, sBank, sAccountNumber, sVehicle, sBranch, nAccountTypeID, nFinanceTypeID, dAmount, dFromDate); }

        public void Delete(int ID)
        { ojVehicleFinance.Delete(ID); }
    }
}
