/*
 * Drives an LDAP browser's tree and detail views: it expands TreeView nodes into per-server
 * sections, directory entries and saved searches, lists the attribute values of the selected entry
 * in a ListView, and deletes whole subtrees. Most operations start from
 * treeViewDirectory.SelectedNode and climb to the top-level node, whose Tag holds the
 * ServerConnectionInfo with the LdapConnection. Every other node carries an ObjectProperties Tag
 * with a distinguished name and a TreeObjectType. Most errors are reported by putting an icon and
 * tooltip on toolStripButtonErrorInfo, while delete failures show a message box. A server node
 * must be expanded once by EnumerateChildren before its Directory and Searches nodes exist for the
 * other methods to use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.DirectoryServices.Protocols;

namespace LDAPManager
{
    public class LDAPProcesses
    {

        public ListView listViewDetails;
        public TreeView treeViewDirectory;
        public ToolStripProgressBar toolStripProgressBar;
        public ToolStripLabel toolStripLabelProgress;
        public ToolStripLabel toolStripLabelObjectDetails;
        /// <summary>
        /// Page size for paged searches: sent in the paged-results control built by FindChildren
        /// and passed to ServerConnectionInfo's search methods when a node is expanded.
        /// </summary>
        public int pageSize;
        /// <summary>
        /// When true, EnumerateAttributes asks for every attribute name in the server's loaded
        /// schema in addition to '*', so operational attributes come back as well.
        /// </summary>
        public bool showOperationalAttributes;
        /// <summary>
        /// Set by DeleteNode on the first failed delete; while it is true, DeleteNode sends nothing
        /// and RecursiveDelete stops descending. No method here sets it back to false, so it has to
        /// be cleared before a new delete run.
        /// </summary>
        public bool operationFailed;
        public ToolStripButton toolStripButtonErrorInfo;
        /// <summary>
        /// Besides the tree icons, supplies the error icon at index 40 that is placed on
        /// toolStripButtonErrorInfo.
        /// </summary>
        public ImageList imageListDirectoryItems;



        /// <summary>
        /// Adds one row per attribute value of the selected directory entry, giving name, value and
        /// type. String values become text rows with image 34. Other values are treated as byte
        /// arrays, shown by their length with image 35, and the raw bytes are kept in the row's
        /// Tag. Rows are appended to whatever the list already holds, and the progress bar advances
        /// once per attribute, not once per value.
        /// </summary>
        public void EnumerateAttributes()
        {
            // Clears the indicator left by an earlier call so that only errors from this run are
            // shown.
            toolStripButtonErrorInfo.Image = null;
            toolStripButtonErrorInfo.ToolTipText = null;
            string selectedDistinguishedName=string.Empty;
            // Parent is tested first because the top-level node's Tag is a ServerConnectionInfo,
            // and short-circuiting keeps IsDirectoryNode from casting it to ObjectProperties.
            // Search nodes and the Searches root are skipped here.
            if (treeViewDirectory.SelectedNode.Parent != null && IsDirectoryNode(treeViewDirectory.SelectedNode))
            {

                try
                {
                    //Collect relevant info
                    selectedDistinguishedName = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
                    TreeNode node = GetSelectedServer(treeViewDirectory);

                    //Get all attribs including operational if set

                    string[] item = new string[3];
                    ListViewItem listItem = null;

                    try
                    {
                        System.Collections.Generic.List<string> attribs = new System.Collections.Generic.List<string>();
                        // '*' asks for all user attributes; operational attributes are returned
                        // only when named, hence the schema names added below.
                        attribs.Add("*");
                        if (showOperationalAttributes)
                        {
                            foreach (SchemaAttributeType sat in ((ServerConnectionInfo)node.Tag).AttributeTypesList)
                            {
                                foreach (string attribName in sat.AttributeName)
                                {
                                    attribs.Add(attribName);
                                }
                            }
                        }
                        //If we are in root DSE and Schema reading is selected then add metaschema attribs
                        if (treeViewDirectory.SelectedNode.Text == ((ServerConnectionInfo)node.Tag).stringSchemaNamingContext &&
                        ((ServerConnectionInfo)node.Tag).boolSchemaLoaded)
                        {
                            // The schema node's text is the schema naming context, as set in
                            // EnumerateChildren, so this match identifies that node and also
                            // requests the attributes that hold the schema definitions.
                            attribs.Add("objectClasses");
                            attribs.Add("attributeTypes");
                            attribs.Add("ldapSyntaxes");
                            attribs.Add("matchingRules");
                            attribs.Add("matchingRulesUse");
                            attribs.Add("extendedattributeinfo");
                        }

                        // Any exception from this read or from using the entry lands in the catch
                        // below before any row has been added.
                        SearchResultEntry SRentry = (SearchResultEntry)((ServerConnectionInfo)node.Tag).GetObject(selectedDistinguishedName, attribs.ToArray());

                        toolStripProgressBar.Step = 1;
                        toolStripProgressBar.Value = 0;
                        // Maximum equals the attribute count because PerformStep runs once per
                        // attribute below; an entry with 12 attributes ends at 12 of 12.
                        toolStripProgressBar.Maximum = SRentry.Attributes.Count;
                        // The figure comes from GetEntrySize, which sums the lengths of all
                        // returned values.
                        toolStripLabelObjectDetails.Text = "Returned: " + GetEntrySize(SRentry).ToString() + " bytes";

                        foreach (DirectoryAttribute attrib in SRentry.Attributes.Values)
                        {
                            toolStripProgressBar.PerformStep();
                            for (int i = 0; i < attrib.Count; i++)
                            {
                                // A failure on one value is recorded on the error button and the
                                // loop moves on, so one unreadable value does not hide the rest.
                                try
                                {
                                    item[0] = attrib.Name;
                                    if (attrib[i].GetType().Name == "String")
                                    {
                                        item[1] = (string)attrib[i];
                                        item[2] = attrib[i].GetType().Name;
                                        listItem = new ListViewItem(item, 34);
                                    }
                                    else
                                    {
                                        // For example, a 2048-byte value is shown as RAW(2048
                                        // bytes).
                                        item[1] = "RAW(" + ((byte[])attrib[i]).Length + " bytes)";
                                        item[2] = "Binary";
                                        listItem = new ListViewItem(item, 35);
                                        listItem.Tag = (byte[])attrib[i];
                                    }
                                    listViewDetails.Items.Add(listItem);
                                }
                                catch (Exception ex)
                                {
                                    toolStripButtonErrorInfo.Image = imageListDirectoryItems.Images[40];
                                    toolStripButtonErrorInfo.ToolTipText = ex.Message;
                                }
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        toolStripButtonErrorInfo.Image = imageListDirectoryItems.Images[40];
                        toolStripButtonErrorInfo.ToolTipText = ex.Message;
                    }
                    
                }
                catch (Exception ex)
                {
                    toolStripButtonErrorInfo.Image = imageListDirectoryItems.Images[40];
                    toolStripButtonErrorInfo.ToolTipText = ex.Message;
                }

            }
            
        }

        /// <summary>
        /// Climbs Parent links from the selected node to the top-level node that stands for the
        /// server connection. It uses the TreeView passed in, not the field of the same name, and
        /// the selected node must not be null.
        /// </summary>
        public TreeNode GetSelectedServer(TreeView treeViewDirectory)
        {
            TreeNode serverNode=treeViewDirectory.SelectedNode;
            while (serverNode.Parent != null)
                { serverNode = serverNode.Parent; }
            return serverNode;

        }

        /// <summary>
        /// Expands the selected node by one level. A server node gets the fixed Searches and
        /// Directory nodes, and Directory gets schema, cn=config, cn=monitor and naming-context
        /// nodes. A saved search or a directory entry has its children replaced by the search
        /// results or by the entry's one-level children. Selecting the Searches node adds nothing.
        /// </summary>
        public void EnumerateChildren()
        {

            toolStripButtonErrorInfo.Image = null;
            toolStripButtonErrorInfo.ToolTipText = null;

            TreeNode tempNode;

            TreeNode node = GetSelectedServer(treeViewDirectory);
            // Found by the keys assigned in the server branch below; both are null until the
            // server node has been expanded once.
            TreeNode directoryNode = node.Nodes["Directory"];
            TreeNode searchesNode = node.Nodes["Searches"];

            ServerConnectionInfo serverinfo = (ServerConnectionInfo)node.Tag;

            //If we are at the root server level then add all the connection node type nodes.
            if (treeViewDirectory.SelectedNode.Parent == null)
            {

                // Key and text are the same so that later Nodes["Searches"] and Nodes["Directory"]
                // lookups, here and in SaveSearch, find these nodes.
                tempNode = node.Nodes.Add("Searches", "Searches", 42, 42);

                ObjectProperties nodeData = new ObjectProperties((string)string.Empty);
                nodeData.type = TreeObjectType.SearchRoot;
                tempNode.Tag = (object)nodeData;

                // node is reused for the new Directory node; the method returns right after, so no
                // later code sees the reassignment.
                node = node.Nodes.Add("Directory", "Directory", 45, 45);

                ObjectProperties nodeData1 = new ObjectProperties((string)string.Empty);
                nodeData1.type = TreeObjectType.DirectoryObject;
                node.Tag = (object)nodeData1;
                node.ToolTipText = "RootDSE";
                return;

            }
            else if (treeViewDirectory.SelectedNode.Text != "Searches")
            {
                if (treeViewDirectory.SelectedNode.Text == "Directory")
                {
                   //Add schema
                    if (serverinfo.boolShowSchemaNode)
                    {
                        tempNode = directoryNode.Nodes.Add(null, serverinfo.stringSchemaNamingContext, 23, 23);
                        ObjectProperties nodeData = new ObjectProperties(tempNode.Text);
                        // The parenthesised class name is a fixed label set here, not a value read
                        // from the server.
                        nodeData.objectClassNames.Add("(subSchemaSubEntry)");
                        nodeData.type = TreeObjectType.DirectoryObject;

                        tempNode.Tag = (object)nodeData;
                        tempNode.ToolTipText = tempNode.Text;

                    }

                    if (serverinfo.boolShowConfigNode)
                    {
                        try
                        {
                            // The node is added only if the entry read back has the DN cn=config,
                            // ignoring case. Any failure, such as the entry not existing, is
                            // swallowed, so the node is simply absent.
                            SearchResultEntry sre = serverinfo.GetObject("cn=config", (string[])null);
                            if (sre.DistinguishedName.Equals("cn=config", StringComparison.InvariantCultureIgnoreCase))
                            {

                                tempNode = directoryNode.Nodes.Add(null, sre.DistinguishedName, 26, 25);

                                ObjectProperties nodeData = new ObjectProperties((string)sre.DistinguishedName);
                                nodeData.objectClassNames.Add("(config)");
                                nodeData.type = TreeObjectType.DirectoryObject;
                                tempNode.Tag = (object)nodeData;
                                tempNode.ToolTipText = "cn=config";
                            }
                        }
                        catch { }
                    } //Config node closure

                    //Add monitor
                    if (serverinfo.boolShowMonitorNode)
                    {
                        try
                        {

                            // Same check and silent failure as for cn=config.
                            SearchResultEntry sre = serverinfo.GetObject("cn=monitor", (string[])null);
                            if (sre.DistinguishedName.Equals("cn=monitor", StringComparison.InvariantCultureIgnoreCase))
                            {
                                tempNode = directoryNode.Nodes.Add(null, sre.DistinguishedName, 26, 25);
                                ObjectProperties nodeData = new ObjectProperties((string)sre.DistinguishedName);
                                nodeData.type = TreeObjectType.DirectoryObject;
                                nodeData.objectClassNames.Add("(monitor)");
                                tempNode.Tag = (object)nodeData;
                                tempNode.ToolTipText = "cn=monitor";

                            }
                        }
                        catch { }
                    } //closing Montior node

                    //Add namingContexts
                    try
                    {
                        // Reads namingContexts with a null DN; each value becomes a node whose
                        // stored DN is that context.
                        SearchResultEntry sre = serverinfo.GetObject(null, "namingContexts");
                        if (sre.Attributes["namingContexts"] != null && sre.Attributes["namingContexts"].Count > 0)
                        {
                            for (int i = 0; i < sre.Attributes["namingContexts"].Count; i++)
                            {

                                string dn = (string)sre.Attributes["namingContexts"][i];
                                tempNode = directoryNode.Nodes.Add(null, dn, 19, 19);
                                ObjectProperties nodeData = new ObjectProperties((string)dn);
                                nodeData.objectClassNames.Add("(NamingContext)");
                                nodeData.type = TreeObjectType.DirectoryObject;
                                tempNode.Tag = (object)nodeData;
                                tempNode.ToolTipText = dn;
                            }
                        }
                        else
                        {
                            //We do not have any naming contexts - this could be a subSchemaSubEntry replica OR be a LAP-DS server.
                            string dn = "Default Naming Context";
                            tempNode = directoryNode.Nodes.Add(null, dn, 19, 19);
                            // The stored DN is empty, while the node's text and tooltip show the
                            // placeholder label.
                            ObjectProperties nodeData = new ObjectProperties((string)"");
                            nodeData.objectClassNames.Add("(NamingContext)");
                            nodeData.type = TreeObjectType.DirectoryObject;
                            tempNode.Tag = (object)nodeData;
                            tempNode.ToolTipText = dn;
                        }
                    }//Closing namingContexts
                    catch { }



                }
                else
                {
                    //At this point we are a normal directory node - so we find all our normal directory children

                    try
                    {

                        // Existing children are removed first so that expanding the same node
                        // again does not duplicate them.
                        treeViewDirectory.SelectedNode.Nodes.Clear();
                        List<SearchResultEntry> children=null;
                        if (IsSearchNode(treeViewDirectory.SelectedNode))
                        {
                            // The tooltip holds 'baseDN;filter' as written by SaveSearch, so [0]
                            // is the base and [1] the filter, e.g.
                            // 'ou=People,dc=example,dc=com;(uid=a*)'.
                            string[] scope_filter=treeViewDirectory.SelectedNode.ToolTipText.Split(';');
                            children = serverinfo.GetObjectsShowProgress(scope_filter[0], pageSize, null, scope_filter[1]);
                        }
                        else
                        {
                            string[] scope_filter = { "objectClass", null };
                            children = serverinfo.FindChildren(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName, pageSize, scope_filter, true);
                        }
                       foreach (SearchResultEntry sre in children)
                        {
                            bool boolNoFailure = true;

                            // Each FindObjectClass call adds a node and returns false when the
                            // entry has that class, so the && chain stops at the first match in
                            // this order. The body runs only if no class matched. The order picks
                            // the icon: an entry with both posixGroup and group gets image 38, and
                            // an entry with inetOrgPerson and person is added as inetOrgPerson.
                            if ( FindObjectClass(sre, "contact", 29, 29) && 
                                        FindObjectClass(sre, "organization", 17, 17) && 
                                        FindObjectClass(sre, "computer", 33, 33) && 
                                        FindObjectClass(sre, "ou", 28, 27) && 
                                        FindObjectClass(sre, "organizationalUnit", 28, 27) && 
                                        FindObjectClass(sre, "posixGroup", 38, 38) && 
                                        FindObjectClass(sre, "groupOfNames", 31, 31) && 
                                        FindObjectClass(sre, "group", 31, 31) && 
                                        FindObjectClass(sre, "posixAccount", 37, 37) && 
                                        FindObjectClass(sre, "inetOrgPerson", 32, 32) && 
                                        FindObjectClass(sre, "user", 32, 32) && 
                                        FindObjectClass(sre, "organizationalPerson", 32, 32) && 
                                        FindObjectClass(sre, "person", 32, 32))
                           {
                               
                               if (boolNoFailure)
                                {

                                    // Node text is the value of the first RDN:
                                    // 'cn=Ann,ou=People,dc=example' splits to 'cn=Ann' and then to
                                    // 'Ann'. Unmatched entries get the generic images 26 and 25.
                                    tempNode = treeViewDirectory.SelectedNode.Nodes.Add(null, sre.DistinguishedName.Split(',')[0].Split('=')[1], 26, 25);


                                    // No class name is recorded here, unlike the nodes
                                    // FindObjectClass adds.
                                    ObjectProperties nodeData = new ObjectProperties(sre.DistinguishedName);
                                    
                                    tempNode.Tag = (object)nodeData;
                                    tempNode.ToolTipText = sre.DistinguishedName;
                                }
                                
                                
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // An exception from the search or from any child ends the whole loop, and
                        // nodes added before it stay in the tree.
                        toolStripButtonErrorInfo.Image = imageListDirectoryItems.Images[40];
                        toolStripButtonErrorInfo.ToolTipText = ex.Message;
                    }
                }
            }



        }

        /// <summary>
        /// Adds a child under the selected node for the entry and returns false if any objectClass
        /// value equals objectClassType, ignoring case. It returns true when nothing matches, which
        /// lets the caller's &amp;&amp; chain go on to the next class.
        /// </summary>
        private bool FindObjectClass(SearchResultEntry searchResultEntry, string objectClassType, int image, int selImage)
        {

           
            TreeNode tempNode = null;

            bool boolLoop = true;
            // i starts at the value count, and i-- - 1 reads index i-1 before decrementing. With 3
            // values it checks indexes 2, 1 and 0, then stops at i = 0.
            int i = searchResultEntry.Attributes["objectClass"].Count;
            while (boolLoop && i > 0)
            {
                // A value that fails, such as one that cannot be cast to string, is skipped; i has
                // already been decremented, so the loop still advances.
                try
                {
                    if (((string)searchResultEntry.Attributes["objectClass"][i-- - 1]).Equals(objectClassType, StringComparison.InvariantCultureIgnoreCase))
                    {
                        tempNode = treeViewDirectory.SelectedNode.Nodes.Add(null, searchResultEntry.DistinguishedName.Split(',')[0].Split('=')[1], image, selImage);


                        ObjectProperties nodeData = new ObjectProperties(searchResultEntry.DistinguishedName);
                        // Records the matched class on the node's data so the node carries it.
                        nodeData.objectClassNames.Add(objectClassType);
                        tempNode.Tag = (object)nodeData;
                        tempNode.ToolTipText = searchResultEntry.DistinguishedName;
                        boolLoop = true;

                        return false;
                    }

                }
                catch { }
            }

            return true;
        }

        /// <summary>
        /// Deletes an entry and everything beneath it, children before parents, because LDAP
        /// servers refuse to delete an entry that still has children. It stops recursing once
        /// operationFailed is set.
        /// </summary>
        public void RecursiveDelete(string DN)
        {

            // If the child search fails, FindChildren returns an empty or partial list and the
            // delete goes ahead with what was found.
            List<SearchResultEntry> children = FindChildren(DN);

            if (children.Count > 0)
            {
                foreach (SearchResultEntry child in children)
                {
                    // Checked before each child so that no further subtrees are searched after a
                    // failure; DeleteNode would skip their deletes anyway.
                    if (operationFailed)
                        break;
                    RecursiveDelete(child.DistinguishedName);
                }
            }
            //Clear all child elements
            children.Clear();

            //Delete the node
            DeleteNode(DN);
        }

        /// <summary>
        /// Sends one LDAP delete for DN on the selected server's connection. A failed result makes
        /// SendRequest throw; the handler shows a message box with the server's message as its
        /// caption and sets operationFailed, so later calls skip their requests.
        /// </summary>
        public void DeleteNode(string DN)
        {

            if (!operationFailed)
            {
                try
                {
                    TreeNode node = GetSelectedServer(treeViewDirectory);
                    DeleteRequest request = new DeleteRequest(DN);
                    LdapConnection conn = ((ServerConnectionInfo)node.Tag).ldapConnection;
                    // The response is not inspected; success is inferred from the absence of an
                    // exception.
                    DeleteResponse response = (DeleteResponse)conn.SendRequest(request);

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to delete object " + DN + ". Either you do not have access to this or a child object. ", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    operationFailed = true;
                }
            }
        }

        /// <summary>
        /// Collects all one-level children of DN with all user attributes, fetching page after page
        /// when the server supports paged results. Any failure ends the search and returns whatever
        /// was gathered so far, possibly an empty list.
        /// </summary>
        private List<SearchResultEntry> FindChildren(string DN)
        {
             // Create a list of the search results so as to be able to handle a varying number of children.
            List<SearchResultEntry> srChildren = new List<SearchResultEntry>();
            // Create the page request control.
            PageResultRequestControl requestControl = new PageResultRequestControl(pageSize);
            

            //Get connection info
            TreeNode server = GetSelectedServer(treeViewDirectory);
            ServerConnectionInfo serverinfo = (ServerConnectionInfo)server.Tag;
            LdapConnection ldapConnection = serverinfo.ldapConnection;
            bool boolPagedSearch = false;
            try
            {
                SearchRequest sr = new SearchRequest(DN, "(objectClass=*)", SearchScope.OneLevel, new string[] { "*" });

                // The same control object stays attached to sr, so setting its Cookie below
                // changes the next request sent with sr.
                if (serverinfo.supportsPagedSearches)
                    sr.Controls.Add(requestControl);

                SearchResponse Response1 = (SearchResponse)ldapConnection.SendRequest(sr);


                do
                {
                    // Iterate through the results and insert into our list

                    foreach (SearchResultEntry sre in Response1.Entries)
                    {
                        srChildren.Add(sre);
                    }



                    //Find and add any child nodes

                    if (serverinfo.supportsPagedSearches)
                    {
                        try
                        {
                            //Update the search cookie
                            PageResultResponseControl resControl;
                            // Takes the first returned control as the paged-results response; any
                            // other control type makes this cast throw, which ends paging.
                            resControl = (PageResultResponseControl)Response1.Controls[0];
                            requestControl.Cookie = resControl.Cookie;

                            // An empty cookie marks the last page and ends the loop, as does a
                            // control that cannot be read or a next page that cannot be fetched.
                            if (resControl.Cookie.Length > 0)
                            {
                                boolPagedSearch = true;
                                Response1 = (SearchResponse)ldapConnection.SendRequest(sr);
                            }
                            else
                            {
                                boolPagedSearch = false;
                            }
                        }
                        catch { boolPagedSearch = false; }
                    } 
                } while (boolPagedSearch);

            }
            catch { }

            return srChildren;
        }

        /// <summary>
        /// Sums the sizes of all attribute values for the 'Returned' label. String values count
        /// characters and byte arrays count bytes: a 3-character cn plus a 10-byte value gives 13.
        /// </summary>
        private int GetEntrySize(SearchResultEntry searchResultEntry)
        {
            int i=0;
            foreach (DirectoryAttribute attrib in searchResultEntry.Attributes.Values)
            {
                for (int j = 0; j < attrib.Count; j++)
                {
                    if (attrib[j].GetType().Name == "String")
                    {
                        i += ((string)attrib[j]).Length;
                    }
                    else
                    {
                        i += ((byte[])attrib[j]).Length;
                    }
                }
            }

            return i;
        }

        
        /// <summary>
        /// Tells the node kind from the TreeObjectType in its ObjectProperties Tag. The cast throws
        /// for the top-level server node, whose Tag is a ServerConnectionInfo.
        /// </summary>
        public bool IsDirectoryNode(TreeNode node)
        {
            ObjectProperties op = (ObjectProperties)node.Tag;
            if (op.type==TreeObjectType.DirectoryObject)
                return true;
            return false;
        }

        /// <summary>
        /// True for the saved-search nodes created by SaveSearch.
        /// </summary>
        public bool IsSearchNode(TreeNode node)
        {
            ObjectProperties op = (ObjectProperties)node.Tag;
            if (op.type == TreeObjectType.SearchObject)
                return true;
            return false;

        }

        /// <summary>
        /// True only for the Searches node added under each server.
        /// </summary>
        public bool IsSearchRoot(TreeNode node)
        {
            ObjectProperties op = (ObjectProperties)node.Tag;
            if (op.type == TreeObjectType.SearchRoot)
                return true;
            return false;

        }

        /// <summary>
        /// Adds a saved search under the server's Searches node and records it in
        /// serverinfo.searches as 'name#DN;filter'. The tooltip 'DN;filter' is split on ';' by
        /// EnumerateChildren to rerun the search. The Searches node must already exist, so the
        /// server node has to have been expanded.
        /// </summary>
        public void SaveSearch(string DN, string searchFilter, string searchName)
        {
            //Get the parent node of all searches
            //First grab the serverNode
            TreeNode node = GetSelectedServer(treeViewDirectory);
            
            ServerConnectionInfo serverinfo = (ServerConnectionInfo)node.Tag;

            TreeNode searchesNode = node.Nodes["Searches"];
            TreeNode tempNode = new TreeNode(searchName,44,44);

            // This ObjectProperties carries no DN; the search base is kept only in the tooltip.
            ObjectProperties nodeData = new ObjectProperties();
            nodeData.type = TreeObjectType.SearchObject;
            tempNode.Tag = (object)nodeData;
            tempNode.ToolTipText =DN + ";" + searchFilter;

            searchesNode.Nodes.Add(tempNode);

            serverinfo.searches.Add(tempNode.Text + "#" + tempNode.ToolTipText);

            //Force the new tempNode into visibility.
            tempNode.EnsureVisible();

        }

    }
}
