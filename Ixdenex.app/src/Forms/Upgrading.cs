/*
 * Reacts only to DevManager events hooked in the constructor. UpdateImageing moves the bar,
 * UpdateImaged and UpdateDev share DevManager_UpgradeDone, and UpdateFaied and DeviceLogoff share
 * DevManager_UpgradeEnd, which closes without touching the bar. OnFormClosed removes all five
 * handlers, so a closed dialog gets no further events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Modal while DevManager.UpgradeDev sends the image. The bar follows the packets the device
    /// acknowledges and is full when the image is all in or the device reports the upgrade done;
    /// the dialog closes when the device reports the upgrade done or failed, or logs off.
    /// </summary>
    public class Upgrading : Form
    {
        private MyThemeLabel lblTip;
        public ProgressBar ProgressBar;

        public Upgrading()
        {
            InitializeComponent();
            Text = Resources.MainForm_Upgrading;
            lblTip.Text = Resources.Upgrating_tip;
            DevManager.UpdateImageing += DevManager_UpdateImageing;
            DevManager.UpdateImaged += DevManager_UpgradeDone;
            DevManager.UpdateDev += DevManager_UpgradeDone;
            DevManager.UpdateFaied += DevManager_UpgradeEnd;
            DevManager.DeviceLogoff += DevManager_UpgradeEnd;
        }

        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            // Complete fills the bar. Otherwise a TagNetMsg with a positive total sets the
            // percentage, and the positive total is what keeps the division from hitting zero. For
            // example, MsgNum 4 of 10 gives (4 + 1) * 100 / 10 = 50, and MsgNum 1 of 3 gives 66 by
            // integer division; Math.Min caps a count past the total at 100. Any other event shows
            // the failure text but leaves the dialog open.
            if (e.Result == StrCode.Complete)
                ProgressBar.Value = 100;
            else if (e.Obj is TagNetMsg tag && tag.MsgTotalnum > 0)
                ProgressBar.Value = Math.Min(100, (tag.MsgNum + 1) * 100 / tag.MsgTotalnum);
            else
                lblTip.Text = Resources.Upgrade_Failed;
        }

        private void DevManager_UpgradeDone(object sender, NetEventArgs e)
        {
            ProgressBar.Value = 100;
            Close();
        }

        private void DevManager_UpgradeEnd(object sender, NetEventArgs e)
        {
            // Closing here raises OnFormClosed, which unhooks every handler the constructor added.
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DevManager.UpdateImageing -= DevManager_UpdateImageing;
            DevManager.UpdateImaged -= DevManager_UpgradeDone;
            DevManager.UpdateDev -= DevManager_UpgradeDone;
            DevManager.UpdateFaied -= DevManager_UpgradeEnd;
            DevManager.DeviceLogoff -= DevManager_UpgradeEnd;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            lblTip = new MyThemeLabel();
            ProgressBar = new ProgressBar();
            SuspendLayout();
            // lblTip
            lblTip.BackColor = Color.Transparent;
            lblTip.ForeColor = Color.Black;
            lblTip.Location = new Point(16, 14);
            lblTip.Name = "lblTip";
            lblTip.Size = new Size(260, 36);
            lblTip.TabIndex = 0;
            // ProgressBar
            ProgressBar.Location = new Point(16, 56);
            ProgressBar.Name = "ProgressBar";
            ProgressBar.Size = new Size(260, 18);
            ProgressBar.TabIndex = 1;
            // Upgrading
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(292, 90);
            Controls.Add(lblTip);
            Controls.Add(ProgressBar);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Upgrading";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
