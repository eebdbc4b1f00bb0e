using System;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.SettingForm;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.gui.UserControls;
using Ixdenex.Tests.Device;
using Xunit;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.Tests.Device.DeviceStandInFixture;

namespace Ixdenex.Tests.Settings
{
    /// <summary>
    /// The pages of the device settings dialog, each through its own controls, against the device
    /// stand-in.
    /// </summary>
    [Collection(DeviceStandInFixture.Collection)]
    public class SettingsPageTests : IDisposable
    {
        public SettingsPageTests(DeviceStandInFixture device)
        {
            Ui.LogIn();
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
        public void AliasSetOnTheDevicePageReadsBack()
        {
            string original = DevManager.CurrentDevice.DeviceName;
            string alias = "Hall " + DateTime.Now.Second;
            foreach (string name in new[] { alias, original })
            {
                var page = Ui.Page(() => new DevSetting());
                Run(() =>
                {
                    Ui.Get<TextBox>(page, "_dNameBox").Text = name;
                    Ui.Click(page, "_btnApply4");
                });
                // The device confirms the rename, and a search lists it under the new name, which
                // the page shows next time.
                Assert.True(WaitFor(() => Ui.Get<Button>(page, "_btnApply4").Enabled));
                Run(DevManager.SearchDevice);
                Assert.True(WaitFor(() =>
                {
                    DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                    return DevManager.CurrentDevice.DeviceName == name;
                }));
                var again = Ui.Page(() => new DevSetting());
                Run(() => Assert.Equal(name, Ui.Get<TextBox>(again, "_dNameBox").Text));
            }
            // The list was refreshed while logged in, which keeps a log-off from freeing the
            // device: log in again from a fresh list.
            Ui.LogIn();
        }

        [Fact]
        public void NetworkPageShowsTheDeviceAddress()
        {
            var page = Ui.Page(() => new NetCfgForm());
            Assert.True(WaitFor(() => Ui.Get<IpTextBox>(page, "ipTextBox_IP").text.TrimEnd('\0') == Ip.ToString()));
        }

        [Fact]
        public void SerialSettingsSetOnThePageReadBack()
        {
            var page = Ui.Page(() => new SetserialForm());
            Assert.True(WaitFor(() => page.SerialInfo != null));
            string baud = null;
            Run(() =>
            {
                var cmbBit = Ui.Get<MyDropDownList>(page, "cmbBit");
                cmbBit.SelectedIndex = cmbBit.Text == "115200" ? 5 : 9;
                baud = cmbBit.Text;
                Ui.Click(page, "btnUartSave");
            });
            var again = Ui.Page(() => new SetserialForm());
            Assert.True(WaitFor(() => again.SerialInfo != null && Ui.Get<MyDropDownList>(again, "cmbBit").Text == baud));
        }
    
        [Fact]
        public void UsersAreAddedEditedAndDeletedByTheAdminOnly()
        {
            var page = Ui.Page(() => new UserForm());
            Func<UserForm, string, ListViewItem> row = (form, name) => Ui.Get<ListView>(form, "ListView_User").Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems[1].Text == name);
            Action<UserForm, string> select = (form, name) => { var item = row(form, name); item.Focused = true; item.Selected = true; };
            Assert.True(WaitFor(() => row(page, "admin") != null));
            Run(() =>
            {
                select(page, "");
                Ui.Get<TextBox>(page, "textBox_UserName").Text = "op1";
                Ui.Get<TextBox>(page, "textBox_Pwd").Text = "pwd1";
                Ui.Get<MyDropDownList>(page, "comboBox_UserType").SelectedIndex = 1;
                Ui.Click(page, "button_Add");
            });
            Assert.True(WaitFor(() => row(page, "op1") != null));
            Run(() =>
            {
                select(page, "op1");
                Ui.Get<TextBox>(page, "textBox_Pwd").Text = "pwd2";
                Ui.Click(page, "button_Eidt");
            });
            // The page confirms the change in a message box.
            Assert.True(WaitFor(Ui.CloseMessageBox));

            // The new password logs the user in; a user who is not an administrator gets no add or
            // delete.
            Ui.LogIn("op1", "pwd2");
            var own = Ui.Page(() => new UserForm());
            Assert.True(WaitFor(() => row(own, "op1") != null));
            Run(() => Assert.False(Ui.Get<Button>(own, "button_Add").Enabled || Ui.Get<Button>(own, "button_Delete").Enabled));

            Ui.LogIn();
            page = Ui.Page(() => new UserForm());
            Assert.True(WaitFor(() => row(page, "op1") != null));
            Run(() =>
            {
                select(page, "op1");
                Ui.Click(page, "button_Delete");
            });
            Assert.True(WaitFor(() => row(page, "op1") == null));
        }
    

