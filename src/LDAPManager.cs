/*
 * The main window of an LDAP directory browser: a tree of server connections and their entries on
 * the left, an attribute list on the right, and menus, toolbars and context menus whose handlers
 * open editing dialogs or send requests through the selected server's LdapConnection. Tree nodes
 * carry their state in Tag: a connection's root node holds a ServerConnectionInfo and the nodes
 * below hold an ObjectProperties, so GetSelectedServer climbs to the root to find the connection
 * for any selection. Filling the tree and the list is delegated to one LDAPProcesses object, which
 * the constructor wires to the same controls. Settings and four recent files are read from the
 * current user's registry on Load and written back when Defaults is confirmed or a recent file is
 * added. A connection can be saved to, and read back from, a line-based "Key: value" text file.
 */
namespace LDAPManager
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.DirectoryServices.Protocols;
	using System.Threading;
	using System.IO;
	using Microsoft.Win32;

	/// <summary>
	/// Handles all user actions of the window and keeps the per-session settings; most handlers
	/// read treeViewDirectory.SelectedNode, so a command acts on whatever node is selected when it
	/// runs.
	/// </summary>
	public class LDAPManager : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStripLDAPManager;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TreeView treeViewDirectory;
		private System.Windows.Forms.ListView listViewDetails;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItemDefaults;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		/// <summary>
		/// Default password hashing scheme as an index: 0 selects CRYPT, 1 MD5, 2 SHA and any other
		/// value plaintext (Defaults stores 3 for it). It preselects the radio button in the
		/// Defaults, SetPassword and NewPosixUser dialogs.
		/// </summary>
		private int defaultPasswd = 0;
		/// <summary>
		/// Milliseconds that EnumerateAttributes waits for its worker thread; Defaults shows and
		/// edits it in whole seconds (30000 appears as 30).
		/// </summary>
		private int timeOut=30000;
		/// <summary>
		/// Page size handed to ldapProcesses before each child enumeration and to the browse,
		/// search, copy and create dialogs.
		/// </summary>
		private int pageSize=100;
		/// <summary>
		/// First GID offered to NewPosixGroup; editable in Defaults and stored as StartGIDFrom.
		/// </summary>
		public int startGIDFrom=10000;
		/// <summary>
		/// First UID offered to NewPosixUser; editable in Defaults and stored as StartUIDFrom.
		/// </summary>
		public int startUIDFrom=10000;
		/// <summary>
		/// Four recent connection files, oldest at index 0 and newest at index 3; an empty string
		/// marks an unused slot and is skipped when the File menu is built.
		/// </summary>
		private string[] recentFiles=new string[4];
		/// <summary>
		/// Key passed to Cipher.EncryptPassword when a connection is saved and to Cipher.Decrypt
		/// when one is opened.
		/// </summary>
		private string passwordEncryptionKey="PASSWORD_ENCRYPTION_KEY_PLACEHOLDER";
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DefaultsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ImageList imageListDirectoryItems;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		/// <summary>
		/// Shared helper that fills the tree and attribute list; it gets its control references in
		/// the constructor and its page size and operational-attribute flag from the handlers
		/// below.
		/// </summary>
		private LDAPProcesses ldapProcesses;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripLDAPManager;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStripDialogBar;
		private System.Windows.Forms.ToolStripButton toolStripButtonNewConnection;
		private System.Windows.Forms.ToolStripButton toolStripButtonSaveConnection;
		private System.Windows.Forms.ToolStripButton toolStripButtonOpenConnection;
		private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStripStatusBar;

		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripLabel toolStripLabelUserName;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOptions;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripServerOptions;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItemServer;
		private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripDetailsView;
		private System.Windows.Forms.ToolStripMenuItem editAttributeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem deleteAttributeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showOperationalAttributesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem detailsPaneToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showAttributesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showObjectsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ImageList imageListMisc;
		private System.Windows.Forms.ToolStripButton toolStripButtonSSL;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripContainer toolStripContainerDetailsView;
		private System.Windows.Forms.ToolStrip toolStripDetailsView;
		private System.Windows.Forms.ToolStripLabel toolStripLabelObjectDetails;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
		private System.Windows.Forms.ToolStripButton toolStripMenuItemShowOperationalAttributes;
		private System.Windows.Forms.ToolStripButton toolStripMenuItemDeleteAttribute;
		private System.Windows.Forms.ToolStripButton toolStripMenuItemEditAttribute;
		private System.Windows.Forms.ToolStripButton toolStripMenuItemNewAttribute;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem thisObjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setPasswordToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem attributeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem objectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem posixToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newPosixUserToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newPosixGroupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem organizationalUnitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inetOrgPersonToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem advancedEditToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButtonErrorInfo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
		private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		private System.Windows.Forms.ToolStripButton toolStripButtonMove;
		private System.Windows.Forms.ToolStripButton toolStripButtonRename;
		private System.Windows.Forms.ToolStripButton toolStripButtonExport;
		private System.Windows.Forms.ToolStripButton toolStripButtonCopy;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemoveConnection;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem copyDNToClipboardToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
		private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripSearch;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditSearch;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteSearch;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRefresh;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchSetPassword;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchAdvancedEdit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchMoveObject;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchDeleteObjects;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchCopyObjects;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSearchExport;
		/// <summary>
		/// Node picked up in treeViewDirectory_ItemDrag and moved by treeViewDirectory_DragDrop; it
		/// stays set after the drop.
		/// </summary>
		private System.Windows.Forms.TreeNode nodeToBeDeleted;
		/// <summary>
		/// When true, Load opens the New Connection dialog; the dialog's checkbox and the Defaults
		/// dialog can change it.
		/// </summary>
		private bool newConnectionOnstartUp=true;
		/// <summary>
		/// Initial state of the group checkbox in NewGroup.
		/// </summary>
		private bool createGroupsasgroups=true;
		/// <summary>
		/// Initial state of the groupOfNames checkbox in NewGroup.
		/// </summary>
		private bool createGroupsasgroupOfNames=true;
		/// <summary>
		/// Passed to NewPosixUser for both creating and editing posix accounts; stored under the
		/// registry name createposixAccountAsinetOrg.
		/// </summary>
		private bool createPosixAccountAsinetOrgPerson=true;
		/// <summary>
		/// Passed to NewPosixUser together with the inetOrgPerson flag.
		/// </summary>
		private bool createPosixAccountAsShadowAccount=true;

		/// <summary>
		/// InitializeComponent must run first, because the controls handed to ldapProcesses are
		/// created there. The recent-file slots start empty so that RecentFileListCreate can test
		/// their Length even if the registry read fails.
		/// </summary>
		public LDAPManager()
		{
			InitializeComponent();
			ldapProcesses = new LDAPProcesses();
			ldapProcesses.listViewDetails = this.listViewDetails;
			ldapProcesses.treeViewDirectory = this.treeViewDirectory;
			ldapProcesses.toolStripProgressBar = this.toolStripProgressBar;
			ldapProcesses.toolStripLabelObjectDetails = this.toolStripLabelObjectDetails;
			ldapProcesses.toolStripButtonErrorInfo = this.toolStripButtonErrorInfo;
			ldapProcesses.imageListDirectoryItems = this.imageListDirectoryItems;
			recentFiles[0] = string.Empty;
			recentFiles[1] = string.Empty;
			recentFiles[2] = string.Empty;
			recentFiles[3] = string.Empty;
		}

		/// <summary>
		/// Disposes the designer container, which owns the image lists and context menus created
		/// with this.components.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout: menu and action toolbar in the top panel of toolStripContainer1, a
		/// status strip at the bottom, and a split container with the tree on the left and the
		/// attribute list plus its small toolbar on the right. It also wires every handler below;
		/// the tree's KeyDown goes to listViewDetails_KeyDown, and the File menu ends with
		/// toolStripSeparator4, after which RecentFileListCreate appends the recent files. Image
		/// indices 16 and 44 of imageListDirectoryItems are used by number in
		/// OpenNewServerConnection.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LDAPManager));
			this.menuStripLDAPManager = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showOperationalAttributesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detailsPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showAttributesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refreshToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItemDefaults = new System.Windows.Forms.ToolStripMenuItem();
			this.DefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeViewDirectory = new System.Windows.Forms.TreeView();
			this.imageListDirectoryItems = new System.Windows.Forms.ImageList(this.components);
			this.listViewDetails = new System.Windows.Forms.ListView();
			this.toolStripContainerDetailsView = new System.Windows.Forms.ToolStripContainer();
			this.toolStripDetailsView = new System.Windows.Forms.ToolStrip();
			this.toolStripMenuItemDeleteAttribute = new System.Windows.Forms.ToolStripButton();
			this.toolStripMenuItemEditAttribute = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemNewAttribute = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemShowOperationalAttributes = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripLabelObjectDetails = new System.Windows.Forms.ToolStripLabel();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.contextMenuStripLDAPManager = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.thisObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.attributeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.objectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.posixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newPosixUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newPosixGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.organizationalUnitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inetOrgPersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.advancedEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyDNToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.toolStripStatusBar = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonSSL = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonErrorInfo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabelUserName = new System.Windows.Forms.ToolStripLabel();
			this.toolStripDialogBar = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonNewConnection = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRemoveConnection = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonSaveConnection = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonOpenConnection = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonMove = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRename = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
			this.contextMenuStripServerOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.refreshToolStripMenuItemServer = new System.Windows.Forms.ToolStripMenuItem();
			this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripDetailsView = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.editAttributeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteAttributeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageListMisc = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuStripSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemEditSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDeleteSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSearchSetPassword = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSearchAdvancedEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSearchMoveObject = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSearchDeleteObjects = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSearchCopyObjects = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSearchExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStripLDAPManager.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStripContainerDetailsView.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainerDetailsView.SuspendLayout();
			this.toolStripDetailsView.SuspendLayout();
			this.contextMenuStripLDAPManager.SuspendLayout();
			this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.toolStripStatusBar.SuspendLayout();
			this.toolStripDialogBar.SuspendLayout();
			this.contextMenuStripServerOptions.SuspendLayout();
			this.contextMenuStripDetailsView.SuspendLayout();
			this.contextMenuStripSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStripLDAPManager
			// 
			this.menuStripLDAPManager.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStripLDAPManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.toolStripMenuItemEdit,
				this.viewToolStripMenuItem,
				this.optionsToolStripMenuItemDefaults,
				this.helpToolStripMenuItem});
			this.menuStripLDAPManager.Location = new System.Drawing.Point(0, 0);
			this.menuStripLDAPManager.Name = "menuStripLDAPManager";
			this.menuStripLDAPManager.Size = new System.Drawing.Size(730, 24);
			this.menuStripLDAPManager.TabIndex = 0;
			this.menuStripLDAPManager.Text = "menuStrip1";
			this.menuStripLDAPManager.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStripLDAPManager_ItemClicked);
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newToolStripMenuItem,
				this.saveToolStripMenuItem,
				this.openToolStripMenuItem,
				this.exitToolStripMenuItem,
				this.toolStripSeparator4});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			this.fileToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fileToolStripMenuItem_DropDownItemClicked);
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.newToolStripMenuItem.Text = "New Connection";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.saveToolStripMenuItem.Text = "Save Connection";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.openToolStripMenuItem.Text = "Open Connection";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
			// 
			// toolStripMenuItemEdit
			// 
			this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
			this.toolStripMenuItemEdit.Size = new System.Drawing.Size(37, 20);
			this.toolStripMenuItemEdit.Text = "Edit";
			this.toolStripMenuItemEdit.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.showOperationalAttributesToolStripMenuItem,
				this.detailsPaneToolStripMenuItem,
				this.refreshToolStripMenuItem1});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.viewToolStripMenuItem.Text = "View";
			// 
			// showOperationalAttributesToolStripMenuItem
			// 
			this.showOperationalAttributesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showOperationalAttributesToolStripMenuItem.Image")));
			this.showOperationalAttributesToolStripMenuItem.Name = "showOperationalAttributesToolStripMenuItem";
			this.showOperationalAttributesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
			this.showOperationalAttributesToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.showOperationalAttributesToolStripMenuItem.Text = "Show Operational Attributes";
			this.showOperationalAttributesToolStripMenuItem.Click += new System.EventHandler(this.showOperationalAttributesToolStripMenuItem_Click);
			// 
			// detailsPaneToolStripMenuItem
			// 
			this.detailsPaneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.showAttributesToolStripMenuItem,
				this.showObjectsToolStripMenuItem});
			this.detailsPaneToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("detailsPaneToolStripMenuItem.Image")));
			this.detailsPaneToolStripMenuItem.Name = "detailsPaneToolStripMenuItem";
			this.detailsPaneToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.detailsPaneToolStripMenuItem.Text = "Details Pane";
			this.detailsPaneToolStripMenuItem.Visible = false;
			// 
			// showAttributesToolStripMenuItem
			// 
			this.showAttributesToolStripMenuItem.Checked = true;
			this.showAttributesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showAttributesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showAttributesToolStripMenuItem.Image")));
			this.showAttributesToolStripMenuItem.Name = "showAttributesToolStripMenuItem";
			this.showAttributesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.showAttributesToolStripMenuItem.Text = "Show Attributes";
			this.showAttributesToolStripMenuItem.Click += new System.EventHandler(this.showAttributesToolStripMenuItem_Click);
			// 
			// showObjectsToolStripMenuItem
			// 
			this.showObjectsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showObjectsToolStripMenuItem.Image")));
			this.showObjectsToolStripMenuItem.Name = "showObjectsToolStripMenuItem";
			this.showObjectsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.showObjectsToolStripMenuItem.Text = "Show Objects";
			this.showObjectsToolStripMenuItem.Click += new System.EventHandler(this.showObjectsToolStripMenuItem_Click);
			// 
			// refreshToolStripMenuItem1
			// 
			this.refreshToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem1.Image")));
			this.refreshToolStripMenuItem1.Name = "refreshToolStripMenuItem1";
			this.refreshToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.refreshToolStripMenuItem1.Size = new System.Drawing.Size(246, 22);
			this.refreshToolStripMenuItem1.Text = "Refresh";
			this.refreshToolStripMenuItem1.Click += new System.EventHandler(this.refreshToolStripMenuItem1_Click);
			// 
			// optionsToolStripMenuItemDefaults
			// 
			this.optionsToolStripMenuItemDefaults.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.DefaultsToolStripMenuItem});
			this.optionsToolStripMenuItemDefaults.Name = "optionsToolStripMenuItemDefaults";
			this.optionsToolStripMenuItemDefaults.Size = new System.Drawing.Size(56, 20);
			this.optionsToolStripMenuItemDefaults.Text = "Options";
			// 
			// DefaultsToolStripMenuItem
			// 
			this.DefaultsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DefaultsToolStripMenuItem.Image")));
			this.DefaultsToolStripMenuItem.Name = "DefaultsToolStripMenuItem";
			this.DefaultsToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.DefaultsToolStripMenuItem.Text = "Defaults";
			this.DefaultsToolStripMenuItem.Click += new System.EventHandler(this.DefaultsToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.helpToolStripMenuItem1,
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(125, 22);
			this.helpToolStripMenuItem1.Text = "Help";
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.treeViewDirectory);
			this.splitContainer1.Panel2.Controls.Add(this.listViewDetails);
			this.splitContainer1.Panel2.Controls.Add(this.toolStripContainerDetailsView);
			this.splitContainer1.Size = new System.Drawing.Size(726, 434);
			this.splitContainer1.SplitterDistance = 216;
			this.splitContainer1.TabIndex = 2;
			// 
			// treeViewDirectory
			// 
			this.treeViewDirectory.AllowDrop = true;
			this.treeViewDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewDirectory.ImageIndex = 0;
			this.treeViewDirectory.ImageList = this.imageListDirectoryItems;
			this.treeViewDirectory.LineColor = System.Drawing.Color.DarkGray;
			this.treeViewDirectory.Location = new System.Drawing.Point(0, 0);
			this.treeViewDirectory.Name = "treeViewDirectory";
			this.treeViewDirectory.SelectedImageIndex = 0;
			this.treeViewDirectory.ShowNodeToolTips = true;
			this.treeViewDirectory.Size = new System.Drawing.Size(216, 434);
			this.treeViewDirectory.StateImageList = this.imageListDirectoryItems;
			this.treeViewDirectory.TabIndex = 0;
			this.treeViewDirectory.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewDirectory_NodeMouseDoubleClick);
			this.treeViewDirectory.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewDirectory_DragDrop);
			this.treeViewDirectory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDirectory_AfterSelect);
			this.treeViewDirectory.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewDirectory_NodeMouseClick);
			this.treeViewDirectory.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewDirectory_DragEnter);
			this.treeViewDirectory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewDetails_KeyDown);
			this.treeViewDirectory.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewDirectory_ItemDrag);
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
			this.imageListDirectoryItems.Images.SetKeyName(39, "personal2.png");
			this.imageListDirectoryItems.Images.SetKeyName(40, "messagebox_warning.ico");
			this.imageListDirectoryItems.Images.SetKeyName(41, "messagebox_info.ico");
			this.imageListDirectoryItems.Images.SetKeyName(42, "search.ico");
			this.imageListDirectoryItems.Images.SetKeyName(43, "socket.png");
			this.imageListDirectoryItems.Images.SetKeyName(44, "search4doc.ico");
			this.imageListDirectoryItems.Images.SetKeyName(45, "kaddressbook.ico");
			// 
			// listViewDetails
			// 
			this.listViewDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewDetails.FullRowSelect = true;
			this.listViewDetails.Location = new System.Drawing.Point(0, 0);
			this.listViewDetails.Name = "listViewDetails";
			this.listViewDetails.Size = new System.Drawing.Size(506, 412);
			this.listViewDetails.SmallImageList = this.imageListDirectoryItems;
			this.listViewDetails.TabIndex = 0;
			this.listViewDetails.UseCompatibleStateImageBehavior = false;
			this.listViewDetails.View = System.Windows.Forms.View.Details;
			this.listViewDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewDetails_MouseClick);
			this.listViewDetails.DoubleClick += new System.EventHandler(this.listViewDetails_DoubleClick);
			this.listViewDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewDetails_KeyDown);
			this.listViewDetails.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewDetails_ColumnClick);
			// 
			// toolStripContainerDetailsView
			// 
			this.toolStripContainerDetailsView.BottomToolStripPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.toolStripContainerDetailsView.BottomToolStripPanel.Controls.Add(this.toolStripDetailsView);
			this.toolStripContainerDetailsView.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.toolStripContainerDetailsView.ContentPanel.Size = new System.Drawing.Size(506, 0);
			this.toolStripContainerDetailsView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStripContainerDetailsView.LeftToolStripPanelVisible = false;
			this.toolStripContainerDetailsView.Location = new System.Drawing.Point(0, 412);
			this.toolStripContainerDetailsView.Name = "toolStripContainerDetailsView";
			this.toolStripContainerDetailsView.RightToolStripPanelVisible = false;
			this.toolStripContainerDetailsView.Size = new System.Drawing.Size(506, 22);
			this.toolStripContainerDetailsView.TabIndex = 1;
			this.toolStripContainerDetailsView.Text = "toolStripContainer2";
			this.toolStripContainerDetailsView.TopToolStripPanelVisible = false;
			// 
			// toolStripDetailsView
			// 
			this.toolStripDetailsView.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripDetailsView.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripDetailsView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemDeleteAttribute,
				this.toolStripMenuItemEditAttribute,
				this.toolStripSeparator7,
				this.toolStripMenuItemNewAttribute,
				this.toolStripSeparator3,
				this.toolStripMenuItemShowOperationalAttributes,
				this.toolStripSeparator6,
				this.toolStripProgressBar,
				this.toolStripLabelObjectDetails});
			this.toolStripDetailsView.Location = new System.Drawing.Point(3, 0);
			this.toolStripDetailsView.Name = "toolStripDetailsView";
			this.toolStripDetailsView.Size = new System.Drawing.Size(253, 25);
			this.toolStripDetailsView.TabIndex = 0;
			// 
			// toolStripMenuItemDeleteAttribute
			// 
			this.toolStripMenuItemDeleteAttribute.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeleteAttribute.Image")));
			this.toolStripMenuItemDeleteAttribute.Name = "toolStripMenuItemDeleteAttribute";
			this.toolStripMenuItemDeleteAttribute.Size = new System.Drawing.Size(23, 22);
			this.toolStripMenuItemDeleteAttribute.ToolTipText = "Delete Attribute";
			this.toolStripMenuItemDeleteAttribute.Click += new System.EventHandler(this.toolStripMenuItemDeleteAttribute_Click);
			// 
			// toolStripMenuItemEditAttribute
			// 
			this.toolStripMenuItemEditAttribute.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditAttribute.Image")));
			this.toolStripMenuItemEditAttribute.Name = "toolStripMenuItemEditAttribute";
			this.toolStripMenuItemEditAttribute.Size = new System.Drawing.Size(23, 22);
			this.toolStripMenuItemEditAttribute.ToolTipText = "Edit Attribute";
			this.toolStripMenuItemEditAttribute.Click += new System.EventHandler(this.toolStripMenuItemEditAttribute_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripMenuItemNewAttribute
			// 
			this.toolStripMenuItemNewAttribute.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNewAttribute.Image")));
			this.toolStripMenuItemNewAttribute.Name = "toolStripMenuItemNewAttribute";
			this.toolStripMenuItemNewAttribute.Size = new System.Drawing.Size(23, 22);
			this.toolStripMenuItemNewAttribute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripMenuItemNewAttribute.ToolTipText = "New Attribute";
			this.toolStripMenuItemNewAttribute.Click += new System.EventHandler(this.toolStripMenuItemNewAttribute_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripMenuItemShowOperationalAttributes
			// 
			this.toolStripMenuItemShowOperationalAttributes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripMenuItemShowOperationalAttributes.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemShowOperationalAttributes.Image")));
			this.toolStripMenuItemShowOperationalAttributes.Name = "toolStripMenuItemShowOperationalAttributes";
			this.toolStripMenuItemShowOperationalAttributes.Size = new System.Drawing.Size(23, 22);
			this.toolStripMenuItemShowOperationalAttributes.ToolTipText = "Show Operational Attributes";
			this.toolStripMenuItemShowOperationalAttributes.Click += new System.EventHandler(this.toolStripMenuItemShowOperationalAttributes_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripProgressBar
			// 
			this.toolStripProgressBar.Name = "toolStripProgressBar";
			this.toolStripProgressBar.Size = new System.Drawing.Size(100, 22);
			this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// toolStripLabelObjectDetails
			// 
			this.toolStripLabelObjectDetails.Name = "toolStripLabelObjectDetails";
			this.toolStripLabelObjectDetails.Size = new System.Drawing.Size(38, 22);
			this.toolStripLabelObjectDetails.Text = "Status";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "ini";
			this.saveFileDialog.Filter = "\"Configuration Files(*.ldm)|*.ldm|All files (*.*)|*.*\"";
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "ini";
			this.openFileDialog.Filter = "\"Configuration Files(*.ldm)|*.ldm|All files (*.*)|*.*\"";
			// 
			// contextMenuStripLDAPManager
			// 
			this.contextMenuStripLDAPManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.refreshToolStripMenuItem,
				this.deleteToolStripMenuItem,
				this.moveToolStripMenuItem,
				this.renameToolStripMenuItem,
				this.editToolStripMenuItem,
				this.exportToolStripMenuItem,
				this.copyToolStripMenuItem,
				this.searchToolStripMenuItem});
			this.contextMenuStripLDAPManager.Name = "contextMenuStripLDAPManager";
			this.contextMenuStripLDAPManager.Size = new System.Drawing.Size(125, 180);
			// 
			// refreshToolStripMenuItem
			// 
			this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.refreshToolStripMenuItem.Text = "Refresh";
			this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click_1);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripMenuItem.Image")));
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// moveToolStripMenuItem
			// 
			this.moveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveToolStripMenuItem.Image")));
			this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
			this.moveToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.moveToolStripMenuItem.Text = "Move";
			this.moveToolStripMenuItem.Click += new System.EventHandler(this.moveToolStripMenuItem_Click);
			// 
			// renameToolStripMenuItem
			// 
			this.renameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("renameToolStripMenuItem.Image")));
			this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
			this.renameToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.renameToolStripMenuItem.Text = "Rename";
			this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.thisObjectToolStripMenuItem,
				this.setPasswordToolStripMenuItem,
				this.newToolStripMenuItem1,
				this.advancedEditToolStripMenuItem,
				this.copyDNToClipboardToolStripMenuItem});
			this.editToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editToolStripMenuItem.Image")));
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.editToolStripMenuItem.Text = "Edit";
			this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
			// 
			// thisObjectToolStripMenuItem
			// 
			this.thisObjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("thisObjectToolStripMenuItem.Image")));
			this.thisObjectToolStripMenuItem.Name = "thisObjectToolStripMenuItem";
			this.thisObjectToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.thisObjectToolStripMenuItem.Text = "This Object";
			this.thisObjectToolStripMenuItem.Click += new System.EventHandler(this.thisObjectToolStripMenuItem_Click);
			// 
			// setPasswordToolStripMenuItem
			// 
			this.setPasswordToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("setPasswordToolStripMenuItem.Image")));
			this.setPasswordToolStripMenuItem.Name = "setPasswordToolStripMenuItem";
			this.setPasswordToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.setPasswordToolStripMenuItem.Text = "Set Password";
			this.setPasswordToolStripMenuItem.Click += new System.EventHandler(this.setPasswordToolStripMenuItem_Click_1);
			// 
			// newToolStripMenuItem1
			// 
			this.newToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.advancedToolStripMenuItem,
				this.posixToolStripMenuItem,
				this.organizationalUnitToolStripMenuItem,
				this.inetOrgPersonToolStripMenuItem,
				this.groupToolStripMenuItem});
			this.newToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem1.Image")));
			this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
			this.newToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
			this.newToolStripMenuItem1.Text = "New";
			// 
			// advancedToolStripMenuItem
			// 
			this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.attributeToolStripMenuItem,
				this.objectToolStripMenuItem});
			this.advancedToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("advancedToolStripMenuItem.Image")));
			this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
			this.advancedToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.advancedToolStripMenuItem.Text = "From Schema";
			// 
			// attributeToolStripMenuItem
			// 
			this.attributeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("attributeToolStripMenuItem.Image")));
			this.attributeToolStripMenuItem.Name = "attributeToolStripMenuItem";
			this.attributeToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.attributeToolStripMenuItem.Text = "Attribute";
			this.attributeToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.attributeToolStripMenuItem.Click += new System.EventHandler(this.attributeToolStripMenuItem_Click);
			// 
			// objectToolStripMenuItem
			// 
			this.objectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("objectToolStripMenuItem.Image")));
			this.objectToolStripMenuItem.Name = "objectToolStripMenuItem";
			this.objectToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.objectToolStripMenuItem.Text = "Object";
			this.objectToolStripMenuItem.Click += new System.EventHandler(this.objectToolStripMenuItem_Click);
			// 
			// posixToolStripMenuItem
			// 
			this.posixToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newPosixUserToolStripMenuItem,
				this.newPosixGroupToolStripMenuItem});
			this.posixToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("posixToolStripMenuItem.Image")));
			this.posixToolStripMenuItem.Name = "posixToolStripMenuItem";
			this.posixToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.posixToolStripMenuItem.Text = "Posix";
			// 
			// newPosixUserToolStripMenuItem
			// 
			this.newPosixUserToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newPosixUserToolStripMenuItem.Image")));
			this.newPosixUserToolStripMenuItem.Name = "newPosixUserToolStripMenuItem";
			this.newPosixUserToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.newPosixUserToolStripMenuItem.Text = "User";
			this.newPosixUserToolStripMenuItem.Click += new System.EventHandler(this.newPosixUserToolStripMenuItem_Click);
			// 
			// newPosixGroupToolStripMenuItem
			// 
			this.newPosixGroupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newPosixGroupToolStripMenuItem.Image")));
			this.newPosixGroupToolStripMenuItem.Name = "newPosixGroupToolStripMenuItem";
			this.newPosixGroupToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.newPosixGroupToolStripMenuItem.Text = "Group";
			this.newPosixGroupToolStripMenuItem.Click += new System.EventHandler(this.newPosixGroupToolStripMenuItem_Click);
			// 
			// organizationalUnitToolStripMenuItem
			// 
			this.organizationalUnitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("organizationalUnitToolStripMenuItem.Image")));
			this.organizationalUnitToolStripMenuItem.Name = "organizationalUnitToolStripMenuItem";
			this.organizationalUnitToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.organizationalUnitToolStripMenuItem.Text = "Organizational Unit";
			this.organizationalUnitToolStripMenuItem.Click += new System.EventHandler(this.organizationalUnitToolStripMenuItem_Click);
			// 
			// inetOrgPersonToolStripMenuItem
			// 
			this.inetOrgPersonToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("inetOrgPersonToolStripMenuItem.Image")));
			this.inetOrgPersonToolStripMenuItem.Name = "inetOrgPersonToolStripMenuItem";
			this.inetOrgPersonToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.inetOrgPersonToolStripMenuItem.Text = "inetOrgPerson";
			this.inetOrgPersonToolStripMenuItem.Click += new System.EventHandler(this.inetOrgPersonToolStripMenuItem_Click);
			// 
			// groupToolStripMenuItem
			// 
			this.groupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("groupToolStripMenuItem.Image")));
			this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
			this.groupToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.groupToolStripMenuItem.Text = "Group";
			this.groupToolStripMenuItem.Click += new System.EventHandler(this.groupToolStripMenuItem_Click);
			// 
			// advancedEditToolStripMenuItem
			// 
			this.advancedEditToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("advancedEditToolStripMenuItem.Image")));
			this.advancedEditToolStripMenuItem.Name = "advancedEditToolStripMenuItem";
			this.advancedEditToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.advancedEditToolStripMenuItem.Text = "Advanced Edit";
			this.advancedEditToolStripMenuItem.Click += new System.EventHandler(this.advancedEditToolStripMenuItem_Click);
			// 
			// copyDNToClipboardToolStripMenuItem
			// 
			this.copyDNToClipboardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyDNToClipboardToolStripMenuItem.Image")));
			this.copyDNToClipboardToolStripMenuItem.Name = "copyDNToClipboardToolStripMenuItem";
			this.copyDNToClipboardToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.copyDNToClipboardToolStripMenuItem.Text = "Copy DN to Clipboard";
			this.copyDNToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyDNToClipboardToolStripMenuItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.exportToolStripMenuItem.Text = "Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// searchToolStripMenuItem
			// 
			this.searchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchToolStripMenuItem.Image")));
			this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
			this.searchToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.searchToolStripMenuItem.Text = "Search";
			this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.toolStripStatusBar);
			this.toolStripContainer1.ContentPanel.AutoScroll = true;
			this.toolStripContainer1.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(730, 438);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.LeftToolStripPanelVisible = false;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.RightToolStripPanelVisible = false;
			this.toolStripContainer1.Size = new System.Drawing.Size(730, 512);
			this.toolStripContainer1.TabIndex = 3;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStripLDAPManager);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripDialogBar);
			// 
			// toolStripStatusBar
			// 
			this.toolStripStatusBar.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripStatusBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripSeparator2,
				this.toolStripButtonSSL,
				this.toolStripButtonErrorInfo,
				this.toolStripSeparator5,
				this.toolStripButton1,
				this.toolStripLabelUserName});
			this.toolStripStatusBar.Location = new System.Drawing.Point(3, 0);
			this.toolStripStatusBar.Name = "toolStripStatusBar";
			this.toolStripStatusBar.Size = new System.Drawing.Size(84, 25);
			this.toolStripStatusBar.TabIndex = 0;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonSSL
			// 
			this.toolStripButtonSSL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonSSL.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonSSL.Name = "toolStripButtonSSL";
			this.toolStripButtonSSL.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonSSL.Text = "SSL";
			// 
			// toolStripButtonErrorInfo
			// 
			this.toolStripButtonErrorInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonErrorInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonErrorInfo.Name = "toolStripButtonErrorInfo";
			this.toolStripButtonErrorInfo.Size = new System.Drawing.Size(23, 22);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "Logged In";
			// 
			// toolStripLabelUserName
			// 
			this.toolStripLabelUserName.Name = "toolStripLabelUserName";
			this.toolStripLabelUserName.Size = new System.Drawing.Size(0, 22);
			// 
			// toolStripDialogBar
			// 
			this.toolStripDialogBar.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripDialogBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripDialogBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButtonNewConnection,
				this.toolStripButtonRemoveConnection,
				this.toolStripButtonSaveConnection,
				this.toolStripButtonOpenConnection,
				this.toolStripSeparator1,
				this.toolStripMenuItemOptions,
				this.toolStripSeparator8,
				this.toolStripButtonRefresh,
				this.toolStripButtonDelete,
				this.toolStripButtonMove,
				this.toolStripButtonRename,
				this.toolStripButtonExport,
				this.toolStripButtonCopy});
			this.toolStripDialogBar.Location = new System.Drawing.Point(3, 24);
			this.toolStripDialogBar.Name = "toolStripDialogBar";
			this.toolStripDialogBar.Size = new System.Drawing.Size(273, 25);
			this.toolStripDialogBar.TabIndex = 1;
			// 
			// toolStripButtonNewConnection
			// 
			this.toolStripButtonNewConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonNewConnection.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNewConnection.Image")));
			this.toolStripButtonNewConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonNewConnection.Name = "toolStripButtonNewConnection";
			this.toolStripButtonNewConnection.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonNewConnection.Text = "New Connection";
			this.toolStripButtonNewConnection.Click += new System.EventHandler(this.toolStripButtonNewConnection_Click);
			// 
			// toolStripButtonRemoveConnection
			// 
			this.toolStripButtonRemoveConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRemoveConnection.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveConnection.Image")));
			this.toolStripButtonRemoveConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRemoveConnection.Name = "toolStripButtonRemoveConnection";
			this.toolStripButtonRemoveConnection.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRemoveConnection.Text = "Disconnect";
			this.toolStripButtonRemoveConnection.Click += new System.EventHandler(this.toolStripButtonRemoveConnection_Click);
			// 
			// toolStripButtonSaveConnection
			// 
			this.toolStripButtonSaveConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonSaveConnection.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveConnection.Image")));
			this.toolStripButtonSaveConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonSaveConnection.Name = "toolStripButtonSaveConnection";
			this.toolStripButtonSaveConnection.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonSaveConnection.Text = "Save Connection";
			this.toolStripButtonSaveConnection.Click += new System.EventHandler(this.toolStripButtonSaveConnection_Click);
			// 
			// toolStripButtonOpenConnection
			// 
			this.toolStripButtonOpenConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonOpenConnection.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpenConnection.Image")));
			this.toolStripButtonOpenConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonOpenConnection.Name = "toolStripButtonOpenConnection";
			this.toolStripButtonOpenConnection.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonOpenConnection.Text = "Open Connection";
			this.toolStripButtonOpenConnection.Click += new System.EventHandler(this.toolStripButtonOpenConnection_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripMenuItemOptions
			// 
			this.toolStripMenuItemOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripMenuItemOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemOptions.Image")));
			this.toolStripMenuItemOptions.Name = "toolStripMenuItemOptions";
			this.toolStripMenuItemOptions.Size = new System.Drawing.Size(28, 25);
			this.toolStripMenuItemOptions.Text = "Defaults";
			this.toolStripMenuItemOptions.ToolTipText = "Defaults";
			this.toolStripMenuItemOptions.Click += new System.EventHandler(this.toolStripMenuItemOptions_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonRefresh
			// 
			this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
			this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
			this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRefresh.Text = "Refresh";
			this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
			// 
			// toolStripButtonDelete
			// 
			this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
			this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonDelete.Text = "Delete";
			this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
			// 
			// toolStripButtonMove
			// 
			this.toolStripButtonMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonMove.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMove.Image")));
			this.toolStripButtonMove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonMove.Name = "toolStripButtonMove";
			this.toolStripButtonMove.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonMove.Text = "Move";
			this.toolStripButtonMove.Click += new System.EventHandler(this.toolStripButtonMove_Click);
			// 
			// toolStripButtonRename
			// 
			this.toolStripButtonRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRename.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRename.Image")));
			this.toolStripButtonRename.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRename.Name = "toolStripButtonRename";
			this.toolStripButtonRename.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRename.Text = "Rename";
			this.toolStripButtonRename.Click += new System.EventHandler(this.toolStripButtonRename_Click);
			// 
			// toolStripButtonExport
			// 
			this.toolStripButtonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExport.Image")));
			this.toolStripButtonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonExport.Name = "toolStripButtonExport";
			this.toolStripButtonExport.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonExport.Text = "Export";
			this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
			// 
			// toolStripButtonCopy
			// 
			this.toolStripButtonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopy.Image")));
			this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonCopy.Name = "toolStripButtonCopy";
			this.toolStripButtonCopy.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonCopy.Text = "Copy";
			this.toolStripButtonCopy.Click += new System.EventHandler(this.toolStripButtonCopy_Click);
			// 
			// contextMenuStripServerOptions
			// 
			this.contextMenuStripServerOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.refreshToolStripMenuItemServer,
				this.disconnectToolStripMenuItem});
			this.contextMenuStripServerOptions.Name = "contextMenuStripServerOptions";
			this.contextMenuStripServerOptions.Size = new System.Drawing.Size(138, 48);
			// 
			// refreshToolStripMenuItemServer
			// 
			this.refreshToolStripMenuItemServer.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItemServer.Image")));
			this.refreshToolStripMenuItemServer.Name = "refreshToolStripMenuItemServer";
			this.refreshToolStripMenuItemServer.Size = new System.Drawing.Size(137, 22);
			this.refreshToolStripMenuItemServer.Text = "Refresh";
			this.refreshToolStripMenuItemServer.Click += new System.EventHandler(this.refreshToolStripMenuItemServer_Click);
			// 
			// disconnectToolStripMenuItem
			// 
			this.disconnectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("disconnectToolStripMenuItem.Image")));
			this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
			this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.disconnectToolStripMenuItem.Text = "Disconnect";
			this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
			// 
			// contextMenuStripDetailsView
			// 
			this.contextMenuStripDetailsView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.editAttributeToolStripMenuItem1,
				this.deleteAttributeToolStripMenuItem});
			this.contextMenuStripDetailsView.Name = "contextMenuStripDetailsView";
			this.contextMenuStripDetailsView.Size = new System.Drawing.Size(117, 48);
			// 
			// editAttributeToolStripMenuItem1
			// 
			this.editAttributeToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("editAttributeToolStripMenuItem1.Image")));
			this.editAttributeToolStripMenuItem1.Name = "editAttributeToolStripMenuItem1";
			this.editAttributeToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
			this.editAttributeToolStripMenuItem1.Text = "Edit";
			this.editAttributeToolStripMenuItem1.Click += new System.EventHandler(this.editAttributeToolStripMenuItem1_Click_1);
			// 
			// deleteAttributeToolStripMenuItem
			// 
			this.deleteAttributeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteAttributeToolStripMenuItem.Image")));
			this.deleteAttributeToolStripMenuItem.Name = "deleteAttributeToolStripMenuItem";
			this.deleteAttributeToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.deleteAttributeToolStripMenuItem.Text = "Delete";
			this.deleteAttributeToolStripMenuItem.Click += new System.EventHandler(this.deleteAttributeToolStripMenuItem_Click);
			// 
			// imageListMisc
			// 
			this.imageListMisc.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMisc.ImageStream")));
			this.imageListMisc.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListMisc.Images.SetKeyName(0, "encrypted.ico");
			this.imageListMisc.Images.SetKeyName(1, "decrypted.ico");
			// 
			// contextMenuStripSearch
			// 
			this.contextMenuStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemRefresh,
				this.toolStripMenuItemEditSearch,
				this.toolStripMenuItemDeleteSearch,
				this.toolStripMenuItem5,
				this.toolStripMenuItemSearchExport});
			this.contextMenuStripSearch.Name = "contextMenuStripLDAPManager";
			this.contextMenuStripSearch.Size = new System.Drawing.Size(153, 114);
			// 
			// toolStripMenuItemRefresh
			// 
			this.toolStripMenuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRefresh.Image")));
			this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
			this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItemRefresh.Text = "Run Now";
			this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripMenuItemRefresh_Click);
			// 
			// toolStripMenuItemEditSearch
			// 
			this.toolStripMenuItemEditSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemEditSearch.Image")));
			this.toolStripMenuItemEditSearch.Name = "toolStripMenuItemEditSearch";
			this.toolStripMenuItemEditSearch.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItemEditSearch.Text = "Edit Search";
			this.toolStripMenuItemEditSearch.Click += new System.EventHandler(this.toolStripMenuItemEditSearch_Click);
			// 
			// toolStripMenuItemDeleteSearch
			// 
			this.toolStripMenuItemDeleteSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeleteSearch.Image")));
			this.toolStripMenuItemDeleteSearch.Name = "toolStripMenuItemDeleteSearch";
			this.toolStripMenuItemDeleteSearch.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItemDeleteSearch.Text = "Delete Search";
			this.toolStripMenuItemDeleteSearch.Click += new System.EventHandler(this.toolStripMenuItemDeleteSearch_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemSearchSetPassword,
				this.toolStripMenuItemSearchAdvancedEdit,
				this.toolStripMenuItemSearchMoveObject,
				this.toolStripMenuItemSearchDeleteObjects,
				this.toolStripMenuItemSearchCopyObjects});
			this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItem5.Text = "Edit Objects";
			// 
			// toolStripMenuItemSearchSetPassword
			// 
			this.toolStripMenuItemSearchSetPassword.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSearchSetPassword.Image")));
			this.toolStripMenuItemSearchSetPassword.Name = "toolStripMenuItemSearchSetPassword";
			this.toolStripMenuItemSearchSetPassword.Size = new System.Drawing.Size(156, 22);
			this.toolStripMenuItemSearchSetPassword.Text = "Set Password";
			this.toolStripMenuItemSearchSetPassword.Click += new System.EventHandler(this.toolStripMenuItemSearchSetPassword_Click);
			// 
			// toolStripMenuItemSearchAdvancedEdit
			// 
			this.toolStripMenuItemSearchAdvancedEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSearchAdvancedEdit.Image")));
			this.toolStripMenuItemSearchAdvancedEdit.Name = "toolStripMenuItemSearchAdvancedEdit";
			this.toolStripMenuItemSearchAdvancedEdit.Size = new System.Drawing.Size(156, 22);
			this.toolStripMenuItemSearchAdvancedEdit.Text = "Advanced Edit";
			this.toolStripMenuItemSearchAdvancedEdit.Click += new System.EventHandler(this.toolStripMenuItemSearchAdvancedEdit_Click);
			// 
			// toolStripMenuItemSearchMoveObject
			// 
			this.toolStripMenuItemSearchMoveObject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSearchMoveObject.Image")));
			this.toolStripMenuItemSearchMoveObject.Name = "toolStripMenuItemSearchMoveObject";
			this.toolStripMenuItemSearchMoveObject.Size = new System.Drawing.Size(156, 22);
			this.toolStripMenuItemSearchMoveObject.Text = "Move Objects";
			this.toolStripMenuItemSearchMoveObject.Click += new System.EventHandler(this.toolStripMenuItemSearchMoveObject_Click);
			// 
			// toolStripMenuItemSearchDeleteObjects
			// 
			this.toolStripMenuItemSearchDeleteObjects.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSearchDeleteObjects.Image")));
			this.toolStripMenuItemSearchDeleteObjects.Name = "toolStripMenuItemSearchDeleteObjects";
			this.toolStripMenuItemSearchDeleteObjects.Size = new System.Drawing.Size(156, 22);
			this.toolStripMenuItemSearchDeleteObjects.Text = "Delete Objects";
			this.toolStripMenuItemSearchDeleteObjects.Click += new System.EventHandler(this.toolStripMenuItemSearchDeleteObjects_Click);
			// 
			// toolStripMenuItemSearchCopyObjects
			// 
			this.toolStripMenuItemSearchCopyObjects.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSearchCopyObjects.Image")));
			this.toolStripMenuItemSearchCopyObjects.Name = "toolStripMenuItemSearchCopyObjects";
			this.toolStripMenuItemSearchCopyObjects.Size = new System.Drawing.Size(156, 22);
			this.toolStripMenuItemSearchCopyObjects.Text = "Copy Objects";
			this.toolStripMenuItemSearchCopyObjects.Click += new System.EventHandler(this.toolStripMenuItemSearchCopyObjects_Click);
			// 
			// toolStripMenuItemSearchExport
			// 
			this.toolStripMenuItemSearchExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSearchExport.Image")));
			this.toolStripMenuItemSearchExport.Name = "toolStripMenuItemSearchExport";
			this.toolStripMenuItemSearchExport.Size = new System.Drawing.Size(152, 22);
			this.toolStripMenuItemSearchExport.Text = "Export";
			this.toolStripMenuItemSearchExport.Click += new System.EventHandler(this.toolStripMenuItemSearchExport_Click);
			// 
			// LDAPManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(730, 512);
			this.Controls.Add(this.toolStripContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripLDAPManager;
			this.Name = "LDAPManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "LDAPManager";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LDAPManager_FormClosing);
			this.Load += new System.EventHandler(this.LDAPManager_Load);
			this.menuStripLDAPManager.ResumeLayout(false);
			this.menuStripLDAPManager.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.toolStripContainerDetailsView.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainerDetailsView.BottomToolStripPanel.PerformLayout();
			this.toolStripContainerDetailsView.ResumeLayout(false);
			this.toolStripContainerDetailsView.PerformLayout();
			this.toolStripDetailsView.ResumeLayout(false);
			this.toolStripDetailsView.PerformLayout();
			this.contextMenuStripLDAPManager.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.toolStripStatusBar.ResumeLayout(false);
			this.toolStripStatusBar.PerformLayout();
			this.toolStripDialogBar.ResumeLayout(false);
			this.toolStripDialogBar.PerformLayout();
			this.contextMenuStripServerOptions.ResumeLayout(false);
			this.contextMenuStripDetailsView.ResumeLayout(false);
			this.contextMenuStripSearch.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Order matters: the registry is read first so that newConnectionOnstartUp and recentFiles
		/// hold their stored values before the menu is built and the connection dialog is offered.
		/// </summary>
		private void LDAPManager_Load(object sender, System.EventArgs e)
		{
			// load application setting
			LoadRegistryParameters();
			
			// Column 0 holds the attribute name, column 1 its value and column 2 its type; the
			// edit and delete code tests the type column for the text "String" to tell text values
			// from binary ones.
			listViewDetails.Columns.Add("Name", 150, HorizontalAlignment.Left);
			listViewDetails.Columns.Add("Value", 250, HorizontalAlignment.Left);
			listViewDetails.Columns.Add("Type", 50, HorizontalAlignment.Left);



			RecentFileListCreate();

			if (newConnectionOnstartUp)
				NewConnection();

		}



		/// <summary>
		/// Copies pageSize on each call, so a page size changed in Defaults applies from the next
		/// enumeration on.
		/// </summary>
		public void EnumerateChildren()
		{
			ldapProcesses.pageSize = pageSize;
			ldapProcesses.EnumerateChildren();
			
		}

		/// <summary>
		/// Runs on every selection change: empties the attribute list, reloads it for the new node,
		/// then updates the status bar from the connection that owns the node.
		/// </summary>
		private void treeViewDirectory_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Iterates over a copy, so removing items does not change the collection being
			// enumerated.
			foreach(ListViewItem item in new System.Collections.ArrayList(listViewDetails.Items))
			{
				item.Remove();
			}
			EnumerateAttributes();




			// An empty user name is shown as an anonymous login.
			if (((ServerConnectionInfo)this.GetSelectedServer().Tag).stringUserName.Length == 0)
			{
				this.toolStripLabelUserName.Text = "Logged in as anonymous";
			}
			else
			{
				this.toolStripLabelUserName.Text = "Logged in as " + ((ServerConnectionInfo)this.GetSelectedServer().Tag).stringUserName;
			}




			 
			// imageListMisc index 0 is the encrypted icon and index 1 the decrypted one.
			if (((ServerConnectionInfo)this.GetSelectedServer().Tag).ssl)
			{
				this.toolStripButtonSSL.Image = this.imageListMisc.Images[0];
				this.toolStripButtonSSL.Text = "SSL Enabled";
			}
			else
			{
				this.toolStripButtonSSL.Image = this.imageListMisc.Images[1];
				this.toolStripButtonSSL.Text = "SSL Disabled";
			}
		}

		/// <summary>
		/// Runs ldapProcesses.EnumerateAttributes on a new thread and blocks the calling thread for
		/// at most timeOut milliseconds with Join. If the timeout passes first, Join returns and
		/// this method returns while the worker thread keeps running.
		/// </summary>
		public void EnumerateAttributes()
		{

			Thread workerThread = new Thread(new ThreadStart(ldapProcesses.EnumerateAttributes));
			
			workerThread.Start();
			workerThread.Join(this.timeOut);

		}

		/// <summary>
		/// Only a node with no loaded children is refreshed and expanded; a node that already has
		/// children is left to the tree's own expand and collapse.
		/// </summary>
		private void treeViewDirectory_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{

			if (treeViewDirectory.SelectedNode.Nodes.Count == 0)
			{
				RefreshView();
				treeViewDirectory.SelectedNode.Expand();
			}
			
		}

		/// <summary>
		/// On a right-click the clicked node is selected first, because every menu handler reads
		/// SelectedNode rather than the node under the mouse.
		/// </summary>
		private void treeViewDirectory_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				treeViewDirectory.SelectedNode = e.Node;

				// A ToolStripItem has a single owner, so adding these items here moves them out of
				// the main Edit menu (toolStripMenuItemEdit_Click moves them back). Re-adding them
				// on every right-click keeps the context menu's Edit submenu populated. Mono's Add
				// leaves an item in its old menu too, where it is no longer drawn, so that menu is
				// emptied first.
				toolStripMenuItemEdit.DropDownItems.Clear();
				editToolStripMenuItem.DropDownItems.Add(thisObjectToolStripMenuItem);
				editToolStripMenuItem.DropDownItems.Add(setPasswordToolStripMenuItem);
				editToolStripMenuItem.DropDownItems.Add(newToolStripMenuItem1);
				editToolStripMenuItem.DropDownItems.Add(advancedEditToolStripMenuItem);
				editToolStripMenuItem.DropDownItems.Add(copyDNToClipboardToolStripMenuItem);
				
				

				// The create and password items are enabled per connection from the features found
				// in GetServerFeatures, so their state follows the server of the clicked node.
				if (((ServerConnectionInfo)this.GetSelectedServer().Tag).supportsPosixAccount)
				{
					newPosixUserToolStripMenuItem.Enabled = true;
				}
				else
				{
					newPosixUserToolStripMenuItem.Enabled = false;

				}

				if (((ServerConnectionInfo)this.GetSelectedServer().Tag).supportsUserPassword)
				{
					setPasswordToolStripMenuItem.Enabled = true;
				}
				else
				{
					setPasswordToolStripMenuItem.Enabled = false;
				}


				if (((ServerConnectionInfo)this.GetSelectedServer().Tag).supportsPosixGroup)
				{
					newPosixGroupToolStripMenuItem.Enabled = true;
				}
				else
				{
					newPosixGroupToolStripMenuItem.Enabled = false;
				}



				// The menu depends on the node kind: a root node gets the server menu, a directory
				// entry the main menu and a saved search the search menu. Any other node gets no
				// menu.
				if (e.Node.Parent == null)
				{
					contextMenuStripServerOptions.Show(treeViewDirectory, e.Location);
				}
				else if (ldapProcesses.IsDirectoryNode(e.Node))
				{
					contextMenuStripLDAPManager.Show(treeViewDirectory, e.Location);
				}
				else if (ldapProcesses.IsSearchNode(e.Node))
				{
					contextMenuStripSearch.Show(treeViewDirectory, e.Location);
				}
			}


		}

		/// <summary>
		/// Each click toggles between ascending and descending. No ListViewItemSorter is set, so
		/// Sort orders rows by item text, the Name column, whichever column was clicked.
		/// </summary>
		private void listViewDetails_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (listViewDetails.Sorting == SortOrder.Ascending)
			{
				listViewDetails.Sorting = SortOrder.Descending;
			}
			else
			{
				listViewDetails.Sorting = SortOrder.Ascending;
			}

			listViewDetails.Sort();
		}




		private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			NewConnection();
		}

		/// <summary>
		/// Builds a ServerConnectionInfo from the Connection dialog and opens it. A port that is
		/// not a number makes Convert.ToDecimal throw, and that error, like any connection error,
		/// is shown as "Unable to connect". The start-up checkbox only changes the field here; it
		/// reaches the registry the next time SaveRegistryParameters runs.
		/// </summary>
		public void NewConnection()
		{

			Connection dialog = new Connection();


			dialog.checkBoxDialogOnStartUp.Checked = newConnectionOnstartUp;

			if (dialog.ShowDialog() == DialogResult.OK )
			{
				try
				{

					newConnectionOnstartUp=dialog.checkBoxDialogOnStartUp.Checked ;

					ServerConnectionInfo  serverConnectionInfo  = new ServerConnectionInfo();
					serverConnectionInfo.stringServerName = dialog.textBoxLDAPServerName.Text;

					serverConnectionInfo.stringUserName =dialog.textBoxUserNameorDN.Text;
					serverConnectionInfo.stringPassword =dialog.textBoxUserPassword.Text;

					serverConnectionInfo.stringConnectionName=dialog.textBoxConnectionName.Text;

					// If none of the three radio buttons is checked, authType is left as
					// ServerConnectionInfo set it.
					if (dialog.radioButtonAnonymous.Checked)
					{
						serverConnectionInfo.authType=System.DirectoryServices.Protocols.AuthType.Anonymous;
					}
					
					else if (dialog.radioButtonBasic.Checked)
					{
						serverConnectionInfo.authType=System.DirectoryServices.Protocols.AuthType.Basic;
					}
				
					else if (dialog.radioButtonNTLM.Checked)
					{
						serverConnectionInfo.authType=System.DirectoryServices.Protocols.AuthType.Ntlm;

					}



					serverConnectionInfo.ssl =dialog.checkBoxUseSSL.Checked;




					serverConnectionInfo.boolDisableSchemaLoad = dialog.checkBoxDisableSchemaLoad.Checked;


					serverConnectionInfo.boolShowSchemaNode = dialog.checkBoxShowSchemaNode.Checked;
					serverConnectionInfo.boolShowConfigNode = dialog.checkBoxShowConfigNode.Checked;
					serverConnectionInfo.boolShowMonitorNode = dialog.checkBoxShowMonitorNode.Checked;

					serverConnectionInfo.port = Convert.ToDecimal(dialog.textBoxLDAPPort.Text);





					OpenNewServerConnection(serverConnectionInfo);

				}
				catch(Exception ex)
				{
					MessageBox.Show("Unable to connect to LDAP Server. " + ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveConnection();
			
		}
		/// <summary>
		/// The file chosen here goes through OpenConnection, which also adds it to the recent
		/// files.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.OpenConnection(openFileDialog.FileName);
			}
		}
		/// <summary>
		/// Application.Exit raises FormClosing, so the exit confirmation in LDAPManager_FormClosing
		/// still applies.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		private void listViewDetails_DoubleClick(object sender, System.EventArgs e)
		{
			EditAttribute();
		}
		private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			RefreshView();
		}

		private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DeleteNode();
		}

		/// <summary>
		/// Deletes the selected entry and its subtree after confirmation. Root nodes, which are
		/// connections, are never deleted here. operationFailed is cleared before RecursiveDelete
		/// runs, and the tree node is removed only if RecursiveDelete returns without throwing; on
		/// an exception the node stays and the error is shown.
		/// </summary>
		private void DeleteNode()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				try
				{
					if (treeViewDirectory.SelectedNode.Parent != null)
					{
						if (MessageBox.Show("Are you sure you would like to delete \"" + treeViewDirectory.SelectedNode.Text + "\" and all child objects? ","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{

							ldapProcesses.operationFailed = false;
							ldapProcesses.RecursiveDelete(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName);
							RemoveSelectedNode();

						}
					}






				}
				catch(Exception ex)
				{
					MessageBox.Show("Unable to delete this object. " + ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}


		}

		private void moveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MoveNode();
		}

		/// <summary>
		/// Moves the selected entry under a container picked in BrowseDirectory. Root nodes and
		/// nodes directly below a root are refused.
		/// </summary>
		private void MoveNode()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				if (treeViewDirectory.SelectedNode.Parent == null || treeViewDirectory.SelectedNode.Parent.Parent == null)
				{
					MessageBox.Show("Cannot move this object","Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}


				BrowseDirectory browse = new BrowseDirectory();

				System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();

				// The browse dialog is rooted at the naming context that contains the entry, so
				// the destination is picked within that context.
				browse.rootNC = ((ServerConnectionInfo)selectedServer.Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName); 


				browse.pageSize=pageSize;
				browse.serverConnectionInfo=(ServerConnectionInfo)selectedServer.Tag;
				if (browse.ShowDialog() == DialogResult.OK )
				{
					try
					{
						string dn = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;


						// The part before the first unescaped comma is the entry's RDN. For example,
						// "cn=Smith,ou=people,dc=example,dc=com" gives "cn=Smith", so the entry
						// keeps its name and only its parent changes.
						string cn = ObjectProperties.GetRDN(dn);

					
						// A ModifyDN request with a new parent and the same RDN, so only the
						// entry's position changes. The tree node is removed only after
						// SendRequest returns without throwing.
						ModifyDNRequest modiftDN = new ModifyDNRequest(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName, browse.stringDestinationContainer, cn);

						LdapConnection  ldapConnection = ((ServerConnectionInfo)selectedServer.Tag).ldapConnection;

						ModifyDNResponse response = (ModifyDNResponse) ldapConnection.SendRequest(modiftDN);

						RemoveSelectedNode();
					}
					catch(Exception ex)
					{
						MessageBox.Show("Unable to move object. " + ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				// The dialog is disposed whether or not the move was confirmed or succeeded.
				browse.Dispose();

				// Selecting the parent of the current selection raises AfterSelect, which reloads
				// the attribute list. After a successful move the current selection is the node
				// RemoveSelectedNode chose.
				treeViewDirectory.SelectedNode = treeViewDirectory.SelectedNode.Parent; 



			}


		}

		/// <summary>
		/// Reloads the selected node: clears the attribute list and the child nodes, then
		/// enumerates attributes (blocking up to timeOut) and children. A node whose text is
		/// "Searches" is skipped, as is an empty tree.
		/// </summary>
		public void RefreshView()
		{
			if (treeViewDirectory.Nodes.Count > 0 && treeViewDirectory.SelectedNode.Text != "Searches")
			{
				
				listViewDetails.Items.Clear();
				treeViewDirectory.SelectedNode.Nodes.Clear();
				EnumerateAttributes();
				EnumerateChildren();
			}
		}

		/// <summary>
		/// Climbs from the selected node to its root; every caller casts the root's Tag to
		/// ServerConnectionInfo to reach the connection and its settings.
		/// </summary>
		public System.Windows.Forms.TreeNode GetSelectedServer()
		{
			System.Windows.Forms.TreeNode node = treeViewDirectory.SelectedNode;
			while (node.Parent != null)
				node = node.Parent;
			return node;
		}

		/// <summary>
		/// Removes the selected node and selects the node after it, else the one before it, else
		/// its parent, as the Windows tree does; Mono's tree leaves no node selected when the last
		/// child goes, and the commands that read the selection then fail.
		/// </summary>
		private void RemoveSelectedNode()
		{
			// The successor is chosen before Remove, while the node's siblings and parent can
			// still be read.
			System.Windows.Forms.TreeNode removed = treeViewDirectory.SelectedNode;
			treeViewDirectory.SelectedNode = removed.NextNode ?? removed.PrevNode ?? removed.Parent;
			removed.Remove();
		}

		private void renameToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			RenameNode();
		}

		/// <summary>
		/// Hands RenameObject the server root, the entry's DN and its parent's DN. On OK the parent
		/// is selected, which reloads it through AfterSelect; the dialog is disposed only on that
		/// path.
		/// </summary>
		private void RenameNode()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				if (treeViewDirectory.SelectedNode.Parent != null)
				{
					RenameObject rename = new RenameObject();

					rename.rootofSelection = this.GetSelectedServer();
					rename.destinationDN=((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
					
					rename.parentDN = ((ObjectProperties)treeViewDirectory.SelectedNode.Parent.Tag).distinguishedName;

					if (rename.ShowDialog() == DialogResult.OK )
					{
						rename.Dispose();
						treeViewDirectory.SelectedNode = treeViewDirectory.SelectedNode.Parent;

					}





				}
			}
		}

		private void toolStripButtonNewConnection_Click(object sender, System.EventArgs e)
		{
			NewConnection();
		}

		private void toolStripButtonSaveConnection_Click(object sender, System.EventArgs e)
		{
			SaveConnection();
		}

		private void toolStripButtonOpenConnection_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.OpenConnection(openFileDialog.FileName);
			}
		}

		/// <summary>
		/// Reads one connection per record, each line by position and not by key: name, host, port,
		/// auth, user, password, SSL, DisableSchemaLoad, ShowSchemaNode, ShowConfigNode and
		/// ShowMonitorNode, then saved searches. A value is the text between the first and second
		/// colon, so "Port: 389" gives " 389" and then 389. The inner search loop reads to the end
		/// of the file, so one file yields one connection. A bad record shows its error, and the
		/// file is still added to the recent files.
		/// </summary>
		private void OpenConnection(string openFileName)
		{
			StreamReader sr = null;

			try
			{
				sr = new StreamReader(openFileName);
				while(sr.EndOfStream != true)
				{
					try
					{
						string[] fileVal;
						string fileline;
						string stringConnectionName;
						string stringHostName;
						decimal port;

						fileline = sr.ReadLine();
						stringConnectionName = fileline.Split(char.Parse(":"))[1].Trim(char.Parse(" "));

						fileline = sr.ReadLine();
						stringHostName = fileline.Split(char.Parse(":"))[1].Trim(char.Parse(" "));

						fileline = sr.ReadLine();
						port = Convert.ToDecimal(fileline.Split(char.Parse(":"))[1]);

						ServerConnectionInfo serverConnectionInfo = new ServerConnectionInfo();

						serverConnectionInfo.port = port;
						serverConnectionInfo.stringServerName = stringHostName;
						serverConnectionInfo.stringConnectionName = stringConnectionName;

						fileline = sr.ReadLine();
						// Auth is stored as the numeric AuthType value, and the decimal read back
						// is cast to the enum.
						serverConnectionInfo.authType = (System.DirectoryServices.Protocols.AuthType)Convert.ToDecimal(fileline.Split(char.Parse(":"))[1]);

						// For anonymous auth the user and password lines are read and discarded,
						// so the positions of the following lines stay the same.
						if (serverConnectionInfo.authType == System.DirectoryServices.Protocols.AuthType.Anonymous)
						{

							sr.ReadLine();
							sr.ReadLine();


							serverConnectionInfo.stringUserName =string.Empty;
							serverConnectionInfo.stringPassword =string.Empty;

						}
						else
						{
							serverConnectionInfo.stringUserName =sr.ReadLine().Split(char.Parse(":"))[1].Trim(char.Parse(" "));
							string password =sr.ReadLine().Split(char.Parse(":"))[1].Trim(char.Parse(" "));

							Cipher cipher = new Cipher();
							serverConnectionInfo.stringPassword =cipher.Decrypt(password,this.passwordEncryptionKey);
						}




						
						serverConnectionInfo.ssl = Convert.ToBoolean(sr.ReadLine().Split(char.Parse(":"))[1]);


						serverConnectionInfo.boolDisableSchemaLoad = Convert.ToBoolean(sr.ReadLine().Split(char.Parse(":"))[1]);
						serverConnectionInfo.boolShowSchemaNode = Convert.ToBoolean(sr.ReadLine().Split(char.Parse(":"))[1]);
						serverConnectionInfo.boolShowConfigNode = Convert.ToBoolean(sr.ReadLine().Split(char.Parse(":"))[1]);
						serverConnectionInfo.boolShowMonitorNode = Convert.ToBoolean(sr.ReadLine().Split(char.Parse(":"))[1]);

						


						while(sr.EndOfStream != true)
						{
							fileline = sr.ReadLine();
							// Split with a count of 2 keeps everything after the first colon, so
							// colons inside a search's base DN or filter survive; "Search:
							// Users#ou=a;(cn=x:y)" gives "Users#ou=a;(cn=x:y)".
							fileVal = fileline.Split(new char[] { char.Parse(":") }, 2);

							serverConnectionInfo.searches.Add(fileVal[1].Trim(char.Parse(" ")));

						}
						// Each restored connection goes through the same path as a new one, so a
						// failed Connect adds no node.
						OpenNewServerConnection(serverConnectionInfo);		
	
					}
					catch(Exception exception)
					{
						MessageBox.Show(exception.Message);
					}

				}
				sr.Close();
				sr.Dispose();
				AddNewRecentFile(openFileName);
			}
			catch(Exception  ex)
			{
				MessageBox.Show("Unable to open file.\r\n" + ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// After a confirmation, writes the selected server's connection in the order
		/// OpenConnection reads it. The keys are labels only; the reader depends on the line order,
		/// so a new setting must be added at the same position in both methods.
		/// </summary>
		private void SaveConnection()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				saveFileDialog.Filter="Configuration Files(*.ldm)|*.ldm|All files (*.*)|*.*";
				System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();

				if (MessageBox.Show("Are you sure you would like to save " + selectedServer.Text + "?","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (saveFileDialog.ShowDialog() == DialogResult.OK )
					{
						StreamWriter sw = new StreamWriter(saveFileDialog.FileName);

						sw.WriteLine("ConnetionName: " + selectedServer.Text);
						sw.WriteLine("HostName: " + ((ServerConnectionInfo)selectedServer.Tag).stringServerName );
						sw.WriteLine("Port: " + ((ServerConnectionInfo)selectedServer.Tag).port );
						// Auth is taken from the live connection's AuthType and written as a
						// number.
						sw.WriteLine("Auth: " + (decimal)((ServerConnectionInfo)selectedServer.Tag).ldapConnection.AuthType);
						sw.WriteLine("UserName: " + ((ServerConnectionInfo)selectedServer.Tag).stringUserName );

						Cipher cipher = new Cipher();
			
						// The password line is written for anonymous connections too;
						// OpenConnection skips it for them.
						sw.WriteLine("Password: " + cipher.EncryptPassword(((ServerConnectionInfo)selectedServer.Tag).stringPassword,passwordEncryptionKey) );
						sw.WriteLine("SSL: " + ((ServerConnectionInfo)selectedServer.Tag).ssl );

						sw.WriteLine("DisableSchemaLoad: " + ((ServerConnectionInfo)selectedServer.Tag).boolDisableSchemaLoad );
						sw.WriteLine("ShowSchemaNode: " + ((ServerConnectionInfo)selectedServer.Tag).boolShowSchemaNode );
						sw.WriteLine("ShowConfigNode: " + ((ServerConnectionInfo)selectedServer.Tag).boolShowConfigNode );
						sw.WriteLine("ShowMonitorNode: " + ((ServerConnectionInfo)selectedServer.Tag).boolShowMonitorNode );

						

						// Each child of the server's "Searches" node becomes one line: its text,
						// '#', and its tooltip, which holds the base DN and filter separated by
						// ';'.
						System.Windows.Forms.TreeNode savedSearch = selectedServer.Nodes["Searches"];

						foreach(System.Windows.Forms.TreeNode node in savedSearch.Nodes)
						{

							sw.WriteLine("Search: " + node.Text + "#" + node.ToolTipText);

						}


						sw.Close();
						sw.Dispose();
						AddNewRecentFile(saveFileDialog.FileName);

					}
				}
			}
		}

		private void DefaultsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Defaults();
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutBox dialog = new AboutBox();
			dialog.ShowDialog();
		}

		/// <summary>
		/// Connects first; if Connect returns false, nothing is added and no message is shown here.
		/// The root node is added and selected before the server is queried, so RefreshView at the
		/// end lists the new server's children.
		/// </summary>
		public void OpenNewServerConnection(ServerConnectionInfo serverConnectionInfo)
		{
			bool connected = serverConnectionInfo.Connect();

			if (connected)
			{
				System.Windows.Forms.TreeNode server = new System.Windows.Forms.TreeNode();
			
				server.Text = serverConnectionInfo.stringConnectionName ;

				server.SelectedImageIndex=16;
				server.ImageIndex=16;

				server.Tag = serverConnectionInfo;

				treeViewDirectory.Nodes.Add(server);
				treeViewDirectory.SelectedNode = server;

				serverConnectionInfo.GetNamingContexts();

				serverConnectionInfo.GetServerFeatures();


				// boolSchemaLoaded is set before LoadSchema runs; newAttribute reads it to decide
				// whether loading attributes from the schema is offered.
				if (! serverConnectionInfo.boolDisableSchemaLoad )
				{
					serverConnectionInfo.boolSchemaLoaded=true;
					serverConnectionInfo.LoadSchema();
				}
					

				serverConnectionInfo.GetPopularSupportedClasses();

				serverConnectionInfo.LoadOperationalAttributes();

				Thread.Sleep(500);

				RefreshView();

			



				// Each saved search "name#base;filter" is split on '#':
				// "Users#ou=people,dc=example,dc=com;(uid=*)" gives node text "Users" and tooltip
				// "ou=people,dc=example,dc=com;(uid=*)". The node gets image 44 and a SearchObject
				// tag, and is added under the "Searches" node found by name among the children
				// RefreshView listed.
				foreach(string name in serverConnectionInfo.searches)
				{
					string[] searchArray = name.Split(char.Parse("#"));

					System.Windows.Forms.TreeNode root = server.Nodes["Searches"];
					System.Windows.Forms.TreeNode searchNode = new System.Windows.Forms.TreeNode(searchArray[0],44,44);

					ObjectProperties objectProperties = new ObjectProperties();

					objectProperties.type = TreeObjectType.SearchObject;

					searchNode.Tag = objectProperties;

					searchNode.ToolTipText = searchArray[1];

					root.Nodes.Add( searchNode );







				}
			}
		}

		/// <summary>
		/// Opens HKCU\Software for writing and creates or opens its LDAPManager subkey. Each
		/// GetValue falls back to the field's current value, so a missing value keeps the default.
		/// Any exception is swallowed, and the fields not yet read keep their defaults.
		/// </summary>
		public void LoadRegistryParameters()
		{
			try
			{

				RegistryKey regKeySoftWare = Registry.CurrentUser.OpenSubKey("Software",true);

				RegistryKey regKeyLDAPManger = regKeySoftWare.CreateSubKey("LDAPManager");
			
				// The int casts expect DWORD values, as SaveRegistryParameters writes them.
				defaultPasswd = (int)regKeyLDAPManger.GetValue("DefaultPasswordEncryptionAlgorithm",defaultPasswd);

				timeOut = (int)regKeyLDAPManger.GetValue("DefaultTimeOut",timeOut);

				pageSize = (int)regKeyLDAPManger.GetValue("DefaultPageSize",pageSize);

				startGIDFrom = (int)regKeyLDAPManger.GetValue("StartGIDFrom",startGIDFrom);

				startUIDFrom = (int)regKeyLDAPManger.GetValue("StartUIDFrom",startUIDFrom);


				// Flags are stored as DWORD 1/0 by SaveRegistryParameters. Convert.ToBoolean treats
				// any non-zero value as true, and takes the bool default of a missing value.
				createGroupsasgroups = Convert.ToBoolean(regKeyLDAPManger.GetValue("createGroupsasgroups",createGroupsasgroups));
				createGroupsasgroupOfNames = Convert.ToBoolean(regKeyLDAPManger.GetValue("createGroupsasgroupOfNames",createGroupsasgroupOfNames));
				createPosixAccountAsinetOrgPerson = Convert.ToBoolean(regKeyLDAPManger.GetValue("createposixAccountAsinetOrg",createPosixAccountAsinetOrgPerson));

				newConnectionOnstartUp = Convert.ToBoolean(regKeyLDAPManger.GetValue("NewConnectionOnStartUp",newConnectionOnstartUp));

				createPosixAccountAsShadowAccount = Convert.ToBoolean(regKeyLDAPManger.GetValue("createPosixAccountAsShadowAccount",createPosixAccountAsShadowAccount));


				string defaultValue = string.Empty;
				// A missing RecentFile value gives an empty string, which marks an unused slot.
				recentFiles[0] = (string)regKeyLDAPManger.GetValue("RecentFile1",defaultValue);
				recentFiles[1] = (string)regKeyLDAPManger.GetValue("RecentFile2",defaultValue);
				recentFiles[2] = (string)regKeyLDAPManger.GetValue("RecentFile3",defaultValue);
				recentFiles[3] = (string)regKeyLDAPManger.GetValue("RecentFile4",defaultValue);	


				regKeyLDAPManger.Close();
				regKeySoftWare.Close();
			}
			catch
			{

			}
		}

		
		/// <summary>
		/// Writes every setting and the four recent-file slots to HKCU\Software\LDAPManager, using
		/// the same names LoadRegistryParameters reads; any exception is swallowed.
		/// </summary>
		public void SaveRegistryParameters()
		{
			try
			{

				RegistryKey regKeySoftWare = Registry.CurrentUser.OpenSubKey("Software",true);

				RegistryKey regKeyLDAPManger = regKeySoftWare.CreateSubKey("LDAPManager");

				regKeyLDAPManger.SetValue("DefaultPasswordEncryptionAlgorithm",defaultPasswd,RegistryValueKind.DWord);

				regKeyLDAPManger.SetValue("DefaultTimeOut",timeOut,RegistryValueKind.DWord);

				regKeyLDAPManger.SetValue("DefaultPageSize",pageSize,RegistryValueKind.DWord);

				regKeyLDAPManger.SetValue("NewConnectionOnStartUp",newConnectionOnstartUp,RegistryValueKind.DWord);

				regKeyLDAPManger.SetValue("StartGIDFrom",startGIDFrom,RegistryValueKind.DWord);

				regKeyLDAPManger.SetValue("StartUIDFrom",startUIDFrom,RegistryValueKind.DWord);

				regKeyLDAPManger.SetValue("createGroupsasgroups",createGroupsasgroups,RegistryValueKind.DWord);
				regKeyLDAPManger.SetValue("createGroupsasgroupOfNames",createGroupsasgroupOfNames,RegistryValueKind.DWord);
				regKeyLDAPManger.SetValue("createposixAccountAsinetOrg",createPosixAccountAsinetOrgPerson,RegistryValueKind.DWord);

				regKeyLDAPManger.SetValue("createPosixAccountAsShadowAccount",createPosixAccountAsShadowAccount,RegistryValueKind.DWord);

				// Empty slots are written as empty strings and read back as unused.
				regKeyLDAPManger.SetValue("RecentFile1",recentFiles[0],RegistryValueKind.String);
				regKeyLDAPManger.SetValue("RecentFile2",recentFiles[1],RegistryValueKind.String);
				regKeyLDAPManger.SetValue("RecentFile3",recentFiles[2],RegistryValueKind.String);
				regKeyLDAPManger.SetValue("RecentFile4",recentFiles[3],RegistryValueKind.String);	

			

				regKeyLDAPManger.Close();
				regKeySoftWare.Close();
			}
			catch
			{

			}
		}

		/// <summary>
		/// Shows the settings in the Defaults dialog and, on OK, copies them back and saves them to
		/// the registry; Cancel leaves every field unchanged.
		/// </summary>
		public void Defaults()
		{
			Defaults defaultsForm = new Defaults() ;

			defaultsForm.numericUpDownPageSize.Value = pageSize;
			// Integer division shows the timeout in whole seconds (30000 gives 30), and OK
			// multiplies it back by 1000.
			defaultsForm.numericUpDownTimeout.Value = timeOut / 1000;

			defaultsForm.checkBoxNewConnectionOnStartUp.Checked = newConnectionOnstartUp ;

			defaultsForm.textBoxStartGIDFrom.Text =  startGIDFrom.ToString() ;
			defaultsForm.textBoxStartUIDFrom.Text = startUIDFrom.ToString() ;

			defaultsForm.checkBoxGroup.Checked = createGroupsasgroups;
			defaultsForm.checkBoxGroupOfNames.Checked = createGroupsasgroupOfNames;

			defaultsForm.checkBoxCreatePosixAccountAsinetOrgPerson.Checked = createPosixAccountAsinetOrgPerson;
			defaultsForm.checkBoxCreatePosixAccountAsShadowAccount.Checked = createPosixAccountAsShadowAccount;


			// Maps the stored scheme index to a radio button; any value outside 0–2 selects
			// plaintext.
			switch (defaultPasswd)
			{
				case 0:

					defaultsForm.radioButtonCRYPT.Select();
					break;
				case 1:
					defaultsForm.radioButtonMD5.Select();
					break;
				case 2:
					defaultsForm.radioButtonSHA.Select();
					break;
				
				default:
					defaultsForm.radioButtonPlaintext.Select();
					break;

			}



			if (defaultsForm.ShowDialog() == DialogResult.OK)
			{
				// A start number that is not a number keeps its previous value.
				int number;
				if (int.TryParse(defaultsForm.textBoxStartUIDFrom.Text, out number)) startUIDFrom = number;
				if (int.TryParse(defaultsForm.textBoxStartGIDFrom.Text, out number)) startGIDFrom = number;

				createGroupsasgroupOfNames = defaultsForm.checkBoxGroupOfNames.Checked;
				createPosixAccountAsShadowAccount=defaultsForm.checkBoxCreatePosixAccountAsShadowAccount.Checked;
				createGroupsasgroups = defaultsForm.checkBoxGroup.Checked;

				pageSize = (int)defaultsForm.numericUpDownPageSize.Value;
				timeOut = (int)defaultsForm.numericUpDownTimeout.Value * 1000;

				newConnectionOnstartUp=defaultsForm.checkBoxNewConnectionOnStartUp.Checked;

				createPosixAccountAsinetOrgPerson=defaultsForm.checkBoxCreatePosixAccountAsinetOrgPerson.Checked;


				// Radio buttons in one group leave only one checked, so exactly one of these tests
				// assigns defaultPasswd.
				if (defaultsForm.radioButtonMD5.Checked)
				{
					defaultPasswd = 1;
				}

				if (defaultsForm.radioButtonSHA.Checked)
				{
					defaultPasswd = 2;
				}

				if (defaultsForm.radioButtonCRYPT.Checked)
				{
					defaultPasswd = 0;
				}

				if (defaultsForm.radioButtonPlaintext.Checked)
				{
					defaultPasswd = 3;
				}





				this.SaveRegistryParameters();

			}
		}



		/// <summary>
		/// Rebuilds the recent-file part of the File menu: it removes every item after
		/// toolStripSeparator4, then adds each non-empty slot in array order, oldest first. These
		/// items are added as plain text with no image, which is how the File menu click handler
		/// tells them apart.
		/// </summary>
		public void RecentFileListCreate()
		{

			// The recent files listed before stand after the last fixed item and are listed anew.
			while (fileToolStripMenuItem.DropDown.Items.Count > fileToolStripMenuItem.DropDown.Items.IndexOf(toolStripSeparator4) + 1)
				fileToolStripMenuItem.DropDown.Items.RemoveAt(fileToolStripMenuItem.DropDown.Items.Count - 1);
			foreach (string text in recentFiles)
			{
				if (text.Length > 0)
				{
					this.fileToolStripMenuItem.DropDown.Items.Add(text);
				}
			}

			



		}

		private void toolStripMenuItemOptions_Click(object sender, System.EventArgs e)
		{
			this.Defaults();
		}

		/// <summary>
		/// Fixed File menu items carry images from the resources, while recent-file items have
		/// none; an item without an image is treated as a recent file and its text is opened as a
		/// path.
		/// </summary>
		private void fileToolStripMenuItem_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{

			if (e.ClickedItem.Image == null)
			{
				this.OpenConnection(e.ClickedItem.Text);
			}
		}

		/// <summary>
		/// Shifts the slots toward index 0, dropping the oldest: [a,b,c,d] plus e gives [b,c,d,e].
		/// A path already listed is added again rather than moved. The menu is rebuilt and the
		/// registry saved at once.
		/// </summary>
		public void AddNewRecentFile(string recentFileName)
		{
			recentFiles[0] = recentFiles[1];
			recentFiles[1] = recentFiles[2];
			recentFiles[2] = recentFiles[3];
			recentFiles[3] = recentFileName;
			RecentFileListCreate();

			SaveRegistryParameters();

		}

		private void refreshToolStripMenuItemServer_Click(object sender, System.EventArgs e)
		{
			RefreshView();
		}

		private void disconnectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			RemoveServer();
		}

		/// <summary>
		/// Removes a connection, but only when a root node is selected; the attribute list is
		/// cleared first because it shows that connection's data.
		/// </summary>
		private void RemoveServer()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				if (treeViewDirectory.SelectedNode.Parent == null)//confirm this node is not childNode
				{
					if (MessageBox.Show("Are you sure you would like to remove this connection?","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						foreach(ListViewItem item in new System.Collections.ArrayList(listViewDetails.Items))
						{
							item.Remove();
						}

						

						RemoveSelectedNode();
					}
				}






			}


		}

		/// <summary>
		/// The drop point arrives in screen coordinates and is converted to tree coordinates before
		/// the hit test. A drop on a root node or on empty space does nothing.
		/// </summary>
		private void treeViewDirectory_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			Point scrPoint = new Point(e.X,e.Y);
			scrPoint = treeViewDirectory.PointToClient(scrPoint);
			System.Windows.Forms.TreeNode destinationNode = treeViewDirectory.GetNodeAt(scrPoint);

			if (destinationNode != null && destinationNode.Parent != null)
			{
				if (MessageBox.Show("Are you sure you would like to move " + this.nodeToBeDeleted.Text + " to " + ((ObjectProperties)destinationNode.Tag).distinguishedName + "?","Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{

						System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();

						// The dragged entry keeps its RDN and gets the drop target's DN as its new
						// parent; the connection comes from the server of the currently selected
						// node.
						ModifyDNRequest modiftDN = new ModifyDNRequest(((ObjectProperties)nodeToBeDeleted.Tag).distinguishedName, ((ObjectProperties)destinationNode.Tag).distinguishedName, ObjectProperties.GetRDN(((ObjectProperties)nodeToBeDeleted.Tag).distinguishedName));

						LdapConnection  ldapConnection = ((ServerConnectionInfo)selectedServer.Tag).ldapConnection;

						ModifyDNResponse response = (ModifyDNResponse) ldapConnection.SendRequest(modiftDN);

						nodeToBeDeleted.Remove();
					}
					catch(Exception ex)
					{
						MessageBox.Show("Unable to move object. " + ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// Every drag over the tree is accepted; the drop handler decides what to do.
		/// </summary>
		private void treeViewDirectory_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
		}

		/// <summary>
		/// The node is kept in a field for the drop; the string passed to DoDragDrop is not read
		/// back.
		/// </summary>
		private void treeViewDirectory_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			this.nodeToBeDeleted =  (System.Windows.Forms.TreeNode)e.Item;

			string myString = e.Item.ToString();

			DoDragDrop(myString,DragDropEffects.Move|DragDropEffects.Copy);
		}

		private void deleteAttributeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DeleteAttribute();
		}
		/// <summary>
		/// Shows the attribute menu at the click point on a right-click in the attribute list.
		/// </summary>
		private void listViewDetails_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			if (e.Button == MouseButtons.Right)
			{
				

				
				ListViewItem item = listViewDetails.SelectedItems[0];

				if (item != null)
				{
					contextMenuStripDetailsView.Show(listViewDetails, e.X, e.Y);
				}
			}
		}

		/// <summary>
		/// Deletes each selected attribute with its own Modify request, after one confirmation. A
		/// string row deletes only the shown value; other rows send a Delete with no values, which
		/// in LDAP removes the whole attribute. A root node sends the request with a null DN. One
		/// failing row shows its error and the loop goes on.
		/// </summary>
		private void DeleteAttribute()
		{
			if (listViewDetails.Items.Count > 0)
			{
				string selectedNodeDN = null;

				if (treeViewDirectory.SelectedNode.Parent == null)
				{
					selectedNodeDN = null;
				}
				else
				{
					selectedNodeDN = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
				}

				if (MessageBox.Show("Are you sure you would like to remove the following attribute(s)?","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					foreach(ListViewItem item in listViewDetails.SelectedItems)
					{
						try
						{
							DirectoryAttributeModification modification = new DirectoryAttributeModification();

							modification.Operation=DirectoryAttributeOperation.Delete;

							modification.Name = item.Text;

							if (item.SubItems[2].Text == "String")
							{
								modification.Add(item.SubItems[1].Text);
							}
							ModifyRequest modifyRequest = new ModifyRequest(selectedNodeDN,modification);

						
							System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();
						
							LdapConnection  ldapConnection = ((ServerConnectionInfo)selectedServer.Tag).ldapConnection;
						
							ModifyResponse response = (ModifyResponse) ldapConnection.SendRequest(modifyRequest);
							item.Remove();




						}
						catch(Exception ex)
						{
							MessageBox.Show("Unable to modify attribute. " + ex.Message ,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
			}
		}
		/// <summary>
		/// Edits the first selected attribute in the EditAttribute dialog. Non-string values are
		/// edited as bytes through load and save buttons, with the text box and OK disabled.
		/// </summary>
		private void EditAttribute()
		{
			if (listViewDetails.Items.Count > 0)
			{
				EditAttribute edit = new EditAttribute();
				edit.labelAttributeName.Text = listViewDetails.SelectedItems[0].Text;
				edit.textBoxAttribute.Text = listViewDetails.SelectedItems[0].SubItems[1].Text;

				if (listViewDetails.SelectedItems[0].SubItems[2].Text != "String")
				{
					edit.buttonSave.Enabled = true;
					edit.buttonLoad.Visible = true;
					edit.buttonSave.Visible = true;
					edit.buttonLoad.Enabled=true;
					edit.textBoxAttribute.Enabled = false;
					edit.buttonOK.Enabled=false;
					edit.binaryVal = (byte[])listViewDetails.SelectedItems[0].Tag;
				}

				if (edit.ShowDialog() == DialogResult.OK )
				{
					try
					{
						string selectedNodeDN = null;

						if (treeViewDirectory.SelectedNode.Parent == null)
						{
							selectedNodeDN = null;
						}
						else
						{
							selectedNodeDN = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
						}
					
							DirectoryAttributeModification modification = new DirectoryAttributeModification();

							modification.Name = edit.labelAttributeName.Text;

							// Clearing the text deletes the old value ("foo" edited to "" sends
							// Delete with "foo"); any other text replaces all values with it
							// ("bar" sends Replace with "bar").
							if (edit.textBoxAttribute.Text.Length == 0)
							{
								modification.Operation=DirectoryAttributeOperation.Delete;
								if (listViewDetails.SelectedItems[0].SubItems[2].Text == "String")
								{
									modification.Add(listViewDetails.SelectedItems[0].SubItems[1].Text);
								}
							}
							else
							{
								modification.Operation=DirectoryAttributeOperation.Replace;
							}

						// For binary rows the bytes from the dialog are added to whichever
						// operation was chosen above.
						if (listViewDetails.SelectedItems[0].SubItems[2].Text != "String")
						{
							modification.Add(edit.binaryVal);
						}
						else if (edit.textBoxAttribute.Text.Length > 0)
						{
							modification.Add(edit.textBoxAttribute.Text );
						}


						ModifyRequest modifyRequest = new ModifyRequest(selectedNodeDN,modification);


						System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();

						LdapConnection  ldapConnection = ((ServerConnectionInfo)selectedServer.Tag).ldapConnection;

						ModifyResponse response = (ModifyResponse) ldapConnection.SendRequest(modifyRequest);
						// The list cell is updated only after SendRequest returns without
						// throwing.
						listViewDetails.SelectedItems[0].SubItems[1].Text = edit.textBoxAttribute.Text;


					}
					catch(Exception ex)
					{
						MessageBox.Show("Unable to modify attribute. " + ex.Message ,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				edit.Dispose();
			}
		}

		/// <summary>
		/// Shared by the list and the tree: Enter edits and Delete removes the first selected
		/// attribute, acting on the list's selection whichever control has focus.
		/// </summary>
		private void listViewDetails_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (listViewDetails.SelectedItems.Count > 0)
			{

				ListViewItem item = listViewDetails.SelectedItems[0];

				if (item != null)
				{
					if (e.KeyData == Keys.Return)
					{

						EditAttribute();
					}

					if (e.KeyData == Keys.Delete)
					{
						if (MessageBox.Show("Are you sure you would like to remove this attribute?","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							DeleteAttribute();
						}
					}
				}
			}

		
		
		
		}
		/// <summary>
		/// Opens NewAttribute for the selected entry, or a null DN for a root node. Loading from
		/// the schema is disabled when the connection has no schema loaded; the view is refreshed
		/// afterwards whatever the dialog's result.
		/// </summary>
		private void newAttribute()
		{
			string selectedNodeDN = null;
			if (treeViewDirectory.Nodes.Count > 0)
			{
				NewAttribute newAttribute = new NewAttribute();


				if (treeViewDirectory.SelectedNode.Parent == null)
				{
					selectedNodeDN = null;
				}
				else
				{
					selectedNodeDN = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
				}

				newAttribute.serverConnectionInfo = (ServerConnectionInfo)GetSelectedServer().Tag;
				newAttribute.stringDestinationDN = selectedNodeDN;


				if (((ServerConnectionInfo)GetSelectedServer().Tag).boolSchemaLoaded == false)
					newAttribute.radioButtonLoadFromSchema.Enabled = false;


				newAttribute.Initalize();
				newAttribute.ShowDialog();

				newAttribute.Dispose();

				RefreshView();
			}
		}



		private void attributeToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			this.newAttribute();
		}

		private void editToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void helpToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Please see attached Readme.txt file","Notice",MessageBoxButtons.OK, MessageBoxIcon.Information);
		}



		/// <summary>
		/// The menu item and the toolbar button are kept in the same state; the flag is passed to
		/// ldapProcesses and takes effect through the refresh.
		/// toolStripMenuItemShowOperationalAttributes_Click does the same.
		/// </summary>
		private void showOperationalAttributesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (showOperationalAttributesToolStripMenuItem.Checked)
			{
				showOperationalAttributesToolStripMenuItem.Checked = false;
				this.toolStripMenuItemShowOperationalAttributes.Checked = false;
			}
			else
			{
				showOperationalAttributesToolStripMenuItem.Checked = true;
				this.toolStripMenuItemShowOperationalAttributes.Checked = true;

			}

			ldapProcesses.showOperationalAttributes = showOperationalAttributesToolStripMenuItem.Checked;

			RefreshView();
		}

		/// <summary>
		/// Only flips the item's check mark.
		/// </summary>
		private void showAttributesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (showAttributesToolStripMenuItem.Checked == true)
			{
				showAttributesToolStripMenuItem.Checked = false;
			}
			else
			{
				showAttributesToolStripMenuItem.Checked = true;

			}
		}

		/// <summary>
		/// Only flips the item's check mark.
		/// </summary>
		private void showObjectsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (showObjectsToolStripMenuItem.Checked == true)
			{
				showObjectsToolStripMenuItem.Checked = false;
			}
			else
			{
				showObjectsToolStripMenuItem.Checked = true;

			}

		}

		private void exportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ExportNode();
		}

		private void menuStripLDAPManager_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{

		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			CopyNode();
		}

		/// <summary>
		/// Opens CopyObjects with the tree, the source connection and the selected entry's DN; root
		/// nodes are excluded.
		/// </summary>
		private void CopyNode()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				if (treeViewDirectory.SelectedNode.Parent != null)
				{
					CopyObjects copy = new CopyObjects();

					copy.treeViewDirectory = treeViewDirectory;

					copy.ldapConnectionSourceDirectory =((ServerConnectionInfo)GetSelectedServer().Tag).ldapConnection;
					copy.serverConnectionInfoSource = (ServerConnectionInfo)GetSelectedServer().Tag;

					copy.textBoxTargetObject.Text = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
					copy.pageSize = pageSize;

					copy.ShowDialog();

					
				}
			}
		}

		private void toolStripMenuItemShowOperationalAttributes_Click(object sender, System.EventArgs e)
		{
			if (showOperationalAttributesToolStripMenuItem.Checked)
			{
				showOperationalAttributesToolStripMenuItem.Checked = false;
				this.toolStripMenuItemShowOperationalAttributes.Checked = false;
			}
			else
			{
				showOperationalAttributesToolStripMenuItem.Checked = true;
				this.toolStripMenuItemShowOperationalAttributes.Checked = true;

			}

			ldapProcesses.showOperationalAttributes = showOperationalAttributesToolStripMenuItem.Checked;

			RefreshView();
		}

		private void toolStripMenuItemDeleteAttribute_Click(object sender, System.EventArgs e)
		{
			DeleteAttribute();
		}

		private void toolStripMenuItemEditAttribute_Click(object sender, System.EventArgs e)
		{
			if (listViewDetails.SelectedItems.Count > 0)
			{
				EditAttribute();
			}
		}

		private void toolStripMenuItemNewAttribute_Click(object sender, System.EventArgs e)
		{
			newAttribute();
		}

		private void thisObjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			EditSelectedObject();
		}

		/// <summary>
		/// Picks an editor from the entry's object classes. The tests run in order and the first
		/// match wins, so an entry that matches both "group" and "posixgroup" gets the NewGroup
		/// editor.
		/// </summary>
		private void EditSelectedObject()
		{
			if (ldapProcesses.IsDirectoryNode(treeViewDirectory.SelectedNode))
			{
				if (((ObjectProperties)treeViewDirectory.SelectedNode.Tag).ObjectClassNameContains("organizationalunit") || 
					((ObjectProperties)treeViewDirectory.SelectedNode.Tag).ObjectClassNameContains("ou"))
				{
					NewOrganizationalUnit dialog = new NewOrganizationalUnit();
					dialog.updateObject=true;

					dialog.stringDestinationDN=((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName ;
					dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;

					dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Parent.Tag).distinguishedName;
					dialog.ShowDialog();
				}
				else if (((ObjectProperties)treeViewDirectory.SelectedNode.Tag).ObjectClassNameContains("group") || 
						 ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).ObjectClassNameContains("groupofnames"))
				{
					NewGroup dialog = new NewGroup();
					dialog.updateObject=true;
									
					dialog.stringDestinationDN=((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName ;
					dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;

					dialog.stringRootNC = ((ServerConnectionInfo)GetSelectedServer().Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName); 

					dialog.pageSize=pageSize;
					dialog.ShowDialog();

				}
				else if (((ObjectProperties)treeViewDirectory.SelectedNode.Tag).ObjectClassNameContains("posixgroup"))
				{
					NewPosixGroup dialog = new NewPosixGroup();
					dialog.updateObject=true;
					
					dialog.stringDestinationDN=((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName ;
					dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;

					dialog.stringRootNC = ((ServerConnectionInfo)GetSelectedServer().Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName); 

					dialog.pageSize=pageSize;
					dialog.ShowDialog();


				}
				
					
				else if (((ObjectProperties)treeViewDirectory.SelectedNode.Tag).ObjectClassNameContains("posixaccount"))
				{
					NewPosixUser dialog = new NewPosixUser();

					dialog.updateObject=true;
					dialog.stringDestinationDN=((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName ;
					dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;

					dialog.createPosixAccountAsinetOrgPerson = this.createPosixAccountAsinetOrgPerson;
					dialog.createPosixAccountAsShadowAccount = this.createPosixAccountAsShadowAccount;
					dialog.pageSize=pageSize;

					dialog.stringRootNC = ((ServerConnectionInfo)GetSelectedServer().Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName); 
					
					dialog.ShowDialog();
				}
				else if (((ObjectProperties)treeViewDirectory.SelectedNode.Tag).ObjectClassNameContains("inetorgperson"))
				{
					NewinetOrgPerson dialog = new NewinetOrgPerson();

					dialog.updateObject=true;
					dialog.stringDestinationDN=((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName ;
					dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Parent.Tag).distinguishedName;
					dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;
					dialog.stringRootNC = ((ServerConnectionInfo)GetSelectedServer().Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName); 

					
					dialog.ShowDialog();
				}
				else
				{
					MessageBox.Show("Unable to determine this Object's type. Will not be able to load editor","Information",MessageBoxButtons.OK, MessageBoxIcon.Warning);

				}
			}

		}

		/// <summary>
		/// Only entries at least two levels below a root are handled; the dialog starts on the
		/// default scheme, and on OK the attribute list is reloaded to show the change.
		/// </summary>
		private void setPasswordToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			if ((treeViewDirectory.SelectedNode.Parent != null) && (treeViewDirectory.SelectedNode.Parent.Parent != null))
			{
				SetPassword setPassword = new SetPassword();

				switch (defaultPasswd)
				{
					case 0:
						setPassword.radioButtonCRYPT.Select();
						break;
					case 1:
						setPassword.radioButtonMD5.Select();
						break;
					case 2:
						setPassword.radioButtonSHA.Select();
						break;
				
					default:
						setPassword.radioButtonPlainText.Select();
						break;
				}
				setPassword.destinationDN = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;

				setPassword.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;

				if (setPassword.ShowDialog() == DialogResult.OK)
				{
					this.listViewDetails.Items.Clear();
					this.EnumerateAttributes();
				}


			}

		}

		private void advancedEditToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AdvancedEdit();
		}

		/// <summary>
		/// Opens AdvancedEditAttributes on the selected entry's DN with the owning connection.
		/// </summary>
		private void AdvancedEdit()
		{
			AdvancedEditAttributes editAttributes = new AdvancedEditAttributes();

			editAttributes.pageSize=pageSize;
			
			editAttributes.stringDestinationContainer=((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;

			System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();

			editAttributes.serverConnectionInfo=(ServerConnectionInfo)selectedServer.Tag;


			editAttributes.ShowDialog();

		}

		private void attributeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			newAttribute();
		}

		/// <summary>
		/// Creating an object from the schema needs a directory entry as container; a root node is
		/// refused with a message.
		/// </summary>
		private void objectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			if (treeViewDirectory.SelectedNode.Parent != null)
			{
				AdvancedNewObject dialog = new AdvancedNewObject();

				System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();

				dialog.serverConnectionInfo=(ServerConnectionInfo)selectedServer.Tag;

				dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
				dialog.ShowDialog();
			}
			else
			{
				MessageBox.Show("Unable to create new objects in this location","Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens NewPosixUser under the selected entry with the stored defaults: inetOrgPerson and
		/// shadowAccount flags, first UID and password scheme.
		/// </summary>
		private void newPosixUserToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			NewPosixUser dialog = new NewPosixUser();

			dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;
			dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;


			// The naming context of the selected entry, where the next free uidNumber is searched.
			dialog.stringRootNC = ((ServerConnectionInfo)GetSelectedServer().Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName);
			dialog.pageSize=pageSize;


			dialog.createPosixAccountAsinetOrgPerson = this.createPosixAccountAsinetOrgPerson;
			dialog.createPosixAccountAsShadowAccount = this.createPosixAccountAsShadowAccount;


			dialog.startUIDFrom = startUIDFrom;


			switch (defaultPasswd)
			{
				case 0:

					dialog.radioButtonCrypt.Select();
					break;
				case 1:
					dialog.radioButtonMd5.Select();
					break;
				case 2:
					dialog.radioButtonSha.Select();
					break;
				
				default:
					dialog.radioButtonPlainText.Select();
					break;
			}

			dialog.ShowDialog();
		}

		/// <summary>
		/// Opens NewPosixGroup under the selected entry, searching the entry's naming context and
		/// starting from startGIDFrom.
		/// </summary>
		private void newPosixGroupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			NewPosixGroup dialog = new NewPosixGroup();

			dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;
			dialog.stringRootNC = ((ServerConnectionInfo)GetSelectedServer().Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName);


			dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
			dialog.pageSize=pageSize;

			dialog.startGIDFrom = this.startGIDFrom;


			dialog.ShowDialog();
		}

		/// <summary>
		/// Opens NewOrganizationalUnit with the selected entry as container.
		/// </summary>
		private void organizationalUnitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			NewOrganizationalUnit dialog = new NewOrganizationalUnit();

			dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;

			dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
			dialog.ShowDialog();
		}

		/// <summary>
		/// Opens NewinetOrgPerson with the selected entry as container.
		/// </summary>
		private void inetOrgPersonToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			NewinetOrgPerson dialog = new NewinetOrgPerson();

			dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;
			dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
			dialog.ShowDialog();
		}

		/// <summary>
		/// Opens NewGroup under the selected entry with its checkboxes set from the stored group
		/// defaults.
		/// </summary>
		private void groupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
			NewGroup dialog = new NewGroup();

			dialog.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;

			dialog.stringRootNC = ((ServerConnectionInfo)GetSelectedServer().Tag).GetMyNC(((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName);
			dialog.stringDestinationContainer = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
			dialog.pageSize=pageSize;
			
			dialog.checkBoxGroup.Checked = createGroupsasgroups ;
			dialog.checkBoxGroupOfNames.Checked = createGroupsasgroupOfNames ;

			dialog.ShowDialog();

		}

		private void toolStripButtonErrorInfo_Click(object sender, System.EventArgs e)
		{

		}

		private void editAttributeToolStripMenuItem1_Click_1(object sender, System.EventArgs e)
		{
			EditAttribute();
		}

		private void toolStripButtonRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshView();
		}

		private void toolStripButtonDelete_Click(object sender, System.EventArgs e)
		{
			DeleteNode();
		}

		private void toolStripButtonMove_Click(object sender, System.EventArgs e)
		{
			MoveNode();
		}

		private void toolStripButtonRename_Click(object sender, System.EventArgs e)
		{
			RenameNode();
		}

		private void toolStripButtonExport_Click(object sender, System.EventArgs e)
		{
			ExportNode();
		}

		/// <summary>
		/// Opens Export for the selected entry's DN; nothing happens for a root node or an empty
		/// tree.
		/// </summary>
		private void ExportNode()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				if (treeViewDirectory.SelectedNode.Parent != null)
				{				
					Export export = new Export();

					export.serverConnectionInfo = (ServerConnectionInfo)GetSelectedServer().Tag;
					export.destinationDN = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;

					export.ShowDialog();
					
				}
			}
		}

		private void toolStripButtonCopy_Click(object sender, System.EventArgs e)
		{
			CopyNode();
		}

		private void toolStripButtonRemoveConnection_Click(object sender, System.EventArgs e)
		{
			RemoveServer();
		}

		private void copyDNToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			CopyDNtoClipBoard();
		}

		/// <summary>
		/// Puts the selected entry's DN on the clipboard as text; root nodes are skipped.
		/// </summary>
		private void CopyDNtoClipBoard()
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				if (treeViewDirectory.SelectedNode.Parent != null)
				{



					Clipboard.SetData(System.Windows.Forms.DataFormats.Text, ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName);
				
				}		
			}
		}

		private void toolStripMenuItemEdit_Click(object sender, System.EventArgs e)
		{
			// Takes the shared edit items back from the context menu's Edit submenu (see
			// treeViewDirectory_NodeMouseClick) before showing this drop-down, emptying that
			// submenu first (Mono's Add does not take them out of it).
			editToolStripMenuItem.DropDownItems.Clear();
			toolStripMenuItemEdit.DropDownItems.Add(thisObjectToolStripMenuItem);
			toolStripMenuItemEdit.DropDownItems.Add(setPasswordToolStripMenuItem);
			toolStripMenuItemEdit.DropDownItems.Add(newToolStripMenuItem1);
			toolStripMenuItemEdit.DropDownItems.Add(advancedEditToolStripMenuItem);
			toolStripMenuItemEdit.DropDownItems.Add(copyDNToClipboardToolStripMenuItem);

			// The drop-down is opened here because the items were just moved into it.
			this.toolStripMenuItemEdit.ShowDropDown();
		}

		/// <summary>
		/// Opens Search based at the selected entry; on OK, ldapProcesses.SaveSearch stores the
		/// base DN, filter and name the dialog returned.
		/// </summary>
		private void searchToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Search dialog = new Search();
			dialog.serverConnectioninfo =(ServerConnectionInfo)GetSelectedServer().Tag;

			dialog.destinationDN = ((ObjectProperties)treeViewDirectory.SelectedNode.Tag).distinguishedName;
			dialog.pageSize = pageSize;
			

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				ldapProcesses.SaveSearch(dialog.destinationDN,dialog.searchFilter,dialog.textBoxSearchName.Text);
			}

			
		}

		/// <summary>
		/// A search node's tooltip is "base;filter", split on ';' into the base DN and filter shown
		/// in the dialog. On OK the old node is removed and a new one saved, so the edit replaces
		/// the search.
		/// </summary>
		private void toolStripMenuItemEditSearch_Click(object sender, System.EventArgs e)
		{
			Search dialog = new Search();
			dialog.serverConnectioninfo =(ServerConnectionInfo)GetSelectedServer().Tag;

			dialog.destinationDN = treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[0];

			dialog.textBoxSearchName.Text=treeViewDirectory.SelectedNode.Text;
			dialog.textBoxSearchFilter.Text = treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[1]; ;

			dialog.pageSize = pageSize;
			

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				RemoveSelectedNode();
				ldapProcesses.SaveSearch(dialog.destinationDN,dialog.searchFilter,dialog.textBoxSearchName.Text);
			}
		}

		private void toolStripMenuItemDeleteSearch_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Are you sure you would like to delete this search?","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				RemoveSelectedNode();
			}
		}

		/// <summary>
		/// Runs the selected search again by clearing its result nodes and enumerating its
		/// children.
		/// </summary>
		private void toolStripMenuItemRefresh_Click(object sender, System.EventArgs e)
		{
			treeViewDirectory.SelectedNode.Nodes.Clear();
			ldapProcesses.EnumerateChildren();
		}

		/// <summary>
		/// Runs the search, then deletes each entry it returned, one at a time. The first exception
		/// stops the loop, so the entries after it stay, and shows the error; on success the search
		/// is run again to show what is left.
		/// </summary>
		private void toolStripMenuItemSearchDeleteObjects_Click(object sender, System.EventArgs e)
		{
			if (treeViewDirectory.Nodes.Count > 0)
			{
				try
				{
					if (MessageBox.Show("Are you sure you would like to delete all objects specified by this search?","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						ServerConnectionInfo serverConnectionInfo = (ServerConnectionInfo)this.GetSelectedServer().Tag;

						string destinationDN =treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[0];

						

						string searchFilter = treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[1];

						



						System.Collections.Generic.List<SearchResultEntry> entrys =serverConnectionInfo.GetObjectsShowProgress(destinationDN,this.pageSize,null,searchFilter);




						ldapProcesses.operationFailed = false;
						foreach (SearchResultEntry entry in entrys)
						{
							ldapProcesses.DeleteNode(entry.DistinguishedName);
						}

						treeViewDirectory.SelectedNode.Nodes.Clear();
						ldapProcesses.EnumerateChildren();

					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("Unable to delete this object. " + ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Opens Export with the search's base DN and its filter filled in.
		/// </summary>
		private void toolStripMenuItemSearchExport_Click(object sender, System.EventArgs e)
		{
			Export export = new Export();

			export.serverConnectionInfo = (ServerConnectionInfo)GetSelectedServer().Tag;
			export.destinationDN =treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[0];
					
			export.textBoxFilter.Text = treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[1];

			export.ShowDialog();
		}

		/// <summary>
		/// Opens SetPassword for all entries matching the search: isSingleReset is false, and the
		/// dialog gets the base DN, filter and page size.
		/// </summary>
		private void toolStripMenuItemSearchSetPassword_Click(object sender, System.EventArgs e)
		{
			SetPassword setPassword = new SetPassword();

				switch (defaultPasswd)
				{
					case 0:
						setPassword.radioButtonCRYPT.Select();
						break;
					case 1:
						setPassword.radioButtonMD5.Select();
						break;
					case 2:
						setPassword.radioButtonSHA.Select();
						break;
				
					default:
						setPassword.radioButtonPlainText.Select();
						break;
				}
				string destinationDN =treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[0];

				setPassword.destinationDN = destinationDN;

				setPassword.serverConnectionInfo=(ServerConnectionInfo)GetSelectedServer().Tag;
				setPassword.searchFilter =treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[1];

				setPassword.pageSize = pageSize;



				setPassword.isSingleReset = false;


				setPassword.ShowDialog();
		}

		/// <summary>
		/// Opens AdvancedEditAttributes with the search's base DN and its filter as the query.
		/// </summary>
		private void toolStripMenuItemSearchAdvancedEdit_Click(object sender, System.EventArgs e)
		{
			AdvancedEditAttributes editAttributes = new AdvancedEditAttributes();

			editAttributes.pageSize=pageSize;

			string[] detail =treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"));

			editAttributes.stringDestinationContainer=  detail[0] ;

			editAttributes.textBoxLdapQuery.Text = detail[1] ;

			System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();

			editAttributes.serverConnectionInfo=(ServerConnectionInfo)selectedServer.Tag;


			editAttributes.ShowDialog();
		}

		/// <summary>
		/// Moves every entry the search returns under a container picked in BrowseDirectory,
		/// keeping each RDN. The search runs before the confirmation. Each move is its own request,
		/// and a failure shows its error and goes on with the next. The results are re-run whether
		/// or not anything moved.
		/// </summary>
		private void toolStripMenuItemSearchMoveObject_Click(object sender, System.EventArgs e)
		{

			string destinationDN =treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[0];

			BrowseDirectory browse = new BrowseDirectory();

			System.Windows.Forms.TreeNode selectedServer = GetSelectedServer();
			ServerConnectionInfo serverConnectionInfo = (ServerConnectionInfo)selectedServer.Tag;

			browse.rootNC = serverConnectionInfo.GetMyNC(destinationDN); 

			browse.pageSize=pageSize;
			browse.serverConnectionInfo=(ServerConnectionInfo)selectedServer.Tag;
			if (browse.ShowDialog() == DialogResult.OK )
			{

				System.Collections.Generic.List<SearchResultEntry> entrys =serverConnectionInfo.GetObjectsShowProgress(destinationDN,this.pageSize,null,treeViewDirectory.SelectedNode.ToolTipText.Split(char.Parse(";"))[1]);


				if (MessageBox.Show("Are you sure you would like to move all objects specified by this search?","Confirm",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					foreach (SearchResultEntry entry in entrys)
					{
						try
						{
							string dn = entry.DistinguishedName;


							string cn = ObjectProperties.GetRDN(dn);

					
							ModifyDNRequest modiftDN = new ModifyDNRequest(entry.DistinguishedName, browse.stringDestinationContainer, cn);

							LdapConnection  ldapConnection = serverConnectionInfo.ldapConnection;

							ModifyDNResponse response = (ModifyDNResponse) ldapConnection.SendRequest(modiftDN);

							
						}
						catch(Exception ex)
						{
							MessageBox.Show("Unable to move object. " + ex.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}

				
			}

			browse.Dispose();
			treeViewDirectory.SelectedNode.Nodes.Clear();

			ldapProcesses.EnumerateChildren();

		}

		/// <summary>
		/// Opens CopyObjects in advanced mode with the search's base DN as target and its filter as
		/// the query.
		/// </summary>
		private void toolStripMenuItemSearchCopyObjects_Click(object sender, System.EventArgs e)
		{
			string data =treeViewDirectory.SelectedNode.ToolTipText;

			string[] detail = data.Split(char.Parse(";"));


			CopyObjects copy = new CopyObjects();

			copy.treeViewDirectory = treeViewDirectory;

			copy.ldapConnectionSourceDirectory =((ServerConnectionInfo)GetSelectedServer().Tag).ldapConnection;
			copy.serverConnectionInfoSource = (ServerConnectionInfo)GetSelectedServer().Tag;

			copy.textBoxTargetObject.Text = detail[0];
			copy.pageSize = pageSize;

			copy.textBoxQuery.Text = detail[1];
			copy.radioButtonAdvancedCopy.Checked = true;
			
			
			copy.ShowDialog();
			

		}

		/// <summary>
		/// Asks before closing; Cancel sets e.Cancel and keeps the window open, also when closing
		/// comes from Application.Exit.
		/// </summary>
		private void LDAPManager_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (MessageBox.Show("Are you sure you would like to exit?","Confirm",MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
			{
				e.Cancel = true ;
			}
		}

		/// <summary>
		/// View menu Refresh (F5).
		/// </summary>
		private void refreshToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			RefreshView();
		}

		/// <summary>
		/// Context menu Refresh.
		/// </summary>
		private void refreshToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			RefreshView();
		}

	}
}
