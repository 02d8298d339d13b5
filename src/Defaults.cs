using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Options: the caller fills the fields, and stores them in the registry after OK.
    /// </summary>
    public partial class Defaults : Form
    {
        public Defaults()
        {
            InitializeComponent();
        }
    }
}
