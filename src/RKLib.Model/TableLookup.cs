using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// One of the lookup lists (ID, Name); only the table names in Tables are accepted, so no outside
    /// text reaches the SQL.
    /// </summary>
    public class TableLookup : TableBase
    {
        //--------------FIELDS----------------
        public static readonly string[] Tables = { "AccountType", "FinanceType", "EquipmentType", "TransportType", "Manufacturer",
                                                   "Currency", "FundCategory", "InvestmentType", "IncomeAccount", "ExpenseAccount" };

        //--------------CONSTRUCTOR-------------
        public TableLookup(Universe uni, string sTable)
            : base(uni, Check(sTable), "Name")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public DataTable Retrieve()
        {
            return Fill("SELECT ID, Name FROM " + sTable + " ORDER BY Name", "Name");
        }

        public void Add(string sName)
        {
            Insert(sName);
        }

        public void Edit(int ID, string sName)
        {
            Update(ID, sName);
        }
        #endregion GENERIC FUNCTIONS

        // Returns the name from the fixed list, or throws
        private static string Check(string sTable)
        {
            int i = Array.IndexOf(Tables, sTable);
            if (i < 0)
                throw new ArgumentException("Unknown lookup list: " + sTable, nameof(sTable));
            return Tables[i];
        }
    }
}
