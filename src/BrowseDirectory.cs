/*
 * A modal dialog for picking a directory container by browsing a tree of distinguished names,
 * starting at rootNC. The caller must set serverConnectionInfo, rootNC and pageSize before showing
 * it, because Load reads all three. Load adds the root node and fills in its children.
 * Double-clicking a node reloads that node's children, so the tree grows one level at a time. OK
 * copies the selected node's DN into stringDestinationContainer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;

namespace LDAPManager
{
    public class BrowseDirectory : Form
    {
        private IContainer components;
        private Button buttonOK;
        private Button buttonCancel;
        private TreeView treeViewBrowseDirectory;
        private ImageList imageListDirectoryObjects;
        public ServerConnectionInfo serverConnectionInfo;
        public LdapConnection ldapConnectionDirectory;
        private Panel panel1;

        public string stringDestinationContainer;
        public string objectClass;
        public string rootNC;
        public int pageSize;
        public BrowseDirectory()
        {
            InitializeComponent();
        }

        private void BrowseDirectory_Load(object sender, EventArgs e)
        {
            // serverConnectionInfo must already be set here; if it is null, this line throws.
            ldapConnectionDirectory = serverConnectionInfo.ldapConnection;
            // Image 4 is "folder_blue.ico". The node text is the full DN, which later serves both
            // as the search base and as the returned value.
            TreeNode node = treeViewBrowseDirectory.Nodes.Add(null, rootNC, 4);
            // The root is the container returned when OK is pressed before another node is picked.
            treeViewBrowseDirectory.SelectedNode = node;

            // Initial Population
            PopulateTreeNode(node, rootNC);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void treeViewBrowseDirectory_NodeMouseDoubleClick(object sender,
  TreeNodeMouseClickEventArgs e)
        {
            // Clearing first means a repeated double-click refreshes the children instead of
            // adding them again. This acts on the selected node, not on e.Node.
            treeViewBrowseDirectory.SelectedNode.Nodes.Clear();
            PopulateTreeNode(treeViewBrowseDirectory.SelectedNode,
              treeViewBrowseDirectory.SelectedNode.Text);
        }

        public void PopulateTreeNode(TreeNode node, string dn)
        {

            // Each entry becomes a child whose text is its full DN, so any child can be expanded
            // in turn from its text alone.
            List<SearchResultEntry> entries = serverConnectionInfo.FindChildren(dn, pageSize, null);
            foreach (SearchResultEntry entry in entries)
            {
                // A failure on one entry is shown in a message box and the loop moves on to the
                // next entry.
                try
                {
                    // Add child node
                    node.Nodes.Add(null, entry.DistinguishedName, 4);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            node.Expand();

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Load selects the root, so this returns rootNC if the user picks nothing else.
            stringDestinationContainer = treeViewBrowseDirectory.SelectedNode.Text;
            DialogResult = DialogResult.OK;
            Close();
   
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK is the AcceptButton, so Enter runs buttonOK_Click. Cancel is the CancelButton and
        /// carries DialogResult.Cancel, so Esc closes the dialog too. Selected nodes show image 5,
        /// "folder_blue_open.ico".
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BrowseDirectory));
            buttonOK = new Button();
            buttonCancel = new Button();
            treeViewBrowseDirectory = new TreeView();
            imageListDirectoryObjects = new ImageList(components);
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonOK
            // 
            buttonOK.Location = new Point(124, 238);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 0;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new EventHandler(buttonOK_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(205, 238);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 1;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // treeViewBrowseDirectory
            // 
            treeViewBrowseDirectory.Dock = DockStyle.Fill;
            treeViewBrowseDirectory.HotTracking = true;
            treeViewBrowseDirectory.ImageIndex = 4;
            treeViewBrowseDirectory.ImageList = imageListDirectoryObjects;
            treeViewBrowseDirectory.Location = new Point(0, 0);
            treeViewBrowseDirectory.Name = "treeViewBrowseDirectory";
            treeViewBrowseDirectory.SelectedImageIndex = 5;
            treeViewBrowseDirectory.ShowRootLines = false;
            treeViewBrowseDirectory.Size = new Size(265, 217);
            treeViewBrowseDirectory.TabIndex = 2;
            treeViewBrowseDirectory.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeViewBrowseDirectory_NodeMouseDoubleClick);
            // 
            // imageListDirectoryObjects
            // 
            imageListDirectoryObjects.ImageStream = (ImageListStreamer)resources.GetObject("imageListDirectoryObjects.ImageStream");
            imageListDirectoryObjects.TransparentColor = Color.Transparent;
            imageListDirectoryObjects.Images.SetKeyName(0, "group.ico");
            imageListDirectoryObjects.Images.SetKeyName(1, "folderopen.ico");
            imageListDirectoryObjects.Images.SetKeyName(2, "newfolder.ico");
            imageListDirectoryObjects.Images.SetKeyName(3, "OPENFOLD.ICO");
            imageListDirectoryObjects.Images.SetKeyName(4, "folder_blue.ico");
            imageListDirectoryObjects.Images.SetKeyName(5, "folder_blue_open.ico");
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(treeViewBrowseDirectory);
            panel1.Location = new Point(13, 13);
            panel1.Name = "panel1";
            panel1.Size = new Size(267, 219);
            panel1.TabIndex = 3;
            // 
            // BrowseDirectory
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(292, 273);
            Controls.Add(panel1);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "BrowseDirectory";
            StartPosition = FormStartPosition.CenterParent;
            Text = "BrowseDirectory";
            Load += new EventHandler(BrowseDirectory_Load);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
