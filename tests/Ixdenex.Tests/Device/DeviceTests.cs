/*
 * Drives DevManager and Protocal as the program does, against the device served by
 * DeviceStandInFixture: search, login, a parameter write and a preset rename. Calls that reach the
 * device go through DeviceStandInFixture.Run, and results are polled with WaitFor, whose failure
 * message is the fixture's Output. Login state is static in DevManager and shared by every test in
 * the collection. LogIn therefore returns at once when already logged in, and tests that need a
 * fresh state log off first.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests.Device
{
    /// <summary>
    /// The program's own DevManager and Protocal, as the program calls them, against the device
    /// stand-in.
    /// </summary>
    [Collection(DeviceStandInFixture.Collection)]
    public class DeviceTests
    {
        /// <summary>
        /// Kept only so failed waits can print the fixture's Output.
        /// </summary>
        private readonly DeviceStandInFixture _device;

        public DeviceTests(DeviceStandInFixture device)
        {
            _device = device;
        }

        private static LogicDevice StandIn()
        {
            // Matched by IP, because the device list holds every device the search found.
            return DevManager.AvableDevices.FirstOrDefault(d => d.Ip.Equals(DeviceStandInFixture.Ip));
        }

        private static bool LoggedIn()
        {
            // Counts as logged in only once the online topology is loaded, not merely when
            // CurrentDevice is set.
            return DevManager.CurrentDevice != null && DevManager.CurrentDevice.Ip.Equals(DeviceStandInFixture.Ip)
                && DevManager.IsOnlineTopoLoaded;
        }

        /// <summary>
        /// Searches as the device list does, when asked or when the stand-in is not listed yet,
        /// and refreshes the list until the stand-in is in it.
        /// </summary>
        private LogicDevice Find(bool search = false)
        {
            if (search || StandIn() == null)
            {
                DeviceStandInFixture.Run(DevManager.SearchDevice);
                // The device list refreshes 1.2 s after a search, when the reply to each local
                // address is in.
                Thread.Sleep(1200);
            }
            Assert.True(DeviceStandInFixture.WaitFor(() =>
            {
                // Refresh runs on every poll until the device shows up in AvableDevices.
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                return StandIn() != null;
            }), _device.Output);
            return StandIn();
        }

        private void LogIn()
        {
            if (LoggedIn())
                return;
            var device = Find();
            // Login is started through the fixture, and then LoggedIn is polled until the topology
            // has arrived.
            DeviceStandInFixture.Run(() => DevManager.LoginOn(device, DeviceStandInFixture.UserName, DeviceStandInFixture.Password));
            Assert.True(DeviceStandInFixture.WaitFor(LoggedIn), _device.Output);
        }

        private void LogOff()
        {
            DeviceStandInFixture.Run(() => DevManager.LoginOff());
            // Logoff is complete once DevManager clears CurrentDevice.
            Assert.True(DeviceStandInFixture.WaitFor(() => DevManager.CurrentDevice == null), _device.Output);
        }

        [Fact]
        public void SearchListsTheStandIn()
        {
            // The search is forced, so the name and serial come from a fresh reply.
            var device = Find(true);
            Assert.Equal("Stand-in DSP", device.DeviceName);
            Assert.Equal("STANDIN-0001", device.DeviceSerialNo);
        }

        [Fact]
        public void LoginSucceedsWithTheDeviceUserAndFailsWithAWrongPassword()
        {
            // Logging off first means the failed login below can be checked by CurrentDevice being
            // null.
            if (LoggedIn())
                LogOff();
            var device = Find();
            StrCode? result = null;
            // result is nullable, so WaitFor can tell whether the DeviceLogining event has arrived
            // yet.
            EventHandler<NetEventArgs> logining = (s, e) => result = e.Result;
            DevManager.DeviceLogining += logining;
            try
            {
                DeviceStandInFixture.Run(() => DevManager.LoginOn(device, DeviceStandInFixture.UserName, "wrong"));
                Assert.True(DeviceStandInFixture.WaitFor(() => result != null), _device.Output);
                Assert.Equal(StrCode.UserOrNameError, result);
                Assert.Null(DevManager.CurrentDevice);
            }
            finally
            {
                // The handler is removed, so the successful login below does not overwrite result.
                DevManager.DeviceLogining -= logining;
            }
            LogIn();
            // The fixture's user logs in as an administrator.
            Assert.Equal(SubDevice.eUserType.USER_ADMIN, DevManager.CurrentUser.UserType);
        }

        [Fact]
        public void ParameterSetThroughANotifyValueReachesTheDeviceAndComesBack()
        {
            LogIn();
            // A Func, because each call must read the current vertex: after the re-login the
            // parameters are new objects.
            Func<Inputter> input = () => DevManager.CurrentVertex.IndexToParamDic.Values.OfType<Inputter>().First();
            int gain = 0, shown = 0;
            DeviceStandInFixture.Run(() =>
            {
                // The new value always differs from the current one, so a leftover value cannot
                // pass: -600 becomes -900, and anything else becomes -600.
                gain = input().ChanGain.Value == -600 ? -900 : -600;
                input().ChanGain.Value = gain;
                // The sensitivity is shown as 24 less the device's value.
                shown = input().DisSensitivity.Value == 10 ? 20 : 10;
                input().DisSensitivity.Value = shown;
            });

            // Logging in again downloads the device's topology afresh.
            LogOff();
            LogIn();
            int back = 0, sensitivity = 0;
            DeviceStandInFixture.Run(() => { back = input().ChanGain.Value; sensitivity = input().Sensitivity.Value; });
            Assert.Equal(gain, back);
            // A shown sensitivity of 10 must reach the device as 14, and 20 as 4.
            Assert.Equal(24 - shown, sensitivity);
        }

        [Fact]
        public void PresetNameSetOnTheDeviceReadsBack()
        {
            LogIn();
            // The millisecond suffix changes the name between runs, so a name left by an earlier
            // run cannot satisfy the wait.
            string name = "Stage " + DateTime.Now.Millisecond;
            PresetInfo[] presets = null;
            // PresetNewGeted carries the preset list as a PresetInfo[]; any other object leaves
            // presets null.
            EventHandler<NetEventArgs> listed = (s, e) => presets = e.Obj as PresetInfo[];
            DevManager.PresetNewGeted += listed;
            try
            {
                // Names preset index 2.
                DeviceStandInFixture.Run(() => DevManager.CurrentPresetInfo.SetName(2, name, 0, 0));
                Assert.True(DeviceStandInFixture.WaitFor(() => presets != null
                    && presets.Any(p => p.PresetIndex == 2 && Encoding.UTF8.GetString(p.PresetName).TrimEnd('\0') == name)), _device.Output);
            }
            finally
            {
                DevManager.PresetNewGeted -= listed;
            }
        }
    }
}
