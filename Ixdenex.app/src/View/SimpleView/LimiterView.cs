/*
 * Presents one channel's output limiter settings as a diagram, two level meters, threshold and
 * release rows, and bypass and reset buttons. The constructor builds the controls, fixes the view
 * to OUT and hooks Resize. Init must then run once to record each control's designer position in
 * ControlInitLocation. Every resize reads those positions to push the right-hand controls over by
 * however much the diagram grew. Assigning LimViewData or ViewData pushes the limiter parameters
 * into all controls through UpdateParam, ChangeLanguage reloads the visible texts, and ViewDispose
 * unhooks the reset click before disposing the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DspParams;
using Ixdenex.app.Properties;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Helper;


namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输出限幅界面类
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class LimiterView : BaseView
    {
        //存储控件初始位置 
        private Dictionary<String, Point> ControlInitLocation = new Dictionary<string, Point>();
        public LimiterView()
            : base(EViewType.OUT, true)
        {
            //初始化界面控件
            InitializeComponent();
            // Must follow InitializeComponent because SetView writes to fastOutputChannels1. It
            // also replaces the designer's IN with OUT.
            SetView(EViewType.OUT);
            initControlForeColor(Properties.Resources.txtbkg3, false);
            // Hooked after InitializeComponent, so setting the designer size does not run the
            // handler while ControlInitLocation is still empty. Init must still run before the
            // first resize, or the lookups below throw KeyNotFoundException.
            this.Resize += LimiterView_Resize;
            
        }

        /// <summary>
        /// Setting Width inside this handler raises Resize again, but the nested pass sees the same
        /// Height and computes the same Width and sizes, so it stops there. If initHeight is 365, a
        /// height of 438 gives a width of 785 + 438 - 365 = 858.
        /// </summary>
        void LimiterView_Resize(object sender, EventArgs e)
        {
            // Width grows by exactly as many pixels as height does, from the 785 design width.
            this.Width = 785 + this.Height - this.initHeight;
            // Keeps the diagram square, scaled from its 300 px design size. For example, a height
            // 1.2 times initHeight gives 360 px and an addWidth of 60.
            limiterDiagram.Width = limiterDiagram.Height = (int)((float)this.Height*300 / this.initHeight);
            // Controls right of the diagram shift by however much it widened.
            int addWidth = limiterDiagram.Width-300;
            // Meters keep their 244 of 365 design ratio, so a height of 438 gives 292.
            levelDisplay_EffectsDis.Height = (int)((float)this.Height*244 / 365);
            levelDisplay_Output.Height = (int)((float)this.Height*244 / 365);

            label_EffectsDis.Location = new Point(ControlInitLocation[label_EffectsDis.Name].X + addWidth, ControlInitLocation[label_EffectsDis.Name].Y);
            label_Output.Location = new Point(ControlInitLocation[label_Output.Name].X + addWidth, ControlInitLocation[label_Output.Name].Y);
            // The diagram goes back to its designer corner (3, 28), so it grows only right and
            // down and never overlaps the controls that were shifted by addWidth.
            limiterDiagram.Location = new Point(ControlInitLocation[limiterDiagram.Name].X, ControlInitLocation[limiterDiagram.Name].Y);
            levelDisplay_Output.Location = new Point(ControlInitLocation[levelDisplay_Output.Name].X + addWidth, ControlInitLocation[levelDisplay_Output.Name].Y);
            levelDisplay_EffectsDis.Location = new Point(ControlInitLocation[levelDisplay_EffectsDis.Name].X + addWidth, ControlInitLocation[levelDisplay_EffectsDis.Name].Y);
            // The threshold row sits a quarter of the meter height below the output label, and the
            // release row sits three quarters below.
            int stepHigh = levelDisplay_Output.Height / 4;
            // label_Output keeps its designer Y of 40, so both rows are measured from a fixed top.
            // With 292 px meters the step is 73, which puts threshold at 40 + 73 = 113 and release
            // at 40 + 219 = 259.
            int top = label_Output.Top;
            label_ThresHold.Location = new Point(ControlInitLocation[label_ThresHold.Name].X + addWidth, top + stepHigh);
            label_Decay.Location = new Point(ControlInitLocation[label_Decay.Name].X + addWidth, top + stepHigh * 3);

            myTextBox_ThresHold.Location = new Point(ControlInitLocation[myTextBox_ThresHold.Name].X + addWidth, top + stepHigh);

            myTextBox_Decay.Location = new Point(ControlInitLocation[myTextBox_Decay.Name].X + addWidth, top + stepHigh * 3);
            levelTrackBar_thr.Location = new Point(ControlInitLocation[levelTrackBar_thr.Name].X + addWidth, top + stepHigh);
            levelTrackBar_res.Location = new Point(ControlInitLocation[levelTrackBar_res.Name].X + addWidth, top + stepHigh * 3);

            // The button row's Y scales with height, from 329 at initHeight.
            checkedButton_ByPass.Location = new Point(ControlInitLocation[checkedButton_ByPass.Name].X + addWidth, (int)(this.Height * (329f/initHeight)));
            // Both buttons share one Y, and the cast truncates. With initHeight 365 and a height
            // of 438, the row moves from 329 to 394, since 438 * 329 / 365 is 394.8.
            normalButton_ResetAll.Location = new Point(ControlInitLocation[normalButton_ResetAll.Name].X + addWidth, (int)(this.Height * (329f/initHeight)));
            // Must come after label_ThresHold and label_Decay are placed, because these units
            // labels are centred under them.
            label1.Location = new Point(label_ThresHold.Left + (label_ThresHold.Width - label1.Width) / 2, label_ThresHold.Bottom);
            label2.Location = new Point(label_Decay.Left + (label_Decay.Width - label2.Width) / 2, label_Decay.Bottom);
        }
        /// <summary>
        /// The getter returns null until the first assignment, and UpdateParam reads through this
        /// property rather than the field.
        /// </summary>
        public LimiterViewData LimViewData
        {
            get { return this._limViewData; }
            // Every assignment refreshes all controls from the new data.
            set
            {
                this._limViewData = value;
                UpdateParam();
            }
        }
        LimiterViewData _limViewData = null;

        /// <summary>
        /// Base-class access to the same data, so reading it before any assignment also yields
        /// null.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return this.LimViewData;
            }
            set
            {
                // Throws InvalidCastException for any IViewData that is not LimiterViewData.
                this.LimViewData = (LimiterViewData)value;
            }
        }

        /// <summary>
        /// 设置界面为输入输出界面
        /// </summary>
        /// <param name="inOrOut">设置的相应的输入输出类型</param>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            this.fastOutputChannels1.InOrOut = inOrOut;
            base.SetView(inOrOut);
            // BackColor comes from OutViewColor whatever inOrOut is. It is written last, so it
            // replaces any color set earlier in this method.
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // The bypass and reset texts reuse the DelayView resource strings, so changing those
            // strings changes this view as well.
            this.checkedButton_ByPass.CheckText = Ixdenex.app.Properties.Resources.DelayView_ByPass_Checked;
            this.checkedButton_ByPass.UnCheckText = Ixdenex.app.Properties.Resources.DelayView_ByPass_UnChecked;
            this.normalButton_ResetAll.MyText = Ixdenex.app.Properties.Resources.DelayView_ResetAll;
            this.label_ThresHold.Text = Ixdenex.app.Properties.Resources.LimiterView_ThresHold;
            this.label_Decay.Text = Ixdenex.app.Properties.Resources.LimiterView_Decay;
            this.label_EffectsDis.Text = Ixdenex.app.Properties.Resources.LimiterView_EffectsDis;
            string title = Ixdenex.app.Properties.Resources.MainView_LIM;
            // IndexOf gives -1 when the title has no "[", which also keeps the whole title. A
            // title "LIM[2]" would be shown as "LIM" when quick control is hidden.
            int index = title.IndexOf("[");
            // Cuts the title at the first "[" unless quick control is shown. A "[" at index 0
            // keeps the whole title.
            this.Title = MainForm._isShowQuickControl ? title : ((index > 0) ? (title.Substring(0, index)) : title);
        }
        //初始化界面
        public override void Init()
        {
            base.Init();
            limiterDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            this.levelDisplay_EffectsDis.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            // These tick lists span each meter's MinValue to MaxValue.
            this.levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
            // Records each control's designer position for resizing. Init must run only once,
            // since Add throws on a duplicate name.
            foreach (var c in Controls)
            {
                // Keys are control Names, the same keys the resize handler looks up. The hidden
                // knobs and fastOutputChannels1 are recorded too, although the handler never reads
                // their entries.
                ControlInitLocation.Add((c as Control).Name, new Point((c as Control).Left, (c as Control).Top));
            }
        }
        //更新界面参数
        private void UpdateParam()
        {
            // Null data leaves every control as it was.
            if (LimViewData != null)
            {
                // LimParam is read without a check, so data whose LimParam is null throws
                // NullReferenceException here, after LimViewData has already been stored.
                limiterDiagram.LimitParam = LimViewData.LimParam;
                this.levelDisplay_EffectsDis.Value = LimViewData.LimParam.EffectsDis;
                this.levelDisplay_Output.Value = LimViewData.LimParam.OutputMeter;

                // Threshold and release go to knob, text box and track bar alike, so all views
                // agree.
                this.turnKnob_Threshold.Value = LimViewData.LimParam.LThresHold;
                this.turnKnob_Decay.Value = LimViewData.LimParam.LDecay;
                this.myTextBox_ThresHold.Value = LimViewData.LimParam.LThresHold;
                this.myTextBox_Decay.Value = LimViewData.LimParam.LDecay;
                this.levelTrackBar_thr.Value = LimViewData.LimParam.LThresHold;
                this.levelTrackBar_res.Value = LimViewData.LimParam.LDecay;
                this.checkedButton_ByPass.Value = LimViewData.LimParam.Bypass;
                // The subtitle shows the channel name carried by the data, and it is refreshed on
                // every assignment.
                this.SubTitleValue = LimViewData.ChannelName;
            }

        }

        /// <summary>
        /// On Yes, the reset is delegated to ResetViewData with the view's current InOrOut value.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Resets only on Yes.
            if (MessageBox.Show(Ixdenex.app.Properties.Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                ResetViewData(InOrOut);
            // Cleared on both answers so the button never stays pressed.
            normalButton_ResetAll.Checked = false;
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unhooked before Dispose so a late click cannot reach a disposed view.
            this.normalButton_ResetAll.Click -= new System.EventHandler(this.normalButton_ResetAll_Click);
            // Disposing the control also disposes its child controls, which are the ones created
            // in InitializeComponent.
            base.Dispose();
        }

        #region 界面初始化控件声明代码
        /// <summary>
        /// Builds the layout at 785 by 365. The resize handler's literals 785, 300, 244 and 329
        /// match this Width, the diagram's 300 px size, the meters' 244 px height and the buttons'
        /// row, so changing any designer size means changing those literals too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimiterView));
            this.levelTrackBar_thr = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_res = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.fastOutputChannels1 = new FastChannels();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_EffectsDis = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_EffectsDis = new Ixdenex.gui.UserControls.LevelDisplay();
            this.myTextBox_Decay = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Decay = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Threshold = new Ixdenex.gui.UserControls.TurnKnob();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.limiterDiagram = new Ixdenex.gui.UserControls.Diagram.LimiterDiagram();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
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
            this.levelTrackBar_thr.Location = new System.Drawing.Point(545, 114);
            this.levelTrackBar_thr.MarkAlign = Ixdenex.gui.Lib.MarkAlign.XLabelLeft;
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
            this.levelTrackBar_thr.TabIndex = 43;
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
            this.levelTrackBar_res.Location = new System.Drawing.Point(545, 206);
            this.levelTrackBar_res.MarkAlign = Ixdenex.gui.Lib.MarkAlign.XLabelLeft;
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
            this.levelTrackBar_res.TabIndex = 42;
            this.levelTrackBar_res.TabStop = false;
            this.levelTrackBar_res.ValueDecimalOffset = 1;
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastOutputChannels1.InOrOut = Ixdenex.gui.EViewType.IN;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(473, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "(ms)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(470, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 17;
            this.label1.Text = "(dBFS)";
            // 
            // label_EffectsDis
            // 
            this.label_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_EffectsDis.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_EffectsDis.Location = new System.Drawing.Point(310, 40);
            this.label_EffectsDis.Name = "label_EffectsDis";
            this.label_EffectsDis.Size = new System.Drawing.Size(60, 17);
            this.label_EffectsDis.TabIndex = 1;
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
            this.levelDisplay_Output.Location = new System.Drawing.Point(396, 65);
            this.levelDisplay_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.YValueBottom;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 244);
            this.levelDisplay_Output.TabIndex = 5;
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
            this.levelDisplay_EffectsDis.Location = new System.Drawing.Point(312, 65);
            this.levelDisplay_EffectsDis.MarkAlign = Ixdenex.gui.Lib.MarkAlign.YValueTop;
            this.levelDisplay_EffectsDis.MarkWidth = 20;
            this.levelDisplay_EffectsDis.MaxValue = 0F;
            this.levelDisplay_EffectsDis.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_EffectsDis.MinMeterValue = 0F;
            this.levelDisplay_EffectsDis.MinValue = -3000F;
            this.levelDisplay_EffectsDis.MyText = "";
            this.levelDisplay_EffectsDis.Name = "levelDisplay_EffectsDis";
            this.levelDisplay_EffectsDis.Size = new System.Drawing.Size(35, 244);
            this.levelDisplay_EffectsDis.TabIndex = 5;
            this.levelDisplay_EffectsDis.UpToDownImage = global::Ixdenex.app.Properties.Resources.level3;
            this.levelDisplay_EffectsDis.ValueDecimalOffset = 2;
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
            this.myTextBox_Decay.Location = new System.Drawing.Point(703, 208);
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
            this.myTextBox_Decay.TabIndex = 2;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Decay.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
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
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(703, 114);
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
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_ThresHold.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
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
            this.turnKnob_Decay.Location = new System.Drawing.Point(118, 324);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.Knob_Small_BG;
            this.turnKnob_Decay.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Small;
            this.turnKnob_Decay.Visible = false;
            // 
            // turnKnob_Threshold
            // 
            this.turnKnob_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Threshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Threshold.ControlId = ((ushort)(0));
            this.turnKnob_Threshold.CurrentValue = -100;
            this.turnKnob_Threshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Threshold.DecimalOffset = 1;
            this.turnKnob_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Threshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Threshold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Threshold.IsCustChangeValue = false;
            this.turnKnob_Threshold.IsExternalPaint = false;
            this.turnKnob_Threshold.IsSetp = true;
            this.turnKnob_Threshold.IsStepChangeVale = false;
            this.turnKnob_Threshold.LinkControlId = ((ushort)(0));
            this.turnKnob_Threshold.Location = new System.Drawing.Point(28, 318);
            this.turnKnob_Threshold.MyStepValue = 1;
            this.turnKnob_Threshold.MyText = "";
            this.turnKnob_Threshold.Name = "turnKnob_Threshold";
            this.turnKnob_Threshold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Threshold.StepCount = 60;
            this.turnKnob_Threshold.StepValue = 40;
            this.turnKnob_Threshold.TabIndex = 5;
            this.turnKnob_Threshold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobBackGroundImage")));
            this.turnKnob_Threshold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobImage")));
            this.turnKnob_Threshold.Visible = false;
            // 
            // label_Decay
            // 
            this.label_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(438, 208);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(105, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(379, 40);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(60, 17);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(438, 114);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(111, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // limiterDiagram
            // 
            this.limiterDiagram.BackColor = System.Drawing.Color.Transparent;
            this.limiterDiagram.ControlPointColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.limiterDiagram.Cursor = System.Windows.Forms.Cursors.Default;
            this.limiterDiagram.Diaphaneity = 125;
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
            this.limiterDiagram.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.limiterDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.limiterDiagram.GridBackImage = null;
            this.limiterDiagram.GridColor = System.Drawing.Color.DimGray;
            this.limiterDiagram.GridNotMarkWidth = 10;
            this.limiterDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.limiterDiagram.IsFillCtrl = false;
            this.limiterDiagram.LimitParam = null;
            this.limiterDiagram.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.limiterDiagram.Location = new System.Drawing.Point(3, 28);
            this.limiterDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.limiterDiagram.MarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.limiterDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.limiterDiagram.Name = "limiterDiagram";
            this.limiterDiagram.Size = new System.Drawing.Size(300, 300);
            this.limiterDiagram.TabIndex = 16;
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(698, 318);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_ResetAll.TabIndex = 45;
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
            this.checkedButton_ByPass.Location = new System.Drawing.Point(603, 318);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_ByPass.TabIndex = 44;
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
            // LimiterView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.levelTrackBar_thr);
            this.Controls.Add(this.levelTrackBar_res);
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_EffectsDis);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_EffectsDis);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_Threshold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.limiterDiagram);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "LimiterView";
            this.Size = new System.Drawing.Size(785, 365);
            this.Title = "限幅器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_EffectsDis;
        private System.Windows.Forms.Label label_ThresHold;
        /// <summary>
        /// Both knobs are hidden by the designer, yet UpdateParam still writes threshold and
        /// release to them and Init still records their positions.
        /// </summary>
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Threshold;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Output;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_EffectsDis;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_Output;
        private Ixdenex.gui.UserControls.Diagram.LimiterDiagram limiterDiagram;
        private System.Windows.Forms.Label label_Decay;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Decay;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Decay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The resize handler never moves this control, so it stays at (1, 1) at every size.
        /// </summary>
        private FastChannels fastOutputChannels1;
        /// <summary>
        /// The threshold bar spans -48 to 0 and the release bar spans 1 to 1000, both with one
        /// decimal offset, as set in InitializeComponent.
        /// </summary>
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_thr;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_res;
        private Ixdenex.gui.UserControls.CheckedButton normalButton_ResetAll;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass;
        #endregion
    }
}
