// Stand-in for the docking library (WeifenLuo.WinFormsUI): the served DockPanelSuite has another
// API and no theme under Mono; this holds only the members the program calls, documents as tabs.
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI
{
    public enum DocumentStyles
    {
        DockingWindow,
        DockingMdi,
        DockingSdi,
        SystemMdi
    }

    /// <summary>
    /// A panel that shows its documents as the pages of a tab control filling it.
    /// </summary>
    public class DockPanel : Panel
    {
        private readonly TabControl tabs = new TabControl();
        private readonly List<DockContent> documents = new List<DockContent>();

        public DockPanel()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        /// <summary>Kept for the designer code; not used.</summary>
        public DockContent ActiveAutoHideContent { get; set; }

        public DocumentStyles DocumentStyle { get; set; }

        /// <summary>The open documents in opening order.</summary>
        public DockContent[] Documents
        {
            get { return documents.ToArray(); }
        }

        // Hosts the form in a new tab (once) and selects that tab
        internal void Open(DockContent content)
        {
            if (!documents.Contains(content))
            {
                TabPage page = new TabPage(content.TabText == "" ? content.Text : content.TabText);
                content.TopLevel = false;
                content.FormBorderStyle = FormBorderStyle.None;
                content.Dock = DockStyle.Fill;
                page.Controls.Add(content);
                content.Page = page;
                documents.Add(content);
                tabs.TabPages.Add(page);
                content.Visible = true;
            }
            Select(content);
        }

        internal void Select(DockContent content)
        {
            if (content.Page != null && tabs.TabPages.Contains(content.Page))
            {
                tabs.SelectedTab = content.Page;
            }
        }

        internal bool IsSelected(DockContent content)
        {
            return content.Page != null && tabs.SelectedTab == content.Page;
        }

        // Drops the document and its tab; safe to call more than once
        internal void Remove(DockContent content)
        {
            documents.Remove(content);
            TabPage page = content.Page;
            content.Page = null;
            if (page != null)
            {
                // Focus off the page first: Mono's TabControl throws when the focused last tab goes
                tabs.Focus();
                tabs.TabPages.Remove(page);
                page.Controls.Remove(content);
                page.Dispose();
            }
        }
    }
}
