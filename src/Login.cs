using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Asks for a user name and password again after the server refused a bind (ServerConnectionInfo.Connect).
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }
    }
}
