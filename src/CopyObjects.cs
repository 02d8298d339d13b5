/*
 * Copies LDAP entries from a source connection into a container picked on a destination server.
 * Before the dialog is shown, the caller sets treeViewDirectory, serverConnectionInfoSource and
 * pageSize; Load fills the connection list, which cascades through the naming-context handler into
 * a one-level listing of the destination tree. On OK, the dialog builds the attribute list, then
 * copies either the selected source entry (with optional subtree, via CopyAllObjects) or every
 * match of an LDAP filter (via CopyObject). objectsCopied and failcount are shared by every copy
 * path, and each failure is appended to copyFailures.log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.DirectoryServices.Protocols;
using System.Threading;
using System.IO;
using System.Diagnostics;

namespace LDAPManager
{
    public partial class CopyObjects : Form
    {
        /// <summary>
        /// The caller's server tree: each top-level node's Tag is a ServerConnectionInfo, in the
        /// same order as the connection combo items, and the selected node's Tag is the
        /// ObjectProperties of the source entry.
        /// </summary>
        public TreeView treeViewDirectory;
        public string stringDestinationContainer;
        public string objectClass;
        public string rootNC;
        /// <summary>
        /// Set by the naming-context handler, so it is null until a destination naming context has
        /// been selected.
        /// </summary>
        private LdapConnection ldapConnectionDestinationDirectory;
        private ServerConnectionInfo serverConnectionInfoDestination;
        public LdapConnection ldapConnectionSourceDirectory;
        public ServerConnectionInfo serverConnectionInfoSource;
        /// <summary>
        /// Passed to the source's FindChildren and GetObjectsShowProgress calls.
        /// </summary>
        public int pageSize;
        /// <summary>
        /// Built on each OK click and reused by CopyObject to re-read every entry it copies.
        /// </summary>
        List<string> attributesToReturn;
        /// <summary>
        /// Its list is filled in Load with every source attribute name, and buttonOK_Click reads
        /// its checked items.
        /// </summary>
        private SelectAttributes selectAttributes = new SelectAttributes();
        /// <summary>
        /// Progress window whose labels show the two counters; its stop flag halts recursive copies
        /// in CopyAllObjects.
        /// </summary>
        private AdvancedLoading advancedLoading;
        private Thread progressThread;

        /// <summary>
        /// Both counters accumulate over every copy path and appear on the progress labels and in
        /// the final message.
        /// </summary>
        private int objectsCopied = 0;
        private int failcount = 0;

        public CopyObjects()
        {
            InitializeComponent();
            ldapConnectionDestinationDirectory = null;
            serverConnectionInfoDestination = null;
            ldapConnectionSourceDirectory = null;
            advancedLoading = new AdvancedLoading();
            progressThread = new Thread(advancedLoading.Begin);
            // Checking the radio raises its CheckedChanged handler, which sets the initial enabled
            // state of the simple-copy and filter controls.
            radioButtonSimpleCopy.Checked = true; // simple copy by default
        }

        private void BrowseDirectory_Load(object sender, EventArgs e)
        {
            // Combo index i corresponds to top-level node i, which is how later handlers find the
            // ServerConnectionInfo.
            foreach (TreeNode node in treeViewDirectory.Nodes)
            {
                comboBoxServerConnection.Items.Add(node.Text);
            }
            // Setting index 0 raises SelectedIndexChanged, which loads naming contexts and the
            // destination tree; this needs at least one server node, or the assignment throws.
            comboBoxServerConnection.SelectedIndex = 0;
            // An attribute type may carry several names, and each name becomes its own entry in
            // the attribute picker.
            foreach(SchemaAttributeType sat in serverConnectionInfoSource.AttributeTypesList)
            {
                foreach(string satstring in sat.AttributeName)
                {
                    this.selectAttributes.listViewObjectClasses.Items.Add(satstring);
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void treeViewBrowseDirectory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Children are cleared first so that repeated double-clicks re-list the node rather
            // than appending duplicates.
            treeViewBrowseDirectory.SelectedNode.Nodes.Clear();
            PopulateTreeNode(treeViewBrowseDirectory.SelectedNode, treeViewBrowseDirectory.SelectedNode.Text);
        }

        public void PopulateTreeNode(TreeNode node, string dn)
        {
            try
            {
                // Node text is used as the search base, which works because every node in this
                // tree is labelled with a full DN.
                SearchRequest rootsearchRequest = new SearchRequest(dn, "(objectClass=*)", SearchScope.OneLevel, null);
                // This lists the destination's one-level children. If the whole search fails, the
                // node is left without children and the error is shown.
                SearchResponse root = (SearchResponse)ldapConnectionDestinationDirectory.SendRequest(rootsearchRequest);

                foreach (SearchResultEntry entry in root.Entries)
                {
                    try
                    {
                        // Image index 4 matches the tree's default image; if one entry fails, only
                        // a message is shown and the remaining entries are still added.
                        node.Nodes.Add(null, entry.DistinguishedName, 4);
                    }
                    catch (Exception er)
                    {

                        MessageBox.Show(er.Message);
                    }
                }
                node.Expand();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to list the destination. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Climbs from the selected node to its top-level ancestor; SelectedNode must not be null.
        /// </summary>
        public TreeNode GetSelectedServer(TreeView treeViewDirectory)
        {
            TreeNode selectedTreenode = treeViewDirectory.SelectedNode;

            while (selectedTreenode.Parent != null)
            {
                selectedTreenode = selectedTreenode.Parent;
            }
            return selectedTreenode;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            /*
             * User must select destination container to which this object will be copyed
             */
            attributesToReturn = new List<string>();
            // A simple copy without Copy All Attributes takes the names ticked in Select
            // Attributes. The explicit list asks for every attribute name in the source schema,
            // including operational ones; "*" returns only user attributes.
            if (this.radioButtonSimpleCopy.Checked && !this.checkBoxCopyAllAttributes.Checked)
            {
                foreach (ListViewItem item in selectAttributes.listViewObjectClasses.CheckedItems)
                {
                    attributesToReturn.Add(item.Text);
                }
            }
            else if (this.checkBoxIncludeOperational.Checked == true)
            {
                foreach (SchemaAttributeType sa in serverConnectionInfoSource.AttributeTypesList)
                {
                    foreach (string satstring in sa.AttributeName)
                    {
                        attributesToReturn.Add(satstring);
                    }
                }
            }
            else // return all named attributes
            {
                attributesToReturn.Add("*");
            }

            // Simple mode copies from the node selected in the caller's tree; filter mode copies
            // search results.
            if (this.radioButtonSimpleCopy.Checked == true)
            {
                if (checkBoxCopyChildren.Checked)
                {
                    // The progress window runs only when children are copied, because that is the
                    // only case that can be long.
                    progressThread.Start();

                    advancedLoading.labelOperation.Text = "objects copied: " + objectsCopied.ToString();
                    advancedLoading.labelProgress.Text = "failures: " + failcount.ToString();
                }

                try
                {
                    // A failure here or in FindChildren counts as a single failure against the
                    // source DN, and nothing is copied.
                    SearchResultEntry entry = serverConnectionInfoSource.GetObject(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName, attributesToReturn.ToArray());

                    // With Copy This Object checked, the selected entry is copied; otherwise each
                    // direct child is copied straight into the destination. Copy Children adds
                    // their subtrees.
                    if (this.checkBoxCopyThisObject.Checked == true)
                    {
                        this.CopyAllObjects(entry, treeViewBrowseDirectory.SelectedNode.Text);
                    }
                    else
                    {
                        // Each direct child is passed to CopyAllObjects, so Copy Children still
                        // controls whether its subtree follows.
                        List<SearchResultEntry> children = serverConnectionInfoSource.FindChildren(entry.DistinguishedName, pageSize, null);
                        foreach (SearchResultEntry child in children)
                        {
                            this.CopyAllObjects(child, treeViewBrowseDirectory.SelectedNode.Text);
                        }
                        children.Clear();
                    }
                }
                catch (Exception exc)
                {
                    failcount++;
                    this.LogFail(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName, exc);
                }

                if (checkBoxCopyChildren.Checked)
                {
                    progressThread.Abort();
                }
            }
            else
            { // if by advanced LDAP query
                try
                {
                    // The search base is the text in textBoxTargetObject and the filter is
                    // textBoxQuery; if the search throws, nothing is copied and one failure is
                    // logged.
                    List<SearchResultEntry> children = serverConnectionInfoSource.GetObjectsShowProgress(textBoxTargetObject.Text, pageSize, null, textBoxQuery.Text);
                    progressThread.Start();


                    advancedLoading.labelOperation.Text = "objects copied: " + this.objectsCopied.ToString();
                    advancedLoading.labelProgress.Text = "failures: " + this.failcount.ToString();

                    foreach (SearchResultEntry s in children)
                    {
                        // Each result is copied flat into the chosen destination container, so
                        // source hierarchy between matches is not rebuilt.
                        CopyObject(s, treeViewBrowseDirectory.SelectedNode.Text); // copy object, but no children since serarch filter applies
                    }
                    children.Clear();
                    progressThread.Abort();
                }
                catch (Exception exc)
                {
                    if (progressThread.IsAlive) progressThread.Abort();
                    failcount++;
                    this.LogFail(textBoxTargetObject.Text, exc);
                }
            }

            // Close does not end this method, so the summary and the log launch below still run.
            this.DialogResult = DialogResult.OK;
            this.Close();

                        MessageBox.Show("Copied Nodes: " + this.objectsCopied.ToString() +
                " Failures: " + this.failcount.ToString());
            if (this.failcount > 0)
            {
                // Opens copyFailures.log with the system, and only when at least one failure was
                // counted.
                Process FailLog = new Process();
                FailLog.StartInfo.FileName = "copyFailures.log";
                FailLog.Start();
            }

        }

        /// <summary>
        /// Copies the entry, then, with Copy Children checked, walks its children depth first, until
        /// the progress dialog's stop flag is set.
        /// </summary>
        public void CopyAllObjects(SearchResultEntry entry, string objectDestinationDN)
        {
            // The only case that skips the copy is Copy Children checked with the progress
            // window's stop flag set; without Copy Children, the entry is always copied.
            if ((this.checkBoxCopyChildren.Checked == true && !this.advancedLoading.stop) || this.checkBoxCopyChildren.Checked == false)
            {
                string SearchResultObjDN = CopyObject(entry, objectDestinationDN);
                // Children are copied only if their parent was added, and they go under the new
                // DN: copying "ou=Staff,dc=a" into "ou=New,dc=b" puts its children under
                // "ou=Staff,ou=New,dc=b".
                if (SearchResultObjDN != null && this.checkBoxCopyChildren.Checked)
                {
                    try
                    {
                        // If listing children fails, one failure is logged for this entry and its
                        // siblings higher up still continue.
                        List<SearchResultEntry> childentries = serverConnectionInfoSource.FindChildren(entry.DistinguishedName, pageSize, null);
                        if (childentries.Count > 0)
                        {
                            foreach (SearchResultEntry sr in childentries)
                            {
                                CopyAllObjects(sr, SearchResultObjDN);
                            }
                        }
                        childentries.Clear();
                    }
                    catch (Exception ex)
                    {
                        failcount++;
                        this.LogFail(entry.DistinguishedName, ex);
                    }
                }
            }
        }

        private string CopyObject(SearchResultEntry target, string objectDestinationDN)
        {
            // A null target counts as neither a copy nor a failure and yields null.
            if (target != null)
            {
                try
                {
                    /* get the object from source dir */
                    SearchResultEntry t = serverConnectionInfoSource.GetObject(target.DistinguishedName, attributesToReturn.ToArray());

                    /* add the object to dest dir */
                    AddRequest add = new AddRequest();
                    // The new DN keeps only the source's first RDN (up to its first unescaped comma)
                    // and appends the destination
                    // container, e.g. "cn=Ann,ou=Staff,dc=a" copied into "ou=New,dc=b" becomes
                    // "cn=Ann,ou=New,dc=b".
                    add.DistinguishedName = ObjectProperties.GetRDN(t.DistinguishedName) + "," + objectDestinationDN;

                    List<string> attributenames = new List<string>();
                    List<string> objectclasses = new List<string>();

                    // Only objectClass values the destination allows are kept, and only attributes
                    // the source schema links to those classes. For example, with classes {top,
                    // person, x} where the destination lacks x, the copy carries [top, person] and
                    // drops attributes known only through x.
                    if (checkBoxIgnoreMismatched.Checked)
                    {
                        for (int i = 0; i < t.Attributes["objectClass"].Count; i++)
                        {
                            if (serverConnectionInfoDestination.allowsobjectClass((string)t.Attributes["objectClass"][i]))
                            {
                                attributenames.AddRange(serverConnectionInfoSource.GetAttributesByObjectClass((string)t.Attributes["objectClass"][i]));
                                objectclasses.Add((string)t.Attributes["objectClass"][i]);
                            }
                        }

                        add.Attributes.Add(new DirectoryAttribute("objectClass", objectclasses.ToArray()));

                        foreach (DirectoryAttribute a in t.Attributes.Values)
                        {
                            // objectClass is skipped because the filtered list was already added
                            // above.
                            if (a.Name.Equals("objectClass", StringComparison.InvariantCultureIgnoreCase))
                                continue;
                            // List.Contains compares ordinally, so an attribute survives only if
                            // its name matches the schema's spelling and case exactly.
                            if (attributenames.Contains(a.Name))
                            {
                                add.Attributes.Add(a);
                            }
                        }
                    }
                    else
                    {
                        // Every returned attribute, including objectClass, is sent unchanged.
                        foreach (DirectoryAttribute a in t.Attributes.Values)
                        {
                            add.Attributes.Add(a);
                        }
                    }

                    // A non-success result throws, so reaching the counter below means the add
                    // succeeded.
                    AddResponse response = (AddResponse)this.ldapConnectionDestinationDirectory.SendRequest(add);


                    objectsCopied++;
                    advancedLoading.labelOperation.Text = "objects copied: " + objectsCopied.ToString();

                    // The new DN is returned so CopyAllObjects can use it as the parent of the
                    // children.
                    return add.DistinguishedName;
                }
                catch (Exception ex)
                {
                    // When mismatches are ignored, no message box is shown, so bulk copies do not
                    // stop for each failure; the failure is still counted and logged.
                    if (!checkBoxIgnoreMismatched.Checked)
                        MessageBox.Show("Unable to add object. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    failcount++;

                    advancedLoading.labelProgress.Text = "failures: " + failcount.ToString();

                    this.LogFail(target.DistinguishedName, ex);
                }
            }
            // Null signals failure or a null target, and it stops the recursion into children.
            return null;
        }

        private void comboBoxServerConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxNamingContext.Items.Clear();
            // The naming contexts come from the server node at the same index as the chosen
            // connection.
            foreach (String bn in ((ServerConnectionInfo)treeViewDirectory.Nodes[comboBoxServerConnection.SelectedIndex].Tag).namingContexts)
            {
                comboBoxNamingContext.Items.Add(bn);
            }
            // Selecting the first context raises its handler, which rebuilds the destination tree;
            // this requires the server to list at least one context.
            comboBoxNamingContext.SelectedIndex = 0;
        }

        private void comboBoxNamingContext_SelectedIndexChanged(object sender, EventArgs e)
        {
            /* Get connection and build Destination folder explorer */

            treeViewBrowseDirectory.Nodes.Clear();
            // The ServerConnectionInfo and its connection are both taken from the chosen server;
            // CopyObject later checks class support on this ServerConnectionInfo and sends adds
            // over the connection.
            serverConnectionInfoDestination = (ServerConnectionInfo)treeViewDirectory.Nodes[comboBoxServerConnection.SelectedIndex].Tag;

            ldapConnectionDestinationDirectory = ((ServerConnectionInfo)treeViewDirectory.Nodes[comboBoxServerConnection.SelectedIndex].Tag).ldapConnection;

            TreeNode NewNode = treeViewBrowseDirectory.Nodes.Add(null, (String)comboBoxNamingContext.SelectedItem, 4);
            // The naming context is the destination until another node is picked.
            treeViewBrowseDirectory.SelectedNode = NewNode;
            rootNC = (String)comboBoxNamingContext.SelectedItem;
            PopulateTreeNode(NewNode, rootNC);
        }

        private void LogFail(string DN, Exception err)
        {
            // Opens in append mode, so entries accumulate across runs; each failure writes three
            // lines.
            StreamWriter sw = new StreamWriter("copyFailures.log", true);
            sw.WriteLine("Failed to copy " + DN);
            sw.WriteLine("Error: " + err.Message);
            sw.WriteLine("Error Source: " + err.Source);
            sw.Close();
        }

        /// <summary>
        /// Toggling one radio raises the handlers of both buttons; each computes the full state
        /// from both Checked values, so the order does not matter.
        /// </summary>
        private void radioButtonSimpleCopy_CheckedChanged(object sender, EventArgs e)
        {
            // disable advanced features
            this.textBoxQuery.Enabled = this.buttonBuildQuery.Enabled = radioButtonAdvancedCopy.Checked;

            this.checkBoxCopyAllAttributes.Enabled = this.buttonSelectAttributes.Enabled =
            this.checkBoxCopyChildren.Enabled = this.checkBoxCopyThisObject.Enabled = radioButtonSimpleCopy.Checked;
        }

        private void radioButtonAdvancedCopy_CheckedChanged(object sender, EventArgs e)
        {
            // enable advanced features
            this.textBoxQuery.Enabled = this.buttonBuildQuery.Enabled = radioButtonAdvancedCopy.Checked;

            this.checkBoxCopyAllAttributes.Enabled = this.buttonSelectAttributes.Enabled =
            this.checkBoxCopyChildren.Enabled = this.checkBoxCopyThisObject.Enabled = radioButtonSimpleCopy.Checked;
            // Entering filter mode unchecks the simple-mode boxes, and returning to simple mode
            // does not re-check them.
            this.checkBoxCopyAllAttributes.Checked = this.checkBoxCopyChildren.Checked = this.checkBoxCopyThisObject.Checked = false;
        }

        private void buttonSelectAttributes_Click(object sender, EventArgs e)
        {
            // Modal; the items ticked here are read by buttonOK_Click when Copy All Attributes is
            // unchecked.
            selectAttributes.ShowDialog();
        }

        private void buttonBuildQuery_Click(object sender, EventArgs e)
        {
            QueryBuilder q = new QueryBuilder();
            q.serverConnectioninfo = this.serverConnectionInfoSource;
            // The built filter replaces the query text only when the builder closes with OK.
            if (q.ShowDialog() == DialogResult.OK)
            {
                this.textBoxQuery.Text = q.searchFilter;
            }
        }

    }
}
