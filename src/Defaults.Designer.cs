namespace LDAPManager
{
    partial class Defaults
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
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownPageSize = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownTimeout = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxStartGIDFrom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxStartUIDFrom = new System.Windows.Forms.TextBox();
            this.checkBoxNewConnectionOnStartUp = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupOfNames = new System.Windows.Forms.CheckBox();
            this.checkBoxCreatePosixAccountAsinetOrgPerson = new System.Windows.Forms.CheckBox();
            this.checkBoxCreatePosixAccountAsShadowAccount = new System.Windows.Forms.CheckBox();
            this.groupBoxPassword = new System.Windows.Forms.GroupBox();
            this.radioButtonCRYPT = new System.Windows.Forms.RadioButton();
            this.radioButtonMD5 = new System.Windows.Forms.RadioButton();
            this.radioButtonSHA = new System.Windows.Forms.RadioButton();
            this.radioButtonPlaintext = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            this.groupBoxPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Page Size";
            // 
            // numericUpDownPageSize
            // 
            this.numericUpDownPageSize.Location = new System.Drawing.Point(150, 12);
            this.numericUpDownPageSize.Name = "numericUpDownPageSize";
            this.numericUpDownPageSize.Size = new System.Drawing.Size(218, 20);
            this.numericUpDownPageSize.TabIndex = 1;
            this.numericUpDownPageSize.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownPageSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPageSize.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Timeout (seconds)";
            // 
            // numericUpDownTimeout
            // 
            this.numericUpDownTimeout.Location = new System.Drawing.Point(150, 38);
            this.numericUpDownTimeout.Name = "numericUpDownTimeout";
            this.numericUpDownTimeout.Size = new System.Drawing.Size(218, 20);
            this.numericUpDownTimeout.TabIndex = 3;
            this.numericUpDownTimeout.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDownTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeout.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Start gidNumber From";
            // 
            // textBoxStartGIDFrom
            // 
            this.textBoxStartGIDFrom.Location = new System.Drawing.Point(150, 64);
            this.textBoxStartGIDFrom.Name = "textBoxStartGIDFrom";
            this.textBoxStartGIDFrom.Size = new System.Drawing.Size(218, 20);
            this.textBoxStartGIDFrom.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Start uidNumber From";
            // 
            // textBoxStartUIDFrom
            // 
            this.textBoxStartUIDFrom.Location = new System.Drawing.Point(150, 90);
            this.textBoxStartUIDFrom.Name = "textBoxStartUIDFrom";
            this.textBoxStartUIDFrom.Size = new System.Drawing.Size(218, 20);
            this.textBoxStartUIDFrom.TabIndex = 7;
            // 
            // checkBoxNewConnectionOnStartUp
            // 
            this.checkBoxNewConnectionOnStartUp.AutoSize = true;
            this.checkBoxNewConnectionOnStartUp.Location = new System.Drawing.Point(12, 116);
            this.checkBoxNewConnectionOnStartUp.Name = "checkBoxNewConnectionOnStartUp";
            this.checkBoxNewConnectionOnStartUp.Size = new System.Drawing.Size(356, 17);
            this.checkBoxNewConnectionOnStartUp.TabIndex = 8;
            this.checkBoxNewConnectionOnStartUp.Text = "New connection on start-up";
            this.checkBoxNewConnectionOnStartUp.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroup
            // 
            this.checkBoxGroup.AutoSize = true;
            this.checkBoxGroup.Location = new System.Drawing.Point(12, 139);
            this.checkBoxGroup.Name = "checkBoxGroup";
            this.checkBoxGroup.Size = new System.Drawing.Size(356, 17);
            this.checkBoxGroup.TabIndex = 9;
            this.checkBoxGroup.Text = "Create groups as \"group\"";
            this.checkBoxGroup.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroupOfNames
            // 
            this.checkBoxGroupOfNames.AutoSize = true;
            this.checkBoxGroupOfNames.Location = new System.Drawing.Point(12, 162);
            this.checkBoxGroupOfNames.Name = "checkBoxGroupOfNames";
            this.checkBoxGroupOfNames.Size = new System.Drawing.Size(356, 17);
            this.checkBoxGroupOfNames.TabIndex = 10;
            this.checkBoxGroupOfNames.Text = "Create groups as \"groupOfNames\"";
            this.checkBoxGroupOfNames.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreatePosixAccountAsinetOrgPerson
            // 
            this.checkBoxCreatePosixAccountAsinetOrgPerson.AutoSize = true;
            this.checkBoxCreatePosixAccountAsinetOrgPerson.Location = new System.Drawing.Point(12, 185);
            this.checkBoxCreatePosixAccountAsinetOrgPerson.Name = "checkBoxCreatePosixAccountAsinetOrgPerson";
            this.checkBoxCreatePosixAccountAsinetOrgPerson.Size = new System.Drawing.Size(356, 17);
            this.checkBoxCreatePosixAccountAsinetOrgPerson.TabIndex = 11;
            this.checkBoxCreatePosixAccountAsinetOrgPerson.Text = "Create posix accounts as inetOrgPerson";
            this.checkBoxCreatePosixAccountAsinetOrgPerson.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreatePosixAccountAsShadowAccount
            // 
            this.checkBoxCreatePosixAccountAsShadowAccount.AutoSize = true;
            this.checkBoxCreatePosixAccountAsShadowAccount.Location = new System.Drawing.Point(12, 208);
            this.checkBoxCreatePosixAccountAsShadowAccount.Name = "checkBoxCreatePosixAccountAsShadowAccount";
            this.checkBoxCreatePosixAccountAsShadowAccount.Size = new System.Drawing.Size(356, 17);
            this.checkBoxCreatePosixAccountAsShadowAccount.TabIndex = 12;
            this.checkBoxCreatePosixAccountAsShadowAccount.Text = "Create posix accounts as shadowAccount";
            this.checkBoxCreatePosixAccountAsShadowAccount.UseVisualStyleBackColor = true;
            // 
            // groupBoxPassword
            // 
            this.groupBoxPassword.Controls.Add(this.radioButtonCRYPT);
            this.groupBoxPassword.Controls.Add(this.radioButtonMD5);
            this.groupBoxPassword.Controls.Add(this.radioButtonSHA);
            this.groupBoxPassword.Controls.Add(this.radioButtonPlaintext);
            this.groupBoxPassword.Location = new System.Drawing.Point(12, 231);
            this.groupBoxPassword.Name = "groupBoxPassword";
            this.groupBoxPassword.Size = new System.Drawing.Size(356, 46);
            this.groupBoxPassword.TabIndex = 13;
            this.groupBoxPassword.TabStop = false;
            this.groupBoxPassword.Text = "Default Password Encryption";
            // 
            // radioButtonCRYPT
            // 
            this.radioButtonCRYPT.AutoSize = true;
            this.radioButtonCRYPT.Location = new System.Drawing.Point(10, 19);
            this.radioButtonCRYPT.Name = "radioButtonCRYPT";
            this.radioButtonCRYPT.Size = new System.Drawing.Size(70, 17);
            this.radioButtonCRYPT.TabIndex = 0;
            this.radioButtonCRYPT.Text = "CRYPT";
            this.radioButtonCRYPT.UseVisualStyleBackColor = true;
            // 
            // radioButtonMD5
            // 
            this.radioButtonMD5.AutoSize = true;
            this.radioButtonMD5.Location = new System.Drawing.Point(99, 19);
            this.radioButtonMD5.Name = "radioButtonMD5";
            this.radioButtonMD5.Size = new System.Drawing.Size(70, 17);
            this.radioButtonMD5.TabIndex = 1;
            this.radioButtonMD5.Text = "MD5";
            this.radioButtonMD5.UseVisualStyleBackColor = true;
            // 
            // radioButtonSHA
            // 
            this.radioButtonSHA.AutoSize = true;
            this.radioButtonSHA.Location = new System.Drawing.Point(188, 19);
            this.radioButtonSHA.Name = "radioButtonSHA";
            this.radioButtonSHA.Size = new System.Drawing.Size(70, 17);
            this.radioButtonSHA.TabIndex = 2;
            this.radioButtonSHA.Text = "SHA";
            this.radioButtonSHA.UseVisualStyleBackColor = true;
            // 
            // radioButtonPlaintext
            // 
            this.radioButtonPlaintext.AutoSize = true;
            this.radioButtonPlaintext.Location = new System.Drawing.Point(277, 19);
            this.radioButtonPlaintext.Name = "radioButtonPlaintext";
            this.radioButtonPlaintext.Size = new System.Drawing.Size(70, 17);
            this.radioButtonPlaintext.TabIndex = 3;
            this.radioButtonPlaintext.Text = "Plain Text";
            this.radioButtonPlaintext.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(206, 289);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(293, 289);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Defaults
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(380, 324);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownPageSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownTimeout);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxStartGIDFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxStartUIDFrom);
            this.Controls.Add(this.checkBoxNewConnectionOnStartUp);
            this.Controls.Add(this.checkBoxGroup);
            this.Controls.Add(this.checkBoxGroupOfNames);
            this.Controls.Add(this.checkBoxCreatePosixAccountAsinetOrgPerson);
            this.Controls.Add(this.checkBoxCreatePosixAccountAsShadowAccount);
            this.Controls.Add(this.groupBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Defaults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            this.groupBoxPassword.ResumeLayout(false);
            this.groupBoxPassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numericUpDownPageSize;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown numericUpDownTimeout;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBoxStartGIDFrom;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBoxStartUIDFrom;
        public System.Windows.Forms.CheckBox checkBoxNewConnectionOnStartUp;
        public System.Windows.Forms.CheckBox checkBoxGroup;
        public System.Windows.Forms.CheckBox checkBoxGroupOfNames;
        public System.Windows.Forms.CheckBox checkBoxCreatePosixAccountAsinetOrgPerson;
        public System.Windows.Forms.CheckBox checkBoxCreatePosixAccountAsShadowAccount;
        private System.Windows.Forms.GroupBox groupBoxPassword;
        public System.Windows.Forms.RadioButton radioButtonCRYPT;
        public System.Windows.Forms.RadioButton radioButtonMD5;
        public System.Windows.Forms.RadioButton radioButtonSHA;
        public System.Windows.Forms.RadioButton radioButtonPlaintext;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
