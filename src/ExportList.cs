using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Lets the user tick names (attributes or object classes) for Export, which fills
    /// checkedListBox and reads the ticked items after OK.
    /// </summary>
    public partial class ExportList : Form
    {
        public ExportList()
        {
            InitializeComponent();
        }
    }
}
