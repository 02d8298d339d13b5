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
            // The loop runs inside a finally, where an abort waits: the thread ends between two
            // rounds, never while it draws, and hides the window on its way out.
            try
            {
            }
            finally
            {
                this.Show();
                while ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)
                {
                    labelOperation.Apply();
                    labelProgress.Apply();
                    progressBarLoading.Apply();
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                this.Hide();
            }
        }
    }
}
