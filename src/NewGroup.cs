/*
 * Creates an LDAP group, or edits an existing one when updateObject is set, using the connection
 * held in serverConnectionInfo. The caller fills the public fields before showing the form: the
 * connection info, the destination container, the root naming context, the page size and, for
 * edits, the group's DN. In edit mode the load step reads cn, description and member into the form
 * and keeps the original values. OK then sends either one AddRequest, or one ModifyRequest per
 * changed value followed by a rename. Errors from directory calls are shown in message boxes and
 * never rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.DirectoryServices.Protocols;

namespace LDAPManager
{
    public partial class NewGroup : Form
    {
        /// <summary>
        /// Original name and description as read by LoadAttributes; UpdateAttributes compares the
        /// text boxes against them to decide what to send.
        /// </summary>
        private string GroupName = string.Empty;
        private string GroupDescription = string.Empty;

        /// <summary>
        /// Parent DN the group is created under, and the new parent passed when renaming.
        /// </summary>
        public string stringDestinationContainer;
        public ServerConnectionInfo serverConnectionInfo;
        public string stringRootNC;
        public int startGIDFrom;
        /// <summary>
        /// DN of the group being edited; it must be set before loading in edit mode, and AddGroup
        /// overwrites it with the DN it builds.
        /// </summary>
        public string stringDestinationDN;
        public int pageSize;
        public bool updateObject;
        /// <summary>
        /// Original member DNs from LoadAttributes, the baseline for the member diff in
        /// UpdateAttributes.
        /// </summary>
        private List<string> GroupMembers;

        public NewGroup()
        {
            InitializeComponent();
            GroupMembers = new List<string>();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // An empty member list is rejected in both modes before anything is sent.
            if (listViewMembers.Items.Count == 0)
            {
                MessageBox.Show("Cannot add a group without any members.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A group that was not added keeps the dialog open.
            if (this.updateObject)
                this.UpdateAttributes();
            else if (!this.AddGroup())
                return;

            // In edit mode this line is reached even if some modify requests failed, because
            // UpdateAttributes only reports errors and returns nothing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public bool AddGroup()
        {
            if (textBoxGroupName.Text.Length > 0)
            {
                // objectClass gets "group" and/or "groupOfNames" depending on the checkboxes,
                // which NewGroup_Load sets from the server's support flags.
                List<string> objectClasses = new List<string>();
                List<string> groupmembers = new List<string>();
                if (checkBoxGroup.Checked)
                    objectClasses.Add("group");
                if (checkBoxGroupOfNames.Checked)
                    objectClasses.Add("groupOfNames");
                // The DN is the name joined to the container, so "Admins" under
                // "ou=Groups,dc=example,dc=com" gives "cn=Admins,ou=Groups,dc=example,dc=com".
                // This field is overwritten here; the name is escaped in the DN, and the name and
                // description values are sent exactly as typed.
                this.stringDestinationDN = "cn=" + System.Text.RegularExpressions.Regex.Replace(textBoxGroupName.Text, @"[,+""\\<>;=]", @"\$0") + "," + this.stringDestinationContainer;
                // All attributes go into one AddRequest, so the entry is created with its members
                // in a single operation.
                AddRequest theRequest = new AddRequest();
                System.DirectoryServices.Protocols.DirectoryAttribute
                    objectClassdirectoryAttribute = new System.DirectoryServices.Protocols.DirectoryAttribute
                        ("objectClass", objectClasses.ToArray());
                theRequest.Attributes.Add(objectClassdirectoryAttribute);

                theRequest.DistinguishedName = this.stringDestinationDN;
                theRequest.Attributes.Add(
                    new System.DirectoryServices.Protocols.DirectoryAttribute("cn",
                                textBoxGroupName.Text));
                if (this.textBoxGroupDescription.Text.Length > 0)
                    theRequest.Attributes.Add(new System.DirectoryServices.Protocols.DirectoryAttribute("description",
                                this.textBoxGroupDescription.Text));

                // Each list item's text is a member DN, sent unchanged as a value of the
                // multi-valued member attribute.
                foreach (ListViewItem item in listViewMembers.Items)
                {
                    groupmembers.Add(item.Text);
                }

                System.DirectoryServices.Protocols.DirectoryAttribute
                    memberdirectoryAttribute = new System.DirectoryServices.Protocols.DirectoryAttribute
                        ("member", groupmembers.ToArray());
                theRequest.Attributes.Add(memberdirectoryAttribute);

                
                try
                {
                    // Any failure in the send, including a server error response, is caught here;
                    // returning false keeps the dialog open so the user can correct the input.
                    System.DirectoryServices.Protocols.LdapConnection connection = 
                        serverConnectionInfo.ldapConnection; 
                    AddResponse response =
                        (AddResponse)connection.SendRequest(theRequest);
                }
                catch (Exception exAdd)
                {
                    MessageBox.Show("Unable to add Group. " + exAdd.Message,
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
                
                return true;
            }
            else
            {
                // An empty name is refused before a DN is built, so "cn=," plus the container is
                // never sent.
                MessageBox.Show("Please specify a Group name.",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The picker lists person, user and group entries below the root naming context, paged
            // by pageSize.
            ListObjects listObjects = new ListObjects();
            listObjects.objectClasses.Add("person");
            listObjects.objectClasses.Add("inetOrgPerson");
            listObjects.objectClasses.Add("user");
            listObjects.objectClasses.Add("person");
            listObjects.objectClasses.Add("organizationalPerson");
            listObjects.objectClasses.Add("group");
            listObjects.objectClasses.Add("groupOfNames");
            listObjects.namingContext = this.stringRootNC;
            listObjects.serverConnectionInfo = this.serverConnectionInfo;
            listObjects.image = 18;
            listObjects.pageSize = this.pageSize;
            if (listObjects.ShowDialog() == DialogResult.OK)
                foreach (SearchResultEntry item in listObjects.selectedEntries)
                {
                    // Each chosen DN gets a trailing ';', the separator buttonAdd_Click splits on;
                    // picks are appended to whatever is already typed.
                    textBoxNewMember.Text += item.DistinguishedName + ";";
                }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            bool duplicate = false;
            // Tokens are not trimmed, so " cn=a" and "cn=a" count as different members.
            string[] tokens = textBoxNewMember.Text.Split(';');
            foreach (string candidate in tokens)
            {
                duplicate = false;
                // Duplicates are checked against the list as it grows, so "a;b;a;" adds a and b,
                // skips the second a as a duplicate and skips the empty token after the last ';'.
                foreach (ListViewItem item in listViewMembers.Items)
                {
                    if (item.Text == candidate)
                    {
                        duplicate = true;
                        break;
                    }
                }

                if (!duplicate && candidate.Length > 0)
                    listViewMembers.Items.Add(candidate, 18);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem selectedItem in listViewMembers.SelectedItems)
                selectedItem.Remove();
        }

        private void NewGroup_Load(object sender, EventArgs e)
        {
            // In edit mode the Advanced tab is removed and the existing values are loaded before
            // the checkboxes are set below.
            if (this.updateObject == true)
            {
                this.TabParameters.TabPages.Remove(this.tabPageAdvanced);
                this.Text = "Group Properties";
                this.LoadAttributes();
            }

            // These run after LoadAttributes, so both checkboxes end up following the server's
            // support flags, which overrides the checked state LoadAttributes gives checkBoxGroup.
            if (this.serverConnectionInfo.supportsGroupofNames == true)
            {
                this.checkBoxGroupOfNames.Enabled = true;
                this.checkBoxGroupOfNames.Checked = true;
            }
            else
            {
                this.checkBoxGroupOfNames.Enabled = false;
                this.checkBoxGroupOfNames.Checked = false;
            }

            if (this.serverConnectionInfo.supportsGroups == true)
            {
                this.checkBoxGroup.Enabled = true;
                this.checkBoxGroup.Checked = true;
            }
            else
            {
                this.checkBoxGroup.Enabled = false;
                this.checkBoxGroup.Checked = false;
            }
        }

        /// <summary>
        /// Updates the attributes
        /// </summary>
        private void UpdateAttributes()
        {
            //Update description
            if (this.GroupDescription != this.textBoxGroupDescription.Text)
            {
                // Clearing the box deletes the old value by name, and any other change replaces
                // it; an unchanged description sends nothing.
                if (this.textBoxGroupDescription.Text.Length == 0)
                    this.AddAttribute("description", this.GroupDescription,
                        DirectoryAttributeOperation.Delete);
                else
                    this.AddAttribute("description", this.textBoxGroupDescription.Text,
                        DirectoryAttributeOperation.Replace);
            }

            // Members are diffed against the loaded list: with original {A, B} and list {B, C}, C
            // is added and A deleted, each in its own request.
            List<string> AllNewGroupMembers = new List<string>();
            //Check if we have to add new user memberships
            foreach (ListViewItem item in this.listViewMembers.Items)
            {
                AllNewGroupMembers.Add(item.Text);
                if (!this.GroupMembers.Contains(item.Text))
                {
                    AddAttribute("member", item.Text,
                        DirectoryAttributeOperation.Add);
                }
            }
            //Check if we have to remove user memberships
            foreach (string member in GroupMembers)
            {
                if (!AllNewGroupMembers.Contains(member))
                {
                    AddAttribute("member", member,
                        DirectoryAttributeOperation.Delete);
                }
            }

            //Check for new name last: the changes above are sent to the old DN
            if (this.GroupName != this.textBoxGroupName.Text)
                //user has changed name
                this.RenameObject(this.textBoxGroupName.Text);
        }

        /// <summary>
        /// Sets the initial values of the form
        /// </summary>
        private void LoadAttributes()
        {
            // Only these three attributes are requested, matching what the form shows and
            // UpdateAttributes can change.
            string[] userAttributes = { "cn", "description", "member" };
            SearchResultEntry tmpEntry;

            // Any failure, including a missing "cn", is shown. The form then shows whatever was
            // filled in before the error.
            try
            {
                tmpEntry = this.serverConnectionInfo.GetObject(this.stringDestinationDN, userAttributes);
                // The chained assignment fills the text box and records the baseline for change
                // detection in one step.
                this.textBoxGroupName.Text = this.GroupName = (string)tmpEntry.Attributes["cn"][0];
                if (tmpEntry.Attributes["description"] != null)
                {
                    this.textBoxGroupDescription.Text = this.GroupDescription = (string)tmpEntry.Attributes["description"][0];
                }

                //make sure group is checked
                this.checkBoxGroup.Checked = true;

                if (tmpEntry.Attributes["member"] != null)
                {
                    for (int i = 0; i < tmpEntry.Attributes["member"].Count; i++)
                    {
                        // Each value goes both into the baseline list and into the visible list,
                        // so an unedited form yields no member changes.
                        this.GroupMembers.Add((string)tmpEntry.Attributes["member"][i]);
                        this.listViewMembers.Items.Add((string)tmpEntry.Attributes["member"][i],
                            18);
                    }
                }

            }
            catch (Exception exLoad)
            {
                MessageBox.Show("Unable to load Group. " + exLoad.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Renames the object
        /// </summary>
        /// <param name="newName">new name</param>
        private void RenameObject(string newName)
        {
            // The new RDN is built from the text box with the same escaping as AddGroup, and the
            // new parent is the destination container.
            ModifyDNRequest renameRequest =
                new ModifyDNRequest(this.stringDestinationDN, this.stringDestinationContainer,
                "cn=" + System.Text.RegularExpressions.Regex.Replace(this.textBoxGroupName.Text, @"[,+""\\<>;=]", @"\$0"));
            try
            {
                System.DirectoryServices.Protocols.LdapConnection connection =
                    this.serverConnectionInfo.ldapConnection;
                ModifyDNResponse response =
                    (ModifyDNResponse)connection.SendRequest(renameRequest);

            }
            catch (Exception exRename)
            {
                MessageBox.Show("Unable to rename object. " + exRename.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void AddAttribute(string stringAttributeName, string stringAttributeValue,
            DirectoryAttributeOperation operation)
        {

            // Each call sends a single-attribute modify to stringDestinationDN, so every change in
            // UpdateAttributes is a separate round trip.
            ModifyRequest addAttributes =
                new ModifyRequest(this.stringDestinationDN, operation,
                        stringAttributeName, stringAttributeValue);
            try
            {
                System.DirectoryServices.Protocols.LdapConnection connection =
                    this.serverConnectionInfo.ldapConnection;
                ModifyResponse alterResponse =
                    (ModifyResponse)connection.SendRequest(addAttributes);

            }
            catch (Exception exAlter)
            {
                // The error is reported and swallowed, so UpdateAttributes carries on with the
                // remaining changes.
                MessageBox.Show("Unable to add Attribute "
                    + stringAttributeName + " to object "
                    + this.stringDestinationDN +
                    ". " + exAlter.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
