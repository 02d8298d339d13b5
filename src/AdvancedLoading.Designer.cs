namespace LDAPManager
{
    partial class AdvancedLoading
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
            this.labelOperation = new CrossThreadLabel();
            this.labelProgress = new CrossThreadLabel();
            this.buttonStop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelOperation
            // 
            this.labelOperation.Location = new System.Drawing.Point(12, 9);
            this.labelOperation.Name = "labelOperation";
            this.labelOperation.Size = new System.Drawing.Size(300, 13);
            this.labelOperation.TabIndex = 0;
            this.labelOperation.Text = "Loading Objects";
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(12, 29);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(300, 13);
            this.labelProgress.TabIndex = 1;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(237, 50);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // AdvancedLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 85);
            this.ControlBox = false;
            this.Controls.Add(this.labelOperation);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.buttonStop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AdvancedLoading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        public CrossThreadLabel labelOperation;
        public CrossThreadLabel labelProgress;
        private System.Windows.Forms.Button buttonStop;
    }
}
