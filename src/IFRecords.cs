using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using RKLib.Model;

namespace FinTest
{
    /// <summary>
    /// Base of the record windows: a grid of the table's rows, one label and input per field,
    /// and Add, Edit and Delete. A window passes its fields in its Model's Add order as specs:
    /// "Bank" text, "#Amount" number, "@From Date" date, "Account Type=AccountType" a lookup
    /// combo filled from that list. Inputs are named tx/cb/dt + the label without spaces.
    /// </summary>
    public partial class IFRecords : DockContent
    {
        /// <summary>
        /// One declared field: kind 'T' text, 'N' number, 'L' lookup, 'D' date.
        /// </summary>
        class Field
        {
            public string sLabel;
            public char cKind;
            public string sLookup;
            public Control ctl;
            public List<int> ids = new List<int>();
        }

        protected Universe universe;
        List<Field> fields = new List<Field>();

        public IFRecords(Universe universe, string sTitle, params string[] sFields)
        {
            InitializeComponent();
            this.universe = universe;
            Text = TabText = sTitle;
            foreach (string s in sFields) AddField(s);
        }

        //--------------FIELDS----------------
        #region FIELDS
        void AddField(string sSpec)
        {
            Field f = new Field { cKind = 'T', sLabel = sSpec };
            if (sSpec.StartsWith("#")) { f.cKind = 'N'; f.sLabel = sSpec.Substring(1); }
            else if (sSpec.StartsWith("@")) { f.cKind = 'D'; f.sLabel = sSpec.Substring(1); }
            else if (sSpec.Contains("="))
            {
                f.cKind = 'L';
                f.sLabel = sSpec.Split('=')[0];
                f.sLookup = sSpec.Split('=')[1];
            }
            string sName = f.sLabel.Replace(" ", "");
            if (f.cKind == 'L') f.ctl = new ComboBox { Name = "cb" + sName, DropDownStyle = ComboBoxStyle.DropDownList };
            else if (f.cKind == 'D') f.ctl = new DateTimePicker { Name = "dt" + sName, Format = DateTimePickerFormat.Short };
            else f.ctl = new TextBox { Name = "tx" + sName, TextAlign = f.cKind == 'N' ? HorizontalAlignment.Right : HorizontalAlignment.Left };

            // Two columns of label and input, row by row
            int i = fields.Count;
            int x = (i % 2) * 408 + 4, y = (i / 2) * 28 + 4;
            Label lb = new Label { Text = f.sLabel, Location = new Point(x, y + 2), Size = new Size(160, 22) };
            f.ctl.Location = new Point(x + 164, y);
            f.ctl.Size = new Size(224, 24);
            f.ctl.TabIndex = i;
            pnFields.Controls.Add(lb);
            pnFields.Controls.Add(f.ctl);
            fields.Add(f);
        }

        // Values of field i, in the types the Models take
        protected string S(int i)
        {
            return fields[i].ctl.Text;
        }

        protected decimal? N(int i)
        {
            string s = fields[i].ctl.Text.Trim();
            return s == "" ? (decimal?)null : decimal.Parse(s);
        }

        protected int? L(int i)
        {
            int n = ((ComboBox)fields[i].ctl).SelectedIndex;
            return n < 0 ? (int?)null : fields[i].ids[n];
        }

        protected DateTime D(int i)
        {
            return ((DateTimePicker)fields[i].ctl).Value.Date;
        }

        /// <summary>
        /// Fills the fields from View's outputs, one value per field (lookup names left out).
        /// </summary>
        protected void Put(params object[] values)
        {
            for (int i = 0; i < fields.Count; i++)
            {
                Field f = fields[i];
                object v = values[i];
                if (f.cKind == 'T') f.ctl.Text = (string)v ?? "";
                else if (f.cKind == 'N') f.ctl.Text = Convert.ToDecimal(v).ToString("0.####");
                else if (f.cKind == 'L') ((ComboBox)f.ctl).SelectedIndex = f.ids.IndexOf(v == null ? 0 : Convert.ToInt32(v));
                else
                {
                    DateTimePicker dt = (DateTimePicker)f.ctl;
                    DateTime d = (DateTime)v;
                    dt.Value = d < dt.MinDate || d > dt.MaxDate ? DateTime.Today : d;
                }
            }
        }

