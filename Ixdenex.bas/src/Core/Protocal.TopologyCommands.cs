/*
 * Builds and sends topology and upgrade commands to devices over UDP, and loads topology files
 * into the shared device list. Most topology commands pack a topology number and a preset into one
 * word, with the topology shifted left by four bits, and hand it to SendData. SetVertex and
 * UpgradeDev build their own messages, and they consult SubDevice state before sending. UpgradeDev
 * sends the first packet itself, then leaves the remaining packets to a timer-driven send record.
 * The file-opening methods parse a topology and register it as the local device at the loopback
 * address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Timers;
using System.Windows.Forms;

namespace Ixdenex.bas.Core
{
    public partial class Protocal
    {
        #region 拓扑控制接口

        /// <summary>
        /// 整体矩阵下载
        /// </summary>
        /// <param name="targetIp">目标IP</param>
        /// <param name="topoNum">下载拓扑号</param>
        /// <param name="preset">下载预置方案</param>
        public static bool DownloadTopoMat(IPAddress targetIp, uint topoNum, uint preset, string fileDir)
        {
            // The save path is registered before the request goes out, so received topology data
            // has somewhere to be written; if registration fails, nothing is sent.
            if (!SubDevice.SetDevTopoSavePath(targetIp, fileDir))
                return false;
            uint other = 0;
            other = (uint)((topoNum << 4) + preset);
            return SendDownDataMsg(targetIp, EDataType.DataTopoRcv, EInfoType.MsgPcTopoDownReq,
                EInfoType.MsgPcTopoDownRes, 0, 0);
        }

        /// <summary>
        /// 设置拓扑号
        /// </summary>
        /// <param name="targetIp">目标IP</param>
        /// <param name="topoKey">当前拓扑结构key</param>
        /// <param name="desTopo">设置拓扑号</param>
        /// <param name="desPreset">设置预置方案号</param>
        public static bool SaveTopoMat(IPAddress targetIp, uint topoKey, uint desTopo, uint desPreset)
        {
            uint info = 0;
            // Example: desTopo 3 and desPreset 2 give (3 << 4) + 2 = 0x32. A preset above 15
            // carries into the topology bits.
            info = (uint)((desTopo << 4) + desPreset);
            // The cast to ushort keeps only the low 16 bits of the packed word, so desTopo values
            // from 4096 upward are cut off.
            return SendData(targetIp, EInfoType.MsgPcTopoSaveReq, (ushort)(info));
        }

        /// <summary>
        /// 恢复拓扑号
        /// </summary>
        /// <param name="targetIp">设备ip</param>
        /// <param name="topoKey">当前拓扑结构key</param>
        /// <param name="desTopo">拓扑号</param>
        /// <param name="desPreset">预置方案号</param>
        public static bool RecoverTopo(IPAddress targetIp, uint topoKey, uint desTopo, uint desPreset)
        {
            uint info = 0;
            // The word is packed the same way as in SaveTopoMat, but it is sent with the recover
            // request type.
            info = (uint)((desTopo << 4) + desPreset);
            return SendData(targetIp, EInfoType.MsgPcTopoRecoverReq, (ushort)info);
        }

        /// <summary>
        /// Sends the recover-all request with a zero payload word, so no topology or preset is
        /// selected.
        /// </summary>
        public static bool RecoverAllTopo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgPcTopoRecoverAllReq, (ushort)0);
        }

        /// <summary>
        /// 拓扑号上传
        /// </summary>
        /// <param name="targetIp">目标IP</param>
        /// <param name="topoNum">拓扑号</param>
        /// <param name="preset">预置方案号</param>
        public static bool LoadTopo(IPAddress targetIp, uint topoNum, uint preset)
        {
            uint dt = 0;
            // Packed like the other commands: topoNum in the upper bits and preset in the low four
            // bits.
            dt = (uint)((topoNum << 4) + preset);
            // 查找缓存中是否有对应记录
            // 若有，则先删除
            var rcvList = _recvRecords.Find(rcv => rcv.TargetIp.Equals(targetIp) && (rcv.DataType == EInfoType.MsgPcTopoDownRes));
            // A leftover download-response record for this IP would be found first by later
            // lookups, so it is dropped before the new load starts.
            if (rcvList != null)	_recvRecords.Remove(rcvList);
            // This writes a shared static on SubDevice, so the change affects every device, not
            // only targetIp.
            SubDevice.MAX_KEEP_ALIVE_TIME = 10;
            return SendData(targetIp, EInfoType.MsgPcTopoLoadReq, (ushort)dt);
        }

        /// <summary>
        /// 拓扑顶点设置
        /// </summary>
        /// <param name="targetIp">目标IP</param>
        /// <param name="topoKey">当前拓扑结构key</param>
        public static bool SetVertex(IPAddress targetIp, uint topoKey, ParmControl.Cmd_data cmdData)
        {
            uint key;
            // If no data is held for this IP, the method fails before anything is built or sent.
            if (!SubDevice.GetTopoKey(targetIp, out key))
                return false;   // 错误,如果无该ip地址相应数据

            // When the stored key is 0 or 0xFFFFFFFF, the caller's topoKey is sent instead.
            if ((key == 0) || (key == 0xFFFFFFFF)) key = topoKey;
            Byte[] msgData = cmdData.ToBytes();
            TagNetMsg msg;
            msg = new TagNetMsg();
            // The chosen key travels in the message's final info field, and the serialized command
            // bytes form the body.
            SetNetMsg(ref msg, (uint)msgData.Length, 0, (byte)EInfoType.MsgSetVertexReq, 0, 1, 1, 1, key, ref msgData);
            Byte[] destiny = DataPack.ToBytes(msg);
            // The local topology copy is updated before the online check. An offline but valid
            // device therefore keeps the change, yet the method returns false.
            if (SubDevice.IsDevValid(targetIp)) // 设备有效，仿真模块中保存一份数据
            {
                SubDevice.devinfo devInfo;
                if (SubDevice.GetDevInfo(targetIp, out devInfo))  // 如果设备存在，
                    ParmControl.SetVertexResProc(ref devInfo.topomatStruct.TopoFileData, targetIp, cmdData);
                if (SubDevice.IsDevOnLine(targetIp))  // 设备有效，且有网络连接，发送数据
                {
                    UDP.UdpSend(targetIp, ref destiny, (int)msg.MsgLen);//发送数据
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设备升级
        /// </summary>
        /// <param name="targetIp">目标IP</param>
        /// <param name="fileName">文件名路径</param>
        public static bool UpgradeDev(IPAddress targetIp, string fileName)
        {
            // 检测设备是否升级
            if (GetDevSendState(targetIp, EDataType.DataUpgrImg))
                return false;

            // File.ReadAllBytes throws if the file cannot be read; only an empty file produces a
            // false return.
            Byte[] fileData = File.ReadAllBytes(fileName);
            int dataLen = fileData.Length;
            if (fileData.Length == 0)
                return false;
            // Ceiling division. For example, 2500 bytes with a packet length of 1024 gives (2500 +
            // 1023) / 1024 = 3 packets.
            int totalNum = (dataLen + MsgDataLen - 1) / MsgDataLen;

            SendReceiveRecord sr = new SendReceiveRecord
            {
                DataLen = (uint) dataLen,
                DataType = EInfoType.MsgPcImageUpRes,
                PacketLen = MsgDataLen,
                Data = fileData,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (ushort) totalNum,
                Timer = new NganTimer(500, 4)
            };
            // 发送文件
            sr.Timer.Elapsed += Timer_Elapsed;
            // The timer stays off while its parameters and the send record are set up, so a tick
            // cannot fire against a half-built record.
            sr.Timer.Enabled = false;
            sr.OtherInfo = 0; // 升级信息0无意义
            TagNetMsg msg;
            msg = new TagNetMsg();
            SetNetMsgHead(ref msg, (uint) dataLen, (byte) EInfoType.MsgPcImageUpRes, 0,
                1, 0, (ushort) totalNum, 0);
            int j = 1;
            // Slot 0 holds the header message, slot 1 the send record, and slot 2 a counter
            // starting at 1. The Timer_Elapsed handler reads them from these slots.
            sr.Timer.SetParamObject(0, msg);
            sr.Timer.SetParamObject(1, sr);
            sr.Timer.SetParamObject(2, j);
            sr.Timer.TargetIp = targetIp;
            TagNetMsg tmpMsg;
            tmpMsg = new TagNetMsg();
            Byte[] data = new Byte[MsgDataLen];
            // A single-packet file sends its whole length. Otherwise the first packet is a full
            // MsgDataLen copied from offset CurrNum * MsgDataLen, which is 0 here.
            uint pLen = sr.TotalNum <= 1 ? sr.DataLen : MsgDataLen;
            Array.ConstrainedCopy(sr.Data, sr.CurrNum*MsgDataLen, data, 0, (int)pLen);
            SetNetMsg(ref tmpMsg, pLen, sr.DataLen, (byte) EInfoType.MsgPcImageUpRes,
                0, (ushort) sr.DataTag, sr.CurrNum, sr.TotalNum, sr.OtherInfo, ref data);
            // The record is registered before the first packet is sent, so a reply that arrives
            // quickly can be matched to it.
            AddRecordtoSndlist(sr);
            // 将发送缓冲区中数据发出
            Byte[] destiny = DataPack.ToBytes(tmpMsg);
            UDP.UdpSend(sr.TargetIp, ref destiny, (int)tmpMsg.MsgLen);
            // The timer starts only after the first packet has gone out, so the first packet is
            // not sent twice.
            sr.Timer.Enabled = true;
            sr.Timer.Start();
            return true;
        }
        #endregion


        #region 拓扑文件操作接口

        /// <summary>
        /// 将web模块发来的拓扑文件添加到本地管理的结构栈中，返回该拓扑文件对应的拓扑结构；
        /// web需发来正确的拓扑文件
        /// </summary>
        public static Topo_S.topomatStruct_t OpenLocalTopomatStruct(uint topoKey, string fileDir)
        {
            // 更新设备拓扑结构
            var locaTopomatStruct = FileTopoConvert.FiletoTopomatStruct(fileDir);
            // Only one local topology device exists, at the loopback address; any earlier one is
            // removed before the new one is added.
            SubDevice.DeleteDevFromList(IPAddress.Parse(@"127.0.0.1"));//删除之前存在的本地设备(地址换)
            if (topoKey != locaTopomatStruct.Topokey)
            {
                // 拓扑key文件异常
            }
            // The parsed structure is passed by ref and also returned, so the caller gets the same
            // data that was registered.
            SubDevice.AddLocalDevToList(ref locaTopomatStruct);
            return locaTopomatStruct;
        }

        /// <summary>
        /// Only parses the file; unlike the local variants, it leaves the device list unchanged.
        /// </summary>
        public static Topo_S.topomatStruct_t OpenTopomatStruct(uint topoKey, string fileDir)
        {
            Topo_S.topomatStruct_t topomatStruct = FileTopoConvert.FiletoTopomatStruct(fileDir);
            return topomatStruct;
        }

        /// <summary>
        /// 将xml格式的拓扑文件解析为topomatstruct格式，并返回该拓扑
        /// 因为这里加了解析文件，所以要注意解析数据的时候要分清是解析到的本地拓扑结构还是网端拓扑结构
        /// </summary>
        /// <param name="topoKey">拓扑关键字</param>
        /// <param name="fileDir">拓扑文件路径</param>
        public static Topo_S.topomatStruct_t OpenLocalTopomatStructXml(uint topoKey, string fileDir)
        {
            // 更新设备拓扑结构
            Topo_S.topomatStruct_t locaTopomatStruct = new Topo_S.topomatStruct_t(0, new byte[0], 0, 0);
            // Parsing fills the empty structure in place, and the header fields are then derived
            // from the parsed topology data.
            AnalysisXmlFile(ref locaTopomatStruct, fileDir);
            // The old local device is removed once the file is read, before the newly parsed
            // topology is added, as in OpenLocalTopomatStruct.
            SubDevice.DeleteDevFromList(IPAddress.Parse(@"127.0.0.1"));//删除之前存在的本地设备(地址换)
            // The file holds the topology alone: the header takes its key and size, with no preset
            // name and no matrix, as opening a .dat gives them for saving and uploading.
            locaTopomatStruct.Topokey = locaTopomatStruct.TopoFileData.Topokey;
            // The size is the serialized length of the topology data alone.
            locaTopomatStruct.TopoFileSize = (uint)DataPack.ToBytes(locaTopomatStruct.TopoFileData).Length;
            SubDevice.AddLocalDevToList(ref locaTopomatStruct);
            return locaTopomatStruct;
        }

        /// <summary>
        /// 将设备内存中拓扑文件保存到本地
        /// </summary>
        public static bool SaveTopoToLocal(IPAddress devIp, string fileDir)
        {
            SubDevice.devinfo devInfo;
            // If no device is held for devIp, no file is written and false is returned.
            if (SubDevice.GetDevInfo(devIp, out devInfo))
            {
                FileTopoConvert.TopomatToFile(fileDir, ref devInfo.topomatStruct);
                return true;
            }
            return false;
        }
        #endregion
    }
}
