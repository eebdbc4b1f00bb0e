/*
 * Incoming commands for Outputter parameters update gain and recording settings. The notify-value
 * and rewrite methods return false with null outputs.
 */
using System;
using Ixdenex.bas.Manager;
using Ixdenex.bas.DspParams;
namespace Ixdenex.bas.NetData.Filter
{
    public class OutputterFilter : IDataFilter
    {
        public bool ChangeCmdData(ref Core.ParmControl.Cmd_data cmd)
        {
            return false;
        }

        public bool PreFilterCmdData(Core.ParmControl.Cmd_data cmdData)
        {
            int index = (int)cmdData.Index;

            Outputter pm = DevManager.CurrentVertex.IndexToParamDic[index] as Outputter;
            if (pm != null)
            {
                // Items 4 and 0xA add value[0] to the gain, item 4 in steps of 100 and 0xA in
                // single units, e.g. 2 adds 200 or 2.
                if (cmdData.Item == 0x4)
                {
                    pm.ChanGain.Value += cmdData.value[0] * 100;
                    return true;
                }
                else if (cmdData.Item == 0xA)
                {
                    pm.ChanGain.Value += cmdData.value[0];
                    return true;
                }
                else if (cmdData.Item == 0xB)
                {
                    // Bit i of value[0] sets RecordEnabled[i], e.g. 5 enables entries 0 and 2 and
                    // disables the rest, so RecordEnabled needs at least 32 entries.
                    for (int i = 0; i < 32; i++)
                        pm.RecordEnabled[i].Value = ((1 << i) & cmdData.value[0]) != 0;
                    return true;
                }
                else if (cmdData.Item == 0xC)
                {
                    // The int is reinterpreted as unsigned, so -1 becomes 4294967295.
                    pm.RecordValued.Value = (uint)cmdData.value[0];
                    return true;
                }
            }
            return false;
        }

        public bool GetNotifyValue(Core.ParmControl.Cmd_data cmdData, out INotifyValue  notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            data = null;
            return false;
        }

        
    }
}