        /// <summary>
        /// False, after a message naming the field, when a number field holds no number.
        /// </summary>
        bool Valid()
        {
            foreach (Field f in fields)
            {
                decimal d;
                if (f.cKind == 'N' && f.ctl.Text.Trim() != "" && !decimal.TryParse(f.ctl.Text.Trim(), out d))
                {
                    MessageBox.Show(f.sLabel + " is not a number", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }
        #endregion FIELDS

        //--------------OVERRIDES----------------
        #region OVERRIDES
        protected virtual DataTable Retrieve() { return null; }
        protected virtual void AddRow() { }
        protected virtual void EditRow(int ID) { }
        protected virtual void ViewRow(int ID) { }
        protected virtual void DeleteRow(int ID) { }
        #endregion OVERRIDES

        //--------------GRID----------------
        #region GRID
        /// <summary>
        /// ID of the selected row, 0 when none is selected.
        /// </summary>
        protected int SelectedID()
        {
            return lvGrid.SelectedItems.Count == 0 ? 0 : (int)lvGrid.SelectedItems[0].Tag;
        }

        void FillLookups()
        {
            foreach (Field f in fields)
            {
                if (f.cKind != 'L') continue;
                ComboBox cb = (ComboBox)f.ctl;
                cb.Items.Clear();
                f.ids.Clear();
                foreach (DataRow row in new TableLookup(universe, f.sLookup).Retrieve().Rows)
                {
                    f.ids.Add(Convert.ToInt32(row["ID"]));
                    cb.Items.Add(row["Name"].ToString());
                }
            }
        }

        /// <summary>
        /// Lists Retrieve()'s rows: column 0 (ID) goes in each item's Tag, the others are shown.
        /// </summary>
        protected void FillGrid()
        {
            lvGrid.BeginUpdate();
            lvGrid.Items.Clear();
            lvGrid.Columns.Clear();
            DataTable dt = Retrieve();
            if (dt != null)
            {
                for (int c = 1; c < dt.Columns.Count; c++)
                    lvGrid.Columns.Add(dt.Columns[c].ColumnName, 120,
                        dt.Columns[c].DataType == typeof(decimal) ? HorizontalAlignment.Right : HorizontalAlignment.Left);
                foreach (DataRow row in dt.Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Tag = Convert.ToInt32(row[0]);
                    for (int c = 1; c < dt.Columns.Count; c++)
                    {
                        object v = row[c];
                        string s = v is decimal ? ((decimal)v).ToString("# ### ##0.00")
                                 : v is DateTime ? ((DateTime)v).ToShortDateString() : v.ToString();
                        if (c == 1) item.Text = s; else item.SubItems.Add(s);
                    }
                    lvGrid.Items.Add(item);
                }
            }
            lvGrid.EndUpdate();
            ux.ColourGrid(lvGrid);
        }
        #endregion GRID

        //--------------EVENTS----------------
        #region EVENTS
        void IFRecordsLoad(object sender, EventArgs e)
        {
            FillLookups();
            FillGrid();
        }

        void LvGridSelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedID() != 0) ViewRow(SelectedID());
        }

        void BtAddClick(object sender, EventArgs e)
        {
            if (!Valid()) return;
            AddRow();
            FillGrid();
        }

        void BtEditClick(object sender, EventArgs e)
        {
            int ID = SelectedID();
            if (ID == 0 || !Valid()) return;
            EditRow(ID);
            FillGrid();
        }

        void BtDeleteClick(object sender, EventArgs e)
        {
            int ID = SelectedID();
            if (ID == 0) return;
            if (MessageBox.Show("Delete selected record ?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DeleteRow(ID);
            FillGrid();
        }
        #endregion EVENTS
    }
}
