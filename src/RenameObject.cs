using System;
using System.DirectoryServices.Protocols;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Renames destinationDN: the value of its RDN changes, the RDN's attribute type and the
    /// parent stay. rootofSelection is the server node whose connection is used.
    /// </summary>
    public partial class RenameObject : Form
    {
        public TreeNode rootofSelection;
        public string destinationDN;
        public string parentDN;

        public RenameObject()
        {
            InitializeComponent();
        }

        private void RenameObject_Load(object sender, EventArgs e)
        {
            // "cn=Ann,ou=Staff,dc=x" shows "Ann".
            textBoxName.Text = destinationDN.Split(',')[0].Split('=')[1];
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string newName = destinationDN.Split(',')[0].Split('=')[0] + "=" + textBoxName.Text;
            try
            {
                // An empty parent (a saved search's node) sends no new superior: the entry stays where it is.
                ModifyDNRequest request = new ModifyDNRequest(destinationDN, String.IsNullOrEmpty(parentDN) ? null : parentDN, newName);
                ModifyDNResponse response = (ModifyDNResponse)((ServerConnectionInfo)rootofSelection.Tag).ldapConnection.SendRequest(request);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to rename object " + destinationDN + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
