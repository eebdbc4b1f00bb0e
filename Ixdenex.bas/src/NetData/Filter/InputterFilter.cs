/*
 * Only incoming commands are handled for Inputter parameters: items 9 and 0x11 add value[0] to the
 * channel gain as a relative step. The other methods return false with null outputs.
 */
using System;
using Ixdenex.bas.Manager;
using Ixdenex.bas.DspParams;
namespace Ixdenex.bas.NetData.Filter
{
    public class InputterFilter:IDataFilter
    {
        public bool PreFilterCmdData(Core.ParmControl.Cmd_data cmdData)
        {
            int index = (int)cmdData.Index;
            Inputter pm = DevManager.CurrentVertex.IndexToParamDic[index] as Inputter;
            if (pm != null)
            {
                // Item 9 steps in units of 100 and item 0x11 in single units, e.g. value[0] = 3
                // adds 300 or 3 respectively, and a negative value lowers the gain.
                if (cmdData.Item == 9)
                {
                    pm.ChanGain.Value += cmdData.value[0]*100;
                    return true;
                }
                else if (cmdData.Item == 0x11)
                {
                    pm.ChanGain.Value += cmdData.value[0];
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
        public bool ChangeCmdData(ref Core.ParmControl.Cmd_data cmd)
        {
            return false;
        }

    }
}
