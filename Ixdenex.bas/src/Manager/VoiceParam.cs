/*
 * Wraps protocol calls that send PTZ, serial-port and voice-trace commands to a device, and
 * handles the device's trace replies in Process. A successful set-trace reply triggers a new get
 * request for the same channel. The get reply fills CustomCmd before GetAutoTraced is raised.
 */
using System;
using Ixdenex.bas.Core;

namespace Ixdenex.bas.Manager
{
    public class VoiceParam : BaseDeviceParam
    {
        public Protocal.MeterCustomCmd CustomCmd { get; private set; }

        public void SendPtzCmd(Protocal.PtzCtrlInfo ptz)
        {
            // Addresses DevManager.CurrentDevice.Ip rather than this instance's Ip, unlike the
            // other senders here.
            Protocal.SendPtzCmd(DevManager.CurrentDevice.Ip, ptz);
        }

        public void SendSerialPortCmd(int serialNum, int length, byte[] command)
        {
            Protocal.SendSerialPortCmd(Ip, serialNum, length, command);
        }

        public void SetVoiceTraceInfo(ref Protocal.MeterCustomCmd tmpData)
        {
            Protocal.SetVoiceTraceInfo(Ip, ref tmpData);
        }

        public void GetVoiceTraceInfo(int chanNum)
        {
            // The channel number is narrowed to a byte, so 257 becomes 1.
            Protocal.GetVoiceTraceInfo(Ip, (byte)chanNum);
        }

        public event EventHandler<NetEventArgs> GetAutoTraced;
        public event EventHandler<NetEventArgs> SetAutoTraced;
        public override void Process(Protocal.CorePackData packData)
        {
            NetEventArgs eventArgs = new NetEventArgs(packData);
            switch (packData.MessageType)
            {
                case Protocal.EInfoType.MsgSetTraceRes:
                    switch (packData.Result)
                    {
                        case Protocal.StrCode.Success:
                            // MsgTag is read as the channel number, so a successful set is
                            // followed by a fresh read whose reply comes back as MsgGetTraceRes.
                            Protocal.GetVoiceTraceInfo(Ip, (byte)packData.MsgTag);
                            break;
                        case Protocal.StrCode.Failure:
                            break;
                    }
                    // Raised for every set-trace reply, whatever its result.
                    EventHelper.RaiseNetEvent(SetAutoTraced, this, eventArgs);
                    break;
                case Protocal.EInfoType.MsgGetTraceRes:
                    if (packData.Result == Protocal.StrCode.Success)
                    {
                        // Updated only on success; a failed get leaves the previous value and
                        // raises no event.
                        CustomCmd = (Protocal.MeterCustomCmd)packData.ObjData;
                        EventHelper.RaiseNetEvent(GetAutoTraced, this, eventArgs);
                    }
                    break;
            }
        }
    }
}
