using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.Tests.Device;
using Ixdenex.Tests.Settings;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests.App
{
    /// <summary>
    /// The program started by its own Program.Run in an application domain of its own, so that
    /// its DevManager, views and their event handlers stay apart from the other tests'; each test
    /// runs its checks in there on the program's thread, and the window is closed at the end.
    /// </summary>
    public sealed class RunningProgram : IDisposable
    {
        /// <summary>
        /// Static fields belong to one application domain. Start runs inside _domain, so these are
        /// set in that domain's copies; the test domain's copies stay null.
        /// </summary>
        private static MainForm _form;
        private static Thread _thread;
        /// <summary>
        /// The new domain is created with the current domain's setup information, so it has the
        /// same base directory as the tests.
        /// </summary>
        private readonly AppDomain _domain = AppDomain.CreateDomain("Ixdenex.app", null, AppDomain.CurrentDomain.SetupInformation);

        public RunningProgram()
        {
            // DoCallBack runs the static Start inside the program's domain. Start blocks until the
            // window has loaded or an assertion fails, so the fixture's constructor throws when
            // the program does not come up.
            _domain.DoCallBack(Start);
        }

        /// <summary>
        /// Runs a static method in the program's domain, on the program's thread.
        /// </summary>
        public void Run(Action<MainForm> check)
        {
            // The check reaches the other domain through a data slot, so the callback lambda below
            // captures no local.
            _domain.SetData("check", check);
            // Control.Invoke runs the check synchronously on the form's thread and rethrows its
            // exception, so a failed assertion inside it comes back out to the calling test.
            _domain.DoCallBack(() => _form.Invoke((Action<MainForm>)AppDomain.CurrentDomain.GetData("check"), _form));
        }

        /// <summary>
        /// Checks on the program's thread until the condition holds or the time is up.
        /// </summary>
        public bool WaitFor(Func<MainForm, bool> condition, int timeoutMs = 15000)
        {
            // The condition is tested before the first sleep. With the default 15000 ms and 100 ms
            // sleeps it is tested about 150 times.
            _domain.SetData("condition", condition);
            for (var deadline = DateTime.Now.AddMilliseconds(timeoutMs); DateTime.Now < deadline; Thread.Sleep(100))
            {
                // A callback cannot return a value across domains, so each result is stored in the
                // "met" slot of the program's domain and read back below.
                _domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("met", _form.Invoke((Func<MainForm, bool>)AppDomain.CurrentDomain.GetData("condition"), _form)));
                if ((bool)_domain.GetData("met"))
                    return true;
            }
            // A false result lets the caller's Assert.True report that the time ran out.
            return false;
        }

        private static void Start()
        {
            // Program.Run is non-public, so it is found and invoked by reflection.
            var program = typeof(MainForm).Assembly.GetType("Ixdenex.app.Program");
            // A background thread does not keep the test process alive if the message loop is
            // still running.
            _thread = new Thread(() => program.GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null)) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment (clipboard, modal dialogs), and the
            // apartment has to be set before the thread starts.
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
            // The loop waits for three things in order: the program's static MainForm field is
            // set, its handle exists (Invoke needs one), and panelInput has a child, counted on
            // the form's thread.
            var deadline = DateTime.Now.AddSeconds(60);
            while ((_form = (MainForm)program.GetField("MainForm").GetValue(null)) == null || !_form.IsHandleCreated
                   || !(bool)_form.Invoke(new Func<bool>(() => _form.panelInput.Controls.Count > 0)))
            {
                // Fails after 60 s, or at once if the program thread has ended, for example
                // because Run threw.
                Assert.True(DateTime.Now < deadline && _thread.IsAlive, "the main window did not load");
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Closing the window would end the test process (MainForm_FormClosed).
            _domain.DoCallBack(() =>
            {
                // Unhooking and closing must run on the form's own thread.
                _form.Invoke(new Action(() =>
                {
                    // CreateDelegate builds a delegate with the same target and method as the
                    // registered private handler, and delegates compare by these, so -= removes
                    // the registered one.
                    _form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), _form, "MainForm_FormClosed");
                    _form.Close();
                }));
                // Gives the program thread up to 10 s to leave Run once the window is closed.
                _thread.Join(10000);
            });
            // Unloading the domain discards the program's statics and its loaded state together.
            AppDomain.Unload(_domain);
        }
    }

    /// <summary>
    /// A second device stand-in, with USB, the telephone and Dante (8x8) on, at 127.0.0.3: the
    /// shipped device.xml with these changed, in a file beside it. Nothing searches that address,
    /// so the other tests' device lists stay as they were; the program finds it by its address.
    /// </summary>
    public sealed class FeaturedStandIn : IDisposable
    {
        public static readonly IPAddress Ip = IPAddress.Parse("127.0.0.3");
        /// <summary>
        /// Written next to device.xml and deleted again on Dispose.
        /// </summary>
        private readonly string _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device-features.xml");
        private readonly DeviceStandInFixture _standIn;

        public FeaturedStandIn()
        {
            // The shipped file is the base, and only the elements below are changed.
            var xml = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.xml"));
            xml.Root.Element("Ip").Value = Ip.ToString();
            xml.Root.Element("Features").Value = (65 | 1 << 16 | 1 << 18 | 1 << 19).ToString();
            xml.Root.Element("DanteInputs").Value = xml.Root.Element("DanteOutputs").Value = "8";
            xml.Save(_file);
            _standIn = new DeviceStandInFixture(_file);
        }

        public void Dispose()
        {
            _standIn.Dispose();
            File.Delete(_file);
        }
    }

    [Collection(DeviceStandInFixture.Collection)]
    public class MainFormTests : IClassFixture<RunningProgram>, IClassFixture<FeaturedStandIn>
    {
        private readonly RunningProgram _program;
        /// <summary>
        /// Keeps LoggedIn from sending a login on every poll of WaitFor. It is set once and not
        /// cleared.
        /// </summary>
        private static bool _loginSent;

        public MainFormTests(RunningProgram program)
        {
            _program = program;
        }

        /// <summary>
        /// Reads a private instance field of MainForm by name. A wrong name gives a null FieldInfo,
        /// and GetValue on it throws.
        /// </summary>
        private static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// A key pressed with Ctrl on the main window (KeyPreview gives it the keys of its controls).
        /// </summary>
        private static void Press(MainForm form, Keys key)
        {
            // Calls the protected OnKeyDown directly with Ctrl added to the key. The shortcut
            // handler runs synchronously inside the check, without the message queue.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(Keys.Control | key) });
        }

        [Fact]
        public void MainWindowShowsTheDeviceListAndAStripPerChannel()
        {
            // The visible strips must equal the module's analogue plus digital channel counts, for
            // inputs and outputs alike.
            _program.Run(form =>
            {
                var devList = Field<DevListViewOem>(form, "_devListViewOem");
                Assert.True(form.Visible && devList.Visible && devList.Parent == form);
                var info = BasicConfig.ModuleConfig.ModuleInfo;
                Assert.Equal((int)(info.InChnnNum + info.InDigitChnNum), ((InputCollectionView)form.panelInput.Controls[0]).PageFlowLayoutPanel.Controls.OfType<InputView>().Count(v => v.Visible));
                Assert.Equal((int)(info.OutChnnNum + info.OutDigitChnNum), ((OutputCollectionView)form.panelOutput.Controls[0]).PageFlowLayoutPanel.Controls.OfType<OutputView>().Count(v => v.Visible));
            });
        }

        [Fact]
        public void PresetSavedToAFileOpensBackEqual()
        {
            _program.Run(form =>
            {
                // A fresh random folder keeps runs from colliding. It is deleted with its contents
                // in finally.
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                try
                {
                    foreach (string file in new[] { "preset.dat", "preset.xml" })
                    {
                        // For each format, the frequency is saved as 1000, changed to 3000 and
                        // then loaded back. Reading 1000 proves the load replaced the in-memory
                        // value.
                        var vertex = DevManager.CurrentVertex;
                        var freq = ((Equalizer_P)vertex.DspParamDic["InEQ"][0]).EQFilter[0].Freq;
                        string path = Path.Combine(dir, file);
                        freq.Value = (ushort)1000;
                        if (file.EndsWith(".xml")) vertex.SaveToXmlFile(path); else vertex.Save(path);
                        freq.Value = (ushort)3000;
                        if (file.EndsWith(".xml")) vertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, path, false);
                        else vertex.Load(BasicConfig.ModuleInfo.TopoKey, path, false);
                        // Read through DevManager.CurrentVertex again, so the check holds
                        // whichever object the load leaves there.
                        Assert.Equal((ushort)1000, ((Equalizer_P)DevManager.CurrentVertex.DspParamDic["InEQ"][0]).EQFilter[0].Freq.Value);
                    }
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            });
        }

        [Fact]
        public void LanguageMenuSwitchesTheCultureAndTakesTheTextsFromTheResources()
        {
            // The language switch writes SysConfig.xml, so its text is kept here and written back
            // in finally.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SysConfig.xml");
            string saved = File.ReadAllText(config);
            try
            {
                _program.Run(form =>
                {
                    // The private menu handler is invoked with the Chinese menu item as its
                    // sender.
                    var click = typeof(MainForm).GetMethod("ChangeLanguageMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    var cn = Field<ToolStripMenuItem>(form, "ToolStripMenuItem_CN");
                    var file = Field<ToolStripMenuItem>(form, "ToolStripMenuItem_File");
                    // The File menu text is blanked first, so the assertion below shows that the
                    // handler set the resource text again.
                    file.Text = "";
                    click.Invoke(form, new object[] { cn, EventArgs.Empty });
                    Assert.Equal("zh-CN", DeviceConfig.SysConfig.Language);
                    Assert.Equal("zh-CN", Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.True(cn.Checked);
                    Assert.Equal("文件(&F)", file.Text);
                    // Kept where the next start reads it.
                    Assert.Contains("<Language>zh-CN</Language>", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SysConfig.xml")));
                    // Resources.EQView_Text is read after the switch, under the new culture, and
                    // the EQ view's title must match it.
                    Assert.Equal(Resources.EQView_Text, ViewCollection.Views.OfType<EqView>().First().Title);
                    // Switches back to English inside the check, so later tests on the shared
                    // window see English texts.
                    click.Invoke(form, new object[] { Field<ToolStripMenuItem>(form, "ToolStripMenuItem_EN"), EventArgs.Empty });
                });
            }
            finally
            {
                // Writes the saved text back whether or not the check failed.
                File.WriteAllText(config, saved);
            }
        }

        [Fact]
        public void KeysCopyAChannelIntoAnotherAndSelectAllStrips()
        {
            _program.Run(form =>
            {
                // The visible input strips, in their order on the page.
                var strips = ((InputCollectionView)form.panelInput.Controls[0]).PageFlowLayoutPanel.Controls.OfType<InputView>().Where(v => v.Visible).ToList();
                var eq = DevManager.CurrentVertex.DspParamDic["InEQ"];
                ((Equalizer_P)eq[0]).EQFilter[0].Freq.Value = (ushort)1234;
                // Strip 0 is selected for Ctrl+C and strip 1 for Ctrl+V. Channel 1's first EQ
                // frequency must then read 1234.
                strips[0].IsSelected = true;
                Press(form, Keys.C);
                strips[1].IsSelected = true;
                Press(form, Keys.V);
                Assert.Equal((ushort)1234, ((Equalizer_P)eq[1]).EQFilter[0].Freq.Value);
                // With a copy held, selecting all takes in the strips that have no data here too.
                Press(form, Keys.A);
                Assert.True(strips.All(v => v.IsSelected));
                // Clears the selection so the next test on the shared window starts with none
                // selected.
                SelectedBinding.ClearSelected();
            });
        }

        [Fact]
        public void ScrollBarPagesTheStripsToTheLastOne()
        {
            _program.Run(form =>
            {
                // The input strips' own scroll bar, read by its private field name.
                var bar = Field<HVScrollBar>(form, "hvScrollBar_in");
                var flow = ((InputCollectionView)form.panelInput.Controls[0]).PageFlowLayoutPanel;
                var last = flow.Controls.OfType<InputView>().Last(v => v.Visible);
                // The last strip must start beyond the visible width. Otherwise paging to it would
                // test nothing.
                Assert.True(bar.Visible && last.Left > flow.ClientSize.Width);
                // A click on the bar's arrow; the bar then takes the strips' range.
                bar.Value = bar.MinStep;
                // Moving to Maximum must scroll the flow panel to the same value.
                bar.Value = bar.Maximum;
                Assert.Equal(bar.Maximum, flow.HorizontalScroll.Value);
                // The last strip's left edge lies between 0 and the width less half a strip, so at
                // least half of it is in view.
                Assert.InRange(last.Left, 0, flow.ClientSize.Width - last.Width / 2);
                // Scrolls back so later tests see the strips from the first one.
                bar.Value = 0;
            });
        }

        [Fact]
        public void ExitAndTheCloseButtonCloseTheWindow()
        {
            _program.Run(form =>
            {
                // The handler counts each closing and cancels it, so the shared window stays open.
                int closing = 0;
                FormClosingEventHandler count = (s, e) => { closing++; e.Cancel = true; };
                form.FormClosing += count;
                try
                {
                    Field<ToolStripMenuItem>(form, "ToolStripMenuItem_Exit").PerformClick();
                    var close = Field<ButtonEx>(form, "buttonEx_close");
                    // The close button's private mouse-up handler, invoked with null event
                    // arguments.
                    typeof(ButtonEx).GetMethod("Btn_text_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(close, new object[] { close, null });
                    // Two closings: one from the Exit menu item and one from the close button.
                    Assert.Equal(2, closing);
                }
                finally
                {
                    // Unhooked in finally, so a failed check does not leave closing blocked.
                    form.FormClosing -= count;
                }
            });
        }

        [Fact]
        public void UsbPlayAndRecGainBoxesKeepTheFocusOfAClick()
        {
            _program.Run(form =>
            {
                // The play panel and the USB panel are checked the same way.
                foreach (var panel in new Control[] { form.panelPlay, form.panel_USB })
                {
                    // Shown as for a device with USB (the stand-in has none).
                    panel.Parent.Visible = panel.Visible = true;
                    // The gain control is found by name anywhere under the panel. Its single inner
                    // TextBox is the box checked.
                    var box = panel.Controls.Find("myTextBox_Gain", true)[0].Controls.OfType<TextBox>().Single();
                    // Focus returns false for a hidden control, which is why the panel and its
                    // parent were made visible first.
                    Assert.True(box.Focus());
                    // A left click at (5, 5) through the protected OnMouseDown. The box must still
                    // hold the focus after it.
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    Assert.True(box.Focused);
                    // Hidden again, as the window was before the test.
                    panel.Parent.Visible = panel.Visible = false;
                    SelectedBinding.ClearSelected();
                }
            });
        }

        /// <summary>
        /// Logs in to the stand-in from the program's device list once it is listed.
        /// </summary>
        private static bool LoggedIn(MainForm form)
        {
            // Once a device is current, the wait only lasts until its online topology has loaded.
            if (DevManager.CurrentDevice != null)
                return DevManager.IsOnlineTopoLoaded;
            DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            var device = DevManager.AvableDevices.FirstOrDefault(d => d.Ip.Equals(DeviceStandInFixture.Ip));
            if (device != null && !_loginSent)
            {
                _loginSent = true;
                // Sent on the first poll that finds the device and on no later one.
                DevManager.LoginOn(device, DeviceStandInFixture.UserName, DeviceStandInFixture.Password);
            }
            return false;
        }

        /// <summary>
        /// The stand-in's row in the device list.
        /// </summary>
        private static ListViewItem StandInRow(MainForm form)
        {
            return Field<DevListViewOem>(form, "_devListViewOem")._ListView.Items.Cast<ListViewItem>()
                .FirstOrDefault(i => i.SubItems[1].Text.StartsWith(DeviceStandInFixture.Ip + "?@"));
        }

        /// <summary>
        /// A double-click on the stand-in's row, posted: the dialog it opens holds the thread.
        /// </summary>
        private static void DoubleClickStandIn(MainForm form)
        {
            // The row is selected first, since the double-click acts on the selected row.
            var list = Field<DevListViewOem>(form, "_devListViewOem")._ListView;
            StandInRow(form).Selected = true;
            var click = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Posted with BeginInvoke, so Run returns while the opened dialog's modal loop holds
            // the form thread. Invoke would block until the dialog closed.
            form.BeginInvoke(new Action(() => click.Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) })));
        }

        /// <summary>
        /// The dialog the double-click opened, if it is the login; another one is closed, so that
        /// none is left open.
        /// </summary>
        private static IpLoginForm OpenedLogin()
        {
            // The first open form that is both modal and visible.
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
            // Any other dialog is closed and null is returned, so WaitFor keeps polling for the
            // login box.
            if (dialog != null && !(dialog is IpLoginForm))
                dialog.Close();
            return dialog as IpLoginForm;
        }

        [Fact]
        public void DoubleClickOnTheFoundDeviceLogsInAndAgainLogsOff()
        {
            // Once a search has listed it free (state 2 is a connected row).
            Assert.True(_program.WaitFor(form => DevManager.CurrentDevice == null && StandInRow(form)?.StateImageIndex < 2));
            // The double-click is only posted, so the next step waits for the dialog.
            _program.Run(DoubleClickStandIn);
            Assert.True(_program.WaitFor(form => OpenedLogin() != null));
            _program.Run(form =>
            {
                // Filled in on the form's thread, while the dialog is open.
                var login = OpenedLogin();
                login.UserTextBox.Text = DeviceStandInFixture.UserName;
                login.PwdTextBox.Text = DeviceStandInFixture.Password;
                ((Button)login.AcceptButton).PerformClick();
            });
            // Logged in and the device's topology loaded.
            Assert.True(_program.WaitFor(form => DevManager.CurrentDevice != null && DevManager.IsOnlineTopoLoaded));
            // Values the other tests changed would first ask whether to save them.
            _program.Run(form => { ParmControl.ParamModified = false; DoubleClickStandIn(form); });
            // A double-click on the now connected row logs off.
            Assert.True(_program.WaitFor(form => DevManager.CurrentDevice == null));
        }

        [Fact]
        public void CtrlBCopiesTheDevicesSerialNumber()
        {
            // LoggedIn sends the login itself and waits until the topology has loaded.
            Assert.True(_program.WaitFor(LoggedIn));
            _program.Run(form =>
            {
                Press(form, Keys.B);
                // The clipboard is read on the program's STA thread, where Ctrl+B wrote it.
                Assert.Equal(DevManager.CurrentDevice.DeviceSerialNo, Clipboard.GetText());
                // Logs off inside the check, and the wait below confirms it.
                DevManager.LoginOff();
            });
            Assert.True(_program.WaitFor(form => DevManager.CurrentDevice == null));
        }

        [Fact]
        public void PanelsEndInsideTheWindowBesideTheDeviceList()
        {
            _program.Run(form =>
            {
                // The new title menu's device list stands at the left, and what stands right of
                // it ends inside the window.
                var devList = Field<DevListViewOem>(form, "_devListViewOem");
                // The device list must be shown and open.
                Assert.True(devList.Visible && devList.ShowList);
                // The detail panel's right edge lies between the device list's right edge and the
                // window's client width.
                Assert.InRange(Field<MainView>(form, "_panelDetail").Right, devList.Right, form.ClientSize.Width);
                // The outputs end right of the inputs and inside the window.
                Assert.InRange(form.panelOutput.Right, form.panelInput.Right, form.ClientSize.Width);
            });
        }

        /// <summary>
        /// Logs in to the stand-in with features as the user does: the device list's login
        /// button, then its address and the user in the login box.
        /// </summary>
        private void LogInWithFeatures()
        {
            // BtAddDev_Click opens the login box modally, so it is posted rather than invoked.
            _program.Run(form => form.BeginInvoke(new Action(() => Field<DevListViewOem>(form, "_devListViewOem").BtAddDev_Click(null, null))));
            Assert.True(_program.WaitFor(form => Application.OpenForms.OfType<IpLoginForm>().Any()));
            _program.Run(form =>
            {
                var login = Application.OpenForms.OfType<IpLoginForm>().Single();
                Ui.Get<IpTextBox>(login, "_ipTextBox").text = FeaturedStandIn.Ip.ToString();
                login.UserTextBox.Text = DeviceStandInFixture.UserName;
                login.PwdTextBox.Text = DeviceStandInFixture.Password;
                ((Button)login.AcceptButton).PerformClick();
            });
            // Waits until that device is current and its topology has loaded.
            Assert.True(_program.WaitFor(form => DevManager.CurrentDevice != null && DevManager.IsOnlineTopoLoaded));
        }

        private void LogOff()
        {
            // The log off is started on the form's thread, then the wait confirms no device is
            // current.
            _program.Run(form => DevManager.LoginOff());
            Assert.True(_program.WaitFor(form => DevManager.CurrentDevice == null));
        }

        [Fact]
        public void TelephonePanelStandsBetweenInputsAndOutputsAndOpensTheDialView()
        {
            // Every test that logs in logs off in finally, so a failed assertion does not leave a
            // device current for the next test.
            try
            {
                LogInWithFeatures();
                _program.Run(form =>
                {
                    var tel = form.panelTel;
                    Assert.True(tel.Visible);
                    // The panel's left edge lies between the inputs' right edge and a point one
                    // panel width short of the outputs' left edge, so it fits between them.
                    Assert.InRange(tel.Left, form.panelInput.Right, form.panelOutput.Left - tel.Width);
                    // A click on it reaches it, and opens the dial view.
                    Assert.Same(tel, form.GetChildAtPoint(new Point(tel.Left + tel.Width / 2, tel.Top + tel.Height / 2), GetChildAtPointSkip.Invisible));
                    // The telephone panel's first child is its quick view.
                    var quick = (TelQicView)tel.Controls[0];
                    // Its mouse-down handler is called directly with a left click at (0, 0).
                    quick.OnControlAndChild_MouseDown(quick, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // Exactly one telephone view exists, and it must now be visible.
                    Assert.True(ViewCollection.Views.OfType<TelView>().Single().Visible);
                });
            }
            finally
            {
                LogOff();
            }
        }

        /// <summary>
        /// Opens the telephone view's contacts page as the user does: a click on the telephone
        /// panel, then on the page's tab.
        /// </summary>
        private static void OpenContacts(MainForm form)
        {
            // The same click on the quick view as in the test above.
            var quick = (TelQicView)form.panelTel.Controls[0];
            quick.OnControlAndChild_MouseDown(quick, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // Tab 0 is the contacts tab, which ContactsPageShownWhole checks against
            // Resources.TEL_Contact.
            var tab = Ui.Get<CheckedButton[]>(ViewCollection.Views.OfType<TelView>().Single(), "_tabs")[0];
            // The tab is clicked through its protected OnClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tab, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The contact the test adds is on the contacts page.
        /// </summary>
        private static bool ContactListed(MainForm form)
        {
            // The contact table's fields are trimmed of trailing zero characters before they are
            // compared.
            return ContactView.Mytablel.Rows.Cast<System.Data.DataRow>().Any(r => r[0].ToString().TrimEnd('\0') == "Alice" && r[1].ToString().TrimEnd('\0') == "1001");
        }

        /// <summary>
        /// The contacts tab, labelled, alone is lit, and the rows' buttons (dial, edit, remove) show
        /// whole.
        /// </summary>
        private static bool ContactsPageShownWhole(MainForm form)
        {
            // Exactly one telephone view, with exactly one contacts page in it.
            var tel = ViewCollection.Views.OfType<TelView>().Single();
            var tabs = Ui.Get<CheckedButton[]>(tel, "_tabs");
            var grid = Ui.Get<DataGridView>(tel.Controls.OfType<ContactView>().Single(), "dataGridView12");
            // Three tabs, only the first checked, and the columns' widths together fit within the
            // grid's client width.
            return tabs[0].ShowMytext && tabs[0].MyText == Resources.TEL_Contact
                && tabs.Select(t => t.Checked).SequenceEqual(new[] { true, false, false })
                && grid.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) <= grid.ClientSize.Width;
        }

        [Fact]
        public void ContactAddedOnTheContactsPageIsListedAgainAfterTheNextLogin()
        {
            try
            {
                LogInWithFeatures();
                // The add button's contact form holds the thread: the click is posted.
                _program.Run(form =>
                {
                    OpenContacts(form);
                    // The add button is found by name anywhere under the contacts page.
                    var add = ViewCollection.Views.OfType<TelView>().Single().Controls.OfType<ContactView>().Single().Controls.Find("checkedButton1", true)[0];
                    form.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(add, new object[] { EventArgs.Empty })));
                });
                // Waits for the posted click's contact form to be visible.
                Assert.True(_program.WaitFor(form => Application.OpenForms.OfType<ContactForm>().Any(f => f.Visible)));
                _program.Run(form =>
                {
                    var contact = Application.OpenForms.OfType<ContactForm>().Single();
                    Ui.Get<TextBox>(contact, "textBox1").Text = "Alice";
                    Ui.Get<TextBox>(contact, "textBox2").Text = "1001";
                    // The form's fields and its confirm button are reached by their control names.
                    Ui.Get<Button>(contact, "button2").PerformClick();
                });
                Assert.True(_program.WaitFor(ContactListed));
                // The page's layout is given only 1 s once the contact is listed.
                Assert.True(_program.WaitFor(ContactsPageShownWhole, 1000));
                // Logging off empties the page; the device's phone book fills it again.
                LogOff();
                // The second login is done the same way as the first.
                LogInWithFeatures();
                _program.Run(OpenContacts);
                Assert.True(_program.WaitFor(ContactListed));
            }
            finally
            {
                LogOff();
            }
        }

        [Fact]
        public void UsbStripsShowAfterEveryLoginOfADeviceWithUsb()
        {
            // Two rounds of logging in and off. Both must show the USB strips.
            for (int login = 0; login < 2; login++)
            {
                try
                {
                    LogInWithFeatures();
                    // The USB play panel and both USB panels must be visible after the login.
                    _program.Run(form => Assert.True(Field<Panel>(form, "uPanel_UsbPlay").Visible && form.panelPlay.Visible && form.panel_USB.Visible));
                }
                finally
                {
                    LogOff();
                }
            }
        }

        /// <summary>
        /// Null until the TopoUpLoaded handler reports a result.
        /// </summary>
        private static StrCode? _uploaded;

        private static void Uploaded(object sender, NetEventArgs e)
        {
            // Runs in the program's domain, as does the WaitFor condition that reads the value.
            _uploaded = e.Result;
        }

        private static string SavedFile(string extension)
        {
            // Fixed names in the temp folder. Each test using them deletes its own files in
            // finally.
            return Path.Combine(Path.GetTempPath(), "ixdenex-opened" + extension);
        }

        /// <summary>
        /// File > Open of a saved .xml, then File > Save as each .dat given.
        /// </summary>
        private static void SaveAfterOpeningAnXml(params string[] dats)
        {
            var vertex = DevManager.CurrentVertex;
            // Saved as .xml and loaded back first, as File > Open of a saved .xml would do.
            vertex.SaveToXmlFile(SavedFile(".xml"));
            vertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, SavedFile(".xml"), false);
            foreach (string dat in dats)
                vertex.Save(SavedFile(dat));
        }

        [Fact]
        public void DatsSavedAfterOpeningAnXmlAreEqualAndZeroAfterEachRecord()
        {
            _program.Run(form =>
            {
                SaveAfterOpeningAnXml(".dat", "2.dat");
                try
                {
                    // Two saves after the same open must give identical bytes.
                    Assert.Equal(File.ReadAllBytes(SavedFile(".dat")), File.ReadAllBytes(SavedFile("2.dat")));
                    // For each vertex whose PType is in TypeDic, every byte of ProcrAttr past the
                    // marshalled size of that type must be zero.
                    foreach (var v in FileTopoConvert.FiletoTopomatStruct(SavedFile(".dat")).TopoFileData.VertexArray.Where(v => VertexCollection.TypeDic.ContainsKey(v.PType)))
                        Assert.All(v.ProcrAttr.Skip(Marshal.SizeOf(VertexCollection.TypeDic[v.PType])), b => Assert.Equal(0, b));
                }
                finally
                {
                    foreach (string file in new[] { ".xml", ".dat", "2.dat" })
                        File.Delete(SavedFile(file));
                }
            });
        }

        [Fact]
        public void OpeningADatOfRandomBytesFailsQuickly()
        {
            _program.Run(form =>
            {
                var bytes = new byte[300];
                // A fixed seed gives the same 300 bytes on every run.
                new Random(4).NextBytes(bytes); // its header counts 289460059 devices
                File.WriteAllBytes(SavedFile("-random.dat"), bytes);
                // File > Open of a .dat with no device logged in; the open handler shows Error_Data for what Load throws.
                var open = Task.Run(() => Assert.ThrowsAny<Exception>(() => DevManager.CurrentVertex.Load(BasicConfig.ModuleInfo.TopoKey, SavedFile("-random.dat"), false)));
                // Load must throw within 10 s. A failed assertion inside the task comes out of
                // Wait.
                Assert.True(open.Wait(10000));
                File.Delete(SavedFile("-random.dat"));
            });
        }

        [Fact]
        public void SavingAfterOpeningAJunkXmlWritesTheFileOpenBefore()
        {
            _program.Run(form =>
            {
                // A baseline .dat from the state before the junk open.
                SaveAfterOpeningAnXml(".dat");
                File.WriteAllText(SavedFile("-junk.xml"), "not xml");
                try
                {
                    // File > Open of a text file named .xml with no device logged in; LoadXml throws to the error dialog.
                    Assert.ThrowsAny<Exception>(() => DevManager.CurrentVertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, SavedFile("-junk.xml"), false));
                    // A save after the failed LoadXml must equal the baseline byte for byte, so
                    // the failed open left the vertex unchanged.
                    DevManager.CurrentVertex.Save(SavedFile("2.dat"));
                    Assert.Equal(File.ReadAllBytes(SavedFile(".dat")), File.ReadAllBytes(SavedFile("2.dat")));
                }
                finally
                {
                    foreach (string file in new[] { ".xml", ".dat", "2.dat", "-junk.xml" })
                        File.Delete(SavedFile(file));
                }
            });
        }

        [Fact]
        public void DatSavedAfterOpeningAnXmlUploadsAsAScene()
        {
            // The files are written before logging in.
            _program.Run(form => SaveAfterOpeningAnXml(".dat"));
            try
            {
                LogInWithFeatures();
                // File > Open of the .dat while logged in uploads it as a scene.
                _program.Run(form =>
                {
                    // Hooked before the upload starts, so its result cannot be missed.
                    DevManager.TopoUpLoaded += Uploaded;
                    // Uploads the saved .dat with 1 as the first argument and the module's
                    // topology key.
                    DevManager.CurrentPresetInfo.UpLoad(1, SavedFile(".dat"), BasicConfig.ModuleInfo.TopoKey);
                });
                // Waits until the handler reports Complete.
                Assert.True(_program.WaitFor(form => _uploaded == StrCode.Complete));
            }
            finally
            {
                // Unhooked first, since handlers on the static DevManager stay for the rest of the
                // run.
                _program.Run(form => DevManager.TopoUpLoaded -= Uploaded);
                LogOff();
                File.Delete(SavedFile(".xml"));
                File.Delete(SavedFile(".dat"));
            }
        }
    }
}
