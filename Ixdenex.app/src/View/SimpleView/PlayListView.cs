/*
 * Shows the USB player's four transport buttons (previous, play/pause, stop, next) in one row.
 * ViewData copies each button's state from PlayListViewData.
 */
using System.ComponentModel;
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// USB 播放：上一首、播放/暂停、停止、下一首
    /// </summary>
    [ToolboxItem(false)]
    public class PlayListView : BaseView
    {
        private PlayListViewData _playListViewData;
        /// <summary>
        /// The buttons are 44 px wide and spaced 48 px apart, which leaves a 4 px gap between them.
        /// </summary>
        private readonly CheckedButton _pre = new CheckedButton { Location = new Point(8, 30), Size = new Size(44, 30), MyText = "|<" };
        private readonly CheckedButton _play = new CheckedButton { Location = new Point(56, 30), Size = new Size(44, 30), MyText = ">" };
        private readonly CheckedButton _stop = new CheckedButton { Location = new Point(104, 30), Size = new Size(44, 30), MyText = "[]" };
        private readonly CheckedButton _next = new CheckedButton { Location = new Point(152, 30), Size = new Size(44, 30), MyText = ">|" };

        public PlayListView()
            : base(EViewType.MixerView, true)
        {
            Size = new Size(206, 365);
            IsShowTitle = true;
            isUsbPlayTelView = true;
            Controls.AddRange(new System.Windows.Forms.Control[] { _pre, _play, _stop, _next });
        }

        public override IViewData ViewData
        {
            get { return _playListViewData; }
            set
            {
                // A value that is not a PlayListViewData clears the field and returns, so the
                // buttons keep their last states.
                _playListViewData = value as PlayListViewData;
                if (_playListViewData == null) return;
                // Only the button states are copied here, so they match the data at the moment
                // ViewData is set.
                _pre.Value = _playListViewData.Prebtn;
                _play.Value = _playListViewData.Playpau;
                _stop.Value = _playListViewData.Stopbtn;
                _next.Value = _playListViewData.Nextbtn;
            }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Title = Resources.PLAYTitle;
        }
    }
}
