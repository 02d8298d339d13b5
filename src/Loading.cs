using System.Threading;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Progress window of a long load. The caller runs Begin on a thread of its own, writes the
    /// labels and the bar, and ends it with Thread.Abort.
    /// </summary>
    public partial class Loading : Form
    {
        public Loading()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the window and keeps its messages flowing on this thread until the thread is aborted.
        /// </summary>
        public void Begin()
        {
            try
            {
                this.Show();
                while (true)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            finally
            {
                this.Hide();
            }
        }
    }
}
