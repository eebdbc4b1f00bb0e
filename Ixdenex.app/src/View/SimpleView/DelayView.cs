/*
 * Shows one delay parameter set on an output view. Assigning DelayViewData (directly or through
 * ViewData) pushes the delay time into a knob and text box, the distance into a knob, text box and
 * track bar, ByPass into two buttons, and the channel name into the subtitle. Init records where
 * every child control starts, keyed by Name, and the Resize handler reads those entries to
 * reposition the bypass and reset buttons. Init must therefore run before the first resize, or the
 * dictionary lookup throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.app.Properties;
using Ixdenex.app.View.SimpleView;
using Timer = System.Windows.Forms.Timer;

namespace Ixdenex.app.View.SimpleView
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class DelayView : BaseView
    {
        /// <summary>
        /// 各个控件的初始位置
        /// </summary>
        Dictionary<string, Point> ControlInitLocation = new Dictionary<string, Point>();

        private DelayViewData _delayViewData;

        public DelayView()
            : base(EViewType.OutputView, true)
        {
            this.InitializeComponent();
            SetView(EViewType.OutputView);
            this.Resize += DelayView_Resize;
            this.initControlForeColor(Resources.txtbkg, false);
        }

        /// <summary>
        /// Keeps each button's recorded X and scales Y by Height / initHeight. For example, at
        /// twice initHeight, Y comes out at about 658.
        /// </summary>
        private void DelayView_Resize(object sender, EventArgs e)
        {
            //y发生缩放变化时 重置控件位置
            this.checkedButton_ByPass.Location = new Point(ControlInitLocation[checkedButton_ByPass.Name].X, (int)(this.Height * (329f / initHeight)));
            this.normalButton_ResetAll.Location = new Point(ControlInitLocation[normalButton_ResetAll.Name].X, (int)(this.Height * (329f / initHeight)));
        }

        /// <summary>
        /// Setting the value refreshes every bound control at once. Assigning null stores null and
        /// leaves the controls showing their previous values.
        /// </summary>
        public DelayViewData DelayViewData
        {
            get => this._delayViewData;
            set
            {
                this._delayViewData = value;
                this.UpdateParam();
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any non-null data that is not a DelayViewData.
        /// </summary>
        public override IViewData ViewData
        {
            get => this.DelayViewData;
            set
            {
                this.DelayViewData = (DelayViewData)value;
            }
        }

        /// <summary>
        /// Dictionary.Add throws on an existing key, so Init can fill ControlInitLocation only once
        /// per instance.
        /// </summary>
        public override void Init()
        {
            base.Init();
            foreach (Control c in this.Controls)
            { ControlInitLocation.Add(c.Name, new Point(c.Left, c.Top)); }
        }

        /// <summary>
        /// The background always comes from the configured output-view colour, whatever inOrOut is
        /// passed.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastOutputChannels1.InOrOut = inOrOut;
            this.BackColor = Ixdenex.bas.Helper.ConfigHelper.GetColor(Ixdenex.app.Configuration.DeviceConfig.SysConfig.OutViewColor);
        }

        private void UpdateParam()
        {
            // Without data, the controls keep whatever they currently show.
            if (this.DelayViewData != null)
            {
                this.turnKnob_USec.Value = this.DelayViewData.DelayParam.TotalUSec;
                this.myTextBox_USec.Value = this.DelayViewData.DelayParam.TotalUSec;

                this.turnKnob_Meter.Value = this.DelayViewData.DelayParam.TotalMeter;
                this.myTextBox_Meter.Value = this.DelayViewData.DelayParam.TotalMeter;
                this.levelTrackBar_Meter.Value = this.DelayViewData.DelayParam.TotalMeter;

                this.checkedButton_ByPass.Value = this.DelayViewData.DelayParam.ByPass;
                this.checkedButton1.Value = this.DelayViewData.DelayParam.ByPass;

                this.SubTitleValue = this.DelayViewData.ChannelName;
                this.DelayViewData.DelayParam.TotalUSec.PropertyChanged += TotalUSec_Change;
            }
        }
        private void TotalUSec_Change(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Meter.Text = Resources.DelayView_Meter + "(m)";
            label_Usec.Text = Resources.DelayView_Usec + "(ms)";
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.DelayView_ResetAll;
            string _title = Resources.DelayView_Text;
            // A "[" found at index 0 keeps the whole title, because only index > 0 truncates. For
            // example, "Delay[x]" becomes "Delay" when quick control is hidden.
            int index = _title.IndexOf("[");
            this.Title = MainForm._isShowQuickControl ? _title : (index > 0 ? _title.Substring(0, index) : _title);
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", System.Windows.Forms.MessageBoxButtons.YesNo)
                    == System.Windows.Forms.DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
            // Runs on both answers, so the reset button never stays in its checked state.
            normalButton_ResetAll.Checked = false;
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The click handler is detached before Dispose releases the control.
            this.normalButton_ResetAll.Click -= this.normalButton_ResetAll_Click;
            this.Dispose();
        }
    }
}
