/*
 * Lets any thread drive a splash form that is owned by the thread calling ShowWaitForm. The three
 * static fields, touched only under SyncObj, record the published form and whether a close was
 * requested. ShowMessageImp and CloseWaitForm reach the form only through BeginInvoke, and only
 * once its handle exists. A close requested earlier is carried out in one of two ways:
 * ShowWaitForm declines to run the form, or the HandleCreated handler closes it as soon as the
 * handle appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The start-up screen: ShowWaitForm runs it on a thread of its own while the main window is
    /// built; ShowMessageImp and CloseWaitForm may be called from any thread, also before it shows.
    /// </summary>
    public class WaitForm : Form
    {
        private static readonly object SyncObj = new object();
        private static WaitForm _waitForm;
        /// <summary>
        /// Set once by CloseWaitForm and never cleared, so no ShowWaitForm call after it shows
        /// anything.
        /// </summary>
        private static bool _isClosed;

        private readonly Label _labelMessage;
        private readonly ProgressBar _progressBar;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.FromArgb(74, 75, 79);
            ForeColor = Color.FromArgb(225, 224, 224);
            Size = new Size(360, 80);
            _labelMessage = new Label { Location = new Point(12, 12), Size = new Size(336, 20) };
            _progressBar = new ProgressBar { Location = new Point(12, 44), Size = new Size(336, 20) };
            Controls.Add(_labelMessage);
            Controls.Add(_progressBar);
            // Covers a close requested after the form was published but before its handle existed,
            // when CloseWaitForm could not invoke it; BeginInvoke defers Close until the message
            // loop runs.
            HandleCreated += (s, e) => { lock (SyncObj) { if (_isClosed) BeginInvoke(new Action(Close)); } };
        }

        public static void ShowWaitForm()
        {
            var form = new WaitForm();
            lock (SyncObj)
            {
                // If a close was already requested, return without starting a message loop, so the
                // form is never shown.
                if (_isClosed)
                    return;
                _waitForm = form;
            }
            // Blocks the calling thread in the form's message loop until the form closes.
            Application.Run(form);
        }

        public static void ShowMessageImp(int percent, string message)
        {
            lock (SyncObj)
            {
                // Updates sent before the handle exists are dropped, not queued.
                if (_waitForm == null || !_waitForm.IsHandleCreated)
                    return;
                var form = _waitForm;
                form.BeginInvoke(new Action(() =>
                {
                    // Clamped because a Value outside 0 to 100 throws ArgumentOutOfRangeException;
                    // 150 shows as 100 and -5 as 0.
                    form._progressBar.Value = Math.Max(0, Math.Min(100, percent));
                    form._labelMessage.Text = message;
                }));
            }
        }

        public static void CloseWaitForm()
        {
            lock (SyncObj)
            {
                // Recorded even when no form exists yet, so a later ShowWaitForm or HandleCreated
                // handler still sees it.
                _isClosed = true;
                if (_waitForm != null && _waitForm.IsHandleCreated)
                    _waitForm.BeginInvoke(new Action(_waitForm.Close));
            }
        }
    }
}
