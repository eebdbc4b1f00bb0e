using System.Collections.Generic;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// Spreads the level reports the device pushes over the meters of the loaded topology. A
    /// report is an array of 16-bit levels in hundredths of a dB; Meter.LevelInNum names, for each
    /// of a meter block's meters, its position in that array.
    /// </summary>
    public class MeterLevelReportProcess
    {
        private readonly List<KeyValuePair<int, NotifyValue<float>>> _levelMap = new List<KeyValuePair<int, NotifyValue<float>>>();

        /// <summary>
        /// Rebuilds the map from the parameters of a newly loaded topology.
        /// </summary>
        public void UpdateMeterLevelReportProcess(Dictionary<int, BaseParam> indexToParamDic)
        {
            _levelMap.Clear();
            foreach (BaseParam param in indexToParamDic.Values)
            {
                var meter = param as Meter;
                if (meter == null || meter.LevelInNum == null)
                    continue;
                for (int i = 0; i < meter.LevelInNum.Length && i < meter.LevelValue.Count; i++)
                    _levelMap.Add(new KeyValuePair<int, NotifyValue<float>>(meter.LevelInNum[i], meter.LevelValue[i]));
            }
        }

        /// <summary>
        /// Positions past the end of the report leave their meters as they are.
        /// </summary>
        public void ProcessLevelValue(CorePackData packData)
        {
            var levels = packData.ObjData as short[];
            if (levels == null)
                return;
            foreach (KeyValuePair<int, NotifyValue<float>> item in _levelMap)
            {
                if (item.Key >= 0 && item.Key < levels.Length)
                    item.Value.Value = levels[item.Key] / 100f;
            }
        }
    }
}
