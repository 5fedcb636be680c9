/*
 * Forwards equipment records to a TableEquipment built from the constructor's Universe, one call
 * per operation, keeping the argument order. Add and Edit take two non-nullable dates,
 * dPurchaseDate and dFromDate, so callers must supply both. The type is passed as a nullable ID,
 * and View returns it as a non-nullable int together with a name string.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelEquipment
    {
                //--------------FIELDS----------------
        public TableEquipment ojEquipment;

        //--------------CONSTRUCTOR-------------
        public ModelEquipment(Universe uni)
        {
            // The table is created once, here, and every later call on this model goes through
            // that same instance.
            ojEquipment = new TableEquipment(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int? nEquipmentTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            // dPurchasePrice, dFairValue and dBookValue are all decimal?, and the two condition
            // strings sit side by side. A swap within either group compiles, so the order must
            // match the table's.
            ojEquipment.Add(nEquipmentTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dFairValue, dBookValue,
                            dFromDate);
        }

        /// <summary>
        /// View returns sEquipmentType right after nEquipmentTypeID. Add and Edit take only the ID,
        /// so the name comes from the table's read.
        /// </summary>
        public void View(int ID, out int nEquipmentTypeID, out string sEquipmentType, out string sColour, out decimal dPurchasePrice, out DateTime dPurchaseDate, out string sConditionBuy,
                        out string sConditionNow, out decimal dFairValue, out decimal dBookValue, out DateTime dFromDate)
        {
            ojEquipment.View(ID, out nEquipmentTypeID, out sEquipmentType, out sColour, out dPurchasePrice, out dPurchaseDate, out sConditionBuy,
                                out sConditionNow, out dFairValue, out dBookValue, out dFromDate);
        }

        public void Edit(int ID, int? nEquipmentTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            ojEquipment.Edit(ID, nEquipmentTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dFairValue, dBookValue,
                            dFromDate);
        }

        public void Delete(int ID)
        {
            ojEquipment.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
