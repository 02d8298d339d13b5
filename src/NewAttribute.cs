/*
 * Adds one value to an attribute of the entry stringDestinationDN with a single LDAP add-value
 * modify request. Initalize fills the drop-down with every name of every schema attribute type. It
 * then checks the schema choice or the typed-name choice, depending on whether the caller left the
 * schema radio button enabled. The radio handler enables only the input that belongs to the
 * checked choice. OK reads the name from that input and sends the request. On success the dialog
 * closes with OK; on failure it shows the error and stays open.
 */
using System;
using System.DirectoryServices.Protocols;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Adds a value to the entry stringDestinationDN. The attribute is picked from the schema's
    /// names or, when the schema was not loaded, typed. The caller sets the fields, calls
    /// Initalize and refreshes afterwards.
    /// </summary>
    public partial class NewAttribute : Form
    {
        public ServerConnectionInfo serverConnectionInfo;
        public string stringDestinationDN;

        public NewAttribute()
        {
            InitializeComponent();
        }

        public void Initalize()
        {
            foreach (SchemaAttributeType schemaAttribute in serverConnectionInfo.AttributeTypesList)
            {
                // An attribute type can carry several names, and each one becomes its own
                // drop-down item.
                foreach (string attributeName in schemaAttribute.AttributeName)
                {
                    comboBoxAttributeName.Items.Add(attributeName);
                }
            }
            // Checking the schema button runs its CheckedChanged handler, which enables the
            // drop-down and disables the text box.
            if (radioButtonLoadFromSchema.Enabled)
                radioButtonLoadFromSchema.Checked = true;
            else
                radioButtonTypeName.Checked = true;
        }

        private void radioButtonLoadFromSchema_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxAttributeName.Enabled = radioButtonLoadFromSchema.Checked;
            textBoxAttributeName.Enabled = !radioButtonLoadFromSchema.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string attributeName = radioButtonLoadFromSchema.Checked ? comboBoxAttributeName.Text : textBoxAttributeName.Text;
            try
            {
                ModifyRequest modifyRequest = new ModifyRequest(this.stringDestinationDN, DirectoryAttributeOperation.Add,
                    attributeName, textBoxAttributeValue.Text);
                // SendRequest throws when the server rejects the change, so the dialog only closes
                // with OK after the value was added.
                ModifyResponse response = (ModifyResponse)this.serverConnectionInfo.ldapConnection.SendRequest(modifyRequest);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to add attribute " + attributeName + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
