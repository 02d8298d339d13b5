using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.DirectoryServices.Protocols;
using System.IO;

namespace LDAPManager
{
	partial class Export
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export));
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.radioButtonLDIFFormat = new System.Windows.Forms.RadioButton();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.radioButtonCSVFormat = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textBoxFilter = new System.Windows.Forms.TextBox();
			this.buttonSelectObjects = new System.Windows.Forms.Button();
			this.radioButtonUseFilter = new System.Windows.Forms.RadioButton();
			this.radioButtonSelectObjects = new System.Windows.Forms.RadioButton();
			this.radioButtonAllObjects = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxExportBinary = new System.Windows.Forms.CheckBox();
			this.buttonSelectAttributes = new System.Windows.Forms.Button();
			this.radioButtonSelectAttributes = new System.Windows.Forms.RadioButton();
			this.radioButtonAllIncludingOperational = new System.Windows.Forms.RadioButton();
			this.radioButtonAllAttributes = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDownLevels = new System.Windows.Forms.NumericUpDown();
			this.radioButtonExportLevels = new System.Windows.Forms.RadioButton();
			this.radioButtonExportEntireSubtree = new System.Windows.Forms.RadioButton();
			this.radioButtonExportThisNode = new System.Windows.Forms.RadioButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonExport = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.panel1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.groupBox4);
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(402, 231);
			this.panel1.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.textBoxFileName);
			this.groupBox4.Controls.Add(this.radioButtonLDIFFormat);
			this.groupBox4.Controls.Add(this.buttonBrowse);
			this.groupBox4.Controls.Add(this.radioButtonCSVFormat);
			this.groupBox4.Location = new System.Drawing.Point(155, 140);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(241, 85);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Export File";
			// 
			// textBoxFileName
			// 
			this.textBoxFileName.Location = new System.Drawing.Point(70, 59);
			this.textBoxFileName.Name = "textBoxFileName";
			this.textBoxFileName.Size = new System.Drawing.Size(155, 20);
			this.textBoxFileName.TabIndex = 9;
			// 
			// radioButtonLDIFFormat
			// 
			this.radioButtonLDIFFormat.AutoSize = true;
			this.radioButtonLDIFFormat.Location = new System.Drawing.Point(6, 38);
			this.radioButtonLDIFFormat.Name = "radioButtonLDIFFormat";
			this.radioButtonLDIFFormat.Size = new System.Drawing.Size(83, 17);
			this.radioButtonLDIFFormat.TabIndex = 5;
			this.radioButtonLDIFFormat.TabStop = true;
			this.radioButtonLDIFFormat.Text = "LDIF Format";
			this.radioButtonLDIFFormat.UseVisualStyleBackColor = true;
			this.radioButtonLDIFFormat.CheckedChanged += new System.EventHandler(this.radioButtonLDIFFormat_CheckedChanged);
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBrowse.Location = new System.Drawing.Point(5, 59);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(59, 20);
			this.buttonBrowse.TabIndex = 9;
			this.buttonBrowse.Text = "Browse";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// radioButtonCSVFormat
			// 
			this.radioButtonCSVFormat.AutoSize = true;
			this.radioButtonCSVFormat.Location = new System.Drawing.Point(6, 19);
			this.radioButtonCSVFormat.Name = "radioButtonCSVFormat";
			this.radioButtonCSVFormat.Size = new System.Drawing.Size(81, 17);
			this.radioButtonCSVFormat.TabIndex = 4;
			this.radioButtonCSVFormat.TabStop = true;
			this.radioButtonCSVFormat.Text = "CSV Format";
			this.radioButtonCSVFormat.UseVisualStyleBackColor = true;
			this.radioButtonCSVFormat.CheckedChanged += new System.EventHandler(this.radioButtonCSVFormat_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.textBoxFilter);
			this.groupBox3.Controls.Add(this.buttonSelectObjects);
			this.groupBox3.Controls.Add(this.radioButtonUseFilter);
			this.groupBox3.Controls.Add(this.radioButtonSelectObjects);
			this.groupBox3.Controls.Add(this.radioButtonAllObjects);
			this.groupBox3.Location = new System.Drawing.Point(153, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(159, 131);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Objects";
			// 
			// textBoxFilter
			// 
			this.textBoxFilter.Location = new System.Drawing.Point(25, 88);
			this.textBoxFilter.Multiline = true;
			this.textBoxFilter.Name = "textBoxFilter";
			this.textBoxFilter.Size = new System.Drawing.Size(128, 20);
			this.textBoxFilter.TabIndex = 8;
			// 
			// buttonSelectObjects
			// 
			this.buttonSelectObjects.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSelectObjects.Location = new System.Drawing.Point(25, 39);
			this.buttonSelectObjects.Name = "buttonSelectObjects";
			this.buttonSelectObjects.Size = new System.Drawing.Size(57, 20);
			this.buttonSelectObjects.TabIndex = 7;
			this.buttonSelectObjects.Text = "Select";
			this.buttonSelectObjects.UseVisualStyleBackColor = true;
			this.buttonSelectObjects.Click += new System.EventHandler(this.buttonSelectObjects_Click);
			// 
			// radioButtonUseFilter
			// 
			this.radioButtonUseFilter.AutoSize = true;
			this.radioButtonUseFilter.Checked = true;
			this.radioButtonUseFilter.Location = new System.Drawing.Point(5, 63);
			this.radioButtonUseFilter.Name = "radioButtonUseFilter";
			this.radioButtonUseFilter.Size = new System.Drawing.Size(69, 17);
			this.radioButtonUseFilter.TabIndex = 5;
			this.radioButtonUseFilter.TabStop = true;
			this.radioButtonUseFilter.Text = "Use Filter";
			this.radioButtonUseFilter.UseVisualStyleBackColor = true;
			this.radioButtonUseFilter.CheckedChanged += new System.EventHandler(this.radioButtonUseFilter_CheckedChanged);
			// 
			// radioButtonSelectObjects
			// 
			this.radioButtonSelectObjects.AutoSize = true;
			this.radioButtonSelectObjects.Location = new System.Drawing.Point(5, 41);
			this.radioButtonSelectObjects.Name = "radioButtonSelectObjects";
			this.radioButtonSelectObjects.Size = new System.Drawing.Size(14, 13);
			this.radioButtonSelectObjects.TabIndex = 6;
			this.radioButtonSelectObjects.UseVisualStyleBackColor = true;
			this.radioButtonSelectObjects.CheckedChanged += new System.EventHandler(this.radioButtonSelectObjects_CheckedChanged);
			// 
			// radioButtonAllObjects
			// 
			this.radioButtonAllObjects.AutoSize = true;
			this.radioButtonAllObjects.Location = new System.Drawing.Point(5, 19);
			this.radioButtonAllObjects.Name = "radioButtonAllObjects";
			this.radioButtonAllObjects.Size = new System.Drawing.Size(36, 17);
			this.radioButtonAllObjects.TabIndex = 4;
			this.radioButtonAllObjects.Text = "All";
			this.radioButtonAllObjects.UseVisualStyleBackColor = true;
			this.radioButtonAllObjects.CheckedChanged += new System.EventHandler(this.radioButtonAllObjects_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxExportBinary);
			this.groupBox2.Controls.Add(this.buttonSelectAttributes);
			this.groupBox2.Controls.Add(this.radioButtonSelectAttributes);
			this.groupBox2.Controls.Add(this.radioButtonAllIncludingOperational);
			this.groupBox2.Controls.Add(this.radioButtonAllAttributes);
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(149, 131);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Attributes";
			// 
			// checkBoxExportBinary
			// 
			this.checkBoxExportBinary.AutoSize = true;
			this.checkBoxExportBinary.Location = new System.Drawing.Point(7, 89);
			this.checkBoxExportBinary.Name = "checkBoxExportBinary";
			this.checkBoxExportBinary.Size = new System.Drawing.Size(138, 30);
			this.checkBoxExportBinary.TabIndex = 4;
			this.checkBoxExportBinary.Text = "Export Binary Attributes \r\n(Base 64)";
			this.checkBoxExportBinary.UseVisualStyleBackColor = true;
			// 
			// buttonSelectAttributes
			// 
			this.buttonSelectAttributes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSelectAttributes.Location = new System.Drawing.Point(24, 64);
			this.buttonSelectAttributes.Name = "buttonSelectAttributes";
			this.buttonSelectAttributes.Size = new System.Drawing.Size(57, 20);
			this.buttonSelectAttributes.TabIndex = 3;
			this.buttonSelectAttributes.Text = "Select";
			this.buttonSelectAttributes.UseVisualStyleBackColor = true;
			this.buttonSelectAttributes.Click += new System.EventHandler(this.buttonSelectAttributes_Click);
			// 
			// radioButtonSelectAttributes
			// 
			this.radioButtonSelectAttributes.AutoSize = true;
			this.radioButtonSelectAttributes.Location = new System.Drawing.Point(6, 66);
			this.radioButtonSelectAttributes.Name = "radioButtonSelectAttributes";
			this.radioButtonSelectAttributes.Size = new System.Drawing.Size(55, 17);
			this.radioButtonSelectAttributes.TabIndex = 2;
			this.radioButtonSelectAttributes.TabStop = true;
			this.radioButtonSelectAttributes.Text = "Select";
			this.radioButtonSelectAttributes.UseVisualStyleBackColor = true;
			this.radioButtonSelectAttributes.CheckedChanged += new System.EventHandler(this.radioButtonSelectAttributes_CheckedChanged);
			// 
			// radioButtonAllIncludingOperational
			// 
			this.radioButtonAllIncludingOperational.AutoSize = true;
			this.radioButtonAllIncludingOperational.Location = new System.Drawing.Point(7, 42);
			this.radioButtonAllIncludingOperational.Name = "radioButtonAllIncludingOperational";
			this.radioButtonAllIncludingOperational.Size = new System.Drawing.Size(117, 17);
			this.radioButtonAllIncludingOperational.TabIndex = 1;
			this.radioButtonAllIncludingOperational.TabStop = true;
			this.radioButtonAllIncludingOperational.Text = "Include Operational";
			this.radioButtonAllIncludingOperational.UseVisualStyleBackColor = true;
			this.radioButtonAllIncludingOperational.CheckedChanged += new System.EventHandler(this.radioButtonAllIncludingOperational_CheckedChanged);
			// 
			// radioButtonAllAttributes
			// 
			this.radioButtonAllAttributes.AutoSize = true;
			this.radioButtonAllAttributes.Location = new System.Drawing.Point(7, 20);
			this.radioButtonAllAttributes.Name = "radioButtonAllAttributes";
			this.radioButtonAllAttributes.Size = new System.Drawing.Size(36, 17);
			this.radioButtonAllAttributes.TabIndex = 0;
			this.radioButtonAllAttributes.TabStop = true;
			this.radioButtonAllAttributes.Text = "All";
			this.radioButtonAllAttributes.UseVisualStyleBackColor = true;
			this.radioButtonAllAttributes.CheckedChanged += new System.EventHandler(this.radioButtonAllAttributes_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.numericUpDownLevels);
			this.groupBox1.Controls.Add(this.radioButtonExportLevels);
			this.groupBox1.Controls.Add(this.radioButtonExportEntireSubtree);
			this.groupBox1.Controls.Add(this.radioButtonExportThisNode);
			this.groupBox1.Location = new System.Drawing.Point(3, 140);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(149, 85);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Export Depth";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(74, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Levels";
			// 
			// numericUpDownLevels
			// 
			this.numericUpDownLevels.Location = new System.Drawing.Point(27, 59);
			this.numericUpDownLevels.Name = "numericUpDownLevels";
			this.numericUpDownLevels.Size = new System.Drawing.Size(41, 20);
			this.numericUpDownLevels.TabIndex = 3;
			// 
			// radioButtonExportLevels
			// 
			this.radioButtonExportLevels.AutoSize = true;
			this.radioButtonExportLevels.Location = new System.Drawing.Point(7, 62);
			this.radioButtonExportLevels.Name = "radioButtonExportLevels";
			this.radioButtonExportLevels.Size = new System.Drawing.Size(14, 13);
			this.radioButtonExportLevels.TabIndex = 2;
			this.radioButtonExportLevels.TabStop = true;
			this.radioButtonExportLevels.UseVisualStyleBackColor = true;
			this.radioButtonExportLevels.CheckedChanged += new System.EventHandler(this.radioButtonExportLevels_CheckedChanged);
			// 
			// radioButtonExportEntireSubtree
			// 
			this.radioButtonExportEntireSubtree.AutoSize = true;
			this.radioButtonExportEntireSubtree.Location = new System.Drawing.Point(7, 40);
			this.radioButtonExportEntireSubtree.Name = "radioButtonExportEntireSubtree";
			this.radioButtonExportEntireSubtree.Size = new System.Drawing.Size(92, 17);
			this.radioButtonExportEntireSubtree.TabIndex = 1;
			this.radioButtonExportEntireSubtree.TabStop = true;
			this.radioButtonExportEntireSubtree.Text = "Entire Subtree";
			this.radioButtonExportEntireSubtree.UseVisualStyleBackColor = true;
			this.radioButtonExportEntireSubtree.CheckedChanged += new System.EventHandler(this.radioButtonExportEntireSubtree_CheckedChanged);
			// 
			// radioButtonExportThisNode
			// 
			this.radioButtonExportThisNode.AutoSize = true;
			this.radioButtonExportThisNode.Location = new System.Drawing.Point(7, 20);
			this.radioButtonExportThisNode.Name = "radioButtonExportThisNode";
			this.radioButtonExportThisNode.Size = new System.Drawing.Size(74, 17);
			this.radioButtonExportThisNode.TabIndex = 0;
			this.radioButtonExportThisNode.TabStop = true;
			this.radioButtonExportThisNode.Text = "This Node";
			this.radioButtonExportThisNode.UseVisualStyleBackColor = true;
			this.radioButtonExportThisNode.CheckedChanged += new System.EventHandler(this.radioButtonExportThisNode_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(326, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(64, 64);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(339, 249);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonExport
			// 
			this.buttonExport.Location = new System.Drawing.Point(258, 249);
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.Size = new System.Drawing.Size(75, 23);
			this.buttonExport.TabIndex = 2;
			this.buttonExport.Text = "Export";
			this.buttonExport.UseVisualStyleBackColor = true;
			this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
			// 
			// Export
			// 
			this.AcceptButton = this.buttonExport;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(426, 284);
			this.Controls.Add(this.buttonExport);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Export";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export";
			this.Load += new System.EventHandler(this.Export_Load);
			this.panel1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonExport;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.NumericUpDown numericUpDownLevels;
		private System.Windows.Forms.RadioButton radioButtonExportLevels;
		private System.Windows.Forms.RadioButton radioButtonExportEntireSubtree;
		private System.Windows.Forms.RadioButton radioButtonExportThisNode;
		private System.Windows.Forms.RadioButton radioButtonAllAttributes;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonSelectObjects;
		private System.Windows.Forms.RadioButton radioButtonUseFilter;
		private System.Windows.Forms.RadioButton radioButtonSelectObjects;
		private System.Windows.Forms.RadioButton radioButtonAllObjects;
		private System.Windows.Forms.Button buttonSelectAttributes;
		private System.Windows.Forms.RadioButton radioButtonSelectAttributes;
		private System.Windows.Forms.RadioButton radioButtonAllIncludingOperational;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.RadioButton radioButtonLDIFFormat;
		private System.Windows.Forms.RadioButton radioButtonCSVFormat;
		private System.Windows.Forms.TextBox textBoxFileName;
		private System.Windows.Forms.CheckBox checkBoxExportBinary;
		public TextBox textBoxFilter;
	}
}
