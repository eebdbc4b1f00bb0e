/*
 * Shows an auto-mixer block with a bypass button, an output gain box and a row of
 * ChanAutoMixerControl strips, one per entry of the model's ChanList. Assigning ViewData stores
 * the model and calls UpdateParam, which copies the values into the controls, creates any missing
 * strips and widens the view to fit them. ChangeLanguage relabels the title, the bypass texts and
 * every existing strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls.Component;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 自动混音：直通、输出增益，每个输入一条通道控制
    /// </summary>
    [ToolboxItem(false)]
    public class AutoMixerView : BaseView
    {
        /// <summary>
        /// Stays null when ViewData is given anything other than an AutoMixerViewData, and
        /// UpdateParam then leaves every control unchanged.
        /// </summary>
        private AutoMixerViewData _amViewData;
        private readonly CheckedButton _byPass = new CheckedButton { Location = new Point(6, 22), Size = new Size(60, 22), ShowMytext = false };
        private readonly MyTextBox _gainOut = new MyTextBox { Location = new Point(136, 22), Size = new Size(60, 22), DecimalOffset = 1, ForeColor = Color.White };
        /// <summary>
        /// Strips are only ever added, so after a model with fewer channels the extra strips keep
        /// their earlier values.
        /// </summary>
        private readonly List<ChanAutoMixerControl> _channels = new List<ChanAutoMixerControl>();

        public AutoMixerView()
            : base(EViewType.InMixerView, true)
        {
            Size = new Size(400, 365);
            IsShowTitle = true;
            Controls.Add(_byPass);
            Controls.Add(_gainOut);
        }

        public override IViewData ViewData
        {
            get { return _amViewData; }
            set
            {
                _amViewData = value as AutoMixerViewData;
                UpdateParam();
            }
        }

        private void UpdateParam()
        {
            if (_amViewData == null) return;
            var param = _amViewData.AmParam;
            _byPass.Value = param.ByPass;
            _gainOut.Value = param.GainOut;
            while (_channels.Count < param.ChanList.Count)
            {
                var chn = new ChanAutoMixerControl();
                // Strips sit side by side from x = 6 with a 2-pixel gap; with a strip width of 60,
                // the strip at index 2 lands at 6 + 2 * 62 = 130.
                chn.Location = new Point(6 + _channels.Count * (chn.Width + 2), 50);
                _channels.Add(chn);
                Controls.Add(chn);
            }
            for (int i = 0; i < param.ChanList.Count; i++)
            {
                _channels[i].CamParam = param.ChanList[i];
                // A missing name falls back to the one-based index, so with two names the strip at
                // index 3 is titled "4".
                _channels[i].TitleText = i < _amViewData.InputChanName.Length ? _amViewData.InputChanName[i].Value : (i + 1).ToString();
            }
            // As wide as the module's input channels, so the detail panel reaches the last one.
            int shown = Math.Min(_channels.Count, (int)Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.InChnnNum);
            // Strips beyond the module's input count do not widen the view. If the last shown
            // strip ends at x = 520 the width becomes 526, and with none shown it stays 400.
            Width = shown > 0 ? Math.Max(400, _channels[shown - 1].Right + 6) : 400;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Title = Resources.MainView_AM;
            _byPass.CheckText = Resources.DelayView_ByPass_Checked;
            _byPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            foreach (var chn in _channels)
                chn.ChangeLanguage();
        }
    }
}
