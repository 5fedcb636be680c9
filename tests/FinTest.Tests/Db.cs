using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RKLib.Model;

// The forms share one display and one message loop, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FinTest.Tests
{
    /// <summary>
    /// Test helpers: a new database file per test, private members, answers to message boxes.
    /// </summary>
    static class Db
    {
        public static string NewPath()
        {
            string sFolder = Path.Combine(Path.GetTempPath(), "fintest-tests");
            Directory.CreateDirectory(sFolder);
            return Path.Combine(sFolder, Guid.NewGuid().ToString("N") + ".fdb");
        }

        public static Universe NewUniverse()
        {
            File file = new File();
            file.New(NewPath());
            Universe universe = new Universe();
            universe.conn = file.fbConn;
            return universe;
        }

        public static int AddLookup(Universe universe, string sTable, string sName)
        {
            TableLookup lookup = new TableLookup(universe, sTable);
            lookup.Add(sName);
            return LastID(lookup.Retrieve().Select("Name = '" + sName + "'"));
        }

        public static int LastID(DataTable dt)
        {
            return LastID(dt.Select());
        }

        static int LastID(DataRow[] rows)
        {
            return Convert.ToInt32(rows[rows.Length - 1]["ID"]);
        }

        public static T Get<T>(object o, string sName)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(o);
            }
            throw new MissingFieldException(sName);
        }

        public static void Call(object o, string sName)
        {
            o.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, types the path into the first file dialog it shows and confirms it.
        /// </summary>
        public static void Choose(string sPath, Action action)
        {
            OnForm("DialogForm", form =>
            {
                FileDialog dialog = Get<FileDialog>(form, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = sPath;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            }, action);
        }

        /// <summary>
        /// Runs the action, answers the first message box it shows and returns that box's text
        /// (null when none was shown).
        /// </summary>
        public static string Answer(DialogResult answer, Action action)
        {
            string sText = null;
            OnForm("MessageBoxForm", form =>
            {
                sText = Get<string>(form, "msgbox_text");
                form.DialogResult = answer;
            }, action);
            return sText;
        }

        /// <summary>
        /// Runs the action and hands the first form of that type that it shows to the handler.
        /// </summary>
        static void OnForm(string sTypeName, Action<Form> handle, Action action)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == sTypeName)
                    {
                        timer.Stop();
                        handle(form);
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
        }
    }
}
