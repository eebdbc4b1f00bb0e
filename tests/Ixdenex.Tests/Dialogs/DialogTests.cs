using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.gui.UserControls;
using Ixdenex.Tests.Device;
using Ixdenex.Tests.Settings;
using Xunit;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.Tests.Device.DeviceStandInFixture;

namespace Ixdenex.Tests.Dialogs
{
    /// <summary>
    /// The dialogs the menus and the device list open, each shown as its caller shows it and
    /// answered as the user would, against the device stand-in.
    /// </summary>
    [Collection(DeviceStandInFixture.Collection)]
    public class DialogTests : IDisposable
    {
        public DialogTests(DeviceStandInFixture device)
        {
        }

        /// <summary>
        /// Each test ends with its forms closed, as the dialogs close them, and logged off, so
        /// nothing of it is left reacting to the device while other tests run.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
            Ui.LogOff();
        }

        [Fact]
        public void LockSetsThePasswordAndAWrongOneDoesNotUnlock()
        {
            lockForm lockDialog = null;
            Run(() =>
            {
                lockDialog = new lockForm();
                lockDialog.Show();
                lockDialog.PwdTextBox.Text = "1234";
                ((Button)lockDialog.AcceptButton).PerformClick();
            });
            Assert.Equal(DialogResult.OK, lockDialog.DialogResult);
            Assert.Equal("1234", DevManager.LockPwd);

            UnlockForm unlock = null;
            Ui.Post(() =>
            {
                unlock = new UnlockForm();
                unlock.Show();
                unlock.PwdTextBox.Text = "4321";
                ((Button)unlock.AcceptButton).PerformClick();
            });
            // The wrong password is refused with a message, and the dialog stays open.
            Assert.True(WaitFor(Ui.CloseMessageBox));
            Run(() =>
            {
                Assert.NotEqual(DialogResult.OK, unlock.DialogResult);
                unlock.PwdTextBox.Text = "1234";
                ((Button)unlock.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, unlock.DialogResult);
            });
        }

        [Fact]
        public void LicenceKeyIsSentAndTheDeviceRefusesIt()
        {
            Ui.LogIn();
            RegisterForm register = null;
            Run(() =>
            {
                register = new RegisterForm();
                register.Show();
            });
            Assert.True(WaitFor(() => register.StateLabel.Text == Resources.RegisterForm_KeyLock));
            Run(() =>
            {
                register.KeyTextBox.Text = "0123-4567-89AB-CDEF";
                Ui.Click(register, "btnOK");
            });
            Assert.True(WaitFor(() => register.StateLabel.Text == Resources.RegisterForm_KeyError));
        }

