using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Xunit;

namespace Ixdenex.Tests.App
{
    /// <summary>
    /// The program started by its own Program.Run in an application domain of its own, so that
    /// its DevManager, views and their event handlers stay apart from the other tests'; each test
    /// runs its checks in there on the program's thread, and the window is closed at the end.
    /// </summary>
    public sealed class RunningProgram : IDisposable
    {
        private static MainForm _form;
        private static Thread _thread;
        private readonly AppDomain _domain = AppDomain.CreateDomain("Ixdenex.app", null, AppDomain.CurrentDomain.SetupInformation);

        public RunningProgram()
        {
            _domain.DoCallBack(Start);
        }

        /// <summary>
        /// Runs a static method in the program's domain, on the program's thread.
        /// </summary>
        public void Run(Action<MainForm> check)
        {
            _domain.SetData("check", check);
            _domain.DoCallBack(() => _form.Invoke((Action<MainForm>)AppDomain.CurrentDomain.GetData("check"), _form));
        }

        private static void Start()
        {
            var program = typeof(MainForm).Assembly.GetType("Ixdenex.app.Program");
            _thread = new Thread(() => program.GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null)) { IsBackground = true };
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
            var deadline = DateTime.Now.AddSeconds(60);
            while ((_form = (MainForm)program.GetField("MainForm").GetValue(null)) == null || !_form.IsHandleCreated
                   || !(bool)_form.Invoke(new Func<bool>(() => _form.panelInput.Controls.Count > 0)))
            {
                Assert.True(DateTime.Now < deadline && _thread.IsAlive, "the main window did not load");
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Closing the window would end the test process (MainForm_FormClosed).
            _domain.DoCallBack(() =>
            {
                _form.Invoke(new Action(() =>
                {
                    _form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), _form, "MainForm_FormClosed");
                    _form.Close();
                }));
                _thread.Join(10000);
            });
            AppDomain.Unload(_domain);
        }
    }

    public class MainFormTests : IClassFixture<RunningProgram>
    {
        private readonly RunningProgram _program;

        public MainFormTests(RunningProgram program)
        {
            _program = program;
        }

        private static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void MainWindowShowsTheDeviceListAndAStripPerChannel()
        {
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
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                try
                {
                    foreach (string file in new[] { "preset.dat", "preset.xml" })
                    {
                        var vertex = DevManager.CurrentVertex;
                        var freq = ((Equalizer_P)vertex.DspParamDic["InEQ"][0]).EQFilter[0].Freq;
                        string path = Path.Combine(dir, file);
                        freq.Value = (ushort)1000;
                        if (file.EndsWith(".xml")) vertex.SaveToXmlFile(path); else vertex.Save(path);
                        freq.Value = (ushort)3000;
                        if (file.EndsWith(".xml")) vertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, path, false);
                        else vertex.Load(BasicConfig.ModuleInfo.TopoKey, path, false);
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
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SysConfig.xml");
            string saved = File.ReadAllText(config);
            try
            {
                _program.Run(form =>
                {
                    var click = typeof(MainForm).GetMethod("ChangeLanguageMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    var cn = Field<ToolStripMenuItem>(form, "ToolStripMenuItem_CN");
                    var file = Field<ToolStripMenuItem>(form, "ToolStripMenuItem_File");
                    file.Text = "";
                    click.Invoke(form, new object[] { cn, EventArgs.Empty });
                    Assert.Equal("zh-CN", DeviceConfig.SysConfig.Language);
                    Assert.Equal("zh-CN", Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.True(cn.Checked);
                    Assert.Equal(Resources.MainForm_File, file.Text);
                    Assert.Equal(Resources.EQView_Text, ViewCollection.Views.OfType<EqView>().First().Title);
                    click.Invoke(form, new object[] { Field<ToolStripMenuItem>(form, "ToolStripMenuItem_EN"), EventArgs.Empty });
                });
            }
            finally
            {
                File.WriteAllText(config, saved);
            }
        }
    }
}
