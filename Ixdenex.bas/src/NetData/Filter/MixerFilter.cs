/*
 * Mixer cross points (field and item 3) and input gains (field and item 4) are translated in both
 * directions. PreFilterNotifyValue turns a changed field into a {row, column, value} payload,
 * PreFilterCmdData writes an incoming command into MixMatrix or InputGain, and GetNotifyValue maps
 * a cross-point command to its notify value. Cross-point states are inverted on the wire: true in
 * the model is sent as 0, and it is received as any value[2] of 0 or less.
 */
using System;
using Ixdenex.bas.Manager;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Extensions;
namespace Ixdenex.bas.NetData.Filter
{
    public class MixerFilter : IDataFilter
    {
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Mixer pm = DevManager.CurrentVertex.NotifyValueDic[nv].Param as Mixer;
            if (pm != null)
            {
                NotifyValueInfo nvInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex == 3)
                {
                    data = new int[3];
                    // The first item index is a flattened matrix position split by the column
                    // count, e.g. with 8 columns, index 19 gives row 2, column 3.
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0] / pm.MixMatrix.GetLength(1);
                    data[1] = nvInfo.FieldInfo.ItemIndexs[0] % pm.MixMatrix.GetLength(1);
                    data[2] = Convert.ToBoolean(value)?0:1; 
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == 4)
                {
                    data = new int[3];
                    // With more than two outputs, or for the INDucker type, the gain index is
                    // split like a cross point. Otherwise the row is the index modulo the row
                    // count and the column is the index divided by 32, e.g. with 4 rows, index 37
                    // gives {1, 1}.
                    if (pm.OutputNum.Value > 2 || pm.Type.Value == eMixerType.INDuckerMixer)
                    {
                        data[0] = nvInfo.FieldInfo.ItemIndexs[0] / pm.MixMatrix.GetLength(1);
                        data[1] = nvInfo.FieldInfo.ItemIndexs[0] % pm.MixMatrix.GetLength(1);
                    }
                    else 
                    {
                        data[0] = nvInfo.FieldInfo.ItemIndexs[0] % pm.MixMatrix.GetLength(0);
                        data[1] = nvInfo.FieldInfo.ItemIndexs[0] / 32;
                    }
                    data[2] = Convert.ToInt32(value);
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
        public bool PreFilterCmdData(Core.ParmControl.Cmd_data cmdData)
        {
            int index = (int)cmdData.Index;
            Mixer pm = DevManager.CurrentVertex.IndexToParamDic[index] as Mixer;
            if (pm != null)
            {
                if (cmdData.Item == 3)
                {
                    bool isClose = Convert.ToBoolean((cmdData.value[2] > 0 ? 0 : 1));
                    // For AllMixer, a value[1] of -1 sets one column across all rows; value[0] is
                    // checked against the column count and the loop runs over the row count.
                    if (pm.Type.Value == eMixerType.AllMixer && cmdData.value[1] == -1)
                    {
                        if (cmdData.value[0] < 0 || cmdData.value[0] >= pm.MixMatrix.GetLength(1))
                            return true;
                        for (int i = 0; i < pm.MixMatrix.GetLength(0); i++)
                            pm.MixMatrix[i, cmdData.value[0]].Value = isClose;
                    }
                    else
                    {
                        // An out-of-range row or column returns true with no change, so nothing
                        // indexes past the matrix.
                        if (cmdData.value[0] < 0 || cmdData.value[0] >= pm.MixMatrix.GetLength(0)
                            || cmdData.value[1] < 0 || cmdData.value[1] >= pm.MixMatrix.GetLength(1))
                            return true;
                        pm.MixMatrix[cmdData.value[0], cmdData.value[1]].Value = isClose;
                    }
                    return true;
                }
                else if (cmdData.Item == 4)
                {
                    if (cmdData.value[0] < 0 || cmdData.value[0] >= pm.InputGain.GetLength(0)
                        || cmdData.value[1] < 0 || cmdData.value[1] >= pm.InputGain.GetLength(1))
                        return true;
                    // The cast keeps only the low 16 bits of value[2].
                    pm.InputGain[cmdData.value[0], cmdData.value[1]].Value = (short)cmdData.value[2];
                    return true;
                }
            }
            return false;
        }
        public bool GetNotifyValue(Core.ParmControl.Cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;

            int index = (int)cmdData.Index;
            Mixer pm = DevManager.CurrentVertex.IndexToParamDic[index] as Mixer;
            if (pm != null)
            {
                if (cmdData.Item == 3)
                {
                    // A value[1] of -1 fails this check, so the AllMixer whole-column form yields
                    // no notify value and returns false.
                    if (cmdData.value[0] < 0 || cmdData.value[0] >= pm.MixMatrix.GetLength(0)
                        || cmdData.value[1] < 0 || cmdData.value[1] >= pm.MixMatrix.GetLength(1))
                        return false;
                    notifyValue = pm.MixMatrix[cmdData.value[0],cmdData.value[1]];
                    value = Convert.ToBoolean((cmdData.value[2] > 0 ? 0 : 1));
                    return true;
                }
            }
            return false;
        }
    }
}
