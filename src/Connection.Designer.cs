namespace LDAPManager
{
    partial class Connection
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
            this.textBoxConnectionName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLDAPServerName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLDAPPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxUserNameorDN = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxUserPassword = new System.Windows.Forms.TextBox();
            this.groupBoxAuthentication = new System.Windows.Forms.GroupBox();
            this.radioButtonAnonymous = new System.Windows.Forms.RadioButton();
            this.radioButtonBasic = new System.Windows.Forms.RadioButton();
            this.radioButtonNTLM = new System.Windows.Forms.RadioButton();
            this.checkBoxUseSSL = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableSchemaLoad = new System.Windows.Forms.CheckBox();
            this.checkBoxShowSchemaNode = new System.Windows.Forms.CheckBox();
            this.checkBoxShowConfigNode = new System.Windows.Forms.CheckBox();
            this.checkBoxShowMonitorNode = new System.Windows.Forms.CheckBox();
            this.checkBoxDialogOnStartUp = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxAuthentication.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Connection Name";
            // 
            // textBoxConnectionName
            // 
            this.textBoxConnectionName.Location = new System.Drawing.Point(150, 12);
            this.textBoxConnectionName.Name = "textBoxConnectionName";
            this.textBoxConnectionName.Size = new System.Drawing.Size(218, 20);
            this.textBoxConnectionName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "LDAP Server";
            // 
            // textBoxLDAPServerName
            // 
            this.textBoxLDAPServerName.Location = new System.Drawing.Point(150, 38);
            this.textBoxLDAPServerName.Name = "textBoxLDAPServerName";
            this.textBoxLDAPServerName.Size = new System.Drawing.Size(218, 20);
            this.textBoxLDAPServerName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Port";
            // 
            // textBoxLDAPPort
            // 
            this.textBoxLDAPPort.Location = new System.Drawing.Point(150, 64);
            this.textBoxLDAPPort.Name = "textBoxLDAPPort";
            this.textBoxLDAPPort.Size = new System.Drawing.Size(218, 20);
            this.textBoxLDAPPort.TabIndex = 5;
            this.textBoxLDAPPort.Text = "389";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "User Name or DN";
            // 
            // textBoxUserNameorDN
            // 
            this.textBoxUserNameorDN.Location = new System.Drawing.Point(150, 90);
            this.textBoxUserNameorDN.Name = "textBoxUserNameorDN";
            this.textBoxUserNameorDN.Size = new System.Drawing.Size(218, 20);
            this.textBoxUserNameorDN.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Password";
            // 
            // textBoxUserPassword
            // 
            this.textBoxUserPassword.Location = new System.Drawing.Point(150, 116);
            this.textBoxUserPassword.Name = "textBoxUserPassword";
            this.textBoxUserPassword.Size = new System.Drawing.Size(218, 20);
            this.textBoxUserPassword.TabIndex = 9;
            this.textBoxUserPassword.UseSystemPasswordChar = true;
            // 
            // groupBoxAuthentication
            // 
            this.groupBoxAuthentication.Controls.Add(this.radioButtonAnonymous);
            this.groupBoxAuthentication.Controls.Add(this.radioButtonBasic);
            this.groupBoxAuthentication.Controls.Add(this.radioButtonNTLM);
            this.groupBoxAuthentication.Location = new System.Drawing.Point(12, 142);
            this.groupBoxAuthentication.Name = "groupBoxAuthentication";
            this.groupBoxAuthentication.Size = new System.Drawing.Size(356, 46);
            this.groupBoxAuthentication.TabIndex = 10;
            this.groupBoxAuthentication.TabStop = false;
            this.groupBoxAuthentication.Text = "Authentication";
            // 
            // radioButtonAnonymous
            // 
            this.radioButtonAnonymous.AutoSize = true;
            this.radioButtonAnonymous.Location = new System.Drawing.Point(10, 19);
            this.radioButtonAnonymous.Name = "radioButtonAnonymous";
            this.radioButtonAnonymous.Size = new System.Drawing.Size(70, 17);
            this.radioButtonAnonymous.TabIndex = 0;
            this.radioButtonAnonymous.Text = "Anonymous";
            this.radioButtonAnonymous.UseVisualStyleBackColor = true;
            // 
            // radioButtonBasic
            // 
            this.radioButtonBasic.AutoSize = true;
            this.radioButtonBasic.Checked = true;
            this.radioButtonBasic.Location = new System.Drawing.Point(128, 19);
            this.radioButtonBasic.Name = "radioButtonBasic";
            this.radioButtonBasic.Size = new System.Drawing.Size(70, 17);
            this.radioButtonBasic.TabIndex = 1;
            this.radioButtonBasic.Text = "Basic";
            this.radioButtonBasic.UseVisualStyleBackColor = true;
            // 
            // radioButtonNTLM
            // 
            this.radioButtonNTLM.AutoSize = true;
            this.radioButtonNTLM.Location = new System.Drawing.Point(246, 19);
            this.radioButtonNTLM.Name = "radioButtonNTLM";
            this.radioButtonNTLM.Size = new System.Drawing.Size(70, 17);
            this.radioButtonNTLM.TabIndex = 2;
            this.radioButtonNTLM.Text = "NTLM";
            this.radioButtonNTLM.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseSSL
            // 
            this.checkBoxUseSSL.AutoSize = true;
            this.checkBoxUseSSL.Location = new System.Drawing.Point(12, 196);
            this.checkBoxUseSSL.Name = "checkBoxUseSSL";
            this.checkBoxUseSSL.Size = new System.Drawing.Size(356, 17);
            this.checkBoxUseSSL.TabIndex = 11;
            this.checkBoxUseSSL.Text = "Use SSL";
            this.checkBoxUseSSL.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableSchemaLoad
            // 
            this.checkBoxDisableSchemaLoad.AutoSize = true;
            this.checkBoxDisableSchemaLoad.Location = new System.Drawing.Point(12, 219);
            this.checkBoxDisableSchemaLoad.Name = "checkBoxDisableSchemaLoad";
            this.checkBoxDisableSchemaLoad.Size = new System.Drawing.Size(356, 17);
            this.checkBoxDisableSchemaLoad.TabIndex = 12;
            this.checkBoxDisableSchemaLoad.Text = "Do not load the schema";
            this.checkBoxDisableSchemaLoad.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowSchemaNode
            // 
            this.checkBoxShowSchemaNode.AutoSize = true;
            this.checkBoxShowSchemaNode.Location = new System.Drawing.Point(12, 242);
            this.checkBoxShowSchemaNode.Name = "checkBoxShowSchemaNode";
            this.checkBoxShowSchemaNode.Size = new System.Drawing.Size(356, 17);
            this.checkBoxShowSchemaNode.TabIndex = 13;
            this.checkBoxShowSchemaNode.Text = "Show the schema node";
            this.checkBoxShowSchemaNode.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowConfigNode
            // 
            this.checkBoxShowConfigNode.AutoSize = true;
            this.checkBoxShowConfigNode.Location = new System.Drawing.Point(12, 265);
            this.checkBoxShowConfigNode.Name = "checkBoxShowConfigNode";
            this.checkBoxShowConfigNode.Size = new System.Drawing.Size(356, 17);
            this.checkBoxShowConfigNode.TabIndex = 14;
            this.checkBoxShowConfigNode.Text = "Show the cn=config node";
            this.checkBoxShowConfigNode.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowMonitorNode
            // 
            this.checkBoxShowMonitorNode.AutoSize = true;
            this.checkBoxShowMonitorNode.Location = new System.Drawing.Point(12, 288);
            this.checkBoxShowMonitorNode.Name = "checkBoxShowMonitorNode";
            this.checkBoxShowMonitorNode.Size = new System.Drawing.Size(356, 17);
            this.checkBoxShowMonitorNode.TabIndex = 15;
            this.checkBoxShowMonitorNode.Text = "Show the cn=monitor node";
            this.checkBoxShowMonitorNode.UseVisualStyleBackColor = true;
            // 
            // checkBoxDialogOnStartUp
            // 
            this.checkBoxDialogOnStartUp.AutoSize = true;
            this.checkBoxDialogOnStartUp.Location = new System.Drawing.Point(12, 311);
            this.checkBoxDialogOnStartUp.Name = "checkBoxDialogOnStartUp";
            this.checkBoxDialogOnStartUp.Size = new System.Drawing.Size(356, 17);
            this.checkBoxDialogOnStartUp.TabIndex = 16;
            this.checkBoxDialogOnStartUp.Text = "Show this dialog on start-up";
            this.checkBoxDialogOnStartUp.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(206, 338);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 17;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(293, 338);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 18;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Connection
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(380, 373);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxConnectionName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxLDAPServerName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxLDAPPort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxUserNameorDN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxUserPassword);
            this.Controls.Add(this.groupBoxAuthentication);
            this.Controls.Add(this.checkBoxUseSSL);
            this.Controls.Add(this.checkBoxDisableSchemaLoad);
            this.Controls.Add(this.checkBoxShowSchemaNode);
            this.Controls.Add(this.checkBoxShowConfigNode);
            this.Controls.Add(this.checkBoxShowMonitorNode);
            this.Controls.Add(this.checkBoxDialogOnStartUp);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Connection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Connection";
            this.groupBoxAuthentication.ResumeLayout(false);
            this.groupBoxAuthentication.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxConnectionName;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBoxLDAPServerName;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBoxLDAPPort;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBoxUserNameorDN;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBoxUserPassword;
        private System.Windows.Forms.GroupBox groupBoxAuthentication;
        public System.Windows.Forms.RadioButton radioButtonAnonymous;
        public System.Windows.Forms.RadioButton radioButtonBasic;
        public System.Windows.Forms.RadioButton radioButtonNTLM;
        public System.Windows.Forms.CheckBox checkBoxUseSSL;
        public System.Windows.Forms.CheckBox checkBoxDisableSchemaLoad;
        public System.Windows.Forms.CheckBox checkBoxShowSchemaNode;
        public System.Windows.Forms.CheckBox checkBoxShowConfigNode;
        public System.Windows.Forms.CheckBox checkBoxShowMonitorNode;
        public System.Windows.Forms.CheckBox checkBoxDialogOnStartUp;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
