namespace LDAPManager
{
    partial class NewAttribute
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
            this.radioButtonLoadFromSchema = new System.Windows.Forms.RadioButton();
            this.comboBoxAttributeName = new System.Windows.Forms.ComboBox();
            this.radioButtonTypeName = new System.Windows.Forms.RadioButton();
            this.textBoxAttributeName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAttributeValue = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButtonLoadFromSchema
            // 
            this.radioButtonLoadFromSchema.AutoSize = true;
            this.radioButtonLoadFromSchema.Location = new System.Drawing.Point(12, 14);
            this.radioButtonLoadFromSchema.Name = "radioButtonLoadFromSchema";
            this.radioButtonLoadFromSchema.Size = new System.Drawing.Size(90, 17);
            this.radioButtonLoadFromSchema.TabIndex = 0;
            this.radioButtonLoadFromSchema.Text = "From Schema";
            this.radioButtonLoadFromSchema.UseVisualStyleBackColor = true;
            this.radioButtonLoadFromSchema.CheckedChanged += new System.EventHandler(this.radioButtonLoadFromSchema_CheckedChanged);
            // 
            // comboBoxAttributeName
            // 
            this.comboBoxAttributeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttributeName.Location = new System.Drawing.Point(120, 12);
            this.comboBoxAttributeName.Name = "comboBoxAttributeName";
            this.comboBoxAttributeName.Size = new System.Drawing.Size(220, 21);
            this.comboBoxAttributeName.Sorted = true;
            this.comboBoxAttributeName.TabIndex = 1;
            // 
            // radioButtonTypeName
            // 
            this.radioButtonTypeName.AutoSize = true;
            this.radioButtonTypeName.Location = new System.Drawing.Point(12, 42);
            this.radioButtonTypeName.Name = "radioButtonTypeName";
            this.radioButtonTypeName.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTypeName.TabIndex = 2;
            this.radioButtonTypeName.Text = "Name";
            this.radioButtonTypeName.UseVisualStyleBackColor = true;
            // 
            // textBoxAttributeName
            // 
            this.textBoxAttributeName.Location = new System.Drawing.Point(120, 40);
            this.textBoxAttributeName.Name = "textBoxAttributeName";
            this.textBoxAttributeName.Size = new System.Drawing.Size(220, 20);
            this.textBoxAttributeName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Value";
            // 
            // textBoxAttributeValue
            // 
            this.textBoxAttributeValue.Location = new System.Drawing.Point(120, 68);
            this.textBoxAttributeValue.Name = "textBoxAttributeValue";
            this.textBoxAttributeValue.Size = new System.Drawing.Size(220, 20);
            this.textBoxAttributeValue.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(184, 100);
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
            this.buttonCancel.Location = new System.Drawing.Point(265, 100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // NewAttribute
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 135);
            this.Controls.Add(this.radioButtonLoadFromSchema);
            this.Controls.Add(this.comboBoxAttributeName);
            this.Controls.Add(this.radioButtonTypeName);
            this.Controls.Add(this.textBoxAttributeName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxAttributeValue);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewAttribute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Attribute";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.RadioButton radioButtonLoadFromSchema;
        private System.Windows.Forms.ComboBox comboBoxAttributeName;
        private System.Windows.Forms.RadioButton radioButtonTypeName;
        private System.Windows.Forms.TextBox textBoxAttributeName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxAttributeValue;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
