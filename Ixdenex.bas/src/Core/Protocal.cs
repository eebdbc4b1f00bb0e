/*
 * Runs a UDP request/response protocol in which every message is a fixed header plus a 1024-byte
 * data area, with a CRC over the bytes actually sent. Payloads longer than 1024 bytes go out one
 * chunk at a time, and SendPackData sends the next chunk only when the peer acknowledges the
 * current one. Each tracked request is a SendReceiveRecord that owns a NganTimer. That timer's
 * Elapsed handler resends the last message, and after TimeoutCount firings it drops the record and
 * queues a TimeOut result. Incoming datagrams enter _netDataList1 through AddDataToList1, a worker
 * thread drains it, and NetDataParse turns each message into a CorePackData that AddDataToList2
 * places on the queue handed to ProtocalInit. ProtocalInit must run before any data is queued, and
 * ProtocalEnd stops the worker and joins it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        /// <summary>
        /// Size of msg_data in every framed message, and the chunk size for split payloads:
        /// SetNetMsg allocates this many bytes, and SendPackData reads chunk n from offset n *
        /// 1024.
        /// </summary>
        const int MsgDataLen = 1024;
        const int MaxDataNum = 20;

        /// <summary>
        /// Output queue supplied by ProtocalInit. Parsed replies and timeout notices are appended
        /// here, and the caller's lock object is pulsed so a consumer can collect them.
        /// </summary>
        private static Queue<CorePackData> _netDataList2 = null;
        /// <summary>
        /// Set by ProtocalEnd and read by NetDataProcThread, both at the top of each loop turn and
        /// just before it waits.
        /// </summary>
        private static bool _threadEnd = false;
        /// <summary>
        /// Signal object paired with _netDataList2. It stays null until ProtocalInit runs, and
        /// locking a null reference throws ArgumentNullException.
        /// </summary>
        private static object _locker2 = null;

        public const int MaxNumberStrLen = 15;

        public const int MaxAddrName = 11;

        public const int MaxCallRcdCount = 32;

        public const int MaxAddrElemCount = 32;

        public const int MaxSupportCallNum = 1;

        const int DtOthersNameLen = 32;
        const int DtDeivecesNum = 64;
        public const int DtChannelsNum = 64;
        const int DtFlowsNum = 32;
        const int DtNetSize = 32;
        const int DtSlotsNum = 8;
        const int DtNameLen = 16;
        const int DtConmonVendorIdLength = 8;
        const int DtFriendlyNameLength = 128;
        const int DtConmonModelIdLength = 8;
        const int DtDeviceIdLength = 8;
        const int MaxAudioChnNum = 16;

        /// <summary>
        /// Stores the output queue and its signal object, clears the stop flag, then names and
        /// starts the worker that runs the receive loop.
        /// </summary>
        public static bool ProtocalInit(Queue<CorePackData> interFaceList, object locker)
        {
            _netDataList2 = interFaceList;
            _locker2 = locker;
            _threadEnd = false;
            _procThread.Name = "ProcThread";
            _procThread.Start();
            return true;
        }

        public static bool ProtocalEnd()
        {
            // The flag is set before the pulse so the woken worker sees it once its drain finishes
            // and leaves the loop. If the worker is busy rather than waiting, the pulse is lost,
            // but it re-checks the flag before it would call Monitor.Wait.
            _threadEnd = true;
            lock (_locker1)
                Monitor.Pulse(_locker1);
            // Blocks until the worker returns, which includes finishing any packets it is parsing
            // at the time.
            _procThread.Join();
            return true;
        }

        /// <summary>
        /// 设置数据头。只能在确保不是大数据包（待发送数据量小于1024字节数）的情况下使用，否则校验和计算错误
        /// </summary>
        /// <param name="stNetMsgHead">待设置的结构体</param>
        /// <param name="totalLen">总长度</param>
        /// <param name="type">消息类型</param>
        /// <param name="sub">子消息类型</param>
        /// <param name="tag">消息表示</param>
        /// <param name="num">数据块序号</param>
        /// <param name="totalNum">数据包个数</param>
        /// <param name="ack">应答标识</param>
        /// <returns>默认0</returns>
        public static int SetNetMsgHead(ref TagNetMsg stNetMsgHead, uint totalLen, byte type, byte sub, UInt16 tag, UInt16 num, UInt16 totalNum, UInt32 ack)
        {
            // A header-only message: MsgLen covers just the marshalled Header struct and the
            // buffer length is zero, so the serialized send length excludes the data area.
            stNetMsgHead.MsgLen = (UInt32)Marshal.SizeOf(typeof(TagNetMsg.Header));

            stNetMsgHead.MsgBuflen = 0;

            stNetMsgHead.MsgTotallen = totalLen;

            // Packs the first four bytes of the local address into a uint in the machine's byte
            // order, as BitConverter.ToUInt32 reads index 0 to 3.
            stNetMsgHead.MsgSrc = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);

            stNetMsgHead.MsgType = type;
            stNetMsgHead.MsgSub = sub;
            stNetMsgHead.MsgTag = tag;
            stNetMsgHead.MsgNum = num;
            stNetMsgHead.MsgTotalnum = totalNum;
            stNetMsgHead.MsgAck = ack;
            // The CRC slot is zeroed before serializing, so the checksum is computed over a
            // message whose CRC field is zero.
            stNetMsgHead.MsgCrc = 0;

            byte[] msgHead = DataPack.ToBytes(stNetMsgHead);
            // CalCrc32 receives MsgLen as the length, so here it covers only the header bytes.
            stNetMsgHead.MsgCrc = DataPack.CalCrc32(msgHead, stNetMsgHead.MsgLen);

            return 0;
        }

        /// <summary>
        /// 设置数据包。数据包大小必须小于1024字节
        /// </summary>
        /// <param name="stNetMsg">待发送的数据包</param>
        /// <param name="bufferLen">数据包大小</param>
        /// <param name="totalLen">数据总大小</param>
        /// <param name="type">消息类型</param>
        /// <param name="sub">子消息类型</param>
        /// <param name="tag">消息</param>
        /// <param name="num">序号</param>
        /// <param name="totalNum">数据包总个数</param>
        /// <param name="ack">应答值</param>
        /// <param name="data">数据</param>
        public static int SetNetMsg(ref TagNetMsg stNetMsg, uint bufferLen, uint totalLen, byte type, byte sub, UInt16 tag, UInt16 num, UInt16 totalNum, UInt32 ack, ref byte[] data)
        {
            // For example, a bufferLen of 100 gives MsgLen = header size + 100. The same value
            // later sets both the CRC length and how many serialized bytes UdpSend transmits.
            stNetMsg.MsgLen = (UInt32)(Marshal.SizeOf(typeof(TagNetMsg.Header)) + bufferLen);

            stNetMsg.MsgBuflen = bufferLen;

            stNetMsg.MsgTotallen = totalLen;

            stNetMsg.MsgSrc = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);

            stNetMsg.MsgType = type;
            stNetMsg.MsgSub = sub;
            stNetMsg.MsgTag = tag;
            stNetMsg.MsgNum = num;
            stNetMsg.MsgTotalnum = totalNum;
            stNetMsg.MsgAck = ack;
            stNetMsg.MsgCrc = 0;

            // Always a fresh 1024-byte area, and bytes past bufferLen stay zero. ConstrainedCopy
            // throws if bufferLen exceeds 1024 or data.Length, and the header fields above have
            // already been written by then.
            stNetMsg.msg_data = new byte[MsgDataLen];
            Array.ConstrainedCopy(data, 0, stNetMsg.msg_data, 0, (int)bufferLen);

            byte[] msgHead = DataPack.ToBytes(stNetMsg);
            // The CRC is taken over the header plus bufferLen payload bytes, with MsgCrc still
            // zero at that point.
            stNetMsg.MsgCrc = DataPack.CalCrc32(msgHead, stNetMsg.MsgLen);

            return 0;
        }

        /// <summary>
        /// Entry point for received datagrams. The queue is its own lock for Enqueue, and the
        /// separate pulse on _locker1 wakes NetDataProcThread if it is sleeping.
        /// </summary>
        public static void AddDataToList1(IPEndPoint ipinf, ref byte[] data, int sourceIndex)
        {
            NetData netData = new NetData(ipinf, ref data, sourceIndex);
            lock (_netDataList1)
            {
                _netDataList1.Enqueue(netData);
            }
            lock (_locker1)
            {
                Monitor.Pulse(_locker1);
            }
        }

        /// <summary>
        /// Output handoff, called from the worker thread in NetDataParse and from timer callbacks
        /// in Timer_Elapsed, hence the lock around Enqueue. The pulse on _locker2 wakes one thread
        /// waiting on that object.
        /// </summary>
        public static void AddDataToList2(CorePackData data)
        {
            lock (_netDataList2)
            {
                _netDataList2.Enqueue(data);
            }
            lock (_locker2)
            {
                Monitor.Pulse(_locker2);
            }
        }

        /// <summary>
        /// The list is its own lock object, the same one the lookup, reply and timeout code locks,
        /// so adds never interleave with finds or removes.
        /// </summary>
        private static void AddRecordtoSndlist(SendReceiveRecord rec)
        {
            lock (_sendRecords)
            {
                _sendRecords.Add(rec);
            }
        }

        /// <summary>
        /// Guarded by _recvRecords itself, the same lock used by GetDevRecvState and
        /// SendDownDataMsg.
        /// </summary>
        private static void AddRecordtoRcvlist(SendReceiveRecord rec)
        {
            lock (_recvRecords)
            {
                _recvRecords.Add(rec);
            }
        }

        /// <summary>
        /// True while a tracked send to targetIp is still pending; the senders use it to refuse
        /// overlapping requests. It compares the numeric value of msgType, an EDataType, with the
        /// byte of the record's DataType, which the senders fill with the response EInfoType. So
        /// the EDataType passed in must have the same value as that response code for a match. A
        /// null IP on either side never matches.
        /// </summary>
        static bool GetDevSendState(IPAddress targetIp, EDataType msgType)
        {
            lock (_sendRecords)
            {
                return _sendRecords.Exists(
                    delegate(SendReceiveRecord d)
                    {
                        if (IsIpEquals(targetIp, d.TargetIp) && (byte)d.DataType == (int)msgType)
                        {
                            return true;
                        }
                        return false;
                    }
                );
            }
        }

        /// <summary>
        /// Same test against _recvRecords, but it calls targetIp.Equals directly, so targetIp must
        /// not be null here.
        /// </summary>
        private static bool GetDevRecvState(IPAddress targetIp, EDataType msgType)
        {
            lock (_recvRecords)
            {
                return _recvRecords.Exists(delegate(SendReceiveRecord d)
                {
                    if (targetIp.Equals(d.TargetIp) && (byte)d.DataType == (int)msgType)
                    {
                        return true;
                    }
                    return false;
                }
                );
            }
        }

        /// <summary>
        /// Uses three timer parameter slots filled by the senders: slot 0 holds the TagNetMsg to
        /// resend, slot 1 the SendReceiveRecord, and slot 2 the attempt count, which starts at 1.
        /// </summary>
        private static void Timer_Elapsed(object sender, EventArgs e)
        {
            NganTimer timer = sender as NganTimer;
            if (timer != null)
            {
                // Stopped on entry; only the resend branch restarts it, so a timer whose record
                // timed out stays stopped.
                timer.Stop();
                timer.Enabled = false;

                int iTimeoutIndex = (int)timer.GetParamObject(2);
                TagNetMsg sendData = (TagNetMsg)timer.GetParamObject(0);

                // For example, with TimeoutCount 3, the firings at counts 1 and 2 resend and raise
                // the count to 2 and 3, and the firing at count 3 gives up. A request is therefore
                // sent once and resent TimeoutCount - 1 times.
                if (iTimeoutIndex >= timer.TimeoutCount)
                {
                    iTimeoutIndex = 0;
                    timer.SetParamObject(2, iTimeoutIndex);
                    SendReceiveRecord rec = (SendReceiveRecord)timer.GetParamObject(1);
                    lock (_sendRecords)
                    {
                        // Removing the record frees this IP and type for GetDevSendState. The
                        // queued timeout result carries only the response type and TimeOut; no IP
                        // or message is filled in.
                        _sendRecords.Remove(rec);
                        CorePackData timeoutData = new CorePackData();
                        timeoutData.MessageType = rec.DataType;
                        timeoutData.Result = StrCode.TimeOut;

                        AddDataToList2(timeoutData);
                    }
                }
                else
                {
                    byte[] data = DataPack.ToBytes(sendData);
                    IPAddress targetIp = timer.TargetIp;
                    // The count is raised and the timer restarted before UdpSend, the same
                    // start-then-send order the senders use.
                    ++iTimeoutIndex;
                    timer.SetParamObject(2, iTimeoutIndex);
                    timer.Enabled = true;
                    timer.Start();
                    UDP.UdpSend(targetIp, ref data, (int)sendData.MsgLen);
                }
            }
        }

        /// <summary>
        /// Deserializes one datagram, lets a type-specific handler build the result, stamps the
        /// common reply fields on it and queues it on the output list.
        /// </summary>
        private static void NetDataParse(ref NetData stNetData)
        {
            TagNetMsg netMsg = (TagNetMsg)DataPack.ToStruct(stNetData.Data, typeof(TagNetMsg));
            // Drops any message whose declared payload length exceeds the deserialized data area,
            // so ToArray calls in the handlers read within msg_data. Such messages produce no
            // result.
            if (netMsg.msg_data == null || netMsg.MsgBuflen > netMsg.msg_data.Length)
                return;
            IPAddress ip = stNetData.Ip.Address;
            int port = stNetData.Ip.Port;
            CorePackData resultData = null;

            // Every accepted message passes through KeepReqProc with false before dispatch.
            // MsgKeepReq messages pass through it a second time with true, and that second call
            // supplies the result.
            KeepReqProc(ip, ref netMsg, false);

            // Types without a case, and MsgDspImageDownRes, leave resultData null, so nothing is
            // queued for them.
            switch ((EInfoType)(netMsg.MsgType))
            {
                case EInfoType.MsgLevelReportRes:
                    resultData = GetMeterLevelResProc(ip, ref netMsg);
                    break;
                case EInfoType.MsgGetDevRes:
                    resultData = GetDevResProc(ip, stNetData, ref netMsg);
                    break;
                case EInfoType.MsgLoginRes:
                    resultData = LoginResProc(ip, ref netMsg);
                    break;
                case EInfoType.MsgLogoutRes:
                    resultData = LogoutResProc(ip, ref netMsg);
                    break;
                case EInfoType.MsgKeepReq:
                    resultData = KeepReqProc(ip, ref netMsg, true);
                    break;
                case EInfoType.MsgPcTopoUpRes:
                case EInfoType.MsgXmlUpRes:
                    resultData = TopoMatUpResProc(ip, ref netMsg, 0);
                    break;
                case EInfoType.MsgDspImageDownRes:
                    break;
                case EInfoType.MsgPcTopoDownRes:
                case EInfoType.MsgXmlDownRes:
                    resultData = TopoMatDownProc(ip, ref netMsg, 0);
                    break;
                case EInfoType.MsgDevUpdateRes:
                    resultData = new CorePackData(ref netMsg);

                    break;
                case EInfoType.MsgPcImageUpRes:
                    resultData = UpdateImageProc(ip, ref netMsg);
                    break;

                case EInfoType.MsgPcTopoSaveRes:
                    resultData = CommonResponse(ip, ref netMsg);
                    break;
                case EInfoType.MsgPcTopoLoadRes:
                case EInfoType.MsgDspTopoRes:
                    resultData = CommonResponse(ip, ref netMsg);
                    break;
                case EInfoType.MsgDspTopoDownRes:
                    resultData = new CorePackData(ref netMsg);

                    break;
                case EInfoType.MsgSetVertexRes:
                    resultData = SetVertexResProc(port, ip, ref netMsg);

                    break;
                case EInfoType.MsgGetPresetRes:
                    resultData = new CorePackData();
                    resultData.Result = StrCode.Success;
                    // The preset reply payload is read as a single GroupPresetInfoT struct from
                    // the start of msg_data.
                    resultData.ObjData = DataPack.ToStruct(netMsg.msg_data, typeof(GroupPresetInfoT));
                    break;
                case EInfoType.MsgDspTopoManageRes:
                    resultData = TopoManageProRes(ip, ref netMsg);
                    break;
                case EInfoType.MsgGetPanelcfgRes:
                    resultData = new CorePackData()
                    {
                        Result = StrCode.Success,
                        ObjData = DataPack.ToArray<PanelCfgT>(netMsg.msg_data, netMsg.MsgBuflen)
                    };
                    break;
                case EInfoType.MsgSetPanelcfgRes:
                    resultData = new CorePackData()
                    {
                        Result = StrCode.Success,
                        ObjData = DataPack.ToArray<PanelCfgT>(netMsg.msg_data, netMsg.MsgBuflen)
                    };
                    break;
                case EInfoType.MsgUsbPlayRes:
                    resultData = new CorePackData(); resultData.Result = StrCode.Success; resultData.ObjData = DataPack.ToStruct(netMsg.msg_data, typeof(UsbPlayItem2));
                    break;
                case EInfoType.MsgUsbReadRes:
                    // ObjData is the whole 1024-byte data area, not just the MsgBuflen bytes that
                    // were sent.
                    resultData = new CorePackData(){ Result = StrCode.Success, ObjData = netMsg.msg_data};
                    break;
                case EInfoType.MsgUsbWriteRes:
                    resultData = new CorePackData() { Result = StrCode.Success};
                    break;
                case EInfoType.MsgUsbListRes:
                    resultData = new CorePackData() { Result = StrCode.Success, ObjData = netMsg.msg_data};
                    break;
                case EInfoType.MsgTelRes:
                    resultData = TelProRes(ip, ref netMsg);
                    break;
                case EInfoType.MsgDanteRes:
                    resultData = DanteProRes(ip, ref netMsg);
                    break;
                case EInfoType.MsgAudiostreamRes:
                    resultData = AudioStreamProRes(ip, ref netMsg);
                    break;

                case EInfoType.MsgSetPresetNameRes:
                    resultData = new CorePackData(ref netMsg);
                    break;
                case EInfoType.MsgGetSerialRes:
                    resultData = new CorePackData(ref netMsg);
                    resultData.ObjData = DataPack.ToArray<SerialInfo>(netMsg.msg_data, netMsg.MsgBuflen);
                    break;

                case EInfoType.MsgCasGetRes:
                    resultData = new CorePackData(ref netMsg);
                    resultData.ObjData = DataPack.ToStruct(netMsg.msg_data, typeof(TagCascade));
                    break;

                case EInfoType.MsgSetTraceRes:
                    resultData = new CorePackData(ref netMsg);
                    // The tag is copied here, and the common block below sets the same value
                    // again.
                    resultData.MsgTag = (short)netMsg.MsgTag;
                    break;

                case EInfoType.MsgGetTraceRes:
                    resultData = new CorePackData(ref netMsg);
                    // The payload must be exactly one MeterCustomCmd. Any other length gives
                    // Failure with ObjData left unset.
                    if (Marshal.SizeOf(typeof(MeterCustomCmd)) == netMsg.MsgBuflen)
                    {
                        resultData.ObjData = DataPack.ToStruct(netMsg.msg_data, typeof(MeterCustomCmd));
                        resultData.Result = StrCode.Success;
                    }
                    else
                    {
                        resultData.Result = StrCode.Failure;
                    }
                    break;

                case EInfoType.MsgSetSerialRes:
                    resultData = CommonResponse(ip, ref netMsg);
                    break;
                case EInfoType.MsgGetUserRes:
                    resultData = new CorePackData(ref netMsg);
                    resultData.ObjData = DataPack.ToArray<SubDevice.UserInfo_t>(netMsg.msg_data, netMsg.MsgBuflen);
                    break;
                case EInfoType.MsgSetUserRes:
                    resultData = SetUserResProc(ip, ref netMsg);
                    break;

                case EInfoType.MsgSetAliasRes:
                    resultData = SetAliasResProc(ip, ref netMsg);
                    break;

                case EInfoType.MsgSetIpRes:
                    resultData = CommonResponse(ip, ref netMsg);
                    break;

                case EInfoType.MsgGetGpioRes:
                    resultData = GetGpioProc(ip, ref netMsg, netMsg.msg_data);
                    break;
                case EInfoType.MsgSetGpiochnRes:
                    resultData = new CorePackData(ref netMsg);
                    resultData.ObjData = DataPack.ToStruct(netMsg.msg_data, typeof(SubDevice.gpiochan_t));
                    break;
                case EInfoType.MsgRepGpioRes:
                    resultData = new CorePackData(ref netMsg);
                    // ObjData holds the full TagNetMsg, header included, rather than a decoded
                    // payload.
                    resultData.ObjData = netMsg;
                    break;
                case EInfoType.MsgGetLicenceRes:
                    resultData = new CorePackData(ref netMsg);
                    resultData.ObjData = DataPack.ToStruct(netMsg.msg_data, typeof(LicenceInfo));
                    break;
                case EInfoType.MsgSetLicenceRes:
                    resultData = new CorePackData(ref netMsg);
                    break;
                case EInfoType.MsgGetNetcfgRes:
                    resultData = new CorePackData(ref netMsg);
                    resultData.ObjData = DataPack.ToStruct(netMsg.msg_data,typeof(NetCfgInfo));
                    break;
                case EInfoType.MsgMultiNetCfgRes:
                    resultData = new CorePackData(ref netMsg);
                    // Success is set only when MsgSub is 0; otherwise Result keeps what the
                    // CorePackData constructor set. ObjData is parsed in both cases.
                    if (netMsg.MsgSub == 0)
                        resultData.Result = StrCode.Success;
                    resultData.ObjData = DataPack.ToStruct(netMsg.msg_data, typeof(ModNetConf));
                    break;
                case EInfoType.MsgSetNetcfgRes:
                    resultData = SetNetCfgResProc(ip, ref netMsg);
                    break;
                case EInfoType.MsgCpuload:
                    resultData = new CorePackData() { Result = StrCode.Success, ObjData = netMsg.msg_data };
                    break;
                case EInfoType.MsgSysmuteGetRes:
                case EInfoType.MsgSysmuteSetRes:
                    // These replies carry their value in the MsgAck header field rather than in
                    // the payload.
                    resultData = new CorePackData() { Result = StrCode.Success, ObjData = netMsg.MsgAck};
                    break;
                case EInfoType.MsgPcTopoRecoverRes:
                case EInfoType.MsgPcTopoRecoverAllRes:
                    resultData = new CorePackData() {Result = StrCode.Success};
                    break;
            }

            // The common fields are filled after the switch, so the message type, tag, sender IP,
            // raw message and source index are set uniformly whichever handler ran.
            if (resultData != null)
            {
                resultData.MessageType = (EInfoType)netMsg.MsgType;
                resultData.MsgTag = (short)netMsg.MsgTag;
                resultData.Ip = ip;
                resultData.NetMsg = netMsg;
                resultData.SourceIndex = stNetData.SourceIndex;

                // The first successful login reply per IP is cached, for DevManager.ToggleDev to
                // replay. Later replies from the same IP do not replace it.
                if (netMsg.MsgType == (int)EInfoType.MsgLoginRes)
                    if(!CorePackDatas.ContainsKey(ip) && resultData.Result == StrCode.Success)
                        CorePackDatas.Add(ip, resultData);

                // Queued only after the login cache step, on the worker thread, and only when a
                // handler produced a result.
                AddDataToList2(resultData);
            }
        }

        /// <summary>
        /// The worker sleeps until it is pulsed. It then drains the whole queue while holding the
        /// queue lock, so AddDataToList1 blocks during parsing. The worker only waits when the queue
        /// is empty and no stop is requested, so packets queued while it is busy are not left behind.
        /// </summary>
        private static void NetDataProcThread()
        {
            while (!_threadEnd)
            {
                lock (_locker1)
                {
                    // The queue count is checked under _locker1 just before waiting, and the
                    // producer's pulse needs that same lock. So an item enqueued after this check
                    // still wakes the worker, because its pulse can only land once Wait has
                    // released the lock.
                    if (!_threadEnd && _netDataList1.Count == 0)
                        Monitor.Wait(_locker1);
                }
                lock (_netDataList1)
                {
                    while (_netDataList1.Count > 0)
                    {
                        NetData stNetData = _netDataList1.Dequeue();
                        NetDataParse(ref stNetData);
                    }
                }
            }
        }

        /// <summary>
        /// Matches a reply to a pending record by sender IP, type byte and MsgAck, which the
        /// senders store in OtherInfo, so MsgAck acts as the transfer identifier. Returns -1 when
        /// nothing matches; if several records match, the first is used.
        /// </summary>
        static private int IndexOfRecord(IPAddress ip, TagNetMsg msg, List<SendReceiveRecord> recordList)
        {
            Predicate<SendReceiveRecord> rcdDel = delegate(SendReceiveRecord snd)
            {
                if (IsIpEquals(snd.TargetIp, ip) && (byte)snd.DataType == msg.MsgType && snd.OtherInfo == msg.MsgAck)
                {
                    return true;
                }

                return false;
            };

            return recordList.FindIndex(rcdDel);
        }

        /// <summary>
        /// Null-tolerant IP comparison: a null on either side, including two nulls, counts as
        /// unequal.
        /// </summary>
        static private bool IsIpEquals(IPAddress aip, IPAddress bip)
        {
            if (aip == null || bip == null)
                return false;
            else
                return aip.Equals(bip);
        }

        /// <summary>
        /// Advances a chunked upload when a reply arrives. It returns Continue after sending the
        /// next chunk, Interrupt when the peer sets MsgSub, Complete on the final ack, and Failure
        /// otherwise or when no record matches. Every path except Continue removes the record.
        /// </summary>
        static private StrCode SendPackData(IPAddress ip, ref TagNetMsg netmsgdata, EInfoType message, bool firstMsgNoData)
        {
            CorePackData result = new CorePackData();
            lock (_sendRecords)
            {
                int iIndex = IndexOfRecord(ip, netmsgdata, _sendRecords);
                if (iIndex == -1)
                    return StrCode.Failure;
                SendReceiveRecord srRecord = _sendRecords[iIndex];

                // After a match, the timer is stopped and its handler detached on every path. Only
                // the Continue branch attaches it again, so a finished record can no longer fire.
                srRecord.Timer.Stop();
                srRecord.Timer.Enabled = false;
                srRecord.Timer.Elapsed -= Timer_Elapsed;

                // When the first message was header-only, one fewer data packet counts toward
                // completion.
                int realTotalNum = (int)(firstMsgNoData ? (srRecord.TotalNum - 1) : srRecord.TotalNum);

                // The next chunk is sent only for a success reply (MsgSub 0) that acknowledges
                // exactly the current packet number before the last one.
                if (netmsgdata.MsgSub == 0 && netmsgdata.MsgNum == srRecord.CurrNum && netmsgdata.MsgNum < realTotalNum)
                {
                    ++srRecord.CurrNum;
                    int base_pos = netmsgdata.MsgNum + (firstMsgNoData ? 1 : 0);
                    // Worked example with firstMsgNoData false and 2500 bytes (TotalNum 3): acks
                    // 0, 1 and 2 send packets 1, 2 and 3 carrying 1024, 1024 and 452 bytes from
                    // offsets 0, 1024 and 2048. An ack of 3 then returns Complete.
                    UInt32 dataLen = (UInt32)(srRecord.CurrNum == realTotalNum ? (srRecord.DataLen - (base_pos) * MsgDataLen) : MsgDataLen);
                    TagNetMsg tmptagnetMsg = new TagNetMsg();
                    byte[] data = new byte[MsgDataLen];
                    Array.ConstrainedCopy(srRecord.Data, base_pos * MsgDataLen, data, 0, (int)dataLen);
                    SetNetMsg(ref tmptagnetMsg, dataLen, srRecord.DataLen, (byte)message, 0, (ushort)(srRecord.DataTag), (UInt16)srRecord.CurrNum, (UInt16)srRecord.TotalNum, srRecord.OtherInfo, ref data);

                    // Each new packet gets a fresh attempt count of 1, so the retry budget applies
                    // per packet.
                    int iTimeoutIndex = 1;
                    srRecord.Timer.SetParamObject(0, tmptagnetMsg);
                    srRecord.Timer.SetParamObject(1, srRecord);
                    srRecord.Timer.SetParamObject(2, iTimeoutIndex);

                    // The last packet waits 15000 before a resend instead of the interval set at
                    // creation. The interval is not restored, because the record is removed after
                    // the final ack.
                    if (srRecord.CurrNum == realTotalNum)
                        srRecord.Timer.Interval = 15000;

                    byte[] sendMesg = DataPack.ToBytes(tmptagnetMsg);
                    UDP.UdpSend(srRecord.TargetIp, ref sendMesg, (int)tmptagnetMsg.MsgLen);

                    srRecord.Timer.Elapsed += Timer_Elapsed;
                    srRecord.Timer.Enabled = true;
                    srRecord.Timer.Start();

                    // Stores the record back at its index so the list holds the advanced CurrNum.
                    _sendRecords[iIndex] = srRecord;
                    return StrCode.Continue;
                }
                else if (netmsgdata.MsgSub != 0)
                {
                    // A nonzero MsgSub in a reply ends the transfer at once, whatever packet
                    // number it names.
                    _sendRecords.RemoveAt(iIndex);
                    return StrCode.Interrupt;
                }
                else if (netmsgdata.MsgNum == realTotalNum)
                {
                    _sendRecords.RemoveAt(iIndex);
                    return StrCode.Complete;
                }

                // Any other ack, such as a repeated, stale or out-of-order number, ends the
                // transfer as Failure.
                _sendRecords.RemoveAt(iIndex);
                return StrCode.Failure;
            }
        }

        static private bool SendUploadDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType, UInt32 msgAck, UInt32 msgTag, bool isHaveHeader,int timeOut, int? timeoutCount)
        {
            // Refuses a second transfer while one for this IP and type is pending, returning false
            // without sending.
            if (GetDevSendState(targetIp, dataType))
                return false;

            // Objects other than byte[] are serialized through DataPack.ToBytes. data must not be
            // null, since GetType is called on it.
            byte[] payload = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int dataLen = payload.Length;
            int packetLen = MsgDataLen;
            // Ceiling division: 2500 bytes gives 3 packets, 2048 gives 2, and an empty payload
            // gives 0.
            int totalNum = dataLen % packetLen == 0 ? dataLen / packetLen : dataLen / packetLen + 1;

            SendReceiveRecord rcord = new SendReceiveRecord()
            {
                DataLen = (uint)dataLen,
                DataType = msgResType,
                PacketLen = (uint)packetLen,
                Data = payload,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (UInt16)totalNum,
            };
            // A null count keeps NganTimer's own default retry budget.
            if (timeoutCount == null)
                rcord.Timer = new NganTimer((double)timeOut, NganTimer.TimerType.MultiMediaTimer);
            else
                rcord.Timer = new NganTimer((double)timeOut, (int)timeoutCount, NganTimer.TimerType.MultiMediaTimer);
            rcord.Timer.Elapsed += Timer_Elapsed;
            rcord.Timer.Enabled = false;
            // DataTag and OtherInfo are copied into every later chunk by SendPackData, and
            // OtherInfo is the key IndexOfRecord matches replies on.
            rcord.DataTag = msgTag;
            rcord.OtherInfo = msgAck;
            int tmpPackLen = dataLen > MsgDataLen ? MsgDataLen : dataLen;
            TagNetMsg tmptagnetMsg = new TagNetMsg();

            // With a header, the first message announces only the total length and packet count.
            // Without one, it carries up to 1024 bytes of payload as packet 0.
            if (isHaveHeader == true)
                SetNetMsgHead(ref tmptagnetMsg, (uint)dataLen, (byte)msgReqType, 0, (UInt16)msgTag, 0, (UInt16)totalNum, msgAck);
            else
                SetNetMsg(ref tmptagnetMsg, (uint)tmpPackLen, (uint)dataLen, (byte)msgReqType, 0, (UInt16)msgTag, 0, (UInt16)totalNum, msgAck, ref payload);

            int iTimeoutIndex = 1;
            rcord.Timer.SetParamObject(0, tmptagnetMsg);
            rcord.Timer.SetParamObject(1, rcord);
            rcord.Timer.SetParamObject(2, iTimeoutIndex);
            rcord.Timer.TargetIp = targetIp;

            // The record is listed before anything is sent, so a reply arriving quickly can be
            // matched by IndexOfRecord.
            AddRecordtoSndlist(rcord);

            byte[] packet = DataPack.ToBytes(tmptagnetMsg);
            // Started before the send, so that a fast reply's stop comes after it.
            rcord.Timer.Enabled = true;
            rcord.Timer.Start();
            UDP.UdpSend(targetIp, ref packet, (int)tmptagnetMsg.MsgLen);
            return true;
        }


        public static bool SendUploadDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType, UInt32 msgAck, UInt32 msgTag, bool isHaveHeader)
        {
            // Uses a 1000 interval between resends and the timer's default retry count.
            return SendUploadDataMsg(targetIp, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader, 1000, null);
        }

        public static bool SendUploadDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType, UInt32 msgAck, UInt32 msgTag, bool isHaveHeader, int timeoutCount)
        {
            // Same 1000 interval, but with the caller's retry budget.
            return SendUploadDataMsg(targetIp, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader, 1000, timeoutCount);
        }

        static private bool SendDownDataMsg(IPAddress targetIp, EDataType dataType, EInfoType msgReqType, EInfoType msgResType, UInt32 msgAck, UInt16 msgTag)
        {
            // Starts a download by sending a header-only request whose tracking record goes into
            // _recvRecords rather than the send list, so GetDevSendState does not block on it.
            TagNetMsg tmptagnetMsg = new TagNetMsg();
            SetNetMsgHead(ref tmptagnetMsg, 0, (byte)msgReqType, 0, (UInt16)msgTag, 0, 0, 0);

            SendReceiveRecord rcord = new SendReceiveRecord()
            {
                DataLen = 0,
                DataType = msgResType,
                PacketLen = (UInt32)MsgDataLen,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = 0,
                DataTag = 0,
                OtherInfo = 0
            };

            lock (_recvRecords)
            {
                // Keeps at most one MsgPcTopoDownRes receive record per IP: an existing one is
                // stopped and replaced. The lookup uses that fixed type rather than msgResType,
                // and calls Equals on each record's TargetIp, which must therefore be non-null.
                SendReceiveRecord srRecord = _recvRecords.Find(
                delegate(SendReceiveRecord rcv)
                {
                    if (rcv.TargetIp.Equals(targetIp) && rcv.DataType == EInfoType.MsgPcTopoDownRes)
                        return true;
                    return false;
                }
                );
                if (srRecord != null)
                {
                    srRecord.Timer.Stop();
                    _recvRecords.Remove(srRecord);
                }

                _recvRecords.Add(rcord);

                int iTimeoutIndex = 1;
                // The timer is built with a 500 interval, Timer_Elapsed as its handler, and the
                // same three-slot parameter layout the other senders use.
                rcord.Timer = new NganTimer(targetIp, 500, Timer_Elapsed, new object[3] { tmptagnetMsg, rcord, iTimeoutIndex });
            }

            byte[] data = DataPack.ToBytes(tmptagnetMsg);
            UDP.UdpSend(targetIp, ref data, (int)tmptagnetMsg.MsgLen);
            return true;
        }

        public static bool SendLoginDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType)
        {
            // Same flow as SendUploadDataMsg without a header, tag or ack. Since OtherInfo is 0,
            // IndexOfRecord matches only replies whose MsgAck is 0.
            if (GetDevSendState(targetIp, dataType))
                return false;

            byte[] payload = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int dataLen = payload.Length;
            int packetLen = MsgDataLen;
            int totalNum = dataLen % packetLen == 0 ? dataLen / packetLen : dataLen / packetLen + 1;

            SendReceiveRecord rcord = new SendReceiveRecord()
            {
                DataLen = (uint)dataLen,
                DataType = msgResType,
                PacketLen = (uint)packetLen,
                Data = payload,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (UInt16)totalNum,
                Timer = new NganTimer(1000, NganTimer.TimerType.MultiMediaTimer)
            };
            rcord.Timer.Elapsed += Timer_Elapsed;
            rcord.Timer.Enabled = false;
            rcord.DataTag = 0;
            rcord.OtherInfo = 0;
            int tmpPackLen = dataLen > MsgDataLen ? MsgDataLen : dataLen;
            TagNetMsg tmptagnetMsg = new TagNetMsg();

            // The first message carries packet 0 with up to 1024 payload bytes and announces the
            // total packet count for the chunks SendPackData sends later.
            SetNetMsg(ref tmptagnetMsg, (uint)tmpPackLen, (uint)dataLen, (byte)msgReqType, 0, 0, 0, (UInt16)totalNum, 0, ref payload);

            int iTimeoutIndex = 1;
            rcord.Timer.SetParamObject(0, tmptagnetMsg);
            rcord.Timer.SetParamObject(1, rcord);
            rcord.Timer.SetParamObject(2, iTimeoutIndex);
            rcord.Timer.TargetIp = targetIp;

            AddRecordtoSndlist(rcord);

            byte[] packet = DataPack.ToBytes(tmptagnetMsg);
            // Started before the send, so that a fast reply's stop comes after it.
            rcord.Timer.Enabled = true;
            rcord.Timer.Start();
            UDP.UdpSend(targetIp, ref packet, (int)tmptagnetMsg.MsgLen);
            return true;
        }

        public static bool SendGetDevInfoDataMsg(IPAddress targetIp, EDataType dataType, EInfoType msgReqType, EInfoType msgResType)
        {
            // A header-only query tracked with a 3000 interval and the default retry count; the
            // reply is matched on MsgAck 0.
            if (GetDevSendState(targetIp, dataType))
                return false;

            TagNetMsg tmptagnetMsg = new TagNetMsg();
            SetNetMsgHead(ref tmptagnetMsg, 0, (byte)msgReqType, 0, 0, 0, 0, 0);

            SendReceiveRecord rcord = new SendReceiveRecord()
            {
                DataLen = 0,
                DataType = msgResType,
                PacketLen = (UInt32)MsgDataLen,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = 0,
                Timer = new NganTimer(3000, NganTimer.TimerType.MultiMediaTimer)
            };
            rcord.Timer.Elapsed += Timer_Elapsed;
            rcord.Timer.Enabled = false;
            rcord.DataTag = 0;
            rcord.OtherInfo = 0;
            int iTimeoutIndex = 1;
            rcord.Timer.SetParamObject(0, tmptagnetMsg);
            rcord.Timer.SetParamObject(1, rcord);
            rcord.Timer.SetParamObject(2, iTimeoutIndex);
            rcord.Timer.TargetIp = targetIp;

            AddRecordtoSndlist(rcord);

            byte[] packet = DataPack.ToBytes(tmptagnetMsg);
            // Started before the send, so that a fast reply's stop comes after it.
            rcord.Timer.Enabled = true;
            rcord.Timer.Start();
            UDP.UdpSend(targetIp, ref packet, (int)tmptagnetMsg.MsgLen);
            return true;
        }

        static private bool SendData(IPAddress ip, EInfoType msgType)
        {
            // Fire-and-forget overloads: no record, timer or retry. The boolean from UdpSend is
            // passed back.
            return SendData(ip, new byte[0], msgType, (byte)0, (UInt16)0, (UInt16)0);
        }

        static private bool SendData(IPAddress ip, EInfoType msgType, UInt16 msgTag)
        {
            return SendData(ip, new byte[0], msgType, (byte)0, msgTag, (UInt16)0);
        }

        static private bool SendData(IPAddress ip, object data, EInfoType msgType)
        {
            return SendData(ip, data, msgType, (byte)0, (UInt16)0, (UInt16)0);
        }

        static public bool SendData(IPAddress ip, object data, EInfoType msgType, UInt16 msgTag)
        {
            return SendData(ip, data, msgType, (byte)0, msgTag, (UInt16)0);
        }

        static private bool SendData(IPAddress ip, object data, EInfoType msgType, byte subType, UInt16 msgTag, UInt16 msgNum)
        {
            //创建数据头
            byte[] payload = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            TagNetMsg tmptagnetMsg = new TagNetMsg();
            SetNetMsg(ref tmptagnetMsg, (uint)payload.Length, 0, (byte)msgType, subType, msgTag, msgNum, 0, 0, ref payload);

            byte[] packet = DataPack.ToBytes(tmptagnetMsg);
            //发送数据
            return UDP.UdpSend(ip, ref packet, (int)tmptagnetMsg.MsgLen);
        }

        public static bool SendData(IPAddress ip, object data, EInfoType msgType, byte subType, UInt16 msgTag, UInt16 msgNum, UInt16 msgTotalNum)
        {
            //创建数据头
            byte[] payload = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            TagNetMsg tmptagnetMsg = new TagNetMsg();
            // Like the private overload, but it lets the caller put its own packet count in the
            // header for multi-packet sends it drives itself.
            SetNetMsg(ref tmptagnetMsg, (uint)payload.Length, 0, (byte)msgType, subType, msgTag, msgNum, msgTotalNum, 0, ref payload);

            byte[] packet = DataPack.ToBytes(tmptagnetMsg);
            //发送数据
            return UDP.UdpSend(ip, ref packet, (int)tmptagnetMsg.MsgLen);
        }

        public static bool SendDataMutilCast(IPEndPoint multAddr, EInfoType msgType, object data)
        {
            //创建数据头
            byte[] payload = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            TagNetMsg tmptagnetMsg = new TagNetMsg();
            // Sent with a packet count of 1. The method returns true without checking the outcome
            // of the send.
            SetNetMsg(ref tmptagnetMsg, (uint)payload.Length, 0, (byte)msgType, 0, 0, 0, 1, 0, ref payload);


            byte[] packet = DataPack.ToBytes(tmptagnetMsg);
            UDP.MutilCastSend(multAddr, packet, (int)tmptagnetMsg.MsgLen);
            return true;
        }

        public static bool SendDataMutilCast(IPEndPoint multAddr, EInfoType msgType)
        {
            //创建数据头
            TagNetMsg tmptagnetMsg = new TagNetMsg();
            // Header-only multicast with every numeric field zero except the type.
            SetNetMsgHead(ref tmptagnetMsg, 0, (byte)msgType, 0, 0, 0, 0, 0);


            byte[] packet = DataPack.ToBytes(tmptagnetMsg);
            UDP.MutilCastSend(multAddr, packet, (int)tmptagnetMsg.MsgLen);
            return true;
        }

        //收到消息后处理函数

        static private CorePackData GetMeterLevelResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {

            CorePackData resultdata = new CorePackData(ref stNetMsg);
            resultdata.Result = StrCode.Success;
            // The level reply payload is read as short values spanning MsgBuflen bytes.
            resultdata.ObjData = DataPack.ToArray<short>(stNetMsg.msg_data, stNetMsg.MsgBuflen);
            resultdata.MsgTag = (short)stNetMsg.MsgTag;
            return resultdata;

        }
    }
}
