/*
 * Tests MainForm and its database file: a file is created, written, closed and reopened, and
 * MainForm handlers are run by name through Db.Call with a null sender. Any file dialog or message
 * box a handler opens is answered by Db's timers while it is open, so each handler call returns.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using Xunit;

namespace FinTest.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void NewFileHoldsOptionsAndOpenKeepsRecords()
        {
            string sPath = Db.NewPath();
            File file = new File();
            file.New(sPath);
            Universe universe = new Universe();
            universe.conn = file.fbConn;
            // The test expects a new file to start with Form16 set to 1 and GraphType set to 0.
            Assert.Equal(1, universe.getOption("Form16"));
            Assert.Equal(0, universe.getOption("GraphType"));
            new ModelProperty(universe).Add("1 Main Road", "R1", "500", "120", 100m, 150m, null, new System.DateTime(2013, 1, 1));
            file.fbConn.Close();

            File reopened = new File();
            reopened.Open(sPath);
            universe.conn = reopened.fbConn;
            // The total equals the 150 passed as the property's sixth value, read back through the
            // reopened connection.
            Assert.Equal(150m, new RKLib.Model.TableProperty(universe).getTotal());

            // File > Open on a file that is not a database keeps the open file in use
            MainForm main = new MainForm();
            main.Show();
            // Db.Choose types the saved path into the File > Open dialog and confirms it.
            Db.Choose(sPath, () => Db.Call(main, "MnOpenClick"));
            string sNotes = Db.NewPath();
            // System.IO is written out because File in this file names the program's database file
            // type.
            System.IO.File.WriteAllText(sNotes, "notes");
            // Db.Answer returns null when no message box is shown, so NotNull checks that opening
            // a text file reports an error.
            Assert.NotNull(Db.Answer(DialogResult.OK, () => Db.Choose(sNotes, () => Db.Call(main, "MnOpenClick"))));
            Assert.Equal(150m, new RKLib.Model.TableProperty(Db.Get<Universe>(main, "universe")).getTotal());
            main.Close();
        }

        [Fact]
        public void WindowMenuMovesBetweenAndClosesDocuments()
        {
            MainForm main = new MainForm();
            // The connection is replaced before Show, so the documents opened below use a new file
            // of their own.
            Db.Get<Universe>(main, "universe").conn = Db.NewUniverse().conn;
            main.Show();
            Db.Call(main, "BtCurrentClick");
            Db.Call(main, "BtPropertyClick");
            Db.Call(main, "BtIncomeClick");
            DockPanel dpMain = Db.Get<DockPanel>(main, "dpMain");
            // Each button opens one document, and DockPanel lists documents in opening order and
            // selects the newest one.
            Assert.Equal(3, dpMain.Documents.Length);
            Assert.True(dpMain.Documents[2].DockHandler.IsActivated);

            Db.Call(main, "MnPreviousClick");
            Assert.True(dpMain.Documents[1].DockHandler.IsActivated);
            // Two more presses from the second document end on the first, so Previous stops there
            // and does not wrap round to the last.
            Db.Call(main, "MnPreviousClick");
            Db.Call(main, "MnPreviousClick");
            Assert.True(dpMain.Documents[0].DockHandler.IsActivated);
            Db.Call(main, "MnNextClick");
            Assert.True(dpMain.Documents[1].DockHandler.IsActivated);

            Db.Call(main, "MnCloseAllClick");
            Assert.Empty(dpMain.Documents);

            // Closing the last window with the focus on one of its inputs leaves MainForm running
            Db.Call(main, "BtCurrentClick");
            // Focus inside a tab is the case DockPanel.Remove handles by moving focus to the tab
            // control before it removes the page.
            dpMain.Documents[0].Controls.Find("txAccountName", true)[0].Focus();
            Db.Call(main, "MnCloseAllClick");
            Assert.Empty(dpMain.Documents);
            Db.Call(main, "BtPropertyClick");
            Assert.True(dpMain.Documents[0].Visible);
            main.Close();
        }

        [Fact]
        public void OptionsHideSectionsFromMenusAndToolbar()
        {
            MainForm main = new MainForm();
            Universe universe = Db.Get<Universe>(main, "universe");
            universe.conn = Db.NewUniverse().conn;
            main.Show();
            IFOptions options = new IFOptions(universe, main);
            foreach (string sName in new[] { "chForm0", "chForm1", "chForm2", "chForm3", "chForm12" })
            {
                ((CheckBox)options.Controls.Find(sName, true)[0]).Checked = false;
            }
            // SaveOptions writes the unchecked boxes as 0 options and updates main's menus and
            // toolbar.
            options.SaveOptions();

            Assert.Equal(0, universe.getOption("Form12"));
            // Menu items are checked through Available, which holds their own setting, because
            // Visible is false for any item whose drop-down is not open.
            Assert.False(Db.Get<ToolStripMenuItem>(main, "msAccounts").Available);
            Assert.False(Db.Get<ToolStripMenuItem>(main, "mnShares").Available);
            Assert.False(Db.Get<ToolStripButton>(main, "btShares").Visible);
            Assert.True(Db.Get<ToolStripButton>(main, "btDerivatives").Visible);
            Assert.True(Db.Get<ToolStripMenuItem>(main, "msInvestment").Available);

            // A file without an option row hides that section
            new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM FormOptions WHERE OptionName = 'Form5'", universe.conn).ExecuteNonQuery();
            // BuildMenus reads the option rows again, and with Form5's row gone the test expects
            // mnVehicles to be hidden.
            main.BuildMenus();
            Assert.False(Db.Get<ToolStripMenuItem>(main, "mnVehicles").Available);
            main.Close();
        }
    }
}
