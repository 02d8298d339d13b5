using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// A label of a progress window (Loading, AdvancedLoading) that the busy thread writes while
    /// the window's own thread shows it. Under Mono two threads may not draw at once, so a write
    /// is only kept, and the window's thread puts it on screen with Apply.
    /// </summary>
    public class CrossThreadLabel : Label
    {
        private string pending;

        public override string Text
        {
            get { lock (this) return pending ?? base.Text; }
            set { lock (this) pending = value; }
        }

        public void Apply()
        {
            string text;
            lock (this)
            {
                text = pending;
                pending = null;
            }
            if (text != null)
                base.Text = text;
        }
    }

    /// <summary>
    /// The progress bar of Loading, written by the busy thread and shown by Apply like
    /// CrossThreadLabel.
    /// </summary>
    public class CrossThreadProgressBar : ProgressBar
    {
        private int? maximum, step, value;
        private int steps;

        public new int Maximum
        {
            get { lock (this) return maximum ?? base.Maximum; }
            set { lock (this) maximum = value; }
        }

        public new int Step
        {
            get { lock (this) return step ?? base.Step; }
            set { lock (this) step = value; }
        }

        public new int Value
        {
            set
            {
                lock (this)
                {
                    this.value = value;
                    steps = 0;
                }
            }
        }

        public new void PerformStep()
        {
            lock (this) steps++;
        }

        public void Apply()
        {
            lock (this)
            {
                if (maximum.HasValue) base.Maximum = maximum.Value;
                if (step.HasValue) base.Step = step.Value;
                if (value.HasValue) base.Value = value.Value;
                for (; steps > 0; steps--) base.PerformStep();
                maximum = step = value = null;
            }
        }
    }
}
