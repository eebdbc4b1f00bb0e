/*
 * Handles replies from networked devices. Each handler takes the sender's IP and a decoded message
 * and looks for a pending entry in the shared _sendRecords or _recvRecords list, matched on IP and
 * message type and read under a lock on that list. It stops the entry's timer, decodes the payload
 * into a struct, updates SubDevice state, and returns a CorePackData with a result code and an
 * optional object. Two transfers run over many calls: topology download fills a buffer one packet
 * per reply and answers each with a request for the next, and image upload sends the next chunk on
 * each acknowledgement. The public methods at the end start searches, logins, logouts and topology
 * uploads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Timers;
using Ixdenex.bas.Helper;
using System.IO;
using Ixdenex.bas.Configuration;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// 发送数据时存放发送记录，等待接收端数据，接收到数据后清空此记录
    /// 直接接收数据时 遍历接收记录寻找是否有此接收记录 有则解包处理
    /// </summary>
    public partial class Protocal
    {
        #region 报文解析 

        /// <summary>获取设备信息 处理数据</summary>
        private static CorePackData GetDevResProc(IPAddress ip, NetData stNetData, ref TagNetMsg stNetMsg)
        {
            var data = new CorePackData(ref stNetMsg);
            // 请求的文件 搜索反馈 将设备信息添加 需要一直更新最新硬件数据状态信息
            // MsgDevRes EDEV_TYPE ＝ AUD_DEV 音频类型设备
            lock (_sendRecords)
            {
                EInfoType msgType = (EInfoType)stNetMsg.MsgType;
                // A device reply clears the pending request with the same target IP and message
                // type. Its timer is stopped before removal so the request does not fire again
                // after it has been answered.
                var index = _sendRecords.FindIndex(d => ip.Equals(d.TargetIp) && d.DataType==msgType);
                if (index >= 0)
                {
                    _sendRecords[index].Timer.Enabled = false;
                    _sendRecords[index].Timer.Stop();
                    _sendRecords.RemoveAt(index);
                }
            }
            // The payload is parsed whether or not a matching request was found, so unsolicited
            // device announcements are still added to the device list.
            var stAudDev = (SubDevice.AudDev_t)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.AudDev_t));
            var devinfo = SubDevice.AddNetDevToList(stAudDev, ip);
            // Keeps the source index from the network layer on the device entry, so later traffic
            // can be tied to the interface it arrived on.
            devinfo.sourceIndex = stNetData.SourceIndex;
            data.ObjData = devinfo;
            return data;
        }

        private static CorePackData GetGpioProc(IPAddress ip, ref TagNetMsg stNetMsg, byte[] redata)
        {
            var data = new CorePackData { Result = StrCode.True };
            // Unlike the other handlers, this one parses the separate redata buffer rather than
            // msg.msg_data, and it reports True without checking any status field.
            var stinfo = (SubDevice.gpioinfo_t)DataPack.ToStruct(redata, typeof(SubDevice.gpioinfo_t));
            SubDevice.SetDevGpioInfoToList(ip,stinfo);
            data.ObjData = stinfo;
            return data;
        }

        /// <summary>登录报文处理反馈--处理接收时的收到的数据</summary>
        private static CorePackData LoginResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            var data = new CorePackData();
            var error = StrCode.TimeOut;

            lock (_sendRecords)
            {
                EInfoType msgType = (EInfoType)stNetMsg.MsgType;
                // Same cleanup as GetDevResProc: the pending login request for this IP and message
                // type is stopped and dropped before the outcome is decoded.
                var rcd = _sendRecords.Find(d => ip.Equals(d.TargetIp) && d.DataType == msgType);
                if (rcd != null)
                {
                    rcd.Timer.Enabled = false;
                    rcd.Timer.Stop();
                    _sendRecords.Remove(rcd);
                }
            }

            // Only TcpconnSuccess carries a user struct. That struct is stored for the IP, the
            // device is marked online, and the struct is returned to the caller.
            if (stNetMsg.MsgSub == (byte)EDataRes.TcpconnSuccess)
            {
                var user = (SubDevice.tagUserInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.tagUserInfo));
                SubDevice.SetUserInfo(ip, ref user);
                SubDevice.SetDevOnLine(ip);

                data.ObjData = user;
                error = StrCode.Success;
            }
            else if (stNetMsg.MsgSub == (byte)EDataRes.TcpconnOnline)
            {
                // The device reports the user as already logged in, and no local state changes.
                // Any other sub code counts as a bad user name or password.
                error = StrCode.UserIsOnLine;
            }
            else error = StrCode.UserOrNameError;

            data.Result = error;
            return data;
        }

        /// <summary>注销报文处理 不判断结果是否是来自发送的注销</summary>
        private static CorePackData LogoutResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // The result carries the IP so that listeners can tell which device logged out.
            var data = new CorePackData { Ip = ip };
            switch (stNetMsg.MsgSub)
            {
                // Both the device-side logout and the forced logout mark the device offline. Only
                // the result code tells them apart.
                case (byte)EDataRes.TcploginOffSuccess:
                    SubDevice.SetDevOffLine(ip);    // 受控设备处理请求注销
                    data.Result = StrCode.OffSuccess; //不知道是主动退出的还是被动退出的 被动-第二次登录时默认退出之前登录
                    break;
                case (byte)EDataRes.TcploginOffForce:
                    SubDevice.SetDevOffLine(ip);    // 受控设备处理请求注销
                    data.Result = StrCode.OffForce;
                    break;
                case (byte)EDataRes.TcploginOffSeccuss:
                    // 主控端处理 注销响应 有 真正响应 没有的设备重传超时响应 不查对应列表直接置为注销
                    data.Result = StrCode.OffSuccess;
                    break;
                // The device is marked offline here too, yet the result reports the user as still
                // online.
                case (byte)EDataRes.TcploginOffOnline:
                    SubDevice.SetDevOffLine(ip);
                    data.Result = StrCode.UserIsOnLine;
                    break;
                // Any unrecognised sub code becomes OffFail and leaves the device state as it is.
                default:
                    data.Result = StrCode.OffFail;
                    break;
            }
            return data;
        }

        /// <summary>心跳包 处理反馈 更新在线时间，需要时向设备发送响应</summary>
        private static CorePackData KeepReqProc(IPAddress ip, ref TagNetMsg stNetMsg, bool res)
        {
            var data = new CorePackData { Result = StrCode.Failure };
            var sender = ip;

            // Heartbeats from devices not marked online are ignored and return Failure, so a stale
            // device is not revived by a late heartbeat.
            if (!SubDevice.IsDevOnLine(sender)) return data;
            SubDevice.SetOnlinePlus(sender);
            // A heartbeat reply goes back only when the caller asks for one, and it carries the
            // user info stored for that device.
            if (res)
            {
                var userdata = SubDevice.GetUserInfo(sender);
                data.Result = SendData(ip, userdata, EInfoType.MsgKeepRes) ? StrCode.Validity : StrCode.Success;
            }
            return data;
        }
        #endregion

        #region 拓扑文件表处理

        /// <summary>拓扑图下载处理反馈</summary>
        private static CorePackData TopoMatDownProc(IPAddress ip, ref TagNetMsg msg, int timeout)
        {
            // Download state lives in _recvRecords. The whole handler runs under that lock, so the
            // record's buffer, CurrNum and timer are never changed by two replies at once.
            var data = new CorePackData();
            // ResCode其他地方可能也会调用, 主控开始请求，外设置结果，主控处理响应结果
            SendReceiveRecord lastRcd;
            lock (_recvRecords)
            {
                var res = msg.MsgType;
                // msg.MsgType is compared as a byte with the record's DataType, so the record must
                // have been registered under the same type number the device replies with.
                lastRcd = _recvRecords.Find(rcv => rcv.TargetIp.Equals(ip) && (byte)rcv.DataType == res);
                #region 外设主动放弃
                if (lastRcd != null)
                {
                    // A device abort or a device error both stop the timer and drop the record at
                    // once. The result code is the only thing that separates them.
                    if (msg.MsgSub == (byte)EDataRes.TopoResFail)//外设主动放弃 
                    {
                        lastRcd.Timer.Stop();
                        lastRcd.Timer.Enabled = false;
                        _recvRecords.Remove(lastRcd);
                        data.Result = StrCode.Interrupt;
                        return data;
                    }
                    else if (msg.MsgSub == (byte) EDataRes.TopoResDisconnect)//外设差错
                    {
                        lastRcd.Timer.Stop();
                        lastRcd.Timer.Enabled = false;
                        _recvRecords.Remove(lastRcd);
                        data.Result = StrCode.Failure;
                        return data;
                    }
                    #endregion
                    // 外设接收正常
                    else if (msg.MsgSub == (byte) EDataRes.TopoResSuccess) //有数据 处理数据返回 数据ok返回之前数据请求 数据错误返回当前请求
                    {
                        if (lastRcd != null)
                        {
                            lastRcd.Timer.Stop();
                            lastRcd.Timer.Enabled = false;

                            #region 第一次响应
                            // Packet number 0 is the header reply. It carries the total length,
                            // packet count, tag and ack value but no file data. The code allocates
                            // the receive buffer and asks for the first data packet.
                            if ((msg.MsgNum) == 0)
                            {
                                var respmsg = new TagNetMsg();

                                uint dataLen1 = msg.MsgTotallen;
                                int msgType1 = (int)EInfoType.MsgPcTopoDownRes;
                                int msgSub1 = 0;
                                ushort datatag1 = msg.MsgTag;
                                // The pre-incremented CurrNum is both the packet number requested
                                // in the response and the number the next data packet must carry
                                // to be accepted.
                                ushort msgcur1 = (ushort)(++lastRcd.CurrNum);
                                // Rejects sizes the buffer cannot hold. For example, MsgTotalnum
                                // 10 with a PacketLen of 1024 allows at most 10240 bytes, so a
                                // MsgTotallen of 12000 gives DataErr. The int.MaxValue bound keeps
                                // the int cast used for the allocation below from overflowing.
                                if (msg.MsgTotallen > int.MaxValue
                                    || msg.MsgTotallen > (long)msg.MsgTotalnum * lastRcd.PacketLen)
                                {
                                    _recvRecords.Remove(lastRcd);
                                    data.Result = StrCode.DataErr;
                                    return data;
                                }
                                ushort msgTotalNum1 = msg.MsgTotalnum;
                                var otherinfo = msg.MsgAck;
                                SetNetMsgHead(ref respmsg, dataLen1, (byte)msgType1, (byte)msgSub1, datatag1, msgcur1, msgTotalNum1, otherinfo);

                                // The header values are kept on the record because later data
                                // packets are checked against OtherInfo and TotalNum, and
                                // responses are rebuilt from DataLen and DataTag.
                                lastRcd.OtherInfo = msg.MsgAck;
                                lastRcd.DataLen = msg.MsgTotallen;
                                lastRcd.TotalNum = msg.MsgTotalnum;
                                lastRcd.DataTag = msg.MsgTag;
                                // The buffer is sized to the declared total length. The
                                // FitsInBuffer check below keeps every later copy inside it.
                                lastRcd.Data = new byte[(int)msg.MsgTotallen];
                                const int otherInfo = 1; //b用1表示下载给用户
                                // The timer carries the response just sent, the record and a flag
                                // of 1 here (later packets use 0), together with the target IP, so
                                // its elapse handler works from this state.
                                lastRcd.Timer.SetParamObject(0, respmsg);
                                lastRcd.Timer.SetParamObject(1, lastRcd);
                                lastRcd.Timer.SetParamObject(2, otherInfo);
                                lastRcd.Timer.TargetIp = ip;//后续时再下载 空图问题
                                var timData = DataPack.ToBytes(respmsg);
                                UDP.UdpSend(ip, ref timData, (int)respmsg.MsgLen);

                                // The timer was stopped at the start of this branch and is
                                // restarted only after the request has been sent.
                                lastRcd.Timer.Enabled = true;
                                lastRcd.Timer.Start();
                                data.Result = StrCode.Continue;
                                data.ObjData = msg;
                                return data;
                            }
                            // A data packet is accepted only when its ack value matches the
                            // header, its number equals the expected CurrNum and does not exceed
                            // TotalNum, and its bytes fit at the computed offset. Otherwise
                            // control falls through to TimeOut with the timer left stopped.
                            if ((lastRcd.OtherInfo == msg.MsgAck)
                                && (msg.MsgNum == lastRcd.CurrNum)
                                && !(msg.MsgNum > lastRcd.TotalNum)
                                && FitsInBuffer(msg.msg_data, lastRcd.Data,
                                    (long)(lastRcd.CurrNum - 1) * lastRcd.PacketLen, msg.MsgBuflen))
                            // 数据不超出数据范围
                            {
                                // Packets are 1-based for placement. With a PacketLen of 1024,
                                // packet 3 is written at offset (3 - 1) * 1024 = 2048.
                                Array.ConstrainedCopy(msg.msg_data, 0, lastRcd.Data, (int)((lastRcd.CurrNum - 1) * lastRcd.PacketLen), (int)msg.MsgBuflen);
                                #region 响应应答
                                //发送响应
                                var respmsg = new TagNetMsg();

                                uint dataLen1 = lastRcd.DataLen;
                                int msgType1 = (int)EInfoType.MsgPcTopoDownRes;
                                int msgSub1 = 0;
                                ushort datatag1 = (ushort)lastRcd.DataTag;
                                // Advancing CurrNum here asks the device for the following packet
                                // and moves the acceptance check forward by one.
                                ushort msgcur1 = (ushort)(++lastRcd.CurrNum);
                                ushort msgTotalNum1 = lastRcd.TotalNum;
                                var otherinfo = lastRcd.OtherInfo;
                                SetNetMsgHead(ref respmsg,
                                    dataLen1, (byte)msgType1, (byte)msgSub1,
                                    datatag1, msgcur1, msgTotalNum1, otherinfo);

                                // The resend state is replaced with the new response so that a
                                // timeout repeats the latest request, not the first one.
                                const int otherInfo = 0;
                                lastRcd.Timer.SetParamObject(0, respmsg);
                                lastRcd.Timer.SetParamObject(1, lastRcd);
                                lastRcd.Timer.SetParamObject(2, otherInfo);
                                lastRcd.Timer.TargetIp = ip;
                                var bytes = DataPack.ToBytes(respmsg);
                                UDP.UdpSend(ip, ref bytes, (int)respmsg.MsgLen);
                                #endregion
                                // The timer is restarted only while packets remain. Once the last
                                // packet is in, no further resend is scheduled.
                                if (msg.MsgNum < lastRcd.TotalNum) // 1包发送时没启动定时器 启动没完成最后一包时
                                {
                                    lastRcd.Timer.Enabled = true;
                                    lastRcd.Timer.Start();
                                }
                                // 应发数据均收集完 传送数据分析并响应
                                if (msg.MsgNum == lastRcd.TotalNum)
                                {
                                    var topostruct = new Topo_S.topomatStruct_t();
                                    int skipIndex = 0;
                                    // skipIndex starts at 0 and FromBytes advances it as it reads,
                                    // so the struct is read from the start of the buffer.
                                    topostruct.FromBytes(lastRcd.Data, ref skipIndex);

                                    // A topology that fails validation returns DataErr before it
                                    // is stored or saved.
                                    if (!DataPack.CheckTopoValid(topostruct.TopoFileData))
                                    {
                                        data.Result = StrCode.DataErr;
                                        return data;
                                    }
                                    // The parsed topology is stored on the device entry before it
                                    // is returned or written to disk.
                                    SubDevice.SetDevTopomatStruct(ip, ref topostruct);

                                    // Groups vertex positions by their CIndex. For example, CIndex
                                    // values [5, 7, 5] give {5: [0, 2], 7: [1]}.
                                    var dic = new Dictionary<uint, List<uint>>();
                                    for (uint i = 0; i < topostruct.TopoFileData.VertexArray.Length; i++)
                                    {
                                        if (dic.ContainsKey(topostruct.TopoFileData.VertexArray[i].CIndex))
                                            dic[topostruct.TopoFileData.VertexArray[i].CIndex].Add(i);
                                        else
                                            dic.Add(topostruct.TopoFileData.VertexArray[i].CIndex, new List<uint> { i });
                                    }

                                    data.ObjData = topostruct;

                                    //下面生成保存topo文件.
                                    string savepath;
                                    // 找到设备保存路径 
                                    if (SubDevice.GetDevTopoSavePath(ip, out savepath) && !string.IsNullOrEmpty(savepath))
                                    {
                                        // The file is written only when the device has a non-empty
                                        // save path and the parent directory of that path exists.
                                        // Otherwise the download still completes without a file.
                                        if (Directory.GetParent(savepath).Exists)
                                            FileTopoConvert.TopomatToFile(savepath, ref topostruct);
                                    }
                                    // The finished record is dropped so that a later download to
                                    // the same IP starts from a fresh header reply.
                                    _recvRecords.Remove(lastRcd);
                                    data.Result = StrCode.Complete;
                                    return data;
                                }
                                data.Result = StrCode.Continue;
                                data.ObjData = msg;
                                return data;
                            }
                            #endregion
                        }
                    }
                }
            }
            // Reached when no record matches, when the sub code is not one of the three handled,
            // or when a data packet fails the acceptance check.
            data.Result = StrCode.TimeOut;
            return data;
        }

        /// <summary>判断源数据长度及目标偏移是否在缓冲区范围内</summary>
        private static bool FitsInBuffer(byte[] source, byte[] target, long offset, long length)
        {
            // All bounds are checked in long so the sum cannot overflow. For example, an offset of
            // 2048, a length of 1024 and a 3000-byte target give 3072 > 3000, so the result is
            // false.
            return source != null && target != null && offset >= 0 && length >= 0
                && length <= source.Length && offset + length <= target.Length;
        }

        /// <summary> 拓扑图上传应答 接收请求后开始发送拓扑图数据</summary>
        private static CorePackData TopoMatUpResProc(IPAddress ip, ref TagNetMsg msg, int timeout)
        {
            var retdata = new CorePackData();
            // The device's upload reply is answered by SendPackData with an upload request, which
            // begins sending the topology data. The result code is whatever SendPackData returns.
            retdata.Result = SendPackData(ip, ref msg, EInfoType.MsgPcTopoUpReq, false);
            retdata.ObjData = msg;
            return retdata;
        }
        #endregion

        #region 通信处理函数 响应外设报文

        ///<summary>主控向设备发更新图片的数据包读出，处理发下一包数据</summary>
        /// <param name="ip">主控端ip</param>
        /// <param name="msg">应答数据报文</param>
        public static CorePackData UpdateImageProc(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();

            int recordIndex;
            SendReceiveRecord lastRcd;
            lock (_sendRecords)
            {
                EInfoType res = (EInfoType) msg.MsgType;
                // Image upload state lives in _sendRecords. With no record for this IP and message
                // type, the reply is reported as Failure without further handling.
                recordIndex = _sendRecords.FindIndex(d => ip.Equals(d.TargetIp) && d.DataType==res);
                if (recordIndex < 0)
                {
                    data.Result = StrCode.Failure;
                    return data;
                }
                lastRcd = _sendRecords[recordIndex];
                // The timer is stopped, set to a 15000 ms interval, and detached from
                // Timer_Elapsed on every reply. Removing a handler that is not attached does
                // nothing in C#, so repeated calls are harmless.
                lastRcd.Timer.Interval = 15000;
                lastRcd.Timer.Stop();
                lastRcd.Timer.Enabled = false;
                lastRcd.Timer.Elapsed -= Timer_Elapsed;
                // 消除的报文处理方式需要修改回调函数 暂时不关注超时图片上传都失败的情况

                // 外设响应更新成功
                // 外设号正确 包号正确 一切正常 没传完
                if (msg.MsgSub == (byte) EDataRes.PhotoResSuccess
                    && msg.MsgNum == lastRcd.CurrNum
                    && (msg.MsgNum + 1 < lastRcd.TotalNum))
                {
                    // Reached when the device acknowledged packet CurrNum successfully and at
                    // least one more packet remains. Here packets are 0-based, so packet TotalNum
                    // - 1 is the last one.
                    var reqmsg = new TagNetMsg();
                    var msgTag = (ushort) lastRcd.DataTag;

                    // CurrNum is advanced before the chunk is cut, so the packet number sent
                    // matches the chunk that follows.
                    lastRcd.CurrNum++;
                    var buffer = new byte[1024];
                    var bufLen = 1024;
                    // Every chunk but the last is 1024 bytes. For example, DataLen 2500 and
                    // TotalNum 3 give the last packet, number 2, a size of 2500 - 2 * 1024 = 452
                    // bytes.
                    if (lastRcd.CurrNum + 1 == lastRcd.TotalNum)
                        bufLen = (int) (lastRcd.DataLen - (lastRcd.CurrNum*1024L));
                    Array.ConstrainedCopy(lastRcd.Data, lastRcd.CurrNum*MsgDataLen, buffer, 0, bufLen);
                    SetNetMsg(ref reqmsg, (UInt32) bufLen, lastRcd.DataLen, (byte) (EInfoType.MsgPcUpgradeReq),
                        0, (UInt16) msgTag, lastRcd.CurrNum, lastRcd.TotalNum, lastRcd.OtherInfo, ref buffer);

                    // The timer gets the request, the record and a flag of 1 before it is started
                    // again for this packet.
                    const int otherInfo = 1;
                    lastRcd.Timer.SetParamObject(0, reqmsg);
                    lastRcd.Timer.SetParamObject(1, lastRcd);
                    lastRcd.Timer.SetParamObject(2, otherInfo);
                    byte[] bytes = DataPack.ToBytes(reqmsg);
                    UDP.UdpSend(lastRcd.TargetIp, ref bytes, (int) reqmsg.MsgLen);
                    lastRcd.Timer.Enabled = true;
                    lastRcd.Timer.Start();
                    _sendRecords[recordIndex] = lastRcd;
                    data.Result = StrCode.Continue;
                    data.ObjData = msg;
                    return data;
                }
                // 外设分包应答反馈 中止
                if (msg.MsgSub != (byte) EDataRes.PhotoResSuccess)
                {
                    // Any non-success sub code aborts the upload and drops the record.
                    _sendRecords.RemoveAt(recordIndex);
                    data.Result = StrCode.Interrupt;
                }
                else if (msg.MsgNum + 1 >= lastRcd.TotalNum) // 发送到最后一包结尾 完成
                {
                    // A successful acknowledgement of packet TotalNum - 1 or later ends the upload
                    // and drops the record.
                    _sendRecords.RemoveAt(recordIndex);
                    data.Result = StrCode.Complete;
                    return data;
                }
            }
            // Also reached for a success reply whose packet number does not equal CurrNum. In that
            // case the record is kept and its timer stays stopped.
            data.Result = StrCode.Failure;
            return data;
        }

        /// <summary>通用响应 判断外设返回的结果</summary>
        private static CorePackData CommonResponse(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            // Only EDataRes.Success counts as success, and every other sub code is reported as
            // NoExist.
            if (msg.MsgSub == (byte) EDataRes.Success) data.Result = StrCode.Success;
            else data.Result = StrCode.NoExist;
            return data;
        }

        /// <summary>设置设备名称</summary>
        private static CorePackData SetVertexResProc(int port, IPAddress ip,ref TagNetMsg msg)
        {
            var data = new CorePackData {MsgAck = msg.MsgAck};
            // Replies from devices that are not online are rejected before the payload is read.
            if (!SubDevice.IsDevOnLine(ip))
            {
                data.Result = StrCode.UserOrNameError;
                return data;
            }
            // && binds tighter than ||, so this accepts a VertexSetSuccess whose MsgSrc differs
            // from the local address packed into a uint, a VertexResHavaAlready sub code, or a
            // MsgAck equal to VertexResCrcChanged.
            if (msg.MsgSub == (byte) EDataRes.VertexSetSuccess
                  && msg.MsgSrc !=
                  BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0)
                  || msg.MsgSub == (byte) EDataRes.VertexResHavaAlready || msg.MsgAck == (int)EDataRes.VertexResCrcChanged)
            {
                SubDevice.devinfo devinfo;
                if (SubDevice.GetDevInfo(ip, out devinfo))
                {
                    var pstPvtPnt = 0;
                    var pstCmdData = new ParmControl.Cmd_data();
                    // pstPvtPnt starts at 0 and is advanced by FromBytes, so the command is read
                    // from the start of the payload.
                    pstCmdData.FromBytes(msg.msg_data, ref pstPvtPnt);
                    ParmControl.SetVertexResProc(ref devinfo.topomatStruct.TopoFileData, ip, pstCmdData);
                    data.ObjData = pstCmdData;
                }
                data.Result = StrCode.Success;
            }
            else
                data.Result = StrCode.NoExist;
            return data;
        }

        /// <summary>用户管理响应 修改当前登录用户时更新本地用户信息</summary>
        private static CorePackData SetUserResProc(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            var sender = ip;
            // Any non-zero sub code is a failure, and the locally stored user is left unchanged.
            if (msg.MsgSub != 0)
            {
                data.Result = StrCode.Failure;
                return data;
            }
            var user = SubDevice.GetUserInfo(sender);
            var userSet = (SubDevice.UserSet_t)DataPack.ToStruct(msg.msg_data, typeof(SubDevice.UserSet_t));
            // User names are fixed-size byte arrays, so trailing NUL padding is trimmed before the
            // logged-in name is compared with the old name in the reply.
            var curName = Encoding.UTF8.GetString(user.UserName).Trim('\0');
            var oldName = userSet.OldUser.Name;
            // Local credentials are replaced only when the modified user is the one logged in from
            // here. Changes to other users are returned to the caller but not applied locally.
            if (userSet.Type.Equals(SubDevice.UserSet_e.MOD_USER) && curName.Equals(oldName))
            {
                user.UserType = userSet.NewUser.UserType;
                user.UserName = userSet.NewUser.UserName;
                user.Password = userSet.NewUser.Password;
                SubDevice.SetUserInfo(sender, ref user);
            }
            data.Result = StrCode.Success;
            data.ObjData = userSet;
            return data;
        }

        /// <summary>设置主控别名响应</summary>
        private static CorePackData SetAliasResProc(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            // A zero sub code means success. The alias is read only for a known device, and
            // anything else gives NoExist.
            if (msg.MsgSub == 0)
            {
                SubDevice.devinfo devinfo;
                if (SubDevice.GetDevInfo(ip, out devinfo))
                {
                    var alias = new byte[16];
                    // The alias is the first 16 bytes of the payload, UTF-8 with NUL padding.
                    // ConstrainedCopy throws if msg_data holds fewer than 16 bytes.
                    Array.ConstrainedCopy(msg.msg_data, 0, alias, 0, 16);
                    devinfo.MainCtrlInfo.MainCtrlAlias = Encoding.UTF8.GetString(alias).Trim('\0');
                    data.Result = StrCode.Success;
                    return data;
                }
            }
            data.Result = StrCode.NoExist;
            return data;
        }

        /// <summary>读取网络配置响应</summary>
        private static CorePackData SetNetCfgResProc(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            // A zero sub code means success and the payload is returned as a NetCfgInfo. No device
            // state is updated here.
            if (msg.MsgSub == 0)
            {
                data.Result = StrCode.Success;
                data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(NetCfgInfo));
            }
            else
                data.Result = StrCode.NoExist;
            return data;
        }

        /// <summary>修改网络配置响应</summary>
        private static CorePackData ModNetCfgResProc(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            // Same decoding as SetNetCfgResProc. The modified configuration echoed by the device
            // is returned as a NetCfgInfo.
            if (msg.MsgSub == 0)
            {
                data.Result = StrCode.Success;
                data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(NetCfgInfo));
            }
            else
                data.Result = StrCode.NoExist;
            return data;
        }

        /// <summary>电话模块响应</summary>
        private static CorePackData TelProRes(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            // Only the low byte of MsgAck is tested, and zero means success. On failure the raw
            // ack value is returned as ObjData so the caller can inspect it.
            if ((byte)msg.MsgAck == 0)
            {
                data.Result = StrCode.Success;
                // The sub code picks the payload shape. Sub codes not listed leave ObjData unset,
                // but the result is still Success.
                switch ((EMsgTel)msg.MsgSub)
                {
                    case EMsgTel.MsgTelDialRes:
                    case EMsgTel.MsgTelPbSetRes:
                    case EMsgTel.MsgTelPbCleanRes:
                    case EMsgTel.MsgTelPbModifyRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(AddrElement));
                        break;
                    case EMsgTel.MsgTelPbGetRes:
                        // List replies are decoded as an array of entries over MsgBuflen bytes of
                        // the payload.
                        data.ObjData = DataPack.ToArray<AddrElement>(msg.msg_data, msg.MsgBuflen);
                        break;
                    case EMsgTel.MsgTelAcceptRes:
                    case EMsgTel.MsgTelRejectRes:
                    case EMsgTel.MsgTelHandupRes:
                    case EMsgTel.MsgTelLogCleanRes:
                    case EMsgTel.MsgTelPressKeyRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgTel.MsgTelPressKeyRes2:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgTel.MsgTelStatusRes:
                        data.ObjData = DataPack.ToArray<CallInfo>(msg.msg_data, msg.MsgBuflen);
                        break;
                    case EMsgTel.MsgTelStatusNotify:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(CallInfo));
                        break;
                    case EMsgTel.MsgTelLogGetRes:
                        data.ObjData = DataPack.ToArray<CallRcd>(msg.msg_data, msg.MsgBuflen);
                        break;
                    case EMsgTel.MsgTelLogSetRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(CallRcd));
                        break;
                    case EMsgTel.MsgTelConfGetRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(TelConf));
                        break;
                    case EMsgTel.MsgTelConfSetRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(TelConf));
                        break;
                    case EMsgTel.MsgTelLogChangedNotify:
                        break;
                    case EMsgTel.MsgTelInitRes:
                        data.ObjData = msg.MsgAck;
                        break;
                }
            }
            else
            {
                // The full message is attached in every case so that callers can read header
                // fields the decoded object does not carry.
                data.ObjData = msg.MsgAck;
                data.Result = StrCode.Failure;
            }
            data.NetMsg = msg;
            return data;
        }

        /// <summary>预案管理响应</summary>
        private static CorePackData TopoManageProRes(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData { Result = StrCode.Success };
            // Result is Success for every sub code. There is no status check, and sub codes not
            // listed leave ObjData unset.
            switch ((EDSPTopoAction)msg.MsgSub)
            {
                case EDSPTopoAction.DSP_TOPO_ADD:
                    data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                    break;
                case EDSPTopoAction.DSP_TOPO_DELETE:
                    data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                    break;
                case EDSPTopoAction.DSP_TOPO_GET:
                    // DSP_TOPO_GET returns an array of PresetInfo over MsgBuflen bytes. The other
                    // preset actions return a single PresetInfo.
                    data.ObjData = DataPack.ToArray<PresetInfo>(msg.msg_data, msg.MsgBuflen);
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME:
                    data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_DEF:
                    data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_DEFAULT_PRESET:
                    data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(PresetInfo));
                    break;
                case EDSPTopoAction.DSP_TOPO_DEFAULT_START_PRESET_GET:
                    // The default start preset reply is passed on as raw payload bytes.
                    data.ObjData = msg.msg_data;
                    break;
            }
            data.NetMsg = msg;
            return data;
        }

        /// <summary>Dante模块响应</summary>
        private static CorePackData DanteProRes(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            // Uses the same convention as TelProRes: a zero low byte of MsgAck means success, and
            // otherwise the ack value is returned with Failure.
            if ((byte)msg.MsgAck == 0)
            {
                data.Result = StrCode.Success;
                // Control, status and upgrade sub codes return no object. Rename, name and routing
                // replies pass raw bytes, and the rest are decoded into their Dante structs.
                switch ((EMsgDante)msg.MsgSub)
                {
                    case EMsgDante.DtClockingControlRes:
                        break;
                    case EMsgDante.DtClockingStatusRes:
                        break;
                    case EMsgDante.DtDevGetLocalRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtDevRxchannelRenameRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtDevSetDeviceIpRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteLocalAddr));
                        break;
                    case EMsgDante.DtDevSetDeviceNameRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtDevSetDeviceRedundancyRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtDevSetRoutingRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtDevTxchannelRenameRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtEncControlRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteEnc));
                        break;
                    case EMsgDante.DtEncStatusRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteEnc));
                        break;
                    case EMsgDante.DtGetRxLatencyRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteRxLatency));
                        break;
                    case EMsgDante.DtInterfaceStatusRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DantelocalNet));
                        break;
                    case EMsgDante.DtManfVersionsStatusRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteManfVersionsStatus));
                        break;
                    case EMsgDante.DtNetGetDeviceRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtSetRxLatencyRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteRxLatency));
                        break;
                    case EMsgDante.DtSrateControlRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteSrate));
                        break;
                    case EMsgDante.DtSrateStatusRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteSrate));
                        break;
                    case EMsgDante.DtSysResetRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteSysReset));
                        break;
                    case EMsgDante.DtUpgradeControlRes:
                        break;
                    case EMsgDante.DtClearConfigRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteClearConf));
                        break;
                    case EMsgDante.DtVersionsStatusRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteOfeVersion));
                        break;
                    case EMsgDante.DtGetRxChannelsRes:
                        // Receive channels come as a list over MsgBuflen bytes, so they are
                        // decoded as an array.
                        data.ObjData = DataPack.ToArray<DanteRxChannel>(msg.msg_data, msg.MsgBuflen);
                        break;
                    case EMsgDante.DtGetDeviceNameRes:
                        data.ObjData = msg.msg_data;
                        break;
                    case EMsgDante.DtCheckChangedRes:
                        // For this sub code the answer is the ack value itself, not the payload.
                        data.ObjData = msg.MsgAck;
                        break;
                    case EMsgDante.DtIfstatsStatusRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteIfstats));
                        break;
                    case EMsgDante.DtNetNodeChangeRes:
                        data.ObjData = DataPack.ToStruct(msg.msg_data, typeof(DanteNetChanged));
                        break;
                }
            }
            else
            {
                data.ObjData = msg.MsgAck;
                data.Result = StrCode.Failure;
            }
            data.NetMsg = msg;
            return data;
        }

        /// <summary>音频流响应</summary>
        private static CorePackData AudioStreamProRes(IPAddress ip, ref TagNetMsg msg)
        {
            var data = new CorePackData();
            // Here the whole MsgAck must be zero, not only its low byte as in the telephone and
            // Dante handlers.
            if (msg.MsgAck == 0)
            {
                data.Result = StrCode.Success;
                switch ((ESubMsgAs)msg.MsgSub)
                {
                    case ESubMsgAs.AsStopConnectReq:
                        break;
                    case ESubMsgAs.AsControlRes:
                        break;
                    case ESubMsgAs.AsGetConnectMsgRes:
                        // Only the connection info, status-change and byte-count replies carry a
                        // struct. The stop and control replies return none.
                        data.ObjData = DataPack.ToStruct<AudioConnectMsg>(msg.msg_data);
                        break;
                    case ESubMsgAs.AsStatusChangeNotify:
                        data.ObjData = DataPack.ToStruct<AudioNotify>(msg.msg_data);
                        break;
                    case ESubMsgAs.AsTotalByteNotify:
                        data.ObjData = DataPack.ToStruct<AudioTotalByte>(msg.msg_data);
                        break;
                }
            }
            else
            {
                data.ObjData = msg.MsgAck;
                data.Result = StrCode.Failure;
            }
            data.NetMsg = msg;
            return data;
        }
        #endregion

        #region 对外接口

        /// <summary>组播搜索设备</summary>
        public static bool SearchDevInfo(IPEndPoint multEndPoint)
        {
            // Sends a device request to the given multicast endpoint. Replies come back through
            // GetDevResProc.
            return SendDataMutilCast(multEndPoint, EInfoType.MsgDevReq);
        }

        /// <summary>登录设备</summary>
        public static bool LoginOnDev(IPAddress targetIp, string name, string pwd)
        {
            // Login is refused without sending when the device is unknown or already online.
            if (!SubDevice.IsDevValid(targetIp) || SubDevice.IsDevOnLine(targetIp))
                return false;
            // The user type is left invalid in the request. Name and password are sent as UTF-8
            // bytes, with the local bound address as a number.
            var user = new SubDevice.tagUserInfo(SubDevice.eUserType.USER_INVALID, Encoding.UTF8.GetBytes(name),
                Encoding.UTF8.GetBytes(pwd), NetHelper.IPstrTolong(UDP.GetLocalBandIP().ToString()));
            // Registers the login so that LoginResProc can match the MsgLoginRes reply to this
            // request.
            return SendLoginDataMsg(targetIp, user, EDataType.LoginDevInf, EInfoType.MsgLoginReq, EInfoType.MsgLoginRes);
        }

        /// <summary>注销设备</summary>
        public static bool LoginOffDev(IPAddress targetIp)
        {
            var user = SubDevice.GetUserInfo(targetIp);
            // Sends the stored user info for the device. The result is handled later by
            // LogoutResProc.
            return SendData(targetIp, user, EInfoType.MsgLogoutReq);
        }

        /// <summary>设备失去连接时注销</summary>
        public static bool LoginOffDevByDead(IPAddress targetIp)
        {
            // Marks the device offline locally without contacting it, then queues an OffDead
            // logout result so listeners see it like a device reply.
            var result = SubDevice.SetDevOffLine(targetIp);
            var data = new CorePackData { MessageType = EInfoType.MsgLogoutRes, Ip = targetIp, Result = StrCode.OffDead };
            AddDataToList2(data);
            return result;
        }

        /// <summary>心跳超时注销</summary>
        public static bool LoginOffByTimerOut(IPAddress targetIp)
        {
            var result = SubDevice.SetDevOffLine(targetIp);
            var data = new CorePackData { MessageType = EInfoType.MsgLogoutRes, Ip = targetIp, Result = StrCode.OffExc };
            // OffExc is reported only when ModuleInfo.IsRec is set. Otherwise the
            // heartbeat-timeout logout is reported as Success.
            if (!BasicConfig.ModuleInfo.IsRec)
                data.Result = StrCode.Success;
            AddDataToList2(data);
            return result;
        }

        /// <summary>上传拓扑图文件到设备</summary>
        public static bool UploadTopoMat(IPAddress targetIp, uint topoNum, uint preset, string topoFileName, uint topoKey)
        {
            // Only one topology upload per device may run at a time. A second request throws
            // instead of starting a parallel transfer.
            if (GetDevSendState(targetIp, EDataType.DataTopoSnd))
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Uploading, SmartLogLevel.Log_Information, "Topo is uploading...");
            // topoNum is shifted above four low bits that hold preset. For example, topoNum 3 and
            // preset 2 give (3 << 4) + 2 = 50.
            uint topoParam = (topoNum << 4) + preset;
            // The topology file is converted to a struct, and its Topokey is sent with the upload
            // request. The topoKey parameter is not used for the send.
            var topostruct = FileTopoConvert.FiletoTopomatStruct(topoFileName);
            return SendUploadDataMsg(targetIp, topostruct, EDataType.DataTopoSnd, EInfoType.MsgPcTopoUpReq,
                EInfoType.MsgPcTopoUpRes, topostruct.Topokey, topoParam, true);
        }
        #endregion
    }
}