        [Fact]
        public void UpgradeFileGoesInChunksWithProgressToTheEnd()
        {
            Ui.LogIn();
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[5000]);
            Upgrading upgrading = null;
            int steps = 0, keepAlive = SubDevice.MAX_KEEP_ALIVE_TIME;
            EventHandler<NetEventArgs> counted = (s, e) => steps++;
            DevManager.UpdateImageing += counted;
            try
            {
                Run(() =>
                {
                    SubDevice.MAX_KEEP_ALIVE_TIME = 600000;
                    Assert.True(DevManager.UpgradeDev(file));
                    upgrading = new Upgrading();
                    upgrading.Show();
                });
                // Every packet is acknowledged, and the device reports the update done, which
                // fills the bar and closes the dialog.
                Assert.True(WaitFor(() => steps == 5 && upgrading.IsDisposed));
                Assert.Equal(100, upgrading.ProgressBar.Value);
            }
            finally
            {
                DevManager.UpdateImageing -= counted;
                SubDevice.MAX_KEEP_ALIVE_TIME = keepAlive;
                File.Delete(file);
            }
        }

        [Fact]
        public void LoginByIpFindsTheDeviceAndItsPasswordUnlocks()
        {
            Ui.LogOff();
            IpLoginForm login = null;
            Ui.Post(() => (login = new IpLoginForm("...")).ShowDialog());
            Assert.True(WaitFor(() => Ui.Open<IpLoginForm>() != null));
            Run(() =>
            {
                Ui.Get<IpTextBox>(login, "_ipTextBox").text = Ip.ToString();
                login.UserTextBox.Text = UserName;
                login.PwdTextBox.Text = Password;
                ((Button)login.AcceptButton).PerformClick();
            });
            Assert.True(WaitFor(() => login.DialogResult == DialogResult.OK && !login.Visible));
            Assert.True(WaitFor(() => DevManager.CurrentDevice != null && DevManager.CurrentDevice.Ip.Equals(Ip)));

            // The device list locks without asking for a password; the login's password unlocks.
            Run(() =>
            {
                var unlock = new UnlockForm();
                unlock.Show();
                unlock.PwdTextBox.Text = Password;
                ((Button)unlock.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, unlock.DialogResult);
            });
        }

        [Fact]
        public void AboutBoxShowsTheCompanyFileAndTheDeviceNameAfterOneColon()
        {
            Ui.LogIn();
            Run(() =>
            {
                using (var about = new FormAboutOem())
                {
                    about.Show();
                    Assert.Equal(DeviceConfig.CompanyInfo?.WebSites, Ui.Get<LinkLabel>(about, "Label_Website").Text);
                    string device = Ui.Get<Label>(about, "label_DevName").Text;
                    Assert.EndsWith(DevManager.CurrentDevice.DeviceName, device);
                    Assert.Single(device, c => c == ':' || c == '：');
                }
            });
        }

        /// <summary>
        /// Logs in and opens the panel command form once it holds the device's keys, then runs the
        /// body with the number of times the device has confirmed a save.
        /// </summary>
        private static void WithCommandForm(Action<CcDForm, Func<int>> body)
        {
            Ui.LogIn();
            int confirmed = 0;
            EventHandler<NetEventArgs> counted = (s, e) => confirmed++;
            DevManager.SetPanelCtfed += counted;
            try
            {
                CcDForm form = null;
                Run(() => (form = new CcDForm()).Show());
                Assert.True(WaitFor(() => Ui.Get<PanelCfgT[]>(form, "_ctfT") != null));
                body(form, () => confirmed);
            }
            finally
            {
                DevManager.SetPanelCtfed -= counted;
            }
        }

        [Fact]
        public void PanelKeyCommandSetOnTheCommandFormReachesTheDevice()
        {
            WithCommandForm((form, confirmed) =>
            {
                Run(() =>
                {
                    var group = Ui.Get<MyDropDownList>(form, "m_cbCommand1");
                    var command = Ui.Get<MyDropDownList>(form, "m_cbCommand2");
                    Ui.Get<CheckedButton>(form, "button_disablePanel").Checked = true;
                    // Every command of every group can be chosen: each name list matches its table.
                    for (int g = 1; g < group.Items.Count; g++)
                        for (group.SelectedIndex = g, command.SelectedIndex = 0; command.SelectedIndex < command.Items.Count - 1;)
                            command.SelectedIndex++;
                    group.SelectedIndex = 2;
                    command.SelectedIndex = 1;
                    Ui.Click(form, "button_ok");
                });
                // The device answers with the keys it now holds, and the form confirms.
                Assert.True(WaitFor(() => confirmed() == 1 && Ui.CloseMessageBox()));
                string cmd = PanelDForm.ByteToHexStr(Ui.Get<PanelCfgT[]>(form, "_ctfT")[0].ctrl[0].cmd);
                Assert.StartsWith("A5AB0232", cmd);
            });
        }

        [Fact]
        public void PanelKeyValueOfOneBytePaddedReadsBackAfterSaving()
        {
            WithCommandForm((form, confirmed) =>
            {
                // PEQ bypass keeps its value byte before one zero byte, the AEC level before two.
                foreach (var key in new[] { new { Group = 5, Command = 0, Value = "1", Cmd = "A5AB0801010100" },
                    new { Group = 13, Command = 1, Value = "3", Cmd = "A5AB0638030000" } })
                {
                    int before = confirmed();
                    Run(() =>
                    {
                        Ui.Get<CheckedButton>(form, "button_disablePanel").Checked = true;
                        Ui.Get<MyDropDownList>(form, "m_cbCommand1").SelectedIndex = key.Group;
                        Ui.Get<MyDropDownList>(form, "m_cbCommand2").SelectedIndex = key.Command;
                        Ui.Get<TextBox>(form, "m_cbParam").Text = key.Value;
                        Ui.Click(form, "button_ok");
                    });
                    // The form shows the key again from the device's answer.
                    Assert.True(WaitFor(() => confirmed() == before + 1 && Ui.CloseMessageBox()));
                    Run(() =>
                    {
                        Assert.Equal(key.Value, Ui.Get<TextBox>(form, "m_cbParam").Text);
                        Assert.StartsWith(key.Cmd, PanelDForm.ByteToHexStr(Ui.Get<PanelCfgT[]>(form, "_ctfT")[0].ctrl[0].cmd));
                    });
                }
            });
        }
    }
}
