/*
 * Holds plain data for the main view flow and several window pages. FlowViewData and MainViewData
 * are property bags that other code fills, while the remaining classes pull their values from
 * ViewDataService when they are constructed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 主界面流程的一个环节，由流程字符串的一项转换而来
    /// </summary>
    public class FlowViewData
    {
        public string ViewName { get; set; }
        public EViewType ViewType { get; set; }
        public Color ViewColor { get; set; }
        public string ViewTextKey { get; set; }
        public string ViewDataKey { get; set; }
        public string Key { get; set; }
        public bool IsCreate { get; set; }
    }

    /// <summary>
    /// 主界面流程
    /// </summary>
    public class MainViewData
    {
        public string ViewNameSpace { get; set; }
        public int InNumber { get; set; }
        public int OutNumber { get; set; }
        /// <summary>
        /// The list has only a getter, so callers can fill or clear it but cannot replace it.
        /// </summary>
        public List<FlowViewData> FlowViewDatas { get; } = new List<FlowViewData>();
    }

    /// <summary>
    /// 输入源：灵敏度与输入类型（Dante 通道另有设备树）
    /// </summary>
    public class InputSourceViewData : InChannelViewData
    {
        public Inputter InputParam;

        public InputSourceViewData(int chn) : base(chn)
        {
            // This is the same Inputter lookup the base class makes for ChannelName, but here the
            // whole object is kept rather than just its Alias.
            InputParam = ViewDataService.Param<Inputter>(chn, DspNames.Input);
        }
    }

    /// <summary>
    /// USB 播放列表：播放控制在 USB 输出参数上
    /// </summary>
    public class PlayListViewData : PlayViewData
    {
    }

    /// <summary>
    /// 电话：电话输入、输出通道（17）
    /// </summary>
    public class TelViewData : TelQicViewData
    {
        public TelViewData() : base(17)
        {
        }
    }

    /// <summary>
    /// Dante 通道名与电平（设置窗口的 Dante 页）
    /// </summary>
    public class DanteChnViewData : IViewData
    {
        public NotifyValue<string>[] DanteInChanName;
        public NotifyValue<string>[] DanteOutChanName;
        public NotifyValue<float>[] InMeterValues;
        public NotifyValue<float>[] OutMeterValues;

        public DanteChnViewData()
        {
            // Range(0, 16) combined with 16 + i covers channels 16 to 31: i = 0 reads channel 16
            // and i = 15 reads channel 31.
            DanteInChanName = Enumerable.Range(0, 16).Select(i => ViewDataService.Param<Inputter>(16 + i, DspNames.Input).Alias).ToArray();
            DanteOutChanName = Enumerable.Range(0, 16).Select(i => ViewDataService.Param<Outputter>(16 + i, DspNames.Output).Alias).ToArray();
            // The meter levels use the same channels 16 to 31, read through MeterViewData.Level
            // with the input or output meter name.
            InMeterValues = Enumerable.Range(0, 16).Select(i => MeterViewData.Level(DspNames.InMeter, 16 + i)).ToArray();
            OutMeterValues = Enumerable.Range(0, 16).Select(i => MeterViewData.Level(DspNames.OutMeter, 16 + i)).ToArray();
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares these four arrays and their NotifyValue
        /// entries with the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }

        /// <summary>
        /// This data never accepts a paste, and both Paste and Reset leave it unchanged.
        /// </summary>
        public bool CanPaste(IViewData viewData) { return false; }

        public void Paste(IViewData viewData) { }

        public void Reset(EViewType inOrOut) { }
    }
}
