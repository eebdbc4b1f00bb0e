/*
 * Only outgoing changes are handled for Router parameters: a changed selection on field 3 becomes
 * a two-int payload of {item index, selected value}. The other methods return false with null
 * outputs.
 */
using System;
using Ixdenex.bas.Manager;
using Ixdenex.bas.DspParams;

namespace Ixdenex.bas.NetData.Filter
{
    class RouterFilter :IDataFilter
    {
        public bool PreFilterCmdData(Core.ParmControl.Cmd_data cmdData)
        {
            return false;
        }
        public bool ChangeCmdData(ref Core.ParmControl.Cmd_data cmd)
        {
            
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Router pm = DevManager.CurrentVertex.NotifyValueDic[nv].Param as Router;
            if (pm !=null)
            {
                NotifyValueInfo nvInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex == 3)
                {
                    data = new int[2];
                    data[0] = (int)nvInfo.FieldInfo.ItemIndexs[0];
                    // The cast unboxes nv.Value and throws InvalidCastException unless it holds an
                    // int.
                    data[1] = (int)nv.Value;
                    // For the InAGC type, a selection above InputNum is sent as 0xFF, e.g. with 8
                    // inputs, 9 becomes 255 while 8 is kept.
                    if (pm.Type.Value == eRouterType.InAGCRouter && (int)nv.Value > pm.InputNum.Value)
                        data[1] = 0xFF;
                    return true;
                }
            }
            data = null;
            return false;
        }

        public bool GetNotifyValue(Core.ParmControl.Cmd_data cmdData, out INotifyValue  notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }
    }

}
