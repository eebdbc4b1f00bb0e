/*
 * Models a connection from a source name and channel id to a destination name and channel id.
 * ConnectBase carries only those four endpoint values. Connect adds flow ids, a slot, sub-source
 * and format fields, all copied out of a native ConnectC structure at a given pointer. Against
 * another Connect, Equals compares every field; against a plain ConnectBase it compares only the
 * endpoints, so a ConnectBase can act as a lookup key for a Connect.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace DanteDll
{
    public class ConnectBase
    {
        public string src;
        public int srcChId;
        public string dst;
        public int dstChId;

        public ConnectBase()
        {
        }

        public ConnectBase(string src, int srcChId,  string dst, int dstChId)
        {
            this.src = src;
            this.srcChId = srcChId;
            this.dst = dst;
            this.dstChId = dstChId;
        }
    }

    public class Connect : ConnectBase
    {
        public int srcFlowId;
        public int dstFlowId;
        public int slotId;
        public string subSrc;
        public string subSrcChName;
       
        public int sampleRate;
        public int encoding;


        public Connect(IntPtr ptr)
        {
            // PtrToStructure copies the native struct into managed memory, so the object built
            // here does not depend on the pointer after the constructor returns.
            ConnectC connect = (ConnectC)Marshal.PtrToStructure(ptr, typeof(ConnectC));

            // The byte fields are decoded as UTF-8 and trailing NUL padding is stripped, so these
            // names compare equal to ordinary strings in Equals.
            src = System.Text.Encoding.UTF8.GetString(connect.src).TrimEnd('\0');
            srcChId = connect.srcChId;
            srcFlowId = connect.srcFlowId;
            slotId = connect.slotId;
            subSrc = System.Text.Encoding.UTF8.GetString(connect.subSrc).TrimEnd('\0');
            subSrcChName = System.Text.Encoding.UTF8.GetString(connect.subSrcChName).TrimEnd('\0');
            dst = System.Text.Encoding.UTF8.GetString(connect.dst).TrimEnd('\0');
            dstChId =  connect.dstChId;
            dstFlowId = connect.dstFlowId;
            sampleRate = connect.sampleRate;
            encoding = connect.encoding;
        }
        public override bool Equals(Object obj)
        {
            if (obj is Connect)
            {
                Connect c = obj as Connect;
                return (srcChId == c.srcChId) &&
                    (src == c.src) &&
                    (srcFlowId == c.srcFlowId) &&
                    (slotId == c.slotId) &&
                    (subSrcChName == c.subSrcChName) &&
                    (subSrc == c.subSrc) &&
                    (dstChId == c.dstChId) &&
                    (dst == c.dst) &&
                    (dstFlowId == c.dstFlowId) &&
                    (sampleRate == c.sampleRate) &&
                    (encoding == c.encoding);
            }
            else if (obj is ConnectBase)
            {
                // Only the four endpoint fields are compared here; flow ids, slot, sub-source and
                // format are ignored.
                ConnectBase c =obj as ConnectBase;
                return (c.src == src) &&
                    (c.srcChId == srcChId)&&
                    (c.dst == dst) &&
                    (c.dstChId == dstChId);
            }
            return false;
        }
        public override string ToString()
        {
            // Example: src Mic, srcChId 1, dst Amp, dstChId 3, subSrc Mic, subSrcChName 01, flows
            // 2 and 5, slot 0, rate 48000, encoding 24 gives "Mic/1=>Amp/3(Mic/01): srcFlowId=2
            // slotId=0 dstFlowId=5 Format=48000/24".
            return String.Format("{0}/{1}=>{2}/{3}({4}/{5}): srcFlowId={6} slotId={7} dstFlowId={8} Format={9}/{10}", src, srcChId, dst, dstChId, subSrc, subSrcChName, srcFlowId, slotId, dstFlowId, sampleRate, encoding);
        }
    }
}
