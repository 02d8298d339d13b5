/*
 * A checklist dialog of objectClasses that an operation should apply to. The caller fills the
 * public listViewObjectClasses and then reads each item's check state once the dialog closes. The
 * list sorts ascending by item text. Select All and Deselect All set the check box on every item.
 * Done closes the dialog with DialogResult.Cancel, and it is both the accept and the cancel
 * button, so Enter and Esc also close it that way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LDAPManager
{
    public class SelectObjectClasses : Form
    {
        private IContainer components;
        private Button buttonDone;
        private PictureBox pictureBox1;
        private Panel panelStart;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderType;
        public ListView listViewObjectClasses;
        private Label label1;
        private Button buttonDeselectAll;
        private Button buttonSelectAll;

        public SelectObjectClasses()
        {
            InitializeComponent();
        }

        private void SelectObjectClasses_Load(object sender, EventArgs e)
        {

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
           
        }

        private void buttonDeselectAll_Click(object sender, EventArgs e)
        {
            // Unchecks every item; an empty list is left as it is.
            foreach (ListViewItem thisItem in listViewObjectClasses.Items)
            {
                thisItem.Checked = false;
            }
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            // Checks every item; an empty list is left as it is.
            foreach (ListViewItem thisItem in listViewObjectClasses.Items)
            {
                thisItem.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectObjectClasses));
            buttonDone = new Button();
            panelStart = new Panel();
            listViewObjectClasses = new ListView();
            columnHeaderName = new ColumnHeader();
            columnHeaderType = new ColumnHeader();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            buttonDeselectAll = new Button();
            buttonSelectAll = new Button();
            panelStart.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // buttonDone
            // 
            buttonDone.DialogResult = DialogResult.Cancel;
            buttonDone.Location = new Point(287, 317);
            buttonDone.Name = "buttonDone";
            buttonDone.Size = new Size(75, 23);
            buttonDone.TabIndex = 0;
            buttonDone.Text = "Done";
            buttonDone.UseVisualStyleBackColor = true;
            buttonDone.Click += new EventHandler(buttonCancel_Click);
            // 
            // panelStart
            // 
            panelStart.Controls.Add(label1);
            panelStart.Controls.Add(listViewObjectClasses);
            panelStart.Controls.Add(pictureBox1);
            panelStart.Location = new Point(12, 12);
            panelStart.Name = "panelStart";
            panelStart.Size = new Size(349, 299);
            panelStart.TabIndex = 7;
            // 
            // listViewObjectClasses
            // 
            listViewObjectClasses.CheckBoxes = true;
            listViewObjectClasses.Columns.AddRange(new ColumnHeader[] {
                columnHeaderName,
                columnHeaderType});
            listViewObjectClasses.Location = new Point(6, 64);
            listViewObjectClasses.Name = "listViewObjectClasses";
            listViewObjectClasses.Size = new Size(337, 232);
            listViewObjectClasses.Sorting = SortOrder.Ascending;
            listViewObjectClasses.TabIndex = 7;
            listViewObjectClasses.UseCompatibleStateImageBehavior = false;
            listViewObjectClasses.View = View.Details;
            // 
            // columnHeaderName
            // 
            columnHeaderName.Text = "Name";
            columnHeaderName.Width = 194;
            // 
            // columnHeaderType
            // 
            columnHeaderType.Text = "Type";
            columnHeaderType.Width = 139;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.InitialImage = (Image)resources.GetObject("pictureBox1.InitialImage");
            pictureBox1.Location = new Point(280, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(63, 55);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 15);
            label1.Name = "label1";
            label1.Size = new Size(223, 26);
            label1.TabIndex = 8;
            label1.Text = "Please Select the objectClasses to which this \r\noperation will be applied";
            // 
            // buttonDeselectAll
            // 
            buttonDeselectAll.Location = new Point(206, 317);
            buttonDeselectAll.Name = "buttonDeselectAll";
            buttonDeselectAll.Size = new Size(75, 23);
            buttonDeselectAll.TabIndex = 8;
            buttonDeselectAll.Text = "Deselect All";
            buttonDeselectAll.UseVisualStyleBackColor = true;
            buttonDeselectAll.Click += new EventHandler(buttonDeselectAll_Click);
            // 
            // buttonSelectAll
            // 
            buttonSelectAll.Location = new Point(125, 317);
            buttonSelectAll.Name = "buttonSelectAll";
            buttonSelectAll.Size = new Size(75, 23);
            buttonSelectAll.TabIndex = 9;
            buttonSelectAll.Text = "Select All";
            buttonSelectAll.UseVisualStyleBackColor = true;
            buttonSelectAll.Click += new EventHandler(buttonSelectAll_Click);
            // 
            // SelectObjectClasses
            // 
            AcceptButton = buttonDone;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonDone;
            ClientSize = new Size(381, 352);
            Controls.Add(buttonSelectAll);
            Controls.Add(buttonDeselectAll);
            Controls.Add(panelStart);
            Controls.Add(buttonDone);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "SelectObjectClasses";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select ObjectClass";
            Load += new EventHandler(SelectObjectClasses_Load);
            panelStart.ResumeLayout(false);
            panelStart.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
