using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace FinTest
{
    /// <summary>
    /// One finance file: a Firebird database opened in-process. Errors are shown to the user
    /// instead of thrown, as Universe.ConnectToDB does.
    /// </summary>
    public class File
    {
        //--------------FIELDS----------------
        public FbConnection fbConn = new FbConnection();

        //--------------FUNCTIONS-------------
        /// <summary>
        /// Creates the database (replacing any file of that name), builds its tables and stores
        /// the default options: every section shown, a pie graph and the first colour.
        /// </summary>
        public void New(string sPath)
        {
            try
            {
                FbConnection.CreateDatabase(ConnectionString(sPath), 4096, true, true);
                Open(sPath);

                string sSchema;
                using (Stream stream = typeof(File).Assembly.GetManifestResourceStream("FinTest.Schema.sql"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    sSchema = reader.ReadToEnd();
                }
                FbScript script = new FbScript(sSchema);
                script.Parse();
                FbBatchExecution batch = new FbBatchExecution(fbConn);
                batch.AppendSqlStatements(script);
                batch.Execute(true);

                for (int i = 0; i < 17; i++)
                {
                    AddOption("Form" + i, 1);
                }
                AddOption("GraphType", 0);
                AddOption("Colour", 0);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void Open(string sPath)
        {
            try
            {
                fbConn = new FbConnection(ConnectionString(sPath));
                fbConn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void AddOption(string sOptionName, int nValue)
        {
            FbCommand cmd = new FbCommand("INSERT INTO FormOptions (OptionName, IntValue) VALUES (@optionName, @value)", fbConn);
            cmd.Parameters.Add(new FbParameter("@optionName", sOptionName));
            cmd.Parameters.Add(new FbParameter("@value", nValue));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Embedded server: the client library named in App.config opens the file itself. No
        /// pooling, so closing a connection lets go of its file.
        /// </summary>
        private static string ConnectionString(string sPath)
        {
            FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
            builder.ServerType = FbServerType.Embedded;
            builder.UserID = "SYSDBA";
            builder.Database = sPath;
            builder.Charset = "UTF8";
            builder.Pooling = false;
            builder.ClientLibrary = ConfigurationManager.AppSettings["ClientLibrary"];
            return builder.ToString();
        }
    }
}
