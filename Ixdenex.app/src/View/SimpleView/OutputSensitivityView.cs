/*
 * Shows one output channel's settings in two bordered panels: a limiter section and a delay/output
 * section. The limiter section has a curve diagram, two level meters, threshold and decay inputs,
 * bypass and reset. The delay/output section has delay time, distance, bypass, reset, mute and
 * invert. Assigning ViewData pushes the values of an OutputSensitivityViewData into the controls.
 * Init stores each control's design-time position in ControlInitLocation, and the Resize handler
 * rebuilds the layout from those stored points. ChangeLanguage reapplies captions from resources.
 * Each reset button asks for confirmation before it resets its own section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Configuration;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.Properties;
using Ixdenex.bas.DspParams;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// ToolboxItem(false) keeps this view out of the Visual Studio toolbox; it is only created in
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class OutputSensitivityView : BaseView
    {
        #region 字段        
        /// <summary>
        /// Null until ViewData is assigned. The limiter reset handler reads LimParam from it, so
        /// ViewData must be set before that button can be used.
        /// </summary>
        private OutputSensitivityViewData _outSenViewData;
        private FastChannels fastOutputChannels1;
        private UPanel panel_Input;
        private Label label1_AnalogSign;
        private CheckedButton normalButton_lim_ResetAll;
        private CheckedButton checkedButton_lim_bypass;
        private Label label_EffectsDis;
        private LevelDisplay levelDisplay_Output;
        private LevelDisplay levelDisplay_EffectsDis;
        private Label label_Decay;
        private Label label_Output;
        private Label label_ThresHold;
        private UPanel uPanel1;
        private Label label_out_delay;
        private CheckedButton normalButton_ResetAll;
        private CheckedButton checkedButton_ByPass;
        private LevelTrackBar levelTrackBar_Meter;
        private TurnKnob turnKnob_Meter;
        private MyCustTextBox myTextBox_Meter;
        private Label label_Usec;
        private TurnKnob turnKnob_USec;
        private MyTextBox myTextBox3;
        private MyTextBox myTextBox4;
        private MyTextBox myTextBox_USec;
        private Label label_Meter;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton1;
        private CheckedButton checkedButton_Invert;
        private CheckedButton checkedButton_Mute;
        private Panel panel1;
        private Label label1;
        private CheckedButton checkedButton3;
        private MyTextBox myTextBox1;
        private MyTextBox myTextBox2;
        private LimiterDiagram limiterDiagram;
        private MyTextBox myTextBox_ThresHold;
        private MyTextBox myTextBox_Decay;
        private LevelTrackBar levelTrackBar_thr;
        private LevelTrackBar levelTrackBar_res;
        /// <summary>
        /// Top-level controls and the children of UPanels share this one dictionary keyed by Name.
        /// Names must therefore be unique across both levels.
        /// </summary>
        Dictionary<string, Point> ControlInitLocation = new Dictionary<string, Point>();
        #endregion

        #region ==构造函数==
        public OutputSensitivityView()
            : base(EViewType.Output, true)
        {
            // Must run first, because SetView writes to fastOutputChannels1, which is null until
            // the controls are created.
            this.InitializeComponent();
            SetView(EViewType.Output);
            // Subscribed after InitializeComponent. The 878 × 365 Size set there therefore does
            // not reach the handler, which would throw KeyNotFoundException while
            // ControlInitLocation is still empty.
            this.Resize += OutputSensitivityView_Resize;
            Ratio = 0.537f;
            this.initControlForeColor(Properties.Resources.txtbkg3, false);
        }
        #endregion
        #region ==相关方法==
        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Arguments are passed straight to the diagram's coordinate setup.
            limiterDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            // Replaces the two-point design array with evenly spaced marks spanning the meter's
            // MinValue -3000 to MaxValue 0, in steps of 600.
            levelDisplay_EffectsDis.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            // Same for the output meter: MinValue -6000 to MaxValue 2400 in steps of 1200, eight
            // marks.
            levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
            // Records every control's design-time position by Name, going one level into UPanel
            // children only. The resize handler reads positions from here, so Init must run before
            // the first resize, and a second Init throws on the duplicate names.
            foreach (Object item in this.Controls)
            {
                ControlInitLocation.Add((item as Control).Name, new Point((item as Control).Left, (item as Control).Top));
                if (item is UPanel)
                {
                    foreach (Object item1 in (item as Control).Controls)
                    {
                        // A nested child is stored under its own Name with its Left/Top relative
                        // to its panel, not to the view. The resize handler reuses these values as
                        // panel-relative coordinates.
                        ControlInitLocation.Add((item1 as Control).Name, new Point((item1 as Control).Left, (item1 as Control).Top));                            
                    }
                }
            }
        }
        /// <summary>
        /// Rescales the layout from the positions stored in Init, using initHeight from the base
        /// class as the reference height.
        /// </summary>
        void OutputSensitivityView_Resize(object sender, EventArgs e)
        {
            // Width follows height one to one: a panel 100 pixels taller than initHeight gets
            // width 978. Setting Width raises Resize again, but Height is unchanged, so the second
            // pass gives the same width.
            this.Width = 878 + this.Height - initHeight;
            // The diagram stays square and scales from its 300-pixel design size; at 1.2 ×
            // initHeight it becomes 360 × 360.
            limiterDiagram.Width = limiterDiagram.Height = (int)(this.Height * 300.0f / initHeight);
            // Controls right of the diagram shift by however much the diagram grew, so they never
            // overlap it.
            int panelxDis = limiterDiagram.Width - 300;
            // Both panels grow downward by exactly the height gained over initHeight, so their
            // bottom margins stay the same.
            int panelyDis = this.Height-initHeight;
            // Width grows with the diagram only. At 1.2 × initHeight the diagram is 360, panelxDis
            // is 60, and the panel becomes 668 wide.
            panel_Input.Size = new Size(608 + panelxDis, 335+panelyDis);          
            // Keeps the delay panel 15 pixels right of the limiter panel while its design Y is
            // kept.
            uPanel1.Location = new  Point(panel_Input.Right+15,ControlInitLocation[uPanel1.Name].Y);
            // Width stays fixed at 220; only height follows the view.
            uPanel1.Size = new Size(220, 335+panelyDis);
            // 244 of 365 is the meter's share of the design height; at height 365 the meters keep
            // their design height of 244.
            levelDisplay_EffectsDis.Height = (int)(this.Height * 244.0f / 365.0f) ;
            // At Height 438, both meters become (int)(438 × 244 / 365) = 292 pixels tall.
            levelDisplay_Output.Height = (int)(this.Height * 244.0f / 365.0f);
            label_EffectsDis.Location = new Point(ControlInitLocation[label_EffectsDis.Name].X + panelxDis, ControlInitLocation[label_EffectsDis.Name].Y);
            label_Output.Location = new Point(ControlInitLocation[label_Output.Name].X + panelxDis, ControlInitLocation[label_Output.Name].Y);           
            // Resets the diagram to its design corner, so growth extends right and down from a
            // fixed top-left.
            limiterDiagram.Location = new Point(ControlInitLocation[limiterDiagram.Name].X , ControlInitLocation[limiterDiagram.Name].Y);
            levelDisplay_Output.Location = new Point(ControlInitLocation[levelDisplay_Output.Name].X+panelxDis, ControlInitLocation[levelDisplay_Output.Name].Y);
            levelDisplay_EffectsDis.Location = new Point(ControlInitLocation[levelDisplay_EffectsDis.Name].X +panelxDis, ControlInitLocation[levelDisplay_EffectsDis.Name].Y);
            // Threshold sits a quarter and release three quarters down the output meter; at meter
            // height 244 that is 61 and 183 below the output label.
            int labelDis = levelDisplay_Output.Height / 4;
            // label_Output was repositioned just above, so this Top already reflects the current
            // layout.
            int labelTop = label_Output.Top;
            label_ThresHold.Location = new Point(ControlInitLocation[label_ThresHold.Name].X + panelxDis, labelTop + labelDis);
            label_Decay.Location = new Point(ControlInitLocation[label_Decay.Name].X + panelxDis, labelTop + labelDis * 3);
            // Each text box is placed under its label's Bottom and each trackbar under its text
            // box's Bottom, so labels must be placed first.
            myTextBox_ThresHold.Location = new System.Drawing.Point(ControlInitLocation[myTextBox_ThresHold.Name].X + panelxDis, label_ThresHold.Bottom + 5);
            myTextBox_Decay.Location = new System.Drawing.Point(ControlInitLocation[myTextBox_Decay.Name].X + panelxDis, label_Decay.Bottom + 5);
            levelTrackBar_thr.Location=new Point(ControlInitLocation[levelTrackBar_thr.Name].X+panelxDis,myTextBox_ThresHold.Bottom + 5);
            levelTrackBar_res.Location = new Point(ControlInitLocation[levelTrackBar_res.Name].X + panelxDis, myTextBox_Decay.Bottom + 5);
            // Both button rows use the same scaled Y as the diagram size, which keeps them in one
            // line.
            checkedButton_lim_bypass.Location= new Point(ControlInitLocation[checkedButton_lim_bypass.Name].X + panelxDis,(int)( this.Height*(300.0f/initHeight)));
            normalButton_lim_ResetAll.Location = new Point(ControlInitLocation[normalButton_lim_ResetAll.Name].X + panelxDis, (int)(this.Height * (300.0f / initHeight)));
            checkedButton_ByPass.Location = new Point(ControlInitLocation[checkedButton_ByPass.Name].X, (int)(this.Height * (300.0f / initHeight)));
            normalButton_ResetAll.Location = new Point(ControlInitLocation[normalButton_ResetAll.Name].X, (int)(this.Height * (300.0f / initHeight)));
            // Only the stored Y is scaled; X keeps its design value.
            float locationXDiv=(this.Height / 365.0f);
            foreach (var item in uPanel1.Controls)
            {
                // Every child of uPanel1 passes through here, including hidden ones. Each needs a
                // ControlInitLocation entry or the lookup throws.
                Control conItem = item as Control;
                // The delay bypass and reset buttons were already placed on the scaled button row
                // above and must not be moved again here.
                if (!(conItem.Name.Equals(checkedButton_ByPass.Name)||conItem.Name.Equals(normalButton_ResetAll.Name)))
               conItem.Location = new Point(ControlInitLocation[conItem.Name].X, (int)(ControlInitLocation[conItem.Name].Y * locationXDiv));
            }
        }
        /// <summary>
        /// 窗体控件尺寸变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OutputSensitivityView_Resize2(object sender, EventArgs e)
        {
            // Places the delay-panel controls from fixed design coordinates scaled by Height /
            // 365, without using ControlInitLocation. At Height 438 the ratio is 1.2, so
            // checkedButton1 lands at (34, 282).
            float ratio = this.Height / 365.0f;
            this.checkedButton1.Location = new System.Drawing.Point((int)(29 * ratio), (int)(235 * ratio));
            this.checkedButton_Invert.Location = new System.Drawing.Point((int)(20*ratio), (int)(302*ratio));
            this.checkedButton2.Location = new System.Drawing.Point((int)(112*ratio), (int)(235*ratio));
            this.checkedButton_Mute.Location = new System.Drawing.Point((int)(103*ratio), (int)(302*ratio));
            this.label_Usec.Location = new System.Drawing.Point((int)(26*ratio), (int)(53*ratio));
            this.turnKnob_USec.Location = new System.Drawing.Point((int)(36*ratio), (int)(105*ratio));
            this.myTextBox_USec.Location = new System.Drawing.Point((int)(27 * ratio), (int)(155 * ratio));
            this.checkedButton_ByPass.Location = new System.Drawing.Point((int)(21 * ratio), (int)(194 * ratio));
            this.normalButton_ResetAll.Location = new System.Drawing.Point((int)(104 * ratio), (int)(194 * ratio));
            this.myTextBox_Meter.Location = new System.Drawing.Point((int)(106 * ratio), (int)(155 * ratio));
            this.myTextBox_USec.Location = new System.Drawing.Point((int)(27 * ratio), (int)(155 * ratio));
            this.turnKnob_Meter.Location = new System.Drawing.Point((int)(113 * ratio), (int)(105 * ratio));
            this.label_Meter.Location = new System.Drawing.Point((int)(103 * ratio), (int)(53 * ratio));
        }
        /// <summary>
        /// Setting the data pushes every value into its controls; a null leaves the controls as
        /// they are.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                // Returns the object last assigned, or null if none has been.
                return _outSenViewData;
            }
            set
            {
                // Any other IViewData type throws InvalidCastException here.
                _outSenViewData = (OutputSensitivityViewData)value;
                if (_outSenViewData != null)
                {
                    // Mute and invert each drive two buttons, so both of each pair get the same
                    // value.
                    checkedButton_Mute.Value = _outSenViewData.MuteValue;
                    checkedButton2.Value = _outSenViewData.MuteValue;

                    checkedButton_Invert.Value = _outSenViewData.InvertValue;
                    checkedButton1.Value = _outSenViewData.InvertValue;
                    // The channel name is shown as the view's subtitle.
                    SubTitleValue = _outSenViewData.ChannelName;

                    // Delay time feeds the knob and text box; distance feeds the trackbar, knob
                    // and text box.
                    turnKnob_USec.Value = _outSenViewData.DelayParam.TotalUSec;
                    myTextBox_USec.Value = _outSenViewData.DelayParam.TotalUSec;
                    levelTrackBar_Meter.Value = _outSenViewData.DelayParam.TotalMeter;
                    turnKnob_Meter.Value = _outSenViewData.DelayParam.TotalMeter;
                    myTextBox_Meter.Value = _outSenViewData.DelayParam.TotalMeter;
                    checkedButton_ByPass.Value = _outSenViewData.DelayParam.ByPass;

                    // The diagram receives the whole LimParam object, not single values, so it
                    // draws from that parameter set.
                    limiterDiagram.LimitParam = _outSenViewData.LimParam;
                    // Both meters read their current levels from the limiter parameters at
                    // assignment time.
                    levelDisplay_EffectsDis.Value = _outSenViewData.LimParam.EffectsDis;
                    levelDisplay_Output.Value = _outSenViewData.LimParam.OutputMeter;
                    myTextBox_ThresHold.Value = _outSenViewData.LimParam.LThresHold;
                    myTextBox_Decay.Value = _outSenViewData.LimParam.LDecay;
                    levelTrackBar_thr.Value = _outSenViewData.LimParam.LThresHold;
                    levelTrackBar_res.Value = _outSenViewData.LimParam.LDecay;
                    // Reflects the limiter bypass state, which is separate from the delay bypass
                    // set above.
                    checkedButton_lim_bypass.Value = _outSenViewData.LimParam.Bypass;
                }

            }
        }
        /// <summary>
        /// Called from the constructor, so it runs before Init.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // The fast channel selector is pointed at the same direction as the view.
            fastOutputChannels1.InOrOut = inOrOut;
            // The background always comes from OutViewColor, whatever inOrOut is passed.
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
        }
        /// <summary>
        /// Reapplies all captions from resources; unit suffixes are appended here rather than taken
        /// from the resources.
        /// </summary>
        public override void ChangeLanguage()
        {
            // Base captions are set first; the lines below then overwrite this view's own labels.
            base.ChangeLanguage();

            checkedButton_Invert.MyText = Resources.InputSourceView_Invert;
            checkedButton_Mute.MyText = Resources.MainForm_Mute;
            // The limiter bypass reuses the delay bypass resource texts for its checked and
            // unchecked states.
            checkedButton_lim_bypass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_lim_bypass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_lim_ResetAll.MyText = Resources.DelayView_ResetAll;
            label_ThresHold.Text = Resources.LimiterView_ThresHold + "(dBFS)";
            label_Decay.Text = Resources.LimiterView_Decay + "(ms)";
            label_EffectsDis.Text = Resources.LimiterView_EffectsDis;
            string labeltext = Resources.MainView_LIM;
            // Without quick control, the title is cut at the first "[", so "A[B]" shows as "A". A
            // "[" at index 0 or none at all leaves the text whole.
            int dd = labeltext.IndexOf("[");
            label1_AnalogSign.Text = MainForm._isShowQuickControl ? labeltext : dd > 0 ? labeltext.Substring(0, dd) : labeltext;

            // Title and the delay-panel heading are set after the limiter captions; the order
            // among these assignments does not affect the result.
            Title = Resources.OutputSensitivityView_Text;
            label_out_delay.Text = Resources.MainView_Delay_Limiter;
            label_Meter.Text = Resources.DelayView_Meter + "(m)";
            label_Usec.Text = Resources.DelayView_Usec + "(ms)";
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.DelayView_ResetAll;
        }

        /// <summary>
        /// Delay reset goes through the base ResetViewData for this view's direction, and only
        /// after the user confirms.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so nothing below runs until the user closes it.
            MsgForm msg = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            if (msg.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result reaches the reset; any other result leaves the data unchanged.
                ResetViewData(InOrOut);
                
            }
            normalButton_ResetAll.Checked = false;//防止复位按键一直保持选中状态
        }

        private void normalButton_lim_ResetAll_Click(object sender, EventArgs e)
        {
            // Same confirmation flow as the delay reset.
            MsgForm msg = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            if (msg.ShowDialog() == DialogResult.OK)
            {
                // This reset touches only the limiter parameters; delay values stay as they are.
                _outSenViewData.LimParam.InitParam();
            }
            normalButton_lim_ResetAll.Checked = false;//防止复位按键一直保持选中状态
        }
        #endregion
        #region ==组件生成==
        /// <summary>
        /// Creates all controls, sets their design look, and nests them into panel_Input and
        /// uPanel1. It then sets the view to 878 × 365. Init and the resize handler treat these
        /// Locations and Sizes as reference values, and the constants 608, 335, 300 and 365 in the
        /// handler match them. Only the two reset buttons get Click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputSensitivityView));
            this.uPanel1 = new Ixdenex.gui.UserControls.UPanel();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelTrackBar_Meter = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.turnKnob_Meter = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Meter = new Ixdenex.gui.UserControls.MyCustTextBox();
            this.label_Usec = new System.Windows.Forms.Label();
            this.turnKnob_USec = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox3 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox4 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_USec = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_Meter = new System.Windows.Forms.Label();
            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_Invert = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_Mute = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedButton3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox1 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox2 = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_out_delay = new System.Windows.Forms.Label();
            this.panel_Input = new Ixdenex.gui.UserControls.UPanel();
            this.levelTrackBar_thr = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_res = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.myTextBox_Decay = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.limiterDiagram = new Ixdenex.gui.UserControls.Diagram.LimiterDiagram();
            this.normalButton_lim_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_lim_bypass = new Ixdenex.gui.UserControls.CheckedButton();
            this.label_EffectsDis = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_EffectsDis = new Ixdenex.gui.UserControls.LevelDisplay();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label1_AnalogSign = new System.Windows.Forms.Label();
            this.fastOutputChannels1 = new Ixdenex.app.View.SimpleView.FastChannels();
            this.uPanel1.SuspendLayout();
            this.panel_Input.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanel1
            // 
            this.uPanel1.BackColor = System.Drawing.Color.Transparent;
            this.uPanel1.BorderLineSize = 1;
            this.uPanel1.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.CheckedImage")));
            this.uPanel1.Controls.Add(this.normalButton_ResetAll);
            this.uPanel1.Controls.Add(this.checkedButton_ByPass);
            this.uPanel1.Controls.Add(this.levelTrackBar_Meter);
            this.uPanel1.Controls.Add(this.turnKnob_Meter);
            this.uPanel1.Controls.Add(this.myTextBox_Meter);
            this.uPanel1.Controls.Add(this.label_Usec);
            this.uPanel1.Controls.Add(this.turnKnob_USec);
            this.uPanel1.Controls.Add(this.myTextBox3);
            this.uPanel1.Controls.Add(this.myTextBox4);
            this.uPanel1.Controls.Add(this.myTextBox_USec);
            this.uPanel1.Controls.Add(this.label_Meter);
            this.uPanel1.Controls.Add(this.checkedButton2);
            this.uPanel1.Controls.Add(this.checkedButton1);
            this.uPanel1.Controls.Add(this.checkedButton_Invert);
            this.uPanel1.Controls.Add(this.checkedButton_Mute);
            this.uPanel1.Controls.Add(this.panel1);
            this.uPanel1.Controls.Add(this.label1);
            this.uPanel1.Controls.Add(this.checkedButton3);
            this.uPanel1.Controls.Add(this.myTextBox1);
            this.uPanel1.Controls.Add(this.myTextBox2);
            this.uPanel1.Controls.Add(this.label_out_delay);
            this.uPanel1.CornerRadius = 4;
            this.uPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uPanel1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.DefaultImage")));
            this.uPanel1.EnColor = System.Drawing.Color.White;
            this.uPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.IsDisplay3DBoder = false;
            this.uPanel1.IsDrawBorderLine = true;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(641, 25);
            this.uPanel1.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenWidth = 1F;
            this.uPanel1.Selected = false;
            this.uPanel1.SelectedSetting = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(219, 335);
            this.uPanel1.TabIndex = 134;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel1.UnColor = System.Drawing.Color.DimGray;
            this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel1.viewkeyText = null;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(125, 300);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_ResetAll.TabIndex = 172;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(40, 300);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_ByPass.TabIndex = 171;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // levelTrackBar_Meter
            // 
            this.levelTrackBar_Meter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.levelTrackBar_Meter.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_Meter.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Meter.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_Meter.CausesValidation = false;
            this.levelTrackBar_Meter.ControlId = ((ushort)(0));
            this.levelTrackBar_Meter.CurrentValidValue = 0;
            this.levelTrackBar_Meter.CurrentValue = 1;
            this.levelTrackBar_Meter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_Meter.DividedPoints = new int[] {
        0,
        680000};
            this.levelTrackBar_Meter.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_Meter.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Meter.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Meter.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Meter.IsButtonRec = false;
            this.levelTrackBar_Meter.IsdrawMarkLine = false;
            this.levelTrackBar_Meter.IsExternalPaint = false;
            this.levelTrackBar_Meter.IsOnButtonLocation = false;
            this.levelTrackBar_Meter.IsSetp = false;
            this.levelTrackBar_Meter.IsShowGroupPoint = false;
            this.levelTrackBar_Meter.IsUpToDown = false;
            this.levelTrackBar_Meter.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Meter.Location = new System.Drawing.Point(39, 254);
            this.levelTrackBar_Meter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.left;
            this.levelTrackBar_Meter.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_Meter.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_Meter.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_Meter.MarkWidth = 20;
            this.levelTrackBar_Meter.MaxValue = 680000;
            this.levelTrackBar_Meter.MinValue = 0;
            this.levelTrackBar_Meter.MyText = "";
            this.levelTrackBar_Meter.Name = "levelTrackBar_Meter";
            this.levelTrackBar_Meter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Meter.ShowLine = true;
            this.levelTrackBar_Meter.Size = new System.Drawing.Size(150, 25);
            this.levelTrackBar_Meter.TabIndex = 170;
            this.levelTrackBar_Meter.TabStop = false;
            this.levelTrackBar_Meter.ValueDecimalOffset = 1;
            // 
            // turnKnob_Meter
            // 
            this.turnKnob_Meter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.turnKnob_Meter.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Meter.ControlId = ((ushort)(0));
            this.turnKnob_Meter.CurrentValue = -100;
            this.turnKnob_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Meter.DecimalOffset = 4;
            this.turnKnob_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Meter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Meter.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Meter.IsCustChangeValue = true;
            this.turnKnob_Meter.IsExternalPaint = false;
            this.turnKnob_Meter.IsSetp = false;
            this.turnKnob_Meter.IsStepChangeVale = false;
            this.turnKnob_Meter.LinkControlId = ((ushort)(0));
            this.turnKnob_Meter.Location = new System.Drawing.Point(175, 152);
            this.turnKnob_Meter.MyStepValue = 34;
            this.turnKnob_Meter.MyText = "";
            this.turnKnob_Meter.Name = "turnKnob_Meter";
            this.turnKnob_Meter.Size = new System.Drawing.Size(22, 14);
            this.turnKnob_Meter.StepCount = 60;
            this.turnKnob_Meter.StepValue = 34;
            this.turnKnob_Meter.TabIndex = 169;
            this.turnKnob_Meter.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Meter.TurnKnobBackGroundImage")));
            this.turnKnob_Meter.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Meter.TurnKnobImage")));
            this.turnKnob_Meter.Visible = false;
            // 
            // myTextBox_Meter
            // 
            this.myTextBox_Meter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myTextBox_Meter.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Meter.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
            this.myTextBox_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Meter.ControlId = ((ushort)(0));
            this.myTextBox_Meter.CurrentValue = null;
            this.myTextBox_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Meter.DecimalOffset = 4;
            this.myTextBox_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Meter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Meter.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Meter.IsExternalPaint = false;
            this.myTextBox_Meter.IsFloat = true;
            this.myTextBox_Meter.IsNegative = true;
            this.myTextBox_Meter.IsNumberText = true;
            this.myTextBox_Meter.IsSetp = false;
            this.myTextBox_Meter.LinkControlId = ((ushort)(0));
            this.myTextBox_Meter.Location = new System.Drawing.Point(36, 227);
            this.myTextBox_Meter.MaxLength = 0;
            this.myTextBox_Meter.MaxVal = ((float)(0));
            this.myTextBox_Meter.MinVal = ((float)(0));
            this.myTextBox_Meter.MyText = "";
            this.myTextBox_Meter.Name = "myTextBox_Meter";
            this.myTextBox_Meter.ReadOnly = false;
            this.myTextBox_Meter.RegexString = "";
            this.myTextBox_Meter.SelectionLength = 0;
            this.myTextBox_Meter.SelectionStart = 0;
            this.myTextBox_Meter.Size = new System.Drawing.Size(150, 22);
            this.myTextBox_Meter.TabIndex = 168;
            this.myTextBox_Meter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Usec
            // 
            this.label_Usec.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_Usec.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Usec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Usec.Location = new System.Drawing.Point(33, 148);
            this.label_Usec.Name = "label_Usec";
            this.label_Usec.Size = new System.Drawing.Size(153, 16);
            this.label_Usec.TabIndex = 162;
            this.label_Usec.Text = "延迟时间";
            this.label_Usec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // turnKnob_USec
            // 
            this.turnKnob_USec.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.turnKnob_USec.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_USec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_USec.ControlId = ((ushort)(0));
            this.turnKnob_USec.CurrentValue = -100;
            this.turnKnob_USec.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_USec.DecimalOffset = 2;
            this.turnKnob_USec.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_USec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_USec.ForeColor = System.Drawing.Color.White;
            this.turnKnob_USec.IsCustChangeValue = true;
            this.turnKnob_USec.IsExternalPaint = false;
            this.turnKnob_USec.IsSetp = false;
            this.turnKnob_USec.IsStepChangeVale = false;
            this.turnKnob_USec.LinkControlId = ((ushort)(0));
            this.turnKnob_USec.Location = new System.Drawing.Point(188, 96);
            this.turnKnob_USec.MyStepValue = 1;
            this.turnKnob_USec.MyText = "";
            this.turnKnob_USec.Name = "turnKnob_USec";
            this.turnKnob_USec.Size = new System.Drawing.Size(22, 14);
            this.turnKnob_USec.StepCount = 60;
            this.turnKnob_USec.StepValue = 1;
            this.turnKnob_USec.TabIndex = 166;
            this.turnKnob_USec.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_USec.TurnKnobBackGroundImage")));
            this.turnKnob_USec.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_USec.TurnKnobImage")));
            this.turnKnob_USec.Visible = false;
            // 
            // myTextBox3
            // 
            this.myTextBox3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myTextBox3.BackColor = System.Drawing.Color.Black;
            this.myTextBox3.ControlId = ((ushort)(0));
            this.myTextBox3.CurrentValue = null;
            this.myTextBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox3.DecimalOffset = 0;
            this.myTextBox3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox3.ForeColor = System.Drawing.Color.White;
            this.myTextBox3.IsDisRealValue = true;
            this.myTextBox3.IsExternalPaint = false;
            this.myTextBox3.IsFloat = true;
            this.myTextBox3.IsLimiter = false;
            this.myTextBox3.IsNegative = true;
            this.myTextBox3.IsNumberText = true;
            this.myTextBox3.IsRestricted = false;
            this.myTextBox3.IsSetp = false;
            this.myTextBox3.LinkControlId = ((ushort)(0));
            this.myTextBox3.Location = new System.Drawing.Point(140, 215);
            this.myTextBox3.MaxLength = 0;
            this.myTextBox3.MaxVal = ((float)(0));
            this.myTextBox3.MinVal = ((float)(0));
            this.myTextBox3.MyPattern = "[1-9]";
            this.myTextBox3.MyText = "";
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.ReadOnly = false;
            this.myTextBox3.RegexString = "";
            this.myTextBox3.SelectionLength = 0;
            this.myTextBox3.SelectionStart = 0;
            this.myTextBox3.ShowInvert = false;
            this.myTextBox3.Size = new System.Drawing.Size(50, 17);
            this.myTextBox3.TabIndex = 163;
            this.myTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox3.Visible = false;
            // 
            // myTextBox4
            // 
            this.myTextBox4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myTextBox4.BackColor = System.Drawing.Color.Black;
            this.myTextBox4.ControlId = ((ushort)(0));
            this.myTextBox4.CurrentValue = null;
            this.myTextBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox4.DecimalOffset = 0;
            this.myTextBox4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox4.ForeColor = System.Drawing.Color.White;
            this.myTextBox4.IsDisRealValue = true;
            this.myTextBox4.IsExternalPaint = false;
            this.myTextBox4.IsFloat = true;
            this.myTextBox4.IsLimiter = false;
            this.myTextBox4.IsNegative = true;
            this.myTextBox4.IsNumberText = true;
            this.myTextBox4.IsRestricted = false;
            this.myTextBox4.IsSetp = false;
            this.myTextBox4.LinkControlId = ((ushort)(0));
            this.myTextBox4.Location = new System.Drawing.Point(54, 215);
            this.myTextBox4.MaxLength = 0;
            this.myTextBox4.MaxVal = ((float)(0));
            this.myTextBox4.MinVal = ((float)(0));
            this.myTextBox4.MyPattern = "[1-9]";
            this.myTextBox4.MyText = "";
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.ReadOnly = false;
            this.myTextBox4.RegexString = "";
            this.myTextBox4.SelectionLength = 0;
            this.myTextBox4.SelectionStart = 0;
            this.myTextBox4.ShowInvert = false;
            this.myTextBox4.Size = new System.Drawing.Size(50, 17);
            this.myTextBox4.TabIndex = 164;
            this.myTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox4.Visible = false;
            // 
            // myTextBox_USec
            // 
            this.myTextBox_USec.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myTextBox_USec.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_USec.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
            this.myTextBox_USec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_USec.ControlId = ((ushort)(0));
            this.myTextBox_USec.CurrentValue = null;
            this.myTextBox_USec.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_USec.DecimalOffset = 2;
            this.myTextBox_USec.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_USec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_USec.ForeColor = System.Drawing.Color.White;
            this.myTextBox_USec.IsDisRealValue = true;
            this.myTextBox_USec.IsExternalPaint = false;
            this.myTextBox_USec.IsFloat = true;
            this.myTextBox_USec.IsLimiter = false;
            this.myTextBox_USec.IsNegative = true;
            this.myTextBox_USec.IsNumberText = true;
            this.myTextBox_USec.IsRestricted = false;
            this.myTextBox_USec.IsSetp = false;
            this.myTextBox_USec.LinkControlId = ((ushort)(0));
            this.myTextBox_USec.Location = new System.Drawing.Point(36, 168);
            this.myTextBox_USec.MaxLength = 0;
            this.myTextBox_USec.MaxVal = ((float)(0));
            this.myTextBox_USec.MinVal = ((float)(0));
            this.myTextBox_USec.MyPattern = "[1-9]";
            this.myTextBox_USec.MyText = "";
            this.myTextBox_USec.Name = "myTextBox_USec";
            this.myTextBox_USec.ReadOnly = false;
            this.myTextBox_USec.RegexString = "";
            this.myTextBox_USec.SelectionLength = 0;
            this.myTextBox_USec.SelectionStart = 0;
            this.myTextBox_USec.ShowInvert = false;
            this.myTextBox_USec.Size = new System.Drawing.Size(150, 22);
            this.myTextBox_USec.TabIndex = 165;
            this.myTextBox_USec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Meter
            // 
            this.label_Meter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Meter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Meter.Location = new System.Drawing.Point(33, 208);
            this.label_Meter.Name = "label_Meter";
            this.label_Meter.Size = new System.Drawing.Size(153, 16);
            this.label_Meter.TabIndex = 167;
            this.label_Meter.Text = "距离";
            this.label_Meter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkedButton2
            // 
            this.checkedButton2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Ixdenex.app.Properties.Resources.view_output_mute_bg1;
            this.checkedButton2.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.CheckText = "直通";
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(86, 41);
            this.checkedButton2.MyText = "直通";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = false;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = false;
            this.checkedButton2.Size = new System.Drawing.Size(50, 50);
            this.checkedButton2.TabIndex = 161;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.view_output_mute_bg;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.UnCheckText = "启用";
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = "直通";
            // 
            // checkedButton1
            // 
            this.checkedButton1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.view_output_invert_bg1;
            this.checkedButton1.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.CheckText = "直通";
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(154, 42);
            this.checkedButton1.MyText = "直通";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = false;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = false;
            this.checkedButton1.Size = new System.Drawing.Size(50, 50);
            this.checkedButton1.TabIndex = 160;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.view_output_invert_bg;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.UnCheckText = "启用";
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = "直通";
            this.checkedButton1.Visible = false;
            // 
            // checkedButton_Invert
            // 
            this.checkedButton_Invert.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton_Invert.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Invert.Checked = false;
            this.checkedButton_Invert.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_Invert.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_Invert.CheckText = null;
            this.checkedButton_Invert.ControlId = ((ushort)(0));
            this.checkedButton_Invert.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Invert.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Invert.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Invert.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Invert.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_Invert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_Invert.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Invert.IsAutoSpiltStretchGb = true;
            this.checkedButton_Invert.IsChangeMvColor = false;
            this.checkedButton_Invert.IsExternalPaint = false;
            this.checkedButton_Invert.IsSetp = false;
            this.checkedButton_Invert.LinkControlId = ((ushort)(0));
            this.checkedButton_Invert.Location = new System.Drawing.Point(152, 98);
            this.checkedButton_Invert.MyText = "反相";
            this.checkedButton_Invert.Name = "checkedButton_Invert";
            this.checkedButton_Invert.ShowCheckedPic = true;
            this.checkedButton_Invert.ShowMytext = true;
            this.checkedButton_Invert.ShowPic = true;
            this.checkedButton_Invert.ShowRound = false;
            this.checkedButton_Invert.ShowText = true;
            this.checkedButton_Invert.Size = new System.Drawing.Size(64, 24);
            this.checkedButton_Invert.TabIndex = 159;
            this.checkedButton_Invert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Invert.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.UnCheckedBackPic")));
            this.checkedButton_Invert.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_Invert.UnCheckText = null;
            this.checkedButton_Invert.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Invert.UnEnabledColors = null;
            this.checkedButton_Invert.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.UnEnablePic")));
            this.checkedButton_Invert.UnEnableText = null;
            this.checkedButton_Invert.Visible = false;
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮2;
            this.checkedButton_Mute.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton_Mute.CheckText = null;
            this.checkedButton_Mute.ControlId = ((ushort)(0));
            this.checkedButton_Mute.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Mute.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Mute.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Mute.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_Mute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGb = true;
            this.checkedButton_Mute.IsChangeMvColor = false;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlId = ((ushort)(0));
            this.checkedButton_Mute.Location = new System.Drawing.Point(76, 97);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.ShowCheckedPic = true;
            this.checkedButton_Mute.ShowMytext = true;
            this.checkedButton_Mute.ShowPic = true;
            this.checkedButton_Mute.ShowRound = false;
            this.checkedButton_Mute.ShowText = true;
            this.checkedButton_Mute.Size = new System.Drawing.Size(64, 24);
            this.checkedButton_Mute.TabIndex = 158;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Mute.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Mute.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnCheckedBackPic")));
            this.checkedButton_Mute.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Mute.UnEnabledColors = null;
            this.checkedButton_Mute.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnEnablePic")));
            this.checkedButton_Mute.UnEnableText = null;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(4, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 1);
            this.panel1.TabIndex = 157;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(6, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 156;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // checkedButton3
            // 
            this.checkedButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = global::Ixdenex.app.Properties.Resources.view_delay_bg;
            this.checkedButton3.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.CheckText = "直通";
            this.checkedButton3.ControlId = ((ushort)(0));
            this.checkedButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGb = false;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(174, 272);
            this.checkedButton3.MyText = "直通";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = false;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = false;
            this.checkedButton3.Size = new System.Drawing.Size(29, 22);
            this.checkedButton3.TabIndex = 155;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.view_delay_bg1;
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.UnCheckText = "启用";
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = "直通";
            this.checkedButton3.Visible = false;
            // 
            // myTextBox1
            // 
            this.myTextBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox1.BackColor = System.Drawing.Color.Black;
            this.myTextBox1.ControlId = ((ushort)(0));
            this.myTextBox1.CurrentValue = null;
            this.myTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox1.DecimalOffset = 0;
            this.myTextBox1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.ForeColor = System.Drawing.Color.White;
            this.myTextBox1.IsDisRealValue = true;
            this.myTextBox1.IsExternalPaint = false;
            this.myTextBox1.IsFloat = true;
            this.myTextBox1.IsLimiter = false;
            this.myTextBox1.IsNegative = true;
            this.myTextBox1.IsNumberText = true;
            this.myTextBox1.IsRestricted = false;
            this.myTextBox1.IsSetp = false;
            this.myTextBox1.LinkControlId = ((ushort)(0));
            this.myTextBox1.Location = new System.Drawing.Point(74, 315);
            this.myTextBox1.MaxLength = 0;
            this.myTextBox1.MaxVal = ((float)(0));
            this.myTextBox1.MinVal = ((float)(0));
            this.myTextBox1.MyPattern = "[1-9]";
            this.myTextBox1.MyText = "";
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = false;
            this.myTextBox1.RegexString = "";
            this.myTextBox1.SelectionLength = 0;
            this.myTextBox1.SelectionStart = 0;
            this.myTextBox1.ShowInvert = false;
            this.myTextBox1.Size = new System.Drawing.Size(50, 17);
            this.myTextBox1.TabIndex = 153;
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox1.Visible = false;
            // 
            // myTextBox2
            // 
            this.myTextBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox2.BackColor = System.Drawing.Color.Black;
            this.myTextBox2.ControlId = ((ushort)(0));
            this.myTextBox2.CurrentValue = null;
            this.myTextBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox2.DecimalOffset = 0;
            this.myTextBox2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox2.ForeColor = System.Drawing.Color.White;
            this.myTextBox2.IsDisRealValue = true;
            this.myTextBox2.IsExternalPaint = false;
            this.myTextBox2.IsFloat = true;
            this.myTextBox2.IsLimiter = false;
            this.myTextBox2.IsNegative = true;
            this.myTextBox2.IsNumberText = true;
            this.myTextBox2.IsRestricted = false;
            this.myTextBox2.IsSetp = false;
            this.myTextBox2.LinkControlId = ((ushort)(0));
            this.myTextBox2.Location = new System.Drawing.Point(145, 315);
            this.myTextBox2.MaxLength = 0;
            this.myTextBox2.MaxVal = ((float)(0));
            this.myTextBox2.MinVal = ((float)(0));
            this.myTextBox2.MyPattern = "[1-9]";
            this.myTextBox2.MyText = "";
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.ReadOnly = false;
            this.myTextBox2.RegexString = "";
            this.myTextBox2.SelectionLength = 0;
            this.myTextBox2.SelectionStart = 0;
            this.myTextBox2.ShowInvert = false;
            this.myTextBox2.Size = new System.Drawing.Size(50, 17);
            this.myTextBox2.TabIndex = 154;
            this.myTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox2.Visible = false;
            // 
            // label_out_delay
            // 
            this.label_out_delay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label_out_delay.BackColor = System.Drawing.Color.Transparent;
            this.label_out_delay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_out_delay.Location = new System.Drawing.Point(0, 0);
            this.label_out_delay.Name = "label_out_delay";
            this.label_out_delay.Size = new System.Drawing.Size(216, 25);
            this.label_out_delay.TabIndex = 25;
            this.label_out_delay.Text = "输出/延时器";
            this.label_out_delay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Input
            // 
            this.panel_Input.BackColor = System.Drawing.Color.Transparent;
            this.panel_Input.BorderLineSize = 1;
            this.panel_Input.ChecedColor = System.Drawing.Color.Blue;
            this.panel_Input.CheckedImage = ((System.Drawing.Image)(resources.GetObject("panel_Input.CheckedImage")));
            this.panel_Input.Controls.Add(this.levelTrackBar_thr);
            this.panel_Input.Controls.Add(this.levelTrackBar_res);
            this.panel_Input.Controls.Add(this.myTextBox_Decay);
            this.panel_Input.Controls.Add(this.myTextBox_ThresHold);
            this.panel_Input.Controls.Add(this.limiterDiagram);
            this.panel_Input.Controls.Add(this.normalButton_lim_ResetAll);
            this.panel_Input.Controls.Add(this.checkedButton_lim_bypass);
            this.panel_Input.Controls.Add(this.label_EffectsDis);
            this.panel_Input.Controls.Add(this.levelDisplay_Output);
            this.panel_Input.Controls.Add(this.levelDisplay_EffectsDis);
            this.panel_Input.Controls.Add(this.label_Decay);
            this.panel_Input.Controls.Add(this.label_Output);
            this.panel_Input.Controls.Add(this.label_ThresHold);
            this.panel_Input.Controls.Add(this.label1_AnalogSign);
            this.panel_Input.CornerRadius = 4;
            this.panel_Input.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_Input.DefaultImage = ((System.Drawing.Image)(resources.GetObject("panel_Input.DefaultImage")));
            this.panel_Input.EnColor = System.Drawing.Color.White;
            this.panel_Input.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Input.IsDisplay3DBoder = false;
            this.panel_Input.IsDrawBorderLine = true;
            this.panel_Input.IsOpenSign = false;
            this.panel_Input.Location = new System.Drawing.Point(20, 25);
            this.panel_Input.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.panel_Input.Name = "panel_Input";
            this.panel_Input.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_Input.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_Input.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_Input.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel_Input.PenWidth = 1F;
            this.panel_Input.Selected = false;
            this.panel_Input.SelectedSetting = false;
            this.panel_Input.ShowText = "";
            this.panel_Input.Size = new System.Drawing.Size(608, 335);
            this.panel_Input.TabIndex = 133;
            this.panel_Input.TBackColor = System.Drawing.Color.Transparent;
            this.panel_Input.UnColor = System.Drawing.Color.DimGray;
            this.panel_Input.UnEnabledColor = System.Drawing.Color.DimGray;
            this.panel_Input.viewkeyText = null;
            // 
            // levelTrackBar_thr
            // 
            this.levelTrackBar_thr.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_thr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_thr.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_thr.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_thr.CausesValidation = false;
            this.levelTrackBar_thr.ControlId = ((ushort)(0));
            this.levelTrackBar_thr.CurrentValidValue = 0;
            this.levelTrackBar_thr.CurrentValue = 0;
            this.levelTrackBar_thr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_thr.DividedPoints = new int[] {
        -48,
        0};
            this.levelTrackBar_thr.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_thr.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_thr.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_thr.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_thr.IsButtonRec = false;
            this.levelTrackBar_thr.IsdrawMarkLine = false;
            this.levelTrackBar_thr.IsExternalPaint = false;
            this.levelTrackBar_thr.IsOnButtonLocation = false;
            this.levelTrackBar_thr.IsSetp = false;
            this.levelTrackBar_thr.IsShowGroupPoint = false;
            this.levelTrackBar_thr.IsUpToDown = false;
            this.levelTrackBar_thr.LinkControlId = ((ushort)(0));
            this.levelTrackBar_thr.Location = new System.Drawing.Point(444, 128);
            this.levelTrackBar_thr.MarkAlign = Ixdenex.gui.Lib.MarkAlign.left;
            this.levelTrackBar_thr.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_thr.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_thr.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_thr.MarkWidth = 20;
            this.levelTrackBar_thr.MaxValue = 0;
            this.levelTrackBar_thr.MinValue = -48;
            this.levelTrackBar_thr.MyText = "";
            this.levelTrackBar_thr.Name = "levelTrackBar_thr";
            this.levelTrackBar_thr.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_thr.ShowLine = true;
            this.levelTrackBar_thr.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_thr.TabIndex = 65;
            this.levelTrackBar_thr.TabStop = false;
            this.levelTrackBar_thr.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_res
            // 
            this.levelTrackBar_res.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_res.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_res.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_res.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_res.CausesValidation = false;
            this.levelTrackBar_res.ControlId = ((ushort)(0));
            this.levelTrackBar_res.CurrentValidValue = 0;
            this.levelTrackBar_res.CurrentValue = 1;
            this.levelTrackBar_res.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_res.DividedPoints = new int[] {
        1,
        1000};
            this.levelTrackBar_res.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_res.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_res.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_res.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_res.IsButtonRec = false;
            this.levelTrackBar_res.IsdrawMarkLine = false;
            this.levelTrackBar_res.IsExternalPaint = false;
            this.levelTrackBar_res.IsOnButtonLocation = false;
            this.levelTrackBar_res.IsSetp = false;
            this.levelTrackBar_res.IsShowGroupPoint = false;
            this.levelTrackBar_res.IsUpToDown = false;
            this.levelTrackBar_res.LinkControlId = ((ushort)(0));
            this.levelTrackBar_res.Location = new System.Drawing.Point(444, 254);
            this.levelTrackBar_res.MarkAlign = Ixdenex.gui.Lib.MarkAlign.left;
            this.levelTrackBar_res.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_res.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_res.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_res.MarkWidth = 20;
            this.levelTrackBar_res.MaxValue = 1000;
            this.levelTrackBar_res.MinValue = 1;
            this.levelTrackBar_res.MyText = "";
            this.levelTrackBar_res.Name = "levelTrackBar_res";
            this.levelTrackBar_res.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_res.ShowLine = true;
            this.levelTrackBar_res.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_res.TabIndex = 64;
            this.levelTrackBar_res.TabStop = false;
            this.levelTrackBar_res.ValueDecimalOffset = 1;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
            this.myTextBox_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Decay.ControlId = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsFloat = true;
            this.myTextBox_Decay.IsLimiter = false;
            this.myTextBox_Decay.IsNegative = true;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(444, 227);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MaxVal = ((float)(0));
            this.myTextBox_Decay.MinVal = ((float)(0));
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.RegexString = "";
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new System.Drawing.Size(143, 22);
            this.myTextBox_Decay.TabIndex = 63;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
            this.myTextBox_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(444, 100);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MaxVal = ((float)(0));
            this.myTextBox_ThresHold.MinVal = ((float)(0));
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.RegexString = "";
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(143, 22);
            this.myTextBox_ThresHold.TabIndex = 62;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // limiterDiagram
            // 
            this.limiterDiagram.BackColor = System.Drawing.Color.Transparent;
            this.limiterDiagram.ControlPointColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.limiterDiagram.Cursor = System.Windows.Forms.Cursors.Default;
            this.limiterDiagram.Diaphaneity = ((short)(125));
            this.limiterDiagram.Feqr_X_Points = new float[] {
        20F,
        30F,
        50F,
        100F,
        200F,
        300F,
        500F,
        1000F,
        2000F,
        3000F,
        5000F,
        10000F,
        20000F};
            this.limiterDiagram.FillPathColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            this.limiterDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.limiterDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.limiterDiagram.GridBackImage = null;
            this.limiterDiagram.GridColor = System.Drawing.Color.DimGray;
            this.limiterDiagram.GridNotMarkWidth = 10;
            this.limiterDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.limiterDiagram.IsFillCtrl = false;
            this.limiterDiagram.LimitParam = null;
            this.limiterDiagram.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.limiterDiagram.Location = new System.Drawing.Point(11, 24);
            this.limiterDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.limiterDiagram.MarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.limiterDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.limiterDiagram.Name = "limiterDiagram";
            this.limiterDiagram.Size = new System.Drawing.Size(300, 300);
            this.limiterDiagram.TabIndex = 61;
            // 
            // normalButton_lim_ResetAll
            // 
            this.normalButton_lim_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_lim_ResetAll.Checked = false;
            this.normalButton_lim_ResetAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.normalButton_lim_ResetAll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.normalButton_lim_ResetAll.CheckText = null;
            this.normalButton_lim_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_lim_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_lim_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_lim_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_lim_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_lim_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_lim_ResetAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_lim_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_lim_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_lim_ResetAll.IsChangeMvColor = false;
            this.normalButton_lim_ResetAll.IsExternalPaint = false;
            this.normalButton_lim_ResetAll.IsSetp = false;
            this.normalButton_lim_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_lim_ResetAll.Location = new System.Drawing.Point(529, 300);
            this.normalButton_lim_ResetAll.MyText = "全部复位";
            this.normalButton_lim_ResetAll.Name = "normalButton_lim_ResetAll";
            this.normalButton_lim_ResetAll.ShowCheckedPic = true;
            this.normalButton_lim_ResetAll.ShowMytext = true;
            this.normalButton_lim_ResetAll.ShowPic = true;
            this.normalButton_lim_ResetAll.ShowRound = false;
            this.normalButton_lim_ResetAll.ShowText = true;
            this.normalButton_lim_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_lim_ResetAll.TabIndex = 60;
            this.normalButton_lim_ResetAll.TabStop = false;
            this.normalButton_lim_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_lim_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_lim_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_lim_ResetAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.normalButton_lim_ResetAll.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_lim_ResetAll.UnCheckText = null;
            this.normalButton_lim_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_lim_ResetAll.UnEnabledColors = null;
            this.normalButton_lim_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_lim_ResetAll.UnEnablePic")));
            this.normalButton_lim_ResetAll.UnEnableText = null;
            this.normalButton_lim_ResetAll.Click += new System.EventHandler(this.normalButton_lim_ResetAll_Click);
            // 
            // checkedButton_lim_bypass
            // 
            this.checkedButton_lim_bypass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_lim_bypass.Checked = false;
            this.checkedButton_lim_bypass.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.checkedButton_lim_bypass.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_lim_bypass.CheckText = "直通";
            this.checkedButton_lim_bypass.ControlId = ((ushort)(0));
            this.checkedButton_lim_bypass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_lim_bypass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_lim_bypass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_lim_bypass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_lim_bypass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_lim_bypass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_lim_bypass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_lim_bypass.IsAutoSpiltStretchGb = true;
            this.checkedButton_lim_bypass.IsChangeMvColor = false;
            this.checkedButton_lim_bypass.IsExternalPaint = false;
            this.checkedButton_lim_bypass.IsSetp = false;
            this.checkedButton_lim_bypass.LinkControlId = ((ushort)(0));
            this.checkedButton_lim_bypass.Location = new System.Drawing.Point(444, 300);
            this.checkedButton_lim_bypass.MyText = "直通";
            this.checkedButton_lim_bypass.Name = "checkedButton_lim_bypass";
            this.checkedButton_lim_bypass.ShowCheckedPic = true;
            this.checkedButton_lim_bypass.ShowMytext = false;
            this.checkedButton_lim_bypass.ShowPic = true;
            this.checkedButton_lim_bypass.ShowRound = false;
            this.checkedButton_lim_bypass.ShowText = true;
            this.checkedButton_lim_bypass.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_lim_bypass.TabIndex = 59;
            this.checkedButton_lim_bypass.TabStop = false;
            this.checkedButton_lim_bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_lim_bypass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_lim_bypass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_lim_bypass.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_lim_bypass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_lim_bypass.UnCheckText = "启用";
            this.checkedButton_lim_bypass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_lim_bypass.UnEnabledColors = null;
            this.checkedButton_lim_bypass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_lim_bypass.UnEnablePic")));
            this.checkedButton_lim_bypass.UnEnableText = "直通";
            // 
            // label_EffectsDis
            // 
            this.label_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_EffectsDis.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_EffectsDis.Location = new System.Drawing.Point(317, 44);
            this.label_EffectsDis.Name = "label_EffectsDis";
            this.label_EffectsDis.Size = new System.Drawing.Size(60, 17);
            this.label_EffectsDis.TabIndex = 46;
            this.label_EffectsDis.Text = "压缩量";
            this.label_EffectsDis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlId = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_Output.DividedPoints = new float[] {
        -6000F,
        2400F};
            this.levelDisplay_Output.DownToUpImage = global::Ixdenex.app.Properties.Resources.level2;
            this.levelDisplay_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(403, 69);
            this.levelDisplay_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.bottom;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 244);
            this.levelDisplay_Output.TabIndex = 52;
            this.levelDisplay_Output.UpToDownImage = global::Ixdenex.app.Properties.Resources.level3;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // levelDisplay_EffectsDis
            // 
            this.levelDisplay_EffectsDis.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_EffectsDis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_EffectsDis.ControlId = ((ushort)(0));
            this.levelDisplay_EffectsDis.CurrentValue = 0F;
            this.levelDisplay_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_EffectsDis.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_EffectsDis.DownToUpImage = global::Ixdenex.app.Properties.Resources.level2;
            this.levelDisplay_EffectsDis.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_EffectsDis.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_EffectsDis.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_EffectsDis.IsExternalPaint = false;
            this.levelDisplay_EffectsDis.IsLimitMeterValue = false;
            this.levelDisplay_EffectsDis.IsSetp = false;
            this.levelDisplay_EffectsDis.IsUpToDown = true;
            this.levelDisplay_EffectsDis.LinkControlId = ((ushort)(0));
            this.levelDisplay_EffectsDis.Location = new System.Drawing.Point(319, 69);
            this.levelDisplay_EffectsDis.MarkAlign = Ixdenex.gui.Lib.MarkAlign.right;
            this.levelDisplay_EffectsDis.MarkWidth = 20;
            this.levelDisplay_EffectsDis.MaxValue = 0F;
            this.levelDisplay_EffectsDis.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_EffectsDis.MinMeterValue = 0F;
            this.levelDisplay_EffectsDis.MinValue = -3000F;
            this.levelDisplay_EffectsDis.MyText = "";
            this.levelDisplay_EffectsDis.Name = "levelDisplay_EffectsDis";
            this.levelDisplay_EffectsDis.Size = new System.Drawing.Size(35, 244);
            this.levelDisplay_EffectsDis.TabIndex = 53;
            this.levelDisplay_EffectsDis.UpToDownImage = global::Ixdenex.app.Properties.Resources.level3;
            this.levelDisplay_EffectsDis.ValueDecimalOffset = 2;
            // 
            // label_Decay
            // 
            this.label_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(445, 208);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(105, 16);
            this.label_Decay.TabIndex = 48;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Output
            // 
            this.label_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(386, 44);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(60, 17);
            this.label_Output.TabIndex = 49;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(445, 80);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(111, 16);
            this.label_ThresHold.TabIndex = 50;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1_AnalogSign
            // 
            this.label1_AnalogSign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1_AnalogSign.BackColor = System.Drawing.Color.Transparent;
            this.label1_AnalogSign.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1_AnalogSign.Location = new System.Drawing.Point(3, 0);
            this.label1_AnalogSign.Name = "label1_AnalogSign";
            this.label1_AnalogSign.Size = new System.Drawing.Size(605, 25);
            this.label1_AnalogSign.TabIndex = 25;
            this.label1_AnalogSign.Text = "限幅器";
            this.label1_AnalogSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fastOutputChannels1.InOrOut = Ixdenex.gui.EViewType.Input;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 22;
            // 
            // OutputSensitivityView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.panel_Input);
            this.Controls.Add(this.fastOutputChannels1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.IsShowTitle = true;
            this.Name = "OutputSensitivityView";
            this.Size = new System.Drawing.Size(878, 365);
            this.Title = "输出设置";
            this.uPanel1.ResumeLayout(false);
            this.panel_Input.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
