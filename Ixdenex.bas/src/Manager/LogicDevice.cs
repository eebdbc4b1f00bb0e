/*
 * Models one device described by a devinfo record: it exposes name, serial, address, mask and
 * version from that record, and owns the preset, user and voice handlers. The constructor picks a
 * local interface in the device's subnet and stores it in SelectedIp, which LogIn applies to UDP
 * before logging in. It then matches the device's channel counts and feature flags to a configured
 * VersionModuleInfo, or builds one from the device when none matches. Setting ModuleInfo
 * recomputes ModuleType. Process turns device-level replies into events.
 */
using System;
using System.Net;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.SubDevice;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.Helper;
namespace Ixdenex.bas.Manager
{
    public class LogicDevice
    {
        #region 私有变量
        /// <summary>
        /// 物理设备属性
        /// </summary>
        devinfo _devInfo;
        /// <summary>
        /// dsp1能力
        /// </summary>
        public int Dsp1Ratio;
        /// <summary>
        /// dsp2能力
        /// </summary>
        public int Dsp2Ratio;
        /// <summary>
        /// 模块信息
        /// </summary>
        VersionModuleInfo _moduleInfo;
        #endregion
        #region 设备模型对象
        /// <summary>
        /// 设备预置管理
        /// </summary>
        public PresetInfoParam Preset;
        /// <summary>
        /// 用户管理
        /// </summary>
        public UserParam Users;
        /// <summary>
        /// 当前登陆用户
        /// </summary>
        public tagUserInfo CurrentUser;
        /// <summary>
        /// Created in the parameterless constructor along with Preset and Users, so all three are
        /// set on every instance.
        /// </summary>
        public VoiceParam Voice;
        #endregion

        internal void Process(CorePackData packData)
        {
            // Obj is preset to the payload; only the licence-set reply replaces it, and reply
            // types not listed raise nothing.
            var e = new NetEventArgs(packData) { Obj = packData.ObjData };
            switch (packData.MessageType)
            {
                case EInfoType.MsgGetSerialRes:
                    EventHelper.RaiseNetEvent(GetSerialed, this, e);
                    break;
                case EInfoType.MsgSetSerialRes:
                    EventHelper.RaiseNetEvent(SetSerialed, this, e);
                    break;
                case EInfoType.MsgGetNetcfgRes:
                    EventHelper.RaiseNetEvent(GetNetCfged, this, e);
                    break;
                case EInfoType.MsgSetNetcfgRes:
                    // Reloads the record into the field directly, so the DevInfo setter and its
                    // module matching are not run.
                    SubDevice.GetDevInfo(Ip, out _devInfo);
                    EventHelper.RaiseNetEvent(SetNetCfged, this, e);
                    break;
                case EInfoType.MsgGetLicenceRes:
                    EventHelper.RaiseNetEvent(GetLicenced, this, e);
                    break;
                case EInfoType.MsgSetLicenceRes:
                    // SetLicenced handlers get SubType in Obj instead of the payload.
                    e.Obj = packData.SubType;
                    EventHelper.RaiseNetEvent(SetLicenced, this, e);
                    break;
                case EInfoType.MsgSetAliasRes:
                    EventHelper.RaiseNetEvent(SetAliased, this, e);
                    break;
                case EInfoType.MsgSetIpRes:
                    EventHelper.RaiseNetEvent(SetIPed, this, e);
                    break;
                case EInfoType.MsgCpuload:
                    EventHelper.RaiseNetEvent(CpuLoadChanged, this, e);
                    break;
                case EInfoType.MsgPcImageUpRes:
                    // Interrupt, Failure and DataErr first raise the static UpdateFileInvalid;
                    // UpdateImageing is then raised for every image-upload reply, these included.
                    if(e.Result == StrCode.Interrupt||e.Result == StrCode.Failure || e.Result == StrCode.DataErr)
                    {
                        EventHelper.RaiseNetEvent(UpdateFileInvalid, this, e);
                    }
                    EventHelper.RaiseNetEvent(UpdateImageing, this, e);
                    break;
                case EInfoType.MsgDevUpdateRes:
                    // Any result other than Success raises nothing.
                    if (packData.Result == StrCode.Success) EventHelper.RaiseNetEvent(UpdateImaged, this, e);
                    break;
            }
        }
        public void AnalysisTop(topoGraph_t topo)
        {
            // Works on DevManager.CurrentVertex whichever LogicDevice receives the call.
            DevManager.CurrentVertex.AnalysisTop(topo);
        }
        #region 属性
        /// <summary>
        /// 设备模型
        /// </summary>
        public devinfo DevInfo
        {
            get { return _devInfo; }
            set
            {
                if (_devInfo == value ) return;
                _devInfo = value;
                // When a non-null record passes the MainCtrlInfo check, module matching runs
                // again, which also recomputes ModuleType through the ModuleInfo setter.
                if (value != null && _devInfo != null && _devInfo.MainCtrlInfo.Equals(value.MainCtrlInfo)) InitModuleInfo();
            }
        }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get { return _devInfo.MainCtrlInfo.MainCtrlAlias; } }
        /// <summary>
        /// 设备
        /// </summary>
        public string DeviceSerialNo { get { return _devInfo.MainCtrlInfo.SerialNo; } }
        /// <summary>
        /// 设备IP
        /// </summary>
        public IPAddress Ip { get { return _devInfo.ip; } }
        /// <summary>
        /// 主机ip
        /// </summary>
        public IPAddress SelectedIp { get; set; }
        /// <summary>
        /// 设备掩码
        /// </summary>
        public IPAddress Mask { 
            get 
            {
                string str = System.Text.Encoding.ASCII.GetString(_devInfo.MainCtrlInfo.netcfginfo.ncNetMask);
                str = str.Replace("\0", "");
                if (str == "")
                    return null;
                else
                  return IPAddress.Parse(str);
            } 
        }
        public string Version { get { return _devInfo.MainCtrlInfo.MCSoftVer; } }
        /// <summary>
        /// 当前预置
        /// </summary>
        public int CurrSceneNum { get; set; }
        /// <summary>
        /// 是否连接着
        /// </summary>
        public bool ConnectStatus { get { return DevManager.CurrentDevice != null && DevManager.Ip.Equals(Ip); } }
        /// <summary>
        /// 是否在网络
        /// Read from the device list, whose entry a search reply replaces and a logout marks
        /// offline, rather than from the entry this object was built from.
        /// </summary>
        public bool IsConnect { get { return SubDevice.IsDevOnLine(Ip); } set { } }
        /// <summary>
        /// 是否和主机在同一网段
        /// </summary>
        public bool IsInSubNet { get; private set; }
        /// <summary>
        /// 模块信息
        /// </summary>
        public VersionModuleInfo ModuleInfo
        {
            get { return _moduleInfo; }
            set
            {
                _moduleInfo = value;
                // Keeps ModuleType in step with every assignment, including those made inside
                // InitModuleInfo.
                UpdateModuleInfo();
            }
        }
        /// <summary>
        /// 模块编号
        /// </summary>
        public int ModuleType { get; set; }
        #endregion
        #region 构造函数
        public LogicDevice(devinfo _devInfo)
            : this()
        {
            // The record must be stored first, because CheckIsInSubNet reads Ip and Mask from it;
            // the chained constructor has already created the handlers.
            this._devInfo = _devInfo;
            CheckIsInSubNet();
            InitModuleInfo();
        }
        public LogicDevice()
        {
            Preset = new PresetInfoParam();
            Users = new UserParam();
            Voice = new VoiceParam();
        }
        #endregion

