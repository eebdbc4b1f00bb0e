using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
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
    /// The pages of the device settings dialog, each opened from the dialog's tree as the user
    /// opens it, or, where the stand-in's features leave the page out of the tree, by its own
    /// code; worked through its own controls against the device stand-in.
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
        public void TreeHoldsThePagesTheDevicesFeaturesGive()
        {
            // The stand-in has no telephone, USB or Dante card, one DSP and GPIO pins.
            Assert.Equal(new[] { "UserForm", "DevSetting", "NetCfgForm", "SetserialForm", "SceneForm", "ChanConfigForm", "VoiceForm", "",
                "GPIO-1", "GPIO-2", "GPIO-3", "GPIO-4", "GPIO-5", "GPIO-6", "GPIO-7", "GPIO-8" }, Ui.Nodes());
        }

        [Fact]
        public void AliasSetOnTheDevicePageReadsBack()
        {
            string original = DevManager.CurrentDevice.DeviceName;
            string alias = "Hall " + DateTime.Now.Second;
            foreach (string name in new[] { alias, original })
            {
                var page = Ui.Page<DevSetting>("DevSetting");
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
                var again = Ui.Page<DevSetting>("DevSetting");
                Run(() => Assert.Equal(name, Ui.Get<TextBox>(again, "_dNameBox").Text));
            }
            // The list was refreshed while logged in, which keeps a log-off from freeing the
            // device: log in again from a fresh list.
            Ui.LogIn();
        }

        [Fact]
        public void NetworkPageShowsTheDeviceAddress()
        {
            var page = Ui.Page<NetCfgForm>("NetCfgForm");
            Assert.True(WaitFor(() => Ui.Get<IpTextBox>(page, "ipTextBox_IP").text.TrimEnd('\0') == Ip.ToString()));
        }

        [Fact]
        public void SerialSettingsSetOnThePageReadBack()
        {
            var page = Ui.Page<SetserialForm>("SetserialForm");
            Assert.True(WaitFor(() => page.SerialInfo != null));
            string baud = null;
            Run(() =>
            {
                var cmbBit = Ui.Get<MyDropDownList>(page, "cmbBit");
                cmbBit.SelectedIndex = cmbBit.Text == "115200" ? 5 : 9;
                baud = cmbBit.Text;
                Ui.Click(page, "btnUartSave");
            });
            var again = Ui.Page<SetserialForm>("SetserialForm");
            Assert.True(WaitFor(() => again.SerialInfo != null && Ui.Get<MyDropDownList>(again, "cmbBit").Text == baud));
        }

        [Fact]
        public void UserTypeListShowsEachTypeByItsName()
        {
            var page = Ui.Page<UserForm>("UserForm");
            Run(() =>
            {
                // The list draws its items itself: each type looks as its name does in a list of
                // names.
                var types = Ui.Get<MyDropDownList>(page, "comboBox_UserType");
                using (var names = new MyDropDownList { Font = types.Font, Size = types.Size, Enabled = types.Enabled })
                {
                    names.Items.AddRange(new object[] { Resources.UserForm_Admin, Resources.UserForm_CommonUser });
                    for (int i = 0; i < names.Items.Count; i++)
                        Assert.Equal(Drawn(names, i), Drawn(types, i));
                }
            });
        }

        private static byte[] Drawn(MyDropDownList list, int index)
        {
            using (var image = new Bitmap(list.Width, list.Height))
            using (var graphics = Graphics.FromImage(image))
            using (var png = new MemoryStream())
            {
                typeof(MyDropDownList).GetMethod("OnDrawItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list,
                    new object[] { new DrawItemEventArgs(graphics, list.Font, new Rectangle(Point.Empty, image.Size), index, DrawItemState.None) });
                image.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        [Fact]
        public void UsersAreAddedEditedAndDeletedByTheAdminOnly()
        {
            var page = Ui.Page<UserForm>("UserForm");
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
            var own = Ui.Page<UserForm>("UserForm");
            Assert.True(WaitFor(() => row(own, "op1") != null));
            Run(() => Assert.False(Ui.Get<Button>(own, "button_Add").Enabled || Ui.Get<Button>(own, "button_Delete").Enabled));
            // A user who changes their own password is kept with the new one for the session.
            Run(() =>
            {
                select(own, "op1");
                Ui.Get<TextBox>(own, "textBox_Pwd").Text = "pwd3";
                Ui.Click(own, "button_Eidt");
            });
            Assert.True(WaitFor(Ui.CloseMessageBox));
            Assert.Equal("pwd3", SubDevice.GetUserInfo(Ip).pwd);

            Ui.LogIn();
            page = Ui.Page<UserForm>("UserForm");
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
            var page = Ui.Page<SceneForm>("SceneForm");
            var list = Ui.Get<CustListView>(page, "listView_Scenes");
            Assert.True(WaitFor(() => list.Items.Count > 1));
            SaveSecondScene(page, list, () => { });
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

        /// <summary>
        /// Saves the scene page's second scene with its Save button, after a change made on the
        /// program's thread, and waits for the device's answer.
        /// </summary>
        private static void SaveSecondScene(SceneForm page, CustListView list, Action change)
        {
            StrCode? saved = null;
            EventHandler<NetEventArgs> onSaved = (s, e) => saved = e.Result;
            DevManager.TopoSaved += onSaved;
            try
            {
                Run(() =>
                {
                    change();
                    list.Items[1].Focused = true;
                    Ui.Click(page, "button_Save");
                });
                Assert.True(WaitFor(() => saved == StrCode.Success));
            }
            finally
            {
                DevManager.TopoSaved -= onSaved;
            }
        }

        [Fact]
        public void SceneLoadedOnTheScenePageShowsItsValuesInTheStrips()
        {
            // The second input's strip, with its channel's data as the main window gives it.
            var strip = ViewCollection.GetView<InputView>("InputView1");
            Run(() =>
            {
                IntPtr handle = strip.Handle;
                strip.ViewData = ViewDataService.GetViewData(typeof(InputViewData), 1);
            });
            var mute = Ui.Get<CheckedButton>(strip, "radioCheckButton_M");
            var page = Ui.Page<SceneForm>("SceneForm");
            var list = Ui.Get<CustListView>(page, "listView_Scenes");
            Assert.True(WaitFor(() => list.Items.Count > 1));
            bool scene = false;
            // The second scene is saved with the strip's mute changed.
            SaveSecondScene(page, list, () =>
            {
                scene = !mute.Checked;
                mute.Checked = scene;
            });
            // Changed back and the scene loaded, the strip shows the scene's mute again.
            Assert.True(WaitFor(() => list.Items.Count > 1));
            Run(() =>
            {
                mute.Checked = !scene;
                list.Items[1].Focused = true;
                Ui.Click(page, "button_Load");
            });
            Assert.True(WaitFor(() => mute.Checked == scene));
        }

        [Fact]
        public void ChannelColourAndVisibilityAppliedReachTheStripsAndDefaultsComeBack()
        {
            // The page keeps its files in Config beside the program, here the test host.
            string[] files = { "InChannel.xml", "OutChannel.xml", "In.Default.xml", "Out.Default.xml" };
            string dir = Path.Combine(Application.StartupPath, "Config");
            bool made = !Directory.Exists(dir);
            Directory.CreateDirectory(dir);
            foreach (string file in files)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", file), Path.Combine(dir, file), true);
            try
            {
                ChannelColourAndVisibility();
            }
            finally
            {
                foreach (string file in files)
                    File.Delete(Path.Combine(dir, file));
                if (made)
                    Directory.Delete(dir);
            }
        }

        private static void ChannelColourAndVisibility()
        {
            var strips = ViewCollection.GetView<InputCollectionView>();
            var page = Ui.Page<ChanConfigForm>("ChanConfigForm");
            Run(() =>
            {
                var grid = Ui.Get<DataGridView>(page, "dataGridView_Input");
                // The file holds True: the box shows checked.
                Assert.Equal(true, grid.Rows[1].Cells["IsVisible"].FormattedValue);
                grid.Rows[1].Cells["Color"].Value = Color.Red;
                grid.Rows[1].Cells["IsVisible"].Value = false;
                Ui.Click(page, "btnApply_Output");
                Assert.Equal(Color.Red.ToArgb(), strips.ViewList[1].BackColor.ToArgb());
                Assert.Equal(new[] { true, false }, strips.ViewVisibles.Take(2));
            });
            // The page reads back what it saved; its defaults are saved and applied at once.
            page = Ui.Page<ChanConfigForm>("ChanConfigForm");
            Run(() =>
            {
                var cells = Ui.Get<DataGridView>(page, "dataGridView_Input").Rows[1].Cells;
                Assert.Equal(Color.Red.ToArgb(), ((Color)cells["Color"].Value).ToArgb());
                Assert.Equal("False", cells["IsVisible"].Value.ToString());
                Ui.Click(page, "button_SetDefault");
                Assert.True(strips.ViewVisibles[1]);
            });
            page = Ui.Page<ChanConfigForm>("ChanConfigForm");
            Run(() => Assert.Equal("True", Ui.Get<DataGridView>(page, "dataGridView_Input").Rows[1].Cells["IsVisible"].Value.ToString()));
        }

        [Fact]
        public void CameraTrackingSwitchedOnThePageReadsBack()
        {
            // The page is filled from the device's record of the first microphone: the default
            // microphone is set after the sliders, which take only values within their ranges.
            var page = Ui.Page<VoiceForm>("VoiceForm");
            Assert.True(WaitFor(() => Ui.Get<MyDropDownList>(page, "cmbDefaultMic").SelectedIndex >= 0));
            bool tracking = false;
            Run(() =>
            {
                Ui.Click(page, "chkVidicon");
                tracking = Ui.Get<CheckBox>(page, "chkVidicon").Checked;
            });
            var again = Ui.Page<VoiceForm>("VoiceForm");
            Assert.True(WaitFor(() => Ui.Get<CheckBox>(again, "chkVidicon").Checked == tracking
                && (DevManager.VoiceParam.CustomCmd.autoTrace & 1) == (tracking ? 1 : 0)));
        }

        [Fact]
        public void RetryIntervalTypedInSecondsOnTheVoicePageReadsBack()
        {
            var page = Ui.Page<VoiceForm>("VoiceForm");
            Assert.True(WaitFor(() => Ui.Get<MyDropDownList>(page, "cmbDefaultMic").SelectedIndex >= 0));
            int interval = DevManager.VoiceParam.CustomCmd.retrytime == 2500 ? 3500 : 2500;
            Run(() =>
            {
                // The box shows seconds with one decimal and takes what was typed on losing the focus.
                var box = Ui.Get<TextBox>(page, "uTextBox_cbInter");
                box.Text = (interval / 1000f).ToString("N1");
                typeof(Control).GetMethod("OnLostFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            });
            var again = Ui.Page<VoiceForm>("VoiceForm");
            Assert.True(WaitFor(() => DevManager.VoiceParam.CustomCmd.retrytime == interval
                && Ui.Get<TrackBar>(again, "trackBar_cbInter").Value == interval));
        }

        [Fact]
        public void GpioPinConfiguredOnItsPageReadsBack()
        {
            int scene = DevManager.GpiOparamList[2].GScene.Scene == 5 ? 3 : 5;
            var page = Ui.Page<GpioForm>("GPIO-3");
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
            var again = Ui.Page<GpioForm>("GPIO-3");
            Assert.True(WaitFor(() => DevManager.GpiOparamList[2].GScene.Scene == scene));
            again = Ui.Select<GpioForm>("GPIO-3");
            Run(() => Assert.True(Ui.Get<MyDropDownList>(again, "cmbSetScene").SelectedIndex == scene - 1
                && Ui.Get<MyRadioButton>(again, "rbSetSceneF").Checked));
        }

        [Fact]
        public void DanteGpioPinConfiguredOnItsPageReadsBack()
        {
            // The page a 16x16 Dante unit shows for its pins in place of GpioForm.
            int scene = DevManager.GpiOparamList[3].GScene.Scene == 4 ? 2 : 4;
            var page = Ui.Page(() => new GpioDForm(3));
            Run(() =>
            {
                page.LoadData();
                Ui.Get<MyRadioButton>(page, "rdoGpioIn").Checked = true;
                Ui.Get<MyDropDownList>(page, "cmbEventType").SelectedIndex = 0;
                Ui.Get<MyRadioButton>(page, "rbSetSceneF").Checked = true;
                Ui.Get<MyDropDownList>(page, "cmbSetScene").SelectedIndex = scene - 1;
                Ui.Click(page, "btnApply");
                DevManager.GpiOparamList[3].GScene.Scene = 0;
                page.LoadData();
            });
            Assert.True(WaitFor(() => DevManager.GpiOparamList[3].GScene.Scene == scene));
            Run(() =>
            {
                page.LoadData();
                Assert.Equal(scene - 1, Ui.Get<MyDropDownList>(page, "cmbSetScene").SelectedIndex);
            });
        }

        [Fact]
        public void FailureOutputChosenOnEitherGpioPageReadsBack()
        {
            // The fifth output event, ControlType 133, on the page of each kind of unit.
            var page = Ui.Page<GpioForm>("GPIO-5");
            Run(() =>
            {
                Ui.Get<MyRadioButton>(page, "rdoGpioOut").Checked = true;
                Ui.Get<MyDropDownList>(page, "cmbEventType").SelectedIndex = 4;
                Ui.Get<MyRadioButton>(page, "rdoDisFailHL").Checked = true;
                Ui.Click(page, "btnApply");
                DevManager.GpiOparamList[4].ControlType = 0;
            });
            Ui.Page<GpioForm>("GPIO-5");
            Assert.True(WaitFor(() => DevManager.GpiOparamList[4].ControlType == 133));
            var again = Ui.Select<GpioForm>("GPIO-5");
            Run(() => Assert.True(Ui.Get<MyDropDownList>(again, "cmbEventType").SelectedIndex == 4
                && Ui.Get<MyRadioButton>(again, "rdoDisFailHL").Checked));

            var dante = Ui.Page(() => new GpioDForm(5));
            Run(() =>
            {
                dante.LoadData();
                Ui.Get<MyRadioButton>(dante, "rdoGpioOut").Checked = true;
                Ui.Get<MyDropDownList>(dante, "cmbEventType").SelectedIndex = 4;
                Ui.Get<MyRadioButton>(dante, "rdoDisFailHL").Checked = true;
                Ui.Click(dante, "btnApply");
                DevManager.GpiOparamList[5].ControlType = 0;
                dante.LoadData();
            });
            Assert.True(WaitFor(() => DevManager.GpiOparamList[5].ControlType == 133));
            Run(() =>
            {
                dante.LoadData();
                Assert.Equal(4, Ui.Get<MyDropDownList>(dante, "cmbEventType").SelectedIndex);
            });
        }

        [Fact]
        public void TelephoneAutoAnswerSetOnItsPageReadsBack()
        {
            var page = Ui.Page(() => new TelCfgForm());
            Run(() =>
            {
                Ui.Get<RadioButton>(page, "rbAutoROpen").Checked = true;
                Ui.Click(page, "btnApply");
            });
            // The page starts with auto answer off until the device answers.
            var again = Ui.Page(() => new TelCfgForm());
            Assert.True(WaitFor(() => Ui.Get<RadioButton>(again, "rbAutoROpen").Checked));
        }

        [Fact]
        public void UsbPageApplyLiesInsideTheDialog()
        {
            SettingsWith(dante: false, usb: true);
            var page = Ui.Select<UsbCfgForm>("UsbForm");
            Run(() =>
            {
                // Each parent clips what it holds: a click reaches the button only where every
                // parent shows it.
                var apply = Ui.Get<Button>(page, "btnApply");
                for (Control parent = apply.Parent; parent != null; parent = parent.Parent)
                    Assert.True(parent.ClientRectangle.Contains(parent.RectangleToClient(apply.RectangleToScreen(apply.ClientRectangle))), parent.Name);
            });
        }

        /// <summary>
        /// The settings dialog as it opens for a device with a Dante card or USB, which the
        /// stand-in lacks: DevsetForm builds its tree from the module's flags when it is made.
        /// </summary>
        private static DevsetForm SettingsWith(bool dante, bool usb)
        {
            var module = BasicConfig.ModuleInfo;
            bool hadDante = module.IsHaveDante, hadUsb = module.IsHaveUSB;
            Run(() => { module.IsHaveDante = dante; module.IsHaveUSB = usb; });
            try
            {
                return Ui.Settings();
            }
            finally
            {
                Run(() => { module.IsHaveDante = hadDante; module.IsHaveUSB = hadUsb; });
            }
        }

        [Fact]
        public void UsbAutoPlaySetOnItsPageReadsBack()
        {
            var page = Ui.Page(() => new UsbCfgForm());
            Run(() =>
            {
                Ui.Get<RadioButton>(page, "rbAutoPlayOpen").Checked = true;
                Ui.Click(page, "btnApply");
            });
            // The page starts with neither choice until the device answers.
            var again = Ui.Page(() => new UsbCfgForm());
            Assert.True(WaitFor(() => Ui.Get<RadioButton>(again, "rbAutoPlayOpen").Checked));
        }

        [Fact]
        public void DanteStatusPageShowsTheCardsAnswerInTheOpenDialog()
        {
            var dialog = SettingsWith(dante: true, usb: false);
            var page = Ui.Select<DanteStatus>("DanteStatus");
            Assert.True(WaitFor(() => Ui.Get<Label>(page, "labelIpAddrV").Text != ""));
            Run(() => Assert.True(dialog.Visible));
        }

        [Fact]
        public void DanteLatencySetOnTheDevicePageReadsBackAndClearingResetsIt()
        {
            var page = Ui.Page(() => new DanteDev());
            var latency = Ui.Get<Label>(page, "labelCurV");
            Assert.True(WaitFor(() => latency.Text == "1" + Resources.Dante_MSec));
            Run(() =>
            {
                Ui.Get<MyDropDownList>(page, "cmblatency").SelectedIndex = 4;
                Ui.Click(page, "btnApply3");
            });
            var again = Ui.Page(() => new DanteDev());
            Assert.True(WaitFor(() => Ui.Get<Label>(again, "labelCurV").Text == "5" + Resources.Dante_MSec));

            // The clear button asks in a dialog of its own whether to keep the address and reboot.
            Ui.Post(() => Ui.Click(again, "btnClear"));
            Assert.True(WaitFor(() => Ui.Open<ClearForm>() != null));
            Run(() => Ui.Click(Ui.Open<ClearForm>(), "btnOk"));
            var cleared = Ui.Page(() => new DanteDev());
            Assert.True(WaitFor(() => Ui.Get<Label>(cleared, "labelCurV").Text == "1" + Resources.Dante_MSec));
        }

        [Fact]
        public void DanteRedundancyChosenOnTheNetworkPageReadsBack()
        {
            Func<DanteNet, bool> answered = form => Ui.Get<DantelocalNet>(form, "_curNetconf").Addrs != null;
            var page = Ui.Page(() => new DanteNet());
            Assert.True(WaitFor(() => answered(page)));
            Run(() => Ui.Get<RadioButton>(page, "RadioButtonR").Checked = true);
            var again = Ui.Page(() => new DanteNet());
            Assert.True(WaitFor(() => answered(again) && Ui.Get<RadioButton>(again, "RadioButtonR").Checked));
            Run(() => Ui.Get<RadioButton>(again, "RadioButtonS").Checked = true);
        }
    }
}
