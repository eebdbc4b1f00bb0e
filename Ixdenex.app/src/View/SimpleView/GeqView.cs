/*
 * Shows an output graphic equalizer: a channel picker, a bypass-all button, and one vertical fader
 * with a value box for each gain band of the channel's equalizer. Assigning ViewData keeps the
 * data only if it is a GeqViewData, then UpdateParam sizes the band controls to the data and
 * copies the band gains, the bypass flag and the channel name into them. Band controls are created
 * on demand and reused on later assignments, never removed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 图示均衡（输出）：每个频段一个推子与数值框，以及全部直通
    /// </summary>
    [ToolboxItem(false)]
    public class GeqView : BaseView
    {
        /// <summary>
        /// Null until ViewData receives a GeqViewData; UpdateParam does nothing while it is null.
        /// </summary>
        private GeqViewData _geqViewData;
        private readonly FastChannels _fastChannels = new FastChannels { InOrOut = EViewType.Out, Location = new Point(4, 20), Size = new Size(120, 22) };
        private readonly CheckedButton _byPass = new CheckedButton { Location = new Point(130, 20), Size = new Size(60, 22), ShowMytext = false };
        /// <summary>
        /// Faders and value boxes share indexes: entry i of both lists shows band i.
        /// </summary>
        private readonly List<LevelTrackBar> _gains = new List<LevelTrackBar>();
        private readonly List<MyTextBox> _gainTexts = new List<MyTextBox>();

        public GeqView()
            : base(EViewType.Out, true)
        {
            // Room for the 31 bands (27 px each) of the shipped configs.
            Size = new Size(850, 365);
            IsShowTitle = true;
            Controls.Add(_fastChannels);
            Controls.Add(_byPass);
        }

        public override IViewData ViewData
        {
            get { return _geqViewData; }
            set
            {
                // Any other type, or null, sets the field to null, so UpdateParam returns at once
                // and the controls keep the previous channel's values.
                _geqViewData = value as GeqViewData;
                UpdateParam();
            }
        }

        /// <summary>
        /// One fader and value box per band of the channel's graphic equalizer.
        /// </summary>
        private void UpdateParam()
        {
            if (_geqViewData == null) return;
            var bands = _geqViewData.GeqParam.GEQGain;
            // This loop only grows the lists. With fewer bands than before, the extra controls
            // stay in place with their last values.
            while (_gains.Count < bands.Count)
            {
                // Columns are 27 px apart from x = 8, so band 0 sits at x = 8 and band 3 at 8 + 3
                // * 27 = 89; the box at y = 314 is 4 px below the fader's bottom edge at 50 + 260
                // = 310.
                int x = 8 + _gains.Count * 27;
                var gain = new LevelTrackBar { Location = new Point(x, 50), Size = new Size(26, 260), ValueDecimalOffset = 1 };
                var text = new MyTextBox { Location = new Point(x, 314), Size = new Size(26, 18), DecimalOffset = 1, Font = new Font("微软雅黑", 6F) };
                _gains.Add(gain);
                _gainTexts.Add(text);
                Controls.Add(gain);
                Controls.Add(text);
            }
            for (int i = 0; i < bands.Count; i++)
            {
                // Fader and box are given the same band value.
                _gains[i].Value = bands[i];
                _gainTexts[i].Value = bands[i];
            }
            _byPass.Value = _geqViewData.GeqParam.ByPassAll;
            SubTitleValue = _geqViewData.ChannelName;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // The base class runs first, then the view's own title and bypass captions come from
            // the resources.
            Title = Resources.MainView_GEQ;
            _byPass.CheckText = Resources.DelayView_ByPass_Checked;
            _byPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
        }
    }
}
