/*
 * Shows a busy indicator in a small dialog centred on its parent and closes it on its own 2.5
 * seconds after it first appears.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 等待框：设备搜索时模态显示，搜索所需的时间（2.5 秒）过后自行关闭
    /// </summary>
    public class SceneLoad : Form
    {
        private readonly Timer _timer = new Timer { Interval = 2500 };

        public SceneLoad()
        {
            Text = Resources.SceneLoad_tip;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(120, 90);
            Controls.Add(new LoadControl { Dock = DockStyle.Fill, Active = true });
            _timer.Tick += (s, e) =>
            {
                // Stopping the timer first keeps a second tick from calling Close again.
                _timer.Stop();
                Close();
            };
            // The timer starts on Shown, so the 2.5 seconds count from when the dialog is on
            // screen, not from when it is built.
            Shown += (s, e) => _timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