        private void CheckIsInSubNet()
        {
            System.Collections.ArrayList RecIFConToIPAdrr = new System.Collections.ArrayList(0);
            SelectedIp = IPAddress.Parse("0.0.0.0");
            
            if (UDP.DectectNetInterface(ref RecIFConToIPAdrr))
            {
                // Entries come in groups of three: address at i, mask at i + 1, and a third not
                // read here; two interfaces give six entries, visited at i = 0 and 3.
                for (int i = 0; i < RecIFConToIPAdrr.Count; i += 3)
                {
                    string localIP = ((IPAddress)RecIFConToIPAdrr[i]).ToString();
                    string localMask = ((IPAddress)RecIFConToIPAdrr[i + 1]).ToString();
                    // With no device mask, no interface can match.
                    if (this.Mask != null)
                    {
                        // A result of 0 counts as a match; the first matching interface wins and
                        // ends the search.
                        if (NetHelper.CompIPSameNat(this.Ip.ToString(), this.Mask.ToString(), localIP, localMask) == 0)
                        {
                            SelectedIp = IPAddress.Parse(localIP);
                            this.IsInSubNet = true;
                            return;
                        }
                    }
                }
            }
        }
        private void InitModuleInfo()
        {
            var devInfo = _devInfo.MainCtrlInfo;
            // Every listed field must be equal, and the first match in VersionCfgs order is taken.
            int index = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(m => m.InChnnNum == devInfo.AudioProc[0] &&
                m.OutChnnNum == devInfo.AudioProc[1] &&
                m.InDigitChnNum == devInfo.DanteChannNum[0] &&
                m.OutDigitChnNum == devInfo.DanteChannNum[1] &&
                m.IsHaveAEC == devInfo.DevMode.IsHaveAEC &&
                m.IsHaveAFC == devInfo.DevMode.IsHaveAFC &&
                m.IsHaveANS == devInfo.DevMode.IsHaveANS &&
                m.IsHaveAutoMixer == devInfo.DevMode.IsHaveAutoMixer &&
                m.IsHaveUSB == devInfo.DevMode.IsHaveUSB &&
                m.IsHaveUsbStereo == devInfo.DevMode.IsHaveUsbStereo &&
                m.IsHaveTEL == devInfo.DevMode.IsHaveTEL &&
                m.IsHaveDante == devInfo.DevMode.IsHaveDante &&
                m.IsHaveDuck == devInfo.DevMode.IsHaveDuck &&
                m.IsHaveSPL == devInfo.DevMode.IsHaveSPL &&
                m.IsHaveDoubleDsp == devInfo.DevMode.IsHaveDoubleDsp);
            if (index != -1)
            {
                ModuleInfo = BasicConfig.ModuleConfig.VersionCfgs[index];
            }
            else
            {
                // The fallback takes its name, topology fields and IsRec from the first configured
                // entry, so VersionCfgs must not be empty. The setter has already computed
                // ModuleType here, before the channel adjustments below.
                ModuleInfo = new VersionModuleInfo()
                {
                    VersionName = BasicConfig.ModuleConfig.VersionCfgs[0].VersionName,
                    InChnnNum = devInfo.AudioProc[0],
                    OutChnnNum = devInfo.AudioProc[1],
                    IsHaveAEC = devInfo.DevMode.IsHaveAEC,
                    IsHaveAFC = devInfo.DevMode.IsHaveAFC,
                    IsHaveANS = devInfo.DevMode.IsHaveANS,
                    IsHaveAutoMixer = devInfo.DevMode.IsHaveAutoMixer,
                    IsHaveSPL = devInfo.DevMode.IsHaveSPL,
                    IsHaveDuck = devInfo.DevMode.IsHaveDuck,
                    IsHaveUSB = devInfo.DevMode.IsHaveUSB,
                    IsHaveUsbStereo = devInfo.DevMode.IsHaveUsbStereo,
                    IsHaveTEL = devInfo.DevMode.IsHaveTEL,
                    IsHaveDante = devInfo.DevMode.IsHaveDante,
                    IsHaveDoubleDsp = devInfo.DevMode.IsHaveDoubleDsp,
                    InDigitChnNum = (uint)devInfo.DanteChannNum[0],
                    OutDigitChnNum = (uint)devInfo.DanteChannNum[1],
                    TopoKey= BasicConfig.ModuleConfig.VersionCfgs[0].TopoKey,
                    TopoName = BasicConfig.ModuleConfig.VersionCfgs[0].TopoName,
                    IsRec = BasicConfig.ModuleConfig.VersionCfgs[0].IsRec,
                };
                // The else binds to the inner if. With Dante and no double DSP, both counts become
                // 16 when either is below 16, so 8 in and 16 out becomes 16 and 16; otherwise
                // IsUnNormal is left unchanged.
                if (ModuleInfo.IsHaveDante && !ModuleInfo.IsHaveDoubleDsp)
                    if (ModuleInfo.InChnnNum < 16 || ModuleInfo.OutChnnNum < 16)
                    {
                        ModuleInfo.IsUnNormal = true;
                        ModuleInfo.InChnnNum = 16;
                        ModuleInfo.OutChnnNum = 16;
                    }
                    else
                    {
                        ModuleInfo.IsUnNormal = false;
                    }
                // Set only on this fallback path: true for Dante with double DSP and no TEL.
                if (ModuleInfo.IsHaveDante && ModuleInfo.IsHaveDoubleDsp && !ModuleInfo.IsHaveTEL)
                {
                    ModuleInfo.IsDante1616 = true;
                }
                else
                {
                    ModuleInfo.IsDante1616 = false;
                }
                
            }
        }
        private void UpdateModuleInfo()
        {
            // Takes the index of an equal entry, else the first entry with the same input and
            // output counts, else -1.
            ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.Equals(ModuleInfo));
            if (ModuleType == -1) ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.InChnnNum == ModuleInfo.InChnnNum && mc.OutChnnNum == ModuleInfo.OutChnnNum);
        }

        internal void LogIn(string name, string psw)
        {
            UDP.UdpSetLocalIP(SelectedIp);
            Protocal.LoginOnDev(Ip, name, psw);
        }

        internal void LogOff()
        {
            Protocal.LoginOffDev(Ip);
        }

        #region 事件
        public event EventHandler<NetEventArgs> GetSerialed;
        public event EventHandler<NetEventArgs> SetSerialed;
        public event EventHandler<NetEventArgs> GetLicenced;
        public event EventHandler<NetEventArgs> SetLicenced;
        public event EventHandler<NetEventArgs> GetNetCfged;
        public event EventHandler<NetEventArgs> SetNetCfged;
        public event EventHandler<NetEventArgs> SetIPed;

        public event EventHandler<NetEventArgs> CpuLoadChanged;
        public event EventHandler<NetEventArgs> SetAliased;
        /// <summary>
        /// Static, so its subscribers receive invalid-update reports from every LogicDevice
        /// instance.
        /// </summary>
        public static event EventHandler<NetEventArgs> UpdateFileInvalid;
        public event EventHandler<NetEventArgs> UpdateImageing;
        public event EventHandler<NetEventArgs> UpdateImaged;
        #endregion

    }
}
