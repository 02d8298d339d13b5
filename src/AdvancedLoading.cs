using System;
using System.Threading;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Progress window of a long paged search, run by Begin on a thread of its own and ended with
    /// Thread.Abort. Its Stop button sets stop, which the searches read to end early.
    /// </summary>
    public partial class AdvancedLoading : Form
    {
        public bool stop;

        public AdvancedLoading()
        {
            InitializeComponent();
            stop = false;
        }

        /// <summary>
        /// Shows the window and keeps its messages flowing on this thread until the thread is
        /// aborted; it hides again then and lets go of its handle, which belongs to this thread,
        /// so the same window can be begun once more from another.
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
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                this.Hide();
                this.DestroyHandle();
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            stop = true;
        }
    }
}
