namespace LDAPManager
{
    partial class Search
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
            this.textBoxSearchName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSearchBase = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSearchFilter = new System.Windows.Forms.TextBox();
            this.buttonBuildQuery = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // textBoxSearchName
            // 
            this.textBoxSearchName.Location = new System.Drawing.Point(80, 12);
            this.textBoxSearchName.Name = "textBoxSearchName";
            this.textBoxSearchName.Size = new System.Drawing.Size(300, 20);
            this.textBoxSearchName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Base";
            // 
            // textBoxSearchBase
            // 
            this.textBoxSearchBase.Location = new System.Drawing.Point(80, 38);
            this.textBoxSearchBase.Name = "textBoxSearchBase";
            this.textBoxSearchBase.ReadOnly = true;
            this.textBoxSearchBase.Size = new System.Drawing.Size(300, 20);
            this.textBoxSearchBase.TabIndex = 3;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(386, 36);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Filter";
            // 
            // textBoxSearchFilter
            // 
            this.textBoxSearchFilter.Location = new System.Drawing.Point(80, 64);
            this.textBoxSearchFilter.Name = "textBoxSearchFilter";
            this.textBoxSearchFilter.Size = new System.Drawing.Size(300, 20);
            this.textBoxSearchFilter.TabIndex = 6;
            this.textBoxSearchFilter.Text = "(objectClass=*)";
            // 
            // buttonBuildQuery
            // 
            this.buttonBuildQuery.Location = new System.Drawing.Point(386, 62);
            this.buttonBuildQuery.Name = "buttonBuildQuery";
            this.buttonBuildQuery.Size = new System.Drawing.Size(75, 23);
            this.buttonBuildQuery.TabIndex = 7;
            this.buttonBuildQuery.Text = "Build...";
            this.buttonBuildQuery.UseVisualStyleBackColor = true;
            this.buttonBuildQuery.Click += new System.EventHandler(this.buttonBuildQuery_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(305, 96);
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
            this.buttonCancel.Location = new System.Drawing.Point(386, 96);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Search
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(473, 131);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxSearchName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSearchBase);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxSearchFilter);
            this.Controls.Add(this.buttonBuildQuery);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.Load += new System.EventHandler(this.Search_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBoxSearchName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSearchBase;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBoxSearchFilter;
        private System.Windows.Forms.Button buttonBuildQuery;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
