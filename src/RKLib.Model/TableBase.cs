using System;
using System.Data;
using FinTest;
using FirebirdSql.Data.FirebirdClient;

namespace RKLib.Model
{
    /// <summary>
    /// Shared plumbing of the tables: one table name and its column list, fixed in code, give the
    /// INSERT, UPDATE and DELETE statements; every value goes in as a parameter.
    /// </summary>
    public abstract class TableBase
    {
        //--------------FIELDS----------------
        protected Universe uni;
        protected string sTable;
        protected string[] aColumns;

        //--------------CONSTRUCTOR-------------
        protected TableBase(Universe uni, string sTable, params string[] aColumns)
        {
            this.uni = uni;
            this.sTable = sTable;
            this.aColumns = aColumns;
        }

        //--------------FUNCTIONS-------------
        #region GENERIC FUNCTIONS
        public void Delete(int ID)
        {
            Command("DELETE FROM " + sTable + " WHERE ID = @ID", "ID", ID).ExecuteNonQuery();
        }

        // Inserts one row; aValues follow aColumns
        protected void Insert(params object[] aValues)
        {
            string sSql = "INSERT INTO " + sTable + " (" + string.Join(", ", aColumns) + ") VALUES (@" + string.Join(", @", aColumns) + ")";
            Execute(sSql, aValues);
        }

        // Updates one row; aValues follow aColumns
        protected void Update(int ID, params object[] aValues)
        {
            string sSql = "UPDATE " + sTable + " SET " + string.Join(", ", Array.ConvertAll(aColumns, c => c + " = @" + c)) + " WHERE ID = @ID";
            FbCommand cmd = Command(sSql, "ID", ID);
            AddValues(cmd, aValues);
            cmd.ExecuteNonQuery();
        }

        // Reads the row with the given ID; a missing row gives all DBNull
        protected object[] Read(string sSql, int ID)
        {
            using (FbDataReader dr = Command(sSql, "ID", ID).ExecuteReader())
            {
                object[] aRow = new object[dr.FieldCount];
                if (dr.Read())
                    dr.GetValues(aRow);
                else
                    for (int i = 0; i < aRow.Length; i++) aRow[i] = DBNull.Value;
                return aRow;
            }
        }

        // Fills a grid table; column 0 is "ID", the others take the header names given
        protected DataTable Fill(FbCommand cmd, params string[] aHeaders)
        {
            DataTable dt = new DataTable(sTable);
            using (FbDataAdapter da = new FbDataAdapter(cmd))
                da.Fill(dt);
            dt.Columns[0].ColumnName = "ID";
            for (int i = 0; i < aHeaders.Length; i++)
                dt.Columns[i + 1].ColumnName = aHeaders[i];
            return dt;
        }

        protected DataTable Fill(string sSql, params string[] aHeaders)
        {
            return Fill(Command(sSql), aHeaders);
        }

        // Sum over the whole table; null when there are no rows
        protected decimal? Sum(string sExpression)
        {
            return Scalar(Command("SELECT SUM(" + sExpression + ") FROM " + sTable));
        }

        protected static decimal? Scalar(FbCommand cmd)
        {
            object o = cmd.ExecuteScalar();
            return (o == null || o == DBNull.Value) ? (decimal?)null : Convert.ToDecimal(o);
        }

        // Command with named parameters given as name, value pairs
        protected FbCommand Command(string sSql, params object[] aPairs)
        {
            FbCommand cmd = new FbCommand(sSql, uni.conn);
            for (int i = 0; i + 1 < aPairs.Length; i += 2)
                cmd.Parameters.AddWithValue("@" + aPairs[i], aPairs[i + 1] ?? DBNull.Value);
            return cmd;
        }

        private void Execute(string sSql, object[] aValues)
        {
            FbCommand cmd = Command(sSql);
            AddValues(cmd, aValues);
            cmd.ExecuteNonQuery();
        }

        private void AddValues(FbCommand cmd, object[] aValues)
        {
            for (int i = 0; i < aColumns.Length; i++)
                cmd.Parameters.AddWithValue("@" + aColumns[i], aValues[i] ?? DBNull.Value);
        }
        #endregion GENERIC FUNCTIONS

        #region READ CONVERSIONS
        // NULL reads back as "", 0 or DateTime.MinValue
        protected static string Str(object o) { return o == DBNull.Value ? "" : o.ToString(); }
        protected static int Int(object o) { return o == DBNull.Value ? 0 : Convert.ToInt32(o); }
        protected static decimal Dec(object o) { return o == DBNull.Value ? 0 : Convert.ToDecimal(o); }
        protected static DateTime Date(object o) { return o == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(o); }
        #endregion READ CONVERSIONS
    }
}
