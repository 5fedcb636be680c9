// Stand-in for the docking library (WeifenLuo.WinFormsUI): a document window hosted as a tab of
// its DockPanel; only the members the program calls.
using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI
{
    /// <summary>
    /// A form shown as a tab of its DockPanel.
    /// </summary>
    public class DockContent : Form
    {
        private string tabText = "";

        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
            Disposed += (sender, e) => DockPanel?.Remove(this);
        }

        public DockPanel DockPanel { get; set; }

        public DockContentHandler DockHandler { get; private set; }

        public string TabText
        {
            get { return tabText; }
            set { tabText = value ?? ""; }
        }

        /// <summary>
        /// Kept here and not handed to Form: Mono's MDI code throws when an MDI child is
        /// hosted in a tab.
        /// </summary>
        public new Form MdiParent { get; set; }

        // The tab hosting this form while it is open
        internal TabPage Page { get; set; }

        /// <summary>Opens the form as a selected tab of its DockPanel (a plain form without one).</summary>
        public new void Show()
        {
            if (DockPanel == null)
            {
                base.Show();
            }
            else
            {
                DockPanel.Open(this);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            DockPanel?.Remove(this);
        }
    }

    /// <summary>
    /// The document-side handle a DockPanel keeps for each content.
    /// </summary>
    public class DockContentHandler
    {
        private readonly DockContent content;

        public DockContentHandler(DockContent content)
        {
            this.content = content;
        }

        /// <summary>True when its tab is the selected one.</summary>
        public bool IsActivated
        {
            get { return content.DockPanel != null && content.DockPanel.IsSelected(content); }
        }

        /// <summary>Selects its tab.</summary>
        public void Show()
        {
            content.Show();
        }

        /// <summary>Closes the form and removes it from the panel at once.</summary>
        public void Close()
        {
            content.Close();
            content.DockPanel?.Remove(this.content);
        }
    }
}
