namespace LDAPManager
{
    partial class CopyObjects
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyObjects));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.treeViewBrowseDirectory = new System.Windows.Forms.TreeView();
            this.imageListDirectoryObjects = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxNamingContext = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageListDirectoryItems = new System.Windows.Forms.ImageList(this.components);
            this.comboBoxServerConnection = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxIgnoreMismatched = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeOperational = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyThisObject = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyChildren = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTargetObject = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonBuildQuery = new System.Windows.Forms.Button();
            this.textBoxQuery = new System.Windows.Forms.TextBox();
            this.radioButtonAdvancedCopy = new System.Windows.Forms.RadioButton();
            this.radioButtonSimpleCopy = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tabControlCopyObjects = new System.Windows.Forms.TabControl();
            this.tabPageSource = new System.Windows.Forms.TabPage();
            this.tabPageDestination = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonSelectAttributes = new System.Windows.Forms.Button();
            this.checkBoxCopyAllAttributes = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControlCopyObjects.SuspendLayout();
            this.tabPageSource.SuspendLayout();
            this.tabPageDestination.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPageAdvanced.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(259, 384);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(340, 384);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // treeViewBrowseDirectory
            // 
            this.treeViewBrowseDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewBrowseDirectory.HotTracking = true;
            this.treeViewBrowseDirectory.ImageIndex = 4;
            this.treeViewBrowseDirectory.ImageList = this.imageListDirectoryObjects;
            this.treeViewBrowseDirectory.Location = new System.Drawing.Point(0, 0);
            this.treeViewBrowseDirectory.Name = "treeViewBrowseDirectory";
            this.treeViewBrowseDirectory.SelectedImageIndex = 5;
            this.treeViewBrowseDirectory.ShowRootLines = false;
            this.treeViewBrowseDirectory.Size = new System.Drawing.Size(373, 206);
            this.treeViewBrowseDirectory.TabIndex = 2;
            this.treeViewBrowseDirectory.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewBrowseDirectory_NodeMouseDoubleClick);
            // 
            // imageListDirectoryObjects
            // 
            this.imageListDirectoryObjects.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDirectoryObjects.ImageStream")));
            this.imageListDirectoryObjects.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDirectoryObjects.Images.SetKeyName(0, "group.ico");
            this.imageListDirectoryObjects.Images.SetKeyName(1, "folderopen.ico");
            this.imageListDirectoryObjects.Images.SetKeyName(2, "newfolder.ico");
            this.imageListDirectoryObjects.Images.SetKeyName(3, "OPENFOLD.ICO");
            this.imageListDirectoryObjects.Images.SetKeyName(4, "folder_blue.ico");
            this.imageListDirectoryObjects.Images.SetKeyName(5, "folder_blue_open.ico");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.treeViewBrowseDirectory);
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(375, 208);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Naming Context";
            // 
            // comboBoxNamingContext
            // 
            this.comboBoxNamingContext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNamingContext.FormattingEnabled = true;
            this.comboBoxNamingContext.Location = new System.Drawing.Point(100, 44);
            this.comboBoxNamingContext.Name = "comboBoxNamingContext";
            this.comboBoxNamingContext.Size = new System.Drawing.Size(190, 21);
            this.comboBoxNamingContext.TabIndex = 7;
            this.comboBoxNamingContext.SelectedIndexChanged += new System.EventHandler(this.comboBoxNamingContext_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Connection";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(325, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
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
            // 
            // comboBoxServerConnection
            // 
            this.comboBoxServerConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServerConnection.FormattingEnabled = true;
            this.comboBoxServerConnection.Location = new System.Drawing.Point(100, 19);
            this.comboBoxServerConnection.Name = "comboBoxServerConnection";
            this.comboBoxServerConnection.Size = new System.Drawing.Size(190, 21);
            this.comboBoxServerConnection.TabIndex = 12;
            this.comboBoxServerConnection.SelectedIndexChanged += new System.EventHandler(this.comboBoxServerConnection_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxIgnoreMismatched);
            this.groupBox3.Controls.Add(this.checkBoxIncludeOperational);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 71);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Options";
            // 
            // checkBoxIgnoreMismatched
            // 
            this.checkBoxIgnoreMismatched.AutoSize = true;
            this.checkBoxIgnoreMismatched.Location = new System.Drawing.Point(13, 19);
            this.checkBoxIgnoreMismatched.Name = "checkBoxIgnoreMismatched";
            this.checkBoxIgnoreMismatched.Size = new System.Drawing.Size(235, 17);
            this.checkBoxIgnoreMismatched.TabIndex = 14;
            this.checkBoxIgnoreMismatched.Text = "Ignore Mismatched ObjectClasses/Attributes";
            this.checkBoxIgnoreMismatched.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeOperational
            // 
            this.checkBoxIncludeOperational.AutoSize = true;
            this.checkBoxIncludeOperational.Location = new System.Drawing.Point(13, 42);
            this.checkBoxIncludeOperational.Name = "checkBoxIncludeOperational";
            this.checkBoxIncludeOperational.Size = new System.Drawing.Size(212, 17);
            this.checkBoxIncludeOperational.TabIndex = 18;
            this.checkBoxIncludeOperational.Text = "Copy All Attributes (Include Operational)";
            this.checkBoxIncludeOperational.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyThisObject
            // 
            this.checkBoxCopyThisObject.AutoSize = true;
            this.checkBoxCopyThisObject.Checked = true;
            this.checkBoxCopyThisObject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopyThisObject.Location = new System.Drawing.Point(6, 19);
            this.checkBoxCopyThisObject.Name = "checkBoxCopyThisObject";
            this.checkBoxCopyThisObject.Size = new System.Drawing.Size(107, 17);
            this.checkBoxCopyThisObject.TabIndex = 15;
            this.checkBoxCopyThisObject.Text = "Copy This Object";
            this.checkBoxCopyThisObject.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyChildren
            // 
            this.checkBoxCopyChildren.AutoSize = true;
            this.checkBoxCopyChildren.Checked = true;
            this.checkBoxCopyChildren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopyChildren.Location = new System.Drawing.Point(6, 38);
            this.checkBoxCopyChildren.Name = "checkBoxCopyChildren";
            this.checkBoxCopyChildren.Size = new System.Drawing.Size(91, 17);
            this.checkBoxCopyChildren.TabIndex = 13;
            this.checkBoxCopyChildren.Text = "Copy Children";
            this.checkBoxCopyChildren.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxTargetObject);
            this.groupBox2.Location = new System.Drawing.Point(3, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 66);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Source";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Copy Root:";
            // 
            // textBoxTargetObject
            // 
            this.textBoxTargetObject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTargetObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTargetObject.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.textBoxTargetObject.Location = new System.Drawing.Point(71, 15);
            this.textBoxTargetObject.Multiline = true;
            this.textBoxTargetObject.Name = "textBoxTargetObject";
            this.textBoxTargetObject.ReadOnly = true;
            this.textBoxTargetObject.Size = new System.Drawing.Size(233, 41);
            this.textBoxTargetObject.TabIndex = 16;
            this.textBoxTargetObject.Text = "Target Object";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(6, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 233);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Destination Container";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.radioButtonAdvancedCopy);
            this.groupBox4.Controls.Add(this.radioButtonSimpleCopy);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(4, 74);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(385, 249);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Copy Source";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonBuildQuery);
            this.groupBox6.Controls.Add(this.textBoxQuery);
            this.groupBox6.Location = new System.Drawing.Point(7, 141);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(363, 94);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "LDAP Filter";
            // 
            // buttonBuildQuery
            // 
            this.buttonBuildQuery.Location = new System.Drawing.Point(282, 65);
            this.buttonBuildQuery.Name = "buttonBuildQuery";
            this.buttonBuildQuery.Size = new System.Drawing.Size(75, 23);
            this.buttonBuildQuery.TabIndex = 15;
            this.buttonBuildQuery.Text = "Build Query";
            this.buttonBuildQuery.UseVisualStyleBackColor = true;
            this.buttonBuildQuery.Click += new System.EventHandler(this.buttonBuildQuery_Click);
            // 
            // textBoxQuery
            // 
            this.textBoxQuery.Location = new System.Drawing.Point(6, 19);
            this.textBoxQuery.Multiline = true;
            this.textBoxQuery.Name = "textBoxQuery";
            this.textBoxQuery.Size = new System.Drawing.Size(351, 35);
            this.textBoxQuery.TabIndex = 17;
            // 
            // radioButtonAdvancedCopy
            // 
            this.radioButtonAdvancedCopy.AutoSize = true;
            this.radioButtonAdvancedCopy.Location = new System.Drawing.Point(7, 117);
            this.radioButtonAdvancedCopy.Name = "radioButtonAdvancedCopy";
            this.radioButtonAdvancedCopy.Size = new System.Drawing.Size(130, 17);
            this.radioButtonAdvancedCopy.TabIndex = 20;
            this.radioButtonAdvancedCopy.TabStop = true;
            this.radioButtonAdvancedCopy.Text = "Specify by LDAP Filter";
            this.radioButtonAdvancedCopy.UseVisualStyleBackColor = true;
            this.radioButtonAdvancedCopy.CheckedChanged += new System.EventHandler(this.radioButtonAdvancedCopy_CheckedChanged);
            // 
            // radioButtonSimpleCopy
            // 
            this.radioButtonSimpleCopy.AutoSize = true;
            this.radioButtonSimpleCopy.Location = new System.Drawing.Point(7, 19);
            this.radioButtonSimpleCopy.Name = "radioButtonSimpleCopy";
            this.radioButtonSimpleCopy.Size = new System.Drawing.Size(56, 17);
            this.radioButtonSimpleCopy.TabIndex = 19;
            this.radioButtonSimpleCopy.TabStop = true;
            this.radioButtonSimpleCopy.Text = "Simple";
            this.radioButtonSimpleCopy.UseVisualStyleBackColor = true;
            this.radioButtonSimpleCopy.CheckedChanged += new System.EventHandler(this.radioButtonSimpleCopy_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxCopyThisObject);
            this.groupBox5.Controls.Add(this.checkBoxCopyChildren);
            this.groupBox5.Location = new System.Drawing.Point(7, 40);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(363, 71);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Objects";
            // 
            // tabControlCopyObjects
            // 
            this.tabControlCopyObjects.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlCopyObjects.Controls.Add(this.tabPageSource);
            this.tabControlCopyObjects.Controls.Add(this.tabPageDestination);
            this.tabControlCopyObjects.Controls.Add(this.tabPageAdvanced);
            this.tabControlCopyObjects.Location = new System.Drawing.Point(12, 12);
            this.tabControlCopyObjects.Multiline = true;
            this.tabControlCopyObjects.Name = "tabControlCopyObjects";
            this.tabControlCopyObjects.SelectedIndex = 0;
            this.tabControlCopyObjects.Size = new System.Drawing.Size(407, 370);
            this.tabControlCopyObjects.TabIndex = 14;
            // 
            // tabPageSource
            // 
            this.tabPageSource.Controls.Add(this.groupBox4);
            this.tabPageSource.Controls.Add(this.groupBox2);
            this.tabPageSource.Controls.Add(this.pictureBox1);
            this.tabPageSource.Location = new System.Drawing.Point(4, 25);
            this.tabPageSource.Name = "tabPageSource";
            this.tabPageSource.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSource.Size = new System.Drawing.Size(399, 341);
            this.tabPageSource.TabIndex = 0;
            this.tabPageSource.Text = "Source";
            this.tabPageSource.UseVisualStyleBackColor = true;
            // 
            // tabPageDestination
            // 
            this.tabPageDestination.Controls.Add(this.groupBox7);
            this.tabPageDestination.Controls.Add(this.pictureBox4);
            this.tabPageDestination.Controls.Add(this.groupBox1);
            this.tabPageDestination.Location = new System.Drawing.Point(4, 25);
            this.tabPageDestination.Name = "tabPageDestination";
            this.tabPageDestination.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDestination.Size = new System.Drawing.Size(399, 341);
            this.tabPageDestination.TabIndex = 2;
            this.tabPageDestination.Text = "Destination";
            this.tabPageDestination.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBoxServerConnection);
            this.groupBox7.Controls.Add(this.comboBoxNamingContext);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Location = new System.Drawing.Point(12, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(305, 80);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Destination Directory";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(332, 7);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(64, 64);
            this.pictureBox4.TabIndex = 19;
            this.pictureBox4.TabStop = false;
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.groupBox8);
            this.tabPageAdvanced.Controls.Add(this.pictureBox3);
            this.tabPageAdvanced.Controls.Add(this.pictureBox2);
            this.tabPageAdvanced.Controls.Add(this.groupBox3);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 25);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(399, 341);
            this.tabPageAdvanced.TabIndex = 1;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonSelectAttributes);
            this.groupBox8.Controls.Add(this.checkBoxCopyAllAttributes);
            this.groupBox8.Location = new System.Drawing.Point(6, 92);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(179, 71);
            this.groupBox8.TabIndex = 23;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Attributes";
            this.groupBox8.Visible = false;
            // 
            // buttonSelectAttributes
            // 
            this.buttonSelectAttributes.Location = new System.Drawing.Point(98, 38);
            this.buttonSelectAttributes.Name = "buttonSelectAttributes";
            this.buttonSelectAttributes.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAttributes.TabIndex = 17;
            this.buttonSelectAttributes.Text = "Select";
            this.buttonSelectAttributes.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyAllAttributes
            // 
            this.checkBoxCopyAllAttributes.AutoSize = true;
            this.checkBoxCopyAllAttributes.Checked = true;
            this.checkBoxCopyAllAttributes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopyAllAttributes.Location = new System.Drawing.Point(6, 19);
            this.checkBoxCopyAllAttributes.Name = "checkBoxCopyAllAttributes";
            this.checkBoxCopyAllAttributes.Size = new System.Drawing.Size(111, 17);
            this.checkBoxCopyAllAttributes.TabIndex = 16;
            this.checkBoxCopyAllAttributes.Text = "Copy All Attributes";
            this.checkBoxCopyAllAttributes.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(0, -31);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(422, 31);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 19;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(324, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // CopyObjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 419);
            this.Controls.Add(this.tabControlCopyObjects);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CopyObjects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Object";
            this.Load += new System.EventHandler(this.BrowseDirectory_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControlCopyObjects.ResumeLayout(false);
            this.tabPageSource.ResumeLayout(false);
            this.tabPageDestination.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPageAdvanced.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TreeView treeViewBrowseDirectory;
        private System.Windows.Forms.ImageList imageListDirectoryObjects;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.ComboBox comboBoxNamingContext;
        private System.Windows.Forms.ImageList imageListDirectoryItems;
        public System.Windows.Forms.ComboBox comboBoxServerConnection;
        private System.Windows.Forms.CheckBox checkBoxCopyChildren;
        private System.Windows.Forms.CheckBox checkBoxIgnoreMismatched;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxCopyThisObject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxIncludeOperational;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabControl tabControlCopyObjects;
        private System.Windows.Forms.TabPage tabPageSource;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button buttonBuildQuery;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TabPage tabPageDestination;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButtonSimpleCopy;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button buttonSelectAttributes;
        private System.Windows.Forms.CheckBox checkBoxCopyAllAttributes;
        public System.Windows.Forms.TextBox textBoxQuery;
        public System.Windows.Forms.RadioButton radioButtonAdvancedCopy;
        public System.Windows.Forms.TextBox textBoxTargetObject;
    }
}
