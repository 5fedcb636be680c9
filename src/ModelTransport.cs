/*
 * Forwards vehicle records to a TableTransport built from the constructor's Universe, one call per
 * operation with the arguments in the same order. Its signatures match ModelEquipment's except for
 * one extra value, dMaxSpeed. Writes take nullable IDs and decimals plus two required dates, and
 * View returns them non-nullable.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelTransport
    {
       //--------------FIELDS----------------
        public TableTransport ojTransport;

        //--------------CONSTRUCTOR-------------
        public ModelTransport(Universe uni)
        {
            ojTransport = new TableTransport(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int? nTransportTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dMaxSpeed, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            // dMaxSpeed sits between sConditionNow and dFairValue. Code copied from
            // ModelEquipment's call must insert it there, or every later decimal shifts one place.
            ojTransport.Add(nTransportTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dMaxSpeed,
                            dFairValue, dBookValue, dFromDate);
        }

        /// <summary>
        /// View returns sTransportType right after nTransportTypeID. Add and Edit accept only the
        /// ID.
        /// </summary>
        public void View(int ID, out int nTransportTypeID, out string sTransportType, out string sColour, out decimal dPurchasePrice, out DateTime dPurchaseDate, out string sConditionBuy,
                        out string sConditionNow, out decimal dMaxSpeed, out decimal dFairValue, out decimal dBookValue, out DateTime dFromDate)
        {
            ojTransport.View(ID, out nTransportTypeID, out sTransportType, out sColour, out dPurchasePrice, out dPurchaseDate, out sConditionBuy,
                            out sConditionNow, out dMaxSpeed, out dFairValue, out dBookValue, out dFromDate);
        }

        public void Edit(int ID, int? nTransportTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dMaxSpeed, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            ojTransport.Edit(ID, nTransportTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dMaxSpeed, dFairValue,
                            dBookValue, dFromDate);
        }

        public void Delete(int ID)
        {
            ojTransport.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
