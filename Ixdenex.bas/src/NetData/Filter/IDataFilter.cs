/*
 * Declares four bool-returning hooks over Cmd_data and INotifyValue. Two return results through
 * out parameters, and ChangeCmdData may replace the command through ref.
 */
using static Ixdenex.bas.Core.ParmControl;

namespace Ixdenex.bas.NetData.Filter
{
    public interface IDataFilter
    {
        bool PreFilterCmdData(Cmd_data cmdData);
        bool GetNotifyValue(Cmd_data cmdData, out INotifyValue notifyValue, out object value);
        bool PreFilterNotifyValue(INotifyValue value, object innerValue ,out int[] data );
        bool ChangeCmdData(ref Cmd_data cmd);
    }
}
