/*
 * Wraps the Transport table in typed calls on TableBase, joining TransportType so that reads show
 * the type's name beside its ID. Add and Edit pass the ten data columns in the order the
 * constructor lists them. View and Retrieve share the FROM clause with its LEFT JOIN, and getTotal
 * passes a single column to Sum.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Transport; the type name comes from TransportType and the balance sheet counts the fair value.
    /// </summary>
    public class TableTransport : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM Transport t LEFT JOIN TransportType e ON e.ID = t.TransportTypeID";

        //--------------CONSTRUCTOR-------------
        public TableTransport(Universe uni)
            : base(uni, "Transport", "TransportTypeID", "Colour", "PurchasePrice", "PurchaseDate", "ConditionBuy", "ConditionNow", "MaxSpeed",
                   "FairValue", "BookValue", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(int? nTransportTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dMaxSpeed, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            // Values go in the constructor's column order; only the type ID is stored, never its
            // name.
            Insert(nTransportTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dMaxSpeed, dFairValue, dBookValue, dFromDate);
        }

        public void View(int ID, out int nTransportTypeID, out string sTransportType, out string sColour, out decimal dPurchasePrice, out DateTime dPurchaseDate,
                        out string sConditionBuy, out string sConditionNow, out decimal dMaxSpeed, out decimal dFairValue, out decimal dBookValue, out DateTime dFromDate)
        {
            // The LEFT JOIN keeps a row whose TransportTypeID is null or matches no TransportType
            // row; e.Name then comes back NULL, so sTransportType depends on what Str makes of it.
            object[] r = Read("SELECT t.TransportTypeID, e.Name, t.Colour, t.PurchasePrice, t.PurchaseDate, t.ConditionBuy, t.ConditionNow, t.MaxSpeed,"
                              + " t.FairValue, t.BookValue, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            // Indexes follow the SELECT list: r[1] is the joined type name, which Add and Edit
            // never write.
            nTransportTypeID = Int(r[0]); sTransportType = Str(r[1]); sColour = Str(r[2]); dPurchasePrice = Dec(r[3]); dPurchaseDate = Date(r[4]);
            sConditionBuy = Str(r[5]); sConditionNow = Str(r[6]); dMaxSpeed = Dec(r[7]); dFairValue = Dec(r[8]); dBookValue = Dec(r[9]); dFromDate = Date(r[10]);
        }

        public void Edit(int ID, int? nTransportTypeID, string sColour, decimal? dPurchasePrice, DateTime dPurchaseDate, string sConditionBuy,
                        string sConditionNow, decimal? dMaxSpeed, decimal? dFairValue, decimal? dBookValue, DateTime dFromDate)
        {
            Update(ID, nTransportTypeID, sColour, dPurchasePrice, dPurchaseDate, sConditionBuy, sConditionNow, dMaxSpeed, dFairValue, dBookValue, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Shows the type name rather than TransportTypeID; ID has no caption, which leaves
            // five captions for the five columns after it.
            return Fill("SELECT t.ID, e.Name, t.Colour, t.PurchaseDate, t.FairValue, t.BookValue" + FROM + " ORDER BY t.ID",
                        "Type", "Colour", "Purchase Date", "Fair Value", "Book Value");
        }

        public decimal? getTotal()
        {
            // Adds up FairValue alone, not PurchasePrice or BookValue.
            return Sum("FairValue");
        }
        #endregion GENERIC FUNCTIONS
    }
}
