/*
 * Reads and writes one ID and Name list, whose table the caller chooses, through the TableBase
 * helpers.
 */
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// One of the lookup lists (ID, Name), named by its table.
    /// </summary>
    public class TableLookup : TableBase
    {
        //--------------CONSTRUCTOR-------------
        public TableLookup(Universe uni, string sTable)
            : base(uni, sTable, "Name")
        {
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public DataTable Retrieve()
        {
            // sTable here is the inherited member, not the constructor parameter; rows sort by
            // Name rather than by ID.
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
    }
}
