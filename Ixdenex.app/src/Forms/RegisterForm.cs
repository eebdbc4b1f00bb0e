/*
 * Talks to the device only through DevManager events. The constructor hooks GetLicenced and
 * SetLicenced and, when a device is connected, shows its MAC and asks for the licence state. Every
 * state reply lands in DevManager_GetLicenced, which picks the label text. OK sends the trimmed
 * key, and the SetLicenced reply only triggers a fresh query, so the verdict shown after a key is
 * the state read back from the device. OnFormClosed detaches both handlers, so DevManager stops
 * calling into the closed form.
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
    /// Shows the connected device's MAC and licence state, and sends the key the user types to
    /// the device. The device decides: after a key is sent the state is read again, and a state
    /// other than normal shows the key as refused.
    /// </summary>
    public class RegisterForm : Form
    {
        /// <summary>
        /// Once set by OK it is never cleared in this class, so every later state reply is judged
        /// as the answer to a key.
        /// </summary>
        private bool _keySent;
        private MyThemeLabel lblMac;
        private MyThemeLabel lblState;
        private MyThemeLabel lblKey;
        public Label MacLabel;
        public Label StateLabel;
        public TextBox KeyTextBox;
        private Button btnOK;

        public RegisterForm()
        {
            InitializeComponent();
            Text = Resources.RegisterForm_Text;
            lblMac.Text = Resources.RegisterForm_DevMAC;
            lblState.Text = Resources.RegisterForm_State;
            lblKey.Text = Resources.RegisterForm_Key;
            btnOK.Text = Resources.RegisterForm_OK;
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.SetLicenced += DevManager_SetLicenced;
            if (DevManager.CurrentDevice != null)
            {
                // Formats bytes 0 to 5 as hex pairs joined by hyphens, for example
                // 00-1A-2B-3C-4D-5E.
                MacLabel.Text = BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac, 0, 6);
                // Without a connected device no query is sent and the state label stays empty.
                DevManager.GetLicenceInfo();
            }
        }

        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            // The order of the tests matters. _keySent is checked before LicencePeriod, so a
            // period status after a key shows KeyError, not InvalidTime. Before any key, a normal
            // status shows KeyActive, and any status other than normal or period shows KeyLock.
            LicenceInfo info = (LicenceInfo)e.Obj;
            if (info.Status == (byte)ELicenceStatus.LicenceNormal)
                StateLabel.Text = _keySent ? Resources.Register_SetSuccess : Resources.RegisterForm_KeyActive;
            else if (_keySent)
                StateLabel.Text = Resources.RegisterForm_KeyError;
            else if (info.Status == (byte)ELicenceStatus.LicencePeriod)
                StateLabel.Text = Resources.RegisterForm_InvalidTime;
            else
                StateLabel.Text = Resources.RegisterForm_KeyLock;
        }

        private void DevManager_SetLicenced(object sender, NetEventArgs e)
        {
            // Ignores the result of the set and reads the state again, so DevManager_GetLicenced
            // decides what is shown.
            DevManager.GetLicenceInfo();
        }

        private void OKBt_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            // Empty or whitespace-only input shows an error and sends nothing, and _keySent keeps
            // its old value.
            if (KeyTextBox.Text.Trim() == "")
            {
                MessageBoxEx2.Show(Resources.RegisterForm_txtError);
                return;
            }
            // Set before sending, so the replies that the send causes are already judged as key
            // results.
            _keySent = true;
            DevManager.SetLicenceInfo(KeyTextBox.Text.Trim());
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DevManager.GetLicenced -= DevManager_GetLicenced;
            DevManager.SetLicenced -= DevManager_SetLicenced;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            lblMac = new MyThemeLabel();
            lblState = new MyThemeLabel();
            lblKey = new MyThemeLabel();
            MacLabel = new Label();
            StateLabel = new Label();
            KeyTextBox = new TextBox();
            btnOK = new Button();
            SuspendLayout();
            // lblMac
            lblMac.AutoSize = true;
            lblMac.BackColor = Color.Transparent;
            lblMac.ForeColor = Color.Black;
            lblMac.Location = new Point(16, 16);
            lblMac.Name = "lblMac";
            lblMac.TabIndex = 0;
            // MacLabel
            MacLabel.BackColor = Color.Transparent;
            MacLabel.Location = new Point(90, 16);
            MacLabel.Name = "MacLabel";
            MacLabel.Size = new Size(200, 14);
            MacLabel.TabIndex = 1;
            // lblState
            lblState.AutoSize = true;
            lblState.BackColor = Color.Transparent;
            lblState.ForeColor = Color.Black;
            lblState.Location = new Point(16, 42);
            lblState.Name = "lblState";
            lblState.TabIndex = 2;
            // StateLabel
            StateLabel.BackColor = Color.Transparent;
            StateLabel.Location = new Point(90, 42);
            StateLabel.Name = "StateLabel";
            StateLabel.Size = new Size(200, 14);
            StateLabel.TabIndex = 3;
            // lblKey
            lblKey.AutoSize = true;
            lblKey.BackColor = Color.Transparent;
            lblKey.ForeColor = Color.Black;
            lblKey.Location = new Point(16, 70);
            lblKey.Name = "lblKey";
            lblKey.TabIndex = 4;
            // KeyTextBox
            KeyTextBox.Location = new Point(90, 66);
            KeyTextBox.Name = "KeyTextBox";
            KeyTextBox.Size = new Size(200, 21);
            KeyTextBox.TabIndex = 5;
            // btnOK
            btnOK.Location = new Point(222, 100);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(68, 23);
            btnOK.TabIndex = 6;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += OKBt_Click;
            // RegisterForm
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(306, 136);
            Controls.Add(lblMac);
            Controls.Add(MacLabel);
            Controls.Add(lblState);
            Controls.Add(StateLabel);
            Controls.Add(lblKey);
            Controls.Add(KeyTextBox);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RegisterForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
