/*
 * Signal generator parameters are translated in all three directions for four fields:
 * availability, frequency, generator type and level. PreFilterCmdData writes value[0] of an
 * incoming command into the GEN model, and GetNotifyValue pairs the same command with the field's
 * notify value and new value. PreFilterNotifyValue builds a one-int payload from the model. Item
 * and field numbers are matched against eGenParameterFields, and ChangeCmdData returns false.
 */
using System;
using Ixdenex.bas.Manager;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Extensions;
namespace Ixdenex.bas.NetData.Filter
{
    class SiGenFilter : IDataFilter
    {
        #region IDataFilter 成员

        public bool ChangeCmdData(ref Core.ParmControl.Cmd_data cmd)
        {
            return false;
        }

        public bool PreFilterCmdData(Core.ParmControl.Cmd_data cmdData)
        {
            int index = (int)cmdData.Index;
            GEN pm = DevManager.CurrentVertex.IndexToParamDic[index] as GEN;
            if (pm != null)
            {
                if (cmdData.Item == (uint)eGenParameterFields.gsdAvail)
                {
                    // Any positive value[0] makes the generator available, and zero or a negative
                    // value makes it unavailable.
                    bool isClose = Convert.ToBoolean(cmdData.value[0] > 0 ? 1 : 0);
                    pm.Avail.Value = isClose;
                    return true;
                }
                else if (cmdData.Item == (uint)eGenParameterFields.gsdFrequency)
                {
                    // The ushort cast keeps only the low 16 bits of value[0], e.g. 70000 becomes
                    // 4464.
                    pm.SignalGenAttr.Freq.Value = (ushort)cmdData.value[0];
                    return true;
                }
                else if (cmdData.Item == (uint)eGenParameterFields.gsdGenType)
                {
                    // The number is cast straight to GenType, so a value with no named member is
                    // stored unchanged.
                    pm.SignalGenType.Value = (GenType)cmdData.value[0];
                    return true;
                }
                else if (cmdData.Item == (uint)eGenParameterFields.gsdLevel)
                {
                    pm.SignalGenAttr.Level.Value = cmdData.value[0];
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
            GEN pm = DevManager.CurrentVertex.IndexToParamDic[index] as GEN;
            if (pm != null)
            {
                if (cmdData.Item == (uint)eGenParameterFields.gsdAvail)
                {
                    notifyValue = pm.Avail;
                    // Availability is handed back as a bool, while frequency, type and level are
                    // handed back as the raw value[0] boxed as an int.
                    value = Convert.ToBoolean(cmdData.value[0] > 0 ? 1 : 0);
                    return true;
                }
                else if (cmdData.Item == (uint)eGenParameterFields.gsdFrequency)
                {
                    notifyValue = pm.SignalGenAttr.Freq;
                    value = (int)cmdData.value[0];
                    return true;
                }
                else if (cmdData.Item == (uint)eGenParameterFields.gsdGenType)
                {
                    notifyValue = pm.SignalGenType;
                    value = (int)cmdData.value[0];
                    return true;
                }
                else if (cmdData.Item == (uint)eGenParameterFields.gsdLevel)
                {
                    notifyValue = pm.SignalGenAttr.Level;
                    value = (int)cmdData.value[0];
                    return true;
                }
            }
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            // Payloads are read from the GEN model's current values, not from nv.Value or the
            // value argument, so they reflect whatever the model holds when this runs.
            GEN pm = DevManager.CurrentVertex.NotifyValueDic[nv].Param as GEN;
            if (pm != null)
            {
                NotifyValueInfo nvInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex == (uint)eGenParameterFields.gsdAvail)
                {
                    data = new int[1];
                    data[0] =Convert.ToBoolean(pm.Avail.Value)?1:0; 
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == (uint)eGenParameterFields.gsdFrequency)
                {
                    data = new int[1];
                    data[0] = pm.SignalGenAttr.Freq.Value;
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == (uint)eGenParameterFields.gsdGenType)
                {
                    data = new int[1];
                    // The generator type is sent as its numeric value.
                    data[0] =Convert.ToInt32(pm.SignalGenType.Value); 
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == (uint)eGenParameterFields.gsdLevel)
                {
                    data = new int[1];
                    data[0] = pm.SignalGenAttr.Level.Value;
                    return true;
                }
            }
            data = null;
            return false;
        }

        
        #endregion
    }
}
