namespace LDAPManager
{
    partial class AdvancedEditAttributes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedEditAttributes));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.imageListDirectoryObjects = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageListDirectoryItems = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNewValue = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonDelete = new System.Windows.Forms.RadioButton();
            this.radioButtonReplace = new System.Windows.Forms.RadioButton();
            this.radioButtonAdd = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTargetObject = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBoxAttributeName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMatchAttribute = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxApplyToThisObject = new System.Windows.Forms.CheckBox();
            this.checkBoxApplyToChildren = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxLdapQuery = new System.Windows.Forms.TextBox();
            this.radioButtonQuery = new System.Windows.Forms.RadioButton();
            this.radioButtonFilterObjectClasses = new System.Windows.Forms.RadioButton();
            this.radioButtonAllObjectClasses = new System.Windows.Forms.RadioButton();
            this.buttonSelectObjectClasses = new System.Windows.Forms.Button();
            this.buttonBuildQuery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(250, 430);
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
            this.buttonCancel.Location = new System.Drawing.Point(331, 430);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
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
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(327, 3);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Location = new System.Drawing.Point(15, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(402, 412);
            this.panel2.TabIndex = 13;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.textBoxNewValue);
            this.groupBox6.Controls.Add(this.groupBox5);
            this.groupBox6.Location = new System.Drawing.Point(9, 268);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(382, 141);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "New Value";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "New String Value";
            // 
            // textBoxNewValue
            // 
            this.textBoxNewValue.Location = new System.Drawing.Point(98, 102);
            this.textBoxNewValue.Name = "textBoxNewValue";
            this.textBoxNewValue.Size = new System.Drawing.Size(254, 20);
            this.textBoxNewValue.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonDelete);
            this.groupBox5.Controls.Add(this.radioButtonReplace);
            this.groupBox5.Controls.Add(this.radioButtonAdd);
            this.groupBox5.Location = new System.Drawing.Point(11, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(135, 80);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Directory Operation";
            // 
            // radioButtonDelete
            // 
            this.radioButtonDelete.AutoSize = true;
            this.radioButtonDelete.Location = new System.Drawing.Point(7, 55);
            this.radioButtonDelete.Name = "radioButtonDelete";
            this.radioButtonDelete.Size = new System.Drawing.Size(56, 17);
            this.radioButtonDelete.TabIndex = 2;
            this.radioButtonDelete.TabStop = true;
            this.radioButtonDelete.Text = "Delete";
            this.radioButtonDelete.UseVisualStyleBackColor = true;
            this.radioButtonDelete.CheckedChanged += new System.EventHandler(this.radioButtonDelete_CheckedChanged);
            // 
            // radioButtonReplace
            // 
            this.radioButtonReplace.AutoSize = true;
            this.radioButtonReplace.Location = new System.Drawing.Point(6, 36);
            this.radioButtonReplace.Name = "radioButtonReplace";
            this.radioButtonReplace.Size = new System.Drawing.Size(65, 17);
            this.radioButtonReplace.TabIndex = 1;
            this.radioButtonReplace.TabStop = true;
            this.radioButtonReplace.Text = "Replace";
            this.radioButtonReplace.UseVisualStyleBackColor = true;
            this.radioButtonReplace.CheckedChanged += new System.EventHandler(this.radioButtonReplace_CheckedChanged);
            // 
            // radioButtonAdd
            // 
            this.radioButtonAdd.AutoSize = true;
            this.radioButtonAdd.Location = new System.Drawing.Point(7, 17);
            this.radioButtonAdd.Name = "radioButtonAdd";
            this.radioButtonAdd.Size = new System.Drawing.Size(44, 17);
            this.radioButtonAdd.TabIndex = 0;
            this.radioButtonAdd.TabStop = true;
            this.radioButtonAdd.Text = "Add";
            this.radioButtonAdd.UseVisualStyleBackColor = true;
            this.radioButtonAdd.CheckedChanged += new System.EventHandler(this.radioButtonAdd_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxTargetObject);
            this.groupBox2.Location = new System.Drawing.Point(9, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(312, 60);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Target";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Target DN";
            // 
            // textBoxTargetObject
            // 
            this.textBoxTargetObject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTargetObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTargetObject.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.textBoxTargetObject.Location = new System.Drawing.Point(68, 17);
            this.textBoxTargetObject.Multiline = true;
            this.textBoxTargetObject.Name = "textBoxTargetObject";
            this.textBoxTargetObject.ReadOnly = true;
            this.textBoxTargetObject.Size = new System.Drawing.Size(232, 41);
            this.textBoxTargetObject.TabIndex = 16;
            this.textBoxTargetObject.Text = "Target Object";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(9, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 191);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rules";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBoxAttributeName);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.textBoxMatchAttribute);
            this.groupBox7.Location = new System.Drawing.Point(11, 19);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(222, 69);
            this.groupBox7.TabIndex = 21;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Attribute";
            // 
            // comboBoxAttributeName
            // 
            this.comboBoxAttributeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttributeName.FormattingEnabled = true;
            this.comboBoxAttributeName.Location = new System.Drawing.Point(58, 17);
            this.comboBoxAttributeName.Name = "comboBoxAttributeName";
            this.comboBoxAttributeName.Size = new System.Drawing.Size(150, 21);
            this.comboBoxAttributeName.Sorted = true;
            this.comboBoxAttributeName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Match";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Attribute";
            // 
            // textBoxMatchAttribute
            // 
            this.textBoxMatchAttribute.Location = new System.Drawing.Point(58, 44);
            this.textBoxMatchAttribute.Name = "textBoxMatchAttribute";
            this.textBoxMatchAttribute.Size = new System.Drawing.Size(150, 20);
            this.textBoxMatchAttribute.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxApplyToThisObject);
            this.groupBox4.Controls.Add(this.checkBoxApplyToChildren);
            this.groupBox4.Location = new System.Drawing.Point(239, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(137, 69);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Subtree Traversal";
            // 
            // checkBoxApplyToThisObject
            // 
            this.checkBoxApplyToThisObject.AutoSize = true;
            this.checkBoxApplyToThisObject.Checked = true;
            this.checkBoxApplyToThisObject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxApplyToThisObject.Location = new System.Drawing.Point(5, 20);
            this.checkBoxApplyToThisObject.Name = "checkBoxApplyToThisObject";
            this.checkBoxApplyToThisObject.Size = new System.Drawing.Size(115, 17);
            this.checkBoxApplyToThisObject.TabIndex = 15;
            this.checkBoxApplyToThisObject.Text = "Apply to this object";
            this.checkBoxApplyToThisObject.UseVisualStyleBackColor = true;
            // 
            // checkBoxApplyToChildren
            // 
            this.checkBoxApplyToChildren.AutoSize = true;
            this.checkBoxApplyToChildren.Checked = true;
            this.checkBoxApplyToChildren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxApplyToChildren.Location = new System.Drawing.Point(5, 43);
            this.checkBoxApplyToChildren.Name = "checkBoxApplyToChildren";
            this.checkBoxApplyToChildren.Size = new System.Drawing.Size(126, 17);
            this.checkBoxApplyToChildren.TabIndex = 13;
            this.checkBoxApplyToChildren.Text = "Apply to child objects";
            this.checkBoxApplyToChildren.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonBuildQuery);
            this.groupBox3.Controls.Add(this.textBoxLdapQuery);
            this.groupBox3.Controls.Add(this.radioButtonQuery);
            this.groupBox3.Controls.Add(this.radioButtonFilterObjectClasses);
            this.groupBox3.Controls.Add(this.radioButtonAllObjectClasses);
            this.groupBox3.Controls.Add(this.buttonSelectObjectClasses);
            this.groupBox3.Location = new System.Drawing.Point(11, 89);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(359, 94);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Applies to Objects";
            // 
            // textBoxLdapQuery
            // 
            this.textBoxLdapQuery.Location = new System.Drawing.Point(87, 66);
            this.textBoxLdapQuery.Name = "textBoxLdapQuery";
            this.textBoxLdapQuery.Size = new System.Drawing.Size(174, 20);
            this.textBoxLdapQuery.TabIndex = 22;
            // 
            // radioButtonQuery
            // 
            this.radioButtonQuery.AutoSize = true;
            this.radioButtonQuery.Location = new System.Drawing.Point(6, 67);
            this.radioButtonQuery.Name = "radioButtonQuery";
            this.radioButtonQuery.Size = new System.Drawing.Size(53, 17);
            this.radioButtonQuery.TabIndex = 21;
            this.radioButtonQuery.TabStop = true;
            this.radioButtonQuery.Text = "Query";
            this.radioButtonQuery.UseVisualStyleBackColor = true;
            this.radioButtonQuery.CheckedChanged += new System.EventHandler(this.radioButtonQuery_CheckedChanged);
            // 
            // radioButtonFilterObjectClasses
            // 
            this.radioButtonFilterObjectClasses.AutoSize = true;
            this.radioButtonFilterObjectClasses.Location = new System.Drawing.Point(6, 42);
            this.radioButtonFilterObjectClasses.Name = "radioButtonFilterObjectClasses";
            this.radioButtonFilterObjectClasses.Size = new System.Drawing.Size(55, 17);
            this.radioButtonFilterObjectClasses.TabIndex = 20;
            this.radioButtonFilterObjectClasses.TabStop = true;
            this.radioButtonFilterObjectClasses.Text = "These";
            this.radioButtonFilterObjectClasses.UseVisualStyleBackColor = true;
            this.radioButtonFilterObjectClasses.CheckedChanged += new System.EventHandler(this.radioButtonFilterObjectClasses_CheckedChanged);
            // 
            // radioButtonAllObjectClasses
            // 
            this.radioButtonAllObjectClasses.AutoSize = true;
            this.radioButtonAllObjectClasses.Location = new System.Drawing.Point(6, 16);
            this.radioButtonAllObjectClasses.Name = "radioButtonAllObjectClasses";
            this.radioButtonAllObjectClasses.Size = new System.Drawing.Size(36, 17);
            this.radioButtonAllObjectClasses.TabIndex = 19;
            this.radioButtonAllObjectClasses.TabStop = true;
            this.radioButtonAllObjectClasses.Text = "All";
            this.radioButtonAllObjectClasses.UseVisualStyleBackColor = true;
            this.radioButtonAllObjectClasses.CheckedChanged += new System.EventHandler(this.radioButtonAllObjectClasses_CheckedChanged);
            // 
            // buttonSelectObjectClasses
            // 
            this.buttonSelectObjectClasses.Location = new System.Drawing.Point(87, 39);
            this.buttonSelectObjectClasses.Name = "buttonSelectObjectClasses";
            this.buttonSelectObjectClasses.Size = new System.Drawing.Size(58, 23);
            this.buttonSelectObjectClasses.TabIndex = 18;
            this.buttonSelectObjectClasses.Text = "Select";
            this.buttonSelectObjectClasses.UseVisualStyleBackColor = true;
            this.buttonSelectObjectClasses.Click += new System.EventHandler(this.buttonSelectObjectClasses_Click);
            // 
            // buttonBuildQuery
            // 
            this.buttonBuildQuery.Location = new System.Drawing.Point(267, 65);
            this.buttonBuildQuery.Name = "buttonBuildQuery";
            this.buttonBuildQuery.Size = new System.Drawing.Size(74, 23);
            this.buttonBuildQuery.TabIndex = 23;
            this.buttonBuildQuery.Text = "Build Query";
            this.buttonBuildQuery.UseVisualStyleBackColor = true;
            this.buttonBuildQuery.Click += new System.EventHandler(this.buttonBuildQuery_Click);
            // 
            // AdvancedEditAttributes
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(429, 465);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdvancedEditAttributes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Attribute Editor";
            this.Load += new System.EventHandler(this.AdvancedEditAttributes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ImageList imageListDirectoryObjects;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageListDirectoryItems;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxApplyToChildren;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxApplyToThisObject;
        private System.Windows.Forms.TextBox textBoxTargetObject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonFilterObjectClasses;
        private System.Windows.Forms.RadioButton radioButtonAllObjectClasses;
        private System.Windows.Forms.Button buttonSelectObjectClasses;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBoxMatchAttribute;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxAttributeName;
        private System.Windows.Forms.TextBox textBoxNewValue;
        private System.Windows.Forms.RadioButton radioButtonDelete;
        private System.Windows.Forms.RadioButton radioButtonReplace;
        private System.Windows.Forms.RadioButton radioButtonAdd;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonQuery;
        private System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.TextBox textBoxLdapQuery;
        private System.Windows.Forms.Button buttonBuildQuery;
    }
}
