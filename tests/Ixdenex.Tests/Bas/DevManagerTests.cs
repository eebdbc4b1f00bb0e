/*
 * Drives DevManager's static device operations through DeviceStandInFixture and checks their
 * outcomes by the events DevManager raises. Each test first logs in through Ui, then hands every
 * call to DeviceStandInFixture.Run and waits for the matching event or state with
 * DeviceStandInFixture.WaitFor.
 */
using System;
using Ixdenex.bas.Manager;
using Ixdenex.Tests.Device;
using Ixdenex.Tests.Settings;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests.Bas
{
    /// <summary>
    /// DevManager's device jobs against the device stand-in.
    /// </summary>
    [Collection(DeviceStandInFixture.Collection)]
    public class DevManagerTests
    {
        /// <summary>
        /// Attaches a handler that records the event args, runs the action through the fixture and
        /// returns what WaitFor reports once the args appear. The handler is removed in finally, so
        /// a failed wait never leaves it on DevManager's static event for later tests, and args
        /// gets whatever was captured, which is null if nothing fired.
        /// </summary>
        private static bool Raised(Action<EventHandler<NetEventArgs>> add, Action<EventHandler<NetEventArgs>> remove, Action action, out NetEventArgs args)
        {
            NetEventArgs raised = null;
            EventHandler<NetEventArgs> handler = (s, e) => raised = e;
            add(handler);
            try
            {
                DeviceStandInFixture.Run(action);
                return DeviceStandInFixture.WaitFor(() => raised != null);
            }
            finally
            {
                remove(handler);
                args = raised;
            }
        }

        [Fact]
        public void AfterASearchWhileLoggedInTheDeviceIsSwitchedToAndLoggedOff()
        {
            Ui.LogIn();
            // The search reply replaces the device's entry in the list the device list shows.
            Assert.True(Raised(h => DevManager.GetDeviceListed += h, h => DevManager.GetDeviceListed -= h, DevManager.SearchDevice, out _));
            // Switching to a logged-in device replays its login.
            Assert.True(Raised(h => DevManager.DeviceLogined += h, h => DevManager.DeviceLogined -= h,
                () => DevManager.ToggleDev(DevManager.CorePackDatas[DeviceStandInFixture.Ip]), out _));
            // Logging off raises no awaited event here, so the test confirms it by waiting for
            // CurrentDevice to clear.
            DeviceStandInFixture.Run(() => DevManager.LoginOff());
            Assert.True(DeviceStandInFixture.WaitFor(() => DevManager.CurrentDevice == null));
        }

        [Fact]
        public void ARefusedLicenceKeyComesBackRefused()
        {
            Ui.LogIn();
            Assert.True(Raised(h => DevManager.SetLicenced += h, h => DevManager.SetLicenced -= h,
                () => DevManager.SetLicenceInfo("0123-4567-89AB-CDEF"), out NetEventArgs e));
            Assert.Equal(StrCode.Failure, e.Result);
        }
    }
}
