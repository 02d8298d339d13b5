/*
 * Drives the bulk dialogs through reflection against the local directory, without showing them:
 * Export, its object-class list, CopyObjects, AdvancedEditAttributes, QueryBuilder and Search.
 * Each helper builds a dialog and sets the fields the main window would normally give it. It then
 * runs the load handler, sets controls by field name and invokes a button handler. Any modal box
 * the handler opens is answered through Dialog.Answering. Tests that write recreate their own
 * container under the base through Directory.AddContainer, so earlier runs leave nothing in the
 * way. Export results are read back from a temporary file.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LDAPManager.Tests
{
    public class BulkDialogTests
    {
        /// <summary>
        /// Builds an Export dialog with its connection, start DN and filter text in place before
        /// Export_Load runs, and returns it ready for one or more calls to Export below.
        /// </summary>
        static Export OpenExport(ServerConnectionInfo info, string dn, string filter)
        {
            Export export = null;
            // Its constructor asks for the file with a save dialog.
            Dialog.Answering(DialogResult.Cancel, () => export = new Export());
            // These fields must be set before the load handler is invoked, because it reads them
            // when it prepares the dialog.
            export.serverConnectionInfo = info;
            export.destinationDN = dn;
            export.textBoxFilter.Text = filter;
            // The filter box is filled before load, so whatever load does with the filter starts
            // from the given text.
            Dialog.Run(export, "Export_Load");
            return export;
        }

        /// <summary>
        /// Runs one export into a fresh temp file and returns the file's text, deleting the file
        /// afterwards. The format, attribute and scope arguments are field names of radio buttons;
        /// by default every attribute of the whole subtree is exported.
        /// </summary>
        static string Export(Export export, string format, string attributes = "radioButtonAllAttributes", string scope = "radioButtonExportEntireSubtree")
        {
            string file = Path.GetTempFileName();
            Dialog.Get<TextBox>(export, "textBoxFileName").Text = file;
            // The filter option is always chosen, so the filter box's text drives the search, even
            // when it is empty as in most calls.
            Dialog.Check(export, "radioButtonUseFilter");
            Dialog.Check(export, attributes);
            Dialog.Check(export, scope);
            Dialog.Check(export, format);
            // The binary box is set for LDIF and cleared for CSV, so a dialog reused after an LDIF
            // export does not carry the tick over.
            Dialog.Check(export, "checkBoxExportBinary", format == "radioButtonLDIFFormat");
            // OK answers each modal box the export handler opens while it runs.
            Dialog.Answering(DialogResult.OK, () => Dialog.Run(export, "buttonExport_Click"));
            // The file is read only after the click handler has returned, so the export must be
            // finished by then.
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        [Fact]
        public void ExportWritesTheSubtreeAsLdifAndCsvAndKeepsASearchFilter()
        {
            ServerConnectionInfo info = Directory.Connect();
            // The schema is loaded before any export; the test stops here if it cannot be read.
            Assert.True(info.LoadSchema());

            Export export = OpenExport(info, Directory.People, "");
            string ldif = Export(export, "radioButtonLDIFFormat");
            Assert.Contains("dn: ou=people,dc=example,dc=com", ldif);
            // Newlines are normalised to CRLF so this check, that objectClass is the line right
            // after the person's dn line, holds whatever Environment.NewLine is.
            Assert.Contains("dn: cn=Alice Smith,ou=people,dc=example,dc=com\r\nobjectClass: inetOrgPerson", ldif.Replace(Environment.NewLine, "\r\n"));
            Assert.Contains("mail: alice@example.com", ldif);
            // With binary export on, the photo is written with a double colon and base64 text, as
            // LDIF marks binary values.
            Assert.Contains("jpegPhoto:: /9j/4AAQSkZJRgABAQAAAQABAAD/2wBDAAMCAgICAgMCAgIDAwMDBAYEBAQEBAgGBgUGCQgKCgkICQkKDA8MCgsOCwkJDRENDg8QEBEQCgwSExIQEw8QEBD/wAALCAACAAIBAREA/8QAFAABAAAAAAAAAAAAAAAAAAAAA//EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8AJ//Z", ldif);
            Assert.Contains("uidNumber: 1001", ldif);

            // The same dialog exports once more (its progress window is begun again).
            export.textBoxFilter.Text = "(objectClass=person)";
            // The filter now matches persons only, so the ou itself is not a row.
            string csv = Export(export, "radioButtonCSVFormat");
            // Empty entries are dropped, so a trailing newline does not add a line.
            string[] lines = csv.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Columns are looked up by name in the header row, so the check does not depend on the
            // column order the export chooses.
            List<string> header = new List<string>(lines[0].Split(','));
            string alice = Array.Find(lines, line => line.Contains("alice@example.com"));
            Assert.Equal("Alice Smith", alice.Split(',')[header.IndexOf("cn")]);
            // Three lines: the header plus one row for each of the two person entries below the
            // people ou.
            Assert.Equal(3, lines.Length);

            // A saved search's export puts its filter in the box before the dialog loads.
            string bob = Export(OpenExport(info, Directory.People, "(uid=bob)"), "radioButtonLDIFFormat");
            // The filter handed in before load is the one used: only the uid match is exported and
            // the other person is absent.
            Assert.Contains("dn: cn=Bob Jones", bob);
            Assert.DoesNotContain("Alice", bob);

            // This node alone, whatever the levels box holds; attributes picked without objectClass.
            export = OpenExport(info, Directory.People, "");
            Dialog.Get<NumericUpDown>(export, "numericUpDownLevels").Value = 2;
            // The attribute list is filled directly, as the Select Attributes dialog would fill
            // it.
            Dialog.Get<List<string>>(export, "attributesToReturn").Add("ou");
            ldif = Export(export, "radioButtonLDIFFormat", "radioButtonSelectAttributes", "radioButtonExportThisNode");
            // Traced: the dn line, the ou line, then an empty line ending the record, so the three
            // newlines become "dn...|ou: people||".
            Assert.Equal("dn: ou=people,dc=example,dc=com|ou: people||", ldif.Replace(Environment.NewLine, "|"));

            // A column holding a comma is quoted.
            csv = Export(OpenExport(info, "cn=admins,ou=groups," + Directory.Base, ""), "radioButtonCSVFormat");
            // The admins group holds a member DN with commas, so its CSV field must be wrapped in
            // double quotes; the check looks for it between two separators.
            Assert.Contains(",\"cn=Alice Smith,ou=people,dc=example,dc=com\",", csv);
        }

        [Fact]
        public void ExportListReturnsEveryTickedName()
        {
            ServerConnectionInfo info = Directory.Connect();
            Assert.True(info.LoadSchema());
            Export export = null;
            // The save dialog from the constructor is cancelled, as in OpenExport.
            Dialog.Answering(DialogResult.Cancel, () => export = new Export());
            export.serverConnectionInfo = info;
            // The list opens modally: tick two names in it, then OK.
            Timer tick = new Timer();
            // ShowDialog runs its own message loop, so this timer still ticks every 100 ms while
            // the list is open.
            tick.Interval = 100;
            tick.Tick += delegate
            {
                // OpenForms is copied first, because setting DialogResult closes a form and would
                // change the collection while it is being enumerated.
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                {
                    ExportList list = open as ExportList;
                    // Other forms, and the list before it has become modal, are skipped.
                    if (list == null || !list.Modal) continue;
                    list.checkedListBox.SetItemChecked(list.checkedListBox.Items.IndexOf("person"), true);
                    list.checkedListBox.SetItemChecked(list.checkedListBox.Items.IndexOf("account"), true);
                    // Setting DialogResult ends the list's ShowDialog with OK.
                    list.DialogResult = DialogResult.OK;
                }
            };
            tick.Start();
            // This call blocks until the timer has closed the list.
            Dialog.Run(export, "buttonSelectObjects_Click");
            tick.Stop();

            List<string> objects = Dialog.Get<List<string>>(export, "objectList");
            // The result is account before person, not the order in which they were ticked.
            Assert.Equal(new List<string> { "account", "person" }, objects);
        }

        /// <summary>The copy dialog for the tree's selected entry, with the destination picked in its browse tree.</summary>
        static CopyObjects OpenCopy(ServerConnectionInfo info, TreeView tree, string destination)
        {
            // The fields set here are the ones the main window passes to the dialog: the tree, the
            // source connection and the target DN.
            CopyObjects copy = new CopyObjects();
            copy.treeViewDirectory = tree;
            copy.ldapConnectionSourceDirectory = info.ldapConnection;
            copy.serverConnectionInfoSource = info;
            // The target box shows the DN held in the selected node's ObjectProperties tag.
            copy.textBoxTargetObject.Text = ((ObjectProperties)tree.SelectedNode.Tag).distinguishedName;
            // A page size of 1 makes every child search run over several pages.
            copy.pageSize = 1;
            // Load fills the browse tree; the top node's children are matched by text, which here
            // is the full DN that AddContainer returned.
            Dialog.Run(copy, "BrowseDirectory_Load");
            TreeView browse = Dialog.Get<TreeView>(copy, "treeViewBrowseDirectory");
            foreach (TreeNode node in browse.Nodes[0].Nodes)
                if (node.Text == destination) browse.SelectedNode = node;
            return copy;
        }

        [Fact]
        public void CopyObjectsCopiesASubtreeIntoAnotherContainer()
        {
            ServerConnectionInfo info = Directory.Connect();
            Assert.True(info.LoadSchema());
            string source = Directory.AddContainer(info, "source", "ou=inner", "cn=top");
            // The source is three levels deep: ou=source, then ou=inner and cn=top, then cn=deep
            // under ou=inner.
            Directory.Add(info, "cn=deep,ou=inner," + source, "person");
            string destination = Directory.AddContainer(info, "copies");

            TreeView tree = new TreeView();
            // A server node tagged with the connection, with the source below it, shaped as the
            // main window's tree is.
            TreeNode server = tree.Nodes.Add("server");
            server.Tag = info;
            TreeNode selected = server.Nodes.Add("source");
            selected.Tag = new ObjectProperties(source);
            tree.SelectedNode = selected;

            CopyObjects copy = OpenCopy(info, tree, destination);
            Dialog.Check(copy, "checkBoxCopyThisObject");
            Dialog.Check(copy, "checkBoxCopyChildren");
            // OK answers the confirmation and any message that the copy shows.
            Dialog.Answering(DialogResult.OK, () => Dialog.Run(copy, "buttonOK_Click"));

            // The copy keeps each entry's RDN path, placed below the destination.
            Assert.NotNull(info.GetObject("cn=deep,ou=inner,ou=source," + destination, "cn"));
            Assert.NotNull(info.GetObject("cn=top,ou=source," + destination, "cn"));
            // The source subtree remains, so the copy is not a move.
            Assert.NotNull(info.GetObject("cn=deep,ou=inner," + source, "cn"));

            // This object alone, with only the attributes ticked in Select Attributes.
            info.ldapConnection.SendRequest(new ModifyRequest(source, DirectoryAttributeOperation.Add, "description", "left behind"));
            string alone = Directory.AddContainer(info, "alone");
            copy = OpenCopy(info, tree, alone);
            // The second copy has children switched off and the copy-all-attributes option
            // cleared, after a description was added to the source.
            Dialog.Check(copy, "checkBoxCopyChildren", false);
            Dialog.Check(copy, "checkBoxCopyAllAttributes", false);
            foreach (ListViewItem item in Dialog.Get<SelectAttributes>(copy, "selectAttributes").listViewObjectClasses.Items)
                item.Checked = item.Text == "objectClass" || item.Text == "ou";
            Dialog.Answering(DialogResult.OK, () => Dialog.Run(copy, "buttonOK_Click"));
            // Two entries: the alone ou itself plus the copied ou=source, with no children.
            Assert.Equal(2, info.GetObjects(alone, 100, null, null).Count);
            Assert.Null(info.GetObject("ou=source," + alone, "description").Attributes["description"]);
        }

        /// <summary>
        /// Runs one bulk edit of description below the container. Mode names the radio button. When
        /// children is true only the entries below are changed, otherwise only the container
        /// itself. Match is the value pattern. Stopped sets the progress window's stop flag before
        /// OK. Returns the dialog so counters such as failcount can be read.
        /// </summary>
        static AdvancedEditAttributes Edit(ServerConnectionInfo info, string container, string mode, string value, bool children, string match = "*", bool stopped = false)
        {
            AdvancedEditAttributes edit = new AdvancedEditAttributes();
            edit.serverConnectionInfo = info;
            edit.stringDestinationContainer = container;
            edit.pageSize = 1;
            // The load handler runs first, since the attribute combo is picked from after it.
            Dialog.Run(edit, "AdvancedEditAttributes_Load");
            Dialog.Get<ComboBox>(edit, "comboBoxAttributeName").SelectedItem = "description";
            Dialog.Check(edit, "radioButtonAllObjectClasses");
            Dialog.Check(edit, mode);
            Dialog.Check(edit, "checkBoxApplyToChildren", children);
            Dialog.Check(edit, "checkBoxApplyToThisObject", !children);
            Dialog.Get<TextBox>(edit, "textBoxNewValue").Text = value;
            Dialog.Get<TextBox>(edit, "textBoxMatchAttribute").Text = match;
            // As the progress window's Stop button does before the children are reached.
            Dialog.Get<AdvancedLoading>(edit, "advancedLoading").stop = stopped;
            // Yes answers the confirmation that the OK handler asks for.
            Dialog.Answering(DialogResult.Yes, () => Dialog.Run(edit, "buttonOK_Click"));
            return edit;
        }

        [Fact]
        public void AdvancedEditAttributesAddsAValueToEveryPersonBelowAnOu()
        {
            ServerConnectionInfo info = Directory.Connect();
            Assert.True(info.LoadSchema());
            // Two persons, cn=p1 directly in the container and cn=p2 inside ou=sub, both made with
            // sn Test.
            string container = Directory.AddContainer(info, "bulk", "cn=p1", "ou=sub");
            Directory.Add(info, "cn=p2,ou=sub," + container, "person");
            string p1 = "cn=p1," + container;

            // "$sn" is replaced per entry with that entry's sn, so each person gets "member of
            // Test".
            Edit(info, container, "radioButtonAdd", "member of " + "$sn", true);
            foreach (string dn in new[] { p1, "cn=p2,ou=sub," + container })
                Assert.Equal("member of Test", info.GetObject(dn, "description").Attributes["description"][0]);
            // With children only, the container itself gets no description.
            Assert.Null(info.GetObject(container, "description").Attributes["description"]);

            // $ou is not taken for $o, the shorter name before it in the schema.
            Edit(info, container, "radioButtonAdd", "$ou", false);
            // Run on the container alone, "$ou" becomes its ou value "bulk".
            Assert.Equal("bulk", info.GetObject(container, "description").Attributes["description"][0]);

            // A Replace whose pattern matches no value leaves the entry as it is.
            Edit(info, container, "radioButtonReplace", "new", true, "other*");
            // The replace pattern matches no value, so p1 still holds its single description.
            Assert.Equal(1, info.GetObject(p1, "description").Attributes["description"].Count);

            // Stopped before the children: none of them is changed.
            Edit(info, container, "radioButtonDelete", "", true, "*", true);
            // With the stop flag set, the delete reaches no child and the value stays.
            Assert.Equal("member of Test", info.GetObject(p1, "description").Attributes["description"][0]);

            // A value that cannot be built (no number before %) fails that entry and is counted.
            Assert.Equal(1, Dialog.Get<int>(Edit(info, container, "radioButtonAdd", "x%$ou", false), "failcount"));
        }

        [Fact]
        public void QueryBuilderJoinsTwoTermsAndSearchSavesTheSearch()
        {
            ServerConnectionInfo info = Directory.Connect();
            QueryBuilder query = new QueryBuilder();
            query.serverConnectioninfo = info;
            // The load handler fills the attribute and operator combos before terms are added.
            Dialog.Run(query, "QueryBuilder_Load");
            ComboBox attribute = Dialog.Get<ComboBox>(query, "comboBoxAttribute");
            ComboBox operation = Dialog.Get<ComboBox>(query, "comboBoxOperator");
            attribute.Text = "uid";
            Dialog.Get<TextBox>(query, "textBoxValue").Text = "bob";
            // The first term uses the operator the combo holds after load.
            Dialog.Run(query, "buttonAddTerm_Click");
            attribute.Text = "jpegPhoto";
            // "present" makes the term test only that the attribute exists, written as =*.
            operation.SelectedItem = "present";
            Dialog.Run(query, "buttonAddTerm_Click");
            Dialog.Check(query, "radioButtonOr");
            Dialog.Run(query, "buttonOK_Click");
            // Traced: (uid=bob) and (jpegPhoto=*) are joined under | because Or was ticked.
            Assert.Equal("(|(uid=bob)(jpegPhoto=*))", query.searchFilter);

            Search search = new Search();
            search.serverConnectioninfo = info;
            search.destinationDN = Directory.People;
            Dialog.Run(search, "Search_Load");
            search.textBoxSearchName.Text = "bob or photo";
            search.textBoxSearchFilter.Text = query.searchFilter;
            // OK with a name and filter set closes the search dialog with OK.
            Dialog.Run(search, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, search.DialogResult);

            // As the main window saves it and lists it.
            LDAPProcesses processes = Directory.Processes(info);
            // Directory.Processes leaves this button unset, so a standalone one is supplied before
            // EnumerateChildren runs.
            processes.toolStripButtonErrorInfo = new ToolStripButton();
            // The server node's children are listed first, so the Searches node exists before a
            // search is saved under it.
            processes.EnumerateChildren();
            processes.SaveSearch(search.destinationDN, search.searchFilter, search.textBoxSearchName.Text);
            // The saved search is the first child of the server's Searches node.
            TreeNode saved = processes.treeViewDirectory.Nodes[0].Nodes["Searches"].Nodes[0];
            processes.treeViewDirectory.SelectedNode = saved;
            // Enumerating a saved search node lists the entries its filter matches below its base.
            processes.EnumerateChildren();
            List<string> found = new List<string>();
            foreach (TreeNode node in saved.Nodes) found.Add(node.Text);
            // The names are sorted because the server's return order is not fixed.
            found.Sort();
            Assert.Equal(new List<string> { "Alice Smith", "Bob Jones" }, found);
        }
    }
}
