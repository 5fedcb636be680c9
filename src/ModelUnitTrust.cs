/*
 * Wraps a TableUnitTrust built from the shared Universe and passes each add, view, edit and delete
 * call straight to it, with no checks or conversions of its own. Add and Edit accept nullable
 * figures and category ID. View hands back non-nullable values plus a category name string that
 * Add and Edit never take, so that name can only come from the table object.
 */
using System;
using RKLib.Model;

namespace FinTest
{
    public class ModelUnitTrust
    {
        // reference to the Unit Trust database objects
        public TableUnitTrust ojUnitTrust;

        // Constructor
        public ModelUnitTrust(Universe uni)
        {
            // The Universe is handed to the table object only; this class keeps no reference of
            // its own to it.
            ojUnitTrust = new TableUnitTrust(uni);
        }

        public void Add(string sFundCompany, string sFundName, decimal? dMonth3, decimal? dMonth6, decimal? dMonth9, decimal? dYear1, decimal? dAmount, int? nFundCategoryID, string sFundDescription, DateTime dLaunchDate, string sFundManager, string sFundSize, string sBenchmark, string sRiskProfile, DateTime dFromDate)
        { ojUnitTrust.Add(sFundCompany, sFundName, dMonth3, dMonth6, dMonth9, dYear1, dAmount, nFundCategoryID, sFundDescription, dLaunchDate, sFundManager, sFundSize, sBenchmark, sRiskProfile, dFromDate); }

        public void View(int ID, out string sFundCompany, out string sFundName, out decimal dMonth3, out decimal dMonth6, out decimal dMonth9, out decimal dYear1, out decimal dAmount, out int nFundCategoryID, out string sFundCategory, out string sFundDescription, out DateTime dLaunchDate, out string sFundManager, out string sFundSize, out string sBenchmark, out string sRiskProfile, out DateTime dFromDate)
        { ojUnitTrust.View(ID, out sFundCompany, out sFundName, out dMonth3, out dMonth6, out dMonth9, out dYear1, out dAmount, out nFundCategoryID, out sFundCategory, out sFundDescription, out dLaunchDate, out sFundManager, out sFundSize, out sBenchmark, out sRiskProfile, out dFromDate); }

        /// <summary>
        /// Takes the same arguments as Add in the same order, preceded by the ID of the row to
        /// change.
        /// </summary>
        public void Edit(int ID, string sFundCompany, string sFundName, decimal? dMonth3, decimal? dMonth6, decimal? dMonth9, decimal? dYear1, decimal? dAmount, int? nFundCategoryID, string sFundDescription, DateTime dLaunchDate, string sFundManager, string sFundSize, string sBenchmark, string sRiskProfile, DateTime dFromDate)
        { ojUnitTrust.Edit(ID, sFundCompany, sFundName, dMonth3, dMonth6, dMonth9, dYear1, dAmount, nFundCategoryID, sFundDescription, dLaunchDate, sFundManager, sFundSize, sBenchmark, sRiskProfile, dFromDate); }

        public void Delete(int ID)
        { ojUnitTrust.Delete(ID); }
    }
}
