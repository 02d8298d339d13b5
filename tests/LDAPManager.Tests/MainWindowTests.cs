/*
 * Drives the main LDAPManager window without showing it. A test opens a server connection, walks
 * the tree by selecting nodes and calling RefreshView, and reads the details list, menus, registry
 * settings and profile files. Event handlers are called through Dialog.Call with event arguments
 * built by hand. Modal dialogs are answered by Dialog.Answering, whose fill callback sets fields
 * in a dialog before answering it. Tests that write recreate their container first.
 */
using System;
using System.DirectoryServices.Protocols;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LDAPManager.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Uses Settings rather than Connect, because the window opens its own connection; the
        /// connection name becomes the server node's text.
        /// </summary>
        static LDAPManager Connected(out TreeView tree)
        {
            ServerConnectionInfo info = Directory.Settings();
            info.stringConnectionName = "local";

            LDAPManager window = new LDAPManager();
            window.OpenNewServerConnection(info);
            tree = Dialog.Get<TreeView>(window, "treeViewDirectory");
            return window;
        }

        /// <summary>Selects the node as a click does and lists its children and attributes.</summary>
        static TreeNode Open(LDAPManager window, TreeView tree, TreeNode parent, string text)
        {
            TreeNode node = null;
            foreach (TreeNode child in parent.Nodes)
                if (child.Text == text) node = child;
            Assert.NotNull(node);
            tree.SelectedNode = node;
            // RefreshView lists the selected node's children and attributes, so the next Open can
            // find them.
            window.RefreshView();
            return node;
        }

        static TreeNode OpenEntry(LDAPManager window, TreeView tree, params string[] path)
        {
            // The newest server is the tree's last root node; from it the path goes through
            // Directory and the base.
            TreeNode node = Open(window, tree, tree.Nodes[tree.Nodes.Count - 1], "Directory");
            node = Open(window, tree, node, Directory.Base);
            foreach (string text in path) node = Open(window, tree, node, text);
            return node;
        }

        static ListViewItem Row(LDAPManager window, string attribute)
        {
            foreach (ListViewItem item in Dialog.Get<ListView>(window, "listViewDetails").Items)
                if (item.Text == attribute) return item;
            // Null when the shown entry has no such attribute.
            return null;
        }

        [Fact]
        public void NewServerConnectionFillsTheTreeAndTheDetailsList()
        {
            TreeView tree;
            LDAPManager window = Connected(out tree);
            TreeNode server = tree.Nodes[tree.Nodes.Count - 1];
            Assert.Equal("local", server.Text);
            // Every server node gets a Searches child when the connection opens.
            Assert.NotNull(server.Nodes["Searches"]);

            TreeNode alice = OpenEntry(window, tree, "people", "Alice Smith");
            // Selecting the entry as a click does clears the rows of the entry shown before.
            IntPtr handle = Dialog.Get<ListView>(window, "listViewDetails").Handle;
            tree.SelectedNode = alice.Parent;
            // The parent is selected first and then the entry, each through the handler, so the
            // second selection has rows to clear.
            Dialog.Call(window, "treeViewDirectory_AfterSelect", tree, new TreeViewEventArgs(alice.Parent));
            tree.SelectedNode = alice;
            Dialog.Call(window, "treeViewDirectory_AfterSelect", tree, new TreeViewEventArgs(alice));
            // objectClass, cn, sn, uid, mail and jpegPhoto, one value each.
            Assert.Equal(6, Dialog.Get<ListView>(window, "listViewDetails").Items.Count);
            Assert.Equal("alice@example.com", Row(window, "mail").SubItems[1].Text);
            Assert.Equal("String", Row(window, "mail").SubItems[2].Text);
            // A binary value is shown as RAW with its byte count, not as text.
            Assert.Equal("RAW(159 bytes)", Row(window, "jpegPhoto").SubItems[1].Text);
            Assert.Equal("Binary", Row(window, "jpegPhoto").SubItems[2].Text);
        }

        [Fact]
        public void EditAttributeReplacesAValueAndAnEmptyValueDeletesIt()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "edits", "cn=editme");
            string dn = "cn=editme," + container;
            info.ldapConnection.SendRequest(new ModifyRequest(dn, DirectoryAttributeOperation.Add, "description", "old"));

            TreeView tree;
            LDAPManager window = Connected(out tree);
            OpenEntry(window, tree, "edits", "editme");
            ListView details = Dialog.Get<ListView>(window, "listViewDetails");
            IntPtr handle = details.Handle;

            // The first pass replaces the value; the second, empty, deletes the attribute.
            foreach (string value in new[] { "new", "" })
            {
                // The selected row is the one EditAttribute edits.
                Row(window, "description").Selected = true;
                // Fill only touches the EditAttribute dialog; any other box is just answered with
                // OK.
                Dialog.Answering(DialogResult.OK, () => Dialog.Call(window, "EditAttribute"), dialog =>
                {
                    if (dialog is EditAttribute) ((EditAttribute)dialog).textBoxAttribute.Text = value;
                });
                DirectoryAttribute stored = info.GetObject(dn, "description").Attributes["description"];
                if (value.Length > 0) Assert.Equal(value, stored[0]);
                else Assert.Null(stored);
            }
        }

        [Fact]
        public void EditMenuAndTheEntrysRightClickMenuPassTheEditCommandsBetweenThem()
        {
            TreeView tree;
            LDAPManager window = Connected(out tree);
            TreeNode alice = OpenEntry(window, tree, "people", "Alice Smith");
            ToolStripMenuItem menuBarEdit = Dialog.Get<ToolStripMenuItem>(window, "toolStripMenuItemEdit");
            ToolStripMenuItem rightClickEdit = Dialog.Get<ToolStripMenuItem>(window, "editToolStripMenuItem");

            // An item that two menus hold is drawn in neither, so each takes them all from the other.
            Dialog.Run(window, "toolStripMenuItemEdit_Click");
            Assert.Equal(5, menuBarEdit.DropDownItems.Count);
            Assert.Empty(rightClickEdit.DropDownItems);
            // The menu is closed so the right-click below starts from a closed state.
            menuBarEdit.HideDropDown();

            // The right-clicked entry, not the one selected before, is the one the commands act on.
            TreeNode other = alice.PrevNode ?? alice.NextNode;
            Dialog.Call(window, "treeViewDirectory_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(other, MouseButtons.Right, 1, 0, 0));
            // Closing the right-click menu leaves its items where they are, and that is checked
            // next.
            Dialog.Get<ContextMenuStrip>(window, "contextMenuStripLDAPManager").Close();
            Assert.Empty(menuBarEdit.DropDownItems);
            Assert.Equal(5, rightClickEdit.DropDownItems.Count);
            Dialog.Run(window, "copyDNToClipboardToolStripMenuItem_Click");
            // The clipboard gets the right-clicked entry's DN: cn=<its text> under the people ou.
            Assert.Equal("cn=" + other.Text + "," + Directory.People, Clipboard.GetText());
        }

        [Fact]
        public void MoveNodeMovesTheEntryIntoTheContainerShownWhenNoneIsPicked()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "moves", "ou=moved");
            // When more than one ou=moved exists, the one directly under the base is removed so
            // the move below does not collide with it.
            if (info.GetObjects(Directory.Base, 100, null, "(ou=moved)").Count > 1) Directory.Processes(info).RecursiveDelete("ou=moved," + Directory.Base);

            TreeView tree;
            LDAPManager window = Connected(out tree);
            // A drop on the tree's empty space, below every node, moves nothing.
            Point empty = tree.PointToScreen(new Point(2, tree.ClientSize.Height - 2));
            // The drag has no data, and the drop is expected to change nothing.
            Dialog.Call(window, "treeViewDirectory_DragDrop", tree, new DragEventArgs(null, 0, empty.X, empty.Y, DragDropEffects.Move, DragDropEffects.Move));

            OpenEntry(window, tree, "moves", "moved");
            Dialog.Answering(DialogResult.OK, () => Dialog.Call(window, "MoveNode"), dialog =>
            {
                // The browse dialog is confirmed with nothing picked.
                if (dialog is BrowseDirectory) Dialog.Run(dialog, "buttonOK_Click");
            });
            // The entry ends up directly under the base.
            Assert.Equal("ou=moved," + Directory.Base, info.GetObject("ou=moved," + Directory.Base, "ou").DistinguishedName);
        }

        [Fact]
        public void DefaultsSavesTheOtherSettingsWhenAStartNumberIsNotANumber()
        {
            LDAPManager window = new LDAPManager();
            // The current registry values are loaded so the test starts from them.
            window.LoadRegistryParameters();
            bool groupOfNames = Dialog.Get<bool>(window, "createGroupsasgroupOfNames");
            int startUID = Dialog.Get<int>(window, "startUIDFrom");
            // Defaults gets an empty start UID and the group checkbox flipped, then OK.
            Dialog.Answering(DialogResult.OK, window.Defaults, dialog =>
            {
                ((Defaults)dialog).textBoxStartUIDFrom.Text = "";
                ((Defaults)dialog).checkBoxGroupOfNames.Checked = !groupOfNames;
            });
            // The number that did not parse leaves the old start UID in place.
            Assert.Equal(startUID, Dialog.Get<int>(window, "startUIDFrom"));
            // The other setting is still saved.
            Assert.Equal(!groupOfNames, Dialog.Get<bool>(window, "createGroupsasgroupOfNames"));
            window.GetType().GetField("createGroupsasgroupOfNames", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(window, groupOfNames);
            // The original flag is written back, so the test leaves the registry as it found it.
            window.SaveRegistryParameters();
        }

        [Fact]
        public void DeleteNodeRemovesTheSubtreeAndItsNode()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "trash", "ou=inner", "cn=leaf");
            Directory.Add(info, "cn=deep,ou=inner," + container, "person");

            TreeView tree;
            LDAPManager window = Connected(out tree);
            TreeNode node = OpenEntry(window, tree, "trash");
            TreeNode parent = node.Parent;
            // Yes answers the delete confirmation.
            Dialog.Answering(DialogResult.Yes, () => Dialog.Call(window, "DeleteNode"));

            Assert.Empty(info.GetObjects(Directory.Base, 100, null, "(ou=trash)"));
            // The node is removed from the tree as well as from the server.
            Assert.False(parent.Nodes.Contains(node));
            // A node beside it, or its parent, is selected for the commands that follow.
            Assert.Same(parent, tree.SelectedNode.Parent);
        }

        [Fact]
        public void ProfileOpensWithItsEncryptedPasswordAndSearches()
        {
            LDAPManager window = new LDAPManager();
            // The key is taken from the window, so the profile's password is encrypted as the
            // window expects.
            string key = Dialog.Get<string>(window, "passwordEncryptionKey");
            Cipher cipher = new Cipher();
            // An empty password survives the round trip.
            Assert.Equal("", cipher.Decrypt(cipher.EncryptPassword("", key), key));
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "ConnetionName: profile",
                "HostName: " + Directory.Host,
                "Port: " + Directory.Port,
                "Auth: 1",
                "UserName: cn=admin," + Directory.Base,
                "Password: " + cipher.EncryptPassword("secret", key),
                "SSL: False",
                "DisableSchemaLoad: True",
                "ShowSchemaNode: False",
                "ShowConfigNode: False",
                "ShowMonitorNode: False",
                "Search: persons#" + Directory.People + ";(objectClass=person)"
            });

            // The profile is read from the given path, as opening a file does.
            Dialog.Call(window, "OpenConnection", file);
            File.Delete(file);

            TreeNode server = Dialog.Get<TreeView>(window, "treeViewDirectory").Nodes[0];
            Assert.Equal("profile", server.Text);
            // The password is decrypted back into the connection settings.
            Assert.Equal("secret", ((ServerConnectionInfo)server.Tag).stringPassword);
            TreeNode search = server.Nodes["Searches"].Nodes[0];
            Assert.Equal("persons", search.Text);
            // The tooltip holds the search's base DN and filter joined by a semicolon.
            Assert.Equal(Directory.People + ";(objectClass=person)", search.ToolTipText);
            // The opened file is placed in the last slot of the recent list.
            Assert.Equal(file, Dialog.Get<string[]>(window, "recentFiles")[3]);
        }

        [Fact]
        public void RecentFilesShiftAndAreKeptInTheRegistry()
        {
            LDAPManager window = new LDAPManager();
            window.LoadRegistryParameters();
            window.AddNewRecentFile("first.ldm");
            window.AddNewRecentFile("second.ldm");
            string[] recent = Dialog.Get<string[]>(window, "recentFiles");
            // The newest name goes to slot 3 and the one before it moves down to slot 2.
            Assert.Equal("first.ldm", recent[2]);
            Assert.Equal("second.ldm", recent[3]);

            LDAPManager next = new LDAPManager();
            next.LoadRegistryParameters();
            // A new window reads the same list back from the registry.
            Assert.Equal(recent, Dialog.Get<string[]>(next, "recentFiles"));
        }
    }
}
