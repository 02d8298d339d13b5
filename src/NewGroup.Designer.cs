namespace LDAPManager
{
    partial class NewGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewGroup));
            this.buttonOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxGroupDescription = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxGroupName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.checkBoxGroupOfNames = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup = new System.Windows.Forms.CheckBox();
            this.TabParameters.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPageMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(155, 349);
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
            this.buttonCancel.Location = new System.Drawing.Point(241, 349);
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
            // TabParameters
            // 
            this.TabParameters.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.TabParameters.Controls.Add(this.tabPageGeneral);
            this.TabParameters.Controls.Add(this.tabPageMembers);
            this.TabParameters.Controls.Add(this.tabPageAdvanced);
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
            this.listViewMembers.Size = new System.Drawing.Size(208, 212);
            this.listViewMembers.SmallImageList = this.imageListDirectoryItems;
            this.listViewMembers.TabIndex = 27;
            this.listViewMembers.UseCompatibleStateImageBehavior = false;
            this.listViewMembers.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderMembers
            // 
            this.columnHeaderMembers.Text = "Member Distinguished Name";
            this.columnHeaderMembers.Width = 204;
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
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(68, 225);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(53, 20);
            this.buttonAdd.TabIndex = 24;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(7, 225);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(55, 20);
            this.buttonRemove.TabIndex = 26;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(153, 273);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(62, 20);
            this.buttonBrowse.TabIndex = 25;
            this.buttonBrowse.Text = "Browse..";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxNewMember
            // 
            this.textBoxNewMember.Location = new System.Drawing.Point(7, 251);
            this.textBoxNewMember.Name = "textBoxNewMember";
            this.textBoxNewMember.Size = new System.Drawing.Size(208, 20);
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
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageAdvanced.Controls.Add(this.checkBoxGroupOfNames);
            this.tabPageAdvanced.Controls.Add(this.checkBoxGroup);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 25);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(298, 302);
            this.tabPageAdvanced.TabIndex = 2;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroupOfNames
            // 
            this.checkBoxGroupOfNames.AutoSize = true;
            this.checkBoxGroupOfNames.Enabled = false;
            this.checkBoxGroupOfNames.Location = new System.Drawing.Point(18, 43);
            this.checkBoxGroupOfNames.Name = "checkBoxGroupOfNames";
            this.checkBoxGroupOfNames.Size = new System.Drawing.Size(249, 17);
            this.checkBoxGroupOfNames.TabIndex = 1;
            this.checkBoxGroupOfNames.Text = "Create Groups As \"groupOfNames\" objectType";
            this.checkBoxGroupOfNames.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup
            // 
            this.checkBoxGroup.AutoSize = true;
            this.checkBoxGroup.Enabled = false;
            this.checkBoxGroup.Location = new System.Drawing.Point(18, 19);
            this.checkBoxGroup.Name = "checkBoxGroup";
            this.checkBoxGroup.Size = new System.Drawing.Size(205, 17);
            this.checkBoxGroup.TabIndex = 0;
            this.checkBoxGroup.Text = "Create Groups As \"group\" objectType";
            this.checkBoxGroup.UseVisualStyleBackColor = true;
            // 
            // NewGroup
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
            this.Name = "NewGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Group";
            this.Load += new System.EventHandler(this.NewGroup_Load);
            this.TabParameters.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPageMembers.ResumeLayout(false);
            this.tabPageMembers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageAdvanced.ResumeLayout(false);
            this.tabPageAdvanced.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxGroupDescription;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxGroupName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl TabParameters;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageMembers;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.TextBox textBoxNewMember;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.ListView listViewMembers;
        private System.Windows.Forms.ImageList imageListDirectoryItems;
        private System.Windows.Forms.ColumnHeader columnHeaderMembers;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        public System.Windows.Forms.CheckBox checkBoxGroupOfNames;
        public System.Windows.Forms.CheckBox checkBoxGroup;
    }
}
