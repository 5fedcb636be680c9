/*
 * Keeps equipment records in the Equipment table, storing the type as EquipmentTypeID and showing
 * its name from EquipmentType. The FROM constant holds the join, so View and Retrieve read the
 * same pair of tables under the aliases t and e. Add and Edit write the nine stored columns in
 * constructor order, while View also returns the joined type name.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Equipment; the type name comes from EquipmentType and the balance sheet counts the fair value.
    /// </summary>
    public class TableEquipment : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM Equipment t LEFT JOIN EquipmentType e ON e.ID = t.EquipmentTypeID";

        //--------------CONSTRUCTOR-------------
        public TableEquipment(Universe uni)
            : base(uni, "Equipment", "EquipmentTypeID", "Colour", "PurchasePrice", "PurchaseDate", "ConditionBuy", "ConditionNow", "FairValue",
                   "BookValue", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int? nEquipmentTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            Insert(nEquipmentTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dFairValue, dBookValue, dFromDate);
        }

        /// <summary>
        /// The out list has one more entry than Add takes, sEquipmentType, which is read from the
        /// joined table rather than stored here.
        /// </summary>
        public void View(int ID, out int nEquipmentTypeID, out string sEquipmentType, out string sColour, out decimal dPurchasePrice, out DateTime dPurchaseDate,
                        out string sConditionBuy, out string sConditionNow, out decimal dFairValue, out decimal dBookValue, out DateTime dFromDate)
        {
            // The LEFT JOIN keeps equipment whose EquipmentTypeID has no match in EquipmentType,
            // and for such a row e.Name at r[1] comes back as a database null. t.ID is qualified
            // because EquipmentType also has an ID column.
            object[] r = Read("SELECT t.EquipmentTypeID, e.Name, t.Colour, t.PurchasePrice, t.PurchaseDate, t.ConditionBuy, t.ConditionNow, t.FairValue,"
                              + " t.BookValue, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            nEquipmentTypeID = Int(r[0]); sEquipmentType = Str(r[1]); sColour = Str(r[2]); dPurchasePrice = Dec(r[3]); dPurchaseDate = Date(r[4]);
            sConditionBuy = Str(r[5]); sConditionNow = Str(r[6]); dFairValue = Dec(r[7]); dBookValue = Dec(r[8]); dFromDate = Date(r[9]);
        }

        public void Edit(int ID, int? nEquipmentTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            Update(ID, nEquipmentTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dFairValue, dBookValue, dFromDate);
        }

        public DataTable Retrieve()
        {
            // The Type column shows e.Name, not the stored ID.
            return Fill("SELECT t.ID, e.Name, t.Colour, t.PurchaseDate, t.FairValue, t.BookValue" + FROM + " ORDER BY t.ID",
                        "Type", "Colour", "Purchase Date", "Fair Value", "Book Value");
        }

        public decimal? getTotal()
        {
            // Adds FairValue only, not BookValue or PurchasePrice, so an item bought for 900 and
            // valued at 400 adds 400.
            return Sum("FairValue");
        }
        #endregion GENERIC FUNCTIONS
    }
}
