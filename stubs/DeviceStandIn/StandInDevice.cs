// Stands in for the DSP processor that the program controls: the network side of the device
// stand-in. It listens on its own address at the device port and at the search port (device
// port + 1), answers each datagram to the sender's address and port, keeps one session per
// logged-in program and sends those sessions keep-alives and level reports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.StandIn
{
    /// <summary>
    /// The device: its state and the handling of every request the program sends. The handlers
    /// are split over the partial files by subject; all of them run under one lock.
    /// </summary>
    public partial class StandInDevice
    {
        /// <summary>
        /// A session with no datagram for this long is dropped, as the device would drop a program
        /// that stopped answering its keep-alives.
        /// </summary>
        const int SessionTimeoutMs = 10000;
        const int TickMs = 1000;
        const int ChunkLen = 1024;

        readonly DeviceConfig _config;
        readonly string _folder;
        readonly object _lock = new object();
        readonly Dictionary<IPEndPoint, Session> _sessions = new Dictionary<IPEndPoint, Session>();
        IPAddress _ip;
        UdpClient _deviceSocket;
        UdpClient _searchSocket;
        Timer _ticker;

        class Session
        {
            public SubDevice.tagUserInfo User;
            public UdpClient Socket;
            public DateTime LastHeard;
        }

        /// <summary>
        /// One received datagram: the socket it came in on, its sender and its parsed message.
        /// </summary>
        class Request
        {
            public UdpClient Socket;
            public IPEndPoint From;
            public TagNetMsg Msg;
        }

        public StandInDevice(DeviceConfig config, string folder)
        {
            _config = config;
            _folder = folder;
            _ip = IPAddress.Parse(config.Ip);
            InitState();
        }

        public IPAddress Ip => _ip;

        /// <summary>
        /// Binds both ports on the device's address and starts listening and ticking.
        /// </summary>
        public void Start()
        {
            _deviceSocket = new UdpClient(new IPEndPoint(_ip, _config.Port));
            _searchSocket = new UdpClient(new IPEndPoint(_ip, _config.Port + 1));
            foreach (var socket in new[] { _deviceSocket, _searchSocket })
                new Thread(() => Listen(socket)) { IsBackground = true }.Start();
            _ticker = new Timer(_ => Tick(), null, TickMs, TickMs);
        }

        public void Stop()
        {
            _ticker?.Dispose();
            _deviceSocket?.Close();
            _searchSocket?.Close();
        }

        void Listen(UdpClient socket)
        {
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = socket.Receive(ref from);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException)
                {
                    if (socket.Client == null) return;
                    continue;
                }
                var msg = new TagNetMsg();
                try
                {
                    int position = 0;
                    msg.FromBytes(data, ref position);
                }
                catch (Exception)
                {
                    Log(from, "datagram too short for a header, dropped");
                    continue;
                }
                lock (_lock)
                {
                    try
                    {
                        Handle(new Request { Socket = socket, From = from, Msg = msg });
                    }
                    catch (Exception ex)
                    {
                        Log(from, "request " + (EInfoType)msg.MsgType + " failed: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Every second: a keep-alive to each session, a level report for each meter, and the end
        /// of sessions that went silent.
        /// </summary>
        void Tick()
        {
            lock (_lock)
            {
                foreach (var pair in _sessions.ToList())
                {
                    if ((DateTime.Now - pair.Value.LastHeard).TotalMilliseconds > SessionTimeoutMs)
                    {
                        _sessions.Remove(pair.Key);
                        Log(pair.Key, "session of " + pair.Value.User.Name + " timed out");
                        continue;
                    }
                    Send(pair.Value.Socket, pair.Key, EInfoType.MsgKeepReq, 0, 0, 0, 0, 0, OwnSrc, null);
                }
                SendLevels();
            }
        }

        void Handle(Request r)
        {
            var type = (EInfoType)r.Msg.MsgType;
            Session session;
            if (_sessions.TryGetValue(r.From, out session))
                session.LastHeard = DateTime.Now;
            switch (type)
            {
                case EInfoType.MsgGetDevReq:
                    Log(r.From, "search");
                    Reply(r, 0, DataPack.ToBytes(BuildAudDev()));
                    return;
                case EInfoType.MsgLoginReq:
                    Login(r);
                    return;
                case EInfoType.MsgKeepRes:
                    return;
                case EInfoType.MsgMultiNetCfgReq:
                    SetNetworkByMulticast(r);
                    return;
            }
            // Everything else needs a logged-in program, as on the device.
            if (session == null)
            {
                Log(r.From, type + " from a program that is not logged in, ignored");
                return;
            }
            // Chunk requests of a topology download are too many to list.
            if (type != EInfoType.MsgPcTopoDownRes)
                Log(r.From, type.ToString());
            switch (type)
            {
                case EInfoType.MsgLogoutReq:
                    _sessions.Remove(r.From);
                    Reply(r, (byte)EDataRes.TcploginOffSuccess, r.Msg.msg_data);
                    break;
                case EInfoType.MsgGetUserReq:
                case EInfoType.MsgSetUserReq:
                    HandleUsers(r, session);
                    break;
                case EInfoType.MsgSetAliasReq:
                case EInfoType.MsgSetIpReq:
                case EInfoType.MsgGetNetcfgReq:
                case EInfoType.MsgSetNetcfgReq:
                case EInfoType.MsgGetSerialReq:
                case EInfoType.MsgSetSerialReq:
                case EInfoType.MsgGetLicenceReq:
                case EInfoType.MsgSetLicenceReq:
                case EInfoType.MsgDevRebootReq:
                    HandleSettings(r);
                    break;
                case EInfoType.MsgGetGpioReq:
                case EInfoType.MsgSetGpiochnReq:
                case EInfoType.MsgRepGpioReq:
                case EInfoType.MsgGetPanelcfgReq:
                case EInfoType.MsgSetPanelcfgReq:
                case EInfoType.MsgSerialCommandReq:
                case EInfoType.MsgSetPtzReq:
                case EInfoType.MsgSetTraceReq:
                case EInfoType.MsgGetTraceReq:
                    HandleControls(r);
                    break;
                case EInfoType.MsgGetPresetReq:
                case EInfoType.MsgSetPresetNameReq:
                case EInfoType.MsgDspTopoManageReq:
                case EInfoType.MsgPcTopoLoadReq:
                case EInfoType.MsgPcTopoSaveReq:
                case EInfoType.MsgPcTopoRecoverReq:
                case EInfoType.MsgPcTopoRecoverAllReq:
                case EInfoType.MsgPcTopoUpReq:
                case EInfoType.MsgPcTopoDownReq:
                case EInfoType.MsgPcTopoDownRes:
                    HandlePresets(r);
                    break;
                case EInfoType.MsgSetVertexReq:
                case EInfoType.MsgSysmuteGetReq:
                case EInfoType.MsgSysmuteSetReq:
                    HandleParameters(r);
                    break;
                case EInfoType.MsgPcImageUpReq:
                case EInfoType.MsgPcImageUpRes:
                    Upgrade(r);
                    break;
                case EInfoType.MsgUsbListReq:
                case EInfoType.MsgUsbReadReq:
                case EInfoType.MsgUsbWriteReq:
                case EInfoType.MsgUsbPlayReq:
                    HandleUsb(r);
                    break;
                case EInfoType.MsgTelReq:
                    HandleTel(r);
                    break;
                case EInfoType.MsgDanteReq:
                    HandleDante(r);
                    break;
                default:
                    Log(r.From, type + " is not a request this device knows, ignored");
                    break;
            }
        }

        void Login(Request r)
        {
            var user = DataPack.ToStruct<SubDevice.tagUserInfo>(r.Msg.msg_data);
            int index = _config.Users.FindIndex(u => u.Name == user.Name && u.Pwd == user.pwd);
            if (index < 0)
            {
                Log(r.From, "login of " + user.Name + " refused: wrong name or password");
                Reply(r, Result(false), r.Msg.msg_data);
                return;
            }
            user.UserType = _config.Users[index].UserType;
            user.IsOnLine = 1;
            _sessions[r.From] = new Session { User = user, Socket = r.Socket, LastHeard = DateTime.Now };
            // A new login ends the downloads of the program's earlier one.
            EndDownloads(r.From);
            Log(r.From, "login of " + user.Name + " (" + user.UserType + ")");
            Reply(r, (byte)EDataRes.TcpconnSuccess, DataPack.ToBytes(user));
        }

        /// <summary>
        /// The search reply: the device record with its identity, channel counts, feature bits,
        /// topology key and network settings.
        /// </summary>
        SubDevice.AudDev_t BuildAudDev()
        {
            var dev = Zero<SubDevice.AudDev_t>();
            Copy(Encoding.ASCII.GetBytes(_config.Version), dev.MCSoftVer);
            dev.AudioProc[0] = _config.Inputs;
            dev.AudioProc[1] = _config.Outputs;
            dev.NetCardArray[0].ncStatus = 1;
            Copy(Encoding.ASCII.GetBytes("eth0"), dev.NetCardArray[0].ncName);
            Copy(MacBytes(), dev.NetCardArray[0].ncMac);
            Copy(Encoding.ASCII.GetBytes(_config.Ip), dev.NetCardArray[0].ncIP);
            dev.netcfginfo = BuildNetCfg();
            dev.topokey = _current.Topokey;
            dev.Serial[0].BaudRate = (int)_config.Features;
            Copy(Encoding.UTF8.GetBytes(_config.Alias), dev.MCAlias);
            Copy(Encoding.UTF8.GetBytes(_config.SerialNo), dev.SerialNo);
            dev.DanteChannNum[0] = _config.DanteInputs;
            dev.DanteChannNum[1] = _config.DanteOutputs;
            return dev;
        }

        byte[] MacBytes()
        {
            return _config.Mac.Split('-', ':').Select(s => Convert.ToByte(s, 16)).ToArray();
        }

        /// <summary>
        /// The sub-code of an answer: 0 for done, else 2, which the program reads as a failure and,
        /// for a login, as a wrong name or password (1 there means the user is already online).
        /// </summary>
        static byte Result(bool ok)
        {
            return ok ? (byte)EDataRes.Success : (byte)2;
        }

        /// <summary>
        /// The source field of messages the device starts itself: its own address.
        /// </summary>
        uint OwnSrc => BitConverter.ToUInt32(_ip.GetAddressBytes(), 0);

        /// <summary>
        /// Answers with the request's type plus one, its tag, ack and source (the program that
        /// asked), and numbers 0 of 0 unless given.
        /// </summary>
        void Reply(Request r, byte sub, byte[] data, ushort num = 0, ushort total = 0, uint? ack = null, ushort? tag = null)
        {
            Send(r.Socket, r.From, (EInfoType)(r.Msg.MsgType + 1), sub, tag ?? r.Msg.MsgTag, num, total,
                ack ?? r.Msg.MsgAck, r.Msg.MsgSrc, data);
        }

        /// <summary>
        /// Sends the same message to every logged-in program.
        /// </summary>
        void SendToSessions(EInfoType type, byte sub, ushort tag, ushort num, ushort total, uint ack, uint src, byte[] data)
        {
            foreach (var pair in _sessions)
                Send(pair.Value.Socket, pair.Key, type, sub, tag, num, total, ack, src, data);
        }

        /// <summary>
        /// The 32-byte header followed by the payload, with the CRC taken over both while the CRC
        /// field is zero, as the program builds its own messages.
        /// </summary>
        static void Send(UdpClient socket, IPEndPoint to, EInfoType type, byte sub, ushort tag, ushort num, ushort total,
            uint ack, uint src, byte[] data, uint totalLen = 0)
        {
            var msg = new TagNetMsg { msg_data = data ?? new byte[0] };
            msg.MsgLen = (uint)(Marshal.SizeOf(typeof(TagNetMsg.Header)) + msg.msg_data.Length);
            msg.MsgBuflen = (uint)msg.msg_data.Length;
            msg.MsgTotallen = totalLen;
            msg.MsgSrc = src;
            msg.MsgType = (byte)type;
            msg.MsgSub = sub;
            msg.MsgTag = tag;
            msg.MsgNum = num;
            msg.MsgTotalnum = total;
            msg.MsgAck = ack;
            msg.MsgCrc = 0;
            msg.MsgCrc = DataPack.CalCrc32(msg.ToBytes(), msg.MsgLen);
            var bytes = msg.ToBytes();
            try
            {
                socket.Send(bytes, bytes.Length, to);
            }
            catch (Exception ex)
            {
                Log(to, "send of " + type + " failed: " + ex.Message);
            }
        }

        /// <summary>
        /// A struct of type T with every byte zero and every fixed array at its full size, ready
        /// to be filled and marshalled.
        /// </summary>
        static T Zero<T>()
        {
            return (T)DataPack.ToStruct(new byte[Marshal.SizeOf(typeof(T))], typeof(T));
        }

        static void Copy(byte[] source, byte[] target)
        {
            Array.Clear(target, 0, target.Length);
            Array.Copy(source, target, Math.Min(source.Length, target.Length));
        }

        /// <summary>
        /// The text of a zero-padded field, up to its first zero.
        /// </summary>
        static string Text(byte[] field)
        {
            var text = Encoding.UTF8.GetString(field);
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        static void Log(IPEndPoint from, string text)
        {
            Console.WriteLine("{0:HH:mm:ss} {1}: {2}", DateTime.Now, from, text);
        }
    }
}
