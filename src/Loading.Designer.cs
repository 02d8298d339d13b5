namespace LDAPManager
{
    partial class Loading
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
            this.progressBarLoading = new CrossThreadProgressBar();
            this.SuspendLayout();
            // 
            // labelOperation
            // 
            this.labelOperation.Location = new System.Drawing.Point(12, 9);
            this.labelOperation.Name = "labelOperation";
            this.labelOperation.Size = new System.Drawing.Size(300, 13);
            this.labelOperation.TabIndex = 0;
            this.labelOperation.Text = "Loading";
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(12, 29);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(300, 13);
            this.labelProgress.TabIndex = 1;
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Location = new System.Drawing.Point(12, 50);
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Size = new System.Drawing.Size(300, 18);
            this.progressBarLoading.TabIndex = 2;
            // 
            // Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 80);
            this.ControlBox = false;
            this.Controls.Add(this.labelOperation);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.progressBarLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Loading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        public CrossThreadLabel labelOperation;
        public CrossThreadLabel labelProgress;
        public CrossThreadProgressBar progressBarLoading;
    }
}
