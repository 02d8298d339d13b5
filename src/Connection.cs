using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// File > New Connection: the caller reads the fields after OK and connects.
    /// </summary>
    public partial class Connection : Form
    {
        public Connection()
        {
            InitializeComponent();
        }
    }
}
