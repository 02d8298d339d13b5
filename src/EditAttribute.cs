using System;
using System.IO;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Edits one value of the details list. The caller fills the fields, and for a binary value
    /// shows Load and Save and puts the bytes in binaryVal; it sends the modify itself after OK.
    /// </summary>
    public partial class EditAttribute : Form
    {
        public byte[] binaryVal;

        public EditAttribute()
        {
            InitializeComponent();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.WriteAllBytes(saveFileDialog.FileName, binaryVal);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to save the value. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    binaryVal = File.ReadAllBytes(openFileDialog.FileName);
                    textBoxAttribute.Text = "RAW(" + binaryVal.Length + " bytes)";
                    buttonOK.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to load the value. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
