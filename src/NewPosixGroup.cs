/*
 * Shows a dialog that either creates a posixGroup entry in an LDAP directory or edits an existing
 * one, chosen by updateObject, which the caller sets before showing it. The caller also fills the
 * public connection, naming-context, container and paging fields, and for edits
 * stringDestinationDN. On load, create mode proposes a gidNumber from a directory-wide search,
 * while edit mode reads the entry and keeps a snapshot of its values in the private Group fields.
 * Pressing OK then sends one AddRequest, or, for edits, one request per value that differs from
 * the snapshot.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices.Protocols;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LDAPManager
{
    public class NewPosixGroup : System.Windows.Forms.Form
    {
        #region LDAPManager variables

        /// <summary>
        /// Parent DN of the group: a new entry is named "cn=&lt;name&gt;," plus this value, and a
        /// rename keeps the entry under it.
        /// </summary>
        public string stringDestinationContainer;
	    public ServerConnectionInfo serverConnectionInfo;
        /// <summary>
        /// Search base for the gidNumber scan and for the member browse dialog.
        /// </summary>
        public string stringRootNC;
        /// <summary>
        /// Lower bound for the gidNumber proposed in create mode.
        /// </summary>
        public int startGIDFrom;
        /// <summary>
        /// Target DN for every modify and rename request; in edit mode it must be set before the
        /// dialog loads, and AddPosixGroup overwrites it in create mode.
        /// </summary>
        public string stringDestinationDN;
        public int pageSize;
        /// <summary>
        /// These snapshot fields are filled by LoadAttributes and compared with the controls by
        /// UpdateAttributes; a value absent on the server stays an empty string, so an empty box
        /// matching it sends nothing.
        /// </summary>
        private string GroupName = string.Empty;
        private string GroupDescription = string.Empty;
        private string GroupGidNumber = string.Empty;
        private List<string> GroupMembers;

        /// <summary>
        /// True selects edit mode; it is read both when the form loads and when OK is pressed.
        /// </summary>
        public bool updateObject;

        #endregion LDAPManager variables

        #region Windows Form Designer generated code
        private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxGroupDescription;
		private System.Windows.Forms.Button buttonCancel;
        private TextBox textBoxGroupName;
        private Label label1;
        private TextBox textBoxGIDNumber;
        private GroupBox groupBox1;
        private CheckBox checkBoxAutoGenerateUIDNumber;
        private TabControl TabParameters;
        private TabPage tabPageGeneral;
        private TabPage tabPageMembers;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Button buttonBrowse;
        private Button buttonAdd;
        private TextBox textBoxNewMember;
        private Button buttonRemove;
        private ListView listViewMembers;
        private ColumnHeader columnHeaderMembers;
        private ImageList imageListDirectoryItems;
        private System.ComponentModel.IContainer components;                   
        #endregion Windows Form Designer generated code

        #region LDAPManager Functions

		public NewPosixGroup()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Created here so the edit-mode methods can add to and search it; in create mode it
            // stays empty.
            GroupMembers = new List<string>();
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
            // Defaults to OK so a name without spaces goes on without asking.
            DialogResult userResponse = DialogResult.OK; ;
            if (this.textBoxGroupName.Text.Contains(" "))
            {
                // Choosing Cancel here leaves the dialog open and sends nothing.
                userResponse = MessageBox.Show("It is not recommended that Posix Groups contain spaces in their names. Are you sure you want to continue?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }

            if (userResponse == DialogResult.OK)
            {

                // Create mode fills this box on load, but the user can clear it after unchecking
                // auto generate.
                if (this.textBoxGIDNumber.Text.Length == 0)
                {
                    //No point going any further, we absolutely must specify the gidNumber
                    MessageBox.Show("Posix Group gidNumber must not be null.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // UpdateAttributes returns nothing and shows its own message for each failing
                // request, so this path always reaches the close below.
                if (updateObject == true)
                {
                    UpdateAttributes();
                }
                else if (!AddPosixGroup())
                {
                    // A group that was not added keeps the dialog open.
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}


		/// <summary>
		/// Builds one AddRequest with objectClass posixGroup and top, cn, and description,
		/// gidNumber and memberUid only when they have values, then sends it. For example, name
		/// "staff" under container "ou=Groups" gives DN "cn=staff,ou=Groups". It returns false
		/// after showing a message when the name is empty or the send throws.
		/// </summary>
		public bool AddPosixGroup()
		{
			if (textBoxGroupName.Text.Length > 0)
			{
                string[] attribValObjects = {"posixGroup", "top"};
                List<String> memberUids = new List<string>();


                this.stringDestinationDN = "cn=" + this.textBoxGroupName.Text + "," + this.stringDestinationContainer;
				AddRequest objectAddRequest = new AddRequest();

				objectAddRequest.Attributes.Add(new DirectoryAttribute("objectClass", attribValObjects));
				objectAddRequest.DistinguishedName = this.stringDestinationDN;

                objectAddRequest.Attributes.Add(new DirectoryAttribute("cn", this.textBoxGroupName.Text));

                if (this.textBoxGroupDescription.Text.Length > 0)
				{
					objectAddRequest.Attributes.Add(new DirectoryAttribute("description", this.textBoxGroupDescription.Text));
				}

                // buttonOK_Click already requires this value, but this public method can also be
                // called directly, and then an empty box leaves gidNumber out.
                if (this.textBoxGIDNumber.Text.Length > 0)
                {
                    objectAddRequest.Attributes.Add(new DirectoryAttribute("gidNumber", this.textBoxGIDNumber.Text));
                }

                foreach (ListViewItem l in this.listViewMembers.Items)
                {
                    memberUids.Add(l.Text);
                }

                // With no members, no memberUid attribute is sent at all; otherwise every listed
                // uid goes in as one multi-valued attribute.
                if (memberUids.Count > 0)
                {
                    objectAddRequest.Attributes.Add(new DirectoryAttribute("memberUid", memberUids.ToArray()));
                }

                try
                {
                    LdapConnection connection = this.serverConnectionInfo.ldapConnection;
                    // SendRequest throws when the server returns a result other than success, so
                    // reaching the return below means the entry was added.
                    AddResponse addresponse = (AddResponse)connection.SendRequest(objectAddRequest);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Unable to add Group. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

				return true;
			}
			else
			{
                MessageBox.Show("Please specify a Group name.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}
		}

		private void listBoxUserList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Only switches whether the gidNumber box is editable; unchecking neither clears nor
        /// recomputes the proposed value.
        /// </summary>
        private void checkBoxAutoGenerateUIDNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoGenerateUIDNumber.Checked == true)
            {
                this.textBoxGIDNumber.Enabled = false;
            }
            else
            {
                this.textBoxGIDNumber.Enabled = true;
            }
        }


        /// <summary>
        /// Runs a paged search under stringRootNC for every entry of the given objectClass,
        /// fetching only the named attribute, and keeps the largest value parsed as an int. For
        /// values 500, 1003 and 1001 it returns 1003, and 0 when no entry matches. A value
        /// Convert.ToInt32 cannot parse ends in the catch.
        /// </summary>
        public int GetLargestAttribute(string stringAttributeName, string stringObjectClass)
        {
            string[] returnAttribs = { stringAttributeName };
            List<SearchResultEntry> entries = this.serverConnectionInfo.GetObjects(this.stringRootNC, this.pageSize, returnAttribs, "(objectClass=" + stringObjectClass + ")");
            try
            {
                int largestValue = 0;
                foreach (SearchResultEntry entry in entries)
                {

                    for (int i = 0; i < entry.Attributes[stringAttributeName].Count; i++)
                    {
                        string stringValue = (string)entry.Attributes[stringAttributeName][i];
                        int attributeValue = Convert.ToInt32(stringValue);
                        largestValue = Math.Max(largestValue, attributeValue);

                    }
                }
                return largestValue;
            }
            catch (System.Exception ex)
            {
                // The -1 returned here reaches NewPosixGroup_Load as 0 after its +1, so Math.Max
                // there falls back to startGIDFrom.
                MessageBox.Show("Unable to find attribute " + stringAttributeName + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

        }

        /// <summary>
        /// Create mode proposes one above the largest gidNumber found, but never below
        /// startGIDFrom: largest 1003 with startGIDFrom 1000 gives max(1004, 1000) = 1004, and no
        /// groups at all gives max(1, 1000) = 1000.
        /// </summary>
        private void NewPosixGroup_Load(object sender, EventArgs e)
        {
            if (updateObject == true)
            {
                // The auto-generate checkbox is hidden in edit mode, so the gidNumber box stays
                // editable there.
                this.checkBoxAutoGenerateUIDNumber.Hide();
                this.Text = "Posix Group Properties";
                LoadAttributes();
            }
            else
            {
                this.textBoxGIDNumber.Enabled = false;
                // The designer leaves the box unchecked, so this change fires CheckedChanged,
                // which disables the gidNumber box as well.
                this.checkBoxAutoGenerateUIDNumber.Checked = true;
                int stringValue;
                int highestValue;
                highestValue = GetLargestAttribute("gidNumber", "posixGroup");
                highestValue = highestValue + 1;
                stringValue = Math.Max(highestValue, this.startGIDFrom);
                this.textBoxGIDNumber.Text = Convert.ToString(stringValue);
            }
        }

        /// <summary>
        /// Opens a picker limited to posixAccount entries and appends the first uid of each
        /// selected entry, followed by ';', to the new-member box. Nothing reaches the member list
        /// until Add is pressed.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            ListObjects listObjectsDialog = new ListObjects();
            listObjectsDialog.objectClasses.Add("posixAccount");
            listObjectsDialog.namingContext = this.stringRootNC;
            listObjectsDialog.serverConnectionInfo = this.serverConnectionInfo;
            listObjectsDialog.image = 37;
            listObjectsDialog.pageSize = this.pageSize;
            if (listObjectsDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                foreach (SearchResultEntry entry in listObjectsDialog.selectedEntries)
                {
                    this.textBoxNewMember.Text = this.textBoxNewMember.Text + (string)entry.Attributes["uid"][0] + ";";
                }
            }
        }

        /// <summary>
        /// Splits the box on ';' and adds each non-empty piece that is not already listed,
        /// comparing text exactly. For "alice;bob;bob;" with alice already listed, only one bob is
        /// added: the second bob matches the item just added, and the trailing empty piece is
        /// skipped. The box is not cleared afterwards.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            bool memberFound = false;
            string[] members = this.textBoxNewMember.Text.Split(new char[]{';'});
            foreach (string m in members)
            {
                // Reset for each piece; otherwise one match would block every later piece.
                memberFound = false;
                foreach (ListViewItem lvi in listViewMembers.Items)
                {
                    if (lvi.Text == m)
                    {
                        memberFound = true;
                        break;
                    }
                }

                if (memberFound == false && m.Length>0)
                {
                    listViewMembers.Items.Add(m, 37);
                }
            }
        }

        /// <summary>
        /// Only the list view changes here; the directory is updated when OK is pressed in edit
        /// mode, or by the add in create mode.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in this.listViewMembers.SelectedItems)
            {
                lvi.Remove();
            }
        }

        /// <summary>
        /// Compares each control with the snapshot from LoadAttributes and sends one ModifyRequest
        /// per difference: description, then gidNumber, then member adds, then member deletes. Each
        /// request is separate, so one failing does not stop the rest.
        /// </summary>
        private void UpdateAttributes()
        {
           
            if (GroupDescription != this.textBoxGroupDescription.Text)
            {
                if (this.textBoxGroupDescription.Text.Length == 0)
                {
                    // The delete names the old value, so only that description value is removed.
                    AddAttribute("description", GroupDescription, DirectoryAttributeOperation.Delete);
                }
                else
                {
                    AddAttribute("description", this.textBoxGroupDescription.Text, DirectoryAttributeOperation.Replace);
                }
            }

            if (GroupGidNumber != this.textBoxGIDNumber.Text)
            {
                AddAttribute("gidNumber", this.textBoxGIDNumber.Text, DirectoryAttributeOperation.Replace);
            }

            List<string> newMemberUid = new List<string>();
            foreach (ListViewItem l in this.listViewMembers.Items)
            {
                newMemberUid.Add(l.Text);
                // A uid in the list but not in the snapshot is added; the loop below removes
                // snapshot uids no longer listed.
                if (!GroupMembers.Contains(l.Text))
                {
                    AddAttribute("memberUid", l.Text, DirectoryAttributeOperation.Add);
                }
            }

            foreach (string m in GroupMembers)
            {
                if (!newMemberUid.Contains(m))
                {
                    AddAttribute("memberUid", m, DirectoryAttributeOperation.Delete);
                }
            }
            
            // Renaming comes last because every request above targets stringDestinationDN, the DN
            // the entry had before the rename.
            if (GroupName != this.textBoxGroupName.Text)
            {
                this.RenameObject(this.textBoxGroupName.Text);
            }

        }

        /// <summary>
        /// Reads the entry at stringDestinationDN and uses chained assignments so each control and
        /// its snapshot field start equal, which is what later keeps unchanged values out of
        /// UpdateAttributes.
        /// </summary>
        private void LoadAttributes()
        {
            string[] returnAttributes = 
            {
                "cn",
                "description",
                "memberUID",
                "gidNumber"
            };

            try
            {
                SearchResultEntry entry = this.serverConnectionInfo.GetObject(this.stringDestinationDN, returnAttributes);
                this.textBoxGroupName.Text = this.GroupName = (string)entry.Attributes["cn"][0];

                if (entry.Attributes["description"] != null)
                {
                    this.textBoxGroupDescription.Text = this.GroupDescription = (string)entry.Attributes["description"][0];
                }

                if (entry.Attributes["gidNumber"] != null)
                {
                    this.textBoxGIDNumber.Text = this.GroupGidNumber = (string)entry.Attributes["gidNumber"][0];
                }

                if (entry.Attributes["memberUid"] != null)
                {
                    for (int i = 0; i < entry.Attributes["memberUid"].Count; i++)
                    {
                        this.GroupMembers.Add((string)entry.Attributes["memberUid"][i]);
                        listViewMembers.Items.Add((string)entry.Attributes["memberUid"][i], 37);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, such as an entry without cn, stops loading at that point; the
                // fields already filled keep their values.
                MessageBox.Show("Unable to load Group. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Builds the new RDN from the name box and keeps the entry under
        /// stringDestinationContainer. A failure only shows a message.
        /// </summary>
        private void RenameObject(string newName)
        {
            ModifyDNRequest mod = new ModifyDNRequest(this.stringDestinationDN, this.stringDestinationContainer, "cn=" + this.textBoxGroupName.Text);
            try
            {
                LdapConnection connection = this.serverConnectionInfo.ldapConnection;
                ModifyDNResponse modResponse = (ModifyDNResponse)connection.SendRequest(mod);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Unable to rename object. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a single-valued ModifyRequest against stringDestinationDN with whichever operation
        /// is given, so it also serves for Replace and Delete. Errors are shown rather than thrown,
        /// so callers go on to their next change.
        /// </summary>
        public void AddAttribute(string stringAttributeName, string stringAttributeValue, DirectoryAttributeOperation operation)
        {
            ModifyRequest modRequest = new ModifyRequest(this.stringDestinationDN, operation, stringAttributeName, new object[] { stringAttributeValue });

            try
            {
                LdapConnection connection = this.serverConnectionInfo.ldapConnection;
                ModifyResponse modResponse = (ModifyResponse)connection.SendRequest(modRequest);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Unable to add Attribute " + stringAttributeName + " to object " + this.stringDestinationDN + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion LDAPManager Functions

        #region Windows Code

        /// <summary>
        /// The components container holds the image list, so disposing it here frees those images
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Load and click handlers, and makes Enter run
        /// buttonOK_Click and Escape close the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPosixGroup));
            this.buttonOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxGroupDescription = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxGroupName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxGIDNumber = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoGenerateUIDNumber = new System.Windows.Forms.CheckBox();
            this.TabParameters = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPageMembers = new System.Windows.Forms.TabPage();
            this.listViewMembers = new System.Windows.Forms.ListView();
            this.columnHeaderMembers = new System.Windows.Forms.ColumnHeader();
            this.imageListDirectoryItems = new System.Windows.Forms.ImageList(this.components);
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxNewMember = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.TabParameters.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPageMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(158, 349);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Description";
            // 
            // textBoxGroupDescription
            // 
            this.textBoxGroupDescription.Location = new System.Drawing.Point(69, 37);
            this.textBoxGroupDescription.Name = "textBoxGroupDescription";
            this.textBoxGroupDescription.Size = new System.Drawing.Size(122, 20);
            this.textBoxGroupDescription.TabIndex = 9;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(244, 349);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxGroupName
            // 
            this.textBoxGroupName.Location = new System.Drawing.Point(69, 12);
            this.textBoxGroupName.Name = "textBoxGroupName";
            this.textBoxGroupName.Size = new System.Drawing.Size(122, 20);
            this.textBoxGroupName.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Name";
            // 
            // textBoxGIDNumber
            // 
            this.textBoxGIDNumber.Location = new System.Drawing.Point(7, 43);
            this.textBoxGIDNumber.Name = "textBoxGIDNumber";
            this.textBoxGIDNumber.Size = new System.Drawing.Size(112, 20);
            this.textBoxGIDNumber.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxGIDNumber);
            this.groupBox1.Controls.Add(this.checkBoxAutoGenerateUIDNumber);
            this.groupBox1.Location = new System.Drawing.Point(11, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(125, 75);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GIDNumber";
            // 
            // checkBoxAutoGenerateUIDNumber
            // 
            this.checkBoxAutoGenerateUIDNumber.AutoSize = true;
            this.checkBoxAutoGenerateUIDNumber.Location = new System.Drawing.Point(6, 19);
            this.checkBoxAutoGenerateUIDNumber.Name = "checkBoxAutoGenerateUIDNumber";
            this.checkBoxAutoGenerateUIDNumber.Size = new System.Drawing.Size(93, 17);
            this.checkBoxAutoGenerateUIDNumber.TabIndex = 0;
            this.checkBoxAutoGenerateUIDNumber.Text = "Auto generate";
            this.checkBoxAutoGenerateUIDNumber.UseVisualStyleBackColor = true;
            this.checkBoxAutoGenerateUIDNumber.CheckedChanged += new System.EventHandler(this.checkBoxAutoGenerateUIDNumber_CheckedChanged);
            // 
            // TabParameters
            // 
            this.TabParameters.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.TabParameters.Controls.Add(this.tabPageGeneral);
            this.TabParameters.Controls.Add(this.tabPageMembers);
            this.TabParameters.Location = new System.Drawing.Point(12, 12);
            this.TabParameters.Name = "TabParameters";
            this.TabParameters.SelectedIndex = 0;
            this.TabParameters.Size = new System.Drawing.Size(306, 331);
            this.TabParameters.TabIndex = 21;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageGeneral.Controls.Add(this.pictureBox2);
            this.tabPageGeneral.Controls.Add(this.groupBox1);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.textBoxGroupName);
            this.tabPageGeneral.Controls.Add(this.textBoxGroupDescription);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(298, 302);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(224, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(66, 68);
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            // 
            // tabPageMembers
            // 
            this.tabPageMembers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageMembers.Controls.Add(this.listViewMembers);
            this.tabPageMembers.Controls.Add(this.buttonAdd);
            this.tabPageMembers.Controls.Add(this.buttonRemove);
            this.tabPageMembers.Controls.Add(this.buttonBrowse);
            this.tabPageMembers.Controls.Add(this.textBoxNewMember);
            this.tabPageMembers.Controls.Add(this.pictureBox1);
            this.tabPageMembers.Location = new System.Drawing.Point(4, 25);
            this.tabPageMembers.Name = "tabPageMembers";
            this.tabPageMembers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMembers.Size = new System.Drawing.Size(298, 302);
            this.tabPageMembers.TabIndex = 1;
            this.tabPageMembers.Text = "Members";
            this.tabPageMembers.UseVisualStyleBackColor = true;
            // 
            // listViewMembers
            // 
            this.listViewMembers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderMembers});
            this.listViewMembers.Location = new System.Drawing.Point(7, 7);
            this.listViewMembers.Name = "listViewMembers";
            this.listViewMembers.Size = new System.Drawing.Size(208, 208);
            this.listViewMembers.SmallImageList = this.imageListDirectoryItems;
            this.listViewMembers.TabIndex = 27;
            this.listViewMembers.UseCompatibleStateImageBehavior = false;
            this.listViewMembers.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderMembers
            // 
            this.columnHeaderMembers.Text = "Member UID";
            this.columnHeaderMembers.Width = 147;
            // 
            // imageListDirectoryItems
            // 
            this.imageListDirectoryItems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDirectoryItems.ImageStream")));
            this.imageListDirectoryItems.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDirectoryItems.Images.SetKeyName(0, "");
            this.imageListDirectoryItems.Images.SetKeyName(1, "");
            this.imageListDirectoryItems.Images.SetKeyName(2, "");
            this.imageListDirectoryItems.Images.SetKeyName(3, "");
            this.imageListDirectoryItems.Images.SetKeyName(4, "");
            this.imageListDirectoryItems.Images.SetKeyName(5, "");
            this.imageListDirectoryItems.Images.SetKeyName(6, "");
            this.imageListDirectoryItems.Images.SetKeyName(7, "");
            this.imageListDirectoryItems.Images.SetKeyName(8, "");
            this.imageListDirectoryItems.Images.SetKeyName(9, "");
            this.imageListDirectoryItems.Images.SetKeyName(10, "");
            this.imageListDirectoryItems.Images.SetKeyName(11, "");
            this.imageListDirectoryItems.Images.SetKeyName(12, "");
            this.imageListDirectoryItems.Images.SetKeyName(13, "");
            this.imageListDirectoryItems.Images.SetKeyName(14, "");
            this.imageListDirectoryItems.Images.SetKeyName(15, "");
            this.imageListDirectoryItems.Images.SetKeyName(16, "");
            this.imageListDirectoryItems.Images.SetKeyName(17, "");
            this.imageListDirectoryItems.Images.SetKeyName(18, "");
            this.imageListDirectoryItems.Images.SetKeyName(19, "");
            this.imageListDirectoryItems.Images.SetKeyName(20, "");
            this.imageListDirectoryItems.Images.SetKeyName(21, "");
            this.imageListDirectoryItems.Images.SetKeyName(22, "");
            this.imageListDirectoryItems.Images.SetKeyName(23, "");
            this.imageListDirectoryItems.Images.SetKeyName(24, "");
            this.imageListDirectoryItems.Images.SetKeyName(25, "");
            this.imageListDirectoryItems.Images.SetKeyName(26, "");
            this.imageListDirectoryItems.Images.SetKeyName(27, "");
            this.imageListDirectoryItems.Images.SetKeyName(28, "");
            this.imageListDirectoryItems.Images.SetKeyName(29, "");
            this.imageListDirectoryItems.Images.SetKeyName(30, "");
            this.imageListDirectoryItems.Images.SetKeyName(31, "");
            this.imageListDirectoryItems.Images.SetKeyName(32, "");
            this.imageListDirectoryItems.Images.SetKeyName(33, "");
            this.imageListDirectoryItems.Images.SetKeyName(34, "");
            this.imageListDirectoryItems.Images.SetKeyName(35, "");
            this.imageListDirectoryItems.Images.SetKeyName(36, "server.png");
            this.imageListDirectoryItems.Images.SetKeyName(37, "personal1.png");
            this.imageListDirectoryItems.Images.SetKeyName(38, "kdmconfig1.png");
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(76, 221);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(63, 20);
            this.buttonAdd.TabIndex = 24;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(7, 221);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(63, 20);
            this.buttonRemove.TabIndex = 26;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(154, 269);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(62, 20);
            this.buttonBrowse.TabIndex = 25;
            this.buttonBrowse.Text = "Browse..";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxNewMember
            // 
            this.textBoxNewMember.Location = new System.Drawing.Point(7, 247);
            this.textBoxNewMember.Name = "textBoxNewMember";
            this.textBoxNewMember.Size = new System.Drawing.Size(209, 20);
            this.textBoxNewMember.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(224, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(66, 68);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // NewPosixGroup
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(331, 384);
            this.Controls.Add(this.TabParameters);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewPosixGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Posix Group";
            this.Load += new System.EventHandler(this.NewPosixGroup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.TabParameters.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPageMembers.ResumeLayout(false);
            this.tabPageMembers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
