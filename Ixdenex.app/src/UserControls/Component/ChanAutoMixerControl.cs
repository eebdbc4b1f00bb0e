/*
 * Binds one ChanAutoMixer_t to the strip's widgets. The constructor builds the designer layout,
 * then Init applies colours, fader divisions and localized text. Assigning CamParam pushes meter,
 * gain, priority and auto-mix values into the controls, and subscribes to the gain meter's
 * PropertyChanged so the gain label follows it. Resize re-lays out the panel, gain fader and input
 * meter below the title.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

#endregion

namespace Ixdenex.app.UserControls.Component
{
    public partial class ChanAutoMixerControl : UserControl
    {
        public ChanAutoMixerControl()
        {
            InitializeComponent();
            Init();
            this.Resize += ChanAutoMixerControl_Resize;
        }

        private readonly bool _isMouseDown = false;
        private ChanAutoMixer_t _camParam;

        private void ChanAutoMixerControl_Resize(object sender, EventArgs e)
        {
            // The panel fills everything under the title. The fader takes the panel height minus
            // the lower panel2 and a 2 px gap: height 293 with the title bottom at 21 gives a
            // panel of 272 and a fader of 272 - 146 - 2 = 124.
            this.panel1.Height = this.Height - this.label_Title.Bottom;
            this.panel1.Location = new Point(0, this.label_Title.Bottom);
            this.levelTrackBar_Gain.Height = panel1.Height - this.panel2.Height - 2;
            this.levelTrackBar_Gain.Location = new Point(this.levelTrackBar_Gain.Left, 3);


            // The meter is shortened by the knob image height and shifted down by half of it, so
            // it spans the knob's travel. With a 20 px knob and a 124 px fader, the meter is 104
            // px tall and starts 10 px below the fader top.
            this.levelDisplay_InMeter.Height = this.levelTrackBar_Gain.Height - this.levelTrackBar_Gain.ButtonImage.Height;
            this.levelDisplay_InMeter.Location = new Point(this.levelDisplay_InMeter.Left, this.levelTrackBar_Gain.ButtonImage.Height/2+this.levelTrackBar_Gain.Top);
        }

        public string ChanToolTip
        {
            set { this.toolTip.SetToolTip(this.label_Title, value); }
        }

        public string TitleText
        {
            set { this.label_Title.Text = value; }
        }

        public ChanAutoMixer_t CamParam
        {
            get { return _camParam; }
            set
            {
                _camParam = value;
                UpdateParam();
            }
        }

        /// <summary>
        /// Assigned values are discarded; TitleText sets the title.
        /// </summary>
        public string TitleStr { set { } }

       
        /// <summary>
        /// Focus goes to the third ancestor, so the control must sit at least three levels deep.
        /// </summary>
        private void LtbGetFocus(object sender, EventArgs e)
        {
            if (!this._isMouseDown)
            {
                this.Parent.Parent.Parent.Focus();
            }
        }

        public void ChangeLanguage()
        {
            this.checkedButton_AutoMix.MyText = Resources.ChanAutoMixerControl_AutoMixer;
            this.label2.Text = Resources.AutoView_PR;
            // Rebuilds the gain label in the new language; it does nothing while CamParam is null.
            Meter_Changed(null, null);
            
        }

        public void Init()
        {
            
            this.label_Title.ForeColor = BaseView.normalForeColor;
            this.lbaGain.ForeColor = BaseView.normalForeColor;
            this.label2.ForeColor = BaseView.normalForeColor;
            // Replaces the designer's two division points with eight.
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 };
            ChangeLanguage();
        }
        /// <summary>
        /// 设置图片
        /// </summary>
        /// <param name="images"></param>
        public void SetImage(Image[] images)
        {
            // Skipped under the new title menu. Otherwise images needs at least three entries:
            // fader knob, meter fill and meter background.
            if (MainForm._isNewTitleMenu) return;
            this.levelTrackBar_Gain.ButtonImage = images[0];
            this.levelDisplay_InMeter.DownToUpImage = images[1];
            this.levelDisplay_InMeter.MeterBackImage = images[2];
           
        }

        private void UpdateParam()
        {
            if (this._camParam != null)
            {
                this.levelDisplay_InMeter.Value = _camParam.MixInMeter;
                this.levelDisplay_GainMeter.Value = _camParam.MixGainMeter;
                this.levelTrackBar_Gain.Value = _camParam.Gain;
                this.myTextBox_Gain.Value = _camParam.Gain;
                this.myTextBox_Priority.Value = _camParam.Priority;
                // One Priority value feeds the up-down, the FR box and the threshold fader.
                myTextBox_Priority.StepVlue = 1;
                this.myTextBox_FR.Value = _camParam.Priority;
                this.levelTrackBar_thr.Value = _camParam.Priority;

                this.checkedButton_AutoMix.Value = _camParam.AutoMix;
                // Removing before adding keeps a single subscription when the same object is
                // reassigned. A previously assigned object keeps its handler.
                _camParam.MixGainMeter.PropertyChanged -= Meter_Changed;
                _camParam.MixGainMeter.PropertyChanged += Meter_Changed;
                Meter_Changed(null, null);
            }
        }

        void Meter_Changed(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The label shows the meter value divided by 100, so -2400 shows as -24.
            if (_camParam != null)
            this.lbaGain.MyText = Resources.EQView_Gain + ":" + _camParam.MixGainMeter.Value / 100;
            
        }
    }
}
