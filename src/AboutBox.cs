using System.Reflection;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            this.labelProduct.Text = assembly.Name + " " + assembly.Version;
        }
    }
}
