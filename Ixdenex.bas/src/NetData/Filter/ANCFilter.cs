/*
 * Only the outgoing direction does any work for ANC parameters: a changed notify value on field
 * 0x80, 0x81 or 0x82 becomes a one-int payload. Both incoming-command methods and ChangeCmdData
 * return false with null outputs.
 */
using Ixdenex.bas.Manager;
using Ixdenex.bas.DspParams;

namespace Ixdenex.bas.NetData.Filter
{
    class ANCFilter : IDataFilter
    {
        #region IDataFilter 成员

        public bool PreFilterCmdData(Core.ParmControl.Cmd_data cmdData)
        {
            return false;
        }

        public bool ChangeCmdData(ref Core.ParmControl.Cmd_data cmd)
        {
            return false;
        }

        public bool GetNotifyValue(Core.ParmControl.Cmd_data cmdData, out INotifyValue  notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }

        #endregion

        #region IDataFilter 成员


        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            ANC pm = DevManager.CurrentVertex.NotifyValueDic[nv].Param as ANC;
            if (pm != null)
            {
                NotifyValueInfo nvInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex== 0x81
                        || nvInfo.FieldInfo.FieldIndex == 0x80
                        || nvInfo.FieldInfo.FieldIndex == 0x82
                        )
                {
                    // The payload carries the field index itself, not the new value, e.g. field
                    // 0x81 sends {129}.
                    data = new int[1];
                    data[0] = (int)nvInfo.FieldInfo.FieldIndex;
                    return true;
                }
            }
            data = null;
            return false;
        }
        #endregion
    }
}
