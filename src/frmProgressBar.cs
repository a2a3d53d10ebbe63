using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxviRo
{
    /// <summary>
    /// Shown while a sale is in progress. The server calls UpdateMessage and ThreadSafeClose from
    /// its own thread; both are passed to the form's thread, or applied when the form is shown if
    /// they come before that, and dropped once it has closed.
    /// </summary>
    public class frmProgressBar : Form
    {
        private readonly object _lock = new object();
        private readonly Label lblMessage;
        private readonly Button btnCancel;
        private readonly Timer tmrCancel;
        private string _message = string.Empty;
        private bool _shown;
        private bool _closeRequested;

        /// <summary>
        /// The server's thread that creates this window goes on to call the terminal. With a
        /// Windows Forms context installed there, Mono's networking posts its completions to that
        /// same blocked thread and the call never ends, so none is installed.
        /// </summary>
        static frmProgressBar()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public frmProgressBar(int CancelButtonVisibleDelay)
        {
            Text = "EFT POS";
            ClientSize = new Size(360, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            TopMost = true;

            lblMessage = new Label() { Location = new Point(12, 12), Size = new Size(336, 20) };
            var progressBar = new ProgressBar() { Location = new Point(12, 40), Size = new Size(336, 20), Style = ProgressBarStyle.Marquee };
            btnCancel = new Button() { Text = "Cancel", Location = new Point(273, 72), Size = new Size(75, 26), Visible = false };
            btnCancel.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { lblMessage, progressBar, btnCancel });

            tmrCancel = new Timer() { Interval = Math.Max(1, CancelButtonVisibleDelay * 1000) };
            tmrCancel.Tick += (sender, e) => { tmrCancel.Stop(); btnCancel.Visible = true; };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            tmrCancel.Start();
            lock (_lock)
            {
                _shown = true;
                lblMessage.Text = _message;
                if (_closeRequested)
                    Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            tmrCancel.Stop();
            lock (_lock)
                _shown = false;
            base.OnFormClosed(e);
        }

        public void UpdateMessage(string Message)
        {
            lock (_lock)
            {
                _message = Message;
                if (_shown)
                    BeginInvoke(new Action(() => lblMessage.Text = Message));
            }
        }

        public void ThreadSafeClose()
        {
            lock (_lock)
            {
                _closeRequested = true;
                if (_shown)
                    BeginInvoke(new Action(Close));
            }
        }
    }
}
