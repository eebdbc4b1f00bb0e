/*
 * Builds and frames device commands for a network protocol and defines the fixed-layout structures
 * those commands carry. TagNetMsg is the message envelope: a header followed by a byte payload,
 * turned into bytes and read back through DataPack. Most public static methods take a target
 * address, build a payload (a struct, a byte array or nothing), and return the bool from one
 * SendData overload together with an EInfoType, sometimes adding a subtype and sequence numbers.
 * The static fields hold state shared by every use of the class: a queue of raw network data, a
 * worker thread object, a lock object, send and receive record lists, per-address CorePackData and
 * a 2048-byte receive buffer.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {


        #region Static Domain


        /// <summary>
        /// Raw datagrams waiting to be processed. The lock object below exists for coordinating
        /// access to shared state like this, since a Queue is not synchronized by itself.
        /// </summary>
        private static readonly Queue<NetData> _netDataList1 = new Queue<NetData>();
        /// <summary>
        /// The thread object is built with NetDataProcThread as its entry point when the type is
        /// initialized. It is not started here.
        /// </summary>
        private static readonly Thread _procThread = new Thread(NetDataProcThread);

        private static readonly object _locker1 = new object();

        private static readonly List<SendReceiveRecord> _sendRecords = new List<SendReceiveRecord>();

        private static readonly List<SendReceiveRecord> _recvRecords = new List<SendReceiveRecord>();

        /// <summary>
        /// Public and mutable, keyed by device address, so each address maps to at most one entry.
        /// A Dictionary is not synchronized, so callers on different threads must coordinate their
        /// access.
        /// </summary>
        public static Dictionary<IPAddress, CorePackData> CorePackDatas = new Dictionary<IPAddress, CorePackData>();

        /// <summary>
        /// A single static 2048-byte buffer shared by every use of the class, not a buffer per
        /// call.
        /// </summary>
        private static readonly byte[] _recdata = new byte[2048];

        #endregion

        #region Struct Define

        //protocal.h  struct TagNetMsg
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TagNetMsg : IStruct
        {
            /// <summary>
            /// Field order fixes the marshaled layout. The fields are all fixed-size values, so
            /// there are no reference fields to marshal.
            /// </summary>
            public struct Header
            {
                public UInt32 MsgLen;
                public UInt32 MsgBuflen;
                public UInt32 MsgTotallen;
                public UInt32 MsgSrc;
                public byte MsgType;
                public byte MsgSub;
                public UInt16 MsgTag;
                public UInt16 MsgNum;
                public UInt16 MsgTotalnum;
                public UInt32 MsgAck;
                public UInt32 MsgCrc;
            };

            /// <summary>
            /// The properties from here on read and write the nested header field directly. Because
            /// TagNetMsg is a struct, setting one changes only the copy it is called on.
            /// </summary>
            public UInt32 MsgLen
            {
                get { return header.MsgLen; }
                set { header.MsgLen = value; }
            }

            public UInt32 MsgBuflen
            {
                get { return header.MsgBuflen; }
                set { header.MsgBuflen = value; }
            }

            public UInt32 MsgTotallen
            {
                get { return header.MsgTotallen; }
                set { header.MsgTotallen = value; }
            }

            public UInt32 MsgSrc
            {
                get { return header.MsgSrc; }
                set { header.MsgSrc = value; }
            }

            public byte MsgType
            {
                get { return header.MsgType; }
                set { header.MsgType = value; }
            }

            public byte MsgSub
            {
                get { return header.MsgSub; }
                set { header.MsgSub = value; }
            }

            public UInt16 MsgTag
            {
                get { return header.MsgTag; }
                set { header.MsgTag = value; }
            }

            public UInt16 MsgNum
            {
                get { return header.MsgNum; }
                set { header.MsgNum = value; }
            }

            public UInt16 MsgTotalnum
            {
                get { return header.MsgTotalnum; }
                set { header.MsgTotalnum = value; }
            }

            public UInt32 MsgAck
            {
                get { return header.MsgAck; }
                set { header.MsgAck = value; }
            }

            public UInt32 MsgCrc
            {
                get { return header.MsgCrc; }
                set { header.MsgCrc = value; }
            }

            /// <summary>
            /// Serializes the header followed by the payload. A null payload is replaced by an
            /// empty array, and that array is stored back into the field, so the result is then
            /// just the header bytes and later reads of msg_data see an empty array, not null.
            /// </summary>
            public byte[] ToBytes()
            {
                if (msg_data == null)
                    msg_data = new byte[0];

                return DataPack.CombineByte(DataPack.ToBytes(header), msg_data);
            }

            /// <summary>
            /// Reads a header starting at position, then copies as much of the payload as the
            /// header's MsgBuflen asks for and the array can supply. Example: a 100-byte array
            /// where the header ends at 28 gives 72 available bytes; MsgBuflen 200 copies 72 and
            /// MsgBuflen 10 copies 10. The payload starts at position as ToStruct leaves it, and
            /// this method does not move position past the payload.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                // If position has reached or passed the end of the array, available is 0 rather
                // than a negative number, so an empty payload array is created.
                var available = data.Length > position ? data.Length - position : 0;
                // The uint comparison happens before the cast, so a huge MsgBuflen cannot become a
                // negative int length.
                var length = header.MsgBuflen > (uint) available ? available : (int) header.MsgBuflen;
                msg_data = new Byte[length];
                if (length > 0)
                    Array.ConstrainedCopy(data, position, msg_data, 0, length);
            }

            public Header header;
            public byte[] msg_data;
        };


        /// <summary>
        /// Pairs a received buffer with its sender endpoint and a source index. All three fields
        /// are readonly, so an entry does not change after construction.
        /// </summary>
        private struct NetData
        {
            public readonly IPEndPoint Ip;
            public readonly int SourceIndex;

            public readonly byte[] Data;

            /// <summary>
            /// The array reference is stored, not copied, so if the caller later changes the
            /// buffer, Data shows the change. The ref modifier does not alter that.
            /// </summary>
            public NetData(IPEndPoint ip, ref byte[] da, int sourceIndex)
            {
                Ip = ip;
                SourceIndex = sourceIndex;
                Data = da;
            }
        }

        #region Send and Receive

        /// <summary>
        /// A mutable record with public fields. The parameterless constructor leaves every array
        /// and reference null and every number zero until a caller fills them in.
        /// </summary>
        public class SendReceiveRecord
        {
            public ushort CurrNum;

            public byte[] Data;
            public uint DataLen;
            public uint DataTag;
            public EInfoType DataType;

            public uint OtherInfo;

            public uint PacketLen;

            public IPAddress TargetIp;

            public NganTimer Timer;
            public ushort TotalNum;

            public SendReceiveRecord()
            {
            }
        }

        #endregion

        //------------------------------------------------------------
        //Function: PtzCtrlInfo
        //AccessLevel: USER
        //Comment: Contral Ptz
        //-------------------------------------------------------------
        //protocal.h  struct PTZCTRL_INFO
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PtzCtrlInfo
        {
            /// <summary>
            /// Four single-byte fields followed by the command enum; with Pack = 4 the enum field
            /// begins on a 4-byte boundary.
            /// </summary>
            public byte SerialNum;
            public byte AddrNum;
            public byte ProtocalIndex;
            public byte Param;

            public EPtzcmdType PtzCmd;

            public PtzCtrlInfo(byte serialNum, byte addrNum, byte protocalIndex, byte param, EPtzcmdType ptzCmd)
            {
                SerialNum = serialNum;
                AddrNum = addrNum;
                ProtocalIndex = protocalIndex;
                Param = param;
                PtzCmd = ptzCmd;
            }
        }

        //------------------------------------------------------------
        //Function: SendPtzCmd
        //AccessLevel: USER
        //Comment: Send ptz Command
        //-------------------------------------------------------------
        public static bool SendPtzCmd(IPAddress targetIp, PtzCtrlInfo ptzInfo)
        {
            // The whole struct is the payload. The result is exactly the bool that SendData
            // returns.
            return SendData(targetIp, ptzInfo, EInfoType.SUBMSG_PTZCTRL);
        }


        //------------------------------------------------------------
        //Function: SendSerialPortCmd
        //AccessLevel: USER
        //-------------------------------------------------------------
        public static bool SendSerialPortCmd(IPAddress targetIp, int serialNum, int length, byte[] command)
        {
            // The casts are unchecked in the default context, so out-of-range values wrap:
            // serialNum 300 becomes 44, and length 40000 becomes -25536. Length is sent as given,
            // independently of how many command bytes the struct keeps.
            var scpi = new SerialPortCmdInfo((byte) serialNum, (short) length, command);

            // SerialPortCmdInfo keeps at most the first 32 command bytes. A null command throws
            // when its Length is read.
            return SendData(targetIp, scpi, EInfoType.SubmsgCustomSerialCmd);
        }

        // 设置智能联动参数
        public static bool SetVoiceTraceInfo(IPAddress targetIp, ref MeterCustomCmd cmd)
        {
            // The channel is also passed separately, cast to ushort; chann 70000 would wrap to
            // 4464. The ref parameter is only read here.
            return SendData(targetIp, cmd, EInfoType.SUBMSG_VOICE_TRACE, (ushort) cmd.chann);
        }

        // 请求智能联动参数
        public static bool GetVoiceTraceInfo(IPAddress targetIp, byte traceChnn)
        {
            // No payload is sent; the byte channel is widened to ushort and used as the extra
            // argument.
            return SendData(targetIp, EInfoType.SUBMSG_REQUEST_VOICE_TRACE, (ushort) traceChnn); // 请求单个通道数据
        }

        //------------------------------------------------------------
        //Function: GetDevGpioInfo
        //AccessLevel: USER
        //Comment: Get gpio info
        //-------------------------------------------------------------
        public static bool GetDevGpioInfo(IPAddress targetIp)
        {
            // Request with no payload; only the message type is sent.
            return SendData(targetIp, EInfoType.SUBMSG_GET_GPIOINFO);
        }

        //------------------------------------------------------------
        //Function: SetDevGpioChnnInfo
        //AccessLevel: USER
        //Comment: 设置单通道对应的发射器，接收器编号
        //-------------------------------------------------------------
        public static bool SetDevGpioChnnInfo(IPAddress targetIp, SubDevice.gpiochan_t gpioChnnInfo)
        {
            // The per-channel struct is passed unchanged as the payload.
            return SendData(targetIp, gpioChnnInfo, EInfoType.SUBMSG_SET_GPIOCHNN);
        }

        //------------------------------------------------------------
        //Function: GetDevGpioLevel
        //AccessLevel: USER
        //Comment: Get gpio level
        //-------------------------------------------------------------
        public static bool GetDevGpioLevel(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.SUBMSG_GET_GPIOLEVEL);
        }


        /// <summary>
        /// 设置授权文件
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="license"></param>
        /// <returns></returns>
        public static bool SetLicenceInfo(IPAddress targetIp, string license)
        {
            // 设置更新授权，CORE立即更新服务字段和总的连接数
            return SendData(targetIp, Encoding.Default.GetBytes(license + "\0"), EInfoType.SUBMSG_UPDATE_LICENCE_CONLY);
        }


        public static bool GetLicenceInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.SUBMSG_READ_LICENCE);
        }



        public static bool GetAllUser(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.SUBMSG_USER_GET_ALL);
        }

        public static bool AddUser(IPAddress targetIp, SubDevice.UserInfo_t user)
        {
            // For add and delete, the same user is passed in both user slots of UserSet_t.
            var us = new SubDevice.UserSet_t(SubDevice.UserSet_e.ADD_USER, user, user);

            return SendData(targetIp, us, EInfoType.SUBMSG_USER_MOD);
        }

        public static bool DelectUser(IPAddress targetIp, SubDevice.UserInfo_t user)
        {
            var us = new SubDevice.UserSet_t(SubDevice.UserSet_e.DEL_USER, user, user);

            return SendData(targetIp, us, EInfoType.SUBMSG_USER_MOD);
        }

        public static bool ModifyUser(IPAddress targetIp, SubDevice.UserInfo_t user, SubDevice.UserInfo_t newuser)
        {
            // The new user goes in the first user slot and the existing user in the second, which
            // is the opposite of this method's parameter order.
            var us = new SubDevice.UserSet_t(SubDevice.UserSet_e.MOD_USER, newuser, user);

            return SendData(targetIp, us, EInfoType.SUBMSG_USER_MOD);
        }

        public static bool ModifyDevName(IPAddress targetIp, string newName)
        {
            // A fixed 16-byte field: at most 15 bytes of text, followed by a terminating zero.
            var buf = new byte[16];
            var dat = Encoding.UTF8.GetBytes(newName);
            // The limit counts UTF-8 bytes, not characters. A name of six 3-byte characters (18
            // bytes) keeps its first 15 bytes, which is five characters.
            var len = dat.Length > buf.Length - 1 ? buf.Length - 1 : dat.Length;
            Array.Copy(dat, 0, buf, 0, len);
            // The new array is already all zeros; this makes the terminator explicit even when the
            // text fills the 15-byte limit.
            buf[len] = 0;

            return SendData(targetIp, buf, EInfoType.SUBMSG_CHANGE_NAME);
        }

        public static bool ModifyDevIp(IPAddress targetIp, IPAddress newIp)
        {
            var buf = new byte[16];
            var dat = Encoding.ASCII.GetBytes(newIp.ToString());
            var len = dat.Length > buf.Length - 1 ? buf.Length - 1 : dat.Length;
            Array.Copy(dat, 0, buf, 0, len);
            buf[len] = 0;

            return SendData(targetIp, buf, EInfoType.SUBMSG_CHANGE_IPADDR);
        }

        public static bool GetNetCfgInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.SUBMSG_GET_NETCFG);
        }

        public static bool SetNetCfgInfo(IPAddress targetIp, NetCfgInfo config)
        {
            return SendData(targetIp, config, EInfoType.SUBMSG_SET_NETCFG);
        }

        /// <summary>
        /// Addresses are stored as 16-byte text fields rather than 4-byte binary values, and each
        /// byte array must match its SizeConst when marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct NetCfgInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncNetMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncGateWay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ncMac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP1;

            public IPAddress Ip
            {
                get
                {
                    return
                        IPAddress.Parse(Encoding.ASCII.GetString(ncIP).TrimEnd((char) 0));
                }
            }

            /// <summary>
            /// Each input is copied up to 16 bytes, and shorter input leaves the rest zero. The MAC
            /// and second-port fields stay all zero. A null argument throws when its Length is
            /// read.
            /// </summary>
            public NetCfgInfo(byte[] ip, byte[] mask, byte[] gateway)
            {
                ncIP = new byte[16]; // 网口1配置
                Array.ConstrainedCopy(ip, 0, ncIP, 0, ip.Length > 16 ? 16 : ip.Length);

                ncNetMask = new byte[16]; // 网口1掩码
                Array.ConstrainedCopy(mask, 0, ncNetMask, 0, mask.Length > 16 ? 16 : mask.Length);

                ncGateWay = new byte[16]; // 网口1网关
                Array.ConstrainedCopy(gateway, 0, ncGateWay, 0, gateway.Length > 16 ? 16 : gateway.Length);

                ncMac = new byte[8];

                ncIP1 = new byte[16]; // 网口2配置
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ModNetConf
        {
            public SubDevice.UserInfo_t User;
            public NetCfgInfo Netcfg;

            /// <summary>
            /// Wraps the network configuration together with a user record in one Pack = 4
            /// structure, with User first in the layout.
            /// </summary>
            public ModNetConf(NetCfgInfo netcfg, SubDevice.UserInfo_t user)
            {
                Netcfg = netcfg;
                User = user;
            }
        }

        //------------------------------------------------------------
        //Function: GetPanelCtfInfo
        //AccessLevel: USER
        //Comment: 获取面板配置信息
        //-------------------------------------------------------------
        public static bool GetPanelCtfInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.SUBMSG_GET_PANEL_SETTING);
        }


        //------------------------------------------------------------
        //Function: SetPanelCtfInfo
        //AccessLevel: USER
        //Comment: 设置面板配置信息
        //-------------------------------------------------------------
        public static bool SetPanelCtfInfo(IPAddress targetIp, PanelCfgT[] panelInfo)
        {
            // The array of panel settings is converted to bytes by DataPack before it is sent.
            return SendData(targetIp, DataPack.ToBytes(panelInfo), EInfoType.SUBMSG_SET_PANEL_SETTING);
        }

        //------------------------------------------------------------
        //Function: GetUsbFileList
        //AccessLevel: USER
        //Comment: Get direction info
        //-------------------------------------------------------------
        public static bool GetUsbFileList(IPAddress targetIp, UsbFileItem fileDir)
        {
            return SendData(targetIp, DataPack.ToBytes(fileDir), EInfoType.SUBMSG_GET_USBFILE);
        }

        //------------------------------------------------------------
        //Function: GetUsbPlayList
        //AccessLevel: USER
        //Comment: Get play list info
        //-------------------------------------------------------------
        public static bool GetUsbPlayList(IPAddress targetIp,UsbFileItem playListFileDir, UInt16 msgNum, UInt16 totalNum)
        {
            // msgNum and totalNum go in the last two argument positions, after two zeros.
            return SendData(targetIp, DataPack.ToBytes(playListFileDir), EInfoType.SUBMSG_GET_PLAYLIST, 0, 0, msgNum, totalNum);
        }

        //------------------------------------------------------------
        //Function: WriteUsbPlayList
        //AccessLevel: USER
        //Comment: Write UsbPlayList
        //-------------------------------------------------------------
        public static bool WriteUsbPlayList(IPAddress targetIp, UsbFileItem playListFileDir)
        {
            return SendData(targetIp, DataPack.ToBytes(playListFileDir), EInfoType.SUBMSG_WRITE_PLAYLIST);
        }

        //------------------------------------------------------------
        //Function: WriteUsbPlayListContent
        //AccessLevel: USER
        //Comment: Write UsbPlayListContent
        //-------------------------------------------------------------
        public static bool WriteUsbPlayListContent(IPAddress targetIp, byte[] bytes, UInt16 msgNum, UInt16 msgTotalNum)
        {
            // The caller splits the content into chunks and numbers them. Each chunk goes out with
            // the same message type as WriteUsbPlayList, and only the numbering arguments tell the
            // chunks apart.
            return SendData(targetIp, bytes, EInfoType.SUBMSG_WRITE_PLAYLIST, 0, 0, msgNum, msgTotalNum);
        }

        //------------------------------------------------------------
        //Function: PlayUsbPlayList
        //AccessLevel: USER
        //Comment: Play UsbPlayList
        //-------------------------------------------------------------
        public static bool PlayUsbPlayList(IPAddress targetIp,UsbPlayItem playItem)
        {

            // PlayUsbPlayList and PlayUsbPlayList2 send different payload structs under the same
            // message type.
            return SendData(targetIp, DataPack.ToBytes(playItem), EInfoType.SUBMSG_PLAYMUSIC_LIST);
        }


        public static bool PlayUsbPlayList2(IPAddress targetIp, UsbPlayItem2 playItem)
        {
            return SendData(targetIp, DataPack.ToBytes(playItem), EInfoType.SUBMSG_PLAYMUSIC_LIST);

        }


        /// <summary>
        /// send sip phone hang off phone
        /// </summary>
        public static bool SendTelCallState(IPAddress targetIp, CallInfo callInfo, EMsgTel eTelType)
        {
            // The telephony subtype comes from the EMsgTel value, cast to byte.
            return SendData(targetIp, DataPack.ToBytes(callInfo), EInfoType.SUBMSG_SIP_TEL, (byte)eTelType, 0, 0);
        }

        /// <summary>
        /// 发送基本通话配置
        /// </summary>
        public static bool SendTelConf(IPAddress targetIp, TelConf telconf, EMsgTel eTelType)
        {
            // The single-message form: the subtype argument is followed by zeros.
            return SendData(targetIp, telconf, EInfoType.SUBMSG_SIP_TEL, (byte)eTelType, 0, 0);
        }

        /// <summary>
        /// 发送地址簿 一次发送全部
        /// </summary>
        public static bool SendTelAddrelement(IPAddress targetIp, AddrElement addrelement, EMsgTel eTelType)
        {
            // Sends one address element as the whole payload, with zeros after the subtype.
            return SendData(targetIp, addrelement, EInfoType.SUBMSG_SIP_TEL, (byte)eTelType, 0, 0);
        }

        /// <summary>
        /// 发送地址簿 逐个发送
        /// </summary>
        public static bool SendTelAddrelement(IPAddress targetIp, AddrElement addrelement, EMsgTel eTelType, ushort msgNum)
        {
            // The numbered form passes msgNum and a fixed 1 in the last two argument positions, so
            // each call carries its own sequence number.
            return SendData(targetIp, addrelement, EInfoType.SUBMSG_SIP_TEL, (byte)eTelType, 0, msgNum, 1);
        }

        /// <summary>
        /// 发送SIP通话录音文件
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SendTelData(IPAddress targetIp, object data, EMsgTel eTelType)
        {
            // data is typed as object, so any struct or byte array the SendData overload accepts
            // can be passed.
            return SendData(targetIp, data, EInfoType.SUBMSG_SIP_TEL, (byte)eTelType, 0, 0);
        }

        /// <summary>
        /// 发送SIP通话录音文件(批量传输包)
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="data"></param>
        /// <param name="msgNum"></param>
        /// <returns></returns>
        public static bool SendTelData(IPAddress targetIp, object data, EMsgTel eTelType, UInt16 msgNum)
        {
            // Same as the single form, but with the numbering arguments msgNum and 1.
            return SendData(targetIp, data, EInfoType.SUBMSG_SIP_TEL, (byte)eTelType, 0, msgNum, 1);
        }


        /// <summary>
        /// 发送Dante命令
        /// </summary>
        public static bool SendDanteData(IPAddress targetIp, object data, EMsgDante eDanteType)
        {
            // Dante messages follow the same pattern as telephony messages: the subtype is the
            // EMsgDante value cast to byte.
            return SendData(targetIp, data, EInfoType.SUBMSG_DANTE, (byte)eDanteType, 0, 0);
        }

        /// <summary>
        /// 发送Dante命令
        /// </summary>
        public static bool SendDanteData(IPAddress targetIp, object data, EMsgDante eDanteType, UInt16 msgNum)
        {
            // The numbered form of the Dante send: msgNum, then a fixed 1.
            return SendData(targetIp, data, EInfoType.SUBMSG_DANTE, (byte)eDanteType, 0, msgNum, 1);
        }

        public static bool SendAudioStreamData(IPAddress targetIp, object data, ESubMsgAs eType)
        {
            // Audio stream messages use the same pattern, with an ESubMsgAs subtype.
            return SendData(targetIp, data, EInfoType.SUBMSG_AUDIOSTREAM, (byte)eType, 0, 0);
        }

        public static bool SendAudioStreamData(IPAddress targetIp, object data, ESubMsgAs eType, ushort msgNum)
        {
            // The numbered form of the audio stream send, ending with msgNum and 1.
            return SendData(targetIp, data, EInfoType.SUBMSG_AUDIOSTREAM, (byte)eType, 0, msgNum, 1);
        }



        /// <summary>
        /// A 4-byte key, a 16-byte name and two 4-byte sizes, in that order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TopoMatHdrT
        {
           public UInt32  Topokey;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] PresetName;
           public UInt32  TopoFileSize;
           public UInt32  MatFileSize;

            /// <summary>
            /// Decodes all 16 bytes as UTF-8 without trimming, so trailing zero bytes appear in the
            /// string as '\0' characters. A null PresetName throws.
            /// </summary>
            public string PresetStr
            {
                get
                {
                    return Encoding.UTF8.GetString(PresetName);
                }
            }

            /// <summary>
            /// The name is copied up to 16 bytes and both sizes start at zero. A null name throws
            /// when its Length is read.
            /// </summary>
            public TopoMatHdrT (uint topokey, byte[] name)
            {
                Topokey = topokey;
                PresetName = new byte[16];
                Array.ConstrainedCopy(name, 0, PresetName, 0, name.Length > 16 ? 16 : name.Length);
                TopoFileSize = 0;
                MatFileSize = 0;
            }

        };
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PresetInfoT
        {
            public byte GroupIndex;			// preset group index
            public byte PresetIndex;		// preset index (5 + 1 start_up)

            public byte PresetExist;
            public byte DefaultStartUp;
            public TopoMatHdrT PresetHeader;

            /// <summary>
            /// The header is rebuilt from only its key and name, so the size fields of the header
            /// passed in are not kept (both become 0). The name is copied into a new array rather
            /// than shared.
            /// </summary>
            public PresetInfoT(byte groupIndex1, byte presetIndex1, byte presetExist1, byte defaultStartUp, TopoMatHdrT topoMatHdr1)
            {
                GroupIndex = groupIndex1;
                PresetIndex = presetIndex1;
                PresetExist = presetExist1;
                DefaultStartUp = defaultStartUp;
                PresetHeader = new TopoMatHdrT(topoMatHdr1.Topokey, topoMatHdr1.PresetName);               
            }
        }


        /// <summary>
        /// The same information as PresetInfoT, but with 16-bit index and flag fields and the
        /// header fields spread out inline.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PresetInfo
        {
            public UInt16 GroupIndex;			// preset group index
            public UInt16 PresetIndex;		// preset index (5 + 1 start_up)

            public UInt16 PresetExist;
            public UInt16 DefaultStartUp;
            public UInt32 Topokey;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] PresetName;
            /// <summary>
            /// Private and readonly, so it can be set only through the constructor's last argument;
            /// a default instance holds 0.
            /// </summary>
            private readonly UInt32 reserved_2;

            public PresetInfo(UInt16 groupIndex1, UInt16 presetIndex1, UInt16 presetExist1, UInt16 defaultStartUp, UInt32 topokey, byte[] name, UInt32 rer)
            {
                GroupIndex = groupIndex1;
                PresetIndex = presetIndex1;
                PresetExist = presetExist1;
                DefaultStartUp = defaultStartUp;
                Topokey = topokey;
                PresetName = new byte[16];
                Array.ConstrainedCopy(name, 0, PresetName, 0, name.Length > 16 ? 16 : name.Length);
                reserved_2 = rer;
            }
        }


        /// <summary>
        /// The 3 reserve bytes fill the space after the 1-byte status, so Data begins 4 bytes into
        /// the structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct LicenceInfo
        {
            public byte Status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public Int32 Data;

            /// <summary>
            /// Reserve must be a 3-element array to match its SizeConst; a new array is already all
            /// zeros, and the explicit assignments just restate that.
            /// </summary>
            public LicenceInfo(byte status, Int32 data)
            {
                Status = status;
                Data = data;
                Reserve = new byte[3];
                Reserve[0] = 0;
                Reserve[1] = 0;
                Reserve[2] = 0;
            }

        };


        /// <summary>
        /// Two 4-byte values followed by three single bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialInfo
        {
            public UInt32 SerialNum;
            public UInt32 Band;
            public byte Parity;
            public byte Data;
            public byte Stop;

            public SerialInfo(UInt32 serialNum, UInt32 band, byte parity, byte data, byte stop)
            {
                SerialNum = serialNum;
                Band = band;
                Parity = parity;
                Data = data;
                Stop = stop;
            }
        };



        /// <summary>
        /// Five bytes of settings and 3 reserved bytes, for 8 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct VoiceCtrlInfoT
        {
            public byte Band;
            public byte Serial;
            public byte PtzAddr;
            public byte PtzProtocal;
            public byte PtzPreset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;

            public VoiceCtrlInfoT(byte band, byte serial, byte ptzAddr, byte ptzProtocal, byte ptzPreset)
            {
                Band = band;
                Serial = serial;
                PtzAddr = ptzAddr;
                PtzProtocal = ptzProtocal;
                PtzPreset = ptzPreset;
                Reserve = new byte[3];
                Reserve[0] = 0;
                Reserve[1] = 0;
                Reserve[2] = 0;
            }

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MeterCustomCmd
        {
            public byte autoTrace;
            public byte defaultChan;
            public short threshold;
            public UInt32 TurnDefaultMicTime;

            public Int16 delaytime;
            public Int32 chann;
            public Int16 bind;
            public Int16 priority;
            public byte serialNum1;
            public byte ptzAddr;
            public byte ptzProtol;
            public byte ptzPreset;
            public byte serialNum2;
            public byte Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] buffer;

            public uint retrytime;

            /// <summary>
            /// A struct constructor must assign every field, so each one is set explicitly. Only
            /// chann comes from the argument; buffer is a new 32-byte array of zeros.
            /// </summary>
            public MeterCustomCmd(int chnn)
            {
                autoTrace = 0;
                defaultChan = 0;
                threshold = 0;
                TurnDefaultMicTime = 0;
                delaytime = 0;

                chann = chnn;

                bind = 0;
                priority = 0;
                serialNum1 = 0;
                ptzAddr = 0;
                ptzProtol = 0;
                ptzPreset = 0;

                serialNum2 = 0;
                Length = 0;
                retrytime = 0;

                reserve = new byte[2];
                reserve[0] = 0;
                reserve[1] = 0;

                buffer = new byte[32];


            }
        }




        /// <summary>
        /// Command is always a 32-byte array when built with the constructor; Length travels
        /// separately and is not checked against that size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialPortCmdInfo
        {
            public byte SerialNum;
            public Int16 Length;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Command;

            public SerialPortCmdInfo(byte serialNum, Int16 length, byte[] command)
            {
                SerialNum = serialNum;
                Length = length;

                Command = new byte[32];
                Array.ConstrainedCopy(command, 0, Command, 0, command.Length > 32 ? 32 : command.Length);
            }
        };


        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TagCascade
        {
            public UInt32 TxConnected;
            public UInt32 RxConnected;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Tx_status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Rx_status;

            /// <summary>
            /// Each status array is copied up to 32 bytes into a new 32-byte array, and shorter
            /// input leaves the rest zero. A null argument throws when its Length is read.
            /// </summary>
            public TagCascade(UInt32 txConnected, UInt32 rxConnected, byte[] txStatus, byte[] rxStatus)
            {
                TxConnected = txConnected;
                RxConnected = rxConnected;
                Tx_status = new byte[32];
                Array.ConstrainedCopy(txStatus, 0, Tx_status, 0, txStatus.Length > 32 ? 32 : txStatus.Length);
                Rx_status = new byte[32];
                Array.ConstrainedCopy(rxStatus, 0, Rx_status, 0, rxStatus.Length > 32 ? 32 : rxStatus.Length);
            }
        };



        /// <summary>
        /// There is no constructor, so a default instance has null arrays; callers must supply
        /// arrays of 16, 12 and 24 bytes to match the SizeConst values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AddrElement
        {
            public Int32 uniqueId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] number;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] name;
            public Int32 inBlackList;
            public Int32 acceptMode;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] reserve;
        }

        /// <summary>
        /// Three clearing actions: query only, clear everything, or clear while keeping the IP
        /// settings.
        /// </summary>
        public enum ConmonClear
        {
            ConmonClearConfigQuery = 0,
            ConmonClearConfigClearAll = 1,
            ConmonClearConfigKeepIp = 2
        };

        public struct DanteEnc
        {
            public Int32 Enc;
        }

        public struct DanteClearConf
        {
            public UInt32 Action;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteLocalAddr
        {
            public byte Index;
            public byte Dynamic;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DevMac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevIp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevDns;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevGw;
            public byte IsUp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public UInt32 LinkSpeed;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteDevice
        {
            public byte Nchannels;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 735)]
            public byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] DevName;
            /// <summary>
            /// The channel count in this layout is the DtChannelsNum constant, not the Nchannels
            /// value read at run time.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtChannelsNum)]
            public DanteOtherTxChannel[] TxChannel;
        }

        public struct DanteIfstats
        {
            public UInt32 InterfNum;
            public UInt32 Capabilities;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DanteInterf[] Interf;
        }

        public struct DanteInterf
        {
            public UInt32 PortNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DantePort[] Port;
        }

        /// <summary>
        /// A holder for a received message and its decoded result. The constructor sets only the
        /// type, subtype, envelope and result; Ip, MsgTag, MsgAck, Port, ObjData and SourceIndex
        /// are left for callers to fill.
        /// </summary>
        public class CorePackData
        {
            public IPAddress Ip;
            public EInfoType MessageType;
            public Int16 MsgTag;

            public uint MsgAck;

            public TagNetMsg NetMsg;
            public object ObjData;

            public uint Port;

            public StrCode Result;
            public Int32 SourceIndex;
            public byte SubType;

            /// <summary>
            /// Result rule: subtype 0 with MsgNum equal to MsgTotalnum gives Success; subtype 0
            /// otherwise gives Interrupt; any nonzero subtype gives Failure. Example: subtype 0,
            /// MsgNum 3 and MsgTotalnum 5 gives Interrupt.
            /// </summary>
            public CorePackData(ref TagNetMsg netData)
            {
                MessageType = (EInfoType) netData.MsgType;
                SubType = netData.MsgSub;
                // The struct is copied, but its msg_data array is shared with netData rather than
                // duplicated.
                NetMsg = netData;

                if (SubType == 0)
                    Result = netData.MsgNum == netData.MsgTotalnum ? StrCode.Success : StrCode.Interrupt;
                else
                    Result = StrCode.Failure;
            }

            public CorePackData()
            {
            }
        };

        public struct AudioChnMsg
        {
            public Int32 IsInput;
            public Int32 ChnIndex;
            public Int32 SampleRate;
            public Int32 SoundChnNum;
            public Int32 SampleBit;
            public Int32 EncodeType;
            public Int32 FrameLength;
            public Int32 TargetChnIndex;
        }

        public struct AudioConnectMsg
        {
            public Int32 ConnectId;
            public Int32 ConnectType;
            public byte IsStart;
            public Int32 ChnNum;
            public UInt32 IpAddr;
            public Int32 Port;
            public Int32 TransmitMethod;

            /// <summary>
            /// Always holds MaxAudioChnNum entries in the marshaled layout, whatever ChnNum says.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxAudioChnNum)]
            public AudioChnMsg[] AudioChns;
        }

        public struct AudioNotify
        {
            public Int32 NotifyMsg;
            public AudioConnectMsg AudioConnect;
        }

        public struct AudioTotalByte
        {
            public Int32 ConnectId;
            public Int32 TotalBytes;
        }


        /// <summary>
        /// The 4 reserve bytes after callState keep the two 64-bit fields that follow on 8-byte
        /// boundaries.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CallInfo
        {
            public UInt32 sessionId;        //会话ID

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] remoteNam;        //对方名称
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] remoteNumber;     //对方号码

            public Int32 directionIn;       //方向 1：呼入 0：呼出
            public Int32 conferenceMode;    //1表示在电话会议，无混音参数和模式

            public CallState callState;      //通话状态
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] reserve;          //保留字段，4字节对齐
            public Int64 beginTime;         //开始计时的是UTC时间 单位：秒 该值>0 才表示已经接通
            public Int64 timeCount;         //通话持续时间
        }

        /// <summary>
        /// The two 64-bit fields come first, after the two 4-byte fields, so they sit 8 bytes in
        /// without any padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CallRcd
        {
            public Int32 uniqueId;         //索引值
            public UInt32 lastTime;        //通话持续时间
            public Int64 beginTime;        //开始CALL的时间 UTC时间 单位：秒
            public Int64 reserve1;         //暂时保留 4字节对齐

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] remoteNumber;    //对方号码
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] remoteName;      //对方名称
            public Int32 directionIn;       //通话方向1：呼入 0：呼出

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] reserve;         //保留字段，4字节对齐
        }

        /// <summary>
        /// CallStateDtmf and CallStateCount sit apart from the three basic states, at 128 and 129.
        /// </summary>
        public enum CallState
        {
            CallStateIdle = 0,         //无通话
            CallStateRing = 1,         //响铃中
            CallStateTalking = 2,       //通话中
            CallStateDtmf = 128,       //拨号状态控制音量
            CallStateCount = 129        //通话状态计数
        };

        public struct DanteBulid
        {
            public UInt32 BuildNumber;
        }
        #endregion

    }
}
