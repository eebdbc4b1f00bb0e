// Stands in for the DSP processor that the program controls: users, alias, network and serial
// settings, licence, GPIO, panels, voice tracking and pass-through commands of the device
// stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.StandIn
{
    public partial class StandInDevice
    {
        /// <summary>
        /// The device's user table holds this many accounts.
        /// </summary>
        const int MaxUsers = 10;
        const int GpioCount = 16;

        gpioinfo_t _gpio;
        readonly List<PanelCfgT> _panels = new List<PanelCfgT>();
        readonly Dictionary<int, MeterCustomCmd> _traces = new Dictionary<int, MeterCustomCmd>();

        void HandleUsers(Request r, Session session)
        {
            if (r.Msg.MsgType == (byte)EInfoType.MsgGetUserReq)
            {
                var users = _config.Users.Select(u => new UserInfo_t(u.UserType, u.Name, u.Pwd)).ToArray();
                Reply(r, 0, DataPack.ToBytes(users));
                return;
            }
            var set = DataPack.ToStruct<UserSet_t>(r.Msg.msg_data);
            bool isAdmin = session.User.UserType == eUserType.USER_ADMIN;
            int old = _config.Users.FindIndex(u => u.Name == set.OldUser.Name);
            int taken = _config.Users.FindIndex(u => u.Name == set.NewUser.Name);
            bool done = false;
            switch (set.Type)
            {
                // Only an administrator adds or deletes accounts; anyone may change their own.
                case UserSet_e.ADD_USER:
                    done = isAdmin && taken < 0 && _config.Users.Count < MaxUsers && set.NewUser.Name != "";
                    if (done)
                        _config.Users.Add(new LoginUserInfo(set.NewUser.UserType, set.NewUser.Name, set.NewUser.pwd, false));
                    break;
                case UserSet_e.MOD_USER:
                    done = old >= 0 && (isAdmin || set.OldUser.Name == session.User.Name) && (taken < 0 || taken == old);
                    if (done)
                        _config.Users[old] = new LoginUserInfo(isAdmin ? set.NewUser.UserType : _config.Users[old].UserType,
                            set.NewUser.Name, set.NewUser.pwd, false);
                    break;
                case UserSet_e.DEL_USER:
                    done = isAdmin && old >= 0 && set.OldUser.Name != session.User.Name;
                    if (done)
                        _config.Users.RemoveAt(old);
                    break;
            }
            Reply(r, Result(done), r.Msg.msg_data);
        }

        void HandleSettings(Request r)
        {
            var data = r.Msg.msg_data;
            switch ((EInfoType)r.Msg.MsgType)
            {
                case EInfoType.MsgSetAliasReq:
                    _config.Alias = Text(data);
                    var alias = new byte[16];
                    Copy(Encoding.UTF8.GetBytes(_config.Alias), alias);
                    Reply(r, 0, alias);
                    break;
                case EInfoType.MsgSetIpReq:
                    Reply(r, Result(SetAddress(Text(data), _config.Mask, _config.Gateway)), null);
                    break;
                case EInfoType.MsgGetNetcfgReq:
                    Reply(r, 0, DataPack.ToBytes(BuildNetCfg()));
                    break;
                case EInfoType.MsgSetNetcfgReq:
                    var cfg = DataPack.ToStruct<NetCfgInfo>(data);
                    bool set = SetAddress(Text(cfg.ncIP), Text(cfg.ncNetMask), Text(cfg.ncGateWay));
                    Reply(r, Result(set), DataPack.ToBytes(BuildNetCfg()));
                    break;
                case EInfoType.MsgGetSerialReq:
                    Reply(r, 0, DataPack.ToBytes(_config.SerialPorts.ToArray()));
                    break;
                case EInfoType.MsgSetSerialReq:
                    var serial = DataPack.ToStruct<SerialInfo>(data);
                    int index = _config.SerialPorts.FindIndex(s => s.SerialNum == serial.SerialNum);
                    if (index >= 0)
                        _config.SerialPorts[index] = serial;
                    Reply(r, Result(index >= 0), null);
                    break;
                // The device is not registered and takes no key: every key is refused.
                case EInfoType.MsgGetLicenceReq:
                    Reply(r, 0, DataPack.ToBytes(new LicenceInfo((byte)ELicenceStatus.LicenceInvalid, 0)));
                    break;
                case EInfoType.MsgSetLicenceReq:
                    Log(r.From, "licence key refused");
                    Reply(r, (byte)ESubType.MsgLicenceInvalid, null);
                    break;
                // A restart ends every session and starts again from the startup preset.
                case EInfoType.MsgDevRebootReq:
                    Reply(r, 0, null);
                    _sessions.Clear();
                    Restart();
                    break;
            }
        }

        /// <summary>
        /// The network settings sent to all devices at once: taken only by the device whose MAC
        /// they name, and only with a valid user's name and password.
        /// </summary>
        void SetNetworkByMulticast(Request r)
        {
            var conf = DataPack.ToStruct<ModNetConf>(r.Msg.msg_data);
            if (!conf.Netcfg.ncMac.Take(6).SequenceEqual(MacBytes()))
                return;
            bool valid = _config.Users.Exists(u => u.Name == conf.User.Name && u.Pwd == conf.User.pwd)
                && SetAddress(Text(conf.Netcfg.ncIP), Text(conf.Netcfg.ncNetMask), Text(conf.Netcfg.ncGateWay));
            Log(r.From, "network settings by multicast " + (valid ? "taken" : "refused"));
            conf.Netcfg = BuildNetCfg();
            Reply(r, Result(valid), DataPack.ToBytes(conf));
        }

        /// <summary>
        /// Keeps new network settings, which the device then reports. The stand-in goes on
        /// answering on the address it was started with until it is started with the new one.
        /// </summary>
        bool SetAddress(string ip, string mask, string gateway)
        {
            IPAddress parsed;
            if (!IPAddress.TryParse(ip, out parsed) || !IPAddress.TryParse(mask, out parsed)
                || !IPAddress.TryParse(gateway, out parsed))
                return false;
            _config.Ip = ip;
            _config.Mask = mask;
            _config.Gateway = gateway;
            if (ip != _ip.ToString())
                Console.WriteLine("New address {0} kept; this stand-in answers on {1} until it is started with {0}.", ip, _ip);
            return true;
        }

        NetCfgInfo BuildNetCfg()
        {
            var cfg = new NetCfgInfo(Encoding.ASCII.GetBytes(_config.Ip), Encoding.ASCII.GetBytes(_config.Mask),
                Encoding.ASCII.GetBytes(_config.Gateway));
            Copy(MacBytes(), cfg.ncMac);
            return cfg;
        }

        void HandleControls(Request r)
        {
            var data = r.Msg.msg_data;
            switch ((EInfoType)r.Msg.MsgType)
            {
                case EInfoType.MsgGetGpioReq:
                    Reply(r, 0, DataPack.ToBytes(_gpio));
                    break;
                case EInfoType.MsgSetGpiochnReq:
                    var chan = DataPack.ToStruct<gpiochan_t>(data);
                    bool known = chan.Index < GpioCount;
                    if (known)
                        _gpio.GpioChan[chan.Index] = chan;
                    Reply(r, Result(known), data);
                    break;
                // One level byte per channel: an output at its set level, an input idle at 0.
                case EInfoType.MsgRepGpioReq:
                    Reply(r, 0, _gpio.GpioChan.Select(c => (byte)(c.On == 1 && c.Direct == 1 ? c.OutLevel : 0)).ToArray());
                    break;
                case EInfoType.MsgGetPanelcfgReq:
                    Reply(r, 0, DataPack.ToBytes(_panels.ToArray()));
                    break;
                case EInfoType.MsgSetPanelcfgReq:
                    foreach (var panel in DataPack.ToArray<PanelCfgT>(data, r.Msg.MsgBuflen))
                    {
                        _panels.RemoveAll(p => p.id == panel.id);
                        _panels.Add(panel);
                    }
                    Reply(r, 0, DataPack.ToBytes(_panels.ToArray()));
                    break;
                // Commands for the device's serial ports and the cameras on them: the device sends
                // them on and answers nothing.
                case EInfoType.MsgSerialCommandReq:
                    var cmd = DataPack.ToStruct<SerialPortCmdInfo>(data);
                    int length = Math.Max(0, Math.Min((int)cmd.Length, cmd.Command.Length));
                    Log(r.From, "serial port " + cmd.SerialNum + ": " + BitConverter.ToString(cmd.Command, 0, length));
                    break;
                case EInfoType.MsgSetPtzReq:
                    var ptz = DataPack.ToStruct<PtzCtrlInfo>(data);
                    Log(r.From, "camera " + ptz.AddrNum + " on serial port " + ptz.SerialNum + ": " + ptz.PtzCmd);
                    break;
                // Voice tracking settings, one record per channel, the channel in the tag.
                case EInfoType.MsgSetTraceReq:
                    _traces[r.Msg.MsgTag] = DataPack.ToStruct<MeterCustomCmd>(data);
                    Reply(r, 0, null);
                    break;
                case EInfoType.MsgGetTraceReq:
                    MeterCustomCmd trace;
                    if (!_traces.TryGetValue(r.Msg.MsgTag, out trace))
                    {
                        trace = _config.Trace;
                        trace.chann = r.Msg.MsgTag;
                    }
                    Reply(r, 0, DataPack.ToBytes(trace));
                    break;
            }
        }
    }
}