        [Fact]
        public void SceneSavedAndRenamedOnTheScenePage()
        {
            string name = "Scene " + DateTime.Now.Second;
            var page = Ui.Page(() => new SceneForm());
            var list = Ui.Get<CustListView>(page, "listView_Scenes");
            Assert.True(WaitFor(() => list.Items.Count > 1));
            StrCode? saved = null;
            EventHandler<NetEventArgs> onSaved = (s, e) => saved = e.Result;
            DevManager.TopoSaved += onSaved;
            try
            {
                Run(() =>
                {
                    list.Items[1].Focused = true;
                    Ui.Click(page, "button_Save");
                });
                Assert.True(WaitFor(() => saved == StrCode.Success));
            }
            finally
            {
                DevManager.TopoSaved -= onSaved;
            }
            // The list is read again after saving. Renaming asks for the name in a modal dialog.
            Assert.True(WaitFor(() => list.Items.Count > 1));
            Ui.Post(() =>
            {
                list.Items[1].Focused = true;
                Ui.Click(page, "button_ModifyName");
            });
            Assert.True(WaitFor(() => Ui.Open<SceneNameForm>() != null));
            Run(() =>
            {
                var dialog = Ui.Open<SceneNameForm>();
                dialog.NameTextBox.Text = name;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Assert.True(WaitFor(() => list.Items.Count > 1 && list.Items[1].SubItems[2].Text == name));
        }

        [Fact]
        public void 
GpioPinConfiguredOnItsPageReadsBack()
        {
            int scene = DevManager.GpiOparamList[2].GScene.Scene == 5 ? 3 : 5;
            var page = Ui.Page(() => new GpioForm(2));
            Run(page.LoadData);
            Run(() =>
            {
                Ui.Get<MyRadioButton>(page, "rdoGpioIn").Checked = true;
                Ui.Get<MyDropDownList>(page, "cmbEventType").SelectedIndex = 0;
                Ui.Get<MyRadioButton>(page, "rbSetSceneF").Checked = true;
                Ui.Get<MyDropDownList>(page, "cmbSetScene").SelectedIndex = scene - 1;
                Ui.Click(page, "btnApply");
            });
            // The pin is forgotten here, so what the page shows comes from the device: selecting
            // the page asks the device, and selecting it again shows the answer.
            Run(() => DevManager.GpiOparamList[2].GScene.Scene = 0);
            var again = Ui.Page(() => new GpioForm(2));
            Run(again.LoadData);
            Assert.True(WaitFor(() => DevManager.GpiOparamList[2].GScene.Scene == scene));
            Run(again.LoadData);
            Run(() => Assert.True(Ui.Get<MyDropDownList>(again, "cmbSetScene").SelectedIndex == scene - 1
                && Ui.Get<MyRadioButton>(again, "rbSetSceneF").Checked));
        }

        [Fact]
        public void DanteStatusPageShowsTheCardsAnswer()
        {
            var page = Ui.Page(() => new DanteStatus());
            Assert.True(WaitFor(() => Ui.Get<Label>(page, "labelIpAddrV").Text != ""));
        }
    }
}
