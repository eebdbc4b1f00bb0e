/*
 * Edits one GPIO channel's settings locally and sends them to the current device as a single
 * gpiochan_t. SetGpioIn and SetGpioOut load defaults for an input or an output channel.
 * SetDevGpioChnnInfo reads GpioDirect and ControlType to choose the one action struct that
 * applies. It serializes that struct into the 72-byte buffer and sends the result. Because
 * GpiOparam is a struct, these methods change only the copy they are called on, so the caller must
 * keep that copy and send from it.
 */
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// Gpio 参数
    /// </summary>
    public struct GpiOparam
    {
        public uint Index;
        public bool Onoff;
        public uint GpioDirect;
        /// <summary>
        /// When GpioDirect is 0 this value is read as gpioInputType_e, and when it is 1 as
        /// gpioOutputType_e, so the same number selects a different action depending on direction.
        /// </summary>
        public uint ControlType;
        public uint Trigger;
        public uint OutLevel;
        /// <summary>
        /// Input and output scene actions both read GScene. Its Group and Scene are cast to byte
        /// when packed, so only their low eight bits are sent.
        /// </summary>
        public GpioScene GScene;

        /// <summary>
        /// Each setting below is read only when ControlType selects its action; the others are left
        /// out of the buffer.
        /// </summary>
        public GiSetMix SetMix;

        public GiSetLevel SetLevel;

        public GiSetMute SetMute;

        public GiuartCmd SetCmd;

        public GoDisLevel DisLevel;

        public GoDisMute DisMute;
        /// <summary>
        /// Input defaults: channel 0, trigger 1, action type 1, scene 0, level step 5.
        /// </summary>
        public void SetGpioIn()
        {
            // SetGpioIn leaves SetMix, SetCmd, GScene.Group, OutLevel and the output settings as
            // they were.
            Index = 0;
            GpioDirect = 0;
            Onoff = true;
            Trigger = 1;
            ControlType = 1;
            GScene.Scene = 0;
            SetMute.Direct = 0;
            SetMute.Channel = 0;
            SetLevel.Channel = 0;
            SetLevel.CtrlType = 1;
            SetLevel.Direct = 1;
            SetLevel.Step = 5;
            
        }
        /// <summary>
        /// Output defaults: action type 129 and a meter limit of -30.
        /// </summary>
        public void SetGpioOut()
        {
            // SetGpioOut does not reset Index, Trigger or GScene, so they keep their earlier
            // values.
            GpioDirect = 1;
            Onoff = true;
            OutLevel = 0;
            ControlType = 129;
            DisLevel.Channel = 0;
            DisLevel.Direct = 0;
            // Limit is packed as a short, and -30 fits it unchanged.
            DisLevel.Limit = -30;
            DisMute.Direct = 0;
            DisMute.Channel = 0;
        }
        /// <summary>
        /// Packs the channel into gpiochan_t, with the action settings serialized into a fixed
        /// 72-byte buffer, and sends it to the current device.
        /// </summary>
        public void SetDevGpioChnnInfo()
        {
            // On is sent as 1 for true and 0 for false. Trigger is cast to gpioTrigType_e without
            // a range check.
            var info = new gpiochan_t
            {
                Index = Index,
                On = (uint)(Onoff?1:0),
                Direct = GpioDirect,
                Trigger = (gpioTrigType_e)Trigger,
                Type = ControlType,
                OutLevel = OutLevel,
                Buff = new byte[72]
            };
            // tmp starts as 72 zero bytes, so a direction or action that builds no struct sends an
            // all-zero buffer.
            var tmp = new byte[72];
            // GpioDirect 0 is input and 1 is output; any other value sends an all-zero buffer.
            if (GpioDirect == 0)
            {
                switch ((gpioInputType_e)ControlType)
                {
                    case gpioInputType_e.GI_SCENE:
                        var inPreset = new GpioScene_t()
                        {
                            Group = (byte)GScene.Group,
                            Preset = (byte)GScene.Scene
                        };
                        tmp = DataPack.ToBytes(inPreset);
                        break;
                    case gpioInputType_e.GI_MIX:
                        var setMix = new GiMix_t
                        {
                            InputChn = (byte) SetMix.InputChannel,
                            OutputChn = (byte) SetMix.OutputChannel
                        };
                        tmp = DataPack.ToBytes(setMix);
                        break;
                    case gpioInputType_e.GI_VOLUME:
                        // Direct is packed into Tpye and CtrlType into Up. With the SetGpioIn
                        // defaults, that sends Tpye 1, Channel 0, Step 5 and Up 1.
                        var setLevel = new GiVolume_t
                        {
                            Tpye = (byte) SetLevel.Direct,
                            Channel = (byte) SetLevel.Channel,
                            Step = (byte) SetLevel.Step,
                            Up = (byte) SetLevel.CtrlType
                        };
                        tmp = DataPack.ToBytes(setLevel);
                        break;
                    case gpioInputType_e.GI_MUTE:
                        var setMute = new GiMute_t
                        {
                            Tpye = (byte) SetMute.Direct,
                            Channel = (byte) SetMute.Channel
                        };
                        tmp = DataPack.ToBytes(setMute);
                        break;
                    // System mute, system failure and unknown types carry no settings, so their
                    // buffer stays zero.
                    case gpioInputType_e.GI_SYSMUTE:
                        break;
                    case gpioInputType_e.GI_UARTCMD:
                        var uartCmd = new UartCmd_t(64)
                        {
                            SerialNum = SetCmd.SerialNum,
                            Length = SetCmd.Length
                        };
                        // Command bytes longer than the 64-byte command field are cut off.
                        System.Array.Clear(uartCmd.Cmd, 0, uartCmd.Cmd.Length);
                        // For example, an 80-byte command copies only its first 64 bytes, while a
                        // 10-byte command copies 10 bytes and leaves the rest zero.
                        System.Array.Copy(SetCmd.Cmd, 0, uartCmd.Cmd, 0, SetCmd.Cmd.Length > uartCmd.Cmd.Length? uartCmd.Cmd.Length: SetCmd.Cmd.Length);
                        tmp = DataPack.ToBytes(uartCmd);
                        break;
                }
            }
            else if (GpioDirect == 1)
            {
                switch ((gpioOutputType_e)ControlType)
                {
                    case gpioOutputType_e.GO_SCENE:
                        var outPreset = new GpioScene_t
                        {
                            Group = (byte)GScene.Group,
                            Preset = (byte)GScene.Scene
                        };
                        tmp = DataPack.ToBytes(outPreset);
                        break;
                    case gpioOutputType_e.GO_METLIMIT:
                        // DisLevel.Direct is packed into MeterTpye. Limit becomes a short, so
                        // values outside its range do not keep their value.
                        var disLevel = new GoMeterLimit_t
                        {
                            MeterTpye = (byte) DisLevel.Direct,
                            Channel = (byte) DisLevel.Channel,
                            Limit = (short) DisLevel.Limit
                        };
                        tmp = DataPack.ToBytes(disLevel);
                        break;
                    case gpioOutputType_e.GO_MUTE:
                        var disMute = new GOMute_t
                        {
                            Tpye = (byte) DisMute.Direct,
                            Channel = (byte) DisMute.Channel
                        };
                        tmp = DataPack.ToBytes(disMute);
                        break;
                    case gpioOutputType_e.GO_SYSFAILURE:
                        break;
                    case gpioOutputType_e.GO_SYSMUTE:
                        break;
                }
            }
            // Settings longer than 72 bytes are cut off; shorter ones leave the rest zero.
            System.Array.Copy(tmp, 0, info.Buff, 0, tmp.Length > info.Buff.Length?info.Buff.Length:tmp.Length);
            // The packet goes to DevManager.CurrentDevice.Ip, so a current device must be set
            // before this call.
            Protocal.SetDevGpioChnnInfo(DevManager.CurrentDevice.Ip, info);
        }
    }
}
