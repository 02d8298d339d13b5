/*
 * A dialog that applies one Add, Delete or Replace to a single chosen attribute across LDAP
 * entries, for the entries it selects. On load it fills the attribute list and the object-class
 * picker from the schema held by serverConnectionInfo. On OK, ModifyAttributes takes one of two
 * paths: it runs a filter search under the target DN, or it handles the target itself and then
 * walks its children depth-first. Either path sends each entry to ModifyObject, which builds the
 * new value, re-reads the entry, checks its object classes and splits the current values into
 * matched and unmatched sets. SetAttribute then sends a single ModifyRequest for that entry.
 * Success and failure counts are shared fields shown on the progress form, and failures are
 * appended to editFailures.log.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.DirectoryServices.Protocols;
using System.Collections.Generic;

namespace LDAPManager
{
    public partial class AdvancedEditAttributes : Form
    {
        public TreeView treeViewDirectory;
        /// <summary>
        /// DN shown as the target, used as the base of the Query search and as the entry read in
        /// the other mode; the caller sets it before showing the form.
        /// </summary>
        public string stringDestinationContainer;
        public string objectClass;
        public string rootNC;
        /// <summary>
        /// Filled from serverConnectionInfo.ldapConnection at load; SetAttribute sends its requests
        /// through serverConnectionInfo.ldapConnection itself.
        /// </summary>
        public LdapConnection ldapConnectionDirectory;
        /// <summary>
        /// Must be set before the form loads, since the Load handler reads its schema lists without
        /// a null check.
        /// </summary>
        public ServerConnectionInfo serverConnectionInfo;
        /// <summary>
        /// Page size passed to every child listing and to the Query-mode search.
        /// </summary>
        public int pageSize;

        /// <summary>
        /// Progress form run on progressThread; its labels show the counts and its stop flag ends
        /// the child walk.
        /// </summary>
        AdvancedLoading advancedLoading;
        /// <summary>
        /// Created once here and started only when children are processed.
        /// </summary>
        Thread progressThread;
        /// <summary>
        /// Counts requests actually sent; entries that are skipped or have nothing to change are
        /// not counted.
        /// </summary>
        int objectsModified;
        /// <summary>
        /// Raised by failures in ModifyObject and by multi-object failures in SetAttribute, and
        /// reported in the OK summary.
        /// </summary>
        int failcount;
        /// <summary>
        /// Kept as one instance, so checks changed in its list last for the life of this dialog;
        /// ObjectClassMatch reads those checks whatever option is chosen under Applies to Objects.
        /// </summary>
        SelectObjectClasses selectObjectClasses;
        /// <summary>
        /// Holds the chosen attribute name and objectClass; ModifyAttributes sets it before any
        /// ModifyObject call reads it.
        /// </summary>
        string[] attributesToReturn;

        public AdvancedEditAttributes()
        {
            InitializeComponent();
            ldapConnectionDirectory = null;
            this.advancedLoading = new AdvancedLoading();
            this.progressThread = new Thread(this.advancedLoading.Begin);
            this.selectObjectClasses = new SelectObjectClasses();
            this.advancedLoading.labelOperation.Text = "Objects Modified:";
            this.advancedLoading.labelProgress.Text = "Failures:";
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public TreeNode GetSelectedServer(TreeView treeViewDirectory)
        {
            // The tree must have a selected node; a null SelectedNode throws on the Parent access.
            TreeNode test = treeViewDirectory.SelectedNode;
            // Walks up to the node with no parent, the top of the tree.
            while (test.Parent != null)
            {
                test = test.Parent;
            }

            return test;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you would like to continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs the whole edit on the UI thread before the summary appears.
                ModifyAttributes();
                // Set before the summary, so a dialog shown with ShowDialog closes after this
                // handler whichever summary button is pressed; only OK opens the log.
                DialogResult = DialogResult.OK;
                if (MessageBox.Show("Modified " + this.objectsModified.ToString() + " objects " + "\r\nFailures: " + this.failcount.ToString(), "Complete", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) 
                {
                    Close();
                    if (failcount > 0)
                    {
                        System.Diagnostics.Process notepad = new System.Diagnostics.Process();
                        // Relative name, resolved against the current working directory, as in
                        // LogFail.
                        notepad.StartInfo.FileName = "editFailures.log";
                        notepad.Start();
                    }
                }
            }
        }

        void LogFail(string DN, Exception err)
        {
            // Opens in append mode, creating the file if needed; nothing shown clears it, so it
            // keeps entries from earlier runs.
            StreamWriter writer = new StreamWriter("editFailures.log", true);
            writer.WriteLine("Failed to edit " + DN);
            writer.WriteLine("Error: " + err.Message);
            writer.WriteLine("Error Source: " + err.Source);
            writer.Close();
        }

        private void radioButtonFilterObjectClasses_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonFilterObjectClasses.Checked)
            {
                this.buttonSelectObjectClasses.Enabled = true;
                // Disables the filter box, though its text stays; the query is used only when
                // Query is checked.
                this.textBoxLdapQuery.Enabled = false;
                checkBoxApplyToChildren.Enabled = true;
                checkBoxApplyToThisObject.Enabled = true;
            }
        }

        private void radioButtonAllObjectClasses_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonAllObjectClasses.Checked)
            {
                this.buttonSelectObjectClasses.Enabled = false;
                this.textBoxLdapQuery.Enabled = false;
                checkBoxApplyToChildren.Enabled = true;
                checkBoxApplyToThisObject.Enabled = true;
            }
        }

        private void radioButtonDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Delete removes matched values only and ignores the new value.
            this.textBoxNewValue.Enabled = false;
        }

        private void radioButtonReplace_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxNewValue.Enabled = true;
        }

        private void radioButtonAdd_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxNewValue.Enabled = true;
        }

        private void AdvancedEditAttributes_Load(object sender, EventArgs e)
        {
            //Load the attributes up into the available attributes combobox
            foreach (SchemaAttributeType attrib in serverConnectionInfo.AttributeTypesList)
            {
                // An attribute type can have several names; each name becomes its own item, and
                // because the list is Sorted they show alphabetically.
                foreach (string attint in attrib.AttributeName)
                {
                    comboBoxAttributeName.Items.Add(attint);
                }
            }

            //Load object classes for the subtree traversal limiter
            string[] lineItem;
            ListViewItem listItem;
            foreach (SchemaObjectClass objClass in serverConnectionInfo.ObjectClassList)
            {
                foreach (string name in objClass.ClassName)
                {
                    lineItem = new string[2];
                    lineItem[0] = name;
                    // The checks run in order, so STRUCTURAL overrides AUX, which overrides
                    // ABSTRACT; with none set the second column is null.
                    if (objClass.ABSTRACT)
                    {
                        lineItem[1] = "ABSTRACT";
                    }
                    if (objClass.AUX)
                    {
                        lineItem[1] = "AUX";
                    }
                    if (objClass.STRUCTURAL)
                    {
                        lineItem[1] = "STRUCTURAL";
                    }
                    listItem = new ListViewItem(lineItem);
                    // All classes start checked, so before any change every class listed here
                    // passes ObjectClassMatch.
                    listItem.Checked = true;
                    this.selectObjectClasses.listViewObjectClasses.Items.Add(listItem);
                }
            }

            // Throws if the schema yielded no attribute names, since index 0 would not exist.
            comboBoxAttributeName.SelectedIndex = 0;

            // textBoxLdapQuery is public, so a caller can fill it in advance to have the dialog
            // open in Query mode.
            if (this.textBoxLdapQuery.Text.Length > 0)
            {
                this.radioButtonQuery.Select();
            }
            else
            {
                this.radioButtonAllObjectClasses.Select();
            }
            this.radioButtonAdd.Select();
            this.textBoxTargetObject.Text = this.stringDestinationContainer;
            this.ldapConnectionDirectory = this.serverConnectionInfo.ldapConnection;
            // "*" makes every existing value a match.
            this.textBoxMatchAttribute.Text = "*";
        }

        private void buttonSelectObjectClasses_Click(object sender, EventArgs e)
        {
            this.selectObjectClasses.ShowDialog();
        }

        private void ModifyAttributes()
        {
            // Read by ModifyObject for each entry, so it must be set before any entry is
            // processed.
            attributesToReturn = new string[2];
            attributesToReturn[0] = (string)comboBoxAttributeName.SelectedItem;
            attributesToReturn[1] = "objectClass";
            if (radioButtonQuery.Checked)
            {
                // Query mode ignores both subtree checkboxes and does not start the progress
                // thread.
                List<SearchResultEntry> children = this.serverConnectionInfo.GetObjectsShowProgress(stringDestinationContainer, this.pageSize, this.attributesToReturn, textBoxLdapQuery.Text);
                // Choosing Cancel here leaves every found entry untouched.
                if (MessageBox.Show("Are you sure you would like to modify these objects?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    foreach (SearchResultEntry entry in children)
                    {
                        ModifyObject(entry);
                    }
                }
            }
            else
            {
                // Target mode reads the target first; the checkboxes then decide whether it, its
                // descendants, or both are edited.
                SearchResultEntry researchEntry = serverConnectionInfo.GetObject(stringDestinationContainer, attributesToReturn);
                if (checkBoxApplyToThisObject.Checked)
                {
                    ModifyObject(researchEntry);
                }

                if (checkBoxApplyToChildren.Checked)
                {
                    progressThread.Start();

                    try
                    {
                        // A failure to list the top-level children is logged under the target DN
                        // but does not raise failcount.
                        List<SearchResultEntry> children = this.serverConnectionInfo.FindChildren(researchEntry.DistinguishedName, pageSize, null);
                        foreach (SearchResultEntry entry in children)
                        {
                            // Once stop is set, the remaining children are skipped.
                            if (!advancedLoading.stop)
                            {
                                RecursiveModify(entry);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        LogFail(researchEntry.DistinguishedName, err);
                    }
                }
                progressThread.Abort();
            }
        }

        private void RecursiveModify(SearchResultEntry entry)
        {
            // Pre-order: the parent is edited before its children are listed, and recursion goes
            // as deep as the subtree.
            ModifyObject(entry);
            try
            {
                List<SearchResultEntry> children = this.serverConnectionInfo.FindChildren(entry.DistinguishedName, pageSize, null);
                foreach (SearchResultEntry childEntry in children)
                {
                    // Stop is checked before descending, here and in the top-level loop in
                    // ModifyAttributes.
                    if (!advancedLoading.stop)
                    {
                        RecursiveModify(childEntry);
                    }
                }
            }
            catch (Exception err)
            {
                // A failed child listing ends this branch only; siblings handled by the caller go
                // on.
                LogFail(entry.DistinguishedName, err);
            }
        }

        private void ModifyObject(SearchResultEntry target)
        {
            List<string> currentValues = new List<string>();
            List<string> newValues;
            List<string> notMatchedValues = new List<string>();
            try
            {
                // A value that cannot be built fails this entry alone, counted and logged below.
                newValues = CreateNewValues(target.DistinguishedName);
                // Re-reads only the chosen attribute and objectClass, whatever fields the listing
                // returned.
                SearchResultEntry researchEntry = serverConnectionInfo.GetObject(target.DistinguishedName, attributesToReturn);

                // Entries whose classes match no checked item are skipped and not counted
                // anywhere.
                if (ObjectClassMatch(researchEntry.Attributes["objectClass"]))
                {
                    // Add ignores current values. For Delete and Replace, an entry without the
                    // attribute has no values to match, and nothing is sent for it.
                    if (radioButtonAdd.Checked == false && researchEntry.Attributes[(string)comboBoxAttributeName.SelectedItem] != null)
                    {
                        //Make a list of the current matching attributes
                        for (int i = 0; i < researchEntry.Attributes[(string)comboBoxAttributeName.SelectedItem].Count; i++)
                        {
                            // Each DirectoryAttribute value is a string or a byte[]; a binary
                            // value fails this cast and is counted as a failure by the catch
                            // below.
                            string currentValue = (string)researchEntry.Attributes[(string)comboBoxAttributeName.SelectedItem][i];
                            // Patterns: "*" matches all; "abc*" is a prefix match and "*abc" a
                            // suffix match, both case-insensitive; "*abc*" uses Contains, which is
                            // case-sensitive; anything else, such as "a*b", is an exact
                            // case-insensitive comparison with the star taken literally.
                            if (textBoxMatchAttribute.Text.Equals("*"))
                            {
                                currentValues.Add(currentValue);
                            }
                            else if (textBoxMatchAttribute.Text.EndsWith("*") && !textBoxMatchAttribute.Text.StartsWith("*"))
                            {
                                // For example "smi*" trims to "smi" and matches "Smith" but not
                                // "Goldsmith", which goes to notMatchedValues.
                                if (currentValue.StartsWith(textBoxMatchAttribute.Text.TrimEnd('*'), StringComparison.InvariantCultureIgnoreCase))
                                {
                                    currentValues.Add(currentValue);
                                }
                                else
                                {
                                    notMatchedValues.Add(currentValue);
                                }
                            }
                            else if (textBoxMatchAttribute.Text.StartsWith("*") && !textBoxMatchAttribute.Text.EndsWith("*"))
                            {
                                if (currentValue.EndsWith(textBoxMatchAttribute.Text.TrimStart('*'), StringComparison.InvariantCultureIgnoreCase))
                                {
                                    currentValues.Add(currentValue);
                                }
                                else
                                {
                                    notMatchedValues.Add(currentValue);
                                }
                            }
                            else if (textBoxMatchAttribute.Text.StartsWith("*") && textBoxMatchAttribute.Text.EndsWith("*"))
                            {
                                if (currentValue.Contains(textBoxMatchAttribute.Text.Trim('*')))
                                {
                                    currentValues.Add(currentValue);
                                }
                                else
                                {
                                    notMatchedValues.Add(currentValue);
                                }
                            }
                            else
                            {
                                if (currentValue.Equals(textBoxMatchAttribute.Text, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    currentValues.Add(currentValue);
                                }
                                else
                                {
                                    notMatchedValues.Add(currentValue);
                                }
                            }
                        }
                    }
                    // The read-back DN is used; for Add both value lists are empty.
                    SetAttribute(researchEntry.DistinguishedName, currentValues.ToArray(), newValues.ToArray(), notMatchedValues.ToArray());
                }
            }
            catch (Exception err)
            {
                failcount++;
                this.advancedLoading.labelProgress.Text = "Failed: " + failcount.ToString();
                LogFail(target.DistinguishedName, err);
            }
        }
        
        private bool ObjectClassMatch(DirectoryAttribute da)
        {
            // Returns true when any objectClass value of the entry equals, case-insensitively, the
            // first column of any checked item; for example {top, person} passes if person is
            // checked. A null attribute throws, and ModifyObject catches that.
            for (int i = 0; i < da.Count; i++)
            {
                foreach (ListViewItem listItem in selectObjectClasses.listViewObjectClasses.Items)
                {
                    if (listItem.Checked)
                    {
                        if (((string)da[i]).Equals(listItem.Text, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void SetAttribute(string destinationDN, string[] matchValues, string[] newValue, string[] notmatchedValue)
        {
            
            try
            {
                ModifyRequest modifyRequest = new ModifyRequest();
                modifyRequest.DistinguishedName = destinationDN;
                // Only one modification per request; its operation comes from whichever operation
                // button is checked.
                DirectoryAttributeModification modification = new DirectoryAttributeModification();

                modification.Name = (string)comboBoxAttributeName.SelectedItem;
                

                if (radioButtonAdd.Checked)
                {
                    modification.Operation = DirectoryAttributeOperation.Add;
                    // Add always sends the one built value, even an empty one when the New String
                    // Value box is empty.
                    modification.AddRange(newValue);
                }

                // Delete removes only the matched values; for example with values {a1, a2, b1} and
                // pattern "a*" it deletes a1 and a2.
                if ((radioButtonDelete.Checked) & (matchValues.Length > 0))
                {
                    modification.AddRange(matchValues);
                    modification.Operation = DirectoryAttributeOperation.Delete;
                }

                // Replace writes the new value plus every unmatched value, so only matched values
                // are removed. With "*", the attribute ends up holding just the new value. With no
                // matching values nothing is replaced.
                if ((radioButtonReplace.Checked) & (matchValues.Length > 0))
                {
                    modification.AddRange(newValue);
                    // Same example with new value "x": the attribute becomes {x, b1}.
                    modification.AddRange(notmatchedValue);
                    modification.Operation = DirectoryAttributeOperation.Replace;
                }

                modifyRequest.Modifications.Add(modification);
                // An empty modification, from Delete or Replace with no matches, sends nothing and
                // is not counted.
                if (modification.Count > 0)
                {
                    // SendRequest throws when the server rejects the change, so objectsModified
                    // rises only after a successful reply.
                    ModifyResponse response = (ModifyResponse)this.serverConnectionInfo.ldapConnection.SendRequest(modifyRequest);
                    objectsModified++;
                    this.advancedLoading.labelOperation.Text = "Objects Modified: " + objectsModified.ToString();
                }
            }
            catch (Exception err)
            {
                // A failure on a single object is shown; in Query mode and on children it is
                // counted and logged.
                if (checkBoxApplyToChildren.Checked == false && radioButtonQuery.Checked == false)
                {
                    // This single-object error is not added to failcount, so the summary can still
                    // report zero failures.
                    MessageBox.Show("Unable to modify this object. " + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    failcount++;
                    this.advancedLoading.labelProgress.Text = "Failed: " + failcount.ToString();
                    LogFail(destinationDN, err);
                }
            }
        }

        /// <summary>
        /// Builds one value from the template in textBoxNewValue for the entry at DN; the list it
        /// returns always holds exactly one string.
        /// </summary>
        private List<string> CreateNewValues(string DN)
        {
            List<string> newValues = new List<string>();
            string[] attName = new string[1];
            //split
            string[] valuesArray = this.textBoxNewValue.Text.Split('+');
            string newValue = string.Empty;
            for (int i = 0; i < valuesArray.Length; i++)
            {
                // Every segment is tested against every schema attribute name, so placeholders are
                // replaced in schema order.
                foreach (SchemaAttributeType attrib in serverConnectionInfo.AttributeTypesList)
                {
                    foreach (string attint in attrib.AttributeName)
                    {
                        // A placeholder counts only where no longer attribute name goes on from it.
                        string placeholder = "\\$" + attint + "(?![\\w-])";
                        if (System.Text.RegularExpressions.Regex.IsMatch(valuesArray[i], placeholder))
                        {
                            attName[0] = attint;
                            // Each placeholder found causes a separate read of the entry.
                            SearchResultEntry researchEntry = serverConnectionInfo.GetObject(DN, attName);

                            if (researchEntry.Attributes[attint] == null)
                            {
                                // A missing attribute turns its placeholder into empty text.
                                valuesArray[i] = System.Text.RegularExpressions.Regex.Replace(valuesArray[i], placeholder, "");
                            }
                            else
                            {
                                // Uses only the first value of the attribute; '$' is doubled so
                                // the fetched text is not read as a Regex substitution pattern.
                                valuesArray[i] = System.Text.RegularExpressions.Regex.Replace(valuesArray[i], placeholder, ((string)researchEntry.Attributes[attint][0]).Replace("$", "$$"));
                            }
                            // Truncation runs after substitution, so it applies only to segments
                            // that held a placeholder, and a '%' inside a fetched value is parsed
                            // too.
                            if (valuesArray[i].Contains("%"))
                            {
                                string trimNum = valuesArray[i].Split('%')[0];
                                
                                // A non-numeric prefix throws FormatException, which fails the
                                // whole entry.
                                int remove = System.Convert.ToInt32(trimNum);
                                // Keeps only the text between the first and second '%'; for
                                // example "3%$givenName" with givenName "Robert" becomes
                                // "3%Robert" and then "Rob".
                                valuesArray[i] = valuesArray[i].Split('%')[1];
                                if (valuesArray[i].Length > remove)
                                {
                                    valuesArray[i] = valuesArray[i].Remove(remove);
                                }
                            }
                        }
                        else
                        {
                            // Runs for every name that does not match, so quotes around literal
                            // segments are removed; for example "u"+3%$givenName gives "uRob".
                            valuesArray[i] = valuesArray[i].Trim('"');
                        }
                    }
                }
                newValue += valuesArray[i];
            }

            newValues.Add(newValue);
            return newValues;
        }

        private void radioButtonQuery_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonQuery.Checked)
            {
                this.buttonSelectObjectClasses.Enabled = false;
                // Unchecks and disables both subtree options; choosing All or These again
                // re-enables them but leaves them unchecked.
                checkBoxApplyToChildren.Checked = checkBoxApplyToChildren.Enabled = checkBoxApplyToThisObject.Checked = checkBoxApplyToThisObject.Enabled = false;
                this.textBoxLdapQuery.Enabled = true;
            }
        }

        private void buttonBuildQuery_Click(object sender, EventArgs e)
        {
            QueryBuilder query = new QueryBuilder();
            // The builder gets the same connection info, and so the same server.
            query.serverConnectioninfo = this.serverConnectionInfo;
            if (query.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The filter is replaced only when the builder returns OK.
                textBoxLdapQuery.Text = query.searchFilter;
            }
        }
    }
}
