using System;
using System.Drawing;
using System.Windows.Forms;

namespace FinTest
{
    /// <summary>
    /// Edit > Options: which of the 17 sections are shown, the graph type and the colour,
    /// kept in FormOptions (Form0..Form16, GraphType, Colour).
    /// </summary>
    public partial class IFOptions : Form
    {
        Universe universe;
        MainForm main;

        // Sections in BuildMenus' order; check box i is chForm{i} and saves option Form{i}
        static readonly string[] sections = { "Current Accounts", "Personal Loans", "Home Loans", "Vehicle Finance",
            "Property", "Vehicles", "Transport", "Equipment", "Debtors", "Saving", "Bonds", "Fixed Deposits",
            "Shares", "Derivatives", "Foreign Exchange", "Investment", "Business" };

        CheckBox[] chForms = new CheckBox[sections.Length];

        public IFOptions(Universe universe, MainForm main)
        {
            InitializeComponent();
            this.universe = universe;
            this.main = main;

            // Two columns of check boxes, nine in the first
            for (int i = 0; i < sections.Length; i++)
            {
                chForms[i] = new CheckBox();
                chForms[i].Name = "chForm" + i;
                chForms[i].Text = sections[i];
                chForms[i].Location = new Point(16 + (i / 9) * 224, 24 + (i % 9) * 24);
                chForms[i].Size = new Size(208, 24);
                chForms[i].Checked = universe.getOption("Form" + i) != 0;
                grpShow.Controls.Add(chForms[i]);
            }

            cbGraphType.SelectedIndex = universe.getOption("GraphType") == 0 ? 0 : 1;
            // Anything outside 0..2 shows as Dark Violet, as getColour maps it
            int nColour = universe.getOption("Colour");
            cbColour.SelectedIndex = (nColour < 0 || nColour > 3) ? 3 : nColour;
        }

        /// <summary>
        /// Writes every option from the dialog and rebuilds the main window's menus.
        /// </summary>
        public void SaveOptions()
        {
            for (int i = 0; i < chForms.Length; i++)
            {
                universe.setOption("Form" + i, chForms[i].Checked ? 1 : 0);
            }
            universe.setOption("GraphType", cbGraphType.SelectedIndex);
            universe.setOption("Colour", cbColour.SelectedIndex);
            if (main != null) main.BuildMenus();
        }

        void BtOKClick(object sender, EventArgs e)
        {
            SaveOptions();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
