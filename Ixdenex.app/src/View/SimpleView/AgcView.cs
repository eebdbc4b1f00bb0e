/*
 * Shows an automatic gain control panel. It has an input meter, a square transfer-curve diagram
 * and an output meter, then five rows of caption, text box and track bar for threshold, target
 * level, ratio, attack and decay, and finally bypass and reset buttons. Assigning AgcViewData,
 * directly or through ViewData, copies the fields of its AgcParam into those controls through
 * UpdateParam. Init records every child's designer position in ControlInitLocation. The Resize
 * handler rebuilds the whole layout from those records on each size change, scaling the diagram
 * and meters with the height and shifting the right-hand column by however much the diagram grew.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.app.View;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.Properties;
using Ixdenex.bas.Helper;
namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The attribute keeps this view out of the designer toolbox, so it is only created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class AgcView : BaseView
    {
        #region Fiels

        /// <summary>
        /// Backing store read by UpdateParam. It stays null until data is assigned, and while it is
        /// null UpdateParam changes nothing.
        /// </summary>
        private AgcViewData _agcViewData;
        private Label label_Output;
        private Label label_ThresHold;
        private Label label_Ratio;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_ThresHold;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Ratio;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Attack;
        private Label label_Decay;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Attack;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Attack;
        private MyTextBox myTextBox_Decay;
        /// <summary>
        /// The top and height of this meter also set where the five parameter rows start and how
        /// far apart they are after a resize.
        /// </summary>
        private LevelDisplay levelDisplay_OutputMeter;
        private MyTextBox myTextBox_Ratio;
        /// <summary>
        /// Resize always gives this diagram equal width and height. Its growth beyond 300 px is the
        /// offset added to every control on its right.
        /// </summary>
        private Ixdenex.gui.UserControls.Diagram.AgcDiagram agcDiagram;
        private Label label_Input;
        private LevelDisplay levelDisplay_InputMeter;
        private Label label_TargetLevel;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_TargetLevel;
        private MyTextBox myTextBox_TargetLevel;
        /// <summary>
        /// The four unit captions below follow the attack, decay, threshold and target captions
        /// during resize: label6 and label7 show (ms), label8 and label9 show (dBFS). The ratio row
        /// has no unit caption.
        /// </summary>
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Resize never moves this control, so it stays at its designer spot in the top-left
        /// corner.
        /// </summary>
        private FastChannels fastChannels1;
        /// <summary>
        /// In the designer this bar and levelTrackBar_active both run from 1 to 1000. UpdateParam
        /// feeds this one DecayTime and the active one AttackTime.
        /// </summary>
        private LevelTrackBar levelTrackBar_res;
        private LevelTrackBar levelTrackBar_active;
        /// <summary>
        /// The designer range is 1 to 20, fed from Ratio.
        /// </summary>
        private LevelTrackBar levelTrackBar_ratio;
        /// <summary>
        /// The designer range is -48 to 0, fed from TargetLevel.
        /// </summary>
        private LevelTrackBar levelTrackBar_target;
        /// <summary>
        /// The designer range is -60 to 0, fed from Threshold.
        /// </summary>
        private LevelTrackBar levelTrackBar_thr;

        /// <summary>
        /// Although this is a CheckedButton, it acts as a push button, because its click handler
        /// clears Checked each time.
        /// </summary>
        private CheckedButton normalButton_ResetAll;
        /// <summary>
        /// Its checked state mirrors AgcParam.Bypass whenever UpdateParam runs.
        /// </summary>
        private CheckedButton checkedButton_ByPass;
        /// <summary>
        /// 原始控件位置，用于最大化控件时计算控件的大小（首先恢复原始大小，再放大）  有些大小不变的控件就不用设置大小了
        /// </summary>
        private Dictionary<string, Point> ControlInitLocation = new Dictionary<string, Point>();
        #endregion

        #region Constructs

        /// <summary>
        /// Builds the controls and applies the foreground colour setup. It does not record
        /// positions, so Init is still needed before the layout can be rebuilt.
        /// </summary>
        public AgcView()
            : base(EViewType.In, true)
        {
            // Creates every child and sets the designer size of 800 by 365.
            InitializeComponent();

            initControlForeColor(Resources.txtbkg3, false);

            // Subscribed only after InitializeComponent, so the designer's Size assignment does
            // not run the handler before Init has filled ControlInitLocation.
            Resize += AgcView_Resize;
        }

        /// <summary>
        /// Every lookup below throws KeyNotFoundException if a resize arrives before Init has
        /// recorded the original positions. Setting Width raises Resize again, but that second pass
        /// computes the same width, so the recursion stops there.
        /// </summary>
        void AgcView_Resize(object sender, EventArgs e)
        {
            //这里为什么要加上Height-initHeight呢？因为要对其的是底部，底部不是固定的，但整体内容是固定大小的，最外层的大小由底部决定

            Width = 800 + Height - initHeight;

            // The curve stays square and scales with height against the original 300 px. For
            // example, a height of twice initHeight gives a 600 px diagram.
            agcDiagram.Width = agcDiagram.Height = (int)(Height * 300f / initHeight);
            // Everything to the right of the diagram shifts by this amount. A 600 px diagram moves
            // those controls 300 px right.
            var agcDiagramWidthWidthOffset = agcDiagram.Width - 300;//左边控件结束偏移量

            // This scales against a fixed 365 rather than initHeight, so both meters keep their
            // 244/365 share of the panel. At a height of 730 they become 488 px tall.
            levelDisplay_OutputMeter.Height = (int)(Height * 244f / 365f);
            levelDisplay_InputMeter.Height = (int)(Height * 244f / 365f);

            //计量表控件
            label_Input.Location = new Point(ControlInitLocation[label_Input.Name].X, ControlInitLocation[label_Input.Name].Y);
            // The input caption, the input meter and the diagram sit left of the diagram's growing
            // edge, so they return to their recorded positions without any offset.
            levelDisplay_InputMeter.Location = new Point(ControlInitLocation[levelDisplay_InputMeter.Name].X,
                ControlInitLocation[levelDisplay_InputMeter.Name].Y);

            //增益线框控件
            agcDiagram.Location = new Point(ControlInitLocation[agcDiagram.Name].X, ControlInitLocation[agcDiagram.Name].Y);

            // Positions are rebuilt from the saved originals each time, not from the current ones,
            // so repeated resizes do not add up the offset.
            label_Output.Location = new Point(ControlInitLocation[label_Output.Name].X + agcDiagramWidthWidthOffset, ControlInitLocation[label_Output.Name].Y);
            levelDisplay_OutputMeter.Location = new Point(ControlInitLocation[levelDisplay_OutputMeter.Name].X + agcDiagramWidthWidthOffset,
                ControlInitLocation[levelDisplay_OutputMeter.Name].Y);

            // This splits the output meter's height into five rows, so the parameter rows span the
            // meter. A 252 px meter gives a 50 px pitch.
            var toffset = (levelDisplay_OutputMeter.Bottom - levelDisplay_OutputMeter.Top) / 5;
            // Row 0 lines up with the output meter's top edge. With the designer meter at Y 58 and
            // a 50 px pitch, the decay row lands at 58 + 200 = 258.
            var initTop = levelDisplay_OutputMeter.Top;

            // Rows 0 to 4 are threshold, target, ratio, attack and decay. The label, text box and
            // track bar of each row must use the same multiple of toffset.
            label_ThresHold.Location = new Point(ControlInitLocation[label_ThresHold.Name].X + agcDiagramWidthWidthOffset, initTop);
            label_TargetLevel.Location = new Point(ControlInitLocation[label_TargetLevel.Name].X + agcDiagramWidthWidthOffset, initTop + toffset);
            label_Ratio.Location = new Point(ControlInitLocation[label_Ratio.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 2);
            label_Attack.Location = new Point(ControlInitLocation[label_Attack.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 3);
            label_Decay.Location = new Point(ControlInitLocation[label_Decay.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 4);

            myTextBox_ThresHold.Location = new Point(ControlInitLocation[myTextBox_ThresHold.Name].X + agcDiagramWidthWidthOffset, initTop);
            myTextBox_TargetLevel.Location = new Point(ControlInitLocation[myTextBox_TargetLevel.Name].X + agcDiagramWidthWidthOffset, initTop + toffset);
            myTextBox_Ratio.Location = new Point(ControlInitLocation[myTextBox_Ratio.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 2);
            myTextBox_Attack.Location = new Point(ControlInitLocation[myTextBox_Attack.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 3);
            myTextBox_Decay.Location = new Point(ControlInitLocation[myTextBox_Decay.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 4);

            // The track bars reuse the row offsets of the captions and text boxes, so each bar
            // stays level with the text box that shows the same parameter.
            levelTrackBar_thr.Location = new Point(ControlInitLocation[levelTrackBar_thr.Name].X + agcDiagramWidthWidthOffset, initTop);
            levelTrackBar_target.Location = new Point(ControlInitLocation[levelTrackBar_target.Name].X + agcDiagramWidthWidthOffset, initTop + toffset);
            levelTrackBar_ratio.Location = new Point(ControlInitLocation[levelTrackBar_ratio.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 2);
            levelTrackBar_active.Location = new Point(ControlInitLocation[levelTrackBar_active.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 3);
            levelTrackBar_res.Location = new Point(ControlInitLocation[levelTrackBar_res.Name].X + agcDiagramWidthWidthOffset, initTop + toffset * 4);

            // The Y position is proportional to height, so the buttons keep the same relative
            // distance from the bottom.
            checkedButton_ByPass.Location = new Point(ControlInitLocation[checkedButton_ByPass.Name].X + agcDiagramWidthWidthOffset,//初始位
                (int)(Height * (329f / initHeight)));//窗口-桥顶部到窗口的底部的距离=329,初始桥顶部到窗口底部的距离为366 66 减少37 37/365*窗口自身高度

            // This button gets the same Y as the bypass button, so the two stay side by side. When
            // Height equals initHeight, both sit at Y 329.
            normalButton_ResetAll.Location = new Point(ControlInitLocation[normalButton_ResetAll.Name].X + agcDiagramWidthWidthOffset,//初始位
                (int)(Height * (329f / initHeight)));//窗口-桥顶部到窗口的底部的距离=329,初始桥顶部到窗口底部的距离为366 66 减少37 37/365*窗口自身高度

            #region 修改label显示控件位置(为了放最大化后不出现文字重叠位置)
            // Each unit label is centred under its caption. For a 99 px caption and a 45 px unit
            // label, the unit label sits 27 px in from the caption's left edge.
            label8.Location = new Point(label_ThresHold.Left + (label_ThresHold.Width - label8.Width) / 2, label_ThresHold.Bottom);
            // label8 and label9 sit below the threshold and target captions. label6 and label7 sit
            // below the attack and decay captions. Each is placed from its caption's position
            // after that caption has moved.
            label9.Location = new Point(label_TargetLevel.Left + (label_TargetLevel.Width - label9.Width) / 2, label_TargetLevel.Bottom);
            label6.Location = new Point(label_Attack.Left + (label_Attack.Width - label6.Width) / 2, label_Attack.Bottom);
            label7.Location = new Point(label_Decay.Left + (label_Decay.Width - label7.Width) / 2, label_Decay.Bottom);
            #endregion
        }

        /// <summary>
        /// Agc View Data
        /// </summary>
        public AgcViewData AgcViewData
        {
            get
            {
                // This returns whatever was last assigned, null included.
                return _agcViewData;
            }
            set
            {
                // Assigning the data refreshes every control at once. A null value is stored, but
                // the controls keep showing their last values.
                _agcViewData = value;
                UpdateParam();
            }
        }


        /// <summary>
        /// 设置颜色
        /// </summary>
        /// <param name="inOrOut"></param>
        public override void SetView(Ixdenex.gui.EViewType inOrOut)
        {
            // The colour comes from the input-view setting in SysConfig, whatever inOrOut is
            // passed.
            this.BackColor = Ixdenex.bas.Helper.ConfigHelper.GetColor(Ixdenex.app.Configuration.DeviceConfig.SysConfig.InViewColor);
        }

        /// <summary>
        /// ViewData
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                // This returns the same object as AgcViewData, seen through the IViewData
                // interface.
                return this.AgcViewData;

            }
            set
            {
                // A view data object of any other type throws InvalidCastException here, while
                // null passes through.
                this.AgcViewData = (AgcViewData)value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// 初始化参数
        /// </summary>
        public override void Init()
        {
            // The base setup runs first, before the diagram range, the meter divisions and the
            // position snapshot are set.
            base.Init();

            agcDiagram.InitCoordRange(-60, 0, 6, 0, -60, -6);

            // One array is assigned to both meters, replacing the two-point designer arrays of -60
            // and 0.
            var dividedPoint = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };

            levelDisplay_OutputMeter.DividedPoints = dividedPoint;
            levelDisplay_InputMeter.DividedPoints = dividedPoint;

            // Each control's Name must be unique, because Dictionary.Add throws on a duplicate.
            // For the same reason, a second call to Init throws.
            foreach (var ctr in Controls)//保存原始控件位置，在最大最小化时要恢复控件的原始大小然后放大控件的大小，否者会出现控件重叠
                ControlInitLocation.Add((ctr as Control).Name, new Point((ctr as Control).Left, (ctr as Control).Top));
        }


        /// <summary>
        /// Captions are reloaded from Resources. The bypass button borrows the Delay view strings
        /// and the reset button borrows the Compress view string.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            label_Decay.Text = Resources.AGCView_Decay;
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            label_Attack.Text = Resources.AGCView_Attack;
            label_Input.Text = Resources.AGCView_Input;
            label_Output.Text = Resources.AGCView_Output;
            label_Ratio.Text = Resources.AGCView_Ratio;
            label_ThresHold.Text = Resources.AGCView_ThresHold;
            label_TargetLevel.Text = Resources.AGCView_TargetLevel;
            string _strTitle = Resources.AGCView_Text;//需兼容Dante显示需求
            // IndexOf returns -1 when there is no '[', and 0 when the title starts with one. In
            // both cases the full title is kept. For example, "AGC [x]" becomes "AGC ".
            int titleLen = _strTitle.IndexOf("[");
            // When MainForm._isShowQuickControl is true, the whole resource title is used,
            // bracketed part included.
            Title = MainForm._isShowQuickControl ? _strTitle : (titleLen > 0 ? _strTitle.Substring(0, titleLen) : _strTitle);

        }

        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (_agcViewData != null)
            {
                // Each parameter goes to its knob, text box and track bar, so all three show the
                // same value. The knobs are hidden but are still kept in step.
                agcDiagram.AgcParam = _agcViewData.AgcParam;

                // The meters read their current levels from the same AgcParam object as the
                // settings, so each data assignment also refreshes the meters.
                levelDisplay_InputMeter.Value = _agcViewData.AgcParam.InputMeter;
                levelDisplay_OutputMeter.Value = _agcViewData.AgcParam.OuputMeter;

                turnKnob_ThresHold.Value = _agcViewData.AgcParam.Threshold;
                turnKnob_Ratio.Value = _agcViewData.AgcParam.Ratio;
                turnKnob_Attack.Value = _agcViewData.AgcParam.AttackTime;
                turnKnob_Decay.Value = _agcViewData.AgcParam.DecayTime;
                turnKnob_TargetLevel.Value = _agcViewData.AgcParam.TargetLevel;

                myTextBox_ThresHold.Value = _agcViewData.AgcParam.Threshold;
                myTextBox_Ratio.Value = _agcViewData.AgcParam.Ratio;
                myTextBox_Attack.Value = _agcViewData.AgcParam.AttackTime;
                myTextBox_Decay.Value = _agcViewData.AgcParam.DecayTime;
                myTextBox_TargetLevel.Value = _agcViewData.AgcParam.TargetLevel;

                // The track bars take the same fields as the text boxes above, in the same row
                // order that Resize uses.
                levelTrackBar_thr.Value = _agcViewData.AgcParam.Threshold;
                levelTrackBar_ratio.Value = _agcViewData.AgcParam.Ratio;
                levelTrackBar_active.Value = _agcViewData.AgcParam.AttackTime;
                levelTrackBar_res.Value = _agcViewData.AgcParam.DecayTime;
                levelTrackBar_target.Value = _agcViewData.AgcParam.TargetLevel;

                checkedButton_ByPass.Value = _agcViewData.AgcParam.Bypass;
                // The channel name from the view data goes into SubTitleValue.
                SubTitleValue = _agcViewData.ChannelName;
            }
        }

        /// <summary>
        /// The designer wires this handler to the reset button's Click event.
        /// </summary>
        void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The view data is reset only if the user answers Yes.
            if (System.Windows.Forms.MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The view's own InOrOut is passed, which is the EViewType.In given to the base
                // constructor unless it is changed later.
                this.ResetViewData(this.InOrOut);
            }
            // The reset button is a CheckedButton, so it is unchecked after either answer. This
            // keeps it from staying latched.
            normalButton_ResetAll.Checked = false;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public override void ViewDispose()
        {
            // base.ViewDispose runs before the control is disposed. After this call the view must
            // not be reused or given new data.
            base.ViewDispose();
            base.Dispose();
        }


        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgcView));
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.levelDisplay_InputMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_OutputMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.myTextBox_TargetLevel = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Decay = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Ratio = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Attack = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_TargetLevel = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Decay = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Ratio = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Attack = new Ixdenex.gui.UserControls.TurnKnob();
            this.label_TargetLevel = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Attack = new System.Windows.Forms.Label();
            this.label_Input = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.agcDiagram = new Ixdenex.gui.UserControls.Diagram.AgcDiagram();
            this.fastChannels1 = new FastChannels();
            this.levelTrackBar_res = new LevelTrackBar();
            this.levelTrackBar_active = new LevelTrackBar();
            this.levelTrackBar_ratio = new LevelTrackBar();
            this.levelTrackBar_target = new LevelTrackBar();
            this.levelTrackBar_thr = new LevelTrackBar();
            this.normalButton_ResetAll = new CheckedButton();
            this.checkedButton_ByPass = new CheckedButton();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(484, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 17);
            this.label9.TabIndex = 25;
            this.label9.Text = "(dBFS)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(484, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 17);
            this.label8.TabIndex = 24;
            this.label8.Text = "(dBFS)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(484, 311);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 17);
            this.label7.TabIndex = 23;
            this.label7.Text = "(ms)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(484, 242);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 22;
            this.label6.Text = "(ms)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_InputMeter
            // 
            this.levelDisplay_InputMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InputMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InputMeter.ControlId = ((ushort)(0));
            this.levelDisplay_InputMeter.CurrentValue = -48F;
            this.levelDisplay_InputMeter.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_InputMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.level2;
            this.levelDisplay_InputMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_InputMeter.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_InputMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InputMeter.IsExternalPaint = false;
            this.levelDisplay_InputMeter.IsLimitMeterValue = false;
            this.levelDisplay_InputMeter.IsSetp = false;
            this.levelDisplay_InputMeter.IsUpToDown = false;
            this.levelDisplay_InputMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_InputMeter.Location = new System.Drawing.Point(6, 58);
            this.levelDisplay_InputMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelDisplay_InputMeter.MarkWidth = 20;
            this.levelDisplay_InputMeter.MaxValue = 0F;
            this.levelDisplay_InputMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_InputMeter.MinMeterValue = 0F;
            this.levelDisplay_InputMeter.MinValue = -60F;
            this.levelDisplay_InputMeter.MyText = "";
            this.levelDisplay_InputMeter.Name = "levelDisplay_InputMeter";
            this.levelDisplay_InputMeter.Size = new System.Drawing.Size(36, 252);
            this.levelDisplay_InputMeter.TabIndex = 1;
            this.levelDisplay_InputMeter.TabStop = false;
            this.levelDisplay_InputMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.level3;
            this.levelDisplay_InputMeter.ValueDecimalOffset = 2;
            // 
            // levelDisplay_OutputMeter
            // 
            this.levelDisplay_OutputMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_OutputMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_OutputMeter.ControlId = ((ushort)(0));
            this.levelDisplay_OutputMeter.CurrentValue = -48F;
            this.levelDisplay_OutputMeter.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_OutputMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.level2;
            this.levelDisplay_OutputMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_OutputMeter.Font = new System.Drawing.Font("微软雅黑", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_OutputMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_OutputMeter.IsExternalPaint = false;
            this.levelDisplay_OutputMeter.IsLimitMeterValue = false;
            this.levelDisplay_OutputMeter.IsSetp = false;
            this.levelDisplay_OutputMeter.IsUpToDown = false;
            this.levelDisplay_OutputMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_OutputMeter.Location = new System.Drawing.Point(404, 58);
            this.levelDisplay_OutputMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelDisplay_OutputMeter.MarkWidth = 20;
            this.levelDisplay_OutputMeter.MaxValue = 0F;
            this.levelDisplay_OutputMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_OutputMeter.MinMeterValue = 0F;
            this.levelDisplay_OutputMeter.MinValue = -60F;
            this.levelDisplay_OutputMeter.MyText = "";
            this.levelDisplay_OutputMeter.Name = "levelDisplay_OutputMeter";
            this.levelDisplay_OutputMeter.Size = new System.Drawing.Size(36, 252);
            this.levelDisplay_OutputMeter.TabIndex = 4;
            this.levelDisplay_OutputMeter.TabStop = false;
            this.levelDisplay_OutputMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.level3;
            this.levelDisplay_OutputMeter.ValueDecimalOffset = 2;
            // 
            // myTextBox_TargetLevel
            // 
            this.myTextBox_TargetLevel.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_TargetLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_TargetLevel.BackgroundImage")));
            this.myTextBox_TargetLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_TargetLevel.ControlId = ((ushort)(0));
            this.myTextBox_TargetLevel.CurrentValue = null;
            this.myTextBox_TargetLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_TargetLevel.DecimalOffset = 1;
            this.myTextBox_TargetLevel.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_TargetLevel.ForeColor = System.Drawing.Color.White;
            this.myTextBox_TargetLevel.IsDisRealValue = true;
            this.myTextBox_TargetLevel.IsExternalPaint = false;
            this.myTextBox_TargetLevel.IsFloat = true;
            this.myTextBox_TargetLevel.IsLimiter = false;
            this.myTextBox_TargetLevel.IsNegative = true;
            this.myTextBox_TargetLevel.IsNumberText = true;
            this.myTextBox_TargetLevel.IsRestricted = false;
            this.myTextBox_TargetLevel.IsSetp = false;
            this.myTextBox_TargetLevel.LinkControlId = ((ushort)(0));
            this.myTextBox_TargetLevel.Location = new System.Drawing.Point(709, 100);
            this.myTextBox_TargetLevel.MaxLength = 0;
            this.myTextBox_TargetLevel.MaxVal = 0F;
            this.myTextBox_TargetLevel.MinVal = 0F;
            this.myTextBox_TargetLevel.MyPattern = "[1-9]";
            this.myTextBox_TargetLevel.MyText = "";
            this.myTextBox_TargetLevel.Name = "myTextBox_TargetLevel";
            this.myTextBox_TargetLevel.ReadOnly = false;
            this.myTextBox_TargetLevel.RegexString = "";
            this.myTextBox_TargetLevel.SelectionLength = 0;
            this.myTextBox_TargetLevel.SelectionStart = 0;
            this.myTextBox_TargetLevel.ShowInvert = false;
            this.myTextBox_TargetLevel.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_TargetLevel.TabIndex = 1;
            this.myTextBox_TargetLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_TargetLevel.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackgroundImage")));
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
            this.myTextBox_Decay.Location = new System.Drawing.Point(709, 289);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MaxVal = 0F;
            this.myTextBox_Decay.MinVal = 0F;
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.RegexString = "";
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Decay.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackgroundImage")));
            this.myTextBox_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Ratio.ControlId = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsFloat = true;
            this.myTextBox_Ratio.IsLimiter = false;
            this.myTextBox_Ratio.IsNegative = true;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(709, 163);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MaxVal = 0F;
            this.myTextBox_Ratio.MinVal = 0F;
            this.myTextBox_Ratio.MyPattern = "[1-9]";
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.RegexString = "";
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.ShowInvert = false;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Ratio.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackgroundImage")));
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
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(709, 42);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MaxVal = 0F;
            this.myTextBox_ThresHold.MinVal = 0F;
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.RegexString = "";
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_ThresHold.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackgroundImage")));
            this.myTextBox_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Attack.ControlId = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsFloat = true;
            this.myTextBox_Attack.IsLimiter = false;
            this.myTextBox_Attack.IsNegative = true;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(709, 234);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MaxVal = 0F;
            this.myTextBox_Attack.MinVal = 0F;
            this.myTextBox_Attack.MyPattern = "[1-9]";
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.RegexString = "";
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.ShowInvert = false;
            this.myTextBox_Attack.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Attack.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // turnKnob_TargetLevel
            // 
            this.turnKnob_TargetLevel.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_TargetLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_TargetLevel.ControlId = ((ushort)(0));
            this.turnKnob_TargetLevel.CurrentValue = -100;
            this.turnKnob_TargetLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_TargetLevel.DecimalOffset = 1;
            this.turnKnob_TargetLevel.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_TargetLevel.ForeColor = System.Drawing.Color.White;
            this.turnKnob_TargetLevel.IsCustChangeValue = false;
            this.turnKnob_TargetLevel.IsExternalPaint = false;
            this.turnKnob_TargetLevel.IsSetp = true;
            this.turnKnob_TargetLevel.IsStepChangeVale = false;
            this.turnKnob_TargetLevel.LinkControlId = ((ushort)(0));
            this.turnKnob_TargetLevel.Location = new System.Drawing.Point(84, 330);
            this.turnKnob_TargetLevel.MyStepValue = 1;
            this.turnKnob_TargetLevel.MyText = "";
            this.turnKnob_TargetLevel.Name = "turnKnob_TargetLevel";
            this.turnKnob_TargetLevel.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_TargetLevel.StepCount = 60;
            this.turnKnob_TargetLevel.StepValue = 40;
            this.turnKnob_TargetLevel.TabIndex = 8;
            this.turnKnob_TargetLevel.TabStop = false;
            this.turnKnob_TargetLevel.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_TargetLevel.TurnKnobBackGroundImage")));
            this.turnKnob_TargetLevel.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_TargetLevel.TurnKnobImage")));
            this.turnKnob_TargetLevel.Visible = false;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.ControlId = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(270, 330);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 11;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.Knob_Small_BG;
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            this.turnKnob_Decay.Visible = false;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Ratio.ControlId = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = true;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(143, 330);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = "";
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 20;
            this.turnKnob_Ratio.TabIndex = 9;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big;
            this.turnKnob_Ratio.Visible = false;
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_ThresHold.ControlId = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(25, 330);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = "";
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 40;
            this.turnKnob_ThresHold.TabIndex = 7;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
            this.turnKnob_ThresHold.Visible = false;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(211, 330);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = "";
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 10;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            this.turnKnob_Attack.Visible = false;
            // 
            // label_TargetLevel
            // 
            this.label_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TargetLevel.Location = new System.Drawing.Point(455, 102);
            this.label_TargetLevel.Name = "label_TargetLevel";
            this.label_TargetLevel.Size = new System.Drawing.Size(99, 17);
            this.label_TargetLevel.TabIndex = 6;
            this.label_TargetLevel.Text = "目标阈值";
            this.label_TargetLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(455, 164);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(99, 17);
            this.label_Ratio.TabIndex = 7;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(455, 288);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(99, 17);
            this.label_Decay.TabIndex = 15;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(455, 44);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(99, 17);
            this.label_ThresHold.TabIndex = 5;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(455, 225);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(99, 17);
            this.label_Attack.TabIndex = 14;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Input
            // 
            this.label_Input.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Input.Location = new System.Drawing.Point(3, 30);
            this.label_Input.Name = "label_Input";
            this.label_Input.Size = new System.Drawing.Size(69, 25);
            this.label_Input.TabIndex = 0;
            this.label_Input.Text = "输入";
            this.label_Input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(381, 30);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(69, 25);
            this.label_Output.TabIndex = 3;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // agcDiagram
            // 
            this.agcDiagram.AgcParam = null;
            this.agcDiagram.BackColor = System.Drawing.Color.Transparent;
            this.agcDiagram.ControlPointColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.agcDiagram.Diaphaneity = 125;
            this.agcDiagram.Feqr_X_Points = new float[] {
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
            this.agcDiagram.FillPathColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            this.agcDiagram.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.agcDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.agcDiagram.GridBackImage = null;
            this.agcDiagram.GridColor = System.Drawing.Color.DimGray;
            this.agcDiagram.GridNotMarkWidth = 5;
            this.agcDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.agcDiagram.IsFillCtrl = false;
            this.agcDiagram.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.agcDiagram.Location = new System.Drawing.Point(67, 28);
            this.agcDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.agcDiagram.MarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.agcDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.agcDiagram.Name = "agcDiagram";
            this.agcDiagram.Size = new System.Drawing.Size(300, 300);
            this.agcDiagram.TabIndex = 1;
            this.agcDiagram.TabStop = false;
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastChannels1.InOrOut = Ixdenex.gui.EViewType.In;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 26;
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
            this.levelTrackBar_res.CurrentValue = 0;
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
            this.levelTrackBar_res.Location = new System.Drawing.Point(560, 288);
            this.levelTrackBar_res.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Top;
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
            this.levelTrackBar_res.TabIndex = 39;
            this.levelTrackBar_res.TabStop = false;
            this.levelTrackBar_res.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_active
            // 
            this.levelTrackBar_active.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_active.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_active.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_active.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_active.CausesValidation = false;
            this.levelTrackBar_active.ControlId = ((ushort)(0));
            this.levelTrackBar_active.CurrentValidValue = 0;
            this.levelTrackBar_active.CurrentValue = 0;
            this.levelTrackBar_active.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_active.DividedPoints = new int[] {
        1,
        1000};
            this.levelTrackBar_active.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_active.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_active.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_active.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_active.IsButtonRec = false;
            this.levelTrackBar_active.IsdrawMarkLine = false;
            this.levelTrackBar_active.IsExternalPaint = false;
            this.levelTrackBar_active.IsOnButtonLocation = false;
            this.levelTrackBar_active.IsSetp = false;
            this.levelTrackBar_active.IsShowGroupPoint = false;
            this.levelTrackBar_active.IsUpToDown = false;
            this.levelTrackBar_active.LinkControlId = ((ushort)(0));
            this.levelTrackBar_active.Location = new System.Drawing.Point(560, 232);
            this.levelTrackBar_active.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Top;
            this.levelTrackBar_active.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_active.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_active.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_active.MarkWidth = 20;
            this.levelTrackBar_active.MaxValue = 1000;
            this.levelTrackBar_active.MinValue = 1;
            this.levelTrackBar_active.MyText = "";
            this.levelTrackBar_active.Name = "levelTrackBar_active";
            this.levelTrackBar_active.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_active.ShowLine = true;
            this.levelTrackBar_active.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_active.TabIndex = 38;
            this.levelTrackBar_active.TabStop = false;
            this.levelTrackBar_active.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_ratio
            // 
            this.levelTrackBar_ratio.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_ratio.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_ratio.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_ratio.CausesValidation = false;
            this.levelTrackBar_ratio.ControlId = ((ushort)(0));
            this.levelTrackBar_ratio.CurrentValidValue = 0;
            this.levelTrackBar_ratio.CurrentValue = 0;
            this.levelTrackBar_ratio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_ratio.DividedPoints = new int[] {
        1,
        20};
            this.levelTrackBar_ratio.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_ratio.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ratio.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_ratio.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ratio.IsButtonRec = false;
            this.levelTrackBar_ratio.IsdrawMarkLine = false;
            this.levelTrackBar_ratio.IsExternalPaint = false;
            this.levelTrackBar_ratio.IsOnButtonLocation = false;
            this.levelTrackBar_ratio.IsSetp = false;
            this.levelTrackBar_ratio.IsShowGroupPoint = false;
            this.levelTrackBar_ratio.IsUpToDown = false;
            this.levelTrackBar_ratio.LinkControlId = ((ushort)(0));
            this.levelTrackBar_ratio.Location = new System.Drawing.Point(560, 164);
            this.levelTrackBar_ratio.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Top;
            this.levelTrackBar_ratio.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_ratio.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_ratio.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_ratio.MarkWidth = 20;
            this.levelTrackBar_ratio.MaxValue = 20;
            this.levelTrackBar_ratio.MinValue = 1;
            this.levelTrackBar_ratio.MyText = "";
            this.levelTrackBar_ratio.Name = "levelTrackBar_ratio";
            this.levelTrackBar_ratio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_ratio.ShowLine = true;
            this.levelTrackBar_ratio.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_ratio.TabIndex = 37;
            this.levelTrackBar_ratio.TabStop = false;
            this.levelTrackBar_ratio.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_target
            // 
            this.levelTrackBar_target.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_target.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_target.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_target.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_target.CausesValidation = false;
            this.levelTrackBar_target.ControlId = ((ushort)(0));
            this.levelTrackBar_target.CurrentValidValue = 0;
            this.levelTrackBar_target.CurrentValue = 0;
            this.levelTrackBar_target.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_target.DividedPoints = new int[] {
        -48,
        0};
            this.levelTrackBar_target.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_target.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_target.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_target.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_target.IsButtonRec = false;
            this.levelTrackBar_target.IsdrawMarkLine = false;
            this.levelTrackBar_target.IsExternalPaint = false;
            this.levelTrackBar_target.IsOnButtonLocation = false;
            this.levelTrackBar_target.IsSetp = false;
            this.levelTrackBar_target.IsShowGroupPoint = false;
            this.levelTrackBar_target.IsUpToDown = false;
            this.levelTrackBar_target.LinkControlId = ((ushort)(0));
            this.levelTrackBar_target.Location = new System.Drawing.Point(560, 102);
            this.levelTrackBar_target.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Top;
            this.levelTrackBar_target.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_target.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_target.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_target.MarkWidth = 20;
            this.levelTrackBar_target.MaxValue = 0;
            this.levelTrackBar_target.MinValue = -48;
            this.levelTrackBar_target.MyText = "";
            this.levelTrackBar_target.Name = "levelTrackBar_target";
            this.levelTrackBar_target.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_target.ShowLine = true;
            this.levelTrackBar_target.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_target.TabIndex = 36;
            this.levelTrackBar_target.TabStop = false;
            this.levelTrackBar_target.ValueDecimalOffset = 1;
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
        -60,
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
            this.levelTrackBar_thr.Location = new System.Drawing.Point(560, 44);
            this.levelTrackBar_thr.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Top;
            this.levelTrackBar_thr.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_thr.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_thr.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_thr.MarkWidth = 20;
            this.levelTrackBar_thr.MaxValue = 0;
            this.levelTrackBar_thr.MinValue = -60;
            this.levelTrackBar_thr.MyText = "";
            this.levelTrackBar_thr.Name = "levelTrackBar_thr";
            this.levelTrackBar_thr.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_thr.ShowLine = true;
            this.levelTrackBar_thr.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_thr.TabIndex = 35;
            this.levelTrackBar_thr.TabStop = false;
            this.levelTrackBar_thr.ValueDecimalOffset = 1;
            // 
            // normalButton_ResetAll
            // 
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(704, 330);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_ResetAll.TabIndex = 41;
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
            this.checkedButton_ByPass.Location = new System.Drawing.Point(609, 330);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_ByPass.TabIndex = 40;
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
            // AgcView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.levelTrackBar_res);
            this.Controls.Add(this.levelTrackBar_active);
            this.Controls.Add(this.levelTrackBar_ratio);
            this.Controls.Add(this.levelTrackBar_target);
            this.Controls.Add(this.levelTrackBar_thr);
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.levelDisplay_InputMeter);
            this.Controls.Add(this.levelDisplay_OutputMeter);
            this.Controls.Add(this.myTextBox_TargetLevel);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.turnKnob_TargetLevel);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.label_TargetLevel);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.label_Input);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.agcDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AgcView";
            this.Size = new System.Drawing.Size(800, 365);
            this.Title = "自动增益";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
