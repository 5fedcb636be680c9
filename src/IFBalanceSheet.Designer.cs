namespace FinTest
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using RKLib.Model;

    public class IFBalanceSheet : global::WeifenLuo.WinFormsUI.DockContent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IFBalanceSheet));
            this.lvGrid = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btHelp = new System.Windows.Forms.Button();
            this.btExport = new System.Windows.Forms.Button();
            this.btRefresh = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mnGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnViewDates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGrid
            // 
            this.lvGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvGrid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvGrid.FullRowSelect = true;
            this.lvGrid.GridLines = true;
            this.lvGrid.Location = new System.Drawing.Point(8, 48);
            this.lvGrid.Name = "lvGrid";
            this.lvGrid.Size = new System.Drawing.Size(952, 496);
            this.lvGrid.TabIndex = 2;
            this.lvGrid.UseCompatibleStateImageBehavior = false;
            this.lvGrid.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 42;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 354;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 130;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 130;
            // 
            // btHelp
            // 
            this.btHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHelp.Image = ((System.Drawing.Image)(resources.GetObject("btHelp.Image")));
            this.btHelp.Location = new System.Drawing.Point(920, 8);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(40, 32);
            this.btHelp.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btHelp, "Help");
            this.btHelp.UseVisualStyleBackColor = true;
            // 
            // btExport
            // 
            this.btExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExport.Image = ((System.Drawing.Image)(resources.GetObject("btExport.Image")));
            this.btExport.Location = new System.Drawing.Point(872, 8);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(40, 32);
            this.btExport.TabIndex = 26;
            this.toolTip1.SetToolTip(this.btExport, "Export");
            this.btExport.UseVisualStyleBackColor = true;
            // 
            // btRefresh
            // 
            this.btRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btRefresh.Image")));
            this.btRefresh.Location = new System.Drawing.Point(824, 8);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(40, 32);
            this.btRefresh.TabIndex = 25;
            this.toolTip1.SetToolTip(this.btRefresh, "Refresh");
            this.btRefresh.UseVisualStyleBackColor = true;
            // 
            // mnGrid
            // 
            this.mnGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnEdit,
            this.mnDelete,
            this.toolStripSeparator1,
            this.mnViewDates});
            this.mnGrid.Name = "mnGrid";
            this.mnGrid.Size = new System.Drawing.Size(132, 76);
            // 
            // mnEdit
            // 
            this.mnEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnEdit.Image")));
            this.mnEdit.Name = "mnEdit";
            this.mnEdit.Size = new System.Drawing.Size(131, 22);
            this.mnEdit.Text = "Edit";
            // 
            // mnDelete
            // 
            this.mnDelete.Image = ((System.Drawing.Image)(resources.GetObject("mnDelete.Image")));
            this.mnDelete.Name = "mnDelete";
            this.mnDelete.Size = new System.Drawing.Size(131, 22);
            this.mnDelete.Text = "Delete";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(128, 6);
            // 
            // mnViewDates
            // 
            this.mnViewDates.Image = ((System.Drawing.Image)(resources.GetObject("mnViewDates.Image")));
            this.mnViewDates.Name = "mnViewDates";
            this.mnViewDates.Size = new System.Drawing.Size(131, 22);
            this.mnViewDates.Text = "View Dates";
            // 
            // IFBalanceSheet
            // 
            this.ClientSize = new System.Drawing.Size(968, 552);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.lvGrid);
            this.Controls.Add(this.btRefresh);
            this.Controls.Add(this.btExport);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "IFBalanceSheet";
            this.TabText = "Assets and Liabilities";
            this.Text = "Assets and Liabilities";
            this.Load += new System.EventHandler(this.IFBalanceSheetLoad);
            this.mnGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    
        #endregion

        private Universe universe;
        private TableCurrentAccount currentAccount;
        private TableHomeLoans homeLoans;
        private TableInvestment investment;
        private TablePersonalLoans personalLoans;
        private TableProperty property;
        private TableVehicleFinance vehicleFinance;
        private TableVehicles vehicles;
        private TableBusiness business;
        private TableDebentures debentures;
        private TableDebtors debtors;
        private TableDerivatives derivatives;
        private TableEquipment equipment;
        private TableFixed _fixed;
        private TableForex forex;
        private TableShares shares;
        private TableTransport transport;
        private TableUnitTrust unitTrust;
        private System.Data.DataTable dt;
        private System.Windows.Forms.ToolStripMenuItem mnViewDates;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnDelete;
        private System.Windows.Forms.ToolStripMenuItem mnEdit;
        private System.Windows.Forms.ContextMenuStrip mnGrid;
        private System.Windows.Forms.ListView lvGrid;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.Button btExport;
        private System.Windows.Forms.Button btRefresh;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        public IFBalanceSheet(Universe universe)
        {
            InitializeComponent();
            this.universe = universe;
        }

        private void IFBalanceSheetLoad(object sender, EventArgs e)
        {
            while (lvGrid.Items.Count > 0)
            {
                lvGrid.Items[0].Remove();
            }

            PrintAccounts();

            PrintLiabilities();

            PrintAssets();

            PrintSaving();

            PrintInvestment();

            PrintTotals();

            ux.ColourGrid(lvGrid, 3);
        }

        private void PrintAccounts()
        {
            currentAccount = new TableCurrentAccount(universe);
            decimal? total = currentAccount.getTotal();

            if (total.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                Font font = new Font("Microsoft Sans Serif", 10, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                lvix.Font = font;
                lvix.SubItems.Add("Accounts");
                lvGrid.Items.Add(lvix);

                lvix = new ListViewItem();
                lvix.SubItems.Add("Current Accounts");
                lvix.SubItems.Add(total.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);

                total_ast += total;
            }
        }

        private decimal? total_ast = (decimal)0.0;
        private decimal? total_lbt = (decimal)0.0;

        private void PrintLiabilities()
        {
            personalLoans = new TablePersonalLoans(universe);
            homeLoans = new TableHomeLoans(universe);
            vehicleFinance = new TableVehicleFinance(universe);

            decimal? personal = personalLoans.getTotal();
            decimal? home = homeLoans.getTotal();
            decimal? vehicle = vehicleFinance.getTotal();

            if ((personal.HasValue) || (home.HasValue) || (vehicle.HasValue))
            {
                ListViewItem lvix = new ListViewItem();
                Font font = new Font("Microsoft Sans Serif", 10, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                lvix.Font = font;
                lvix.SubItems.Add("Liabilities");
                lvGrid.Items.Add(lvix);
            }

            if (personal.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Personal Loans");
                lvix.SubItems.Add("");
                lvix.SubItems.Add(personal.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_lbt += personal;
            }

            if (home.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Home Loans");
                lvix.SubItems.Add("");
                lvix.SubItems.Add(home.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_lbt += home;
            }

            if (vehicle.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Vehicle Finance");
                lvix.SubItems.Add("");
                lvix.SubItems.Add(vehicle.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_lbt += vehicle;
            }
        }
        
        private void PrintAssets()
        {
            property = new TableProperty(universe);
            vehicles = new TableVehicles(universe);
            transport = new TableTransport(universe);
            equipment = new TableEquipment(universe);
            debtors = new TableDebtors(universe);

            decimal? prop = property.getTotal();
            decimal? vehicle = vehicles.getTotal();
            decimal? trans = transport.getTotal();
            decimal? equip = equipment.getTotal();
            decimal? debt = debtors.getTotal();

            if ((prop.HasValue) || (vehicle.HasValue) || (trans.HasValue) || (equip.HasValue) || (debt.HasValue))
            {
                ListViewItem lvix = new ListViewItem();
                Font font = new Font("Microsoft Sans Serif", 10, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                lvix.Font = font;
                lvix.SubItems.Add("Assets");
                lvGrid.Items.Add(lvix);
            }

            if (prop.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Property");
                lvix.SubItems.Add(prop.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += prop;
            }

            if (vehicle.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Vehicles");
                lvix.SubItems.Add(vehicle.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += vehicle;
            }

            if (trans.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Transport");
                lvix.SubItems.Add(trans.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += trans;
            }

            if (equip.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Equipment");
                lvix.SubItems.Add(equip.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += equip;
            }

            if (debt.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Debtors");
                lvix.SubItems.Add(debt.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += debt;
            }
        }

        private void PrintSaving()
        {
            unitTrust = new TableUnitTrust(universe);
            debentures = new TableDebentures(universe);
            _fixed = new TableFixed(universe);

            decimal? unit = unitTrust.getTotal();
            decimal? debent = debentures.getTotal();
            decimal? fix = _fixed.getTotal();

            if ((unit.HasValue) || (debent.HasValue) || (fix.HasValue))
            {
                ListViewItem lvix = new ListViewItem();
                Font font = new Font("Microsoft Sans Serif", 10, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                lvix.Font = font;
                lvix.SubItems.Add("Saving");
                lvGrid.Items.Add(lvix);
            }

            if (unit.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Unit Trusts");
                lvix.SubItems.Add(unit.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += unit;
            }

            if (debent.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Bonds");
                lvix.SubItems.Add(debent.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += debent;
            }

            if (fix.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Fixed Deposits");
                lvix.SubItems.Add(fix.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += fix;
            }
        }

        private void PrintInvestment()
        {
            shares = new TableShares(universe);
            derivatives = new TableDerivatives(universe);
            forex = new TableForex(universe);
            investment = new TableInvestment(universe);
            business = new TableBusiness(universe);

            decimal? shar = shares.getTotal();
            decimal? deriv = derivatives.getTotal();
            decimal? f = forex.getTotal();
            decimal? inv = investment.getTotal();
            decimal? busin = business.getTotal();

            if ((shar.HasValue) || (deriv.HasValue) || (f.HasValue) || (inv.HasValue) || (busin.HasValue))
            {
                ListViewItem lvix = new ListViewItem();
                Font font = new Font("Microsoft Sans Serif", 10, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                lvix.Font = font;
                lvix.SubItems.Add("Investment");
                lvGrid.Items.Add(lvix);
            }

            if (shar.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Shares");
                lvix.SubItems.Add(shar.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += shar;
            }

            if (deriv.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Derivatives");
                lvix.SubItems.Add(deriv.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += deriv;
            }

            if (f.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Foreign Exchange");
                lvix.SubItems.Add(f.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += f;
            }

            if (inv.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Investment");
                lvix.SubItems.Add(inv.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += inv;
            }

            if (busin.HasValue)
            {
                ListViewItem lvix = new ListViewItem();
                lvix.SubItems.Add("Business");
                lvix.SubItems.Add(busin.Value.ToString("# ### ##0.00"));
                lvGrid.Items.Add(lvix);
                total_ast += busin;
            }

        }

        private void PrintTotals()
        {
            ListViewItem lvix = new ListViewItem();
            int index = 2;

            for (int i = 0; i < index - 1; i++)
            {
                lvix.SubItems.Add("");
            }
            
            Color bcol;
            Color col = this.universe.getColour();
            int rr, gg, bb;
            rr = (col.R + 150) > 255 ? 255 : col.R + 150;
            gg = (col.G + 150) > 255 ? 255 : col.G + 150;
            bb = (col.B + 150) > 255 ? 255 : col.B + 150;
            bcol = System.Drawing.Color.FromArgb(rr, gg, bb);

            lvix.UseItemStyleForSubItems = false;
            decimal? gdt;
            if (total_ast > 0)
            {
                lvix.SubItems.Add(total_ast.Value.ToString("# ### ##0.00"));
                lvix.SubItems[index].BackColor = bcol;
            } else {
                lvix.SubItems.Add("");
            }

            if (total_lbt > 0)
            {
                lvix.SubItems.Add(total_lbt.Value.ToString("# ### ##0.00"));
                lvix.SubItems[(index + 1)].BackColor = bcol;
            }
            else
            {
                lvix.SubItems.Add("");
            }


            lvGrid.ListViewItemSorter = null;
            lvGrid.Items.Add(lvix);

            lvix = new ListViewItem();
            lvGrid.Items.Add(lvix);

            lvix = new ListViewItem();

            gdt = total_ast;
            total_ast = total_ast - total_lbt;
            total_lbt = total_lbt - gdt;

            const Int32 fonsize = 10;
            Font ff, ffb;
            ff = new Font("Microsoft Sans Serif", fonsize, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            ffb = new Font("Microsoft Sans Serif", fonsize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lvix.UseItemStyleForSubItems = false;
            if (total_ast > 0)
            {
                lvix.SubItems.Add("Net Assets");
                lvix.SubItems.Add(total_ast.Value.ToString("# ### ##0.00"));
                lvix.SubItems[1].Font = ff;
                lvix.SubItems[2].Font = ffb;
                lvix.SubItems[2].BackColor = bcol;
            } else
            {
                lvix.SubItems.Add("Net Liabilities");
                lvix.SubItems.Add("");
                lvix.SubItems.Add(total_lbt.Value.ToString("# ### ##0.00"));
                lvix.SubItems[1].Font = ff;
                lvix.SubItems[3].Font = ffb;
                lvix.SubItems[3].BackColor = bcol;
            }

            lvGrid.Items.Add(lvix);

        }
    }
}
