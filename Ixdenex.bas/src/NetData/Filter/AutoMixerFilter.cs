/*
 * Per-channel auto-mixer commands for items 6 to 9 cover auto-mix, mute, priority and gain, with
 * value[0] as the channel and value[2] as the setting. PreFilterCmdData writes them into the
 * AutoMixer's ChanList, and GetNotifyValue maps the same commands to the channel's notify value
 * and new value. PreFilterNotifyValue packs a changed channel field back into a three-int payload.
 * Parameters are found through DevManager.CurrentVertex, by index for commands and by notify value
 * for outgoing changes.
 */
using System;
using Ixdenex.bas.Manager;
using Ixdenex.bas.DspParams;
namespace Ixdenex.bas.NetData.Filter
{
    /// <summary>
    /// 自动调音混音器，PinInfo里保存的自动调音混音器命令没有通道的对应关系，而sendCtrl里的自动调音命令则对应通道号，所以自动混音器不能用MixerFilter了
    /// </summary>
    public class AutoMixerFilter : IDataFilter
    {
        /// <summary>
        /// A channel counts as valid when it is non-negative and, if ChanList is an ICollection,
        /// below its count. When ChanList is not a collection, only the sign is checked.
        /// </summary>
        private static bool IsChannelIndex(AutoMixer pm, long chan)
        {
            System.Collections.ICollection list = pm.ChanList as System.Collections.ICollection;
            return chan >= 0 && (list == null || chan < list.Count);
        }
        public bool PreFilterCmdData(Core.ParmControl.Cmd_data cmdData)
        {
            int index = (int)cmdData.Index;
            AutoMixer pm = DevManager.CurrentVertex.IndexToParamDic[index] as AutoMixer;
            if (pm != null)
            {
                // A command for a channel outside the list returns true without changing anything,
                // so it never indexes past ChanList.
                if (cmdData.Item >= 6 && cmdData.Item <= 9 && !IsChannelIndex(pm, cmdData.value[0]))
                    return true;
                if (cmdData.Item == 6)
                {
                    // Any positive value[2] turns the flag on, and zero or a negative value turns
                    // it off.
                    bool isClose = Convert.ToBoolean(Convert.ToInt32(cmdData.value[2] > 0));
                    pm.ChanList[cmdData.value[0]].AutoMix.Value = isClose;
                    return true;
                }
                else if (cmdData.Item == 7)
                {
                    bool isClose = Convert.ToBoolean(Convert.ToInt32(cmdData.value[2] > 0));
                    pm.ChanList[cmdData.value[0]].Mute.Value = isClose;
                    return true;
                }
                else if (cmdData.Item == 9)
                {
                    // Convert.ToInt16 throws OverflowException for values outside -32768..32767.
                    pm.ChanList[cmdData.value[0]].Gain.Value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
                else if (cmdData.Item == 8)
                {
                    pm.ChanList[cmdData.value[0]].Priority.Value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }
            return false;
        }
        public bool GetNotifyValue(Core.ParmControl.Cmd_data cmdData, out INotifyValue  notifyValue, out object value)
        {
            notifyValue = null;
            value = null;

            int index = (int)cmdData.Index;
            AutoMixer pm = DevManager.CurrentVertex.IndexToParamDic[index] as AutoMixer;
            if (pm != null)
            {
                // Unlike PreFilterCmdData, an out-of-range channel here returns false with null
                // outputs.
                if (cmdData.Item >= 6 && cmdData.Item <= 9 && !IsChannelIndex(pm, cmdData.value[0]))
                    return false;
                if (cmdData.Item == 6)
                {
                    notifyValue = pm.ChanList[cmdData.value[0]].AutoMix;
                    value = Convert.ToBoolean(Convert.ToInt32(cmdData.value[2] > 0));
                    return true;
                }
                else if (cmdData.Item == 7)
                {
                    notifyValue = pm.ChanList[cmdData.value[0]].Mute;
                    value = Convert.ToBoolean(Convert.ToInt32(cmdData.value[2] > 0));
                    return true;
                }
                else if (cmdData.Item == 9)
                {
                    notifyValue = pm.ChanList[cmdData.value[0]].Gain;
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
                else if (cmdData.Item == 8)
                {
                    notifyValue =  pm.ChanList[cmdData.value[0]].Priority;
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Each payload is {channel, AutoChnnNum, value}, with the channel taken from the field's
        /// first item index. Flags become 1 or 0, and gain and priority are converted to Int32. The
        /// value is read from nv.Value, not from the value argument.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            AutoMixer pm = DevManager.CurrentVertex.NotifyValueDic[nv].Param as AutoMixer;
            if (pm != null)
            {
                NotifyValueInfo nvInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex == 6)
                {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = pm.AutoChnnNum;
                    data[2] =Convert.ToBoolean(nv.Value)?1:0;
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == 7)
                {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = pm.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == 9)
                {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = pm.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == 8)
                {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = pm.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
            }
            data = null;
            return false;
        }
        public bool ChangeCmdData(ref Core.ParmControl.Cmd_data cmd)
        {
            return false;
        }
    }
}
