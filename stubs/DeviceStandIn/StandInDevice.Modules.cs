// Stands in for the DSP processor that the program controls: the USB player and recorder, the
// telephone line and the Dante card of the device stand-in. No USB drive is mounted, no phone
// line is connected (no call is made, so the call log stays empty) and no other device is on the
// Dante network; settings and the phone book are kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.StandIn
{
    public partial class StandInDevice
    {
        /// <summary>
        /// Requests for the USB player, the telephone line and the Dante card each go to their own
        /// handler, which switches on the message's type or sub-code, reads or changes the module
        /// state kept in the fields below, and answers through Reply. Telephone and Dante answers
        /// use the request's sub-code plus one and carry an acknowledgement code, while a USB play
        /// command comes back as its own record, sometimes with its command or position changed.
        /// The phone book and the Dante channel lists go out through Page, one page per request,
        /// together with the page count. The Dante name and channel arrays are null until InitDante
        /// fills them, so it has to run before HandleDante; a clear-config request runs it again to
        /// restore those defaults.
        /// </summary>
        const uint UsbRecord = 0x81;
        const uint UsbPauseOrResume = 0x82;
        const uint UsbStop = 0x83;
        const uint UsbStopped = 0x40;
        const uint UsbSetConf = 0xe3;
        const uint UsbGetConf = 0xe4;
        /// <summary>
        /// Dante receive channels go to the program eight to a message.
        /// </summary>
        const int DanteChannelsPerPage = 8;
        /// <summary>
        /// The phone book's entries have the ids 0 to 254; 255 in a removal stands for all of them.
        /// </summary>
        const int AllEntries = 255;
        const int EntriesPerPage = 8;

        UsbConfDef _usbConf = Zero<UsbConfDef>();
        TelConf _telConf;
        readonly List<AddrElement> _phoneBook = new List<AddrElement>();
        byte[] _danteName;
        DanteRxChannel[] _danteRx;
        DanteTxChannel[] _danteTx;
        DanteLocalAddr _danteAddr;
        DanteSrate _danteRate;
        DanteEnc _danteEnc;
        DanteRxLatency _danteLatency;
        int _danteRedundancy;

        void HandleUsb(Request r)
        {
            switch ((EInfoType)r.Msg.MsgType)
            {
                // No drive: no files, an empty play list, nothing to write to.
                case EInfoType.MsgUsbListReq:
                    Reply(r, 0, null);
                    break;
                case EInfoType.MsgUsbReadReq:
                    Reply(r, 0, null, r.Msg.MsgNum, (ushort)(r.Msg.MsgNum + 1));
                    break;
                case EInfoType.MsgUsbWriteReq:
                    Reply(r, Result(false), null);
                    break;
                case EInfoType.MsgUsbPlayReq:
                    var item = DataPack.ToStruct<UsbPlayItem2>(r.Msg.msg_data);
                    if (item.cmd == UsbSetConf)
                        _usbConf = DataPack.ToStruct<UsbConfDef>(item.file);
                    else if (item.cmd == UsbGetConf)
                        item.file = DataPack.ToBytes(_usbConf);
                    // Recording or playing fails without a drive, and nothing runs to pause.
                    else if (item.cmd == UsbRecord)
                        item.lpos = uint.MaxValue;
                    else if (item.cmd == UsbPauseOrResume)
                        item.cmd = UsbStop;
                    else if (item.cmd < UsbStopped)
                        item.cmd = UsbStopped;
                    Reply(r, 0, DataPack.ToBytes(item), ack: 0);
                    break;
            }
        }

        void HandleTel(Request r)
        {
            var sub = (EMsgTel)r.Msg.MsgSub;
            byte[] data = null;
            ushort num = 0, total = 0;
            var ack = ETelAckType.MsgSubSuccess;
            switch (sub)
            {
                case EMsgTel.MsgTelConfSetReq:
                    _telConf = DataPack.ToStruct<TelConf>(r.Msg.msg_data);
                    data = DataPack.ToBytes(_telConf);
                    break;
                case EMsgTel.MsgTelConfGetReq:
                    data = DataPack.ToBytes(_telConf);
                    break;
                // One idle line.
                case EMsgTel.MsgTelStatusReq:
                    data = DataPack.ToBytes(new[] { Zero<CallInfo>() });
                    break;
                // The book is read a page at a time; the reply's number is the page.
                case EMsgTel.MsgTelPbGetReq:
                    data = Page(_phoneBook.ToArray(), r.Msg.MsgNum, out total, EntriesPerPage);
                    num = r.Msg.MsgNum;
                    break;
                // A new entry takes the lowest free id; a number stands in the book once.
                case EMsgTel.MsgTelPbSetReq:
                    var added = DataPack.ToStruct<AddrElement>(r.Msg.msg_data);
                    if (_phoneBook.Count == AllEntries)
                        ack = ETelAckType.MsgTelPbFulled;
                    else if (_phoneBook.Any(e => e.number.SequenceEqual(added.number)))
                        ack = ETelAckType.MsgTelPbExisted;
                    else
                    {
                        added.uniqueId = Enumerable.Range(0, AllEntries).First(id => _phoneBook.All(e => e.uniqueId != id));
                        _phoneBook.Add(added);
                        data = DataPack.ToBytes(added);
                    }
                    break;
                case EMsgTel.MsgTelPbModifyReq:
                    var changed = DataPack.ToStruct<AddrElement>(r.Msg.msg_data);
                    int at = _phoneBook.FindIndex(e => e.uniqueId == changed.uniqueId);
                    if (at < 0)
                        ack = ETelAckType.MsgSubFail;
                    else if (_phoneBook.Any(e => e.uniqueId != changed.uniqueId && e.number.SequenceEqual(changed.number)))
                        ack = ETelAckType.MsgTelPbExisted;
                    else
                    {
                        _phoneBook[at] = changed;
                        data = DataPack.ToBytes(changed);
                    }
                    break;
                // The id to remove is the request's data, and the reply's number: 255 for all,
                // else the removed entry comes back.
                case EMsgTel.MsgTelPbCleanReq:
                    int removed = BitConverter.ToInt32(r.Msg.msg_data, 0);
                    num = (ushort)removed;
                    at = _phoneBook.FindIndex(e => e.uniqueId == removed);
                    if (removed == AllEntries)
                        _phoneBook.Clear();
                    else if (at < 0)
                        ack = ETelAckType.MsgSubFail;
                    else
                    {
                        data = DataPack.ToBytes(_phoneBook[at]);
                        _phoneBook.RemoveAt(at);
                    }
                    break;
                // No call is made, so the log is empty: it has no pages, all of it (255) is
                // cleared, no single record is found.
                case EMsgTel.MsgTelLogGetReq:
                    break;
                case EMsgTel.MsgTelLogCleanReq:
                    num = (ushort)BitConverter.ToInt32(r.Msg.msg_data, 0);
                    if (num != AllEntries)
                        ack = ETelAckType.MsgSubFail;
                    break;
                // Without a line no call is placed, taken or held.
                case EMsgTel.MsgTelDialReq:
                    ack = ETelAckType.MsgTelLineErr;
                    break;
                case EMsgTel.MsgTelAcceptReq:
                case EMsgTel.MsgTelRejectReq:
                case EMsgTel.MsgTelHandupReq:
                    ack = ETelAckType.MsgTelCallNotExisted;
                    break;
                case EMsgTel.MsgTelDtmfReq:
                case EMsgTel.MsgTelPressKeyReq:
                    ack = ETelAckType.MsgTelCalNotInTalk;
                    break;
                default:
                    ack = ETelAckType.MsgSubFail;
                    break;
            }
            Reply(r, (byte)(sub + 1), data, num, total, (uint)ack);
        }

        void InitDante()
        {
            _danteName = new byte[32];
            Copy(Encoding.UTF8.GetBytes(_config.Alias), _danteName);
            _danteRx = Enumerable.Range(0, SubDevice.MAX_DANTE_CHANNEL_COUNT).Select(i =>
            {
                var channel = Zero<DanteRxChannel>();
                channel.Id = (byte)(i + 1);
                Copy(Encoding.ASCII.GetBytes((i + 1).ToString("00")), channel.ChannelName);
                return channel;
            }).ToArray();
            _danteTx = Enumerable.Range(0, SubDevice.MAX_DANTE_CHANNEL_COUNT).Select(i =>
            {
                var channel = Zero<DanteTxChannel>();
                channel.Id = (byte)(i + 1);
                channel.Enabled = 1;
                Copy(Encoding.ASCII.GetBytes((i + 1).ToString("00")), channel.ChannelName);
                return channel;
            }).ToArray();
            _danteAddr = Zero<DanteLocalAddr>();
            _danteAddr.Dynamic = 1;
            Copy(MacBytes(), _danteAddr.DevMac);
            _danteRate = new DanteSrate { Rate = 48000 };
            _danteEnc = new DanteEnc { Enc = (int)EEnc.EncPcm24 };
            _danteLatency = new DanteRxLatency { Latency = 1000 };
            _danteRedundancy = 0;
        }

        void HandleDante(Request r)
        {
            var sub = (EMsgDante)r.Msg.MsgSub;
            var data = r.Msg.msg_data;
            byte[] reply = data;
            ushort num = 0, total = 0;
            var ack = EDanteAckType.AudSuccess;
            switch (sub)
            {
                // No other device is on the Dante network.
                case EMsgDante.DtNetGetDeviceReq:
                    reply = null;
                    break;
                case EMsgDante.DtGetRxChannelsReq:
                    reply = Page(_danteRx.Take(_config.DanteInputs).ToArray(), r.Msg.MsgNum, out total);
                    num = r.Msg.MsgNum;
                    break;
                case EMsgDante.DtGetTxChannelsReq:
                    reply = Page(_danteTx.Take(_config.DanteOutputs).ToArray(), r.Msg.MsgNum, out total);
                    num = r.Msg.MsgNum;
                    break;
                case EMsgDante.DtGetDeviceNameReq:
                    reply = _danteName;
                    break;
                case EMsgDante.DtDevSetDeviceNameReq:
                    Copy(data, _danteName);
                    reply = _danteName;
                    break;
                case EMsgDante.DtDevSetDeviceIpReq:
                    _danteAddr = DataPack.ToStruct<DanteLocalAddr>(data);
                    break;
                case EMsgDante.DtInterfaceStatusReq:
                    var net = Zero<DantelocalNet>();
                    net.Mode = (uint)_danteRedundancy;
                    net.Addrs[0] = _danteAddr;
                    reply = DataPack.ToBytes(net);
                    break;
                case EMsgDante.DtDevSetDeviceRedundancyReq:
                    _danteRedundancy = BitConverter.ToInt32(data, 0);
                    break;
                case EMsgDante.DtManfVersionsStatusReq:
                    var versions = Zero<DanteManfVersionsStatus>();
                    Copy(Encoding.UTF8.GetBytes(_config.Alias), versions.ModelName);
                    reply = DataPack.ToBytes(versions);
                    break;
                case EMsgDante.DtVersionsStatusReq:
                    reply = DataPack.ToBytes(Zero<DanteOfeVersion>());
                    break;
                case EMsgDante.DtIfstatsStatusReq:
                    reply = DataPack.ToBytes(Zero<DanteIfstats>());
                    break;
                case EMsgDante.DtSrateControlReq:
                    _danteRate = DataPack.ToStruct<DanteSrate>(data);
                    goto case EMsgDante.DtSrateStatusReq;
                case EMsgDante.DtSrateStatusReq:
                    reply = DataPack.ToBytes(_danteRate);
                    break;
                case EMsgDante.DtEncControlReq:
                    _danteEnc = DataPack.ToStruct<DanteEnc>(data);
                    goto case EMsgDante.DtEncStatusReq;
                case EMsgDante.DtEncStatusReq:
                    reply = DataPack.ToBytes(_danteEnc);
                    break;
                case EMsgDante.DtSetRxLatencyReq:
                    _danteLatency = DataPack.ToStruct<DanteRxLatency>(data);
                    goto case EMsgDante.DtGetRxLatencyReq;
                case EMsgDante.DtGetRxLatencyReq:
                    reply = DataPack.ToBytes(_danteLatency);
                    break;
                // A receive channel's subscription or name, a transmit channel's name.
                case EMsgDante.DtDevSetRoutingReq:
                case EMsgDante.DtDevRxchannelRenameReq:
                    var rx = DataPack.ToStruct<DanteRxChannel>(data);
                    if (rx.Id >= 1 && rx.Id <= _danteRx.Length)
                        _danteRx[rx.Id - 1] = rx;
                    else
                        ack = EDanteAckType.AudErrRange;
                    break;
                case EMsgDante.DtDevTxchannelRenameReq:
                    var tx = DataPack.ToStruct<DanteTxChannel>(data);
                    if (tx.Id >= 1 && tx.Id <= _danteTx.Length)
                        _danteTx[tx.Id - 1] = tx;
                    else
                        ack = EDanteAckType.AudErrRange;
                    break;
                case EMsgDante.DtClearConfigReq:
                    InitDante();
                    break;
                case EMsgDante.DtSysResetReq:
                    break;
                // Nothing changes on a network with no other device.
                case EMsgDante.DtCheckChangedReq:
                    reply = null;
                    break;
                default:
                    ack = EDanteAckType.AudErrNotsupported;
                    reply = null;
                    break;
            }
            Reply(r, (byte)(sub + 1), reply, num, total, (uint)ack);
        }

        /// <summary>
        /// Page n of a channel list (or of the phone book), with the page count; no channels give
        /// no pages.
        /// </summary>
        static byte[] Page<T>(T[] channels, int page, out ushort pages, int perPage = DanteChannelsPerPage)
        {
            pages = (ushort)((channels.Length + perPage - 1) / perPage);
            return DataPack.ToBytes(channels.Skip(page * perPage).Take(perPage).ToArray());
        }
    }
}
