/*
 * Carries one received network reply to event handlers as flat, settable properties. They are
 * filled from a CorePackData or set one by one by the caller after the empty constructor.
 */
using System;
using System.Net;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// Copies the reply header fields so handlers need not read CorePackData; the constructor needs
    /// a non-null packData with a NetMsg.
    /// </summary>
    public class NetEventArgs : EventArgs
    {
        #region 构造函数
        public NetEventArgs(CorePackData packData)
        {
            this.Result = packData.Result;
            this.Ip = packData.Ip;
            this.MsgSrc = packData.NetMsg.MsgSrc;
            // MsgTag and Result are taken from packData itself; the other numeric header fields
            // come from packData.NetMsg.
            this.MsgTag = packData.MsgTag;
            this.Obj = packData.ObjData;
            this.MsgNum = packData.NetMsg.MsgNum;
            this.MsgBuflen = packData.NetMsg.MsgBuflen;
            this.MsgTotalnum = packData.NetMsg.MsgTotalnum;
            this.MsgTotallen = packData.NetMsg.MsgTotallen;
            this.MsgSub = packData.NetMsg.MsgSub;
        }
        /// <summary>
        /// Leaves every property at its default: null for Ip and Obj, zero for Result and the
        /// numbers.
        /// </summary>
        public NetEventArgs()
        {

        }
        #endregion
        #region 属性
        public StrCode Result { get; set; }
        public IPAddress Ip { get; set; }
        public uint MsgSrc { get; set; }        
        public short MsgTag { get; set; }
        public ushort MsgNum { get; set; }
        public UInt32 MsgBuflen { get; set; }
        public Object Obj { get; set; }
        public UInt16 MsgTotalnum { get; set; }
        public UInt32 MsgTotallen { get; set; }
        public byte MsgSub { get; set; }
        #endregion
    }
}
