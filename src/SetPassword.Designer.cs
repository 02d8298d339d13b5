namespace LDAPManager
{
    partial class SetPassword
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
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonCRYPT = new System.Windows.Forms.RadioButton();
            this.radioButtonMD5 = new System.Windows.Forms.RadioButton();
            this.radioButtonSHA = new System.Windows.Forms.RadioButton();
            this.radioButtonPlainText = new System.Windows.Forms.RadioButton();
            this.labelSummary = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(110, 12);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxPassword.TabIndex = 1;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Confirm Password";
            // 
            // textBoxConfirmPassword
            // 
            this.textBoxConfirmPassword.Location = new System.Drawing.Point(110, 38);
            this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
            this.textBoxConfirmPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxConfirmPassword.TabIndex = 3;
            this.textBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonCRYPT);
            this.groupBox1.Controls.Add(this.radioButtonMD5);
            this.groupBox1.Controls.Add(this.radioButtonSHA);
            this.groupBox1.Controls.Add(this.radioButtonPlainText);
            this.groupBox1.Location = new System.Drawing.Point(12, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 46);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Encryption";
            // 
            // radioButtonCRYPT
            // 
            this.radioButtonCRYPT.AutoSize = true;
            this.radioButtonCRYPT.Location = new System.Drawing.Point(10, 19);
            this.radioButtonCRYPT.Name = "radioButtonCRYPT";
            this.radioButtonCRYPT.Size = new System.Drawing.Size(60, 17);
            this.radioButtonCRYPT.TabIndex = 0;
            this.radioButtonCRYPT.Text = "CRYPT";
            this.radioButtonCRYPT.UseVisualStyleBackColor = true;
            // 
            // radioButtonMD5
            // 
            this.radioButtonMD5.AutoSize = true;
            this.radioButtonMD5.Location = new System.Drawing.Point(80, 19);
            this.radioButtonMD5.Name = "radioButtonMD5";
            this.radioButtonMD5.Size = new System.Drawing.Size(48, 17);
            this.radioButtonMD5.TabIndex = 1;
            this.radioButtonMD5.Text = "MD5";
            this.radioButtonMD5.UseVisualStyleBackColor = true;
            // 
            // radioButtonSHA
            // 
            this.radioButtonSHA.AutoSize = true;
            this.radioButtonSHA.Location = new System.Drawing.Point(140, 19);
            this.radioButtonSHA.Name = "radioButtonSHA";
            this.radioButtonSHA.Size = new System.Drawing.Size(47, 17);
            this.radioButtonSHA.TabIndex = 2;
            this.radioButtonSHA.Text = "SHA";
            this.radioButtonSHA.UseVisualStyleBackColor = true;
            // 
            // radioButtonPlainText
            // 
            this.radioButtonPlainText.AutoSize = true;
            this.radioButtonPlainText.Location = new System.Drawing.Point(200, 19);
            this.radioButtonPlainText.Name = "radioButtonPlainText";
            this.radioButtonPlainText.Size = new System.Drawing.Size(72, 17);
            this.radioButtonPlainText.TabIndex = 3;
            this.radioButtonPlainText.Text = "Plain Text";
            this.radioButtonPlainText.UseVisualStyleBackColor = true;
            // 
            // labelSummary
            // 
            this.labelSummary.Location = new System.Drawing.Point(12, 123);
            this.labelSummary.Name = "labelSummary";
            this.labelSummary.Size = new System.Drawing.Size(298, 13);
            this.labelSummary.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(154, 145);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(235, 145);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SetPassword
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(322, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxConfirmPassword);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelSummary);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Password";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxConfirmPassword;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioButtonCRYPT;
        public System.Windows.Forms.RadioButton radioButtonMD5;
        public System.Windows.Forms.RadioButton radioButtonSHA;
        public System.Windows.Forms.RadioButton radioButtonPlainText;
        private System.Windows.Forms.Label labelSummary;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
