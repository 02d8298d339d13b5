/*
 * Creates or edits a POSIX user entry over the LDAP connection in serverConnectionInfo.
 * attributeBoxes ties each attribute name to its text box, so add, load and update walk the same
 * list. In create mode, Load fills uidNumber from a paged search for the largest existing value,
 * and OK sends one AddRequest whose objectClass set follows the two create flags. In edit mode,
 * LoadAttributes fills the boxes and loadedValues; UpdateAttributes then sends one modify per
 * changed attribute, the password if one was typed, and a rename last. stringDestinationDN is set
 * by the caller for editing and rebuilt on add.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Dialog for creating a posixAccount entry under stringDestinationContainer or, when
    /// updateObject is set before showing, editing the entry stringDestinationDN. A new account
    /// gets the next free uidNumber under stringRootNC.
    /// </summary>
    public partial class NewPosixUser : Form
    {
        public ServerConnectionInfo serverConnectionInfo;
        public string stringDestinationContainer;
        public string stringDestinationDN;
        /// <summary>
        /// Search base and page size for the paged uidNumber scan in GetLargestAttribute.
        /// </summary>
        public string stringRootNC;
        public int pageSize;
        public bool updateObject;
        public int startUIDFrom;
        /// <summary>
        /// Chooses the objectClass set on add, and whether sn is sent at all.
        /// </summary>
        public bool createPosixAccountAsinetOrgPerson;
        public bool createPosixAccountAsShadowAccount;

        /// <summary>
        /// The text box of each attribute, and the values as loaded in edit mode; UpdateAttributes
        /// sends only what differs.
        /// </summary>
        private Dictionary<string, TextBox> attributeBoxes;
        /// <summary>
        /// Holds only attributes that were present on the entry; UpdateAttributes treats a missing
        /// key as an empty string.
        /// </summary>
        private Dictionary<string, string> loadedValues = new Dictionary<string, string>();

        public NewPosixUser()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the text box fields are null before it.
            attributeBoxes = new Dictionary<string, TextBox>
            {
                { "cn", textBoxName }, { "sn", textBoxLastName }, { "uid", textBoxUid },
                { "uidNumber", textBoxUIDNumber }, { "gidNumber", textBoxGIDNumber },
                { "homeDirectory", textBoxHomeDirectory }, { "loginShell", textBoxLoginShell },
                { "gecos", textBoxGecos }, { "description", textBoxDescription }
            };
        }

        private void NewPosixUser_Load(object sender, EventArgs e)
        {
            if (updateObject == true)
            {
                this.checkBoxAutoGenerateUIDNumber.Hide();
                this.Text = "Posix User Properties";
                // A new password is hashed with CRYPT; a new user takes the hash the caller selected.
                this.radioButtonCrypt.Checked = true;
                LoadAttributes();
            }
            else
            {
                // The box starts disabled because the auto check box starts checked; unchecking it
                // enables the box with the computed number still in place.
                this.textBoxUIDNumber.Enabled = false;
                this.checkBoxAutoGenerateUIDNumber.Checked = true;
                // One above the largest uidNumber, but never below startUIDFrom.
                this.textBoxUIDNumber.Text = Convert.ToString(Math.Max(GetLargestAttribute("uidNumber", "posixAccount") + 1, this.startUIDFrom));
            }
        }

        private void checkBoxAutoGenerateUIDNumber_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxUIDNumber.Enabled = !checkBoxAutoGenerateUIDNumber.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Surname, shell, gecos and description may be empty; empty ones are skipped on add
            // and deleted on update.
            if (textBoxName.Text.Length == 0 || textBoxUid.Text.Length == 0 || textBoxUIDNumber.Text.Length == 0 ||
                textBoxGIDNumber.Text.Length == 0 || textBoxHomeDirectory.Text.Length == 0)
            {
                MessageBox.Show("Posix User name, uid, uidNumber, gidNumber and home directory must not be empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty pair matches, so no password is set on add and the stored one is kept on
            // update.
            if (textBoxPassword.Text != textBoxConfirmPassword.Text)
            {
                MessageBox.Show("The passwords do not match.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Update failures are only shown in message boxes, so an edit always closes with OK,
            // while a failed add keeps the dialog open.
            if (updateObject == true)
            {
                UpdateAttributes();
            }
            else if (!AddPosixUser())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private string HashedPassword()
        {
            // Maps the checked option to the index given to SetPassword.HashPassword: CRYPT 0, MD5
            // 1, SHA 2, and anything else, including no option checked, 3.
            int hash = radioButtonCrypt.Checked ? 0 : radioButtonMd5.Checked ? 1 : radioButtonSha.Checked ? 2 : 3;
            return SetPassword.HashPassword(textBoxPassword.Text, hash);
        }

        public bool AddPosixUser()
        {
            List<string> objectClasses = new List<string> { "posixAccount", "top" };
            // inetOrgPerson with its superclasses, otherwise account; shadowAccount is added on
            // top of either.
            if (createPosixAccountAsinetOrgPerson)
                objectClasses.AddRange(new string[] { "inetOrgPerson", "organizationalPerson", "person" });
            else
                objectClasses.Add("account");
            if (createPosixAccountAsShadowAccount)
                objectClasses.Add("shadowAccount");

            // Assigned before the send, so the field holds the new DN even if the add fails; e.g.
            // name Ann under ou=People,dc=ex gives cn=Ann,ou=People,dc=ex.
            this.stringDestinationDN = "cn=" + this.textBoxName.Text + "," + this.stringDestinationContainer;
            AddRequest objectAddRequest = new AddRequest();
            objectAddRequest.DistinguishedName = this.stringDestinationDN;
            objectAddRequest.Attributes.Add(new DirectoryAttribute("objectClass", objectClasses.ToArray()));
            foreach (KeyValuePair<string, TextBox> attribute in attributeBoxes)
            {
                // sn belongs to person, so an account entry leaves it out.
                if (attribute.Value.Text.Length > 0 && (attribute.Key != "sn" || createPosixAccountAsinetOrgPerson))
                    objectAddRequest.Attributes.Add(new DirectoryAttribute(attribute.Key, attribute.Value.Text));
            }
            if (textBoxPassword.Text.Length > 0)
                objectAddRequest.Attributes.Add(new DirectoryAttribute("userPassword", HashedPassword()));

            try
            {
                // A failure arrives as an exception; returning false keeps the dialog open.
                AddResponse addResponse = (AddResponse)this.serverConnectionInfo.ldapConnection.SendRequest(objectAddRequest);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to add Posix User. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public int GetLargestAttribute(string stringAttributeName, string stringObjectClass)
        {
            try
            {
                int largestValue = 0;
                // Pages through every entry of the object class below stringRootNC, fetching only
                // the one attribute, and keeps the largest of all its values.
                foreach (SearchResultEntry entry in this.serverConnectionInfo.GetObjects(this.stringRootNC, this.pageSize, new string[] { stringAttributeName }, "(objectClass=" + stringObjectClass + ")"))
                {
                    // A value that does not parse as an int, or any search error, sends control to
                    // the catch, which shows a message and returns -1.
                    for (int i = 0; i < entry.Attributes[stringAttributeName].Count; i++)
                        largestValue = Math.Max(largestValue, Convert.ToInt32((string)entry.Attributes[stringAttributeName][i]));
                }
                return largestValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to find attribute " + stringAttributeName + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        private void LoadAttributes()
        {
            try
            {
                // Requests exactly the attributes in attributeBoxes, and takes the first value of
                // each one present.
                SearchResultEntry entry = this.serverConnectionInfo.GetObject(this.stringDestinationDN, new List<string>(attributeBoxes.Keys).ToArray());
                foreach (KeyValuePair<string, TextBox> attribute in attributeBoxes)
                {
                    if (entry.Attributes[attribute.Key] != null)
                        attribute.Value.Text = loadedValues[attribute.Key] = (string)entry.Attributes[attribute.Key][0];
                }
            }
            catch
            {
                // Any failure is silently ignored, leaving the boxes and loadedValues holding
                // whatever was filled so far.
                return;
            }
        }

        private void UpdateAttributes()
        {
            foreach (KeyValuePair<string, TextBox> attribute in attributeBoxes)
            {
                string loaded;
                loadedValues.TryGetValue(attribute.Key, out loaded);
                loaded = loaded ?? string.Empty;
                // cn is skipped here because a name change is done by the rename below, not by a
                // modify.
                if (attribute.Key == "cn" || loaded == attribute.Value.Text)
                    continue;
                // A cleared box deletes the loaded value; e.g. gecos loaded as "A" and cleared
                // sends Delete gecos "A", while "B" typed in sends Replace gecos "B".
                if (attribute.Value.Text.Length == 0)
                    AddAttribute(attribute.Key, loaded, DirectoryAttributeOperation.Delete);
                else
                    AddAttribute(attribute.Key, attribute.Value.Text, DirectoryAttributeOperation.Replace);
            }

            // The password is replaced only when a new one was typed.
            if (textBoxPassword.Text.Length > 0)
                AddAttribute("userPassword", HashedPassword(), DirectoryAttributeOperation.Replace);

            // Rename runs last because every modify above targets stringDestinationDN.
            string loadedName;
            loadedValues.TryGetValue("cn", out loadedName);
            // If cn was not loaded, loadedName is null, which differs from any text, so a rename
            // is sent.
            if (loadedName != this.textBoxName.Text)
            {
                // Gives the entry the new RDN under stringDestinationContainer.
                ModifyDNRequest mod = new ModifyDNRequest(this.stringDestinationDN, this.stringDestinationContainer, "cn=" + this.textBoxName.Text);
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
            // Builds a one-value modify against the current DN; a failure is only reported, so
            // UpdateAttributes goes on to the next attribute.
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
