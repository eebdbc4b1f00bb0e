/*
 * Shows one channel's expander settings and keeps them in step with an ExpanderViewData object.
 * Assigning ExpViewData or ViewData pushes threshold, ratio, attack, decay, gain reduction and
 * bypass into the knobs, text boxes, track bars, meter, button and diagram through UpdateParam.
 * Init records each child control's starting position, and the Resize handler shifts controls from
 * those saved points, so Init has to run before any resize that reaches the handler.
 * ChangeLanguage replaces the designer's captions with resource strings, and the reset button asks
 * for confirmation before calling ResetViewData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Helper;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Properties;
using Ixdenex.app.Configuration;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ExpanderView : BaseView
    {
        public ExpanderView()
            : base(EViewType.InView, true)
        {
            InitializeComponent();
            // Runs after InitializeComponent because SetView writes to fastChannels1, which only
            // exists once the designer code has built it.
            SetView(EViewType.InView);
            Resize += new EventHandler(ExpanderView_Resize);
            initControlForeColor(Properties.Resources.txtbkg3, false);
        }

        private ExpanderViewData _expViewData;
        private Dictionary<string, Point> ControlInitLocation = new Dictionary<string, Point>();

        private void ExpanderView_Resize(object sender, EventArgs e)
        {
            // Width grows one-for-one with any height above initHeight, so a view 100 px taller
            // than initHeight is 830 px wide.
            this.Width = 730 + this.Height - initHeight;

            // Keeps the diagram square, scaled from 300 px at initHeight; tmpWidth is how far it
            // grew, and every control to its right is moved by that amount. For example, at 1.5
            // times initHeight the diagram is 450 px and tmpWidth is 150.
            expanderDiagram.Width = expanderDiagram.Height = (int)(this.Height * 300f / initHeight);
            int tmpWidth = expanderDiagram.Width - 300;

            // Scales from a fixed 244 px at a height of 365, not from initHeight.
            levelDisplay_GR.Height = (int)(this.Height * 244f / 365f);

            label_GR.Location = new Point(ControlInitLocation[label_GR.Name].X + tmpWidth, ControlInitLocation[label_GR.Name].Y);
            levelDisplay_GR.Location = new Point(ControlInitLocation[levelDisplay_GR.Name].X + tmpWidth, ControlInitLocation[levelDisplay_GR.Name].Y);
            expanderDiagram.Location = new Point(ControlInitLocation[expanderDiagram.Name].X, ControlInitLocation[expanderDiagram.Name].Y);
            // Splits the meter height into four rows that start at the meter's top; a 244 px meter
            // gives rows at +0, +61, +122 and +183.
            int tmpTxtAndKnobHigh = levelDisplay_GR.Height / 4;
            int tmpOrgHigh = levelDisplay_GR.Top;
            label_ThresHold.Location = new Point(ControlInitLocation[label_ThresHold.Name].X + tmpWidth, tmpOrgHigh);
            label_Ratio.Location = new Point(ControlInitLocation[label_Ratio.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh);
            label_Attack.Location = new Point(ControlInitLocation[label_Attack.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh * 2);
            label_Decay.Location = new Point(ControlInitLocation[label_Decay.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh * 3);

            myTextBox_ThresHold.Location = new Point(ControlInitLocation[myTextBox_ThresHold.Name].X + tmpWidth, tmpOrgHigh);
            myTextBox_Ratio.Location = new Point(ControlInitLocation[myTextBox_Ratio.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh);
            myTextBox_Attack.Location = new Point(ControlInitLocation[myTextBox_Attack.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh * 2);
            myTextBox_Decay.Location = new Point(ControlInitLocation[myTextBox_Decay.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh * 3);

            levelTrackBar_thr.Location = new Point(ControlInitLocation[levelTrackBar_thr.Name].X + tmpWidth, tmpOrgHigh);
            levelTrackBar_ratio.Location = new Point(ControlInitLocation[levelTrackBar_ratio.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh);
            levelTrackBar_active.Location = new Point(ControlInitLocation[levelTrackBar_active.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh * 2);
            levelTrackBar_res.Location = new Point(ControlInitLocation[levelTrackBar_res.Name].X + tmpWidth, tmpOrgHigh + tmpTxtAndKnobHigh * 3);

            // Both buttons sit at 329/initHeight of the current height, so they move down as the
            // view grows.
            checkedButton_ByPass.Location = new Point(ControlInitLocation[checkedButton_ByPass.Name].X + tmpWidth, (int)(this.Height * (329f / initHeight)));
            normalButton_ResetAll.Location = new Point(ControlInitLocation[normalButton_ResetAll.Name].X + tmpWidth, (int)(this.Height * (329f / initHeight)));

            // Centres each unit label under its caption; this has to come after the captions are
            // moved because it reads their new Left and Bottom.
            label1.Location = new Point(label_ThresHold.Left + (label_ThresHold.Width - label1.Width) / 2,
                label_ThresHold.Bottom);
            label2.Location = new Point(label_Attack.Left + (label_Attack.Width - label2.Width) / 2, label_Attack.Bottom);
            label3.Location = new Point(label_Decay.Left + (label_Decay.Width - label3.Width) / 2, label_Decay.Bottom);
        }
        public ExpanderViewData ExpViewData
        {
            get { return _expViewData; }
            // Every assignment refreshes the controls, even when the same object is assigned
            // again.
            set
            {
                _expViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return ExpViewData;
            }
            // A value of another type throws InvalidCastException here; null passes through, and
            // UpdateParam then leaves the controls unchanged.
            set
            {
                ExpViewData = (ExpanderViewData)value;
            }
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two meter marks with six, evenly spaced 600 apart from -3000
            // to 0.
            levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            // Output axis values run from 0 down to -72 in 7-unit steps as far as -56, then jump
            // to -72; xv holds the same values in ascending order.
            float[] yv = new float[] {
                0, 
                -7f, 
                -14f, 
                -21f, 
                -28f, 
                -35f, 
                -42f, 
                -49f, 
                -56f, 
                -72f, };
            float[] xv = new float[] {
                -72f,
                -56f, 
                -49f, 
                -42f, 
                -35f, 
                -28f, 
                -21f, 
                -14f, 
                -7f, 
                0f, };
            expanderDiagram.InitCoordRange(xv, yv);

            // Keys are control names, so Init is expected to run once per view: Dictionary.Add
            // throws on a name that is already stored.
            foreach (var item in Controls)
                ControlInitLocation.Add((item as Control).Name, new Point((item as Control).Left, (item as Control).Top));
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
            // Overrides the designer's BackColor with the configured colour.
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            label_Decay.Text = Properties.Resources.ExpanderView_Decay;
            label_Attack.Text = Properties.Resources.ExpanderView_Attack;

            label_GR.Text = Properties.Resources.ExpanderView_GR;
            label_ThresHold.Text = Properties.Resources.LimiterView_ThresHold;

            checkedButton_ByPass.CheckText = Properties.Resources.ExpanderView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Properties.Resources.ExpanderView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Properties.Resources.ExpanderView_ResetAll;
            label_Ratio.Text = Properties.Resources.ExpanderView_Ratio;

            String temp = Properties.Resources.MainView_GATE;
            int i = temp.IndexOf("[");
            // When quick controls are hidden, the title keeps only the text before the first "[",
            // so "Gate[1]" becomes "Gate". If "[" is missing or is the first character, the full
            // string is used.
            this.Title = MainForm._isShowQuickControl ? temp : (i > 0 ? temp.Substring(0, i) : temp);
        }

        private void UpdateParam()
        {
            // With no data assigned, the controls keep whatever they showed before.
            if (_expViewData != null)
            {
                SubTitleValue = _expViewData.ChannelName;
                expanderDiagram.ExpParam = _expViewData.ExpParam;
                // Each parameter is written to its knob, text box and track bar, so all three show
                // the same value.
                turnKnob_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                turnKnob_Ratio.Value = _expViewData.ExpParam.ERatio;
                turnKnob_Attack.Value = _expViewData.ExpParam.EAttack;
                turnKnob_Decay.Value = _expViewData.ExpParam.EDecay;

                myTextBox_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                myTextBox_Ratio.Value = _expViewData.ExpParam.ERatio;
                myTextBox_Attack.Value = _expViewData.ExpParam.EAttack;
                myTextBox_Decay.Value = _expViewData.ExpParam.EDecay;

                levelTrackBar_thr.Value = _expViewData.ExpParam.EThresHold;
                levelTrackBar_ratio.Value = _expViewData.ExpParam.ERatio;
                levelTrackBar_active.Value = _expViewData.ExpParam.EAttack;
                levelTrackBar_res.Value = _expViewData.ExpParam.EDecay;

                levelDisplay_GR.Value = _expViewData.ExpParam.GR;

                checkedButton_ByPass.Value = _expViewData.ExpParam.Bypass;
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.MainForm_ParamReset, "",
                            MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
            // Clears Checked on both Yes and No, so the button does not stay latched after a
            // click.
            normalButton_ResetAll.Checked = false;
        }

        public override void ViewDispose()
        {
            // Runs the base cleanup first, then disposes this control.
            base.ViewDispose();
            Dispose();
        }
    }
}
