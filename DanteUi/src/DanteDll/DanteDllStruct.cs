using System.Runtime.InteropServices;

namespace DanteDll
{
    /// <summary>
    /// Status reply handed to CNetworkDll.CallbackFun. DevName is the NUL-padded UTF-8 name of
    /// the device that answered, StType a QueryType, and the first Size bytes of Data hold the
    /// packed reply struct of that type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PoeDevMsg
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] DevName;
        public int StType;
        public int Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] Data;
    }

    /// <summary>
    /// Reply kinds; each matches the DanteDllHelper.QueryCmdType of the query it answers.
    /// </summary>
    public enum QueryType
    {
        Interfaces = 0x01,
        Manf = 0x02,
        Version = 0x03,
        Encoding = 0x04,
        Samplerate = 0x05,
        Ifstats = 0x07,
        Clock = 0x08,
    }

    /// <summary>
    /// Codes passed to CNetworkDll.ErrorCallback.
    /// </summary>
    public enum DanteDllErrorCode
    {
        ReNameError,
        ReNameSucess,
    }

    /// <summary>
    /// One route as Network_GetConnect returns it; names are NUL-padded UTF-8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ConnectC
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] src;
        public int srcChId;
        public int srcFlowId;
        public int slotId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] subSrc;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] subSrcChName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] dst;
        public int dstChId;
        public int dstFlowId;
        public int sampleRate;
        public int encoding;
    }

    /// <summary>
    /// One network interface. IP, netmask and gateway are in network byte order; the reboot_*
    /// values are the ones that apply after the next reboot. Flags bit 2 set means static
    /// addressing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DanteNetworkInfo
    {
        public int IsReboot;
        public uint Flags;
        public uint reboot_flags;
        public uint IP;
        public uint netmask;
        public uint gateway;
        public uint reboot_ip;
        public uint reboot_netmask;
        public uint reboot_gateway;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Mac;
        public uint LinkSpeed;
    }

    /// <summary>
    /// QueryType.Interfaces: the primary and secondary interface.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RdDanteInterface
    {
        public int NumInterface;
        public int Mode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public DanteNetworkInfo[] DanteNetwork;
    }

    /// <summary>
    /// Traffic of one interface: utilisation in bytes per second and error counts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DanteIfstat
    {
        public uint TxUtil;
        public uint RxUtil;
        public uint TxErrors;
        public uint RxErrors;
    }

    /// <summary>
    /// QueryType.Ifstats: the primary and secondary interface.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DanteIfstats
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public DanteIfstat[] DtIfstats;
    }

    /// <summary>
    /// QueryType.Version.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DanteVersion
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] DanteModelName;
    }

    /// <summary>
    /// QueryType.Manf: NUL-padded UTF-8 strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ManufacturerInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] ModelName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] ManufacturerMame;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] ModelVersion;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] FirmwareVersion;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] SoftwareVersion;
    }

    /// <summary>
    /// QueryType.Encoding: the first AvailCount entries of rate are valid.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DanteEncoding
    {
        public int AvailCount;
        public int CurrentValue;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] rate;
    }

    /// <summary>
    /// QueryType.Samplerate: the first AvailCount entries of Samplerate are valid.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DanteSamplerate
    {
        public int AvailCount;
        public int CurrentValue;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] Samplerate;
    }

    /// <summary>
    /// QueryType.Clock: the clock state of each interface as NUL-padded UTF-8 text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DanteClockStatus
    {
        public int ClockPreferred;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] State1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] State2;
    }
}
