// Stands in for the DSP processor that the program controls: the starting state of the device
// stand-in, read from device.xml.
using System.Collections.Generic;
using System.Xml.Serialization;
using Ixdenex.bas.Core;

namespace Ixdenex.StandIn
{
    /// <summary>
    /// What the device is and holds when it starts: identity, network settings, channel counts,
    /// feature bits, topology, users, presets, serial ports and voice tracking.
    /// </summary>
    public class DeviceConfig
    {
        public string Ip = "127.0.0.2";
        public string Mask = "255.0.0.0";
        public string Gateway = "127.0.0.1";
        public int Port = 5060;
        public string Mac = "02-00-7F-00-00-02";
        /// <summary>
        /// The program drops the first character of the version text, so it starts with "V".
        /// </summary>
        public string Version = "V1.0.0";
        public string Alias = "Stand-in DSP";
        public string SerialNo = "STANDIN-0001";
        public ushort Inputs = 8;
        public ushort Outputs = 8;
        public short DanteInputs;
        public short DanteOutputs;
        /// <summary>
        /// Feature bits as the search reply carries them in the first serial record's baud rate.
        /// </summary>
        public uint Features = 65;
        /// <summary>
        /// A topology file in the program's format, relative to the folder of device.xml.
        /// </summary>
        public string TopologyFile = @"flowchart\default_1616.dat";

        [XmlArrayItem("User")]
        public List<SubDevice.LoginUserInfo> Users = new List<SubDevice.LoginUserInfo>();

        [XmlArrayItem("Preset")]
        public List<PresetConfig> Presets = new List<PresetConfig>();

        public int StartPreset = 1;

        /// <summary>
        /// Wall panels connected, numbered from 1, each with eight keys that send no command.
        /// </summary>
        public int Panels = 4;

        [XmlArrayItem("Port")]
        public List<Protocal.SerialInfo> SerialPorts = new List<Protocal.SerialInfo>();

        /// <summary>
        /// The voice tracking record each input channel starts with, within the ranges of the
        /// program's camera page: act time 0.1 s, back to the default microphone (none) after
        /// 10 s, threshold -32 dBFS.
        /// </summary>
        public Protocal.MeterCustomCmd Trace = new Protocal.MeterCustomCmd(0) { defaultChan = 0xFF, threshold = -32, TurnDefaultMicTime = 100, delaytime = 1 };
    }

    /// <summary>
    /// One stored preset: its number (0 to 15, as the low four bits of a request's tag carry it),
    /// its name and, while the device runs, the topology saved under it.
    /// </summary>
    public class PresetConfig
    {
        [XmlAttribute]
        public int Index;

        [XmlAttribute]
        public string Name = "";

        [XmlIgnore]
        public byte[] Topology;
    }
}
