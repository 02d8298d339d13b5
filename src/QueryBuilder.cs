using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Builds an LDAP filter from terms of attribute, operator and value, joined with AND or OR.
    /// The filter can be edited before OK; the caller reads searchFilter.
    /// </summary>
    public partial class QueryBuilder : Form
    {
        public ServerConnectionInfo serverConnectioninfo;
        public string searchFilter;

        private List<string> terms = new List<string>();

        public QueryBuilder()
        {
            InitializeComponent();
        }

        private void QueryBuilder_Load(object sender, EventArgs e)
        {
            // Without a loaded schema the list stays empty and the name is typed.
            foreach (SchemaAttributeType schemaAttribute in serverConnectioninfo.AttributeTypesList)
                foreach (string attributeName in schemaAttribute.AttributeName)
                    comboBoxAttribute.Items.Add(attributeName);
            comboBoxOperator.SelectedIndex = 0;
        }

        private void buttonAddTerm_Click(object sender, EventArgs e)
        {
            if (comboBoxAttribute.Text.Length == 0)
                return;
            // "present" matches every entry that holds the attribute.
            if ((string)comboBoxOperator.SelectedItem == "present")
                terms.Add("(" + comboBoxAttribute.Text + "=*)");
            else
                terms.Add("(" + comboBoxAttribute.Text + comboBoxOperator.SelectedItem + textBoxValue.Text + ")");
            ShowFilter();
        }

        private void radioButtonAnd_CheckedChanged(object sender, EventArgs e)
        {
            ShowFilter();
        }

        /// <summary>
        /// One term stands alone; several are joined as (&amp;...) or (|...).
        /// </summary>
        private void ShowFilter()
        {
            if (terms.Count == 0)
                return;
            if (terms.Count == 1)
                textBoxFilter.Text = terms[0];
            else
                textBoxFilter.Text = "(" + (radioButtonAnd.Checked ? "&" : "|") + String.Join("", terms.ToArray()) + ")";
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            terms.Clear();
            textBoxFilter.Text = string.Empty;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            searchFilter = textBoxFilter.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
