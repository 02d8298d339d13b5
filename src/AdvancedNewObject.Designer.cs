namespace LDAPManager
{
    partial class AdvancedNewObject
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
            this.comboBoxStructuralClass = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedListBoxAuxiliaryClasses = new System.Windows.Forms.CheckedListBox();
            this.buttonLoadAttributes = new System.Windows.Forms.Button();
            this.dataGridViewAttributes = new System.Windows.Forms.DataGridView();
            this.columnAttribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxNamingAttribute = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAttributes)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Structural Class";
            // 
            // comboBoxStructuralClass
            // 
            this.comboBoxStructuralClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStructuralClass.Location = new System.Drawing.Point(120, 12);
            this.comboBoxStructuralClass.Name = "comboBoxStructuralClass";
            this.comboBoxStructuralClass.Size = new System.Drawing.Size(330, 21);
            this.comboBoxStructuralClass.Sorted = true;
            this.comboBoxStructuralClass.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Auxiliary Classes";
            // 
            // checkedListBoxAuxiliaryClasses
            // 
            this.checkedListBoxAuxiliaryClasses.CheckOnClick = true;
            this.checkedListBoxAuxiliaryClasses.Location = new System.Drawing.Point(120, 39);
            this.checkedListBoxAuxiliaryClasses.Name = "checkedListBoxAuxiliaryClasses";
            this.checkedListBoxAuxiliaryClasses.Size = new System.Drawing.Size(330, 79);
            this.checkedListBoxAuxiliaryClasses.Sorted = true;
            this.checkedListBoxAuxiliaryClasses.TabIndex = 3;
            // 
            // buttonLoadAttributes
            // 
            this.buttonLoadAttributes.Location = new System.Drawing.Point(330, 124);
            this.buttonLoadAttributes.Name = "buttonLoadAttributes";
            this.buttonLoadAttributes.Size = new System.Drawing.Size(120, 23);
            this.buttonLoadAttributes.TabIndex = 4;
            this.buttonLoadAttributes.Text = "Show Attributes";
            this.buttonLoadAttributes.UseVisualStyleBackColor = true;
            this.buttonLoadAttributes.Click += new System.EventHandler(this.buttonLoadAttributes_Click);
            // 
            // dataGridViewAttributes
            // 
            this.dataGridViewAttributes.AllowUserToAddRows = false;
            this.dataGridViewAttributes.AllowUserToDeleteRows = false;
            this.dataGridViewAttributes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnAttribute,
            this.columnKind,
            this.columnValue});
            this.dataGridViewAttributes.Location = new System.Drawing.Point(12, 153);
            this.dataGridViewAttributes.Name = "dataGridViewAttributes";
            this.dataGridViewAttributes.RowHeadersVisible = false;
            this.dataGridViewAttributes.Size = new System.Drawing.Size(438, 200);
            this.dataGridViewAttributes.TabIndex = 5;
            // 
            // columnAttribute
            // 
            this.columnAttribute.HeaderText = "Attribute";
            this.columnAttribute.Name = "columnAttribute";
            this.columnAttribute.ReadOnly = true;
            this.columnAttribute.Width = 150;
            // 
            // columnKind
            // 
            this.columnKind.HeaderText = "";
            this.columnKind.Name = "columnKind";
            this.columnKind.ReadOnly = true;
            this.columnKind.Width = 50;
            // 
            // columnValue
            // 
            this.columnValue.HeaderText = "Value";
            this.columnValue.Name = "columnValue";
            this.columnValue.Width = 215;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Naming Attribute";
            // 
            // comboBoxNamingAttribute
            // 
            this.comboBoxNamingAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNamingAttribute.Location = new System.Drawing.Point(120, 363);
            this.comboBoxNamingAttribute.Name = "comboBoxNamingAttribute";
            this.comboBoxNamingAttribute.Size = new System.Drawing.Size(150, 21);
            this.comboBoxNamingAttribute.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(294, 395);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(375, 395);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // AdvancedNewObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(462, 430);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxStructuralClass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkedListBoxAuxiliaryClasses);
            this.Controls.Add(this.buttonLoadAttributes);
            this.Controls.Add(this.dataGridViewAttributes);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxNamingAttribute);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedNewObject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Object";
            this.Load += new System.EventHandler(this.AdvancedNewObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAttributes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxStructuralClass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox checkedListBoxAuxiliaryClasses;
        private System.Windows.Forms.Button buttonLoadAttributes;
        private System.Windows.Forms.DataGridView dataGridViewAttributes;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAttribute;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxNamingAttribute;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
