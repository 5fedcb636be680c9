/*
 * Forwards investment records to a TableInvestment built from the given Universe, with Add, View,
 * Edit and Delete each making a single table call. Add and Edit take eleven values: five strings,
 * three nullable decimals, a nullable type ID and two required dates. View returns twelve after
 * the ID, adding a type name and making the numbers non-nullable.
 */
using System;
using RKLib.Model;
using FirebirdSql.Data.FirebirdClient;

namespace FinTest
{
    public class ModelInvestment
    {
               //--------------FIELDS----------------
        public TableInvestment ojInvestment;

        //--------------CONSTRUCTOR-------------
        public ModelInvestment(Universe uni)
        {
            ojInvestment = new TableInvestment(uni);
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Add(string sName, int? nInvestmentTypeID, decimal? dPrincipal, decimal? dCurrentValue, decimal? dProjectedInterest,
                        string sAsset, DateTime dMaturityDate, string sDescription, string sContact, string sReference, DateTime dFromDate)
        {
            // sDescription, sContact and sReference are consecutive strings, and dMaturityDate and
            // dFromDate are both required dates. A swap within either group compiles, so keep the
            // table's order.
            ojInvestment.Add(sName, nInvestmentTypeID, dPrincipal, dCurrentValue, dProjectedInterest,
                            sAsset, dMaturityDate, sDescription, sContact, sReference, dFromDate);
        }

        /// <summary>
        /// sType follows nInvestmentTypeID in View's output. It is not among the values Add or Edit
        /// accept.
        /// </summary>
        public void View(int ID, out string sName, out int nInvestmentTypeID, out string sType, out decimal dPrincipal, out decimal dCurrentValue, out decimal dProjectedInterest,
                        out string sAsset, out DateTime dMaturityDate, out string sDescription, out string sContact, out string sReference, out DateTime dFromDate)
        {
            ojInvestment.View(ID, out sName, out nInvestmentTypeID, out sType, out dPrincipal, out dCurrentValue, out dProjectedInterest, out sAsset,
                        out dMaturityDate, out sDescription, out sContact, out sReference, out dFromDate);
        }

        public void Edit (int ID, string sName, int? nInvestmentTypeID, decimal? dPrincipal, decimal? dCurrentValue, decimal? dProjectedInterest,
                        string sAsset, DateTime dMaturityDate, string sDescription, string sContact, string sReference, DateTime dFromDate)
        {
            ojInvestment.Edit(ID, sName, nInvestmentTypeID, dPrincipal, dCurrentValue, dProjectedInterest, sAsset,
                        dMaturityDate, sDescription, sContact, sReference, dFromDate);
        }

        public void Delete(int ID)
        {
            ojInvestment.Delete(ID);
        }
        #endregion GENERIC FUNCTIONS
    }
}
