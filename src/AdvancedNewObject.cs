/*
 * Fills the class pickers from the connection's schema when the form loads. Show Attributes
 * gathers the MUST and MAY attributes of the chosen classes into the grid and the naming-attribute
 * list. OK turns the chosen classes and every non-empty grid value into one add request, builds
 * the new entry's name from the naming attribute's value, and sends it over the connection. Both
 * public fields must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Creates an entry under stringDestinationContainer from the schema: one structural class and
    /// any auxiliary classes, the attributes they must contain (following SUP to top) and those
    /// they may contain, and the attribute that names the entry.
    /// </summary>
    public partial class AdvancedNewObject : Form
    {
        /// <summary>
        /// Load reads its ObjectClassList and OK sends through its ldapConnection.
        /// </summary>
        public ServerConnectionInfo serverConnectionInfo;
        /// <summary>
        /// Appended after the naming pair: naming attribute cn with value Ann and container
        /// ou=People,dc=x give cn=Ann,ou=People,dc=x.
        /// </summary>
        public string stringDestinationContainer;

        public AdvancedNewObject()
        {
            InitializeComponent();
        }

        private void AdvancedNewObject_Load(object sender, EventArgs e)
        {
            foreach (SchemaObjectClass schemaObject in serverConnectionInfo.ObjectClassList)
            {
                // Only a class's first name is listed; a class flagged both structural and
                // auxiliary appears in both lists.
                if (schemaObject.STRUCTURAL) comboBoxStructuralClass.Items.Add(schemaObject.ClassName[0]);
                if (schemaObject.AUX) checkedListBoxAuxiliaryClasses.Items.Add(schemaObject.ClassName[0]);
            }
        }

        private SchemaObjectClass FindClass(string className)
        {
            // Matches any of a class's names, ignoring case, so an alias or a SUP written in other
            // case still resolves; null when nothing matches.
            return serverConnectionInfo.ObjectClassList.Find(schemaObject =>
                schemaObject.ClassName.Exists(name => name.Equals(className, StringComparison.InvariantCultureIgnoreCase)));
        }

        private List<string> SelectedClasses()
        {
            List<string> classes = new List<string>();
            // Structural class first, then checked auxiliaries, which is also the order of the
            // objectClass values sent on OK.
            if (comboBoxStructuralClass.SelectedItem != null) classes.Add((string)comboBoxStructuralClass.SelectedItem);
            foreach (string auxiliaryClass in checkedListBoxAuxiliaryClasses.CheckedItems) classes.Add(auxiliaryClass);
            return classes;
        }

        /// <summary>
        /// Adds the MUST and MAY attributes of the class and of its superior classes up to top.
        /// </summary>
        private void CollectAttributes(string className, List<string> must, List<string> may)
        {
            SchemaObjectClass schemaObject = FindClass(className);
            // A name missing from the schema adds nothing and ends that SUP walk.
            if (schemaObject == null) return;
            foreach (string name in schemaObject.MustContain) if (!must.Contains(name)) must.Add(name);
            foreach (string name in schemaObject.MayContain) if (!may.Contains(name)) may.Add(name);
            // Skipping a SUP equal to the class itself keeps a self-referencing class from
            // recursing forever.
            if (!String.IsNullOrEmpty(schemaObject.SUP) && !schemaObject.SUP.Equals(className, StringComparison.InvariantCultureIgnoreCase))
                CollectAttributes(schemaObject.SUP, must, may);
        }

        private void buttonLoadAttributes_Click(object sender, EventArgs e)
        {
            List<string> must = new List<string>();
            List<string> may = new List<string>();
            foreach (string className in SelectedClasses()) CollectAttributes(className, must, may);
            // objectClass is filled from the chosen classes on OK, so it gets no grid row; the
            // match is case-sensitive.
            must.Remove("objectClass");

            // Refilling discards any values typed before Show Attributes was pressed again.
            dataGridViewAttributes.Rows.Clear();
            comboBoxNamingAttribute.Items.Clear();
            foreach (string name in must)
            {
                dataGridViewAttributes.Rows.Add(name, "MUST", "");
                comboBoxNamingAttribute.Items.Add(name);
            }
            foreach (string name in may)
            {
                // An attribute that one class requires and another allows is listed once, as MUST.
                if (must.Contains(name)) continue;
                dataGridViewAttributes.Rows.Add(name, "MAY", "");
                comboBoxNamingAttribute.Items.Add(name);
            }
            if (comboBoxNamingAttribute.Items.Count > 0) comboBoxNamingAttribute.SelectedIndex = 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<string> classes = SelectedClasses();
            string namingAttribute = (string)comboBoxNamingAttribute.SelectedItem;
            AddRequest addRequest = new AddRequest();
            addRequest.Attributes.Add(new DirectoryAttribute("objectClass", classes.ToArray()));
            foreach (DataGridViewRow row in dataGridViewAttributes.Rows)
            {
                // A cell never edited holds null, which becomes "" here, so its row is skipped.
                string value = Convert.ToString(row.Cells[2].Value);
                if (value.Length == 0) continue;
                addRequest.Attributes.Add(new DirectoryAttribute((string)row.Cells[0].Value, value));
                // Only the naming attribute's row sets the name, so that row needs a value.
                if ((string)row.Cells[0].Value == namingAttribute)
                    addRequest.DistinguishedName = namingAttribute + "=" + value + "," + stringDestinationContainer;
            }

            // Also reached when Show Attributes was never pressed, since the grid is then empty.
            if (classes.Count == 0 || addRequest.DistinguishedName == null)
            {
                MessageBox.Show("Please choose the object classes and give the naming attribute a value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // SendRequest throws when the add fails, so the form closes only on success and
                // otherwise stays open with the values intact.
                AddResponse addResponse = (AddResponse)serverConnectionInfo.ldapConnection.SendRequest(addRequest);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to add object " + addRequest.DistinguishedName + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
