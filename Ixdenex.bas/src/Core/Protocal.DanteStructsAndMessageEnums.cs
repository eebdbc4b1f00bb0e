/*
 * Declares the binary layouts and code tables that Protocal uses for device messages. The structs
 * use sequential layout with fixed-length inline arrays, so Marshal converts each one to and from
 * a byte buffer of one fixed size. The enums give the type and sub codes of requests, replies and
 * notifications. Several enums add alias names after their main members; an alias shares its
 * value, so Enum.ToString may print either name and a switch cannot list both as cases. Most codes
 * follow from their position in an implicit run, so inserting or reordering a member changes every
 * later value up to the next explicit one.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// Eight raw bytes inline. As with every ByValArray field in this file, Data must be
        /// allocated at its full SizeConst length before Marshal.StructureToPtr; a shorter array
        /// makes it throw ArgumentException.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ManufacturerId
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] Data;
        };

        /// <summary>
        /// Same 8-byte shape as ManufacturerId and SerialId. Being distinct types, none of the
        /// three can be assigned to a field declared as another.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ModelId
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] Data;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialId
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] Data;
        };

        /// <summary>
        /// Local device snapshot. Every field is byte-aligned, so Pack 4 adds no padding. Each
        /// DanteRxChannel slot is 56 bytes and each DanteTxChannel slot 20, so the struct is 36
        /// bytes plus 76 per DtChannelsNum.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct  Dantelocal
        {
             /// <summary>
             /// These are byte counts. Rxchannel and Txchannel still always marshal DtChannelsNum
             /// slots, whatever the counts hold.
             /// </summary>
             public byte RxchannelNum;
             public byte TxchannelNum;
             public byte DevState;
             public byte Reserve;
             /// <summary>
             /// Verison and DevName are raw bytes rather than strings; converting them to text is
             /// up to the code that reads them.
             /// </summary>
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
             public Byte[] Verison;
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtChannelsNum)]
             public DanteRxChannel[] Rxchannel;
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtChannelsNum)]
             public DanteTxChannel[] Txchannel;
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
             public Byte[] DevName; 
        };
        /// <summary>
        /// Has no StructLayout attribute, but C# structs are sequential by default. Two bytes and
        /// then a UInt16 give 4 bytes with no padding.
        /// </summary>
        public struct DanteVersion
        {
            public Byte Major;
            public Byte Minor;
            public UInt16 Bugfix;
        };

        /*
          接口状态
        */
        public struct DantePort
        {
            /// <summary>
            /// 24 bytes. The two UInt16 fields fill the first four bytes, then five UInt32 counters
            /// follow at offsets 4, 8, 12, 16 and 20.
            /// </summary>
            public UInt16 PortType;
            public UInt16 Flags;
            public UInt32 TxUtil;
            public UInt32 RxUtil;
            public UInt32 TxErrors;
            public UInt32 RxErrors;
            public UInt32 LinkSpeed;
        }

        /// <summary>
        /// Default sequential layout. The identifiers and names take 8 + 128 + 8 + 128 + 8 = 280
        /// bytes. The three 4-byte DanteVersion values bring the offset to 292 before SwBulid.
        /// </summary>
        public struct DanteManfVersionsStatus
        {
              public ManufacturerId ManuId;
	          [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
              public Byte[] ManufacturerName;
	          public ModelId MId;
	          [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
              public Byte[] ModelName;
	          public SerialId SerId;
	          public DanteVersion ModelVesion;
	          public DanteVersion SwVesion;
	          public DanteVersion FwVesion;
              public DanteBulid SwBulid;
              public DanteBulid FwBulid;
	          public UInt32 Capabilities;
	          [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
	          public  Byte[] ModelVersionString;
        };

        /// <summary>
        /// Four DanteVersion values (16 bytes) come first, then the two DanteBulid builds. ModId is
        /// an 8-byte array like ModelId.Data, declared inline instead of as the ModelId type.
        /// </summary>
        public struct DanteOfeVersion
        {
            public DanteVersion SwVersion;
            public DanteVersion FwVersion;
            public DanteVersion ApiVersion;
            public DanteVersion UbootVersion;
            public DanteBulid SwBulid;
            public DanteBulid FwBulid;
            public UInt32 UpgradeVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] ModId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public Byte[] ModelName;
            public UInt32 Cap;
            public UInt32 Icap;
            public UInt32 Rocap;
            public UInt32 PreferredLinkSpeed;
            public UInt32 DeviceStatus;
            public UInt32 ClockProtocols;
        }

        /// <summary>
        /// 56 bytes, all byte-sized, so Pack 4 adds no padding: four single bytes, 4 reserved
        /// bytes, then three 16-byte names. This is the element type of Dantelocal.Rxchannel.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteRxChannel
        { 
	        public Byte   Id;
            public Byte Muted;
	        public Byte  Status;
	        public Byte  FlowId;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
	        public Byte[] Reserve;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
	        public Byte[] ChannelName;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
	        public Byte[] SubDevice;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
	        public Byte[] SubChannel;
        }

        /// <summary>
        /// Same four leading bytes as DanteTxChannel, but with a 32-byte ChannelName, so it is 36
        /// bytes instead of 20. The two cannot stand in for each other when reading a buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteOtherTxChannel
        {
            public Byte id;
            public Byte enabled;
            public Byte muted;
            public Byte nlables;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] ChannelName;
        }
        /// <summary>
        /// 20 bytes: four flag bytes and a 16-byte name. This is the element type of
        /// Dantelocal.Txchannel.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteTxChannel
        {
            public Byte Id;
            public Byte Enabled;
            public Byte Muted;
            public Byte Nlables;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] ChannelName; 
        }


        /// <summary>
        /// 104 bytes. Six single bytes fill offsets 0 to 5, which puts the UInt16 DeviceIndex at
        /// offset 6 with no padding, and three 32-byte names follow from offset 8. NodeType and
        /// NodeChange are bytes, the same base type as EDanteNcType and EDanteNcOpr.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteNetChanged
        {
            public Byte Id;
            public Byte Enabled;
            public Byte Muted;
            public Byte Nlables;
            public Byte NodeType;
            public Byte NodeChange;
            public UInt16 DeviceIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
	        public Byte[] DeviceName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] CanonicalName;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] LabelName;
        }


        /*
       * dante 时钟
       */
        public struct DanteSrate
        {
            public int Rate;
        };
        #region DanteLocalAddr
         /// <summary>
         /// Mode, the two Addrs and their two AddrIsRbtConf values are mirrored by RebootMode and
         /// RebootAddrs. Each array has exactly two slots, and ModeIsRbtConf sits between the two
         /// groups as a single UInt32.
         /// </summary>
         [StructLayout(LayoutKind.Sequential, Pack = 4)]
         public struct DantelocalNet {
             public UInt32 Mode;
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
             public DanteLocalAddr[] Addrs;
             public UInt32 ModeIsRbtConf;             
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
             public UInt32[] AddrIsRbtConf;
             public UInt32 RebootMode;
             [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
             public DanteLocalAddr[] RebootAddrs;
         };
        #endregion

        public struct DanteRxLatency
        {
            public UInt32 Latency;
        };



        #region AudioEnc

        /// <summary>
        /// Each PCM code equals its sample width in bits, written in hex; for example 0x18 is 24.
        /// EncRaw32 does not follow that pattern.
        /// </summary>
        public enum EEnc
        {
            EncPcm16 = 0x10,
            EncPcm24 = 0x18,
            EncPcm32 = 0x20,
            EncRaw32 = 0x1300
        };
        #endregion

        /// <summary>
        /// Byte-sized reply status: 0 is success and every member from 1 to 48 is an error.
        /// AudNumErrors (49) is one past the last error, so its value equals the number of codes
        /// before it.
        /// </summary>
        public enum EDanteAckType : byte
        {
            AudSuccess = 0,
            AudErrDone = 1,
            AudErrSystem = 2,
            AudErrInvalidparameter = 3,
            AudErrInvaliddata = 4,
            AudErrInvalidstate = 5,
            AudErrNomemory = 6,
            AudErrInterrupted = 7,
            AudErrTruncated = 8,
            AudErrNotsupported = 9,
            AudErrTimedout = 10,
            AudErrNotfound = 11,
            AudErrDnssdfail = 12,
            AudErrRange = 13,
            AudErrPolicy = 14,
            AudErrVersion = 15,
            AudErrAcces = 16,
            AudErrAddrinuse = 17,
            AudErrAddrnotavail = 18,
            AudErrAfnosupport = 19,
            AudErrAlready = 20,
            AudErrBadf = 21,
            AudErrConnaborted = 22,
            AudErrConnrefused = 23,
            AudErrConnreset = 24,
            AudErrDestaddrreq = 25,
            AudErrFault = 26,
            AudErrHostunreach = 27,
            AudErrInprogress = 28,
            AudErrIsconn = 29,
            AudErrMfile = 30,
            AudErrMsgsize = 31,
            AudErrNetdown = 32,
            AudErrNetreset = 33,
            AudErrNetunreach = 34,
            AudErrNobufs = 35,
            AudErrNodata = 36,
            AudErrNodev = 37,
            AudErrNoprotoopt = 38,
            AudErrNorecovery = 39,
            AudErrNotconn = 40,
            AudErrNotinitialised = 41,
            AudErrNotsock = 42,
            AudErrProtonosupport = 43,
            AudErrPrototype = 44,
            AudErrShutdown = 45,
            AudErrSocktnosupport = 46,
            AudErrTryagain = 47,
            AudErrNotrunning = 48,
            AudNumErrors = 49
        };
        /// <summary>
        /// Byte-based like DanteNetChanged.NodeType, so a byte read from a buffer casts straight to
        /// it. Values 3 and above have no name.
        /// </summary>
        public enum EDanteNcType : byte
        {
            DanteBrowsingNodeTypeDevice = 0,
            DanteBrowsingNodeTypeChannel = 1,
            DanteBrowsingNodeTypeLabel = 2
        }
        /// <summary>
        /// Byte-based like DanteNetChanged.NodeChange. Added, modified and removed are 0, 1 and 2.
        /// </summary>
        public enum EDanteNcOpr : byte
        {
            DanteBrowsingNodeChangeAdded = 0,
            DanteBrowsingNodeChangeModified = 1,
            DanteBrowsingNodeChangeRemoved = 2
        }

        /// <summary>
        /// Int-based telephone sub codes, numbered implicitly from 0. Requests are even and replies
        /// odd up to MsgTelStatusNotify (12). That unpaired notification shifts the pattern, so
        /// from MsgTelPbGetReq (13) onward the requests are odd. MsgTelLogChangedNotify ends the
        /// run at 37.
        /// </summary>
        public enum EMsgTel
        {
            MsgTelDialReq = 0,
            MsgTelDialRes,
            MsgTelAcceptReq,
            MsgTelAcceptRes,
            MsgTelRejectReq,
            MsgTelRejectRes,
            MsgTelHandupReq,
            MsgTelHandupRes,

            MsgTelDtmfReq,
            MsgTelDtmfRes,
            MsgTelStatusReq,
            MsgTelStatusRes,
            MsgTelStatusNotify,
            MsgTelPbGetReq,
            MsgTelPbGetRes,
            MsgTelPbSetReq,
            MsgTelPbSetRes,
            MsgTelPbCleanReq,
            MsgTelPbCleanRes,
            MsgTelLogGetReq,
            MsgTelLogGetRes,
            MsgTelLogCleanReq,
            MsgTelLogCleanRes,
            MsgTelLogSetReq,
            MsgTelLogSetRes,
            MsgTelAutoAcceptReq,
            MsgTelAutoAcceptRes,
            MsgTelAutoHangReq,
            MsgTelAutoHangRes,
            MsgTelPressKeyReq,
            MsgTelPressKeyRes,
            MsgTelPbModifyReq,
            MsgTelPbModifyRes,
            MsgTelConfSetReq,
            MsgTelConfSetRes,
            MsgTelConfGetReq,
            MsgTelConfGetRes,
            MsgTelLogChangedNotify,
            /// <summary>
            /// Explicit values break the run: MsgTelPressKeyRes2 is 0xd4 (212), and MsgTelInitRes
            /// is 0xff (255), the top of a byte.
            /// </summary>
            MsgTelPressKeyRes2 = 0xd4,
            MsgTelInitRes = 0xff
            
         };

        /// <summary>
        /// Byte-based main message codes. Explicit values restart the count at 0x10, 0x5a, 0x60 and
        /// 0xC0, so adding a member shifts only the members after it up to the next explicit value.
        /// From 0x10 to 0x51, each Req is even and its Res odd.
        /// </summary>
        public enum EInfoType : byte
        {
            MsgLoginReq = 0,
            MsgLoginRes,
            MsgLogoutReq,
            MsgLogoutRes,
            MsgKeepReq,
            MsgKeepRes,
            MsgSetUserReq,
            MsgSetUserRes,
            MsgGetUserReq,
            MsgGetUserRes,
            /// <summary>
            /// 0x10 (16) leaves 10 to 15 unused after MsgGetUserRes (9).
            /// </summary>
            MsgGetDevReq = 0x10,
            MsgGetDevRes,
            MsgSetDevReq,
            MsgSetDevRes,
            MsgRepDevReq,
            MsgRepDevRes,
            MsgSetSerialReq,
            MsgSetSerialRes,
            MsgGetSerialReq,
            MsgGetSerialRes,
            MsgSetIpReq,
            MsgSetIpRes,
            MsgSetAliasReq,
            MsgSetAliasRes,
            MsgSetSysclockReq,
            MsgSetSysclockRes,
            MsgGetSysclockReq,
            MsgGetSysclockRes,
            MsgGetGpioReq,
            MsgGetGpioRes,
            MsgSetGpiochnReq,
            MsgSetGpiochnRes,
            MsgSetLicenceReq,
            MsgSetLicenceRes,
            MsgGetLicenceReq,
            MsgGetLicenceRes,
            MsgTelReq,
            MsgTelRes,
            MsgDanteReq,
            MsgDanteRes,
            MsgCobranetSetReq,
            MsgCobranetSetRes,
            MsgDevRebootReq,
            MsgDevRebootRes,
            MsgDspRebootReq,
            MsgDspRebootRes,
            MsgDspKeepReq,
            MsgDspKeepRes,
            MsgGetDspReq,
            MsgGetDspRes,
            MsgRepGpioReq,
            MsgRepGpioRes,
            MsgGetPresetReq,
            MsgGetPresetRes,
            MsgSetPresetNameReq,
            MsgSetPresetNameRes,
            MsgSerialCommandReq,
            MsgSerialCommandRes,
            MsgGetNetcfgReq,
            MsgGetNetcfgRes,
            MsgSetNetcfgReq,
            MsgSetNetcfgRes,
            MsgUsbListReq,
            MsgUsbListRes,
            MsgUsbReadReq,
            MsgUsbReadRes,
            MsgUsbWriteReq,
            MsgUsbWriteRes,
            MsgUsbPlayReq,
            MsgUsbPlayRes,
            MsgUsbRecordReq,
            MsgUsbRecordRes,
            MsgGetPanelcfgReq,
            MsgGetPanelcfgRes,
            MsgSetPanelcfgReq,
            MsgSetPanelcfgRes,
            /// <summary>
            /// 0x5a (90) skips 82 to 89 after MsgSetPanelcfgRes (81).
            /// </summary>
            MsgAudiostreamReq = 0x5a,
            MsgAudiostreamRes,
            MsgDspTopoManageReq,
            MsgDspTopoManageRes,
            /// <summary>
            /// The codes are written out from 0x60 to 0x67, then implicit numbering resumes, so
            /// MsgGetPtzReq is 104.
            /// </summary>
            MsgSetVertexReq = 0x60,
            MsgSetVertexRes = 0x61,
            MsgSetChannReq = 0x62,
            MsgSetChannRes = 0x63,
            MsgLevelReportReq = 0x64,
            MsgLevelReportRes = 0x65,
            MsgSetPtzReq = 0x66,
            MsgSetPtzRes = 0x67,
            MsgGetPtzReq, MsgGetPtzRes,
            MsgPanelGetReq, MsgPanelGetRes,
            MsgPanelSetReq, MsgPanelSetRes, 
            MsgSetTraceReq, MsgSetTraceRes,  //PC机设置追踪功能
            MsgGetTraceReq, MsgGetTraceRes,
            MsgMultiNetCfgReq, MsgMultiNetCfgRes,
            MsgGetDcaReq, MsgGetDcaRes, MsgSetDcaReq, MsgSetDcaRes,
            MsgSetPresetReq, MsgSetPresetRes,
            MsgCasGetReq, MsgCasGetRes, //change area state get
            MsgSysmuteGetReq, MsgSysmuteGetRes, MsgSysmuteSetReq, MsgSysmuteSetRes,
            MsgPcTopoLoadReq, MsgPcTopoLoadRes, MsgPcTopoSaveReq, MsgPcTopoSaveRes,
            MsgPcTopoUpReq, MsgPcTopoUpRes, MsgPcTopoDownReq, MsgPcTopoDownRes,
            MsgXmlUpReq, MsgXmlUpRes, MsgXmlDownReq, MsgXmlDownRes,
            /// <summary>
            /// MsgTopoCompReq has no reply member, so from MsgDspTopoDownReq (141) onward the
            /// requests are odd. The run ends at MsgPcTopoRecoverAllRes (150).
            /// </summary>
            MsgTopoCompReq, MsgDspTopoDownReq, MsgDspTopoDownRes, MsgDspTopoReq, MsgDspTopoRes, //拓扑文件下载到机器端
            MsgPcTopoGetReq, MsgPcTopoGetRes, MsgPcTopoRecoverReq, MsgPcTopoRecoverRes, // 获取当前拓扑同时开始监视拓扑和码流
	        MsgPcTopoRecoverAllReq, MsgPcTopoRecoverAllRes, //< PC停止接收音频后需要发，给其它机器发送恢复标志
            /// <summary>
            /// 0xC0 is 192, and MsgPcImageUpRes is written as 193, the value it would get anyway.
            /// The run then climbs to MsgNewXmlDownRes at 203.
            /// </summary>
            MsgPcImageUpReq = 0xC0, MsgPcImageUpRes = 193,
            MsgDspUpdateReq, MsgDspUpdateRes,
            MsgDspImageDownReq, MsgDspImageDownRes,
            MsgLinuxUpdateReq, MsgLinuxUpdateRes,
            MsgDevUpdateReq, MsgDevUpdateRes,
            MsgNewXmlDownReq, MsgNewXmlDownRes, //3.6.0: 发送注册XML命令
            /// <summary>
            /// 245 stands well apart from every run above.
            /// </summary>
            MsgCpuload = 245,

            // Older names of the same codes, used by the send methods and the settings forms.
            MsgDevReq = MsgGetDevReq,
            /// <summary>
            /// Each alias is written as another member, so it takes that member's value and does
            /// not advance the count. For example, MsgNewProtocol and EIT_INFOGROUP_PRESET both
            /// equal MsgDspTopoManageReq (92).
            /// </summary>
            MsgPcUpgradeReq = MsgPcImageUpReq,
            MsgGetDeviceCharacteristic = MsgGetSerialReq,
            MsgSetDeviceCharacteristic = MsgSetSerialReq,
            MsgReqMute = MsgSysmuteGetReq,
            MsgSetMute = MsgSysmuteSetReq,
            MsgReqPreSetInfo = MsgGetPresetReq,
            MsgSetPreSetInfo = MsgSetPresetNameReq,
            MsgNewProtocol = MsgDspTopoManageReq,
            EIT_INFOGROUP_PRESET = MsgDspTopoManageReq,
            /// <summary>
            /// ReStart equals MsgDevRebootReq, which is 48.
            /// </summary>
            ReStart = MsgDevRebootReq,
            SUBMSG_PTZCTRL = MsgSetPtzReq,
            SubmsgCustomSerialCmd = MsgSerialCommandReq,
            SUBMSG_VOICE_TRACE = MsgSetTraceReq,
            SUBMSG_REQUEST_VOICE_TRACE = MsgGetTraceReq,
            SUBMSG_GET_GPIOINFO = MsgGetGpioReq,
            SUBMSG_SET_GPIOCHNN = MsgSetGpiochnReq,
            SUBMSG_GET_GPIOLEVEL = MsgRepGpioReq,
            SUBMSG_UPDATE_LICENCE_CONLY = MsgSetLicenceReq,
            SUBMSG_READ_LICENCE = MsgGetLicenceReq,
            SUBMSG_USER_GET_ALL = MsgGetUserReq,
            SUBMSG_USER_MOD = MsgSetUserReq,
            SUBMSG_CHANGE_NAME = MsgSetAliasReq,
            SUBMSG_CHANGE_IPADDR = MsgSetIpReq,
            SUBMSG_GET_NETCFG = MsgGetNetcfgReq,
            SUBMSG_SET_NETCFG = MsgSetNetcfgReq,
            SUBMSG_GET_PANEL_SETTING = MsgGetPanelcfgReq,
            SUBMSG_SET_PANEL_SETTING = MsgSetPanelcfgReq,
            SUBMSG_GET_USBFILE = MsgUsbListReq,
            SUBMSG_GET_PLAYLIST = MsgUsbReadReq,
            SUBMSG_WRITE_PLAYLIST = MsgUsbWriteReq,
            SUBMSG_PLAYMUSIC_LIST = MsgUsbPlayReq,
            SUBMSG_SIP_TEL = MsgTelReq,
            SUBMSG_DANTE = MsgDanteReq,
            SUBMSG_AUDIOSTREAM = MsgAudiostreamReq
        }

        /// <summary>
        /// Sub codes (MsgSub) of replies. Each group counts from 0, its success, which is the code
        /// every reply reads as success.
        /// </summary>
        public enum EDataRes : byte
        {
            Success = 0,
            /// <summary>
            /// The groups reuse the same small numbers, so a value means nothing without the
            /// request it answers. For example, 2 is TcploginOffSeccuss, TopoResDisconnect and
            /// VertexResCrcChanged at once, and 1 is TcpconnOnline, TcploginOffForce, TopoResFail
            /// and VertexResHavaAlready.
            /// </summary>
            TcpconnSuccess = 0, TcpconnOnline,
            TcploginOffSuccess = 0, TcploginOffForce, TcploginOffSeccuss, TcploginOffOnline,
            TopoResSuccess = 0, TopoResFail, TopoResDisconnect,
            PhotoResSuccess = 0,
            VertexSetSuccess = 0, VertexResHavaAlready, VertexResCrcChanged
        }

        /// <summary>
        /// Int-based, unlike the byte-based EInfoType. Within each block every Res is its Req plus
        /// one: DtNetGetDeviceReq is 1 and its Res 2, DtDevGetLocalReq is 0x10 and its Res 0x11.
        /// Blocks restart at 0x10, 0x30, 0x40, 0x60 and 0xf0.
        /// </summary>
        public enum EMsgDante
        {
            DtNetGetDeviceReq = 1,
            DtNetGetDeviceRes,
            DtNetNodeChangeReq,
            DtNetNodeChangeRes,

            DtDevGetLocalReq = 0x10,
            DtDevGetLocalRes,
            DtInterfaceStatusReq,
            DtInterfaceStatusRes,
            DtManfVersionsStatusReq,
            DtManfVersionsStatusRes,
            DtClockingStatusReq,
            DtClockingStatusRes,
            DtSrateStatusReq,
            DtSrateStatusRes,
            DtClockingControlReq,
            DtClockingControlRes,
            DtSrateControlReq,
            DtSrateControlRes,

            DtEncStatusReq,
            DtEncStatusRes,
            DtEncControlReq,
            DtEncControlRes,
            DtGetRxLatencyReq,
            DtGetRxLatencyRes,
            DtSetRxLatencyReq,
            DtSetRxLatencyRes,
            DtGetTxChannelsReq,
            DtGetTxChannelsRes,
            DtGetRxChannelsReq,
            DtGetRxChannelsRes,

            /// <summary>
            /// DtGetDeviceNameReq follows implicitly as 42, with its Res at 43. The next block then
            /// jumps to 0x30 (48).
            /// </summary>
            DtGetDeviceNameReq,
            DtGetDeviceNameRes,
            DtDevSetDeviceNameReq = 0x30,
            DtDevSetDeviceNameRes,
            DtDevSetDeviceIpReq,
            DtDevSetDeviceIpRes,
            DtDevTxchannelRenameReq,
            DtDevTxchannelRenameRes,
            DtDevRxchannelRenameReq,
            DtDevRxchannelRenameRes,
            DtDevSetRoutingReq, DtDevSetRoutingRes,
            DtDevSetDeviceRedundancyReq, DtDevSetDeviceRedundancyRes,
            DtIfstatsStatusReq = 0x40, DtIfstatsStatusRes,
            DtVersionsStatusReq, DtVersionsStatusRes,
            /// <summary>
            /// DtCheckChangedReq is 0x60 (96). The 0xf0 block holds the reset, clear-config and
            /// upgrade-control pairs, 240 to 245.
            /// </summary>
            DtCheckChangedReq = 0x60, DtCheckChangedRes,
            DtSysResetReq = 0xf0, DtSysResetRes,
            DtClearConfigReq, DtClearConfigRes,
            DtUpgradeControlReq,DtUpgradeControlRes,

            // Older names of the same codes, used by the Dante forms and views.
            DANTE_GET_INFO = DtNetGetDeviceReq, DANTE_GET_RX_INFO = DtDevGetLocalReq,
            /// <summary>
            /// Aliases with different prefixes often share a value. MSG_GET_STATE, DanteGetInfoRes,
            /// DMSG_DEVICE_NETINFO_GET_ACK and DANTE_LOCAL_GET_ACK are all DtDevGetLocalRes (17),
            /// so a switch may list only one of them.
            /// </summary>
            DANTE_SET_DEVICE_NAME = DtDevSetDeviceNameReq, DANTE_SET_IPADDR = DtDevSetDeviceIpReq,
            DANTE_SET_ROUTE = DtDevSetRoutingReq, DANTE_SET_TX_NAME = DtDevTxchannelRenameReq,
            DANTE_SET_RX_NAME = DtDevRxchannelRenameReq, DANTE_GET_INTERFACES = DtInterfaceStatusReq,
            DANTE_GET_MANUFACTURER = DtManfVersionsStatusReq, DANTE_GET_SRATE = DtSrateStatusReq,
            DANTE_SET_SRATE = DtSrateControlReq, DANTE_GET_ENCODING = DtEncStatusReq,
            DANTE_GET_LATENCY = DtGetRxLatencyReq, DANTE_SET_LATENCY = DtSetRxLatencyReq,
            DANTE_SET_REDUNDANCY = DtDevSetDeviceRedundancyReq, DANTE_GET_NET_MODE = DtIfstatsStatusReq,
            DANTE_SET_REBOOT = DtSysResetReq, DANTE_SET_CLEAR_CONF = DtClearConfigReq,
            DANTE_GET_VERSIONS = DtVersionsStatusReq, DANTE_GET_RX_CHANNEL = DtGetRxChannelsReq,
            DANTE_GET_DEVICE_NAME = DtGetDeviceNameReq,
            MSG_GET_DEVICE_INFO = DtNetGetDeviceRes, MSG_GET_STATE = DtDevGetLocalRes,
            MSG_GET_RXCHANNEL = DtGetRxChannelsRes, MSG_DANTE_ADD_SUBCRIPTION_STATUS = DtCheckChangedRes,
            MSG_NETWORK_CHANGE = DtNetNodeChangeRes,
            /// <summary>
            /// EVENT_GET_DANTE_ROUTE and MSG_GET_RXCHANNEL are both DtGetRxChannelsRes (41).
            /// </summary>
            EVENT_GET_DANTE_ROUTE = DtGetRxChannelsRes, EVENT_DANTE_ROUTE = DtDevSetRoutingRes,
            Resetsystem = DtSysResetRes,
            DanteGetInfoRes = DtDevGetLocalRes, DanteSetDevNameRes = DtDevSetDeviceNameRes,
            DanteSetSRateRes = DtSrateControlRes, DanteSetPDownRes = DtSysResetRes,
            DanteLatencyGetRes = DtGetRxLatencyRes, DanteGetDevNameRes = DtGetDeviceNameRes,
            DanteSetRLatencyRes = DtSetRxLatencyRes,
            DMSG_DEVICE_NETINFO_GET_ACK = DtDevGetLocalRes, DMSG_DEVICE_NAME_GET_ACK = DtGetDeviceNameRes,
            DMSG_DEV_SET_IP_ACK = DtDevSetDeviceIpRes, DMSG_DEVICE_TX_VAL_SET_ACK = DtDevTxchannelRenameRes,
            DMGS_DEV_SET_MODE_ACK = DtDevSetDeviceRedundancyRes, DMSG_PLAT_TYPE_GET_ACK = DtManfVersionsStatusRes,
            DMGS_DEV_FAC_RESET_ACK = DtClearConfigRes, DMSG_DEVICE_NETINTERFACES_GET_ACK = DtInterfaceStatusRes,
            DMSG_INF_NET_INFO_GET_ACK = DtIfstatsStatusRes,
            DANTE_IFSTATS_GET = DtIfstatsStatusReq, DANTE_IFSTATS_NOTIFY = DtIfstatsStatusRes,
            DANTE_LOCAL_GET_ACK = DtDevGetLocalRes, DANTE_LOCAL_NOTIFY = DtCheckChangedRes,
            /// <summary>
            /// DANTE_LOCAL_PACK_CHG and its ACK map to the encoding-control pair, 32 and 33.
            /// </summary>
            DANTE_LOCAL_PACK_CHG = DtEncControlReq, DANTE_LOCAL_PACK_CHG_ACK = DtEncControlRes,
            DANTE_LOCAL_NET_MODE_CHG = DtDevSetDeviceRedundancyReq, DANTE_LOCAL_NET_MODE_CHG_ACK = DtDevSetDeviceRedundancyRes,
            DANTE_LOCAL_IF_GET = DtInterfaceStatusReq, DANTE_LOCAL_IF_GET_ACK = DtInterfaceStatusRes,
            DANTE_MFDVERSIONS_GET = DtManfVersionsStatusReq, DANTE_MFDVERSIONS_GET_ACK = DtManfVersionsStatusRes,
            DANTE_OPROPVERSIONS_GET = DtVersionsStatusReq, DANTE_OPROPVERSIONS_GET_ACK = DtVersionsStatusRes,

            // Names with no code of their own: a failure comes back under the request's reply code
            // with a non-zero ack. Above 0xff, so no MsgSub (a byte) ever equals them.
            DanteGetInfoFail = 0x100, DanteSetDevNameFail, DanteSetSRateFail, DanteSetPDownFail,
            /// <summary>
            /// Counting on from 0x100, DanteLatencySetRes is 261 and the last member,
            /// DANTE_OPROPVERSIONS_GET_NACK, is 278. Casting one of these to byte in an unchecked
            /// context wraps (0x100 becomes 0), so compare them as int.
            /// </summary>
            DanteLatencyGetFail, DanteLatencySetRes, DanteLatencySetFail, DanteGetDevNameFail,
            DanteSetRLatencyFail, DMSG_MODULE_TYPE_SETACK, DMSG_DEVICE_TTL_SET_ACK, DMSG_DEVICE_MAC_SET_ACK,
            DMSG_DEVICE_DNS_SET_ACK, DMSG_DEVICE_ID_GET_ACK, DANTE_LOCAL_GET_NACK, DANTE_LOCAL_PACK_CHG_NACK,
            DANTE_LOCAL_NET_MODE_GET, DANTE_LOCAL_NET_MODE_GET_ACK, DANTE_LOCAL_NET_MODE_GET_NACK,
            DANTE_LOCAL_NET_MODE_CHG_NACK, DANTE_LOCAL_IF_GET_NACK, DANTE_MFDVERSIONS_GET_NACK,
            DANTE_OPROPVERSIONS_GET_NACK
        }

        /// <summary>
        /// Older names of two Dante reply codes, as bytes for a switch on NetEventArgs.MsgSub: the
        /// device information and the receive channels, as MainForm's Dante handler reads them.
        /// </summary>
        public static class IxdenexMsgSub
        {
            /// <summary>
            /// The constant casts fold at compile time to 2 and 41, both within byte range, so
            /// these fields can serve as case labels.
            /// </summary>
            public const byte DANTE_INFO_HAND = (byte)EMsgDante.MSG_GET_DEVICE_INFO, DANTE_GETRX_HAND = (byte)EMsgDante.MSG_GET_RXCHANNEL;
        }

        /// <summary>
        /// Bit values that can be ORed into one mask and tested with &amp;; for example, 0x1 | 0x2
        /// = 3 means tx and rx channels both changed. There is no [Flags] attribute, so ToString of
        /// 3 prints the number. DtChangedAllAbove is its own bit, 0x40, not 0x3F, the union of the
        /// six bits before it.
        /// </summary>
        public enum EMsgDtChange
        {
            DtChangedTxchannels = 0x1,
             DtChangedRxchannels = 0x2,
             DtChangedTxlabels = 0x4,
             DtChangedTxflows = 0x8,
             DtChangedRxflows = 0x10,
             DtChangedProperties = 0x20,
             DtChangedAllAbove = 0x40,

             DtChangedComponentCount = 0x80,
             DtChangedNetDevices = 0x100,
             DtChangedLocalDeviceName = 0x200,
             DtChangedInterface = 0x400
        }


        /// <summary>
        /// Pack 1 with two ints and 992 reserved bytes gives exactly 1000 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbConfDef {
            public int AutoPlay;
            public int AutoRec;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 992)]
            public Byte[] reserve;
        };
        /// <summary>
        /// 1 + 1023 = 1024 bytes. The path is raw bytes, so its text encoding is up to the reader.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UsbFileItem {
            public Byte type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1023)]
            public Byte[] path;
        };

        /// <summary>
        /// Pack 1: 4 + 4 + 8 + 8 = 24 bytes of numbers, then file as a 1000-byte ANSI buffer (the
        /// default CharSet), 1024 bytes in all. ByValTStr counts the terminating null within
        /// SizeConst, so at most 999 characters go out and longer names are cut.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbPlayItem {
            public UInt32 cmd;
            public UInt32 lpos;
            public UInt64 fpos;
            public UInt64 duration;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1000)]
            public string file;
        };

        /// <summary>
        /// Same 1024-byte layout as UsbPlayItem, but file is raw bytes. The caller chooses the text
        /// encoding, and no terminating null is forced.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbPlayItem2 {
            public uint cmd;
            public uint lpos;
            public UInt64 fpos;
            public UInt64 duration;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public Byte[] file;
        };

        /// <summary>
        /// Three ints, 12 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TelConf {
            public int AutoAccept;
            public int AutoHangup;
            public int OffhookMute;
        };
        public enum ELicenceStatus
        {
            LicenceNormal,
            LicencePeriod,
            LicenceInvalid
        };

        /// <summary>
        /// Int results numbered 0 to 18 in order, so Complete is 0 and Success is 4, unlike
        /// EDataRes where success is 0. A cast between the two enums therefore does not carry the
        /// meaning across. MsgCpuFull is set apart at 52.
        /// </summary>
        public enum StrCode
        {
            Complete,
            Failure,
            Interrupt,
            Continue,

            Success,
            NoExist,
            DataErr,
            OffSuccess,

            OffFail,
            OffForce,
            OffDead,
            TimeOut,

            True,
            False,
            UserOrNameError,
            UserIsOnLine,

            OffExc,
            Ignore,
            Validity,
            MsgCpuFull = 52,

            // Older names of the same results, used by the forms and views.
            OK = Success, STATUS_OK = Success, Suc = Success, Succeed = Success, CMD_SUCCESS = Success,
            /// <summary>
            /// Each alias takes the value of the member it names, so Success, OK, ACK and the rest
            /// compare equal, and only one of them may be a case label.
            /// </summary>
            StrAck = Success, ACK = Success, YES = Success, ConstMagic = Success, Good = Success,
            STR_AUTHORIZATION_FAILED = Success, StrCode_IpIsBlack = Success,
            /// <summary>
            /// Completed, Ok2, Finished and STR_SUCCESS all equal Complete (0), not Success (4).
            /// </summary>
            Completed = Complete, Ok2 = Complete, Finished = Complete, STR_SUCCESS = Complete,
            Waiting = Continue, Device_Updating = Continue,
            OverTime = TimeOut, NetTimeOut = TimeOut,
            Failed = Failure, OP_SETPARAM_ERROR = Failure,
            InterLokOnLine = UserOrNameError, STR_WRONGPASSWORD = UserOrNameError,
            OtherOnLine = UserIsOnLine, Device_HighUserLogin = UserIsOnLine,
            NoResourse = NoExist, STR_SCENENUMERROR = NoExist,
            NoDispose = Ignore, STR_CHECKDATA_ERR = DataErr, STR_DEVBUSY = Interrupt,
            Device_Free = OffSuccess, No_Login = OffDead, Over = OffDead, OverOut = OffExc,
            Device_UserError = OffFail, Device_UsePreempted = OffForce
        };

        /// <summary>
        /// Byte-based, numbered 0 to 18 in order: MsgSubSuccess is 0 and MsgTelCalNotInTalk is the
        /// last, 18.
        /// </summary>
        public enum ETelAckType : byte
        {
            MsgSubSuccess,
            MsgSubFail,
            MsgSysBusy,

            MsgUserInvalid,
            MsgMagicInvalid,
            MsgLicenceInvalid,
            MsgLicenceExpired,

            MsgSubSendOver,
            MsgTelRemoteBusy,
            MsgTelInCalling,

            MsgTelRemoteInvalid,
            MsgTelLineErr,
            MsgTelInBlackList,
            MsgTelCallNotExisted,

            MsgTelPbFulled,
            MsgTelPbExisted,

            MsgTelInitedFail,
            MsgTelCallNotRing,
            MsgTelCalNotInTalk
        };

        /// <summary>
        /// Values are set out of order. Each of the first seven equals an EInfoType code:
        /// DataTopoSnd 0x85 is MsgPcTopoUpRes (133), DataTopoRcv 0x87 is MsgPcTopoDownRes,
        /// DataXmlSnd 0x89 is MsgXmlUpRes, DataXmlRcv 0x8b is MsgXmlDownRes, DataUpgrImg 0xc1 is
        /// MsgPcImageUpRes, DataRcvDev 0x11 is MsgGetDevRes and LoginDevInf 1 is MsgLoginRes.
        /// </summary>
        public enum EDataType
        {
            DataTopoSnd = 0x85,
            DataXmlSnd  = 0x89,
            DataTopoRcv = 0x87,
            DataXmlRcv  = 0x8b, 

            DataUpgrImg = 0xc1,
            DataRcvDev  = 0x11,

            LoginDevInf = 0x01,
            DataTypeOther = 0x02 
        };

        /*
         * 引导命令字
         */
        public enum ESubMsgAs
        {
            /// <summary>
            /// Numbered 0 to 7: three Req/Res pairs, then two notifications at 6 and 7 with no
            /// reply member.
            /// </summary>
            AsControlReq,
            AsControlRes,
            AsGetConnectMsgReq,
            AsGetConnectMsgRes,
            AsStopConnectReq,
            AsStopConnectRes,
            AsStatusChangeNotify,
            AsTotalByteNotify
        };




        public enum EConmonSys
        {
            ConmonSysResetSoft = 0,
            ConmonSysResetFactory = 1,

        };

        public struct DanteSysReset
        {
            public UInt32 Mode;
        };

        /// <summary>
        /// Play to Seek take the values 0 to 5.
        /// </summary>
        public enum PlayType {
            Play, Pause, Stop, Next, Prev, Seek
        }

        /// <summary>
        /// Numbered 0 to 6. Members 3 to 6 repeat the names and values of ETelAckType, and
        /// MsgPanelSimulation stands alone at 161.
        /// </summary>
        public enum ESubType
        {
            LinuxFileSuccess,
            LinuxFileFail,
            LinuxSysBusy,

            MsgUserInvalid,
            MsgMagicInvalid,
            MsgLicenceInvalid,
            MsgLicenceExpired,

            MsgPanelSimulation = 161
        };

        /// <summary>
        /// 创建、删除、查询拓扑数据
        /// </summary>
        #region  创建、删除、查询拓扑数据

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupPresetInfoT {
	        /// <summary>
	        /// The one-byte GroupIndex and three Reserve bytes put GroupName at offset 4 and
	        /// PresetInfo at offset 20. PresetInfo always marshals 9 entries.
	        /// </summary>
	        public byte GroupIndex;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] GroupName;
	        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public PresetInfoT[] PresetInfo;
        };
        
        #endregion

        /// <summary>
        /// Sub codes numbered 0 to 6 in order, from DSP_TOPO_GET to
        /// DSP_TOPO_DEFAULT_START_PRESET_GET.
        /// </summary>
        public enum EDSPTopoAction
        {
            DSP_TOPO_GET,
            DSP_TOPO_ADD,
            DSP_TOPO_DELETE,
            DSP_TOPO_SET_PRESET_NAME,
            DSP_TOPO_SET_DEF,
            DSP_TOPO_SET_DEFAULT_PRESET,
            DSP_TOPO_DEFAULT_START_PRESET_GET,
        };

        /// <summary>
        /// Older names of the EDSPTopoAction sub codes.
        /// </summary>
        public enum PresetMsgType : byte
        {
            /// <summary>
            /// Every EDSPTopoAction member except DSP_TOPO_ADD (1) has an alias here.
            /// MsgSetStartPreset takes the value 6 of DSP_TOPO_DEFAULT_START_PRESET_GET.
            /// </summary>
            MsgGetPresetInfo = EDSPTopoAction.DSP_TOPO_GET,
            MT_DEL_ONE_PRESET = EDSPTopoAction.DSP_TOPO_DELETE,
            MsgSetPresetName = EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME,
            MT_LOAD_DEFUALT_PRESET = EDSPTopoAction.DSP_TOPO_SET_DEF,
            MT_SET_DEFUALT_PRESET = EDSPTopoAction.DSP_TOPO_SET_DEFAULT_PRESET,
            MsgSetStartPreset = EDSPTopoAction.DSP_TOPO_DEFAULT_START_PRESET_GET
        }

        /// <summary>
        /// Four 2-byte fields and an 8-byte cmd, 16 bytes with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PanelCtrlT
        {
            public short ctrlid;
            public UInt16 type;
            public short ctype;
            public short clen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] cmd;
        }
        /// <summary>
        /// Three ints, then eight PanelCtrlT slots: 12 + 8 × 16 = 140 bytes. All eight slots are
        /// marshalled whatever ctrl_num holds.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PanelCfgT
        {
            public int type;
            public int id;
            public int ctrl_num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public PanelCtrlT[] ctrl;
        }

        /// <summary>
        /// Commands count from 1, so 0, the default value of the enum, names no command.
        /// PTZ_AUTO_TRACE is written as 24, the value that would follow PTZ_GET_LN_PRESET (23)
        /// anyway.
        /// </summary>
        public enum EPtzcmdType
        {
            PTZ_DIR_UP = 1,
            PTZ_DIR_DOWN,
            PTZ_DIR_LEFT ,
            PTZ_DIR_RIGHT,

            PTZ_ZOOM_IN,
            PTZ_ZOOM_OUT,
            PTZ_FOCUS_FAR,
            PTZ_FOCUS_NEAR,

            PTZ_APER_SMALL,
            PTZ_APER_BIG,
            PTZ_LIGHT_ON,
            PTZ_LIGHT_OFF,

            PTZ_AUTOSCAN_ON,
            PTZ_AUTOSCAN_OFF,
            PTZ_PRESET_LOAD,
            PTZ_PRESET_CONF,

            PTZ_PRESET_REMOVE,
            PTZ_STOP_ACTION,
            PTZ_STOP_DIR,
            PTZ_STOP_ZOOM,

            PTZ_STOP_FOCUS,
            PTZ_SET_LN_PRESET,
            PTZ_GET_LN_PRESET,
            PTZ_AUTO_TRACE = 24,

            // Older names of the same commands, used by the voice tracking form.
            DEF_IN_PTZ_DIR_UP = PTZ_DIR_UP, DEF_IN_PTZ_DIR_DOWN = PTZ_DIR_DOWN,
            /// <summary>
            /// The aliases cover 1 to 10 and 15 to 21. The light, autoscan, line-preset and
            /// auto-trace commands have no DEF_IN_ name.
            /// </summary>
            DEF_IN_PTZ_DIR_LEFT = PTZ_DIR_LEFT, DEF_IN_PTZ_DIR_RIGHT = PTZ_DIR_RIGHT,
            DEF_IN_PTZ_ZOOM_IN = PTZ_ZOOM_IN, DEF_IN_PTZ_ZOOM_OUT = PTZ_ZOOM_OUT,
            DEF_IN_PTZ_FOCUS_FAR = PTZ_FOCUS_FAR, DEF_IN_PTZ_FOCUS_NEAR = PTZ_FOCUS_NEAR,
            DEF_IN_PTZ_APER_SMALL = PTZ_APER_SMALL, DEF_IN_PTZ_APER_BIG = PTZ_APER_BIG,
            /// <summary>
            /// DEF_IN_PTZ_PRESET_CALL and DEF_IN_PTZ_PRESET_SET map to PTZ_PRESET_LOAD (15) and
            /// PTZ_PRESET_CONF (16).
            /// </summary>
            DEF_IN_PTZ_PRESET_CALL = PTZ_PRESET_LOAD, DEF_IN_PTZ_PRESET_SET = PTZ_PRESET_CONF,
            DEF_IN_PTZ_PRESET_CLEAR = PTZ_PRESET_REMOVE, DEF_IN_PTZ_DIR_STOP = PTZ_STOP_ACTION,
            DEF_IN_PTZ_DIR_STOP_UPDOWN = PTZ_STOP_DIR, DEF_IN_PTZ_DIR_ZOOM_FOCUS_STOP = PTZ_STOP_ZOOM,
            DEF_IN_PTZ_DIR_FOCUS_STOP = PTZ_STOP_FOCUS
        };
    }

}
