/*
 * Keeps other investments in the Investment table, with the type stored as InvestmentTypeID and
 * its name taken from InvestmentType. The FROM constant supplies the LEFT JOIN used by View and
 * Retrieve. Add and Edit pass eleven stored columns in constructor order, and View returns them
 * plus the joined type name. getTotal sums CurrentValue rather than Principal.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Other investments; the type name comes from InvestmentType and the balance sheet counts the
    /// current value.
    /// </summary>
    public class TableInvestment : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM Investment t LEFT JOIN InvestmentType i ON i.ID = t.InvestmentTypeID";

        //--------------CONSTRUCTOR-------------
        public TableInvestment(Universe uni)
            : base(uni, "Investment", "Name", "InvestmentTypeID", "Principal", "CurrentValue", "ProjectedInterest", "Asset", "MaturityDate",
                   "Description", "Contact", "Reference", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sName, int? nInvestmentTypeID, decimal? dPrincipal, decimal? dCurrentValue, decimal? dProjectedInterest,
                        string sAsset, DateTime dMaturityDate, string sDescription, string sContact, string sReference, DateTime dFromDate)
        {
            // Eleven values go in the constructor's order; sName is the investment's own name, not
            // the type name, which lives in InvestmentType.
            Insert(sName, nInvestmentTypeID, dPrincipal, dCurrentValue, dProjectedInterest, sAsset, dMaturityDate, sDescription, sContact, sReference, dFromDate);
        }

        public void View(int ID, out string sName, out int nInvestmentTypeID, out string sType, out decimal dPrincipal, out decimal dCurrentValue,
                        out decimal dProjectedInterest, out string sAsset, out DateTime dMaturityDate, out string sDescription, out string sContact,
                        out string sReference, out DateTime dFromDate)
        {
            // t.Name and i.Name both appear in the query; the aliases keep r[0], the investment's
            // name, apart from r[2], the type's name.
            object[] r = Read("SELECT t.Name, t.InvestmentTypeID, i.Name, t.Principal, t.CurrentValue, t.ProjectedInterest, t.Asset, t.MaturityDate,"
                              + " t.Description, t.Contact, t.Reference, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            // r[1] is the stored type ID and r[2] its joined name, which is null when the ID has
            // no match.
            sName = Str(r[0]); nInvestmentTypeID = Int(r[1]); sType = Str(r[2]); dPrincipal = Dec(r[3]); dCurrentValue = Dec(r[4]);
            dProjectedInterest = Dec(r[5]); sAsset = Str(r[6]); dMaturityDate = Date(r[7]); sDescription = Str(r[8]); sContact = Str(r[9]);
            sReference = Str(r[10]); dFromDate = Date(r[11]);
        }

        public void Edit(int ID, string sName, int? nInvestmentTypeID, decimal? dPrincipal, decimal? dCurrentValue, decimal? dProjectedInterest,
                        string sAsset, DateTime dMaturityDate, string sDescription, string sContact, string sReference, DateTime dFromDate)
        {
            Update(ID, sName, nInvestmentTypeID, dPrincipal, dCurrentValue, dProjectedInterest, sAsset, dMaturityDate, sDescription, sContact, sReference, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Two Name columns are selected, and the labels Name and Type head them in that order.
            return Fill("SELECT t.ID, t.Name, i.Name, t.Principal, t.CurrentValue, t.MaturityDate" + FROM + " ORDER BY t.ID",
                        "Name", "Type", "Principal", "Current Value", "Maturity Date");
        }

        public decimal? getTotal()
        {
            // Counts CurrentValue, not Principal, so 1000 invested and now worth 1100 adds 1100.
            return Sum("CurrentValue");
        }
        #endregion GENERIC FUNCTIONS
    }
}
