/*
 * Settings panel for renaming the current device and restarting it. The constructor sets localized
 * captions, subscribes to DevManager.SetAliased and fills the name box from the device alias.
 * Apply sends the new name, disables its button and starts the 2-second timer, and the button is
 * enabled again by whichever comes first: the SetAliased event or the timer tick.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.app.Properties;

namespace Ixdenex.app.SettingForm
{
    public partial class DevSetting : Form
    {
        /// <summary>
        /// Backspace, Enter and Escape codes, which always pass the length limit below.
        /// </summary>
        private readonly int[] _specialCharKey = { 8, 13, 27 };

        public DevSetting()
        {
            InitializeComponent();

            _reNameBox.Text = Resources.DevSetting_MDN;
            _btnReboot.Text = Resources.Dante_Reboot;
            _resetBox.Text = Resources.Dante_Reset_Dev;
            _btnApply4.Text = Resources.GPIOForm_btnApply;

            DevManager.SetAliased += SetAliased_Handle;
            _dNameBox.KeyPress += DNameBox_KeyPress;

            if (DevManager.CurrentDevice != null)
            {
                byte[] name = Encoding.UTF8.GetBytes(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias);
                for (int i = 0; i < name.Length; i++)
                {
                    // Replacing the newline byte is safe in UTF-8, because that byte never occurs
                    // inside a multibyte sequence, so the single-line box shows the alias on one
                    // line.
                    if (name[i] == (byte)'\n')
                        name[i] = (byte)' ';
                }

                string lastName = Encoding.UTF8.GetString(name);
                _dNameBox.Text = lastName;
                Console.WriteLine("dev name ========" + lastName);
            }
        }

        #region Private Event Handles
        // Device name keypress event handle
        void DNameBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int keyValue in _specialCharKey)
                if (keyValue == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }

            // The limit counts UTF-8 bytes, not characters: "abcde" (5) plus one Chinese character
            // (3) gives 8 and is allowed. A key is refused once the total would pass 15, unless
            // text is selected, because typing then replaces the selection.
            if (StrLength(_dNameBox.Text.Trim('\0')+e.KeyChar.ToString()) > 15 && _dNameBox.SelectionLength < 1)
                e.Handled = true;
        }

        private int StrLength(string str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str);

            return bytes.Length;
        }
        #endregion
        /// <summary>
        /// 修改DevName成功
        /// </summary>
        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            _timer1.Stop();
            _btnApply4.Enabled = true;
        }

        private void btnApply4_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // A name of only whitespace is ignored, but the untrimmed text is what gets sent.
                if (_dNameBox.Text.Trim().Equals(string.Empty))
                    return;
                Protocal.ModifyDevName(DevManager.CurrentDevice.Ip, _dNameBox.Text);
                _btnApply4.Enabled = false;
                _timer1.Start();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The button comes back even if the rename reply never arrives.
            _timer1.Stop();

            if (!_btnApply4.Enabled)
                _btnApply4.Enabled = true;
        }
        private void btnReboot_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendData(DevManager.CurrentDevice.Ip, 0, Protocal.EInfoType.ReStart, (ushort)0);
        }
    }
}
