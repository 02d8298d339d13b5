/*
 * Lists directory entries of chosen object classes and returns the ones the user picks. The caller
 * sets the public fields before showing the dialog. On load, the form builds one filter from
 * objectClasses and passes it, with namingContext and pageSize, to
 * serverConnectionInfo.GetObjectsShowProgress. Each result becomes a row, with the entry itself
 * kept in the row's Tag. OK copies the entries behind the selected rows into selectedEntries.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Lists the entries under namingContext whose objectClass is any of objectClasses, and
    /// returns the ones the user selects in selectedEntries.
    /// </summary>
    public partial class ListObjects : Form
    {
        public List<string> objectClasses;
        public string namingContext;
        public ServerConnectionInfo serverConnectionInfo;
        public int image;
        public int pageSize;
        public List<SearchResultEntry> selectedEntries;

        public ListObjects()
        {
            InitializeComponent();
            objectClasses = new List<string>();
            selectedEntries = new List<SearchResultEntry>();
        }

        private void ListObjects_Load(object sender, EventArgs e)
        {
            // The filter ORs every class together: for "user" and "group" it becomes
            // "(|(objectClass=user)(objectClass=group))".
            string filter = "(|";
            foreach (string objectClass in objectClasses)
                filter += "(objectClass=" + objectClass + ")";
            filter += ")";

            try
            {
                foreach (SearchResultEntry entry in serverConnectionInfo.GetObjectsShowProgress(namingContext, pageSize, null, filter))
                {
                    // The Name column is the value of the first DN part: "CN=Ann,OU=Staff" gives
                    // "CN=Ann", then "Ann".
                    ListViewItem item = listViewObjects.Items.Add(entry.DistinguishedName.Split(',')[0].Split('=')[1]);
                    item.SubItems.Add(entry.DistinguishedName);
                    item.Tag = entry;
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay listed and can still be picked.
                MessageBox.Show("Unable to list objects. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewObjects.SelectedItems)
                selectedEntries.Add((SearchResultEntry)item.Tag);
            // The OK button has no DialogResult of its own, so it is set here after the selection
            // is copied.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
