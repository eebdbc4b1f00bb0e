// Stands in for the DSP processor that the program controls: the topology of the device
// stand-in, its presets, the transfers of topology bytes, parameter changes, system mute,
// levels and firmware upgrade.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.StandIn
{
    public partial class StandInDevice
    {
        /// <summary>
        /// The key under which the device enters itself in its own copy of the device list, where
        /// ParmControl.SetVertexResProc looks up the device whose topology it changes.
        /// </summary>
        static readonly IPAddress SelfKey = IPAddress.Any;

        /// <summary>
        /// The level a meter point reports with no signal, in hundredths of a dB.
        /// </summary>
        const short SilentLevel = -10000;

        byte[] _defaultTopology;
        topomatStruct_t _current;
        int _currentPreset;
        bool _sysMute;
        uint _lastTransferId;
        readonly Dictionary<uint, Transfer> _downloads = new Dictionary<uint, Transfer>();
        readonly Dictionary<IPEndPoint, Transfer> _uploads = new Dictionary<IPEndPoint, Transfer>();
        readonly Dictionary<IPEndPoint, Transfer> _images = new Dictionary<IPEndPoint, Transfer>();

        /// <summary>
        /// Bytes moving in 1 KB chunks: chunk n (from 1) of a topology holds bytes from (n - 1) KB,
        /// chunk n (from 0) of an image bytes from n KB.
        /// </summary>
        class Transfer
        {
            public byte[] Data;
            public ushort Total;
            public ushort Tag;
            public uint Key;
            public IPEndPoint To;
            public DateTime Sent;
            public bool Started;
        }

        void InitState()
        {
            string file = Path.Combine(_folder, _config.TopologyFile.Replace('\\', Path.DirectorySeparatorChar));
            _defaultTopology = FileTopoConvert.FiletoTopomatStruct(file).ToBytes();
            foreach (var preset in _config.Presets)
                preset.Topology = preset.Topology ?? _defaultTopology;
            _gpio = Zero<SubDevice.gpioinfo_t>();
            for (uint i = 0; i < GpioCount; i++)
                _gpio.GpioChan[i].Index = i;
            for (int id = 1; id <= _config.Panels; id++)
                _panels.Add(new PanelCfgT { id = id, ctrl_num = 8, ctrl = Enumerable.Range(0, 8).Select(k => new PanelCtrlT { ctrlid = (short)k, cmd = new byte[8] }).ToArray() });
            InitDante();
            Restart();
            SubDevice.AddNetDevToList(BuildAudDev(), SelfKey);
        }

        /// <summary>
        /// As after power-on: the startup preset is current and the system is not muted.
        /// </summary>
        void Restart()
        {
            var start = FindPreset(_config.StartPreset);
            _currentPreset = start?.Index ?? 0;
            _current = Parse(start?.Topology ?? _defaultTopology);
            _sysMute = false;
        }

        PresetConfig FindPreset(int index)
        {
            return _config.Presets.Find(p => p.Index == index);
        }

        static topomatStruct_t Parse(byte[] bytes)
        {
            var topology = new topomatStruct_t();
            int position = 0;
            topology.FromBytes(bytes, ref position);
            return topology;
        }

        void HandlePresets(Request r)
        {
            int preset = r.Msg.MsgTag & 0xf;
            var stored = FindPreset(preset);
            bool ok = stored != null;
            switch ((EInfoType)r.Msg.MsgType)
            {
                case EInfoType.MsgGetPresetReq:
                    // The current preset in the tag's low byte, where the program takes it from.
                    Reply(r, 0, DataPack.ToBytes(BuildGroup(r.Msg.MsgTag)), tag: (ushort)_currentPreset);
                    break;
                case EInfoType.MsgSetPresetNameReq:
                    var named = DataPack.ToStruct<PresetInfoT>(r.Msg.msg_data);
                    stored = FindPreset(named.PresetIndex);
                    if (stored != null)
                        stored.Name = Text(named.PresetHeader.PresetName);
                    Reply(r, Result(stored != null), r.Msg.msg_data);
                    break;
                case EInfoType.MsgDspTopoManageReq:
                    ManagePresets(r);
                    break;
                case EInfoType.MsgPcTopoLoadReq:
                    if (ok)
                    {
                        _current = Parse(stored.Topology);
                        _currentPreset = preset;
                    }
                    Reply(r, Result(ok), null);
                    if (ok)
                        SendTopologyChanged();
                    break;
                case EInfoType.MsgPcTopoSaveReq:
                    if (!ok)
                        _config.Presets.Add(stored = new PresetConfig { Index = preset, Name = "Preset " + preset });
                    stored.Topology = _current.ToBytes();
                    _currentPreset = preset;
                    Reply(r, Result(true), null);
                    break;
                // Recovering drops the changes made since the preset was loaded.
                case EInfoType.MsgPcTopoRecoverReq:
                    if (ok && preset == _currentPreset)
                        _current = Parse(stored.Topology);
                    Reply(r, Result(ok), null);
                    if (ok && preset == _currentPreset)
                        SendTopologyChanged();
                    break;
                case EInfoType.MsgPcTopoRecoverAllReq:
                    _current = Parse(FindPreset(_currentPreset)?.Topology ?? _defaultTopology);
                    Reply(r, Result(true), null);
                    SendTopologyChanged();
                    break;
                case EInfoType.MsgPcTopoUpReq:
                    Upload(r);
                    break;
                case EInfoType.MsgPcTopoDownReq:
                case EInfoType.MsgPcTopoDownRes:
                    Download(r);
                    break;
            }
        }

        /// <summary>
        /// The device's notice that its topology changed, to every logged-in program: a program
        /// takes its parameters again from the device by downloading the topology afresh.
        /// </summary>
        void SendTopologyChanged()
        {
            SendToSessions(EInfoType.MsgDspTopoRes, (byte)EDataRes.Success, (ushort)_currentPreset, 0, 0, 0, OwnSrc, null);
        }

        /// <summary>
        /// The older preset list: one group of nine entries, entry n for preset n.
        /// </summary>
        GroupPresetInfoT BuildGroup(int group)
        {
            var info = Zero<GroupPresetInfoT>();
            info.GroupIndex = (byte)group;
            for (int i = 0; i < info.PresetInfo.Length; i++)
            {
                var preset = FindPreset(i);
                var header = new TopoMatHdrT(_current.Topokey, Encoding.UTF8.GetBytes(preset?.Name ?? ""));
                info.PresetInfo[i] = new PresetInfoT((byte)group, (byte)i, (byte)(preset != null ? 1 : 0),
                    (byte)(i == _config.StartPreset ? 1 : 0), header);
            }
            return info;
        }

        PresetInfo BuildPresetInfo(int index)
        {
            var preset = FindPreset(index);
            return new PresetInfo(0, (ushort)index, (ushort)(preset != null ? 1 : 0), (ushort)(index == _config.StartPreset ? 1 : 0),
                _current.Topokey, Encoding.UTF8.GetBytes(preset?.Name ?? ""), 0);
        }

        /// <summary>
        /// The newer preset requests: the action is the sub-code, a preset record the payload,
        /// and the reply carries the record as the device then holds it.
        /// </summary>
        void ManagePresets(Request r)
        {
            var action = (EDSPTopoAction)r.Msg.MsgSub;
            if (action == EDSPTopoAction.DSP_TOPO_GET)
            {
                // 32 records a page; the page asked for is the message number, the current preset
                // the tag.
                const int perPage = 1024 / 32;
                var all = _config.Presets.OrderBy(p => p.Index).Select(p => BuildPresetInfo(p.Index)).ToArray();
                ushort pages = (ushort)Math.Max(1, (all.Length + perPage - 1) / perPage);
                var page = all.Skip(r.Msg.MsgNum * perPage).Take(perPage).ToArray();
                Reply(r, r.Msg.MsgSub, DataPack.ToBytes(page), r.Msg.MsgNum, pages, tag: (ushort)_currentPreset);
                return;
            }
            if (action == EDSPTopoAction.DSP_TOPO_DEFAULT_START_PRESET_GET)
            {
                Reply(r, r.Msg.MsgSub, BitConverter.GetBytes((uint)_config.StartPreset));
                return;
            }
            var info = DataPack.ToStruct<PresetInfo>(r.Msg.msg_data);
            int index = info.PresetIndex;
            var stored = FindPreset(index);
            switch (action)
            {
                case EDSPTopoAction.DSP_TOPO_ADD:
                    if (stored == null && index < 16)
                        _config.Presets.Add(new PresetConfig { Index = index, Name = Text(info.PresetName), Topology = _current.ToBytes() });
                    break;
                // The preset in use stays.
                case EDSPTopoAction.DSP_TOPO_DELETE:
                    if (stored != null && index != _currentPreset)
                        _config.Presets.Remove(stored);
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME:
                    if (stored != null)
                        stored.Name = Text(info.PresetName);
                    break;
                // Back to the device's default topology.
                case EDSPTopoAction.DSP_TOPO_SET_DEF:
                    if (stored != null)
                        stored.Topology = _defaultTopology;
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_DEFAULT_PRESET:
                    if (stored != null)
                        _config.StartPreset = index;
                    break;
            }
            Reply(r, r.Msg.MsgSub, DataPack.ToBytes(BuildPresetInfo(index)));
        }

        /// <summary>
        /// The current topology to the program: a first reply with the length and chunk count,
        /// then each chunk the program asks for by number under the transfer's id.
        /// </summary>
        void Download(Request r)
        {
            Transfer transfer;
            if (r.Msg.MsgType == (byte)EInfoType.MsgPcTopoDownReq)
            {
                // A resend of the request (the program's timer repeats it after 500 ms) while the
                // answer is on its way is dropped: a second first reply would move the program's
                // chunk count on by one.
                if (_downloads.Values.Any(d => d.To.Equals(r.From) && !d.Started && DateTime.Now - d.Sent < TimeSpan.FromSeconds(3)))
                    return;
                // A program asking again gives up its earlier download.
                EndDownloads(r.From);
                var bytes = _current.ToBytes();
                transfer = new Transfer
                {
                    Data = bytes,
                    Total = (ushort)((bytes.Length + ChunkLen - 1) / ChunkLen),
                    Tag = (ushort)_currentPreset,
                    Key = ++_lastTransferId,
                    To = r.From,
                    Sent = DateTime.Now,
                };
                _downloads[transfer.Key] = transfer;
                Send(r.Socket, r.From, EInfoType.MsgPcTopoDownRes, (byte)EDataRes.TopoResSuccess, transfer.Tag, 0,
                    transfer.Total, transfer.Key, r.Msg.MsgSrc, null, (uint)bytes.Length);
                return;
            }
            if (!_downloads.TryGetValue(r.Msg.MsgAck, out transfer))
                return;
            transfer.Started = true;
            int num = r.Msg.MsgNum;
            // The program acknowledges the last chunk by asking for the one after it.
            if (num < 1 || num > transfer.Total)
            {
                _downloads.Remove(r.Msg.MsgAck);
                return;
            }
            int offset = (num - 1) * ChunkLen;
            var chunk = transfer.Data.Skip(offset).Take(ChunkLen).ToArray();
            Send(r.Socket, r.From, EInfoType.MsgPcTopoDownRes, (byte)EDataRes.TopoResSuccess, transfer.Tag, (ushort)num,
                transfer.Total, transfer.Key, r.Msg.MsgSrc, chunk, (uint)transfer.Data.Length);
        }

        void EndDownloads(IPEndPoint to)
        {
            foreach (var old in _downloads.Where(d => d.Value.To.Equals(to)).ToList())
                _downloads.Remove(old.Key);
        }

        /// <summary>
        /// A topology from the program into a preset: a header message, then chunks 1 to the
        /// total, each acknowledged under its number. Only a topology with the device's key is
        /// taken.
        /// </summary>
        void Upload(Request r)
        {
            var msg = r.Msg;
            Transfer transfer;
            if (msg.MsgNum == 0)
            {
                bool fits = msg.MsgAck == _current.Topokey && msg.MsgTotallen <= (long)msg.MsgTotalnum * ChunkLen;
                if (fits)
                    _uploads[r.From] = new Transfer { Data = new byte[msg.MsgTotallen], Total = msg.MsgTotalnum, Tag = msg.MsgTag, Key = msg.MsgAck };
                Reply(r, Result(fits), null, 0, msg.MsgTotalnum);
                return;
            }
            if (!_uploads.TryGetValue(r.From, out transfer))
                return;
            int offset = (msg.MsgNum - 1) * ChunkLen;
            bool inRange = msg.MsgNum <= transfer.Total && offset + msg.msg_data.Length <= transfer.Data.Length;
            if (inRange)
                Array.Copy(msg.msg_data, 0, transfer.Data, offset, msg.msg_data.Length);
            if (!inRange || msg.MsgNum == transfer.Total)
                _uploads.Remove(r.From);
            if (inRange && msg.MsgNum == transfer.Total)
            {
                inRange = DataPack.CheckTopoValid(Parse(transfer.Data).TopoFileData);
                int preset = transfer.Tag & 0xf;
                var stored = FindPreset(preset);
                if (inRange && stored == null)
                    _config.Presets.Add(stored = new PresetConfig { Index = preset, Name = "Preset " + preset });
                if (inRange)
                    stored.Topology = transfer.Data;
                Log(r.From, "topology upload into preset " + preset + (inRange ? " stored" : " refused: not a valid topology"));
            }
            Reply(r, Result(inRange), null, msg.MsgNum, transfer.Total);
        }

        void HandleParameters(Request r)
        {
            switch ((EInfoType)r.Msg.MsgType)
            {
                // The change goes into the current topology and back to every program, marked
                // with the address of the program that made it.
                case EInfoType.MsgSetVertexReq:
                    var cmd = new ParmControl.Cmd_data();
                    int position = 0;
                    cmd.FromBytes(r.Msg.msg_data, ref position);
                    var graph = _current.TopoFileData;
                    bool applied = ParmControl.SetVertexResProc(ref graph, SelfKey, cmd);
                    _current.TopoFileData = graph;
                    if (!applied)
                    {
                        Reply(r, Result(false), r.Msg.msg_data);
                        break;
                    }
                    SendToSessions(EInfoType.MsgSetVertexRes, (byte)EDataRes.VertexSetSuccess, r.Msg.MsgTag, r.Msg.MsgNum,
                        r.Msg.MsgTotalnum, _current.Topokey, r.Msg.MsgSrc, r.Msg.msg_data);
                    break;
                // The mute state travels in the ack field, the new state in the tag.
                case EInfoType.MsgSysmuteGetReq:
                    Reply(r, 0, null, ack: _sysMute ? 1u : 0u);
                    break;
                case EInfoType.MsgSysmuteSetReq:
                    _sysMute = r.Msg.MsgTag != 0;
                    SendToSessions(EInfoType.MsgSysmuteSetRes, 0, r.Msg.MsgTag, 0, 0, _sysMute ? 1u : 0u, r.Msg.MsgSrc, null);
                    break;
            }
        }

        /// <summary>
        /// One report for all meter points of the current topology, in the order of its meter
        /// blocks, each point silent.
        /// </summary>
        void SendLevels()
        {
            if (_sessions.Count == 0 || _current.TopoFileData.VertexArray == null)
                return;
            int points = _current.TopoFileData.VertexArray.Where(v => v.PType == tagProcerType.emMeter)
                .Sum(v => (int)((Meter_t)DataPack.ToStruct(v.ProcrAttr, typeof(Meter_t))).InputNum);
            if (points > 0)
                SendToSessions(EInfoType.MsgLevelReportRes, 0, 0, 0, 0, 0, OwnSrc,
                    DataPack.ToBytes(Enumerable.Repeat(SilentLevel, points).ToArray()));
        }

        /// <summary>
        /// Firmware chunks 0 to the total less one, each acknowledged under its number; the first
        /// comes typed as the reply. The whole image is taken in, and the stand-in, having no
        /// firmware to replace, reports the update done and keeps its version.
        /// </summary>
        void Upgrade(Request r)
        {
            var msg = r.Msg;
            Transfer image;
            if (msg.MsgNum == 0)
                _images[r.From] = new Transfer { Data = new byte[msg.MsgTotallen], Total = msg.MsgTotalnum };
            if (!_images.TryGetValue(r.From, out image))
                return;
            int offset = msg.MsgNum * ChunkLen;
            bool inRange = offset + msg.msg_data.Length <= image.Data.Length;
            if (inRange)
                Array.Copy(msg.msg_data, 0, image.Data, offset, msg.msg_data.Length);
            Send(r.Socket, r.From, EInfoType.MsgPcImageUpRes, Result(inRange),
                msg.MsgTag, msg.MsgNum, msg.MsgTotalnum, msg.MsgAck, msg.MsgSrc, null);
            if (inRange && msg.MsgNum + 1 < image.Total)
                return;
            _images.Remove(r.From);
            if (!inRange)
                return;
            Log(r.From, "firmware image of " + image.Data.Length + " bytes received");
            Send(r.Socket, r.From, EInfoType.MsgDevUpdateRes, 0, 0, 0, 0, 0, msg.MsgSrc, null);
        }
    }
}
