/*
 * Holds state shared across the program: the local currency symbol, the Firebird connection every
 * query here runs on, and an export path. Integer settings are kept in a FormOptions table by
 * option name. getOption reads one, setOption writes one, and getColour turns the stored Colour
 * option into a display colour. These queries use conn as it stands, so it must be open first.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing;

namespace FinTest
{
    public class Universe
    {
        // Assign the currency symbol for anywhere in the Universal
        public string symbol;

        // Defining Connection
        public FbConnection conn;
        string connectionString = "ServerType=1;User=SYSDBA;Password=YOUR_DB_PASSWORD;DataSource=localhost;Database=C:/Database/FINTEST.FDB";

        public string exportPath = @"C:\Users\exportuser\";

        public Universe()
        {
            symbol = System.Globalization.RegionInfo.CurrentRegion.CurrencySymbol;
            // Created without a connection string; MainForm stores the opened file's connection
            // here before any query.
            conn = new FbConnection();
        }

        #region Private methods

        private void ConnectToDB()
        {
            try
            {
                // Replaces whatever connection conn held; if Open then fails, conn keeps the new
                // unopened object and the error only appears in a message box.
                conn = new FbConnection(connectionString);
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region Public methods
        public int getOption(string optionName)
        {
            FbCommand cmd = new FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = @optionName", conn);
            cmd.Parameters.Add(new FbParameter("@optionName", optionName));
            object result = cmd.ExecuteScalar();
            cmd.Dispose();
            // A missing row, a null or empty value and zero all give 0, so a stored 0 cannot be
            // told apart from an unset option.
            if (result == null || result.ToString() == "" || result.ToString() == "0")
                return 0;
            else
                return Convert.ToInt32(result);
        }

        public void setOption(string optionName, int value)
        {
            // Firebird's UPDATE OR INSERT with MATCHING updates the row whose OptionName matches,
            // or inserts a new row if none does.
            FbCommand cmd = new FbCommand("UPDATE OR INSERT INTO FormOptions (OptionName, IntValue) VALUES (@optionName, @value) MATCHING (OptionName)", conn);
            cmd.Parameters.Add(new FbParameter("@optionName", optionName));
            cmd.Parameters.Add(new FbParameter("@value", value));
            cmd.ExecuteNonQuery();
        }

        public Color getColour()
        {
            int Colour;

            FbCommand cmd = new FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Colour'", conn);
            object result = cmd.ExecuteScalar();
            cmd.Dispose();

            if (result == null || result.ToString() == "" || result.ToString() == "0")
                Colour = 0;
            else
                Colour =  Convert.ToInt32(result);

            // Unset or zero gives OrangeRed; any value other than 0, 1 or 2, such as 5 or -1,
            // falls through to DarkViolet.
            switch (Colour)
            {
                case 0:
                    return Color.OrangeRed;
                case 1:
                    return Color.ForestGreen;
                case 2:
                    return Color.Navy;

                default:
                    return Color.DarkViolet;
            }
        }

        #endregion
    }
}
