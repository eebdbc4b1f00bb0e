/*
 * Drives the program's views as a user would against the device that DeviceStandInFixture serves,
 * and checks that each edit reaches the matching DSP parameter of the current vertex and, where
 * expected, is sent to the device. Views are taken from ViewCollection, given data by
 * ViewDataService and hosted on throwaway forms. Every touch of a form or control goes through
 * DeviceStandInFixture.Run, so it happens on the program's thread. Sent counts request names in
 * the fixture's Output before and after a change, and Toggle and PressOn build on it: they assert
 * that a parameter flips and that a request went out. Some tests change shared values or module
 * info and set them back inside the same Run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls.Component;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Ixdenex.Tests.Device;
using Xunit;

namespace Ixdenex.Tests.Views
{
    /// <summary>
    /// Each view as the program opens it (ViewCollection, ViewDataService) on the device
    /// stand-in's topology: a control of the view is changed, its 002 parameter follows and the
    /// change goes to the stand-in.
    /// </summary>
    [Collection(DeviceStandInFixture.Collection)]
    public class ViewTests
    {
        /// <summary>
        /// Shared by the whole collection. Its Output is the device's log, which Sent searches for
        /// requests and which the asserts print when they fail.
        /// </summary>
        private readonly DeviceStandInFixture _device;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The search
        /// and login happen only when the previous test did not leave the program logged in.
        /// </summary>
        public ViewTests(DeviceStandInFixture device)
        {
            _device = device;
            // Logged in means that a current device exists, that its IP is the fixture's, and that
            // its online topology is loaded. The early return and the final wait both use this
            // test.
            Func<bool> loggedIn = () => DevManager.CurrentDevice != null && DevManager.IsOnlineTopoLoaded
                && DevManager.CurrentDevice.Ip.Equals(DeviceStandInFixture.Ip);
            if (loggedIn())
                return;
            // The search is only started here. Each poll of the wait then refreshes the list by
            // the module's topology key until a device with the fixture's IP appears.
            DeviceStandInFixture.Run(DevManager.SearchDevice);
            LogicDevice standIn = null;
            Assert.True(DeviceStandInFixture.WaitFor(() =>
            {
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                standIn = DevManager.AvableDevices.FirstOrDefault(d => d.Ip.Equals(DeviceStandInFixture.Ip));
                return standIn != null;
            }), _device.Output);
            // The login is started on the program's thread. Completion is judged by the same
            // loggedIn test as the early return.
            DeviceStandInFixture.Run(() => DevManager.LoginOn(standIn, DeviceStandInFixture.UserName, DeviceStandInFixture.Password));
            Assert.True(DeviceStandInFixture.WaitFor(loggedIn), _device.Output);
        }

        /// <summary>
        /// Returns the entry at the index in the current vertex's parameter list of that name, cast
        /// to the caller's type. The tests compare this same object with the values that the views
        /// bind.
        /// </summary>
        private static T Param<T>(string name, int index) where T : BaseParam
        {
            return (T)DevManager.CurrentVertex.DspParamDic[name][index];
        }

        /// <summary>
        /// The view under its key, shown on a form as the program shows it.
        /// </summary>
        private static T Show<T>(string key) where T : Control
        {
            // GetView returns the view that the collection keeps under the key. Adding it to a
            // fresh form that stays off the taskbar and showing that form gives it a handle and a
            // layout, as on screen.
            var view = ViewCollection.GetView<T>(key);
            var form = new System.Windows.Forms.Form { ShowInTaskbar = false };
            form.Controls.Add(view);
            form.Show();
            return view;
        }

        /// <summary>
        /// The view under its key with the data of that type and channel.
        /// </summary>
        private static T Open<T>(string key, Type dataType, params object[] args) where T : BaseView
        {
            T view = null;
            DeviceStandInFixture.Run(() =>
            {
                view = Show<T>(key);
                // Setting ViewData after the view is shown binds its controls to the data built
                // for the type and arguments. For example, CompressViewData with 3 binds channel 3
                // of InCompress.
                view.ViewData = ViewDataService.GetViewData(dataType, args);
            });
            return view;
        }

        /// <summary>
        /// The control of the view that shows and edits this value.
        /// </summary>
        private static UserControlBase Bound(Control view, INotifyValue value)
        {
            // Walks every descendant breadth first, so controls nested inside panels are found
            // too.
            var all = new List<Control>();
            for (var open = new Queue<Control>(new[] { view }); open.Count > 0;)
                foreach (Control c in open.Dequeue().Controls) { all.Add(c); open.Enqueue(c); }
            // INotifyValue is an interface, so == compares references: the control must hold this
            // exact object. First throws when no control does.
            return all.OfType<UserControlBase>().First(c => c.Value == value);
        }

        /// <summary>
        /// Makes the change on the program's thread and waits for the stand-in to take a new
        /// request of that kind (SetVertex unless named).
        /// </summary>
        private void Sent(Action change, string request = "MsgSetVertexReq")
        {
            // Counts matches of the request name in all of the output so far. Only growth after
            // the change shows that this change was sent.
            Func<int> requests = () => Regex.Matches(_device.Output, request).Count;
            int before = requests();
            // The change runs on the program's thread. The wait then polls until at least one more
            // matching request has been logged.
            DeviceStandInFixture.Run(change);
            Assert.True(DeviceStandInFixture.WaitFor(() => requests() > before), _device.Output);
        }

        /// <summary>
        /// Clicks the button of that name, as the user does.
        /// </summary>
        private static void Click(Control parent, string name)
        {
            // Find searches all descendants by Name and takes the first match. OnClick is
            // protected, so it is invoked by reflection, which raises Click without focus or a
            // real mouse.
            var button = parent.Controls.Find(name, true)[0];
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Presses the button of that name with the left mouse button, as the user does.
        /// </summary>
        private static void Press(Control parent, string name)
        {
            Press(parent.Controls.Find(name, true)[0]);
        }

        private static void Press(Control button)
        {
            // Raises MouseDown as a single left press at (5,5) inside the control. The tests that
            // use Press rely on it to flip the bound value.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        private void Toggle(Control view, NotifyValue<bool> value)
        {
            // The value is read first so that the flip is relative. For example, false before
            // means Checked is set to true, and Value must be true afterwards, with a SetVertex
            // request sent.
            bool was = value.Value;
            Sent(() => ((Ixdenex.gui.UserControls.ButtonBase)Bound(view, value)).Checked = !was);
            Assert.Equal(!was, value.Value);
        }

        [Fact]
        public void ChannelStripsMuteTheirChannels()
        {
            DeviceStandInFixture.Run(() =>
            {
                // Both collection views are shown and filled, so that their strips exist in the
                // collection with data before Toggle looks them up by key.
                Show<InputCollectionView>("InputCollectionView").UpdateViewData();
                Show<OutputCollectionView>("OutputCollectionView").UpdateViewData();
            });
            Toggle(ViewCollection.GetView<InputView>("InputView1"), Param<Inputter>("Input", 1).Mute);
            Toggle(ViewCollection.GetView<OutputView>("OutputView2"), Param<Outputter>("Output", 2).Mute);
        }

        [Fact]
        public void MasterButtonSetsEveryStrip()
        {
            OutputCollectionView outputs = null;
            // Here the collection view's own InvertDisable value is set, not a strip's button.
            DeviceStandInFixture.Run(() => (outputs = Show<OutputCollectionView>("OutputCollectionView")).UpdateViewData());
            bool was = outputs.InvertDisable.Value;
            Sent(() => outputs.InvertDisable.Value = !was);
            // Every output channel from 0 to OutChnnNum-1 must take the new Invert value, for
            // example 0 to 15 with 16 outputs.
            Assert.All(Enumerable.Range(0, (int)BasicConfig.ModuleInfo.OutChnnNum), i => Assert.Equal(!was, Param<Outputter>("Output", i).Invert.Value));
        }

        [Fact]
        public void DspViewSetsItsModule()
        {
            var view = Open<CompressView>("CompressView", typeof(CompressViewData), 3);
            var compress = Param<Compress>("InCompress", 3);
            // Picks whichever of two values differs from the current one, so the change is real
            // and a request is actually sent. The later gain tests use the same pattern.
            int threshold = compress.CThresHold.Value == -2000 ? -2400 : -2000;
            // SetValue on the bound control stands for the user's edit. Channel 3 of InCompress
            // matches the 3 that was passed to CompressViewData.
            Sent(() => Bound(view, compress.CThresHold).SetValue(threshold));
            Assert.Equal(threshold, compress.CThresHold.Value);
        }

        [Fact]
        public void InputSourceAndCrossoverBoxesShowTheirValues()
        {
            var source = Open<InputSourceView>("InputSourceView", typeof(InputSourceViewData), 2);
            var eq = Open<EqView>("EqView", typeof(EqViewData), 2);
            var input = Param<Inputter>("Input", 2);
            var xover = Param<XOVER>("InXover", 2);
            DeviceStandInFixture.Run(() =>
            {
                // ChangeLanguage refreshes the texts, so the first Label must read the Sensitivity
                // resource string.
                source.ChangeLanguage();
                Assert.Equal(Resources.InputSourceView_Sensitivity, source.Controls.OfType<Label>().First().Text);
                foreach (var value in new INotifyValue[] { input.DisSensitivity, xover.HighCorner.Freq, xover.LowCorner.Freq })
                {
                    // DisSensitivity is bound on the source view. The two crossover frequencies
                    // are bound on the EQ view of the same channel 2.
                    var box = (MyTextBox)Bound(value == input.DisSensitivity ? (Control)source : eq, value);
                    var text = box.Controls.OfType<TextBox>().Single();
                    // The box must show Convert.ToString of the value, with no unit added and no
                    // rounding.
                    Assert.Equal(Convert.ToString(value.Value), box.MyText);
                    // Light text on a dark box, as the other views' boxes have it.
                    Assert.True(text.ForeColor.GetBrightness() - text.BackColor.GetBrightness() > 0.3f);
                }
            });
        }

        [Fact]
        public void GeqViewShowsEachBandsGainInDecibels()
        {
            var view = Open<GeqView>("GeqView", typeof(GeqViewData), 2);
            // Band 4 of channel 2's output GEQ. The assert below divides by 100 and shows one
            // decimal, so -650 reads "-6.5" and -1200 reads "-12.0".
            var gain = Param<Equalizer_G>("OutGEQ", 2).GEQGain[4];
            int value = gain.Value == -650 ? -1200 : -650;
            Sent(() => Bound(view, gain).SetValue(value));
            Assert.Equal(value, gain.Value);
            // Single finds the one box bound to this band. The invariant culture keeps the decimal
            // point a dot on any machine.
            Assert.Equal((value / 100.0).ToString("F1", CultureInfo.InvariantCulture), view.Controls.OfType<MyTextBox>().Single(b => b.Value == gain).MyText);
        }

        [Fact]
        public void OutputViewShowsTheDelayAsDistance()
        {
            var view = Open<OutputSensitivityView>("OutputSensitivityView", typeof(OutputSensitivityViewData), 3);
            var delay = Param<Delay>("OutDelay", 3);
            // type puts the text into the inner TextBox of the named box and raises KeyDown with
            // Enter by reflection, which commits the entry as the user's Enter does.
            Action<string, string> type = (name, text) =>
            {
                var inner = view.Controls.Find(name, true)[0].Controls.OfType<TextBox>().Single();
                inner.Text = text;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, new object[] { new KeyEventArgs(Keys.Enter) });
            };
            // 10 ms is 1000 steps of 10 µs, 34000 tenths of a millimetre.
            DeviceStandInFixture.Run(() => type("myTextBox_USec", "10"));
            // Only the display is checked after the first entry; no request is awaited for it.
            Assert.Equal("3.4000", ((MyTextBox)view.Controls.Find("myTextBox_Meter", true)[0]).MyText);
            // Typing 6.8, twice the 3.4 shown for 10, must send a request and set TotalUSec to
            // 2000, twice the 1000 steps of the first entry.
            Sent(() => type("myTextBox_Meter", "6.8"));
            Assert.Equal(2000u, delay.TotalUSec.Value);
        }

        [Fact]
        public void MatrixMixerSetsACrosspoint()
        {
            // Opens with the matrix parameter and the list that MatrixMixerView holds as static
            // members, as the program does.
            var view = Open<MatrixMixerView>("MatrixMixerView", typeof(MatrixMixerViewData), MatrixMixerView.CurMatrixParm, MatrixMixerView.CurViList);
            // Crosspoint [2,5] of the single AllMixer must flip through its bound button and be
            // sent.
            Toggle(view, Param<Mixer>("AllMixer", 0).MixMatrix[2, 5]);
        }

        [Fact]
        public void MatrixMixerOfSixteenChannelsFollowsAnAlgorithmRoute()
        {
            // A device with 16 inputs and 16 outputs: its first page is also its last.
            var data = (MatrixMixerViewData)ViewDataService.GetViewData(typeof(MatrixMixerViewData), MatrixMixerView.CurMatrixParm, MatrixMixerView.CurViList);
            // The data is built and resized to 16 by 16 before the view under key
            // MatrixMixerView16 takes it.
            data.InputNum.Value = 16;
            data.OutputNum.Value = 16;
            // Crosspoint [16,0] is flipped while the 16-channel view is bound. The test has no
            // assert, so it passes as long as the view follows the change without throwing.
            var afcRoute = Param<Mixer>("AllMixer", 0).MixMatrix[16, 0];
            bool was = afcRoute.Value;
            DeviceStandInFixture.Run(() =>
            {
                var view = Show<MatrixMixerView>("MatrixMixerView16");
                view.ViewData = data;
                try
                {
                    afcRoute.Value = !was;
                }
                finally
                {
                    // The finally puts the crosspoint back and gives the view default matrix data
                    // again, so later matrix tests find the view as Open builds it.
                    afcRoute.Value = was;
                    view.ViewData = ViewDataService.GetViewData(typeof(MatrixMixerViewData), MatrixMixerView.CurMatrixParm, MatrixMixerView.CurViList);
                }
            });
        }

        [Fact]
        public void DcaSetsItsGroup()
        {
            // DcaView0 gets group 0's data, and Toggle flips that group's Mute through its bound
            // button.
            var view = Open<DcaView>("DcaView0", typeof(DcaViewData), 0);
            Toggle(view, Param<DCAer>("DCA", 0).Mute);
        }

        [Fact]
        public void DcaTurnedIntoAGroupShowsItsGainInDecibels()
        {
            var view = Open<DcaView>("DcaView0", typeof(DcaViewData), 0);
            var dca = Param<DCAer>("DCA", 0);
            int type = dca.ChanType.Value;
            string shown = null;
            DeviceStandInFixture.Run(() =>
            {
                // ChanType 2 and a gain of -2000 are set directly, and the text is read while both
                // hold; -2000 must read "-20.0". ChanType is then put back within the same Run.
                dca.ChanType.Value = 2;
                dca.Gain.Value = -2000;
                shown = ((MyTextBox)view.Controls.Find("myTextBox_Gain", true)[0]).MyText;
                dca.ChanType.Value = type;
            });
            Assert.Equal("-20.0", shown);
        }

        [Fact]
        public void UsbAndTelephoneSetTheirChannels()
        {
            PlayView play = null;
            DeviceStandInFixture.Run(() =>
            {
                // UpdatePlayData fills the play view, so that one of its controls is bound to
                // Input 16's ChanGain.
                play = Show<PlayView>("PlayView");
                play.UpdatePlayData();
            });
            var usbIn = Param<Inputter>("Input", 16);
            int gain = usbIn.ChanGain.Value == -1000 ? -1500 : -1000;
            Sent(() => Bound(play, usbIn.ChanGain).SetValue(gain));
            Assert.Equal(gain, usbIn.ChanGain.Value);
            // The telephone view opens on channel 17, and its bound mute must reach Output 17.
            var tel = Open<TelQicView>("TelQicView", typeof(TelQicViewData), 17);
            Toggle(tel, Param<Outputter>("Output", 17).Mute);
        }

        [Fact]
        public void PlayAndRecGainsLeaveTheTelephonesGains()
        {
            PlayView play = null;
            UsbView rec = null;
            DeviceStandInFixture.Run(() =>
            {
                play = Show<PlayView>("PlayView");
                play.UpdatePlayData();
                rec = Show<UsbView>("USBView");
                rec.UpdateUsbData();
            });
            // Each tuple holds a view, the channel-16 gain it edits, and the channel-17 gain that
            // must stay as it was.
            foreach (var strip in new[] { Tuple.Create((BaseView)play, Param<Inputter>("Input", 16).ChanGain, Param<Inputter>("Input", 17).ChanGain),
                                          Tuple.Create((BaseView)rec, Param<Outputter>("Output", 16).ChanGain, Param<Outputter>("Output", 17).ChanGain) })
            {
                var usb = strip.Item2;
                var telephone = strip.Item3;
                // tel is read before the change so it can be compared afterwards. gain alternates
                // between -800 and -1200.
                int tel = telephone.Value, gain = usb.Value == -800 ? -1200 : -800;
                Sent(() => Bound(strip.Item1, usb).SetValue(gain));
                Assert.Equal(tel, telephone.Value);
            }
        }

        /// <summary>
        /// The stage view the main view built for that data.
        /// </summary>
        private static BaseView MainStage(string dataKey)
        {
            BaseView view = null;
            DeviceStandInFixture.Run(() =>
            {
                // UpdateAllData rebuilds the main view's stages and fills BaseMainViewDic, keyed
                // by the data type's name, for example "AecViewData".
                ViewCollection.GetView<MainView>().UpdateAllData();
                view = ViewCollection.BaseMainViewDic[dataKey];
            });
            return view;
        }

        /// <summary>
        /// Presses each button in turn: its value, off before, is on after.
        /// </summary>
        private void PressOn(Control view, params Tuple<string, NotifyValue<bool>>[] buttons)
        {
            foreach (var button in buttons)
            {
                // Each button must start off, so the press is always a change from off to on. If
                // an earlier test left a button on, this test fails here.
                Assert.False(button.Item2.Value);
                Sent(() => Press(view, button.Item1));
                Assert.True(button.Item2.Value);
            }
        }

        [Fact]
        public void AfcLocalInAndOutButtonsSetTheirValues()
        {
            // The AFC's row is read from AlgIndexValue[0] when the test runs, so the expected
            // crosspoint follows wherever that algorithm sits in the matrix.
            var all = Param<Mixer>("AllMixer", 0);
            // Local IN 3 feeds the AFC through its input mixer (which enables Local OUT); Local OUT 4
            // routes the AFC's row of the matrix to output 4.
            PressOn(MainStage("InAfcMixerViewData"), Tuple.Create("checkedButton_InAllMixer_2", Param<Mixer>("AFCInMixer", 0).MixMatrix[2, 0]),
                                                     Tuple.Create("checkedButton_OutAllMixer_3", all.MixMatrix[all.AlgIndexValue[0], 3]));
        }

        [Fact]
        public void AnsLocalOutButtonRoutesTheAnsRow()
        {
            // Local IN 1 feeds the ANS (which enables Local OUT); Local OUT 1 routes the ANS row (17)
            // of the matrix to output 1.
            PressOn(MainStage("InAnsMixerViewData"), Tuple.Create("_myCheckButtonInAllMixer0", Param<Mixer>("ANSInMixer", 0).MixMatrix[0, 0]),
                                                     Tuple.Create("_myCheckButtonOutAllMixer0", Param<Mixer>("AllMixer", 0).MixMatrix[17, 0]));
        }

        [Fact]
        public void MatrixRouterCellSetsTheCrosspointOfItsCaptions()
        {
            var view = MainStage("MatrixMixerViewData");
            // The cell under input 3's caption, in the row of output 2's caption.
            var labels = view.Controls.OfType<MyLabel>().ToList();
            // Captions are matched by the Alias object they show: input channel 2 and output
            // channel 1, so the expected crosspoint is [2,1].
            var input = labels.First(l => l.Value == Param<Inputter>("Input", 2).Alias);
            var output = labels.First(l => l.Value == Param<Outputter>("Output", 1).Alias);
            // The cell is the one CheckedButton aligned with both captions. Single fails if the
            // layout puts no button there, or more than one.
            var cell = view.Controls.OfType<CheckedButton>().Single(b => b.Left == input.Left && b.Top == output.Top);
            var crosspoint = Param<Mixer>("AllMixer", 0).MixMatrix[2, 1];
            bool was = crosspoint.Value;
            Sent(() => Press(cell));
            Assert.Equal(!was, crosspoint.Value);
        }

        [Fact]
        public void DuckerOutputButtonRoutesTheDuckerToItsOutput()
        {
            // The Ducker's Output button "3", as the main view builds its view.
            Func<CheckedButton> output3 = () => MainStage("DuckerViewData").Controls.OfType<MixerOutputControl>().Single()
                .Controls.OfType<CheckedButton>().Single(b => b.MyText == "3");
            // The button is taken once for the press. After the fresh login, output3 builds the
            // stage again through MainStage, so the last check reads the state loaded back from
            // the device.
            var button = output3();
            Sent(() => Press(button));
            // The Ducker's row of the output mixer reaches output 3, as the stand-in keeps it.
            Ixdenex.Tests.Settings.Ui.LogIn();
            Assert.True(Param<Mixer>("OutMixer", 0).MixMatrix[1, 2].Value);
            Assert.True(output3().Checked);
        }

        [Fact]
        public void ChannelPastesIntoAnother()
        {
            var from = Open<CompressView>("CompressView", typeof(CompressViewData), 4);
            var to = Open<CompressView>("CompressView2", typeof(CompressViewData), 5);
            DeviceStandInFixture.Run(() =>
            {
                // Channel 4's ratio is set to 7 first. Its copied items, cloned, stand for the
                // clipboard that the paste reads.
                Param<Compress>("InCompress", 4).CRatio.Value = 7;
                var clipboard = from.CopyViewDataList.Select(d => (IViewData)d.Clone()).ToList();
                Assert.True(to.CanPaste(clipboard));
                to.Paste(clipboard);
            });
            // Convert.ToInt32 reads CRatio whatever numeric type it holds.
            Assert.Equal(7, Convert.ToInt32(Param<Compress>("InCompress", 5).CRatio.Value));
        }

        [Fact]
        public void MainViewTurnsItsFlowIntoStages()
        {
            DeviceStandInFixture.Run(() => ViewCollection.GetView<MainView>().UpdateAllData());
            var stages = ViewCollection.BaseMainViewDic;
            // Some stages are checked by their view type and others only by the type of their
            // data.
            Assert.IsType<EqView>(stages["EqViewData"]);
            Assert.IsType<EqViewData>(stages["EqViewData"].ViewData);
            Assert.IsType<AutoMixerViewData>(stages["AutoMixerViewData"].ViewData);
            Assert.IsType<AecView>(stages["AecViewData"]);
            Assert.IsType<MatrixMixerViewData>(stages["MatrixMixerViewData"].ViewData);
            Assert.IsType<GeqView>(stages["GeqViewData"]);
            // The LIM, XOVER and Delay stages are left out of the flow.
            Assert.False(stages.ContainsKey("LimiterViewData"));
        }

        [Fact]
        public void StripTakesTheStagesToItsChannel()
        {
            IViewData eq = null;
            DeviceStandInFixture.Run(() =>
            {
                ViewCollection.GetView<MainView>().UpdateAllData();
                Show<InputCollectionView>("InputCollectionView").UpdateViewData();
                var strip = ViewCollection.GetView<InputView>("InputView3");
                // The strip's MouseDown handler is called directly, as a left click on InputView3
                // would call it. It must point the EQ stage at channel 3's InEQ object, which Same
                // checks by reference.
                strip.OnControlAndChild_MouseDown(strip, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                eq = ViewCollection.BaseMainViewDic["EqViewData"].ViewData;
            });
            Assert.Same(Param<Equalizer_P>("InEQ", 3), ((EqViewData)eq).EqParam);
        }

        [Fact]
        public void UsbAndTelephonePanelsSendTheirCommands()
        {
            DeviceStandInFixture.Run(() => ViewCollection.GetView<MainView>().UpdateAllData());
            // Each click is judged by a request kind of its own in the output, not by SetVertex.
            Sent(() => Click(ViewCollection.GetView<UsbRecView>("UsbRecView"), "checkedButton1"), "SUBMSG_PLAYMUSIC_LIST");
            Sent(() => Click(ViewCollection.GetView<TelView>("TelView").Controls.OfType<DialView>().Single(), "checkedButton13"), "SUBMSG_SIP_TEL");
        }

        [Fact]
        public void DialSearchThatMatchesNoContactEmptiesTheGrid()
        {
            int matched = 0, unmatched = -1;
            DeviceStandInFixture.Run(() =>
            {
                var dial = ViewCollection.GetView<TelView>("TelView").Controls.OfType<DialView>().Single();
                var text = Ixdenex.Tests.Settings.Ui.Get<TextSearchBox>(dial, "myTextBox1");
                var grid = Ixdenex.Tests.Settings.Ui.Get<DataGridView>(dial, "dataGridView12");
                Action<string> type = number =>
                {
                    text.Text = number;
                    // After Text is set, the private handler is invoked by reflection, so the grid
                    // is filtered at once.
                    typeof(DialView).GetMethod("txtCode_TextChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dial, new object[] { text, EventArgs.Empty });
                };
                // The contact is added to the shared table. The finally empties the search box and
                // removes the contact, so other tests find the table unchanged.
                var bob = ContactView.Mytablel.Rows.Add("Bob", "2002", "dial-search-test");
                try
                {
                    // 200 finds Bob; 999 then finds nobody.
                    type("200");
                    // The grid's row count after each search: one for "200", which the added
                    // number "2002" contains, and none for "999".
                    matched = grid.Rows.Count;
                    type("999");
                    unmatched = grid.Rows.Count;
                }
                finally
                {
                    text.Text = "";
                    ContactView.Mytablel.Rows.Remove(bob);
                }
            });
            Assert.Equal(1, matched);
            Assert.Equal(0, unmatched);
        }

        [Fact]
        public void AnsLastInputRemovedClearsItsOutputAndRec()
        {
            // Local IN 1 feeds the ANS and Local OUT 1 routes its row (17); taking IN 1 away again
            // leaves nothing feeding the ANS.
            var view = MainStage("InAnsMixerViewData");
            var input = Param<Mixer>("ANSInMixer", 0).MixMatrix[0, 0];
            var output = Param<Mixer>("AllMixer", 0).MixMatrix[17, 0];
            // Both routes are turned on first if they are off, and each press waits for its
            // request, so the final press is always a removal.
            if (!input.Value) Sent(() => Press(view, "_myCheckButtonInAllMixer0"));
            if (!output.Value) Sent(() => Press(view, "_myCheckButtonOutAllMixer0"));
            Sent(() => Press(view, "_myCheckButtonInAllMixer0"));
            // Removing the last input must clear the ANS output crosspoint and disable the button
            // named _checkedButtonUsb.
            Assert.False(output.Value);
            Assert.False(view.Controls.Find("_checkedButtonUsb", true)[0].Enabled);
        }

        [Fact]
        public void AfcLastInputRemovedClearsItsOutputAndRec()
        {
            var view = MainStage("InAfcMixerViewData");
            var all = Param<Mixer>("AllMixer", 0);
            var input = Param<Mixer>("AFCInMixer", 0).MixMatrix[2, 0];
            var output = all.MixMatrix[all.AlgIndexValue[0], 3];
            // Local IN 3 feeds the AFC and Local OUT 4 routes it (unless an earlier test left them on).
            if (!input.Value)
                PressOn(view, Tuple.Create("checkedButton_InAllMixer_2", input), Tuple.Create("checkedButton_OutAllMixer_3", output));
            // IN 3 off again: no input feeds the AFC, so its route is cleared and REC is disabled.
            Sent(() => Press(view, "checkedButton_InAllMixer_2"));
            // As in the ANS test: the AFC's routed crosspoint must be cleared, and this view's
            // checkedButton_USB must be disabled.
            Assert.False(output.Value);
            Assert.False(view.Controls.Find("checkedButton_USB", true)[0].Enabled);
        }

        [Fact]
        public void AecLocalInputLockedWhileTheDuckerIsOnComesBackWhenItIsOff()
        {
            var view = MainStage("AecViewData");
            var data = (AecViewData)view.ViewData;
            var in1 = view.Controls.Find("checkedButton_InAllMixer_0", true)[0];
            // Local IN 1 is on and also sent remote, so turning the ducker on locks it off.
            DeviceStandInFixture.Run(() =>
            {
                // The values are set on the data inside Run, so the view's handlers react on the
                // program's thread before the asserts read them.
                data.LocalMixerValues[0].Value = true;
                data.RemoteMixerValues[0].Value = true;
                data.DuckerMixerValues.Value = true;
            });
            Assert.False(in1.Enabled);
            Assert.False(data.LocalMixerValues[0].Value);
            // Ducker off again: IN 1 is usable and on again.
            DeviceStandInFixture.Run(() => data.DuckerMixerValues.Value = false);
            Assert.True(in1.Enabled);
            Assert.True(data.LocalMixerValues[0].Value);
            // Both remote and local are set back to off, so later tests find IN 1 unset.
            DeviceStandInFixture.Run(() => { data.RemoteMixerValues[0].Value = false; data.LocalMixerValues[0].Value = false; });
        }

        [Fact]
        public void DuckerOnLeavesTheNetworkInputOfItsAnalogInputsNumberAlone()
        {
            // On a device with eight network inputs, network IN 1 feeds the AFC and the ANS; Local
            // IN 1, another channel, goes to the ducker, and the ducker mixer is turned on.
            var info = BasicConfig.ModuleInfo;
            // The original count is kept so that the Run can restore it after the reads.
            var digits = info.InDigitChnNum;
            foreach (var stage in new[] { Tuple.Create("InAfcMixerViewData", "checkedButtonIn1"), Tuple.Create("InAnsMixerViewData", "_checkedButtonIn1") })
            {
                var view = MainStage(stage.Item1);
                var data = (AlgMixerViewData)view.ViewData;
                var network1 = view.Controls.Find(stage.Item2, true)[0];
                bool enabled = false, on = false;
                DeviceStandInFixture.Run(() =>
                {
                    // InDigitChnNum is 8 only for these reads and is restored at the end of the
                    // same Run. The three values are turned off in the reverse order of turning
                    // on.
                    info.InDigitChnNum = 8;
                    data.DanteMixerValues[0].Value = true;
                    data.InDuckerMixerValues[0].Value = true;
                    data.DuckerMixerValues.Value = true;
                    // The network button's state and the Dante value are captured while the ducker
                    // is on, which is the state under test. They are asserted only after cleanup.
                    enabled = network1.Enabled;
                    on = data.DanteMixerValues[0].Value;
                    data.DuckerMixerValues.Value = false;
                    data.InDuckerMixerValues[0].Value = false;
                    data.DanteMixerValues[0].Value = false;
                    info.InDigitChnNum = digits;
                });
                // The stage's name is the failure message, so the message shows which of the two
                // stages failed.
                Assert.True(enabled, stage.Item1);
                Assert.True(on, stage.Item1);
            }
        }

        [Fact]
        public void AncInputStaysOnWhileTheMainWindowIsDisabled()
        {
            var view = MainStage("AncViewData");
            // Index 4 is the fifth input of the ANC data, the one bound inside
            // ancInputGainControl5.
            var input5 = ((AncViewData)view.ViewData).MixerValues[4];
            var main = ViewCollection.GetView<MainView>();
            var window = new System.Windows.Forms.Form { ShowInTaskbar = false };
            DeviceStandInFixture.Run(() =>
            {
                // The main view is placed on a new window so that the window can be disabled and
                // enabled again. It is removed before that window closes.
                window.Controls.Add(main);
                window.Show();
                // The Auto mixer tab, as the user opens it, with the ANC view shown as on a device with ANC.
                view.Visible = true;
                // The tab is the UPanel that shares its Name with the view's parent. Its protected
                // OnClick is invoked by reflection, as a user's click would do.
                var tab = main.Controls.Find(view.Parent.Name, true).OfType<UPanel>().Single();
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tab, new object[] { EventArgs.Empty });
            });
            PressOn(view.Controls.Find("ancInputGainControl5", true)[0], Tuple.Create("checkedButton_MixMatrix", input5));
            // Under Mono a modal dialog (log-off's "Save them?") disables the main window while it shows.
            DeviceStandInFixture.Run(() => { window.Enabled = false; window.Enabled = true; window.Controls.Remove(main); window.Close(); });
            // After the window is disabled and enabled again, the input pressed on must still be
            // on.
            Assert.True(input5.Value);
        }
    }
}
