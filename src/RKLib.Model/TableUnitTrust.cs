/*
 * Wraps the UnitTrust table in typed calls on TableBase, joining FundCategory so that reads carry
 * the category name next to its ID. Add and Edit pass fifteen values in the order of the
 * constructor's column list. View unpacks sixteen columns, including the joined name, and Retrieve
 * returns a grid of selected columns. getTotal passes Amount to Sum.
 */
using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Unit trusts; the category name comes from FundCategory.
    /// </summary>
    public class TableUnitTrust : TableBase
    {
        //--------------FIELDS----------------
        const string FROM = " FROM UnitTrust t LEFT JOIN FundCategory c ON c.ID = t.FundCategoryID";

        //--------------CONSTRUCTOR-------------
        public TableUnitTrust(Universe uni)
            : base(uni, "UnitTrust", "FundCompany", "FundName", "Month3", "Month6", "Month9", "Year1", "Amount", "FundCategoryID", "FundDescription",
                   "LaunchDate", "FundManager", "FundSize", "Benchmark", "RiskProfile", "FromDate")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sFundCompany, string sFundName, decimal? dMonth3, decimal? dMonth6, decimal? dMonth9, decimal? dYear1, decimal? dAmount,
                        int? nFundCategoryID, string sFundDescription, DateTime dLaunchDate, string sFundManager, string sFundSize, string sBenchmark,
                        string sRiskProfile, DateTime dFromDate)
        {
            // The order must match the constructor's list: Month3 through Year1 sit between
            // FundName and Amount, and the category goes in as an ID.
            Insert(sFundCompany, sFundName, dMonth3, dMonth6, dMonth9, dYear1, dAmount, nFundCategoryID, sFundDescription, dLaunchDate, sFundManager,
                   sFundSize, sBenchmark, sRiskProfile, dFromDate);
        }

        public void View(int ID, out string sFundCompany, out string sFundName, out decimal dMonth3, out decimal dMonth6, out decimal dMonth9, out decimal dYear1,
                        out decimal dAmount, out int nFundCategoryID, out string sFundCategory, out string sFundDescription, out DateTime dLaunchDate,
                        out string sFundManager, out string sFundSize, out string sBenchmark, out string sRiskProfile, out DateTime dFromDate)
        {
            // The LEFT JOIN keeps funds with no category or an unmatched FundCategoryID; c.Name is
            // then NULL, while the ID is still read.
            object[] r = Read("SELECT t.FundCompany, t.FundName, t.Month3, t.Month6, t.Month9, t.Year1, t.Amount, t.FundCategoryID, c.Name, t.FundDescription,"
                              + " t.LaunchDate, t.FundManager, t.FundSize, t.Benchmark, t.RiskProfile, t.FromDate" + FROM + " WHERE t.ID = @ID", ID);
            // Each out value takes its SELECT position. The joined name is r[8], so every later
            // column sits one past its 0-based place in the constructor list: FundDescription is
            // at index 8 there and r[9] here.
            sFundCompany = Str(r[0]); sFundName = Str(r[1]); dMonth3 = Dec(r[2]); dMonth6 = Dec(r[3]); dMonth9 = Dec(r[4]); dYear1 = Dec(r[5]);
            dAmount = Dec(r[6]); nFundCategoryID = Int(r[7]); sFundCategory = Str(r[8]); sFundDescription = Str(r[9]); dLaunchDate = Date(r[10]);
            sFundManager = Str(r[11]); sFundSize = Str(r[12]); sBenchmark = Str(r[13]); sRiskProfile = Str(r[14]); dFromDate = Date(r[15]);
        }

        /// <summary>
        /// Takes the same fifteen values as Add, in the same order, plus the ID of the row to
        /// change.
        /// </summary>
        public void Edit(int ID, string sFundCompany, string sFundName, decimal? dMonth3, decimal? dMonth6, decimal? dMonth9, decimal? dYear1, decimal? dAmount,
                        int? nFundCategoryID, string sFundDescription, DateTime dLaunchDate, string sFundManager, string sFundSize, string sBenchmark,
                        string sRiskProfile, DateTime dFromDate)
        {
            Update(ID, sFundCompany, sFundName, dMonth3, dMonth6, dMonth9, dYear1, dAmount, nFundCategoryID, sFundDescription, dLaunchDate, sFundManager,
                   sFundSize, sBenchmark, sRiskProfile, dFromDate);
        }

        public DataTable Retrieve()
        {
            // Only Year1 of the four period figures is listed; ID is selected first without a
            // caption, so six captions cover the six columns after it.
            return Fill("SELECT t.ID, t.FundCompany, t.FundName, c.Name, t.Year1, t.Amount, t.FromDate" + FROM + " ORDER BY t.ID",
                        "Fund Company", "Fund Name", "Category", "Year 1", "Amount", "From Date");
        }

        public decimal? getTotal()
        {
            // Totals Amount only; the Month3 to Year1 figures do not enter it.
            return Sum("Amount");
        }
        #endregion GENERIC FUNCTIONS
    }
}
