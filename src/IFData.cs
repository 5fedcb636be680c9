using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using RKLib.Model;

namespace FinTest
{
    /// <summary>
    /// Edit > Data: the lookup lists (ID, Name) behind the record windows' combo boxes.
    /// </summary>
    public partial class IFData : DockContent
    {
        Universe universe;

        // Table behind each entry of cbList, in the same order
        static readonly string[] tables = { "AccountType", "FinanceType", "EquipmentType", "TransportType",
            "Manufacturer", "Currency", "FundCategory", "InvestmentType", "IncomeAccount", "ExpenseAccount" };

        public IFData(Universe universe)
        {
            InitializeComponent();
            this.universe = universe;
        }

        void IFDataLoad(object sender, EventArgs e)
        {
            // Fills the grid through CbListSelectedIndexChanged
            cbList.SelectedIndex = 0;
        }

        TableLookup Lookup()
        {
            return new TableLookup(universe, tables[Math.Max(cbList.SelectedIndex, 0)]);
        }

        /// <summary>
        /// Lists the names of the selected lookup list, the ID in each item's Tag.
        /// </summary>
        public void RefreshGrid()
        {
            lvGrid.Items.Clear();
            foreach (DataRow row in Lookup().Retrieve().Rows)
            {
                ListViewItem lvix = new ListViewItem(row["ID"].ToString());
                lvix.SubItems.Add(row["Name"].ToString());
                lvix.Tag = row["ID"];
                lvGrid.Items.Add(lvix);
            }
            ux.ColourGrid(lvGrid);
        }

        // ID of the selected row, -1 when none
        int SelectedID()
        {
            return lvGrid.SelectedItems.Count == 0 ? -1 : Convert.ToInt32(lvGrid.SelectedItems[0].Tag);
        }

        bool NameGiven()
        {
            if (txName.Text.Trim() != "") return true;
            MessageBox.Show("Please enter a name.", "Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        void CbListSelectedIndexChanged(object sender, EventArgs e)
        {
            txName.Text = "";
            RefreshGrid();
        }

        void LvGridSelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvGrid.SelectedItems.Count > 0) txName.Text = lvGrid.SelectedItems[0].SubItems[1].Text;
        }

        void BtAddClick(object sender, EventArgs e)
        {
            if (!NameGiven()) return;
            Lookup().Add(txName.Text.Trim());
            RefreshGrid();
        }

        void BtEditClick(object sender, EventArgs e)
        {
            int nID = SelectedID();
            if (nID < 0 || !NameGiven()) return;
            Lookup().Edit(nID, txName.Text.Trim());
            RefreshGrid();
        }

        void BtDeleteClick(object sender, EventArgs e)
        {
            int nID = SelectedID();
            if (nID < 0) return;
            if (MessageBox.Show("Delete selected entry ?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Lookup().Delete(nID);
            txName.Text = "";
            RefreshGrid();
        }
    }
}
