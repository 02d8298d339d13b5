/*
 * Dialog that collects a name, base and filter for one saved search. The caller sets
 * serverConnectioninfo, destinationDN and pageSize before ShowDialog, since load, browse and build
 * all read them. After OK the caller reads destinationDN, searchFilter and the public name box.
 */
using System;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Defines a named saved search: its base (destinationDN, which BrowseDirectory can change)
    /// and its filter (typed, or built with QueryBuilder). The caller saves it after OK.
    /// </summary>
    public partial class Search : Form
    {
        public ServerConnectionInfo serverConnectioninfo;
        public string destinationDN;
        public int pageSize;
        public string searchFilter;

        public Search()
        {
            InitializeComponent();
        }

        private void Search_Load(object sender, EventArgs e)
        {
            // The base box is read-only, so Browse is the only way to change the base.
            textBoxSearchBase.Text = destinationDN;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            BrowseDirectory browse = new BrowseDirectory();
            browse.serverConnectionInfo = serverConnectioninfo;
            browse.rootNC = serverConnectioninfo.GetMyNC(destinationDN);
            // When no naming context is found for the base, the browse tree is rooted at the base
            // itself.
            if (browse.rootNC.Length == 0)
                browse.rootNC = destinationDN;
            browse.pageSize = pageSize;
            if (browse.ShowDialog() == DialogResult.OK)
            {
                // The field and the shown text are updated together, since the caller reads the
                // field.
                destinationDN = textBoxSearchBase.Text = browse.stringDestinationContainer;
            }
        }

        private void buttonBuildQuery_Click(object sender, EventArgs e)
        {
            QueryBuilder query = new QueryBuilder();
            query.serverConnectioninfo = serverConnectioninfo;
            // Cancelling the builder leaves the current filter text as it was.
            if (query.ShowDialog() == DialogResult.OK)
            {
                textBoxSearchFilter.Text = query.searchFilter;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Without DialogResult being set the dialog stays open for correction; whitespace-only
            // text still passes this check.
            if (textBoxSearchName.Text.Length == 0 || textBoxSearchFilter.Text.Length == 0)
            {
                MessageBox.Show("Please specify a name and a filter for the search.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            searchFilter = textBoxSearchFilter.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
