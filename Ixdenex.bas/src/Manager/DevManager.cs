/*
 * Tracks the devices found on the network, which one is current, and the state of its GPIO
 * channels. It sends search, login, query and configuration requests through Protocal, and handles
 * each reply in Process, which updates this state and re-raises static events for the rest of the
 * program. A background thread waits on a lock shared with Protocal, drains the shared packet
 * queue, and posts each packet to the UI form with BeginInvoke, so Process runs on the UI thread.
 * Assigning CurrentDevice moves the forwarding of device events to the new device. The login and
 * logoff handlers attach or detach the preset, user and voice objects. After an abnormal logoff, a
 * timer queries the lost address again until a login reply succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Timers;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.SubDevice;
using Ixdenex.bas.Helper;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// Combines one lazily created instance with a large static surface. The instance owns the
    /// packet queue, the lock, the worker thread and the UI form. The static members hold the
    /// device list, the current device, the GPIO table and all events, so other code reads them
    /// without going through Instance.
    /// </summary>
    public class DevManager
    {
        /// <summary>
        /// Reached only through Instance, which caches the object, so the static lists below are
        /// filled once. The reconnection timer is prepared only when the module info enables
        /// reconnection, and it stays disabled until Process starts it after an abnormal logoff.
        /// </summary>
        private DevManager()
        {
            if (BasicConfig.ModuleInfo.IsRec)
            {
                // Each Elapsed tick calls RecTimer_Elapsed, which sends one device query to the
                // address stored with SetNum.
                RecTimer.Interval = 3000;
                RecTimer.Enabled = false;
                RecTimer.Elapsed += RecTimer_Elapsed;
            }
            // Paths are built from the application base directory, so they do not depend on the
            // process working directory.
            DefaultTopoPaths.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\default.dat"));
            DefaultTopoPaths.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\default_1616.dat"));
            DefaultTopoPaths.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\default_1616_old.dat"));
            DefaultTopoPaths.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\afc.dat"));
            DefaultTopoPaths.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\default_eq.dat"));
            DefaultTopoPaths.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\default_1616_old_eq.dat"));
            // Six keys are added in the same order as the six paths above, so the two lists have
            // matching positions.
            TopoKeyList.Add(309902763);
            TopoKeyList.Add(20190302);
            TopoKeyList.Add(20160809);
            TopoKeyList.Add(20200528);
            TopoKeyList.Add(20206101);
            TopoKeyList.Add(20206102);
        }
        /// <summary>
        /// Wraps _currentDevice so that replacing the device moves event forwarding with it. The
        /// old device's eleven handlers are removed before the new device's are added. Without
        /// this, a replaced device would keep raising DevManager's static events. Assigning the
        /// same device twice removes and re-adds its handlers, so they are not doubled. Assigning
        /// null only detaches, which is how SetCurrentDeviceOffLine drops the current device.
        /// </summary>
        public static LogicDevice CurrentDevice
        {
            get => _currentDevice;
            set
            {
                if (_currentDevice != null)
                {
                    _currentDevice.SetSerialed -= currentDevice_SetSerialed;
                    _currentDevice.GetSerialed -= currentDevice_GetSerialed;
                    _currentDevice.GetNetCfged -= OnGetNetCfged;
                    _currentDevice.SetNetCfged -= OnSetNetCfged;
                    _currentDevice.GetLicenced -= OnGetLicenced;
                    _currentDevice.SetLicenced -= OnSetLicenced;
                    _currentDevice.SetIPed -= currentDevice_SetIPed;
                    _currentDevice.SetAliased -= currentDevice_SetAliased;
                    _currentDevice.UpdateImageing -= currentDevice_UpdateImageing;
                    _currentDevice.UpdateImaged -= currentDevice_UpdateImaged;
                    _currentDevice.CpuLoadChanged -= currentDevice_CpuLoadChanged;
                }
                // Must come after the detach block, which still needs the old reference, and
                // before the attach block.
                _currentDevice = value;
                if (value != null)
                {
                    _currentDevice.SetSerialed += currentDevice_SetSerialed;
                    _currentDevice.GetSerialed += currentDevice_GetSerialed;
                    _currentDevice.GetNetCfged += OnGetNetCfged;
                    _currentDevice.SetNetCfged += OnSetNetCfged;
                    _currentDevice.GetLicenced += OnGetLicenced;
                    _currentDevice.SetLicenced += OnSetLicenced;
                    _currentDevice.SetIPed += currentDevice_SetIPed;
                    _currentDevice.SetAliased += currentDevice_SetAliased;
                    _currentDevice.UpdateImageing += currentDevice_UpdateImageing;
                    _currentDevice.UpdateImaged += currentDevice_UpdateImaged;
                    _currentDevice.CpuLoadChanged += currentDevice_CpuLoadChanged;
                }
            }
        }
        
        /// <summary>
        /// Re-raises the current device's CPU load change as the static event. The device stays as
        /// the sender, so subscribers can tell which device reported.
        /// </summary>
        private static void currentDevice_CpuLoadChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(CpuLoadChanged, sender, e);
        }

        /// <summary>
        /// Cleared when a login reply arrives and when no device remains after a logoff. Set true
        /// at the end of ToggleDev, whatever the result was.
        /// </summary>
        public static bool IsOnlineTopoLoaded=false;
        public static bool BLoadTopo
        {
            get;
            set;
        }
        /// <summary>
        /// Configured in the constructor, so its interval and handler are set only if Instance was
        /// created while reconnection was enabled.
        /// </summary>
        public static MyTimer RecTimer = new MyTimer();
        /// <summary>
        /// Falls back to the loopback address when no device is current. This lets GetGpioInfo,
        /// GetGpioLevel and the GPIO reply lookup run without a null check.
        /// </summary>
        public static IPAddress Ip
        {
            get
            {
                if (_currentDevice == null)
                    return IPAddress.Parse("127.0.0.1");
                return _currentDevice.Ip;
            }
        }
        /// <summary>
        /// True whenever a device object is current. It does not consult that device's IsConnect
        /// flag.
        /// </summary>
        public static bool ConnState
        {
            get => _currentDevice != null;
        }

        /// <summary>
        /// Reads back the address that Process stored with RecTimer.SetNum on the abnormal logoff,
        /// and sends one device query to it. The matching reply is handled in the MsgGetDevRes
        /// branch of Process, which may log in again.
        /// </summary>
        private void RecTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            MyTimer timer = sender as MyTimer;
            IPAddress tip = (IPAddress)timer.GetNum();
            Reconnection(tip);
        }


        /// <summary>
        /// Rebuilds AvableDevices from SubDevice's device list filtered by the given topology key.
        /// Every entry is a new LogicDevice, so references to old entries go stale. The current
        /// device is therefore looked up again by IP, and its CurrentUser is carried over through
        /// SetCurrentDevice. If its IP is no longer listed, CurrentDevice keeps pointing at the old
        /// object. SearchEvent is raised last, with null sender and arguments.
        /// </summary>
        public static void Refresh(uint topokye)
        {
            ArrayList list = new ArrayList();
            SubDevice.GetDevInfoList(ref list, topokye);
            // Cleared only after the new list was fetched, so a fetch that throws leaves the old
            // entries in place.
            AvableDevices.Clear();
            foreach (SubDevice.devinfo info in list)
            {
                AvableDevices.Add(new LogicDevice(info));
            }
            if (CurrentDevice != null)
            {
                // CurrentUser is read from the old object before SetCurrentDevice replaces it, so
                // the logged-in user moves to the new entry.
                SetCurrentDevice(CurrentDevice.Ip, CurrentDevice.CurrentUser);
            }
            SearchEvent?.Invoke(null, null);
        }
        /// <summary>
        /// Sends to the same multicast endpoint as SearchDevice, the configured module port plus
        /// one. For example, port 5000 gives 5001. Any result arrives later through Process;
        /// nothing is returned here.
        /// </summary>
        public static void ModNetConfig(EInfoType msgType, object data)
        {
            int port = BasicConfig.ModuleConfig.ModuleInfo.Port + 1;
            Protocal.SendDataMutilCast(new IPEndPoint(IPAddress.Parse(MultIp), port), msgType, data);
        }
        public static event EventHandler SearchEvent;
        /// <summary>
        /// Removes offline entries from SubDevice's list first, so devices that no longer answer
        /// are not listed again. Answers arrive asynchronously through the queue and Process.
        /// </summary>
        public static void SearchDevice()
        {
            int port = BasicConfig.ModuleConfig.ModuleInfo.Port + 1;
            SubDevice.DeleteAllOffLineDevFromList();
            Protocal.SearchDevInfo(new IPEndPoint(IPAddress.Parse(MultIp), port));
        }
        /// <summary>
        /// Only sends the credentials. The outcome comes back as a MsgLoginRes reply and is handled
        /// in Process, which sets the current device on success.
        /// </summary>
        public static void LoginOn(LogicDevice logicDevice, string name, string psw)
        {
            logicDevice.LogIn(name, psw);
        }
        /// <summary>
        /// Null-tolerant overload for a specific device; with null nothing is sent.
        /// </summary>
        public static void LoginOff(LogicDevice device)
        {
            device?.LogOff();
        }
        /// <summary>
        /// Logs off the current device, if any.
        /// </summary>
        public static void LoginOff()
        {
            if (CurrentDevice != null)
                CurrentDevice.LogOff();
        }

        #region 事件转发
        /// <summary>
        /// Each handler in this region re-raises a current-device event as the static event of the
        /// same name, with the same sender and arguments. Subscribers attach once to DevManager
        /// instead of to every device.
        /// </summary>
        private static void currentDevice_SetAliased(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAliased, sender, e);
        }
        private static void currentDevice_SetIPed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetIPed, sender, e);
        }
        private static void currentDevice_UpdateImageing(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImageing, sender, e);
        }

        private static void currentDevice_UpdateImaged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImaged, sender, e);
        }
        #endregion


        /// <summary>
        /// Selects the device whose IP matches and gives it the user from a login reply. With no
        /// match nothing changes, including CurrentDevice and the user. With several matches the
        /// first one wins. ob must hold a tagUserInfo or the cast throws. Assigning through
        /// CurrentDevice also moves event forwarding.
        /// </summary>
        internal static void SetCurrentDevice(IPAddress ip, object ob)
        {
            var list = AvableDevices.Where(p => p.Ip.Equals(ip)).ToList();
            if (list.Count > 0)
            {
                var dev = AvableDevices.Where(p => p.Ip.Equals(ip)).ToList()[0];
                dev.CurrentUser = (SubDevice.tagUserInfo)ob;
                CurrentDevice = dev;
            }
        }
        /// <summary>
        /// Acts only when the address is the current device's. The device is kept in LastDevice
        /// before clearing, because the reconnection branch compares against its MAC and logs in
        /// with its user.
        /// </summary>
        internal static void SetCurrentDeviceOffLine(IPAddress ip)
        {

            if (CurrentDevice != null && ip.Equals(CurrentDevice.Ip))
            {
                LastDevice = _currentDevice;
                CurrentDevice = null;
            }
        }
        /// <summary>
        /// Marks the entry disconnected but leaves it in AvableDevices. Process checks IsConnect
        /// across the list to decide whether any device is still online.
        /// </summary>
        internal static void SetDeviceOffLine(IPAddress ip)
        {
            LogicDevice dev = AvableDevices.Find(d => d.Ip.Equals(ip));
            if (dev != null)
                dev.IsConnect = false;
        }
        ////重连
        public static void Reconnection(IPAddress recIp)
        {
            GetSpecialDevInfo(recIp);
        }

        /// <summary>
        /// Replays a login reply saved earlier, to switch to a device that is already logged in
        /// without logging in again. It raises DeviceLogining, sets the current device, raises
        /// DeviceLogined (whose handler attaches preset, user and voice), and requests GPIO levels
        /// and preset data. It then raises TopoDownLoaded and analyses the topology already held in
        /// the device info instead of downloading it. On timeout it raises DeviceLoginTimeOut.
        /// </summary>
        public static void ToggleDev(CorePackData packData)
        {
            NetEventArgs e = new NetEventArgs(packData);
            // In the logoff path, CurrentDevice was set to the target just before this call, so
            // the target's module info is copied here.
            if(_currentDevice!=null)
            BasicConfig.ModuleInfo = _currentDevice.ModuleInfo;
            // The sender is the device that is current before SetCurrentDevice runs.
            EventHelper.RaiseNetEvent(DeviceLogining, _currentDevice, e);
            if (packData.Result == StrCode.Success)
            {
                SetCurrentDevice(packData.Ip, packData.ObjData);
                EventHelper.RaiseNetEvent(DeviceLogined, _currentDevice, e);
                Protocal.GetDevGpioLevel(_currentDevice.Ip);
                Protocal.GetDevGpioLevel(_currentDevice.Ip);
                // Changed after DeviceLogined, so DeviceLogined handlers see Success while
                // TopoDownLoaded and TopoAnalysised handlers see Complete.
                e.Result = StrCode.Complete;
                Protocal.GetPresetInfo(_currentDevice.Ip, 0);
                Protocal.GetPresetNewInfo(0);
                // Raised directly because no download takes place. Its DevManager_TopoDownloaded
                // handler fetches the user list, which needs _user set by the DeviceLogined
                // handler above.
                EventHelper.RaiseNetEvent(TopoDownLoaded, _currentDevice, e);

                //开始建最新的视图
                CurrentDevice.AnalysisTop(_currentDevice.DevInfo.topomatStruct.TopoFileData);
                EventHelper.RaiseNetEvent(TopoAnalysised, _currentDevice, e);
            }
            else if (packData.Result == StrCode.TimeOut)
            {
                EventHelper.RaiseNetEvent(DeviceLoginTimeOut, _currentDevice, e);
            }
            IsOnlineTopoLoaded=true;
        }
        /// <summary>
        /// Runs on the UI thread, posted by NetDataProc, and dispatches one reply by message type.
        /// Most branches re-raise a static event with a NetEventArgs wrapping the packet. Others
        /// update the device list, the current device, the reconnection state or the GPIO table
        /// first. Replies with no branch go to the current device, but only when they come from its
        /// address.
        /// </summary>
        public static void Process(CorePackData packData)
        {
            NetEventArgs e = new NetEventArgs(packData);
            switch (packData.MessageType)
            {
                // A login reply means new topology data is coming, so the online-topology flag is
                // cleared first.
                case EInfoType.MsgLoginRes:
                    {
                        IsOnlineTopoLoaded = false;
                        if (_currentDevice != null)
                            BasicConfig.ModuleInfo = _currentDevice.ModuleInfo;
                        // During reconnection, failed replies raise no DeviceLogining, so each
                        // unsuccessful retry stays silent. Outside reconnection every login reply
                        // raises it.
                        if (!IsReconnect || packData.Result == StrCode.Success)
                        {
                            // The sender here is the list entry with the reply's address, which
                            // may differ from the current device.
                            if (AvableDevices.Where(p => p.Ip.Equals(packData.Ip)).ToList().Count > 0)
                            {
                                LogicDevice curDev =
                                    AvableDevices.Where(p => p.Ip.Equals(packData.Ip)).ToList()[0];
                                EventHelper.RaiseNetEvent(DeviceLogining, curDev, e);
                            }
                        }

                        if (packData.Result == StrCode.Success)
                        {
                            // A successful reply ends reconnection: the timer stops and the flag
                            // clears. DeviceRecSucc is raised before DeviceLogined.
                            if (IsReconnect)
                            {
                                RecTimer.Stop();
                                RecTimer.Enabled = false;
                                IsReconnect = false;
                                EventHelper.RaiseNetEvent(DeviceRecSucc, _currentDevice, e);
                            }
                            SetCurrentDevice(packData.Ip, packData.ObjData);
                            // SetCurrentDevice changes nothing when the address is not listed, so
                            // this check guards the case where no device was current.
                            if (_currentDevice != null)
                            {
                                EventHelper.RaiseNetEvent(DeviceLogined, _currentDevice, e);
                                Protocal.GetDevGpioLevel(_currentDevice.Ip);
                                Protocal.GetDevGpioLevel(_currentDevice.Ip);
                                // Unlike ToggleDev, a fresh login asks the device for its topology
                                // rather than analysing stored data.
                                Protocal.DownloadTopoMat(_currentDevice.Ip, 0xff, 0xff, "");
                            }
                        }
                        else if (packData.Result == StrCode.TimeOut)
                        {
                            // Timeouts during reconnection are not reported; the timer keeps
                            // querying.
                            if (!IsReconnect)
                                EventHelper.RaiseNetEvent(DeviceLoginTimeOut, _currentDevice, e);
                        }
                    }
                    break;
                case EInfoType.MsgLogoutRes:
                    {
                        // For the three normal logoff results, the device is marked offline in
                        // SubDevice and its saved login reply is dropped. ToggleDev can then no
                        // longer switch back to it.
                        if (packData.Result == StrCode.OffSuccess || packData.Result == StrCode.OffDead || packData.Result == StrCode.OffForce)
                        {
                            SubDevice.SetDevOffLine(packData.Ip);
                            if (Protocal.CorePackDatas.ContainsKey(packData.Ip))
                                Protocal.CorePackDatas.Remove(packData.Ip);
                        }
                        // An abnormal logoff of the current device, with reconnection enabled,
                        // removes it from AvableDevices and clears CurrentDevice (saving it as
                        // LastDevice). It then stores its address in the timer and starts querying
                        // it. Because CurrentDevice is already null, DeviceReconnect is raised
                        // with a null sender; handlers that need the device read LastDevice.
                        if (CurrentDevice != null)
                            if (packData.Result == StrCode.OffExc && packData.Ip.Equals(CurrentDevice.Ip) && BasicConfig.ModuleInfo.IsRec)
                            {
                                if (AvableDevices.Contains(CurrentDevice))
                                    AvableDevices.Remove(CurrentDevice);
                                SubDevice.SetDevOffLine(packData.Ip);
                                SetCurrentDeviceOffLine(packData.Ip);
                                IsReconnect = true;
                                RecTimer.SetNum(packData.Ip);
                                RecTimer.Start();
                                RecTimer.Enabled = true;
                                EventHelper.RaiseNetEvent(DeviceReconnect, CurrentDevice, e);
                            }
                        
                        // When no listed device is connected: the current device is cleared if it
                        // is the one that logged off, module info returns to the first configured
                        // version if there is one, and DeviceLogoff is raised. The DeviceLogoff
                        // handler detaches preset, user and voice.
                        if (AvableDevices.Exists(d => d.IsConnect == true) == false)
                        {
                            SetCurrentDeviceOffLine(packData.Ip);
                            if (BasicConfig.ModuleConfig.VersionCfgs.Count > 0)
                                BasicConfig.ModuleInfo = BasicConfig.ModuleConfig.VersionCfgs[0];
                            EventHelper.RaiseNetEvent(DeviceLogoff, CurrentDevice, e);
                        }
                        else
                        {
                            // When other devices are still connected and the current one logged
                            // off, the first connected entry becomes current. Its saved login
                            // reply, if any, is replayed through ToggleDev. Without a saved reply,
                            // CurrentDevice still changes but no login events are raised.
                            if (CurrentDevice != null)
                                if (CurrentDevice.Ip.Equals(packData.Ip))
                                {
                                    LogicDevice cd =
                                        AvableDevices.Find(d => d.IsConnect == true);
                                    CurrentDevice = cd;
                                    if (Protocal.CorePackDatas.ContainsKey(cd.Ip))
                                        ToggleDev(Protocal.CorePackDatas[cd.Ip]);
                                }
                        }


                        // Raised for every logout reply. The sender is the list entry with that
                        // address, or null when the entry is gone, as in the abnormal-logoff
                        // branch that removed it.
                        LogicDevice curDev =
                            AvableDevices.Find(d => d.Ip.Equals(packData.Ip));
                        EventHelper.RaiseNetEvent(OneDeviceLogoff, curDev, e);
                        if (CurrentDevice == null)//如果没有任何设备在线则取消拓扑回读
                        {
                            IsOnlineTopoLoaded = false;
                        }

                    }
                    break;
                case EInfoType.MsgGetDevRes:
                    {
                        // During reconnection the list is rebuilt, then two lookups are made: the
                        // entry with LastDevice's MAC, and all entries with LastDevice's address.
                        // A login with the saved credentials is sent only when exactly one entry
                        // has the old address, that address answers a ping, and both lookups match
                        // LastDevice's MAC. This ties the new login to the same unit at the same
                        // address. For example, two entries reporting the old address give a count
                        // of 2, nothing is sent, and the timer queries again.
                        if (IsReconnect && LastDevice != null)
                        {
                            Refresh(BasicConfig.ModuleInfo.TopoKey);
                            LogicDevice dev = AvableDevices.Find(d =>ConvertHelpercs.CompByteArray(d.DevInfo.MainCtrlInfo.netcfginfo.ncMac,LastDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac));
                            List<LogicDevice> devList = AvableDevices.FindAll(d=>d.Ip.ToString()==LastDevice.Ip.ToString());
                            if(devList.Count==1)
                                if (NetHelper.Ping(devList[0].Ip.ToString()) && ConvertHelpercs.CompByteArray(devList[0].DevInfo.MainCtrlInfo.netcfginfo.ncMac, LastDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac))
                                    if (dev != null && ConvertHelpercs.CompByteArray(dev.DevInfo.MainCtrlInfo.netcfginfo.ncMac, LastDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac))
                                        LoginOn(dev, Encoding.Default.GetString(LastLoginUser.UserName), Encoding.Default.GetString(LastLoginUser.Password));
                        }
                        // Raised for every device reply, whether or not reconnection is running.
                        EventHelper.RaiseNetEvent(GetDeviceListed, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgMultiNetCfgRes:
                    {
                        EventHelper.RaiseNetEvent(SetMultiNetCfged, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgDevUpdateRes:
                    {
                        if (packData.Result == StrCode.Success)
                            EventHelper.RaiseNetEvent(UpdateDev, CurrentDevice, e);
                        else
                            EventHelper.RaiseNetEvent(UpdateFaied, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgGetPanelcfgRes:
                    {
                        EventHelper.RaiseNetEvent(GetPanelCtfed, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgSetPanelcfgRes:
                    {
                        EventHelper.RaiseNetEvent(SetPanelCtfed, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgUsbPlayRes:
                    {
                        // Copies the acknowledgment code into MsgTag, so handlers can read the
                        // playback status without unpacking NetMsg.
                        e.MsgTag =  (short)packData.NetMsg.MsgAck;
                        EventHelper.RaiseNetEvent(UsbPlayStatusGetted, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgUsbListRes:
                    {
                        EventHelper.RaiseNetEvent(UsbFileListGetted, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgUsbReadRes:
                    {
                        // The playlist arrives in parts numbered from zero. MsgTag is set to 8
                        // only on the last part, and every earlier part requests the next one. For
                        // example, with a total of 3, parts 0 and 1 each request the following
                        // part, and part 2 is tagged and ends the chain.
                        if (packData.NetMsg.MsgNum + 1 == packData.NetMsg.MsgTotalnum)
                            e.MsgTag = 8;
                        EventHelper.RaiseNetEvent(UsbPlayListGetted, _currentDevice, e);

                        if (packData.NetMsg.MsgNum + 1 != packData.NetMsg.MsgTotalnum)
                            if (CurrentDevice != null)
                            {
                                // The request names the same playlist file each time. The
                                // 1023-byte path buffer starts zeroed, so the bytes after the
                                // copied name stay zero.
                                UsbFileItem item = new UsbFileItem();
                                item.type = 1;
                                item.path = new byte[1023];
                                byte[] data = Encoding.Default.GetBytes("/playlist.m3u");
                                Array.Copy(data, item.path, data.Length);
                                Protocal.GetUsbPlayList(CurrentDevice.Ip, item, (ushort)(packData.NetMsg.MsgNum + 1), packData.NetMsg.MsgTotalnum);
                            }
                    }
                    break;
                case EInfoType.MsgUsbWriteRes:
                    {
                        EventHelper.RaiseNetEvent(UsbWriteRes, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgTelRes:
                    {
                        EventHelper.RaiseNetEvent(TelEvent, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgDanteRes:
                    {
                        EventHelper.RaiseNetEvent(DanteEvent, CurrentDevice, e);
                    }
                    break;
                case EInfoType.MsgAudiostreamRes:
                    {
                        EventHelper.RaiseNetEvent(AudioStreamEvent, CurrentDevice, e);
                    }
                    break;
                // Fills GpiOparamList from the GPIO info stored for the current address. It covers
                // up to 16 channels and stops at the shorter of the table and the reply. If the
                // reply has no channel array, the return leaves Process without raising GetGpioed.
                case EInfoType.MsgGetGpioRes:
                    {
                        SubDevice.gpioinfo_t info = new SubDevice.gpioinfo_t();
                        SubDevice.GetDevGpioInfoFromList(Ip, ref info);

                        for (int i = 0; i < 16; i++)
                        {
                            if (info.GpioChan == null)
                                return;
                            if ((i >= GpiOparamList.Length) || (i >= info.GpioChan.Length))
                            {
                                break;
                            }

                            GpiOparamList[i].GpioDirect = info.GpioChan[i].Direct;
                            GpiOparamList[i].Onoff = (info.GpioChan[i].On == 1);
                            GpiOparamList[i].ControlType = info.GpioChan[i].Type;
                            if (info.GpioChan[i].Direct == 0)//输入
                            {
                                // Maps the four trigger values to 1 to 4. Any other value leaves
                                // the channel's previous Trigger in place.
                                switch (info.GpioChan[i].Trigger)
                                {
                                    case gpioTrigType_e.RISING_EDGE:
                                        GpiOparamList[i].Trigger = 1;
                                        break;
                                    case gpioTrigType_e.FALLING_EDGE:
                                        GpiOparamList[i].Trigger = 2;
                                        break;
                                    case gpioTrigType_e.RISING_SETSELECT:
                                        GpiOparamList[i].Trigger = 3;
                                        break;
                                    case gpioTrigType_e.FALLING_SETSELECT:
                                        GpiOparamList[i].Trigger = 4;
                                        break;
                                }
                                // For an input channel, Type is read as an input kind, and the raw
                                // Buff is converted into the struct for that kind. Kinds with no
                                // payload leave the channel's sub-settings unchanged.
                                switch ((gpioInputType_e)info.GpioChan[i].Type)
                                {
                                    case gpioInputType_e.GI_MIX:
                                        {
                                            SubDevice.GiMix_t data = (GiMix_t)info.GpioChan[i].Buff.ToStruct(typeof(GiMix_t));
                                            GpiOparamList[i].SetMix.InputChannel = data.InputChn;
                                            GpiOparamList[i].SetMix.OutputChannel = data.OutputChn;

                                        }
                                        break;
                                    case gpioInputType_e.GI_MUTE:
                                        {
                                            SubDevice.GiMute_t data = (GiMute_t)info.GpioChan[i].Buff.ToStruct(typeof(GiMute_t));
                                            GpiOparamList[i].SetMute.Direct = data.Tpye;
                                            GpiOparamList[i].SetMute.Channel = data.Channel;
                                        }
                                        break;
                                    case gpioInputType_e.GI_NONE:
                                        break;
                                    case gpioInputType_e.GI_SCENE:
                                        {
                                            SubDevice.GpioScene_t data = (GpioScene_t)info.GpioChan[i].Buff.ToStruct(typeof(GpioScene_t));
                                            GpiOparamList[i].GScene.Scene = data.Preset;
                                        }
                                        break;
                                    case gpioInputType_e.GI_SYSMUTE:
                                        break;
                                    case gpioInputType_e.GI_UARTCMD:
                                        {
                                            SubDevice.UartCmd_t data = (UartCmd_t)info.GpioChan[i].Buff.ToStruct(typeof(UartCmd_t));
                                            GpiOparamList[i].SetCmd.Cmd = data.Cmd;
                                        }
                                        break;
                                    case gpioInputType_e.GI_VOLUME:
                                        {
                                            SubDevice.GiVolume_t data = (GiVolume_t)info.GpioChan[i].Buff.ToStruct(typeof(GiVolume_t));
                                            GpiOparamList[i].SetLevel.Direct = data.Tpye;
                                            GpiOparamList[i].SetLevel.Channel = data.Channel;
                                            GpiOparamList[i].SetLevel.Step = data.Step;
                                            GpiOparamList[i].SetLevel.CtrlType = data.Up;
                                        }
                                        break;
                                }
                            }
                            if (info.GpioChan[i].Direct == 1)//输出
                            {
                                // For an output channel, Type is read as an output kind instead,
                                // with the same per-kind decoding of Buff.
                                GpiOparamList[i].OutLevel = info.GpioChan[i].OutLevel;
                                switch ((gpioOutputType_e)info.GpioChan[i].Type)
                                {
                                    case gpioOutputType_e.GO_METLIMIT:
                                        {
                                            SubDevice.GoMeterLimit_t data = (GoMeterLimit_t)info.GpioChan[i].Buff.ToStruct(typeof(GoMeterLimit_t));
                                            GpiOparamList[i].DisLevel.Direct = data.MeterTpye;
                                            GpiOparamList[i].DisLevel.Channel = data.Channel;
                                            GpiOparamList[i].DisLevel.Limit = data.Limit;
                                        }
                                        break;
                                    case gpioOutputType_e.GO_MUTE:
                                        {
                                            SubDevice.GOMute_t data = (GOMute_t)info.GpioChan[i].Buff.ToStruct(typeof(GOMute_t));
                                            GpiOparamList[i].DisMute.Direct = data.Tpye;
                                            GpiOparamList[i].DisMute.Channel = data.Channel;
                                        }
                                        break;
                                    case gpioOutputType_e.GO_NONE:
                                        break;
                                    case gpioOutputType_e.GO_SCENE:
                                        {
                                            SubDevice.GpioScene_t data = (GpioScene_t)info.GpioChan[i].Buff.ToStruct(typeof(GpioScene_t));
                                            GpiOparamList[i].GScene.Scene = data.Preset;
                                        }
                                        break;
                                    case gpioOutputType_e.GO_SYSFAILURE:
                                        break;
                                    case gpioOutputType_e.GO_SYSMUTE:
                                        break;
                                }

                            }

                        }

                    }
                    // Raised with a null sender once the loop finishes.
                    EventHelper.RaiseNetEvent(GetGpioed, null, e);
                    break;
                case EInfoType.MsgSetGpiochnRes:
                    // Updates only the channel named by the reply's Index. Indexes beyond the
                    // table are ignored. SetGpioChnned is raised in every case, including failure.
                    if (packData.Result == StrCode.Success)
                    {
                        SubDevice.gpiochan_t info = new gpiochan_t();
                        info = (gpiochan_t)packData.ObjData;
                        uint index = info.Index;
                        if (index < GpiOparamList.Length)
                        {
                            GpiOparamList[index].GpioDirect = info.Direct;
                            GpiOparamList[index].Onoff = (info.On == 1);
                            GpiOparamList[index].ControlType = info.Type;
                            if (info.Direct == 0)//输入
                            {

                                // Here the trigger is stored as the numeric value of the enum. The
                                // GPIO info branch above maps it to 1 to 4 instead.
                                GpiOparamList[index].Trigger = (uint)info.Trigger;
                                switch ((gpioInputType_e)info.Type)
                                {
                                    case gpioInputType_e.GI_MIX:
                                        {
                                            SubDevice.GiMix_t data = (GiMix_t)info.Buff.ToStruct(typeof(GiMix_t));
                                            GpiOparamList[index].SetMix.InputChannel = data.InputChn;
                                            GpiOparamList[index].SetMix.OutputChannel = data.OutputChn;
                                        }
                                        break;
                                    case gpioInputType_e.GI_MUTE:
                                        {
                                            SubDevice.GiMute_t data = (GiMute_t)info.Buff.ToStruct(typeof(GiMute_t));
                                            GpiOparamList[index].SetMute.Direct = data.Tpye;
                                            GpiOparamList[index].SetMute.Channel = data.Channel;
                                        }
                                        break;
                                    case gpioInputType_e.GI_NONE:
                                        break;
                                    case gpioInputType_e.GI_SCENE:
                                        {
                                            SubDevice.GpioScene_t data = (GpioScene_t)info.Buff.ToStruct(typeof(GpioScene_t));
                                            GpiOparamList[index].GScene.Scene = data.Preset;
                                        }
                                        break;
                                    case gpioInputType_e.GI_SYSMUTE:
                                        break;
                                    case gpioInputType_e.GI_UARTCMD:
                                        {
                                            SubDevice.UartCmd_t data = (UartCmd_t)info.Buff.ToStruct(typeof(UartCmd_t));
                                            GpiOparamList[index].SetCmd.Cmd = data.Cmd;
                                        }
                                        break;
                                    case gpioInputType_e.GI_VOLUME:
                                        {
                                            SubDevice.GiVolume_t data = (GiVolume_t)info.Buff.ToStruct(typeof(GiVolume_t));
                                            GpiOparamList[index].SetLevel.Direct = data.Tpye;
                                            GpiOparamList[index].SetLevel.Channel = data.Channel;
                                            GpiOparamList[index].SetLevel.Step = data.Step;
                                            GpiOparamList[index].SetLevel.CtrlType = data.Up;
                                        }
                                        break;
                                }
                            }
                            if (info.Direct == 1)//输出
                            {

                                GpiOparamList[index].OutLevel = info.OutLevel;

                                switch ((gpioOutputType_e)info.Type)
                                {
                                    case gpioOutputType_e.GO_METLIMIT:
                                        {
                                            SubDevice.GoMeterLimit_t data = (GoMeterLimit_t)info.Buff.ToStruct(typeof(GoMeterLimit_t));
                                            GpiOparamList[index].DisLevel.Direct = data.MeterTpye;
                                            GpiOparamList[index].DisLevel.Channel = data.Channel;
                                            GpiOparamList[index].DisLevel.Limit = data.Limit;
                                        }
                                        break;
                                    case gpioOutputType_e.GO_MUTE:
                                        {
                                            SubDevice.GOMute_t data = (GOMute_t)info.Buff.ToStruct(typeof(GOMute_t));
                                            GpiOparamList[index].DisMute.Direct = data.Tpye;
                                            GpiOparamList[index].DisMute.Channel = data.Channel;
                                        }
                                        break;
                                    case gpioOutputType_e.GO_NONE:
                                        break;
                                    case gpioOutputType_e.GO_SCENE:
                                        {
                                            SubDevice.GpioScene_t data = (GpioScene_t)info.Buff.ToStruct(typeof(GpioScene_t));
                                            GpiOparamList[index].GScene.Scene = data.Preset;
                                        }
                                        break;
                                    case gpioOutputType_e.GO_SYSFAILURE:
                                        break;
                                    case gpioOutputType_e.GO_SYSMUTE:
                                        break;
                                }
                            }
                        }
                    }
                    EventHelper.RaiseNetEvent(SetGpioChnned, null, e);
                    break;
                case EInfoType.MsgRepGpioRes:
                    // Builds eight display levels. A disabled channel gives 0, an output channel
                    // gives its reported level plus 2, and an input channel gives its reported
                    // level unchanged. For example, an output at level 1 becomes 3 and an input at
                    // level 1 stays 1. The byte list replaces e.Obj before GpioLevelUpdated is
                    // raised. A table shorter than eight entries leaves Process without raising
                    // the event.
                    List<byte> gpioArr = new List<byte>();
                    Protocal.TagNetMsg netMsg = (Protocal.TagNetMsg)e.Obj;
                    for (int i = 0; i < 8; ++i)
                    {
                        if (i >= GpiOparamList.Length)
                            return;
                        if (!GpiOparamList[i].Onoff)
                            gpioArr.Add((byte)0);
                        else if (GpiOparamList[i].GpioDirect == 1)
                            gpioArr.Add((byte)(netMsg.msg_data[i] + 2));
                        else
                            gpioArr.Add(netMsg.msg_data[i]);
                    }
                    e.Obj = gpioArr;
                    EventHelper.RaiseNetEvent(GpioLevelUpdated, null, e);
                    break;
                case EInfoType.MsgDspTopoManageRes:
                    // MsgSub carries the preset action, and each action has its own event.
                    switch (packData.NetMsg.MsgSub)
                    {
                        case (byte)EDSPTopoAction.DSP_TOPO_GET://获取预置信息
                            EventHelper.RaiseNetEvent(PresetNewGeted, null, e);
                            // Preset data arrives in numbered pages. Each page requests the next
                            // until MsgNum + 1 reaches the total, and the last page triggers a
                            // start-preset query instead. For example, with a total of 4, pages 0
                            // to 2 request pages 1 to 3, and page 3 calls GetStartPreset.
                            if (packData.NetMsg.MsgNum + 1 < packData.NetMsg.MsgTotalnum)
                            {
                                Protocal.GetPresetNewInfo((ushort)(packData.NetMsg.MsgNum + 1));
                            }
                            else
                            {
                                Protocal.GetStartPreset(0);
                            }
                            break;
                        case (byte)EDSPTopoAction.DSP_TOPO_ADD://新增预置
                            EventHelper.RaiseNetEvent(PresetNewAdded, null, e);
                            break;
                        case (byte)EDSPTopoAction.DSP_TOPO_DELETE://删除预置
                            EventHelper.RaiseNetEvent(PresetNewDeleted, null, e);
                            break;
                        case (byte)EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME://设置预置名称
                            EventHelper.RaiseNetEvent(PresetSetName, null, e);
                            break;
                        case (byte)EDSPTopoAction.DSP_TOPO_SET_DEF://设置预置默认
                            EventHelper.RaiseNetEvent(PresetSetDef, null, e);
                            break;
                        case (byte)EDSPTopoAction.DSP_TOPO_SET_DEFAULT_PRESET://设置开机预置
                            EventHelper.RaiseNetEvent(PresetSetDefaultPreset, null, e);
                            break;
                        case (byte)EDSPTopoAction.DSP_TOPO_DEFAULT_START_PRESET_GET://获取开机预置
                            EventHelper.RaiseNetEvent(PresetGetStartDefaultPreset, null, e);
                            break;
                    }
                    break;
                case EInfoType.MsgGetPresetRes:
                case EInfoType.MsgSetPresetNameRes:
                case EInfoType.MsgPcTopoLoadRes:
                case EInfoType.MsgPcTopoSaveRes:
                case EInfoType.MsgPcTopoUpRes:
                case EInfoType.MsgPcTopoDownRes:
                case EInfoType.MsgDspTopoRes:
                case EInfoType.MsgPcTopoRecoverRes:
                case EInfoType.MsgPcTopoRecoverAllRes: 
                    {
                        // The keep-alive limit is raised while the preset handler runs and then
                        // set to 5. Whatever value it had before is not restored.
                        SubDevice.MAX_KEEP_ALIVE_TIME = 600000;
                        if (CurrentPresetInfo != null)
                            CurrentPresetInfo.Process(packData);
                        SubDevice.MAX_KEEP_ALIVE_TIME = 5;
                    }
                    break;
                case EInfoType.MsgSetUserRes:
                case EInfoType.MsgGetUserRes:
                    {

                        // CurrentDevice is tested first because the UserParam getter dereferences
                        // it; the short-circuit keeps that read safe.
                        if (CurrentDevice != null && UserParam != null)
                            UserParam.Process(packData);
                    }
                    break;
                case EInfoType.MsgSetTraceRes:
                case EInfoType.MsgGetTraceRes:
                    // Trace replies go to the current device's voice parameters. Nothing happens
                    // when either is null.
                    CurrentDevice?.Voice?.Process(packData);
                    break;
                case EInfoType.MsgSetVertexRes:
                case EInfoType.MsgLevelReportRes:
                case EInfoType.MsgSysmuteGetRes:
                case EInfoType.MsgSysmuteSetRes:
                    // CurrentVertex exists only after Start has run. The extra event is raised
                    // when the acknowledgment code equals 52.
                    CurrentVertex?.Process(packData);
                    if (packData.MsgAck == 52)
                        EventHelper.RaiseNetEvent(CpuFullEvent, CurrentDevice, e);
                    break;
                default:
                    {
                        // Replies from any address other than the current device's are dropped
                        // here.
                        if (_currentDevice != null)
                            if (_currentDevice.Ip.Equals(packData.Ip))
                                _currentDevice.Process(packData);
                    }
                    break;
            }
        }
        #region GPIO
        public static event EventHandler<NetEventArgs> GetGpioed;
        public static event EventHandler<NetEventArgs> SetGpioChnned;
        public static event EventHandler<NetEventArgs> GpioLevelUpdated;
        /// <summary>
        /// Sends the query only; the reply fills GpiOparamList in the MsgGetGpioRes branch.
        /// </summary>
        public static void GetGpioInfo()
        {
            Protocal.GetDevGpioInfo(Ip);
        }
        public static void GetGpioLevel()
        {
            Protocal.GetDevGpioLevel(Ip);
        }
        #endregion

        #region 序列号事件转发
        /// <summary>
        /// This method and the serial, network, licence, device-info and upgrade methods below all
        /// read _currentDevice.Ip. They need a current device; with none they throw
        /// NullReferenceException.
        /// </summary>
        public static void GetSerial()
        {
            Protocal.GetSerialInfo(_currentDevice.Ip);
            
        }
        public static void SetSerialInfo(SerialInfo serialInfo)
        {
            Protocal.SetSerialInfo(_currentDevice.Ip, serialInfo);
        }
        private static void currentDevice_SetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetSerialed, sender, e);
        }
        private static void currentDevice_GetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetSerialed, sender, e);
        }
        #endregion

        #region 网络参数事件转发
        public static void GetNetConfig()
        {
            Protocal.GetNetCfgInfo(_currentDevice.Ip);
        }

        /// <summary>
        /// The requested address is recorded in _changingIp after the request is sent.
        /// </summary>
        public static void SetNetConfig(NetCfgInfo config)
        {
            Protocal.SetNetCfgInfo(_currentDevice.Ip, config);
            _changingIp = config.Ip;
        }

        private static void OnSetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetNetCfged, sender, e);
        }
        private static void OnGetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetNetCfged, sender, e);
        }
        #endregion


        #region 许可事件转发
        public static void GetLicenceInfo()
        {
            Protocal.GetLicenceInfo(_currentDevice.Ip);
        }
        public static void SetLicenceInfo(string license)
        {
            Protocal.SetLicenceInfo(_currentDevice.Ip, license);
        }
        private static void OnSetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetLicenced, sender, e);
        }
        private static void OnGetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetLicenced, sender, e);
        }
        #endregion

        #region 设备信息
        /// <summary>
        /// Reads the cached info for the current address from SubDevice. No network request is
        /// made.
        /// </summary>
        public static bool GetDevInfo(out SubDevice.devinfo devInfo)
        {
            return SubDevice.GetDevInfo(_currentDevice.Ip, out devInfo);
        }
        #endregion
        /// <summary>
        /// Returns Protocal's result of starting the upgrade for the current device.
        /// </summary>
        public static bool UpgradeDev(string filePath)
        {
            return Protocal.UpgradeDev(_currentDevice.Ip, filePath);
        }
        /// <summary>
        /// Raised from Process with the current device as sender, like most events below unless a
        /// branch passes null.
        /// </summary>
        public static event EventHandler<NetEventArgs> GetDeviceListed;
        public static event EventHandler<NetEventArgs> SetMultiNetCfged;
        
        public static event EventHandler<NetEventArgs> DeviceLogining;
        public static event EventHandler<NetEventArgs> DeviceReconnect;
        public static event EventHandler<NetEventArgs> DeviceRecSucc;
        public static event EventHandler<NetEventArgs> DeviceLogined;
        public static event EventHandler<NetEventArgs> DeviceLogoff;
        public static event EventHandler<NetEventArgs> DeviceLoginTimeOut;
        public static event EventHandler<NetEventArgs> OneDeviceLogoff;
        public static event EventHandler<NetEventArgs> GetSerialed;
        public static event EventHandler<NetEventArgs> SetSerialed;
        public static event EventHandler<NetEventArgs> GetNetCfged;
        public static event EventHandler<NetEventArgs> SetNetCfged;
        public static event EventHandler<NetEventArgs> GetLicenced;
        public static event EventHandler<NetEventArgs> SetLicenced;

        public static event EventHandler<NetEventArgs> SetIPed;
        public static event EventHandler<NetEventArgs> SetAliased;
        public static event EventHandler<NetEventArgs> UpdateImageing;
        public static event EventHandler<NetEventArgs> UpdateImaged;
        public static event EventHandler<NetEventArgs> UpdateDev;
        public static event EventHandler<NetEventArgs> UpdateFaied;
        public static event EventHandler<NetEventArgs> GetPanelCtfed;
        public static event EventHandler<NetEventArgs> SetPanelCtfed;
        public static event EventHandler<NetEventArgs> UsbFileListGetted;
        public static event EventHandler<NetEventArgs> UsbPlayStatusGetted;
        public static event EventHandler<NetEventArgs> UsbPlayListGetted;
        public static event EventHandler<NetEventArgs> UsbWriteRes;
        public static event EventHandler<NetEventArgs> TelEvent;
        public static event EventHandler<NetEventArgs> DanteEvent;
        public static event EventHandler<NetEventArgs> CpuLoadChanged;

        public static event EventHandler<NetEventArgs> AudioStreamEvent;
        public static event EventHandler<NetEventArgs> CpuFullEvent;

         #region 预置
        public static event EventHandler<NetEventArgs> PresetNewGeted;
        public static event EventHandler<NetEventArgs> PresetNewAdded;
        public static event EventHandler<NetEventArgs> PresetNewDeleted;
        public static event EventHandler<NetEventArgs> PresetSetName;
        public static event EventHandler<NetEventArgs> PresetSetDef;
        public static event EventHandler<NetEventArgs> PresetSetDefaultPreset;
        public static event EventHandler<NetEventArgs> PresetGetStartDefaultPreset;
        public static event EventHandler<NetEventArgs> PresetGeted;
        public static event EventHandler<NetEventArgs> PresetNameSeted;
        public static event EventHandler<NetEventArgs> TopoSaved;
        public static event EventHandler<NetEventArgs> TopoLoaded;
        public static event EventHandler<NetEventArgs> TopoUpLoaded;
        public static event EventHandler<NetEventArgs> TopoUpLoading;
        public static event EventHandler<NetEventArgs> TopoDownLoaded;
        public static event EventHandler<NetEventArgs> TopoAnalysised;
        public static event EventHandler<NetEventArgs> TopoDownLoading;
        public static event EventHandler<NetEventArgs> TopoRecovered;
        public static event EventHandler<NetEventArgs> TopoRecoveredAll;
        #endregion


        /// <summary>
        /// The preset handlers below re-raise events from the PresetInfoParam that BindPresetEvent
        /// or DevManager_DeviceLogin attached to.
        /// </summary>
        private static void presetInfo_TopoUpLoading(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoUpLoading, sender, e);
        }

        private static void presetInfo_TopoRecoveredAll(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoRecoveredAll, sender, e);
        }

        private static void presetInfo_TopoRecovered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoRecovered, sender, e);
        }

        private static void presetInfo_TopoDownLoading(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoDownLoading, sender, e);
        }

        private static void presetInfo_PresetGeted(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(PresetGeted, sender, e);
        }

        private static void presetInfo_PresetNameSeted(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(PresetNameSeted, sender, e);
        }

        /// <summary>
        /// The modified flag is cleared before TopoSaved is raised, so handlers already see the
        /// saved state.
        /// </summary>
        private static void presetInfo_TopoSaved(object sender, NetEventArgs e)
        {
            ParmControl.ParamModified = false;
            EventHelper.RaiseNetEvent(TopoSaved, sender, e);
        }

        private static void presetInfo_TopoLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoLoaded, sender, e);
        }

        private static void presetInfo_TopoUpLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoUpLoaded, sender, e);
        }

        private static void presetInfo_TopoDownLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoDownLoaded, sender, e);
        }

        #region 当前预置信息
        /// <summary>
        /// Null when no device is current, which is why Process and the login handler check it
        /// before use.
        /// </summary>
        public static PresetInfoParam CurrentPresetInfo
        {
            get
            {
                if (CurrentDevice != null)
                    return CurrentDevice.Preset;
                return null;
            }
        }
        #endregion

        
        #region 用户用信息相关事件
        public static event EventHandler<NetEventArgs> GetUsered;
        public static event EventHandler<NetEventArgs> SetUsered;
        /// <summary>
        /// Raised only by the CurrentUser setter, not when SetCurrentDevice assigns a user from a
        /// login reply.
        /// </summary>
        public static event EventHandler<EventArgs> CurrentUserChanged;
        #endregion
        private static void user_SetUsered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetUsered, sender, e);
        }

        private static void user_GetUsered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetUsered, sender, e);
        }


        /// <summary>
        /// Reads through CurrentDevice, so it throws when no device is current.
        /// </summary>
        public static UserParam UserParam { get => CurrentDevice.Users; }
        /// <summary>
        /// Gives an empty user when no device was remembered. The setter needs LastDevice to be
        /// set.
        /// </summary>
        public static SubDevice.tagUserInfo LastLoginUser
        {
            get
            {
                if (LastDevice != null)
                    return LastDevice.CurrentUser;
                return new tagUserInfo();
            }
            set => LastDevice.CurrentUser = value;
        }
        /// <summary>
        /// Both accessors need a current device. The setter notifies CurrentUserChanged with a null
        /// sender.
        /// </summary>
        public static SubDevice.tagUserInfo CurrentUser
        {
            get => CurrentDevice.CurrentUser;
            set
            {
                CurrentDevice.CurrentUser = value;
                CurrentUserChanged?.Invoke(null, EventArgs.Empty);
            }
        }


        #region 咪声事件转发
        public static event EventHandler<NetEventArgs> GetAutoTraced;
        public static event EventHandler<NetEventArgs> SetAutoTraced;

        private static void voice_SetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAutoTraced, sender, e);
        }

        private static void voice_GetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetAutoTraced, sender, e);
        }
        public static VoiceParam VoiceParam { get => CurrentDevice.Voice; }
        #endregion
        #region 顶点参数相关属性
        /// <summary>
        /// Created and initialized in Start, so it stays null before that.
        /// </summary>
        public static VertexCollection CurrentVertex { get; private set; }
        #endregion

        /// <summary>
        /// Worker loop for the background thread. It blocks in Monitor.Wait until _locker is
        /// pulsed; _locker is handed to Protocal together with the queue. It then drains every
        /// queued packet under the queue's lock, skips null entries, and posts each packet to
        /// Process on the UI thread. Packets are dropped when the form is disposed, its handle is
        /// missing, or shutdown has begun. The end flag is checked only between wake-ups.
        /// </summary>
        private void NetDataProc()
        {
            NetDataProcDelegate proc = Process;
            while (!_threadEnd)
            {
                lock (_locker)
                {
                    // Wait releases the lock while blocked and takes it back when woken, so Pulse
                    // can be called from another thread holding the same lock.
                    Monitor.Wait(_locker);
                }
                lock (_msgList)
                {
                    while (_msgList.Count > 0)
                    {
                        CorePackData codeData = _msgList.Dequeue();
                        if (codeData == null) continue;
                        // BeginInvoke needs a live window handle; these checks keep posting from
                        // failing during startup or teardown.
                        if (!_form.IsDisposed && !Environment.HasShutdownStarted && _form.Created &&
                            _form.IsHandleCreated)
                            _form.BeginInvoke(proc, codeData);
                    }
                }
            }
        }
        public static Font GlobalFont = SystemFonts.DefaultFont;
        #region 事件
        public static bool IsRecvMsg = true;
        #endregion
        #region 设备对象相关
        /// <summary>
        /// Replaced wholesale by Refresh, and entries are removed on abnormal logoff.
        /// </summary>
        public static List<LogicDevice> AvableDevices = new List<LogicDevice>();
        /// <summary>
        /// Sixteen slots, matching the channel limit of the GPIO info loop.
        /// </summary>
        public static GpiOparam[] GpiOparamList = new GpiOparam[16];
        #endregion
        #region 些列操作方法
        /// <summary>
        /// Attaches the login, logoff and topology handlers, creates the vertex collection, and
        /// then initializes UDP and the protocol layer with the shared queue and lock. It returns
        /// false at the first failed step. The handlers are added on every call, so a second call
        /// would make them run twice.
        /// </summary>
        public bool Start(IPAddress localIp, Queue<CorePackData> interFaceList, object locker)
        {
            DeviceLogined += DevManager_DeviceLogin;
            DeviceLogoff += DevManager_DeviceLogoff;
            TopoDownLoaded += DevManager_TopoDownloaded;
            CurrentVertex = new VertexCollection();CurrentVertex.Init();
            if (!UDP.UdpInit(localIp)) return false;
            if (!Protocal.ProtocalInit(interFaceList, locker)) return false;
            return true;
        }

        /// <summary>
        /// Removes each handler before adding it, so repeated calls leave exactly one subscription
        /// per event. The preset, user and voice objects are saved in fields, so
        /// DevManager_DeviceLogoff can detach from the same objects later. With no current preset
        /// object it only writes a console message.
        /// </summary>
        public static void BindPresetEvent()
        {
            if (CurrentPresetInfo == null)
            {
                Console.WriteLine("CurrentPresetInfo == null");
            }
            else
            {
                _presetInfo = CurrentPresetInfo;
                _presetInfo.PresetGeted -= presetInfo_PresetGeted;
                _presetInfo.PresetNameSeted -= presetInfo_PresetNameSeted;
                _presetInfo.TopoSaved -= presetInfo_TopoSaved;
                _presetInfo.TopoLoaded -= presetInfo_TopoLoaded;
                _presetInfo.TopoUpLoaded -= presetInfo_TopoUpLoaded;
                _presetInfo.TopoUpLoading -= presetInfo_TopoUpLoading;
                _presetInfo.TopoDownLoaded -= presetInfo_TopoDownLoaded;
                _presetInfo.TopoDownLoading -= presetInfo_TopoDownLoading;
                _presetInfo.TopoRecovered -= presetInfo_TopoRecovered;
                _presetInfo.TopoRecoveredAll -= presetInfo_TopoRecoveredAll;
                _presetInfo.TopoAnalysised -= presetInfo_TopoAnalysised;
                //UserParam
                _user = UserParam;
                _user.GetUsered -= user_GetUsered;
                _user.SetUsered -= user_SetUsered;
                //VoieParam 
                _voice = VoiceParam;
                _voice.GetAutoTraced -= voice_GetAutoTraced;
                _voice.SetAutoTraced -= voice_SetAutoTraced;

                _presetInfo.PresetGeted += presetInfo_PresetGeted;
                _presetInfo.PresetNameSeted += presetInfo_PresetNameSeted;
                _presetInfo.TopoSaved += presetInfo_TopoSaved;
                _presetInfo.TopoLoaded += presetInfo_TopoLoaded;
                _presetInfo.TopoUpLoaded += presetInfo_TopoUpLoaded;
                _presetInfo.TopoUpLoading += presetInfo_TopoUpLoading;
                _presetInfo.TopoDownLoaded += presetInfo_TopoDownLoaded;
                _presetInfo.TopoDownLoading += presetInfo_TopoDownLoading;
                _presetInfo.TopoRecovered += presetInfo_TopoRecovered;
                _presetInfo.TopoRecoveredAll += presetInfo_TopoRecoveredAll;
                _presetInfo.TopoAnalysised += presetInfo_TopoAnalysised;


                //UserParam
                _user = UserParam;
                _user.GetUsered += user_GetUsered;
                _user.SetUsered += user_SetUsered;
                //VoieParam 
                _voice = VoiceParam;
                _voice.GetAutoTraced += voice_GetAutoTraced;
                _voice.SetAutoTraced += voice_SetAutoTraced;
            }
        }

        private static void presetInfo_TopoAnalysised(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoAnalysised, sender, e);
        }

        /// <summary>
        /// Runs on DeviceLogined. It queries GPIO info and levels, then attaches to the current
        /// device's preset, user and voice objects. These objects are saved for the logoff handler.
        /// </summary>
        private static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            GetGpioInfo();
            GetGpioLevel();
            if (CurrentPresetInfo != null)
            {
                _presetInfo = CurrentPresetInfo;
                _presetInfo.PresetGeted += presetInfo_PresetGeted;
                _presetInfo.PresetNameSeted += presetInfo_PresetNameSeted;
                _presetInfo.TopoSaved += presetInfo_TopoSaved;
                _presetInfo.TopoLoaded += presetInfo_TopoLoaded;
                _presetInfo.TopoUpLoaded += presetInfo_TopoUpLoaded;
                _presetInfo.TopoUpLoading += presetInfo_TopoUpLoading;
                _presetInfo.TopoDownLoaded += presetInfo_TopoDownLoaded;
                _presetInfo.TopoDownLoading += presetInfo_TopoDownLoading;
                _presetInfo.TopoRecovered += presetInfo_TopoRecovered;
                _presetInfo.TopoRecoveredAll += presetInfo_TopoRecoveredAll;
                _presetInfo.TopoAnalysised += presetInfo_TopoAnalysised;


                //UserParam
                _user = UserParam;
                _user.GetUsered += user_GetUsered;
                _user.SetUsered += user_SetUsered;
                //VoieParam 
                _voice = VoiceParam;
                _voice.GetAutoTraced += voice_GetAutoTraced;
                _voice.SetAutoTraced += voice_SetAutoTraced;
            }
        }

        /// <summary>
        /// Detaches from the saved objects rather than from the current device, which may already
        /// be null. The fields are then cleared.
        /// </summary>
        private static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (_presetInfo != null)
            {
                _presetInfo.PresetGeted -= presetInfo_PresetGeted;
                _presetInfo.PresetNameSeted -= presetInfo_PresetNameSeted;
                _presetInfo.TopoSaved -= presetInfo_TopoSaved;
                _presetInfo.TopoLoaded -= presetInfo_TopoLoaded;
                _presetInfo.TopoUpLoaded -= presetInfo_TopoUpLoaded;
                _presetInfo.TopoUpLoading -= presetInfo_TopoUpLoading;
                _presetInfo.TopoDownLoaded -= presetInfo_TopoDownLoaded;
                _presetInfo.TopoDownLoading -= presetInfo_TopoDownLoading;
                _presetInfo.TopoRecovered -= presetInfo_TopoRecovered;
                _presetInfo.TopoRecoveredAll -= presetInfo_TopoRecoveredAll;
                _presetInfo.TopoAnalysised -= presetInfo_TopoAnalysised;

            }
            _presetInfo = null;
            if (_user != null)
            {
                _user.GetUsered -= user_GetUsered;
                _user.SetUsered -= user_SetUsered;
            }
            _user = null;
            if (_voice != null)
            {
                _voice.GetAutoTraced -= voice_GetAutoTraced;
                _voice.SetAutoTraced -= voice_SetAutoTraced;
            }
            _voice = null;
        }

        /// <summary>
        /// Runs on TopoDownLoaded and fetches the user list. It relies on _user having been set by
        /// the login handler or by BindPresetEvent.
        /// </summary>
        private static void DevManager_TopoDownloaded(object sender, NetEventArgs e)
        {
            _user.GetAllUser();
        }

        /// <summary>
        /// Targeted device query used by reconnection; its reply reaches Process as a device-list
        /// reply.
        /// </summary>
        public static bool GetSpecialDevInfo(IPAddress targetIp)
        {
            return Protocal.GetSpecialDevInfo(targetIp);
        }
        public static bool RecoverTopo(IPAddress targetIp, uint topokey, uint desTopo, uint desPreset)
        {
            return Protocal.RecoverTopo(targetIp, topokey, desTopo, desPreset);
        }

        public static bool RecoverAllTopo(IPAddress targetIp)
        {
            return Protocal.RecoverAllTopo(targetIp);
        }
        /// <summary>
        /// Sets the end flag, which the worker sees after its next wake-up, then shuts down UDP and
        /// the protocol layer. It returns false at the first shutdown step that fails.
        /// </summary>
        public bool Stop()
        {
            _threadEnd = true;
            if (!UDP.UdpEnd()) return false;
            if (!Protocal.ProtocalEnd()) return false;
            return true;
        } 
        #endregion
        /// <summary>
        /// The address used for device search and network configuration: the multicast group
        /// 230.0.0.11 unless Config\mod.xml names another (ModuleConfig.MultIp).
        /// </summary>
        private static string MultIp => BasicConfig.ModuleConfig.MultIp;

        #region 字段
        /// <summary>
        /// The login replies kept per device address, to switch back to a device already logged in.
        /// </summary>
        public static Dictionary<IPAddress, CorePackData> CorePackDatas => Protocal.CorePackDatas;
        public static DevModel DevModel { get; } = new DevModel();
        public static List<string> DefaultTopoPaths=new List<string>();
        public static List<uint> TopoKeyList = new List<uint>();
        public static string LockPwd;
        /// <summary>
        /// True from an abnormal logoff of the current device until a successful login reply.
        /// </summary>
        public static bool IsReconnect;
        private static LogicDevice _currentDevice;
        private static IPAddress _changingIp;
        private static PresetInfoParam _presetInfo;
        private static UserParam _user;
        private static VoiceParam _voice;
        public static int LocalDspVer;
        #endregion

        /// <summary>
        /// Shared with Protocal as the wake-up signal for NetDataProc.
        /// </summary>
        private readonly object _locker = new object();
        /// <summary>
        /// Filled by Protocal and drained by NetDataProc.
        /// </summary>
        private readonly Queue<CorePackData> _msgList = new Queue<CorePackData>();
        private static DevManager _instance;
        private Thread _procThread;
        private bool _threadEnd;
        private Form _form;

        #region 属性
        /// <summary>
        /// Creates the instance on first access, which also runs the constructor's timer and list
        /// setup.
        /// </summary>
        public static DevManager Instance
        {
            get
            {
                return _instance ?? (_instance = new DevManager());
            }
        }
        /// <summary>
        /// Set when the current device goes offline. Reconnection reads its MAC and user.
        /// </summary>
        public static LogicDevice LastDevice { get; set; }

        #endregion



        #region 方法

        /// <summary>
        /// Entry point for startup. It stores the form used for posting, binds to all local
        /// interfaces, and starts the worker thread. The thread is a background thread, so it does
        /// not keep the process alive on exit.
        /// </summary>
        public void Start(Form uiThreadForm)
        {
            _form = uiThreadForm;
            _threadEnd = false;
            Start(IPAddress.Parse("0.0.0.0"), _msgList, _locker);
            _procThread = new Thread(NetDataProc) { Name = @"NetMsgThread ", IsBackground = true };
            _procThread.Start();
        }
        #endregion

        #region 委托

        /// <summary>
        /// Matches Process, so NetDataProc can pass it to BeginInvoke.
        /// </summary>
        private delegate void NetDataProcDelegate(CorePackData codeData);
        #endregion
    }
}
