/*
 * Main window of a WinForms program that keeps one Firebird database file open through the shared
 * Universe object and shows docked child windows over it. Toolbar buttons and menu items each lead
 * to a Bt...Click handler. The handler returns early unless universe.conn reports the state Open;
 * otherwise it builds a new child window bound to universe and shows it inside dpMain. File New
 * and File Open replace universe.conn with the connection a File object produced, put the path in
 * the title bar and call BuildMenus. BuildMenus reads seventeen per-window flags from the
 * FormOptions table into show_forms through LoadValues. It then hides the menu items, menu
 * headers, toolbar buttons and redundant toolbar separators that match those flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FinTest
{
	/// <summary>
	/// MDI container whose only client area is the dpMain dock panel; every window opened from the
	/// menus or toolbar is parented here and docked into that panel, except the Options and About
	/// dialogs, which are shown modally.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        /// <summary>
        /// Data Admin entry under Edit; it has no toolbar twin, so MnDataClick holds its own
        /// open-file check instead of delegating to a Bt handler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem msFile;
        private System.Windows.Forms.ToolStripMenuItem msEdit;
        private System.Windows.Forms.ToolStripMenuItem msAccounts;
        private System.Windows.Forms.ToolStripMenuItem msAssets;
        private System.Windows.Forms.ToolStripMenuItem msSaving;
        private System.Windows.Forms.ToolStripMenuItem msInvestment;
        private System.Windows.Forms.ToolStripMenuItem msWindow;
        private System.Windows.Forms.ToolStripMenuItem msHelp;
        private System.Windows.Forms.ToolStripMenuItem msCash;
        private System.Windows.Forms.ToolStripMenuItem msReports;
        private System.Windows.Forms.ToolStripMenuItem mnNew;
        private System.Windows.Forms.ToolStripMenuItem mnOpen;
        private System.Windows.Forms.ToolStripMenuItem mnClose;
        private System.Windows.Forms.ToolStripMenuItem mnCurrentAccounts;
        private System.Windows.Forms.ToolStripMenuItem mnPersonalLoans;
        private System.Windows.Forms.ToolStripMenuItem mnHomeLoans;
        private System.Windows.Forms.ToolStripMenuItem mnVehicleFinance;
        private System.Windows.Forms.ToolStripMenuItem mnProperty;
        private System.Windows.Forms.ToolStripMenuItem mnVehicles;
        private System.Windows.Forms.ToolStripMenuItem mnTransport;
        private System.Windows.Forms.ToolStripMenuItem mnEquipment;
        private System.Windows.Forms.ToolStripMenuItem mnDebtors;
        private System.Windows.Forms.ToolStripMenuItem mnSaving;
        private System.Windows.Forms.ToolStripMenuItem mnBonds;
        private System.Windows.Forms.ToolStripMenuItem mnFixedDeposits;
        private System.Windows.Forms.ToolStripMenuItem mnShares;
        private System.Windows.Forms.ToolStripMenuItem mnDerivatives;
        private System.Windows.Forms.ToolStripMenuItem mnForeignExchange;
        private System.Windows.Forms.ToolStripMenuItem mnInvestment;
        private System.Windows.Forms.ToolStripMenuItem mnBusiness;
        private System.Windows.Forms.ToolStripMenuItem mnIncome;
        private System.Windows.Forms.ToolStripMenuItem mnExpenses;
        private System.Windows.Forms.ToolStripMenuItem mnInvoicing;
        private System.Windows.Forms.ToolStripMenuItem mnBalanceSheet;
        private System.Windows.Forms.ToolStripMenuItem mnIncomeStatement;
        private System.Windows.Forms.ToolStripMenuItem mnBSGraph;
        private System.Windows.Forms.ToolStripMenuItem mnISGraph;
        private System.Windows.Forms.ToolStripMenuItem mnPrevious;
        private System.Windows.Forms.ToolStripMenuItem mnNext;
        private System.Windows.Forms.ToolStripMenuItem mnCloseAll;
        private System.Windows.Forms.ToolStripMenuItem mnContents;
        private System.Windows.Forms.ToolStripMenuItem mnIndex;
        private System.Windows.Forms.ToolStripMenuItem mnSearch;
        private System.Windows.Forms.ToolStripMenuItem mnAbout;
        private System.Windows.Forms.ToolStripMenuItem mnOptions;
        private System.Windows.Forms.ToolStripMenuItem mnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// Submenu under Reports that only groups mnBSGraph and mnISGraph; it has no Click handler
        /// of its own.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Dock panel that hosts every child window; MnPreviousClick, MnNextClick and
        /// MnCloseAllClick walk its Documents array by index.
        /// </summary>
        private WeifenLuo.WinFormsUI.DockPanel dpMain;
        private System.Windows.Forms.ToolStripButton btOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btISGraph;
        private System.Windows.Forms.ToolStripButton btBSGraph;
        private System.Windows.Forms.ToolStripButton btIncomeStatement;
        private System.Windows.Forms.ToolStripButton btBalanceSheet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btInvoicing;
        private System.Windows.Forms.ToolStripButton btExpenses;
        private System.Windows.Forms.ToolStripButton btIncome;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btBusiness;
        private System.Windows.Forms.ToolStripButton btInvestment;
        private System.Windows.Forms.ToolStripButton btForex;
        private System.Windows.Forms.ToolStripButton btDerivatives;
        private System.Windows.Forms.ToolStripButton btShares;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btFixed;
        private System.Windows.Forms.ToolStripButton btBonds;
        private System.Windows.Forms.ToolStripButton btSaving;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btDebtors;
        private System.Windows.Forms.ToolStripButton btEquipment;
        private System.Windows.Forms.ToolStripButton btTransport;
        private System.Windows.Forms.ToolStripButton btVehicles;
        private System.Windows.Forms.ToolStripButton btProperty;
        /// <summary>
        /// Toolbar separators carry no Text, and BuildMenus depends on that: an item with empty
        /// Text is treated as a separator when hiding doubled or leading separators.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btVehicleFinance;
        private System.Windows.Forms.ToolStripButton btHomeLoan;
        private System.Windows.Forms.ToolStripButton btPersonalLoan;
        private System.Windows.Forms.ToolStripButton btCurrent;
        /// <summary>
        /// Item order here, set in InitializeComponent, is the group order that the separator pass
        /// in BuildMenus walks: accounts, assets, savings, investment, cash, reports, options, with
        /// one separator between groups.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;

		/// <summary>
		/// Shared state passed to every child window; its conn field is the single database
		/// connection, and its State is the gate every window-opening handler checks.
		/// </summary>
		private Universe universe;
		/// <summary>
		/// One visibility flag per optional window, indices 0 to 16; LoadValues always writes an
		/// int into every slot, and BuildMenus treats 0 as hidden and any other value as shown.
		/// </summary>
		private int?[] show_forms;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// InitializeComponent runs first so every menu and toolbar field exists; universe and
		/// show_forms are created after it, and no file is opened here, so handlers stay inert
		/// until New or Open succeeds.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			// Create Universe object
			universe = new Universe();
            // Create array to store each menu show_form value
            show_forms = new int?[17];
		}
		
		/// <summary>
		/// Wired to the Load event in InitializeComponent but does nothing; menus are only rebuilt
		/// after a file is created or opened.
		/// </summary>
		void MainFormLoad(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Pattern shared by every Bt...Click handler below: check for an open file, construct the
		/// window with universe, attach it to dpMain and this form, then show it. Each click makes
		/// a new instance, so several copies of the same window can be open at once.
		/// </summary>
		void BtCurrentClick(object sender, System.EventArgs e)
		{
			// ConnectionState is compared by its text, so only the exact state Open passes;
			// Closed, Broken, Connecting or any other state makes the click do nothing, with no
			// message.
			if (universe.conn.State.ToString() != "Open") return;
			
			IFCurrentAccount forminstance = new IFCurrentAccount(universe);
			// Set before Show so the window opens docked inside dpMain rather than as a
			// free-floating MDI child.
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
		}
		
		/// <summary>
		/// Same gate-and-dock pattern as BtCurrentClick; slot 1 of show_forms controls whether this
		/// button is visible.
		/// </summary>
		void BtPersonalLoanClick(object sender, System.EventArgs e)
		{
            if (universe.conn.State.ToString() != "Open") return;
			
			IFPersonalLoans forminstance = new IFPersonalLoans(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
		}
		
		/// <summary>
		/// Same pattern; its button and menu item follow show_forms[2].
		/// </summary>
		void BtHomeLoanClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFHomeLoans forminstance = new IFHomeLoans(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
		}
		
		/// <summary>
		/// Same pattern; last of the accounts group, controlled by show_forms[3].
		/// </summary>
		void BtVehicleFinanceClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFVehicleFinance forminstance = new IFVehicleFinance(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// First of the assets group (show_forms[4] to show_forms[8]); same gate-and-dock steps.
		/// </summary>
		void BtPropertyClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFProperty forminstance = new IFProperty(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		void BtVehiclesClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFVehicles forminstance = new IFVehicles(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		void BtTransportClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFTransport forminstance = new IFTransport(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }
		
		void BtEquipmentClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFEquipment forminstance = new IFEquipment(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// Last of the assets group, controlled by show_forms[8].
		/// </summary>
		void BtDebtorsClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFDebtors forminstance = new IFDebtors(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
		}
		
		/// <summary>
		/// Opens IFUnitTrust, not a type named after the button; its visibility follows
		/// show_forms[9].
		/// </summary>
		void BtSavingClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFUnitTrust forminstance = new IFUnitTrust(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// Opens IFDebentures; its visibility follows show_forms[10].
		/// </summary>
		void BtBondsClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFDebentures forminstance = new IFDebentures(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// Last of the savings group, controlled by show_forms[11].
		/// </summary>
		void BtFixedClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFFixed forminstance = new IFFixed(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// First of the investment group (show_forms[12] to show_forms[16]); same gate-and-dock
		/// steps.
		/// </summary>
		void BtSharesClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFShares forminstance = new IFShares(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		void BtDerivativesClick(object sender, System.EventArgs e)
		{
            if (universe.conn.State.ToString() != "Open") return;
			
			IFDerivatives forminstance = new IFDerivatives(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		void BtForexClick(object sender, System.EventArgs e)
		{
            if (universe.conn.State.ToString() != "Open") return;
			
			IFForex forminstance = new IFForex(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

        void BtInvestmentClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFInvestment forminstance = new IFInvestment(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// Last handler whose button BuildMenus can hide (show_forms[16]); the cash and report
		/// handlers below are always visible.
		/// </summary>
		void BtBusinessClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFBusiness forminstance = new IFBusiness(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// Income, expenses and invoicing have no show_forms slot, so their buttons and menu items
		/// are never hidden by BuildMenus.
		/// </summary>
		void BtIncomeClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFIncome forminstance = new IFIncome(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }
		
		void BtExpensesClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFExpenses forminstance = new IFExpenses(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }
		
		void BtInvoicingClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFInvoice forminstance = new IFInvoice(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

		/// <summary>
		/// Report windows follow the same pattern and are also never hidden by BuildMenus.
		/// </summary>
		void BtBalanceSheetClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFBalanceSheet forminstance = new IFBalanceSheet(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
		}
		
		void BtIncomeStatementClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFIncomeStatement forminstance = new IFIncomeStatement(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }
		
		/// <summary>
		/// Opens IFGraphAssets; shared with the Graph submenu entry through MnBSGraphClick.
		/// </summary>
		void BtBSGraphClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFGraphAssets forminstance = new IFGraphAssets(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }
		
		void BtISGraphClick(object sender, System.EventArgs e)
		{
			if (universe.conn.State.ToString() != "Open") return;
			
			IFGraphIncome forminstance = new IFGraphIncome(universe);
			forminstance.DockPanel = dpMain;
			forminstance.MdiParent = this;
			forminstance.Show();
        }

        /// <summary>
        /// Unlike the other handlers, this opens a modal dialog that is not docked, and it also
        /// receives this form, so the dialog holds a reference to the main window; ShowDialog
        /// blocks until the dialog closes.
        /// </summary>
        void BtOptionsClick(object sender, System.EventArgs e)
        {
            if (universe.conn.State.ToString() != "Open") return;

            IFOptions forminstance = new IFOptions(universe, this);
            forminstance.ShowDialog();
        }
		
		/// <summary>
		/// Creates a new database file: the current connection is closed before File.New runs, so a
		/// failure here leaves no file open and the title reset to the bare program name.
		/// </summary>
		void MnNewClick(object sender, System.EventArgs e)
		{
			SaveFileDialog fileDialog = new SaveFileDialog();
			
			// Set defaults
			fileDialog.Title = "Create new file...";
			// Only .fdb files are offered, and the same filter is used by MnOpenClick.
			fileDialog.Filter = "Finance Man files (*.fdb)|*.fdb";
			// Puts the process current directory back after the dialog closes; MnOpenClick does
			// not set this.
			fileDialog.RestoreDirectory = true;
			
			// Give feedback
			if (fileDialog.ShowDialog() == DialogResult.OK) {
				// The open file is closed first, so the new one may take its name
				universe.conn.Close();
				this.Text = "Finance Man";
				// Create file and store connection
				File file = new File();
				// File.New builds the file at the chosen path and exposes the resulting connection
				// as fbConn, which is then taken over as the shared connection.
				file.New(fileDialog.FileName.ToString());
				universe.conn = file.fbConn;
				// A file that could not be made leaves none open
				if (universe.conn.State.ToString() != "Open") return;

                // Display file name and load data
                this.Text = "Finance Man (" + fileDialog.FileName.ToString() + ")";
                // Runs only after the state check above, because LoadValues issues queries on
                // universe.conn.
                BuildMenus();
            }
		}
		
		/// <summary>
		/// Opens an existing file; unlike MnNewClick, the new connection is checked before the old
		/// one is closed, so a failed open keeps the current file and menus as they were.
		/// </summary>
		void MnOpenClick(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			
			// Set defaults
			fileDialog.Title = "Open file...";
			fileDialog.Filter = "Finance Man files (*.fdb)|*.fdb";
			
			// Give feedback
			if (fileDialog.ShowDialog() == DialogResult.OK) {
				// Create file and store connection
				File file = new File();
				// File.Open leaves its result in fbConn; the check below decides whether it
				// replaces the shared connection.
				file.Open(fileDialog.FileName.ToString());
				// A file that could not be opened leaves the current one in use
				if (file.fbConn.State.ToString() != "Open") return;
				// The old connection is closed only once the new one is known to be open, then
				// universe.conn is swapped so later child windows use the new file.
				universe.conn.Close();
				universe.conn = file.fbConn;

                // Display file name and load data
                this.Text = "Finance Man (" + fileDialog.FileName.ToString() + ")";
                // Reloads the show_forms flags from the newly opened file and hides or shows menu
                // and toolbar items to match.
                BuildMenus();
            }
		}
		
		/// <summary>
		/// Asks before closing, and only when a file is open; closing only affects the connection
		/// and title, so menu visibility from the last BuildMenus stays as it was.
		/// </summary>
		void MnCloseClick(object sender, System.EventArgs e)
		{		
			// Confirm close
			if (universe.conn.State.ToString() == "Open") {
				if(MessageBox.Show("Close current file ?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {		   
					// After this, every window-opening handler returns early until a file is
					// created or opened again.
					universe.conn.Close();
					this.Text = "Finance Man";
				}
			}
		}

        /// <summary>
        /// Closes the main form, which ends the message loop that shows it.
        /// </summary>
        void MnExitClick(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same gate-and-dock steps as the Bt handlers, opening IFData; reachable only from the
        /// Edit menu.
        /// </summary>
        void MnDataClick(object sender, System.EventArgs e)
        {
            if (universe.conn.State.ToString() != "Open") return;

            IFData forminstance = new IFData(universe);
            forminstance.DockPanel = dpMain;
            forminstance.MdiParent = this;
            forminstance.Show();
        }

        /// <summary>
        /// The Bt handlers never read sender or e, so passing null for both is enough for the menu
        /// entries to reuse them, open-file check included.
        /// </summary>
        void MnOptionsClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtOptionsClick(null, null);
        }

        /// <summary>
        /// Menu entries from here to MnISGraphClick each forward to the matching toolbar handler,
        /// so both routes share one set of checks and window setup.
        /// </summary>
        void MnCurrentAccountsClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtCurrentClick(null, null);
        }

        void MnPersonalLoansClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtPersonalLoanClick(null, null);
        }

        void MnHomeLoansClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtHomeLoanClick(null, null);
        }

        void MnVehicleFinanceClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtVehicleFinanceClick(null, null);
        }

        void MnPropertyClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtPropertyClick(null, null);
        }

        void MnVehiclesClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtVehiclesClick(null, null);
        }

        void MnTransportClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtTransportClick(null, null);
        }

        void MnEquipmentClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtEquipmentClick(null, null);
        }

        void MnDebtorsClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtDebtorsClick(null, null);
        }

        /// <summary>
        /// Forwards to BtSavingClick, which opens IFUnitTrust.
        /// </summary>
        void MnSavingClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtSavingClick(null, null);
        }

        /// <summary>
        /// Forwards to BtBondsClick, which opens IFDebentures.
        /// </summary>
        void MnBondsClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtBondsClick(null, null);
        }

        /// <summary>
        /// Menu item text reads Fixed Deposits; it forwards to BtFixedClick.
        /// </summary>
        void MnFixedDepositsClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtFixedClick(null, null);
        }

        void MnSharesClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtSharesClick(null, null);
        }

        void MnDerivativesClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtDerivativesClick(null, null);
        }

        void MnForeignExchangeClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtForexClick(null, null);
        }

        void MnInvestmentClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtInvestmentClick(null, null);
        }

        void MnBusinessClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtBusinessClick(null, null);
        }

        void MnIncomeClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtIncomeClick(null, null);
        }

        void MnExpensesClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtExpensesClick(null, null);
        }

        void MnInvoicingClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtInvoicingClick(null, null);
        }

        void MnBalanceSheetClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtBalanceSheetClick(null, null);
        }

        void MnIncomeStatementClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtIncomeStatementClick(null, null);
        }

        /// <summary>
        /// Entry in the Graph submenu; forwards to the same handler as the toolbar graph button.
        /// </summary>
        void MnBSGraphClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtBSGraphClick(null, null);
        }

        void MnISGraphClick(object sender, System.EventArgs e)
        {
            // Call form display routine
            BtISGraphClick(null, null);
        }

        /// <summary>
        /// Activates the document just before the active one in dpMain.Documents order, without
        /// wrapping. With three documents and index 2 active, index 1 is shown; with index 0
        /// active, no earlier document exists and nothing changes.
        /// </summary>
        void MnPreviousClick(object sender, System.EventArgs e)
        {
            // Select previous document
            for (int i = 0; i < dpMain.Documents.Length; i++)
            {
                // The loop scans every document because the active one's index is not stored
                // anywhere; it stops at the first switch.
                if (dpMain.Documents[i].DockHandler.IsActivated)
                {
                    if (i > 0)
                    {
                        // DockHandler.Show on a docked document brings it to the front and makes
                        // it the active one.
                        dpMain.Documents[i - 1].DockHandler.Show();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of MnPreviousClick: shows the document after the active one and does nothing when
        /// the last document is active. With three documents and index 0 active, index 1 is shown.
        /// </summary>
        void MnNextClick(object sender, System.EventArgs e)
        {
            // Select next document
            for (int i = 0; i < dpMain.Documents.Length; i++)
            {
                if (dpMain.Documents[i].DockHandler.IsActivated)
                {
                    // Keeps i + 1 inside the array; with a single document this is 0 < 0, so
                    // nothing happens.
                    if (i < dpMain.Documents.Length - 1)
                    {
                        dpMain.Documents[i + 1].DockHandler.Show();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Closes every docked document, reading index 0 each time rather than stepping an index,
        /// because each close shrinks the Documents array and shifts the later entries down.
        /// </summary>
        void MnCloseAllClick(object sender, System.EventArgs e)
        {
            // Close all documents
            while (dpMain.Documents.Length > 0)
            {
                // The loop ends only because each Close removes that document from
                // dpMain.Documents; a document that stayed in the array would be closed again on
                // the next pass.
                dpMain.Documents[0].DockHandler.Close();
            }
        }

        /// <summary>
        /// Opens the help file named by a relative path, so it is resolved against the process
        /// current directory at the time of the call.
        /// </summary>
        void MnContentsClick(object sender, System.EventArgs e)
        {
            // Open manual at contents
            Help.ShowHelp(this, "Finance Man Help.chm");
        }

        /// <summary>
        /// Same call and arguments as MnContentsClick, so it opens the help file at the same place.
        /// </summary>
        void MnIndexClick(object sender, System.EventArgs e)
        {
            // Open manual at index
            Help.ShowHelp(this, "Finance Man Help.chm");
        }

        /// <summary>
        /// Same call and arguments as MnContentsClick.
        /// </summary>
        void MnSearchClick(object sender, System.EventArgs e)
        {
            // Open manual at search
            Help.ShowHelp(this, "Finance Man Help.chm");
        }

        /// <summary>
        /// Modal dialog; it takes no universe, so it works with no file open.
        /// </summary>
        void MnAboutClick(object sender, System.EventArgs e)
        {
            About forminstance = new About();
            forminstance.ShowDialog();
        }
		
		/* Test database values from last session
		 * and show or hide the matching menu and toolbar items.
		 */          
		public void BuildMenus()
		{
			// Must run before any Visible assignment below, since every decision reads show_forms;
			// it also needs an open connection, which both callers check first.
			LoadValues();
			
			// Show all existing toolbar entries
			ShowAll();
			
			/* Test show_form values to reveal correct menu items 
			 * and if values can not be determined they are defaulted 
			 * to 'show'.
			 */
			// Accounts menu
			mnCurrentAccounts.Visible = (show_forms[0] == 0 ? false : true);
			// A slot equal to 0 hides the item; any other value, such as 1 or 5, shows it. A null
			// slot would also show it, since null == 0 is false for int?.
			mnPersonalLoans.Visible = (show_forms[1] == 0 ? false : true);
			mnHomeLoans.Visible = (show_forms[2] == 0 ? false : true);
			mnVehicleFinance.Visible = (show_forms[3] == 0 ? false : true);

			// Assets menu
			mnProperty.Visible = (show_forms[4] == 0 ? false : true);
			// Assets slots 4 to 8 map one to one onto these five items in toolbar order.
			mnVehicles.Visible = (show_forms[5] == 0 ? false : true);
			mnTransport.Visible = (show_forms[6] == 0 ? false : true);
			mnEquipment.Visible = (show_forms[7] == 0 ? false : true);
			mnDebtors.Visible = (show_forms[8] == 0 ? false : true);

			// Savings menu
			mnSaving.Visible = (show_forms[9] == 0 ? false : true);
			// Savings slots 9 to 11.
			mnBonds.Visible = (show_forms[10] == 0 ? false : true);
			mnFixedDeposits.Visible = (show_forms[11] == 0 ? false : true);

			// Investment menu
			mnShares.Visible = (show_forms[12] == 0 ? false : true);
			// Investment slots 12 to 16.
			mnDerivatives.Visible = (show_forms[13] == 0 ? false : true);
		    // Foreign exchange uses slot 14, the same slot as btForex below.
		    mnForeignExchange.Visible = (show_forms[14] == 0 ? false : true);
			mnInvestment.Visible = (show_forms[15] == 0 ? false : true);
			mnBusiness.Visible = (show_forms[16] == 0 ? false : true);
			
			// Accounts menu header
			if (show_forms[0] == 0 && show_forms[1] == 0 && show_forms[2] == 0 && show_forms[3] == 0)
				msAccounts.Visible = false;
			else msAccounts.Visible = true;
			
			// Assets menu header
			if (show_forms[4] == 0 && show_forms[5] == 0 && show_forms[6] == 0 && show_forms[7] == 0 && show_forms[8] == 0)
				msAssets.Visible = false;
			else msAssets.Visible = true;
			
			// Saving menu header
			if (show_forms[9] == 0 && show_forms[10] == 0 && show_forms[11] == 0)
				msSaving.Visible = false;
			else msSaving.Visible = true;
			
			// Investment menu header
			if (show_forms[12] == 0 && show_forms[13] == 0 && show_forms[14] == 0 && show_forms[15] == 0 && show_forms[16] == 0)
				msInvestment.Visible = false;
			else msInvestment.Visible = true;
			
			// Accounts toolbar
			btCurrent.Visible = (show_forms[0] == 0 ? false : true);
			// Toolbar buttons use the same slot numbers as the menu items above, so a menu item
			// and its button are always shown or hidden together.
			btPersonalLoan.Visible = (show_forms[1] == 0 ? false : true);
			btHomeLoan.Visible = (show_forms[2] == 0 ? false : true);
			btVehicleFinance.Visible = (show_forms[3] == 0 ? false : true);

			// Assets toolbar
			btProperty.Visible = (show_forms[4] == 0 ? false : true);
			// Assets buttons, slots 4 to 8.
			btVehicles.Visible = (show_forms[5] == 0 ? false : true);
			btTransport.Visible = (show_forms[6] == 0 ? false : true);
			btEquipment.Visible = (show_forms[7] == 0 ? false : true);
			btDebtors.Visible = (show_forms[8] == 0 ? false : true);

			// Savings toolbar
			btSaving.Visible = (show_forms[9] == 0 ? false : true);
			// Savings buttons, slots 9 to 11.
			btBonds.Visible = (show_forms[10] == 0 ? false : true);
			btFixed.Visible = (show_forms[11] == 0 ? false : true);

			// Investment toolbar
			btShares.Visible = (show_forms[12] == 0 ? false : true);
			// Investment buttons, slots 12 to 16.
			btDerivatives.Visible = (show_forms[13] == 0 ? false : true);
			btForex.Visible = (show_forms[14] == 0 ? false : true);
			btInvestment.Visible = (show_forms[15] == 0 ? false : true);
		    // btOptions, the cash and the report buttons are never hidden here, which keeps the
		    // search for the first visible item below from running past the end.
		    btBusiness.Visible = (show_forms[16] == 0 ? false : true);

            /* Correct toolbar separators
             * Step through each item
             * If visible, check header text is not blank
             * If header text blank and last item was also
             * blank, then hide separator icon
             */
            bool lastItemBlankHeader = false;
            // Walks the toolbar in order and hides a separator when the previous visible item was
            // also a separator. Only visible items update lastItemBlankHeader, so hidden buttons
            // in between do not reset it. Example: with slots 4 to 8 all 0, toolStripSeparator1
            // sets the flag, the five hidden asset buttons are skipped, and toolStripSeparator2 is
            // hidden.
            int ic = toolStrip1.Items.Count;
            for (int i = 0; i < ic; i++)
            {
                ToolStripItem item = toolStrip1.Items[i];
                if (item.Visible)
                {
                    // Separators are the only toolbar items with empty Text, so this identifies
                    // them; a button given empty Text would be treated as a separator.
                    if (item.Text == "")
                    {
                        if (lastItemBlankHeader)
                        {
                            // Hiding the second of two adjacent separators collapses an empty
                            // group to one separator.
                            item.Visible = false;
                        }
                        else lastItemBlankHeader = true;
                    }
                    else lastItemBlankHeader = false;
                }
            }

            // Find first visible item
            int i2 = 0;
            // The pass above cannot catch a separator at the start of the toolbar, because nothing
            // visible comes before it; this step finds the first visible item to deal with that
            // case.
            ToolStripItem itm = toolStrip1.Items[i2];
            while (itm.Visible == false)
            {
                // Terminates because btIncome is never hidden; with every optional slot 0, the
                // first visible item is toolStripSeparator1, since separators 2 to 4 were hidden
                // by the pass above.
                i2++;
                itm = toolStrip1.Items[i2];
            }
            // Remove if blank
            if (itm.Text == "") itm.Visible = false;
        }
		
		/* Show all existing toolbar items
		 */
		public void ShowAll()
		{
			// Resets every toolbar item, separators included, so a separator hidden by an earlier
			// BuildMenus call for a previous file can reappear before this call's rules are
			// applied.
			foreach (ToolStripItem itm in toolStrip1.Items) {
				itm.Visible = true;
			}
		}
		
		/* Reads form's show_form values from database.
		 * Converts database values to Integers and deals
		 * with nulls and 0 strings.
		 */
		void LoadValues()
		{
			// Current Accounts
			FirebirdSql.Data.FirebirdClient.FbCommand myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form0'", universe.conn);
			// ExecuteScalar returns the first column of the first row, or null when no FormOptions
			// row is named Form0. A SQL NULL comes back as DBNull, whose ToString is an empty
			// string.
			var returnValue = myCommand.ExecuteScalar();
			// A missing row, a NULL or a value of 0 all store 0, so the window is hidden in that
			// case.
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[0] = 0;
			} else {
                // Any other value is converted as is, so a nonnumeric value would make
                // Convert.ToInt32 throw and stop BuildMenus before any visibility is changed.
                show_forms[0] = Convert.ToInt32(returnValue);
			}
			
			// Personal Loans
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form1'", universe.conn);
			// Each block below repeats the Form0 query and mapping for the next slot, replacing
			// myCommand each time; the FormN name and the index into show_forms must stay equal.
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[1] = 0;
			} else {
                show_forms[1] = Convert.ToInt32(returnValue);
			}
			
			// Home Loans
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form2'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[2] = 0;
			} else {
                show_forms[2] = Convert.ToInt32(returnValue);
			}
			
			// Vehicle Finance
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form3'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[3] = 0;
			} else {
                show_forms[3] = Convert.ToInt32(returnValue);
			}
			
			// Property
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form4'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[4] = 0;
			} else {
                show_forms[4] = Convert.ToInt32(returnValue);
			}
			
			// Vehicles
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form5'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[5] = 0;
			} else {
                show_forms[5] = Convert.ToInt32(returnValue);
			}
			
			// Transport
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form6'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[6] = 0;
			} else {
                show_forms[6] = Convert.ToInt32(returnValue);
			}
			
			// Equipment
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form7'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[7] = 0;
			} else {
                show_forms[7] = Convert.ToInt32(returnValue);
			}
			
			// Debtors
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form8'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[8] = 0;
			} else {
                show_forms[8] = Convert.ToInt32(returnValue);
			}
			
			// Saving
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form9'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[9] = 0;
			} else {
                show_forms[9] = Convert.ToInt32(returnValue);
			}
			
			// Bonds
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form10'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			// Slot 10 keeps the same rule: a missing row, NULL or 0 stores 0.
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[10] = 0;
			} else {
                show_forms[10] = Convert.ToInt32(returnValue);
			}
			
			// Term Deposits
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form11'", universe.conn);
			// Slot 11 is read from the row named Form11.
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[11] = 0;
			} else {
                show_forms[11] = Convert.ToInt32(returnValue);
			}
			
			// Shares
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form12'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[12] = 0;
			} else {
                show_forms[12] = Convert.ToInt32(returnValue);
			}
			
			// Derivatives
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form13'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[13] = 0;
			} else {
                show_forms[13] = Convert.ToInt32(returnValue);
			}
			
			// Forex
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form14'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[14] = 0;
			} else {
                show_forms[14] = Convert.ToInt32(returnValue);
			}
			
			// Investment
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form15'", universe.conn);
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[15] = 0;
			} else {
                show_forms[15] = Convert.ToInt32(returnValue);
			}
			
			// Business
			myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT IntValue FROM FormOptions WHERE OptionName = 'Form16'", universe.conn);
			// Slot 16, the last one, matching the array size set in the constructor.
			returnValue = myCommand.ExecuteScalar();
			if (returnValue == null || returnValue.ToString() == "" || returnValue.ToString() == "0") {
			    show_forms[16] = 0;
			} else {
                show_forms[16] = Convert.ToInt32(returnValue);
			}
		}

        /// <summary>
        /// components is only ever assigned null in this class, so the inner dispose is skipped;
        /// base.Dispose still disposes the form and the controls it contains.
        /// </summary>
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

        /// <summary>
        /// Builds the menu bar, toolbar and dock panel and wires every Click handler and the Load
        /// event. It sets IsMdiContainer, which every handler that assigns MdiParent = this relies
        /// on. Toolbar items are added in one AddRange whose order is the order BuildMenus walks.
        /// Separators get no Text there, which is how BuildMenus tells them apart from buttons. The
        /// dock panel fills the client area below the menu and toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.msFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.msEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.msAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCurrentAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnPersonalLoans = new System.Windows.Forms.ToolStripMenuItem();
            this.mnHomeLoans = new System.Windows.Forms.ToolStripMenuItem();
            this.mnVehicleFinance = new System.Windows.Forms.ToolStripMenuItem();
            this.msAssets = new System.Windows.Forms.ToolStripMenuItem();
            this.mnProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnVehicles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTransport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEquipment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDebtors = new System.Windows.Forms.ToolStripMenuItem();
            this.msSaving = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSaving = new System.Windows.Forms.ToolStripMenuItem();
            this.mnBonds = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFixedDeposits = new System.Windows.Forms.ToolStripMenuItem();
            this.msInvestment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnShares = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDerivatives = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnForeignExchange = new System.Windows.Forms.ToolStripMenuItem();
            this.mnInvestment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnBusiness = new System.Windows.Forms.ToolStripMenuItem();
            this.msCash = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIncome = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExpenses = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnInvoicing = new System.Windows.Forms.ToolStripMenuItem();
            this.msReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnBalanceSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIncomeStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnBSGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.mnISGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.msWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrevious = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.msHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnContents = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btCurrent = new System.Windows.Forms.ToolStripButton();
            this.btPersonalLoan = new System.Windows.Forms.ToolStripButton();
            this.btHomeLoan = new System.Windows.Forms.ToolStripButton();
            this.btVehicleFinance = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btProperty = new System.Windows.Forms.ToolStripButton();
            this.btVehicles = new System.Windows.Forms.ToolStripButton();
            this.btTransport = new System.Windows.Forms.ToolStripButton();
            this.btEquipment = new System.Windows.Forms.ToolStripButton();
            this.btDebtors = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btSaving = new System.Windows.Forms.ToolStripButton();
            this.btBonds = new System.Windows.Forms.ToolStripButton();
            this.btFixed = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btShares = new System.Windows.Forms.ToolStripButton();
            this.btDerivatives = new System.Windows.Forms.ToolStripButton();
            this.btForex = new System.Windows.Forms.ToolStripButton();
            this.btInvestment = new System.Windows.Forms.ToolStripButton();
            this.btBusiness = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btIncome = new System.Windows.Forms.ToolStripButton();
            this.btExpenses = new System.Windows.Forms.ToolStripButton();
            this.btInvoicing = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btBalanceSheet = new System.Windows.Forms.ToolStripButton();
            this.btIncomeStatement = new System.Windows.Forms.ToolStripButton();
            this.btBSGraph = new System.Windows.Forms.ToolStripButton();
            this.btISGraph = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btOptions = new System.Windows.Forms.ToolStripButton();
            this.dpMain = new WeifenLuo.WinFormsUI.DockPanel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msFile,
            this.msEdit,
            this.msAccounts,
            this.msAssets,
            this.msSaving,
            this.msInvestment,
            this.msCash,
            this.msReports,
            this.msWindow,
            this.msHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // msFile
            // 
            this.msFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNew,
            this.mnOpen,
            this.mnClose,
            this.toolStripSeparator7,
            this.mnExit});
            this.msFile.Name = "msFile";
            this.msFile.Size = new System.Drawing.Size(37, 20);
            this.msFile.Text = "&File";
            // 
            // mnNew
            // 
            this.mnNew.Image = ((System.Drawing.Image)(resources.GetObject("mnNew.Image")));
            this.mnNew.Name = "mnNew";
            this.mnNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.mnNew.Size = new System.Drawing.Size(146, 22);
            this.mnNew.Text = "&New";
            this.mnNew.Click += new System.EventHandler(this.MnNewClick);
            // 
            // mnOpen
            // 
            this.mnOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnOpen.Image")));
            this.mnOpen.Name = "mnOpen";
            this.mnOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.mnOpen.Size = new System.Drawing.Size(146, 22);
            this.mnOpen.Text = "&Open";
            this.mnOpen.Click += new System.EventHandler(this.MnOpenClick);
            // 
            // mnClose
            // 
            this.mnClose.Image = ((System.Drawing.Image)(resources.GetObject("mnClose.Image")));
            this.mnClose.Name = "mnClose";
            this.mnClose.Size = new System.Drawing.Size(146, 22);
            this.mnClose.Text = "&Close";
            this.mnClose.Click += new System.EventHandler(this.MnCloseClick);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(143, 6);
            // 
            // mnExit
            // 
            this.mnExit.Image = ((System.Drawing.Image)(resources.GetObject("mnExit.Image")));
            this.mnExit.Name = "mnExit";
            this.mnExit.Size = new System.Drawing.Size(146, 22);
            this.mnExit.Text = "&Exit";
            this.mnExit.Click += new System.EventHandler(this.MnExitClick);
            // 
            // msEdit
            // 
            this.msEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnData,
            this.toolStripSeparator8,
            this.mnOptions});
            this.msEdit.Name = "msEdit";
            this.msEdit.Size = new System.Drawing.Size(39, 20);
            this.msEdit.Text = "&Edit";
            // 
            // mnData
            // 
            this.mnData.Image = ((System.Drawing.Image)(resources.GetObject("mnData.Image")));
            this.mnData.Name = "mnData";
            this.mnData.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.mnData.Size = new System.Drawing.Size(202, 22);
            this.mnData.Text = "&Data Admin";
            this.mnData.Click += new System.EventHandler(this.MnDataClick);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(199, 6);
            // 
            // mnOptions
            // 
            this.mnOptions.Image = ((System.Drawing.Image)(resources.GetObject("mnOptions.Image")));
            this.mnOptions.Name = "mnOptions";
            this.mnOptions.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.mnOptions.Size = new System.Drawing.Size(202, 22);
            this.mnOptions.Text = "&Options";
            this.mnOptions.Click += new System.EventHandler(this.MnOptionsClick);
            // 
            // msAccounts
            // 
            this.msAccounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCurrentAccounts,
            this.toolStripSeparator12,
            this.mnPersonalLoans,
            this.mnHomeLoans,
            this.mnVehicleFinance});
            this.msAccounts.Name = "msAccounts";
            this.msAccounts.Size = new System.Drawing.Size(69, 20);
            this.msAccounts.Text = "&Accounts";
            // 
            // mnCurrentAccounts
            // 
            this.mnCurrentAccounts.Image = ((System.Drawing.Image)(resources.GetObject("mnCurrentAccounts.Image")));
            this.mnCurrentAccounts.Name = "mnCurrentAccounts";
            this.mnCurrentAccounts.Size = new System.Drawing.Size(167, 22);
            this.mnCurrentAccounts.Text = "&Current Accounts";
            this.mnCurrentAccounts.Click += new System.EventHandler(this.MnCurrentAccountsClick);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(164, 6);
            // 
            // mnPersonalLoans
            // 
            this.mnPersonalLoans.Image = ((System.Drawing.Image)(resources.GetObject("mnPersonalLoans.Image")));
            this.mnPersonalLoans.Name = "mnPersonalLoans";
            this.mnPersonalLoans.Size = new System.Drawing.Size(167, 22);
            this.mnPersonalLoans.Text = "&Personal Loans";
            this.mnPersonalLoans.Click += new System.EventHandler(this.MnPersonalLoansClick);
            // 
            // mnHomeLoans
            // 
            this.mnHomeLoans.Image = ((System.Drawing.Image)(resources.GetObject("mnHomeLoans.Image")));
            this.mnHomeLoans.Name = "mnHomeLoans";
            this.mnHomeLoans.Size = new System.Drawing.Size(167, 22);
            this.mnHomeLoans.Text = "&Home Loans";
            this.mnHomeLoans.Click += new System.EventHandler(this.MnHomeLoansClick);
            // 
            // mnVehicleFinance
            // 
            this.mnVehicleFinance.Image = ((System.Drawing.Image)(resources.GetObject("mnVehicleFinance.Image")));
            this.mnVehicleFinance.Name = "mnVehicleFinance";
            this.mnVehicleFinance.Size = new System.Drawing.Size(167, 22);
            this.mnVehicleFinance.Text = "&Vehicle Finance";
            this.mnVehicleFinance.Click += new System.EventHandler(this.MnVehicleFinanceClick);
            // 
            // msAssets
            // 
            this.msAssets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnProperty,
            this.mnVehicles,
            this.mnTransport,
            this.mnEquipment,
            this.mnDebtors});
            this.msAssets.Name = "msAssets";
            this.msAssets.Size = new System.Drawing.Size(52, 20);
            this.msAssets.Text = "&Assets";
            // 
            // mnProperty
            // 
            this.mnProperty.Image = ((System.Drawing.Image)(resources.GetObject("mnProperty.Image")));
            this.mnProperty.Name = "mnProperty";
            this.mnProperty.Size = new System.Drawing.Size(152, 22);
            this.mnProperty.Text = "&Property";
            this.mnProperty.Click += new System.EventHandler(this.MnPropertyClick);
            // 
            // mnVehicles
            // 
            this.mnVehicles.Image = ((System.Drawing.Image)(resources.GetObject("mnVehicles.Image")));
            this.mnVehicles.Name = "mnVehicles";
            this.mnVehicles.Size = new System.Drawing.Size(152, 22);
            this.mnVehicles.Text = "&Vehicles";
            this.mnVehicles.Click += new System.EventHandler(this.MnVehiclesClick);
            // 
            // mnTransport
            // 
            this.mnTransport.Image = ((System.Drawing.Image)(resources.GetObject("mnTransport.Image")));
            this.mnTransport.Name = "mnTransport";
            this.mnTransport.Size = new System.Drawing.Size(152, 22);
            this.mnTransport.Text = "&Transport";
            this.mnTransport.Click += new System.EventHandler(this.MnTransportClick);
            // 
            // mnEquipment
            // 
            this.mnEquipment.Image = ((System.Drawing.Image)(resources.GetObject("mnEquipment.Image")));
            this.mnEquipment.Name = "mnEquipment";
            this.mnEquipment.Size = new System.Drawing.Size(152, 22);
            this.mnEquipment.Text = "&Equipment";
            this.mnEquipment.Click += new System.EventHandler(this.MnEquipmentClick);
            // 
            // mnDebtors
            // 
            this.mnDebtors.Image = ((System.Drawing.Image)(resources.GetObject("mnDebtors.Image")));
            this.mnDebtors.Name = "mnDebtors";
            this.mnDebtors.Size = new System.Drawing.Size(152, 22);
            this.mnDebtors.Text = "&Debtors";
            this.mnDebtors.Click += new System.EventHandler(this.MnDebtorsClick);
            // 
            // msSaving
            // 
            this.msSaving.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSaving,
            this.mnBonds,
            this.mnFixedDeposits});
            this.msSaving.Name = "msSaving";
            this.msSaving.Size = new System.Drawing.Size(54, 20);
            this.msSaving.Text = "&Saving";
            // 
            // mnSaving
            // 
            this.mnSaving.Image = ((System.Drawing.Image)(resources.GetObject("mnSaving.Image")));
            this.mnSaving.Name = "mnSaving";
            this.mnSaving.Size = new System.Drawing.Size(152, 22);
            this.mnSaving.Text = "&Saving";
            this.mnSaving.Click += new System.EventHandler(this.MnSavingClick);
            // 
            // mnBonds
            // 
            this.mnBonds.Image = ((System.Drawing.Image)(resources.GetObject("mnBonds.Image")));
            this.mnBonds.Name = "mnBonds";
            this.mnBonds.Size = new System.Drawing.Size(152, 22);
            this.mnBonds.Text = "&Bonds";
            this.mnBonds.Click += new System.EventHandler(this.MnBondsClick);
            // 
            // mnFixedDeposits
            // 
            this.mnFixedDeposits.Image = ((System.Drawing.Image)(resources.GetObject("mnFixedDeposits.Image")));
            this.mnFixedDeposits.Name = "mnFixedDeposits";
            this.mnFixedDeposits.Size = new System.Drawing.Size(152, 22);
            this.mnFixedDeposits.Text = "&Fixed Deposits";
            this.mnFixedDeposits.Click += new System.EventHandler(this.MnFixedDepositsClick);
            // 
            // msInvestment
            // 
            this.msInvestment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnShares,
            this.mnDerivatives,
            this.toolStripSeparator15,
            this.mnForeignExchange,
            this.mnInvestment,
            this.mnBusiness});
            this.msInvestment.Name = "msInvestment";
            this.msInvestment.Size = new System.Drawing.Size(78, 20);
            this.msInvestment.Text = "&Investment";
            // 
            // mnShares
            // 
            this.mnShares.Image = ((System.Drawing.Image)(resources.GetObject("mnShares.Image")));
            this.mnShares.Name = "mnShares";
            this.mnShares.Size = new System.Drawing.Size(167, 22);
            this.mnShares.Text = "&Shares";
            this.mnShares.Click += new System.EventHandler(this.MnSharesClick);
            // 
            // mnDerivatives
            // 
            this.mnDerivatives.Image = ((System.Drawing.Image)(resources.GetObject("mnDerivatives.Image")));
            this.mnDerivatives.Name = "mnDerivatives";
            this.mnDerivatives.Size = new System.Drawing.Size(167, 22);
            this.mnDerivatives.Text = "&Derivatives";
            this.mnDerivatives.Click += new System.EventHandler(this.MnDerivativesClick);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(164, 6);
            // 
            // mnForeignExchange
            // 
            this.mnForeignExchange.Image = ((System.Drawing.Image)(resources.GetObject("mnForeignExchange.Image")));
            this.mnForeignExchange.Name = "mnForeignExchange";
            this.mnForeignExchange.Size = new System.Drawing.Size(167, 22);
            this.mnForeignExchange.Text = "&Foreign Exchange";
            this.mnForeignExchange.Click += new System.EventHandler(this.MnForeignExchangeClick);
            // 
            // mnInvestment
            // 
            this.mnInvestment.Image = ((System.Drawing.Image)(resources.GetObject("mnInvestment.Image")));
            this.mnInvestment.Name = "mnInvestment";
            this.mnInvestment.Size = new System.Drawing.Size(167, 22);
            this.mnInvestment.Text = "&Investment";
            this.mnInvestment.Click += new System.EventHandler(this.MnInvestmentClick);
            // 
            // mnBusiness
            // 
            this.mnBusiness.Image = ((System.Drawing.Image)(resources.GetObject("mnBusiness.Image")));
            this.mnBusiness.Name = "mnBusiness";
            this.mnBusiness.Size = new System.Drawing.Size(167, 22);
            this.mnBusiness.Text = "&Business";
            this.mnBusiness.Click += new System.EventHandler(this.MnBusinessClick);
            // 
            // msCash
            // 
            this.msCash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnIncome,
            this.mnExpenses,
            this.toolStripSeparator11,
            this.mnInvoicing});
            this.msCash.Name = "msCash";
            this.msCash.Size = new System.Drawing.Size(45, 20);
            this.msCash.Text = "&Cash";
            // 
            // mnIncome
            // 
            this.mnIncome.Image = ((System.Drawing.Image)(resources.GetObject("mnIncome.Image")));
            this.mnIncome.Name = "mnIncome";
            this.mnIncome.Size = new System.Drawing.Size(152, 22);
            this.mnIncome.Text = "&Income";
            this.mnIncome.Click += new System.EventHandler(this.MnIncomeClick);
            // 
            // mnExpenses
            // 
            this.mnExpenses.Image = ((System.Drawing.Image)(resources.GetObject("mnExpenses.Image")));
            this.mnExpenses.Name = "mnExpenses";
            this.mnExpenses.Size = new System.Drawing.Size(152, 22);
            this.mnExpenses.Text = "&Expenses";
            this.mnExpenses.Click += new System.EventHandler(this.MnExpensesClick);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(149, 6);
            // 
            // mnInvoicing
            // 
            this.mnInvoicing.Image = ((System.Drawing.Image)(resources.GetObject("mnInvoicing.Image")));
            this.mnInvoicing.Name = "mnInvoicing";
            this.mnInvoicing.Size = new System.Drawing.Size(152, 22);
            this.mnInvoicing.Text = "&Invoicing";
            this.mnInvoicing.Click += new System.EventHandler(this.MnInvoicingClick);
            // 
            // msReports
            // 
            this.msReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnBalanceSheet,
            this.mnIncomeStatement,
            this.toolStripSeparator9,
            this.graphToolStripMenuItem});
            this.msReports.Name = "msReports";
            this.msReports.Size = new System.Drawing.Size(59, 20);
            this.msReports.Text = "&Reports";
            // 
            // mnBalanceSheet
            // 
            this.mnBalanceSheet.Image = ((System.Drawing.Image)(resources.GetObject("mnBalanceSheet.Image")));
            this.mnBalanceSheet.Name = "mnBalanceSheet";
            this.mnBalanceSheet.Size = new System.Drawing.Size(187, 22);
            this.mnBalanceSheet.Text = "&Assets and Liabilities";
            this.mnBalanceSheet.Click += new System.EventHandler(this.MnBalanceSheetClick);
            // 
            // mnIncomeStatement
            // 
            this.mnIncomeStatement.Image = ((System.Drawing.Image)(resources.GetObject("mnIncomeStatement.Image")));
            this.mnIncomeStatement.Name = "mnIncomeStatement";
            this.mnIncomeStatement.Size = new System.Drawing.Size(187, 22);
            this.mnIncomeStatement.Text = "&Income and Expenses";
            this.mnIncomeStatement.Click += new System.EventHandler(this.MnIncomeStatementClick);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(184, 6);
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnBSGraph,
            this.mnISGraph});
            this.graphToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.graphToolStripMenuItem.Text = "Graph";
            // 
            // mnBSGraph
            // 
            this.mnBSGraph.Image = ((System.Drawing.Image)(resources.GetObject("mnBSGraph.Image")));
            this.mnBSGraph.Name = "mnBSGraph";
            this.mnBSGraph.Size = new System.Drawing.Size(187, 22);
            this.mnBSGraph.Text = "&Assets and Liabilities";
            this.mnBSGraph.Click += new System.EventHandler(this.MnBSGraphClick);
            // 
            // mnISGraph
            // 
            this.mnISGraph.Image = ((System.Drawing.Image)(resources.GetObject("mnISGraph.Image")));
            this.mnISGraph.Name = "mnISGraph";
            this.mnISGraph.Size = new System.Drawing.Size(187, 22);
            this.mnISGraph.Text = "&Income and Expenses";
            this.mnISGraph.Click += new System.EventHandler(this.MnISGraphClick);
            // 
            // msWindow
            // 
            this.msWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnPrevious,
            this.mnNext,
            this.mnCloseAll});
            this.msWindow.Name = "msWindow";
            this.msWindow.Size = new System.Drawing.Size(63, 20);
            this.msWindow.Text = "&Window";
            // 
            // mnPrevious
            // 
            this.mnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("mnPrevious.Image")));
            this.mnPrevious.Name = "mnPrevious";
            this.mnPrevious.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Tab | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Shift)));
            this.mnPrevious.Size = new System.Drawing.Size(205, 22);
            this.mnPrevious.Text = "&Previous";
            this.mnPrevious.Click += new System.EventHandler(this.MnPreviousClick);
            // 
            // mnNext
            // 
            this.mnNext.Image = ((System.Drawing.Image)(resources.GetObject("mnNext.Image")));
            this.mnNext.Name = "mnNext";
            this.mnNext.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Tab | System.Windows.Forms.Keys.Control)));
            this.mnNext.Size = new System.Drawing.Size(205, 22);
            this.mnNext.Text = "&Next";
            this.mnNext.Click += new System.EventHandler(this.MnNextClick);
            // 
            // mnCloseAll
            // 
            this.mnCloseAll.Image = ((System.Drawing.Image)(resources.GetObject("mnCloseAll.Image")));
            this.mnCloseAll.Name = "mnCloseAll";
            this.mnCloseAll.Size = new System.Drawing.Size(205, 22);
            this.mnCloseAll.Text = "&Close All";
            this.mnCloseAll.Click += new System.EventHandler(this.MnCloseAllClick);
            // 
            // msHelp
            // 
            this.msHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnContents,
            this.mnIndex,
            this.mnSearch,
            this.toolStripSeparator10,
            this.mnAbout});
            this.msHelp.Name = "msHelp";
            this.msHelp.Size = new System.Drawing.Size(44, 20);
            this.msHelp.Text = "&Help";
            // 
            // mnContents
            // 
            this.mnContents.Image = ((System.Drawing.Image)(resources.GetObject("mnContents.Image")));
            this.mnContents.Name = "mnContents";
            this.mnContents.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.mnContents.Size = new System.Drawing.Size(191, 22);
            this.mnContents.Text = "&Contents";
            this.mnContents.Click += new System.EventHandler(this.MnContentsClick);
            // 
            // mnIndex
            // 
            this.mnIndex.Image = ((System.Drawing.Image)(resources.GetObject("mnIndex.Image")));
            this.mnIndex.Name = "mnIndex";
            this.mnIndex.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.mnIndex.Size = new System.Drawing.Size(191, 22);
            this.mnIndex.Text = "&Index";
            this.mnIndex.Click += new System.EventHandler(this.MnIndexClick);
            // 
            // mnSearch
            // 
            this.mnSearch.Image = ((System.Drawing.Image)(resources.GetObject("mnSearch.Image")));
            this.mnSearch.Name = "mnSearch";
            this.mnSearch.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.mnSearch.Size = new System.Drawing.Size(191, 22);
            this.mnSearch.Text = "Search";
            this.mnSearch.Click += new System.EventHandler(this.MnSearchClick);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(188, 6);
            // 
            // mnAbout
            // 
            this.mnAbout.Image = ((System.Drawing.Image)(resources.GetObject("mnAbout.Image")));
            this.mnAbout.Name = "mnAbout";
            this.mnAbout.Size = new System.Drawing.Size(191, 22);
            this.mnAbout.Text = "&About...";
            this.mnAbout.Click += new System.EventHandler(this.MnAboutClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCurrent,
            this.btPersonalLoan,
            this.btHomeLoan,
            this.btVehicleFinance,
            this.toolStripSeparator1,
            this.btProperty,
            this.btVehicles,
            this.btTransport,
            this.btEquipment,
            this.btDebtors,
            this.toolStripSeparator2,
            this.btSaving,
            this.btBonds,
            this.btFixed,
            this.toolStripSeparator3,
            this.btShares,
            this.btDerivatives,
            this.btForex,
            this.btInvestment,
            this.btBusiness,
            this.toolStripSeparator4,
            this.btIncome,
            this.btExpenses,
            this.btInvoicing,
            this.toolStripSeparator5,
            this.btBalanceSheet,
            this.btIncomeStatement,
            this.btBSGraph,
            this.btISGraph,
            this.toolStripSeparator6,
            this.btOptions});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btCurrent
            // 
            this.btCurrent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCurrent.Image = ((System.Drawing.Image)(resources.GetObject("btCurrent.Image")));
            this.btCurrent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCurrent.Name = "btCurrent";
            this.btCurrent.Size = new System.Drawing.Size(23, 22);
            this.btCurrent.Text = "Current Accounts";
            this.btCurrent.Click += new System.EventHandler(this.BtCurrentClick);
            // 
            // btPersonalLoan
            // 
            this.btPersonalLoan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btPersonalLoan.Image = ((System.Drawing.Image)(resources.GetObject("btPersonalLoan.Image")));
            this.btPersonalLoan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPersonalLoan.Name = "btPersonalLoan";
            this.btPersonalLoan.Size = new System.Drawing.Size(23, 22);
            this.btPersonalLoan.Text = "Personal Loans";
            this.btPersonalLoan.Click += new System.EventHandler(this.BtPersonalLoanClick);
            // 
            // btHomeLoan
            // 
            this.btHomeLoan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btHomeLoan.Image = ((System.Drawing.Image)(resources.GetObject("btHomeLoan.Image")));
            this.btHomeLoan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHomeLoan.Name = "btHomeLoan";
            this.btHomeLoan.Size = new System.Drawing.Size(23, 22);
            this.btHomeLoan.Text = "Home Loans";
            this.btHomeLoan.Click += new System.EventHandler(this.BtHomeLoanClick);
            // 
            // btVehicleFinance
            // 
            this.btVehicleFinance.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btVehicleFinance.Image = ((System.Drawing.Image)(resources.GetObject("btVehicleFinance.Image")));
            this.btVehicleFinance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btVehicleFinance.Name = "btVehicleFinance";
            this.btVehicleFinance.Size = new System.Drawing.Size(23, 22);
            this.btVehicleFinance.Text = "Vehicle Finance";
            this.btVehicleFinance.Click += new System.EventHandler(this.BtVehicleFinanceClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btProperty
            // 
            this.btProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btProperty.Image = ((System.Drawing.Image)(resources.GetObject("btProperty.Image")));
            this.btProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btProperty.Name = "btProperty";
            this.btProperty.Size = new System.Drawing.Size(23, 22);
            this.btProperty.Text = "Property";
            this.btProperty.Click += new System.EventHandler(this.BtPropertyClick);
            // 
            // btVehicles
            // 
            this.btVehicles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btVehicles.Image = ((System.Drawing.Image)(resources.GetObject("btVehicles.Image")));
            this.btVehicles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btVehicles.Name = "btVehicles";
            this.btVehicles.Size = new System.Drawing.Size(23, 22);
            this.btVehicles.Text = "Vehicles";
            this.btVehicles.Click += new System.EventHandler(this.BtVehiclesClick);
            // 
            // btTransport
            // 
            this.btTransport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btTransport.Image = ((System.Drawing.Image)(resources.GetObject("btTransport.Image")));
            this.btTransport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btTransport.Name = "btTransport";
            this.btTransport.Size = new System.Drawing.Size(23, 22);
            this.btTransport.Text = "Transport";
            this.btTransport.Click += new System.EventHandler(this.BtTransportClick);
            // 
            // btEquipment
            // 
            this.btEquipment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEquipment.Image = ((System.Drawing.Image)(resources.GetObject("btEquipment.Image")));
            this.btEquipment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEquipment.Name = "btEquipment";
            this.btEquipment.Size = new System.Drawing.Size(23, 22);
            this.btEquipment.Text = "Equipment";
            this.btEquipment.Click += new System.EventHandler(this.BtEquipmentClick);
            // 
            // btDebtors
            // 
            this.btDebtors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDebtors.Image = ((System.Drawing.Image)(resources.GetObject("btDebtors.Image")));
            this.btDebtors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDebtors.Name = "btDebtors";
            this.btDebtors.Size = new System.Drawing.Size(23, 22);
            this.btDebtors.Text = "Debtors";
            this.btDebtors.Click += new System.EventHandler(this.BtDebtorsClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btSaving
            // 
            this.btSaving.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btSaving.Image = ((System.Drawing.Image)(resources.GetObject("btSaving.Image")));
            this.btSaving.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSaving.Name = "btSaving";
            this.btSaving.Size = new System.Drawing.Size(23, 22);
            this.btSaving.Text = "Saving";
            this.btSaving.Click += new System.EventHandler(this.BtSavingClick);
            // 
            // btBonds
            // 
            this.btBonds.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBonds.Image = ((System.Drawing.Image)(resources.GetObject("btBonds.Image")));
            this.btBonds.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBonds.Name = "btBonds";
            this.btBonds.Size = new System.Drawing.Size(23, 22);
            this.btBonds.Text = "Bonds";
            this.btBonds.Click += new System.EventHandler(this.BtBondsClick);
            // 
            // btFixed
            // 
            this.btFixed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btFixed.Image = ((System.Drawing.Image)(resources.GetObject("btFixed.Image")));
            this.btFixed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFixed.Name = "btFixed";
            this.btFixed.Size = new System.Drawing.Size(23, 22);
            this.btFixed.Text = "Fixed Deposits";
            this.btFixed.Click += new System.EventHandler(this.BtFixedClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btShares
            // 
            this.btShares.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btShares.Image = ((System.Drawing.Image)(resources.GetObject("btShares.Image")));
            this.btShares.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShares.Name = "btShares";
            this.btShares.Size = new System.Drawing.Size(23, 22);
            this.btShares.Text = "Shares";
            this.btShares.Click += new System.EventHandler(this.BtSharesClick);
            // 
            // btDerivatives
            // 
            this.btDerivatives.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDerivatives.Image = ((System.Drawing.Image)(resources.GetObject("btDerivatives.Image")));
            this.btDerivatives.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDerivatives.Name = "btDerivatives";
            this.btDerivatives.Size = new System.Drawing.Size(23, 22);
            this.btDerivatives.Text = "Derivatives";
            this.btDerivatives.Click += new System.EventHandler(this.BtDerivativesClick);
            // 
            // btForex
            // 
            this.btForex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btForex.Image = ((System.Drawing.Image)(resources.GetObject("btForex.Image")));
            this.btForex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btForex.Name = "btForex";
            this.btForex.Size = new System.Drawing.Size(23, 22);
            this.btForex.Text = "Forex";
            this.btForex.Click += new System.EventHandler(this.BtForexClick);
            // 
            // btInvestment
            // 
            this.btInvestment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btInvestment.Image = ((System.Drawing.Image)(resources.GetObject("btInvestment.Image")));
            this.btInvestment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btInvestment.Name = "btInvestment";
            this.btInvestment.Size = new System.Drawing.Size(23, 22);
            this.btInvestment.Text = "Investments";
            this.btInvestment.Click += new System.EventHandler(this.BtInvestmentClick);
            // 
            // btBusiness
            // 
            this.btBusiness.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBusiness.Image = ((System.Drawing.Image)(resources.GetObject("btBusiness.Image")));
            this.btBusiness.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBusiness.Name = "btBusiness";
            this.btBusiness.Size = new System.Drawing.Size(23, 22);
            this.btBusiness.Text = "Businesses";
            this.btBusiness.Click += new System.EventHandler(this.BtBusinessClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btIncome
            // 
            this.btIncome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIncome.Image = ((System.Drawing.Image)(resources.GetObject("btIncome.Image")));
            this.btIncome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncome.Name = "btIncome";
            this.btIncome.Size = new System.Drawing.Size(23, 22);
            this.btIncome.Text = "Income";
            this.btIncome.Click += new System.EventHandler(this.BtIncomeClick);
            // 
            // btExpenses
            // 
            this.btExpenses.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExpenses.Image = ((System.Drawing.Image)(resources.GetObject("btExpenses.Image")));
            this.btExpenses.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExpenses.Name = "btExpenses";
            this.btExpenses.Size = new System.Drawing.Size(23, 22);
            this.btExpenses.Text = "Expenses";
            this.btExpenses.Click += new System.EventHandler(this.BtExpensesClick);
            // 
            // btInvoicing
            // 
            this.btInvoicing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btInvoicing.Image = ((System.Drawing.Image)(resources.GetObject("btInvoicing.Image")));
            this.btInvoicing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btInvoicing.Name = "btInvoicing";
            this.btInvoicing.Size = new System.Drawing.Size(23, 22);
            this.btInvoicing.Text = "Invoicing";
            this.btInvoicing.Click += new System.EventHandler(this.BtInvoicingClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btBalanceSheet
            // 
            this.btBalanceSheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBalanceSheet.Image = ((System.Drawing.Image)(resources.GetObject("btBalanceSheet.Image")));
            this.btBalanceSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBalanceSheet.Name = "btBalanceSheet";
            this.btBalanceSheet.Size = new System.Drawing.Size(23, 22);
            this.btBalanceSheet.Text = "Assets and Liabilities";
            this.btBalanceSheet.Click += new System.EventHandler(this.BtBalanceSheetClick);
            // 
            // btIncomeStatement
            // 
            this.btIncomeStatement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIncomeStatement.Image = ((System.Drawing.Image)(resources.GetObject("btIncomeStatement.Image")));
            this.btIncomeStatement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncomeStatement.Name = "btIncomeStatement";
            this.btIncomeStatement.Size = new System.Drawing.Size(23, 22);
            this.btIncomeStatement.Text = "Income and Expenses";
            this.btIncomeStatement.Click += new System.EventHandler(this.BtIncomeStatementClick);
            // 
            // btBSGraph
            // 
            this.btBSGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBSGraph.Image = ((System.Drawing.Image)(resources.GetObject("btBSGraph.Image")));
            this.btBSGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBSGraph.Name = "btBSGraph";
            this.btBSGraph.Size = new System.Drawing.Size(23, 22);
            this.btBSGraph.Text = "Assets and Liabilities - Graph";
            this.btBSGraph.Click += new System.EventHandler(this.BtBSGraphClick);
            // 
            // btISGraph
            // 
            this.btISGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btISGraph.Image = ((System.Drawing.Image)(resources.GetObject("btISGraph.Image")));
            this.btISGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btISGraph.Name = "btISGraph";
            this.btISGraph.Size = new System.Drawing.Size(23, 22);
            this.btISGraph.Text = "Income and Expenses - Graph";
            this.btISGraph.Click += new System.EventHandler(this.BtISGraphClick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btOptions
            // 
            this.btOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btOptions.Image = ((System.Drawing.Image)(resources.GetObject("btOptions.Image")));
            this.btOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOptions.Name = "btOptions";
            this.btOptions.Size = new System.Drawing.Size(23, 22);
            this.btOptions.Text = "Options";
            this.btOptions.Click += new System.EventHandler(this.BtOptionsClick);
            // 
            // dpMain
            // 
            this.dpMain.ActiveAutoHideContent = null;
            this.dpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpMain.DocumentStyle = WeifenLuo.WinFormsUI.DocumentStyles.DockingWindow;
            this.dpMain.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dpMain.Location = new System.Drawing.Point(0, 49);
            this.dpMain.Name = "dpMain";
            this.dpMain.Size = new System.Drawing.Size(984, 616);
            this.dpMain.TabIndex = 6;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 665);
            this.Controls.Add(this.dpMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1000, 703);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finance Man";
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
