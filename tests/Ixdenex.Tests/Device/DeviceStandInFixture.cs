using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Xunit;

namespace Ixdenex.Tests.Device
{
    /// <summary>
    /// Starts the device stand-in (stubs/DeviceStandIn, built with the solution) for the tests of
    /// one collection, and once per test run the program's DevManager on a form of its own thread,
    /// as the program starts it. Put [Collection(DeviceStandInFixture.Collection)] on a test class
    /// to share it.
    /// </summary>
    public sealed class DeviceStandInFixture : IDisposable
    {
        public const string Collection = "Device stand-in";
        /// <summary>
        /// What stubs/DeviceStandIn/device.xml gives the stand-in; the program's Config/mod.xml
        /// points its search at the same address.
        /// </summary>
        public static readonly IPAddress Ip = IPAddress.Parse("127.0.0.2");
        public const string UserName = "admin";
        public const string Password = "admin";

        private static Form _form;
        private readonly Process _standIn;
        private readonly List<string> _output = new List<string>();
        private readonly bool _started;

        public DeviceStandInFixture() : this(null)
        {
            StartProgram();
            _started = true;
        }

        /// <summary>
        /// Starts a stand-in from another starting-state file, in device.xml's form (for a device
        /// with other features, at another address), without the program's DevManager.
        /// </summary>
        internal DeviceStandInFixture(string file)
        {
            string config = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "Ixdenex.sln")))
                root = root.Parent;
            string exe = Path.Combine(root.FullName, "stubs", "DeviceStandIn", "bin", config, "net48", "DeviceStandIn.exe");
            string args = file == null ? "" : "\"" + file + "\"";
            var info = Environment.OSVersion.Platform == PlatformID.Win32NT
                ? new ProcessStartInfo(exe, args)
                : new ProcessStartInfo("mono", "\"" + exe + "\" " + args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            var listening = new ManualResetEventSlim();
            _standIn = new Process { StartInfo = info };
            _standIn.OutputDataReceived += (s, e) =>
            {
                lock (_output) _output.Add(e.Data);
                if (e.Data != null && e.Data.Contains("listening")) listening.Set();
            };
            _standIn.ErrorDataReceived += (s, e) => { lock (_output) _output.Add(e.Data); };
            _standIn.Start();
            _standIn.BeginOutputReadLine();
            _standIn.BeginErrorReadLine();
            if (!listening.Wait(30000))
            {
                Dispose();
                throw new InvalidOperationException("The device stand-in did not start: " + Output);
            }
        }

        /// <summary>
        /// What the stand-in printed, for failure messages.
        /// </summary>
        public string Output
        {
            get { lock (_output) return string.Join(Environment.NewLine, _output); }
        }

        private static void StartProgram()
        {
            if (_form != null)
                return;
            var shown = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                var form = new Form { ShowInTaskbar = false };
                form.Shown += (s, e) => shown.Set();
                DevManager.Instance.Start(form);
                _form = form;
                Application.Run(form);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.Wait();
        }

        /// <summary>
        /// Runs on the program's thread, where DevManager takes the device's replies.
        /// </summary>
        public static void Run(Action action)
        {
            _form.Invoke(action);
        }

        /// <summary>
        /// Checks on the program's thread until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!(bool)_form.Invoke(condition))
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Logs the program off first, so later tests find it with no current device.
        /// </summary>
        public void Dispose()
        {
            if (_started && !_standIn.HasExited)
            {
                Run(() => DevManager.LoginOff());
                WaitFor(() => DevManager.CurrentDevice == null, 5000);
            }
            if (!_standIn.HasExited)
                _standIn.Kill();
            _standIn.WaitForExit();
        }
    }

    [CollectionDefinition(DeviceStandInFixture.Collection)]
    public class DeviceStandInCollection : ICollectionFixture<DeviceStandInFixture>
    {
    }
}
