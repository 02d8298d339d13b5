namespace LDAPManager
{
    partial class NewPosixUser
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
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxUid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxUIDNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxGIDNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxHomeDirectory = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxLoginShell = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxGecos = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this.checkBoxAutoGenerateUIDNumber = new System.Windows.Forms.CheckBox();
            this.groupBoxPassword = new System.Windows.Forms.GroupBox();
            this.radioButtonCrypt = new System.Windows.Forms.RadioButton();
            this.radioButtonMd5 = new System.Windows.Forms.RadioButton();
            this.radioButtonSha = new System.Windows.Forms.RadioButton();
            this.radioButtonPlainText = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name (cn)";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(110, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(230, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Last Name (sn)";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Location = new System.Drawing.Point(110, 38);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(230, 20);
            this.textBoxLastName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "uid";
            // 
            // textBoxUid
            // 
            this.textBoxUid.Location = new System.Drawing.Point(110, 64);
            this.textBoxUid.Name = "textBoxUid";
            this.textBoxUid.Size = new System.Drawing.Size(230, 20);
            this.textBoxUid.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "uidNumber";
            // 
            // textBoxUIDNumber
            // 
            this.textBoxUIDNumber.Location = new System.Drawing.Point(110, 90);
            this.textBoxUIDNumber.Name = "textBoxUIDNumber";
            this.textBoxUIDNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxUIDNumber.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "gidNumber";
            // 
            // textBoxGIDNumber
            // 
            this.textBoxGIDNumber.Location = new System.Drawing.Point(110, 116);
            this.textBoxGIDNumber.Name = "textBoxGIDNumber";
            this.textBoxGIDNumber.Size = new System.Drawing.Size(230, 20);
            this.textBoxGIDNumber.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Home Directory";
            // 
            // textBoxHomeDirectory
            // 
            this.textBoxHomeDirectory.Location = new System.Drawing.Point(110, 142);
            this.textBoxHomeDirectory.Name = "textBoxHomeDirectory";
            this.textBoxHomeDirectory.Size = new System.Drawing.Size(230, 20);
            this.textBoxHomeDirectory.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Login Shell";
            // 
            // textBoxLoginShell
            // 
            this.textBoxLoginShell.Location = new System.Drawing.Point(110, 168);
            this.textBoxLoginShell.Name = "textBoxLoginShell";
            this.textBoxLoginShell.Size = new System.Drawing.Size(230, 20);
            this.textBoxLoginShell.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "gecos";
            // 
            // textBoxGecos
            // 
            this.textBoxGecos.Location = new System.Drawing.Point(110, 194);
            this.textBoxGecos.Name = "textBoxGecos";
            this.textBoxGecos.Size = new System.Drawing.Size(230, 20);
            this.textBoxGecos.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 223);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Description";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(110, 220);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(230, 20);
            this.textBoxDescription.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 249);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(110, 246);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(230, 20);
            this.textBoxPassword.TabIndex = 19;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 275);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Confirm Password";
            // 
            // textBoxConfirmPassword
            // 
            this.textBoxConfirmPassword.Location = new System.Drawing.Point(110, 272);
            this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
            this.textBoxConfirmPassword.Size = new System.Drawing.Size(230, 20);
            this.textBoxConfirmPassword.TabIndex = 21;
            this.textBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // checkBoxAutoGenerateUIDNumber
            // 
            this.checkBoxAutoGenerateUIDNumber.AutoSize = true;
            this.checkBoxAutoGenerateUIDNumber.Location = new System.Drawing.Point(268, 92);
            this.checkBoxAutoGenerateUIDNumber.Name = "checkBoxAutoGenerateUIDNumber";
            this.checkBoxAutoGenerateUIDNumber.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAutoGenerateUIDNumber.TabIndex = 22;
            this.checkBoxAutoGenerateUIDNumber.Text = "Auto";
            this.checkBoxAutoGenerateUIDNumber.UseVisualStyleBackColor = true;
            this.checkBoxAutoGenerateUIDNumber.CheckedChanged += new System.EventHandler(this.checkBoxAutoGenerateUIDNumber_CheckedChanged);
            // 
            // groupBoxPassword
            // 
            this.groupBoxPassword.Controls.Add(this.radioButtonCrypt);
            this.groupBoxPassword.Controls.Add(this.radioButtonMd5);
            this.groupBoxPassword.Controls.Add(this.radioButtonSha);
            this.groupBoxPassword.Controls.Add(this.radioButtonPlainText);
            this.groupBoxPassword.Location = new System.Drawing.Point(12, 298);
            this.groupBoxPassword.Name = "groupBoxPassword";
            this.groupBoxPassword.Size = new System.Drawing.Size(328, 46);
            this.groupBoxPassword.TabIndex = 23;
            this.groupBoxPassword.TabStop = false;
            this.groupBoxPassword.Text = "Password Encryption";
            // 
            // radioButtonCrypt
            // 
            this.radioButtonCrypt.AutoSize = true;
            this.radioButtonCrypt.Location = new System.Drawing.Point(10, 19);
            this.radioButtonCrypt.Name = "radioButtonCrypt";
            this.radioButtonCrypt.Size = new System.Drawing.Size(60, 17);
            this.radioButtonCrypt.TabIndex = 0;
            this.radioButtonCrypt.Text = "CRYPT";
            this.radioButtonCrypt.UseVisualStyleBackColor = true;
            // 
            // radioButtonMd5
            // 
            this.radioButtonMd5.AutoSize = true;
            this.radioButtonMd5.Location = new System.Drawing.Point(80, 19);
            this.radioButtonMd5.Name = "radioButtonMd5";
            this.radioButtonMd5.Size = new System.Drawing.Size(60, 17);
            this.radioButtonMd5.TabIndex = 1;
            this.radioButtonMd5.Text = "MD5";
            this.radioButtonMd5.UseVisualStyleBackColor = true;
            // 
            // radioButtonSha
            // 
            this.radioButtonSha.AutoSize = true;
            this.radioButtonSha.Location = new System.Drawing.Point(140, 19);
            this.radioButtonSha.Name = "radioButtonSha";
            this.radioButtonSha.Size = new System.Drawing.Size(60, 17);
            this.radioButtonSha.TabIndex = 2;
            this.radioButtonSha.Text = "SHA";
            this.radioButtonSha.UseVisualStyleBackColor = true;
            // 
            // radioButtonPlainText
            // 
            this.radioButtonPlainText.AutoSize = true;
            this.radioButtonPlainText.Location = new System.Drawing.Point(200, 19);
            this.radioButtonPlainText.Name = "radioButtonPlainText";
            this.radioButtonPlainText.Size = new System.Drawing.Size(60, 17);
            this.radioButtonPlainText.TabIndex = 3;
            this.radioButtonPlainText.Text = "Plain Text";
            this.radioButtonPlainText.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(184, 354);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 24;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(265, 354);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // NewPosixUser
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 389);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxLastName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxUid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxUIDNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxGIDNumber);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxHomeDirectory);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxLoginShell);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxGecos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxConfirmPassword);
            this.Controls.Add(this.checkBoxAutoGenerateUIDNumber);
            this.Controls.Add(this.groupBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewPosixUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Posix User";
            this.Load += new System.EventHandler(this.NewPosixUser_Load);
            this.groupBoxPassword.ResumeLayout(false);
            this.groupBoxPassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxUid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxUIDNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxGIDNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxHomeDirectory;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxLoginShell;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxGecos;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxConfirmPassword;
        private System.Windows.Forms.CheckBox checkBoxAutoGenerateUIDNumber;
        private System.Windows.Forms.GroupBox groupBoxPassword;
        public System.Windows.Forms.RadioButton radioButtonCrypt;
        public System.Windows.Forms.RadioButton radioButtonMd5;
        public System.Windows.Forms.RadioButton radioButtonSha;
        public System.Windows.Forms.RadioButton radioButtonPlainText;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
