/*
 * Creates or edits an organizationalUnit entry over the LDAP connection held by
 * serverConnectionInfo. In edit mode, Load calls LoadAttributes, which fills the text boxes and
 * remembers the loaded values. OK then either sends one AddRequest built from the boxes, or calls
 * UpdateAttributes, which changes description through AddAttribute and renames the entry last with
 * a ModifyDN request. stringDestinationDN is shared state: the caller sets it for editing, and
 * AddOrganizationalUnit rebuilds it for a new entry. Failures are shown in message boxes rather
 * than thrown.
 */
using System;
using System.DirectoryServices.Protocols;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Dialog for creating an organizationalUnit entry under stringDestinationContainer or, when
    /// updateObject is set before showing, editing the entry stringDestinationDN.
    /// </summary>
    public partial class NewOrganizationalUnit : Form
    {
        /// <summary>
        /// Supplies ldapConnection for every request and GetObject for the read in edit mode; it
        /// must be set before the dialog is shown.
        /// </summary>
        public ServerConnectionInfo serverConnectionInfo;
        public string stringDestinationContainer;
        public string stringDestinationDN;
        public bool updateObject;

        /// <summary>
        /// Values as loaded from the directory; UpdateAttributes sends only what differs.
        /// </summary>
        private string OUName = string.Empty;
        private string OUDescription = string.Empty;

        public NewOrganizationalUnit()
        {
            InitializeComponent();
        }

        private void NewOrganizationalUnit_Load(object sender, EventArgs e)
        {
            // In create mode nothing is read, so both boxes start empty.
            if (updateObject == true)
            {
                this.Text = "Organizational Unit Properties";
                LoadAttributes();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only the name is required, since it forms the new DN; the description is optional.
            if (this.textBoxOUName.Text.Length == 0)
            {
                MessageBox.Show("Please specify an Organizational Unit name.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // UpdateAttributes reports failures only through message boxes, so an edit always
            // closes with OK, while a failed add keeps the dialog open.
            if (updateObject == true)
            {
                UpdateAttributes();
            }
            else if (!AddOrganizationalUnit())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public bool AddOrganizationalUnit()
        {
            // Assigned before the send, so the field holds the new DN even if the add fails; e.g.
            // name Sales under dc=ex,dc=com gives ou=Sales,dc=ex,dc=com.
            this.stringDestinationDN = "ou=" + this.textBoxOUName.Text + "," + this.stringDestinationContainer;
            AddRequest objectAddRequest = new AddRequest();
            objectAddRequest.DistinguishedName = this.stringDestinationDN;
            objectAddRequest.Attributes.Add(new DirectoryAttribute("objectClass", new object[] { "organizationalUnit", "top" }));
            objectAddRequest.Attributes.Add(new DirectoryAttribute("ou", this.textBoxOUName.Text));
            // An empty description is left out of the request rather than sent as an empty value.
            if (this.textBoxOUDescription.Text.Length > 0)
            {
                objectAddRequest.Attributes.Add(new DirectoryAttribute("description", this.textBoxOUDescription.Text));
            }

            try
            {
                // The response is not read; any failure arrives as an exception, and returning
                // false makes the caller keep the dialog open.
                AddResponse addResponse = (AddResponse)this.serverConnectionInfo.ldapConnection.SendRequest(objectAddRequest);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to add Organizational Unit. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void LoadAttributes()
        {
            try
            {
                SearchResultEntry entry = this.serverConnectionInfo.GetObject(this.stringDestinationDN, new string[] { "ou", "description" });
                // The chained assignment sets both the box and OUName, so an untouched box later
                // compares equal and sends nothing.
                this.textBoxOUName.Text = this.OUName = (string)entry.Attributes["ou"][0];
                // When the entry has no description, OUDescription stays empty and matches the
                // empty box.
                if (entry.Attributes["description"] != null)
                {
                    this.textBoxOUDescription.Text = this.OUDescription = (string)entry.Attributes["description"][0];
                }
            }
            catch
            {
                // Any failure is silently ignored, leaving the boxes holding whatever was filled
                // so far.
                return;
            }
        }

        private void UpdateAttributes()
        {
            if (OUDescription != this.textBoxOUDescription.Text)
            {
                if (this.textBoxOUDescription.Text.Length == 0)
                {
                    // The old value is passed with Delete, so only that value is removed; e.g. a
                    // loaded value of "Old" with a cleared box deletes description "Old".
                    AddAttribute("description", OUDescription, DirectoryAttributeOperation.Delete);
                }
                else
                {
                    AddAttribute("description", this.textBoxOUDescription.Text, DirectoryAttributeOperation.Replace);
                }
            }

            // Rename runs last because the modify above targets stringDestinationDN.
            if (OUName != this.textBoxOUName.Text)
            {
                // Gives the entry the new RDN under stringDestinationContainer.
                ModifyDNRequest mod = new ModifyDNRequest(this.stringDestinationDN, this.stringDestinationContainer, "ou=" + this.textBoxOUName.Text);
                try
                {
                    ModifyDNResponse modResponse = (ModifyDNResponse)this.serverConnectionInfo.ldapConnection.SendRequest(mod);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to rename object. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void AddAttribute(string stringAttributeName, string stringAttributeValue, DirectoryAttributeOperation operation)
        {
            // Builds a one-value modify against the current DN; a failure is only reported, so the
            // caller goes on to its next step.
            ModifyRequest modRequest = new ModifyRequest(this.stringDestinationDN, operation, stringAttributeName, new object[] { stringAttributeValue });
            try
            {
                ModifyResponse modResponse = (ModifyResponse)this.serverConnectionInfo.ldapConnection.SendRequest(modRequest);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to add Attribute " + stringAttributeName + " to object " + this.stringDestinationDN + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
