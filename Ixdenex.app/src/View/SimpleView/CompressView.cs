/*
 * Shows one channel's compressor settings as a transfer-curve diagram, a gain-reduction meter, an
 * output meter, four horizontal sliders with matching text boxes, an output fader and a bypass
 * button. Data comes in through ViewData or CompViewData, and the setter calls UpdateParam to push
 * every value into the controls. The constructor builds the designer layout, and Init then records
 * each control's designer position in ControlInitLocation. The Resize handler rebuilds the layout
 * from that snapshot, scaling the diagram, meters and fader with height and shifting the
 * right-hand column by however much the diagram grew. ChangeLanguage rewrites captions and the
 * title from resources, and the reset button asks for confirmation before calling ResetViewData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 复合压限器
    /// </summary>
    [ToolboxItem(false)]
    public class CompressView : BaseView
    {
        private System.Windows.Forms.Label label_GR;
        private System.Windows.Forms.Label label_ThresHold;
        /// <summary>
        /// The four turn knobs are hidden in the designer (Visible = false), but UpdateParam still
        /// writes values into them alongside the sliders and text boxes.
        /// </summary>
        private TurnKnob turnKnob_ThresHold;
        private MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Decay;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Decay;
        private LevelDisplay levelDisplay_GR;
        private System.Windows.Forms.Label label_Output;
        private LevelDisplay levelDisplay_Output;
        private CompDiagram compDiagram;
        private MyTextBox myTextBox_Attack;
        private TurnKnob turnKnob_Attack;
        private System.Windows.Forms.Label label_Attack;
        private MyTextBox myTextBox_Ratio;
        private TurnKnob turnKnob_Ratio;
        private System.Windows.Forms.Label label_Ratio;
        private MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private FastChannels fastChannels1;
        /// <summary>
        /// The res, active, ratio and thr sliders receive CDecay, CAttack, CRatio and CThresHold
        /// respectively in UpdateParam, and sit in rows four, three, two and one.
        /// </summary>
        private LevelTrackBar levelTrackBar_res;
        private LevelTrackBar levelTrackBar_active;
        private LevelTrackBar levelTrackBar_ratio;
        private LevelTrackBar levelTrackBar_thr;
        /// <summary>
        /// This is a CheckedButton used as a push button; its click handler always clears Checked
        /// afterwards.
        /// </summary>
        private CheckedButton normalButton_ResetAll;
        private CheckedButton checkedButton_ByPass;
        private LevelTrackBar levelTrackBar_Output;

        /// <summary>
        /// CompressView的初始布局状态
        /// </summary>
        Dictionary<string, Point> ControlInitLocation = new Dictionary<string, Point>();

        /// <summary>
        /// 初始化窗体，配置工作状态
        /// </summary>
        public CompressView()
            : base(gui.EViewType.Mic, true)
        {
            // Must come first, because SetView and initControlForeColor touch child controls that
            // only exist once the designer code has created them.
            InitializeComponent();
            // The base constructor already receives Mic. This call repeats it so that
            // fastChannels1 and the background colour follow the same type.
            SetView(gui.EViewType.Mic);
            initControlForeColor(Resources.txtbkg3, false);
            // Hooked after InitializeComponent so that the designer's Size assignment does not run
            // the layout before Init has filled ControlInitLocation.
            this.Resize += new System.EventHandler(CompressView_Resize);
        }

        /// <summary>
        /// 范围变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompressView_Resize(object sender, System.EventArgs e)
        {
            // Width tracks height one for one from the designer width of 841. For example, a
            // height 73 pixels above initHeight gives a width of 914.
            this.Width = 841 + (this.Height - initHeight);
            // Keeps the diagram square and scales it from its designer size of 300. At 1.2 ×
            // initHeight it becomes 360 × 360.
            compDiagram.Width = compDiagram.Height = (int)(this.Height * 300f / initHeight);
            // Everything right of the diagram shifts right by exactly the amount the diagram grew.
            int deltaX = compDiagram.Width - 300;
            // The meters and fader scale against the 365-pixel designer height. At a height of 730
            // the fader is 486 tall and the meters 488.
            levelTrackBar_Output.Height = (int)(this.Height * 243f / 365);
            // Both meters use the same 244/365 ratio, so they always stay equal in height.
            levelDisplay_GR.Height = (int)(this.Height * 244f / 365);
            levelDisplay_Output.Height = (int)(this.Height * 244f / 365);

            //添加自动布局
            label_GR.Location = new System.Drawing.Point(ControlInitLocation[label_GR.Name].X, ControlInitLocation[label_GR.Name].Y);
            // The left column (GR label, GR meter and diagram) returns to its designer position
            // unchanged. The diagram keeps its top-left corner, so any growth goes right and down.
            levelDisplay_GR.Location = new System.Drawing.Point(ControlInitLocation[levelDisplay_GR.Name].X, ControlInitLocation[levelDisplay_GR.Name].Y);
            compDiagram.Location = new System.Drawing.Point(ControlInitLocation[compDiagram.Name].X, ControlInitLocation[compDiagram.Name].Y);

            // Each lookup throws KeyNotFoundException if Init has not yet filled
            // ControlInitLocation.
            levelTrackBar_Output.Location = new System.Drawing.Point(ControlInitLocation[levelTrackBar_Output.Name].X + deltaX, ControlInitLocation[levelTrackBar_Output.Name].Y);
            label_Output.Location = new System.Drawing.Point(ControlInitLocation[label_Output.Name].X + deltaX, ControlInitLocation[label_Output.Name].Y);
            levelDisplay_Output.Location = new System.Drawing.Point(ControlInitLocation[levelDisplay_Output.Name].X + deltaX, ControlInitLocation[levelDisplay_Output.Name].Y);
            // Depends on the fader's new height and location from above, so these lines must stay
            // after it.
            myTextBox_Gain.Location = new System.Drawing.Point(ControlInitLocation[myTextBox_Gain.Name].X + deltaX, levelTrackBar_Output.Bottom + 10);

            // Uses the GR meter height already rescaled above. A 244-pixel meter gives a step of
            // 61, so the rows sit at Top, +61, +122 and +183.
            int stepH = levelDisplay_GR.Height / 4;//4组参数，高度为显示窗体的四等分
            // The rows start at the GR meter's top, which was just restored to its designer Y of
            // 62. Label, text box and slider rows therefore line up with the meters.
            int baseH = levelDisplay_GR.Top;
            label_ThresHold.Location = new System.Drawing.Point(ControlInitLocation[label_ThresHold.Name].X + deltaX, baseH);
            label_Ratio.Location = new System.Drawing.Point(ControlInitLocation[label_Ratio.Name].X + deltaX, baseH + stepH);
            label_Attack.Location = new System.Drawing.Point(ControlInitLocation[label_Attack.Name].X + deltaX, baseH + stepH * 2);
            label_Decay.Location = new System.Drawing.Point(ControlInitLocation[label_Decay.Name].X + deltaX, baseH + stepH * 3);

            // Each text box and slider uses the same row Y as its label and is shifted by the same
            // deltaX, so every row stays aligned as the view grows.
            myTextBox_ThresHold.Location = new System.Drawing.Point(ControlInitLocation[myTextBox_ThresHold.Name].X + deltaX, baseH);
            myTextBox_Ratio.Location = new System.Drawing.Point(ControlInitLocation[myTextBox_Ratio.Name].X + deltaX, baseH + stepH);
            myTextBox_Attack.Location = new System.Drawing.Point(ControlInitLocation[myTextBox_Attack.Name].X + deltaX, baseH + stepH * 2);
            myTextBox_Decay.Location = new System.Drawing.Point(ControlInitLocation[myTextBox_Decay.Name].X + deltaX, baseH + stepH * 3);

            levelTrackBar_thr.Location = new System.Drawing.Point(ControlInitLocation[levelTrackBar_thr.Name].X + deltaX, baseH);
            levelTrackBar_ratio.Location = new System.Drawing.Point(ControlInitLocation[levelTrackBar_ratio.Name].X + deltaX, baseH + stepH);
            levelTrackBar_active.Location = new System.Drawing.Point(ControlInitLocation[levelTrackBar_active.Name].X + deltaX, baseH + stepH * 2);
            levelTrackBar_res.Location = new System.Drawing.Point(ControlInitLocation[levelTrackBar_res.Name].X + deltaX, baseH + stepH * 3);

            // Both buttons share one vertical position at 329/initHeight of the current height.
            checkedButton_ByPass.Location = new System.Drawing.Point(ControlInitLocation[checkedButton_ByPass.Name].X + deltaX, (int)(this.Height * (329.0f / initHeight)));
            // At a height equal to initHeight, both buttons land at about Y 329. At twice that
            // height, they land at about Y 658.
            normalButton_ResetAll.Location = new System.Drawing.Point(ControlInitLocation[normalButton_ResetAll.Name].X + deltaX, (int)(this.Height * (329.0f / initHeight)));

            // The unit captions are centred under their labels. They must be placed after those
            // labels have moved.
            label4.Location = new System.Drawing.Point(label_ThresHold.Left + (label_ThresHold.Width - label4.Width) / 2, label_ThresHold.Bottom);
            // label2 sits under the attack label and label1 under the decay label. The ratio row
            // has no unit caption.
            label2.Location = new System.Drawing.Point(label_Attack.Left + (label_Attack.Width - label2.Width) / 2, label_Attack.Bottom);
            label1.Location = new System.Drawing.Point(label_Decay.Left + (label_Decay.Width - label1.Width) / 2, label_Decay.Bottom);

        }

        #region set/get

        /// <summary>
        /// 获取设置复合压限器视图数据集合
        /// </summary>
        public CompressViewData CompViewData
        {
            set
            {
                // UpdateParam reads this stored reference, so it must be assigned before the call.
                _compViewData = value;
                // Every assignment refreshes all controls at once. A null value leaves them
                // showing the previous data.
                UpdateParam();
            }
            get { return _compViewData; }
        }
        /// <summary>
        /// Stays null until the first assignment, so the getters return null before any data is
        /// set.
        /// </summary>
        CompressViewData _compViewData = null;

        /// <summary>
        ///获取设置复合压限器视图数据集合
        /// </summary>
        public override IViewData ViewData
        {
            // Returns the same object as CompViewData, typed as the base interface.
            get { return CompViewData; }
            // Throws InvalidCastException for any IViewData that is not a CompressViewData. Null
            // passes through.
            set { CompViewData = (CompressViewData)value; }
        }
        #endregion

        #region function

        /// <summary>
        /// 界面初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            compDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);

            // These replace the two-point designer arrays. The GR scale runs from -3000 to 0 in
            // steps of 600, and the output scale from -6000 to 2400 in steps of 1200, matching
            // each meter's designer MinValue and MaxValue.
            this.levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            this.levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2 * 1200 };
            // The fader points evaluate to -2400, -1800, -1200, -600, 0, 600, 1200, 1600, 1800,
            // 2400 and 3000.
            this.levelTrackBar_Output.DividedPoints = new int[] { -(2 * 1200), -(3 * 600), -(2 * 600), -(1 * 600), -(0 * 600), (1 * 600), (2 * 600), (8 * 200), (9 * 200), (2 * 1200), (5 * 600) };

            // Snapshot of the designer layout, keyed by control name. Dictionary.Add throws on a
            // duplicate, so Init must run only once and control names must be unique.
            foreach (Control ctrl in this.Controls)
                ControlInitLocation.Add(ctrl.Name, new Point(ctrl.Left, ctrl.Top));
        }

        /// <summary>
        /// 设置通道类型
        /// </summary>
        /// <param name="inOrOut">Mic：Mic通道
        /// AI：AINALOG IN通道
        /// DA：DA通道
        /// UB：USB AUDIO IN通道
        /// UBout：USB AUDIO OUT通道
        /// PTz：PT
        /// BLUE：BLUETOOTH
        /// </param>
        public override void SetView(gui.EViewType inOrOut)
        {
            // The base class handles the view type first. The channel selector is then given the
            // same type.
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
            // Replaces the designer background with the configured colour each time the channel
            // type is set.
            this.BackColor = Ixdenex.bas.Helper.ConfigHelper.GetColor(Ixdenex.app.Configuration.DeviceConfig.SysConfig.InViewColor);
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            // With null data, every control keeps showing its previous values.
            if (_compViewData != null)
            {
                // Each parameter goes to its knob, its slider and its text box alike, so they all
                // show the same value.
                this.compDiagram.CompParam = _compViewData.ComParam;
                // ComParam is dereferenced without a check, so a CompressViewData whose ComParam
                // is null throws NullReferenceException here.
                this.levelDisplay_GR.Value = _compViewData.ComParam.GR;
                this.levelDisplay_Output.Value = _compViewData.ComParam.OutputMeter;
                this.turnKnob_ThresHold.Value = _compViewData.ComParam.CThresHold;
                this.turnKnob_Ratio.Value = _compViewData.ComParam.CRatio;
                this.turnKnob_Attack.Value = _compViewData.ComParam.CAttack;
                this.turnKnob_Decay.Value = _compViewData.ComParam.CDecay;

                this.levelTrackBar_thr.Value = _compViewData.ComParam.CThresHold;
                this.levelTrackBar_ratio.Value = _compViewData.ComParam.CRatio;
                this.levelTrackBar_active.Value = _compViewData.ComParam.CAttack;
                this.levelTrackBar_res.Value = _compViewData.ComParam.CDecay;

                this.myTextBox_ThresHold.Value = _compViewData.ComParam.CThresHold;
                this.myTextBox_Ratio.Value = _compViewData.ComParam.CRatio;
                this.myTextBox_Attack.Value = _compViewData.ComParam.CAttack;
                this.myTextBox_Decay.Value = _compViewData.ComParam.CDecay;

                // Gain goes only to the output fader and its text box; no knob is paired with it.
                this.levelTrackBar_Output.Value = _compViewData.ComParam.CGain;
                this.myTextBox_Gain.Value = _compViewData.ComParam.CGain;

                // The bypass flag drives the button's Value, which switches between its check and
                // uncheck texts.
                this.checkedButton_ByPass.Value = _compViewData.ComParam.Bypass;

                // The subtitle shows which channel this data belongs to.
                SubTitleValue = _compViewData.ChannelName;
            }
        }

        /// <summary>
        /// 改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // The base class updates its own texts first; the captions below then override only
            // this view's controls.
            base.ChangeLanguage();
            this.label_GR.Text = Resources.CompressView_GR;
            this.label_Output.Text = Resources.CompressView_Output;
            this.label_Attack.Text = Resources.CompressView_Attack;
            this.label_Decay.Text = Resources.CompressView_Decay;
            this.label_Ratio.Text = Resources.CompressView_Ratio;
            // The threshold caption reuses the AGCView resource string, so editing that resource
            // changes both views.
            this.label_ThresHold.Text = Resources.AGCView_ThresHold;

            // The bypass texts come from the DelayView resources and are shared with that view.
            this.checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            this.checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;

            // MyText is set here because the designer enabled ShowMytext for this button and left
            // CheckText and UnCheckText null.
            this.normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;

            //在启动界面模式为“选择界面”模式下，会加上快捷控制按钮的字样，此时需要控制不再加【字样】
            string tmpTitle = Resources.CompressView_Text;
            // Drops everything from the first "[" when quick control is off, so "X[Y]" becomes
            // "X". A title without "[" or starting with it is kept whole.
            int index = tmpTitle.IndexOf("[");
            // With quick control on, the full title is kept. Otherwise, "X[Y]" shows as "X", while
            // a title with no bracket, or one starting with "[", stays as it is.
            this.Title = (MainForm._isShowQuickControl) ? tmpTitle : (index > 0 ? tmpTitle.Substring(0, index) : tmpTitle);
        }
        #endregion

        /// <summary>
        /// 全部参数 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Resets only on Yes.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Passes the current channel type so the base class can restore that channel's
                // default data.
                ResetViewData(this.InOrOut);
            }
            // Runs on either answer, so the reset button never stays checked after a click.
            normalButton_ResetAll.Checked = false;
        }

        /// <summary>
        /// 视图释放资源代码
        /// </summary>
        public override void ViewDispose()
        {
            // Base cleanup runs first, while the child controls still exist.
            base.ViewDispose();
            // The control is disposed after the base cleanup and cannot be reused.
            this.Dispose();
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Creates every child control at its designer position and size, which Init later records
        /// as the reference layout. It also sizes the view to 841 × 365, the figures the Resize
        /// handler scales against.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompressView));
            this.levelTrackBar_Output = new LevelTrackBar();
            this.normalButton_ResetAll = new CheckedButton();
            this.checkedButton_ByPass = new CheckedButton();
            this.levelTrackBar_res = new LevelTrackBar();
            this.levelTrackBar_active = new LevelTrackBar();
            this.levelTrackBar_ratio = new LevelTrackBar();
            this.levelTrackBar_thr = new LevelTrackBar();
            this.fastChannels1 = new FastChannels();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.myTextBox_Gain = new MyTextBox();
            this.myTextBox_Ratio = new MyTextBox();
            this.turnKnob_Ratio = new TurnKnob();
            this.myTextBox_Attack = new MyTextBox();
            this.turnKnob_Attack = new TurnKnob();
            this.label_Attack = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new LevelDisplay();
            this.levelDisplay_GR = new LevelDisplay();
            this.myTextBox_Decay = new MyTextBox();
            this.myTextBox_ThresHold = new MyTextBox();
            this.turnKnob_Decay = new TurnKnob();
            this.turnKnob_ThresHold = new TurnKnob();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_GR = new System.Windows.Forms.Label();
            this.compDiagram = new CompDiagram();
            this.SuspendLayout();
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Output.ButtonImage = Resources.newtuizi;
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlId = 0;
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Output.DividedPoints = new int[] { -15, 15 };
            this.levelTrackBar_Output.DownToUpImage = Resources.推杆5;
            this.levelTrackBar_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Output.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsdrawMarkLine = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.IsUpToDown = false;
            this.levelTrackBar_Output.LinkControlId = 0;
            this.levelTrackBar_Output.Location = new System.Drawing.Point(382, 62);
            this.levelTrackBar_Output.MarkAlign = MarkAlign.Right;
            this.levelTrackBar_Output.MarkImage = Resources.推杆5;
            this.levelTrackBar_Output.MarklineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.levelTrackBar_Output.MarkStrColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.levelTrackBar_Output.MarkWidth = 30;
            this.levelTrackBar_Output.MaxValue = 15;
            this.levelTrackBar_Output.MinValue = -15;
            this.levelTrackBar_Output.MyText = "";
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Output.ShowLine = true;
            this.levelTrackBar_Output.Size = new System.Drawing.Size(53, 229);
            this.levelTrackBar_Output.TabIndex = 41;
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = Resources.静音按钮4;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.FromArgb(0, 243, 255);
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = 0;
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = 0;
            this.normalButton_ResetAll.Location = new System.Drawing.Point(754, 321);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_ResetAll.TabIndex = 40;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = Resources.静音按钮3;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.FromArgb(204, 204, 204);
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
            this.checkedButton_ByPass.CheckedBackPic = Resources.静音按钮3;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = 0;
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.FromArgb(0, 243, 255);
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = 0;
            this.checkedButton_ByPass.Location = new System.Drawing.Point(659, 321);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_ByPass.TabIndex = 39;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = Resources.静音按钮4;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(0, 243, 255);
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // levelTrackBar_res
            // 
            this.levelTrackBar_res.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_res.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_res.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_res.ButtonImage = Resources.btntrager;
            this.levelTrackBar_res.CausesValidation = false;
            this.levelTrackBar_res.ControlId = 0;
            this.levelTrackBar_res.CurrentValidValue = 0;
            this.levelTrackBar_res.CurrentValue = 1;
            this.levelTrackBar_res.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_res.DividedPoints = new int[] { 1, 1000 };
            this.levelTrackBar_res.DownToUpImage = Resources.推杆2;
            this.levelTrackBar_res.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_res.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_res.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_res.IsButtonRec = false;
            this.levelTrackBar_res.IsdrawMarkLine = false;
            this.levelTrackBar_res.IsExternalPaint = false;
            this.levelTrackBar_res.IsOnButtonLocation = false;
            this.levelTrackBar_res.IsSetp = false;
            this.levelTrackBar_res.IsShowGroupPoint = false;
            this.levelTrackBar_res.IsUpToDown = false;
            this.levelTrackBar_res.LinkControlId = 0;
            this.levelTrackBar_res.Location = new System.Drawing.Point(601, 270);
            this.levelTrackBar_res.MarkAlign = MarkAlign.Top;
            this.levelTrackBar_res.MarkImage = Resources.推杆1;
            this.levelTrackBar_res.MarklineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.levelTrackBar_res.MarkStrColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.levelTrackBar_res.MarkWidth = 20;
            this.levelTrackBar_res.MaxValue = 1000;
            this.levelTrackBar_res.MinValue = 1;
            this.levelTrackBar_res.MyText = "";
            this.levelTrackBar_res.Name = "levelTrackBar_res";
            this.levelTrackBar_res.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_res.ShowLine = true;
            this.levelTrackBar_res.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_res.TabIndex = 38;
            this.levelTrackBar_res.TabStop = false;
            this.levelTrackBar_res.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_active
            // 
            this.levelTrackBar_active.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_active.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_active.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_active.ButtonImage = Resources.btntrager;
            this.levelTrackBar_active.CausesValidation = false;
            this.levelTrackBar_active.ControlId = 0;
            this.levelTrackBar_active.CurrentValidValue = 0;
            this.levelTrackBar_active.CurrentValue = 1;
            this.levelTrackBar_active.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_active.DividedPoints = new int[] { 1, 1000 };
            this.levelTrackBar_active.DownToUpImage = Resources.推杆2;
            this.levelTrackBar_active.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_active.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_active.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_active.IsButtonRec = false;
            this.levelTrackBar_active.IsdrawMarkLine = false;
            this.levelTrackBar_active.IsExternalPaint = false;
            this.levelTrackBar_active.IsOnButtonLocation = false;
            this.levelTrackBar_active.IsSetp = false;
            this.levelTrackBar_active.IsShowGroupPoint = false;
            this.levelTrackBar_active.IsUpToDown = false;
            this.levelTrackBar_active.LinkControlId = 0;
            this.levelTrackBar_active.Location = new System.Drawing.Point(601, 192);
            this.levelTrackBar_active.MarkAlign = MarkAlign.Top;
            this.levelTrackBar_active.MarkImage = Resources.推杆1;
            this.levelTrackBar_active.MarklineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.levelTrackBar_active.MarkStrColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.levelTrackBar_active.MarkWidth = 20;
            this.levelTrackBar_active.MaxValue = 1000;
            this.levelTrackBar_active.MinValue = 1;
            this.levelTrackBar_active.MyText = "";
            this.levelTrackBar_active.Name = "levelTrackBar_active";
            this.levelTrackBar_active.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_active.ShowLine = true;
            this.levelTrackBar_active.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_active.TabIndex = 37;
            this.levelTrackBar_active.TabStop = false;
            this.levelTrackBar_active.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_ratio
            // 
            this.levelTrackBar_ratio.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_ratio.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_ratio.ButtonImage = Resources.btntrager;
            this.levelTrackBar_ratio.CausesValidation = false;
            this.levelTrackBar_ratio.ControlId = 0;
            this.levelTrackBar_ratio.CurrentValidValue = 0;
            this.levelTrackBar_ratio.CurrentValue = 1;
            this.levelTrackBar_ratio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_ratio.DividedPoints = new int[] { 1, 20 };
            this.levelTrackBar_ratio.DownToUpImage = Resources.推杆2;
            this.levelTrackBar_ratio.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ratio.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_ratio.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ratio.IsButtonRec = false;
            this.levelTrackBar_ratio.IsdrawMarkLine = false;
            this.levelTrackBar_ratio.IsExternalPaint = false;
            this.levelTrackBar_ratio.IsOnButtonLocation = false;
            this.levelTrackBar_ratio.IsSetp = false;
            this.levelTrackBar_ratio.IsShowGroupPoint = false;
            this.levelTrackBar_ratio.IsUpToDown = false;
            this.levelTrackBar_ratio.LinkControlId = 0;
            this.levelTrackBar_ratio.Location = new System.Drawing.Point(601, 111);
            this.levelTrackBar_ratio.MarkAlign = MarkAlign.Top;
            this.levelTrackBar_ratio.MarkImage = Resources.推杆1;
            this.levelTrackBar_ratio.MarklineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.levelTrackBar_ratio.MarkStrColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.levelTrackBar_ratio.MarkWidth = 20;
            this.levelTrackBar_ratio.MaxValue = 20;
            this.levelTrackBar_ratio.MinValue = 1;
            this.levelTrackBar_ratio.MyText = "";
            this.levelTrackBar_ratio.Name = "levelTrackBar_ratio";
            this.levelTrackBar_ratio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_ratio.ShowLine = true;
            this.levelTrackBar_ratio.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_ratio.TabIndex = 36;
            this.levelTrackBar_ratio.TabStop = false;
            this.levelTrackBar_ratio.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_thr
            // 
            this.levelTrackBar_thr.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_thr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_thr.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_thr.ButtonImage = Resources.btntrager;
            this.levelTrackBar_thr.CausesValidation = false;
            this.levelTrackBar_thr.ControlId = 0;
            this.levelTrackBar_thr.CurrentValidValue = 0;
            this.levelTrackBar_thr.CurrentValue = 1;
            this.levelTrackBar_thr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_thr.DividedPoints = new int[] { 1, 20 };
            this.levelTrackBar_thr.DownToUpImage = Resources.推杆2;
            this.levelTrackBar_thr.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_thr.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_thr.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_thr.IsButtonRec = false;
            this.levelTrackBar_thr.IsdrawMarkLine = false;
            this.levelTrackBar_thr.IsExternalPaint = false;
            this.levelTrackBar_thr.IsOnButtonLocation = false;
            this.levelTrackBar_thr.IsSetp = false;
            this.levelTrackBar_thr.IsShowGroupPoint = false;
            this.levelTrackBar_thr.IsUpToDown = false;
            this.levelTrackBar_thr.LinkControlId = 0;
            this.levelTrackBar_thr.Location = new System.Drawing.Point(601, 38);
            this.levelTrackBar_thr.MarkAlign = MarkAlign.Top;
            this.levelTrackBar_thr.MarkImage = Resources.推杆1;
            this.levelTrackBar_thr.MarklineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.levelTrackBar_thr.MarkStrColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.levelTrackBar_thr.MarkWidth = 20;
            this.levelTrackBar_thr.MaxValue = 20;
            this.levelTrackBar_thr.MinValue = 1;
            this.levelTrackBar_thr.MyText = "";
            this.levelTrackBar_thr.Name = "levelTrackBar_thr";
            this.levelTrackBar_thr.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_thr.ShowLine = true;
            this.levelTrackBar_thr.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_thr.TabIndex = 35;
            this.levelTrackBar_thr.TabStop = false;
            this.levelTrackBar_thr.ValueDecimalOffset = 1;
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastChannels1.InOrOut = gui.EViewType.Mic;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(525, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "(dBFS)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(534, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "(ms)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(534, 302);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "(ms)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Ratio.Location = new System.Drawing.Point(506, 108);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(88, 25);
            this.label_Ratio.TabIndex = 13;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = Resources.auto2;
            this.myTextBox_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = 0;
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = 0;
            this.myTextBox_Gain.Location = new System.Drawing.Point(375, 297);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MaxVal = 0F;
            this.myTextBox_Gain.MinVal = 0F;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.RegexString = "";
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(44, 22);
            this.myTextBox_Gain.TabIndex = 0;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.TextBackColor = System.Drawing.Color.FromArgb(74, 75, 79);
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackgroundImage")));
            this.myTextBox_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Ratio.ControlId = 0;
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsFloat = true;
            this.myTextBox_Ratio.IsLimiter = false;
            this.myTextBox_Ratio.IsNegative = true;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = 0;
            this.myTextBox_Ratio.Location = new System.Drawing.Point(759, 110);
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
            this.myTextBox_Ratio.TextBackColor = System.Drawing.Color.FromArgb(74, 75, 79);
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlId = 0;
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = 0;
            this.turnKnob_Ratio.Location = new System.Drawing.Point(92, 335);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = Resources.InitForm_;
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobImage")));
            this.turnKnob_Ratio.Visible = false;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackgroundImage")));
            this.myTextBox_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Attack.ControlId = 0;
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsFloat = true;
            this.myTextBox_Attack.IsLimiter = false;
            this.myTextBox_Attack.IsNegative = true;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = 0;
            this.myTextBox_Attack.Location = new System.Drawing.Point(759, 191);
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
            this.myTextBox_Attack.TextBackColor = System.Drawing.Color.FromArgb(74, 75, 79);
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = 0;
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = 0;
            this.turnKnob_Attack.Location = new System.Drawing.Point(177, 335);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = Resources.InitForm_;
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            this.turnKnob_Attack.Visible = false;
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Attack.Location = new System.Drawing.Point(506, 188);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(88, 25);
            this.label_Attack.TabIndex = 8;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlId = 0;
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] { -6000F, 2400F };
            this.levelDisplay_Output.DownToUpImage = Resources.level2;
            this.levelDisplay_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = 0;
            this.levelDisplay_Output.Location = new System.Drawing.Point(460, 62);
            this.levelDisplay_Output.MarkAlign = MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = Resources.level1;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = Resources.InitForm_;
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 252);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.TabStop = false;
            this.levelDisplay_Output.UpToDownImage = Resources.level3;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlId = 0;
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] { -48F, 0F };
            this.levelDisplay_GR.DownToUpImage = Resources.level2;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlId = 0;
            this.levelDisplay_GR.Location = new System.Drawing.Point(8, 62);
            this.levelDisplay_GR.MarkAlign = MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = Resources.level1;
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -3000F;
            this.levelDisplay_GR.MyText = Resources.InitForm_;
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(35, 252);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = Resources.level3;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackgroundImage")));
            this.myTextBox_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Decay.ControlId = 0;
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsFloat = true;
            this.myTextBox_Decay.IsLimiter = false;
            this.myTextBox_Decay.IsNegative = true;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = 0;
            this.myTextBox_Decay.Location = new System.Drawing.Point(759, 270);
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
            this.myTextBox_Decay.TextBackColor = System.Drawing.Color.FromArgb(74, 75, 79);
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackgroundImage")));
            this.myTextBox_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_ThresHold.ControlId = 0;
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = 0;
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(759, 41);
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
            this.myTextBox_ThresHold.TextBackColor = System.Drawing.Color.FromArgb(74, 75, 79);
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.ControlId = 0;
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = 0;
            this.turnKnob_Decay.Location = new System.Drawing.Point(260, 335);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = Resources.InitForm_;
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            this.turnKnob_Decay.Visible = false;
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlId = 0;
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = 0;
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(14, 335);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = Resources.InitForm_;
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 30;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
            this.turnKnob_ThresHold.Visible = false;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Decay.Location = new System.Drawing.Point(506, 270);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(88, 25);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Output.Location = new System.Drawing.Point(433, 35);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(71, 25);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_ThresHold.Location = new System.Drawing.Point(506, 35);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(88, 25);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_GR
            // 
            this.label_GR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_GR.Location = new System.Drawing.Point(3, 35);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(71, 25);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // compDiagram
            // 
            this.compDiagram.BackColor = System.Drawing.Color.Transparent;
            this.compDiagram.CompParam = null;
            this.compDiagram.ControlPointColor = System.Drawing.Color.FromArgb(0, 243, 255);
            this.compDiagram.Diaphaneity = 125;
            this.compDiagram.Feqr_X_Points = new float[] { 20F, 30F, 50F, 100F, 200F, 300F, 500F, 1000F, 2000F, 3000F, 5000F, 10000F, 20000F };
            this.compDiagram.FillPathColor = System.Drawing.Color.FromArgb(0, 141, 167);
            this.compDiagram.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.compDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.compDiagram.GridBackImage = null;
            this.compDiagram.GridColor = System.Drawing.Color.DimGray;
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.compDiagram.IsFillCtrl = false;
            this.compDiagram.LineColor = System.Drawing.Color.FromArgb(0, 243, 255);
            this.compDiagram.Location = new System.Drawing.Point(65, 28);
            this.compDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.compDiagram.MarkForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.compDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new System.Drawing.Size(300, 300);
            this.compDiagram.TabIndex = 11;
            this.compDiagram.TabStop = false;
            // 
            // CompressView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.levelTrackBar_Output);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.levelTrackBar_res);
            this.Controls.Add(this.levelTrackBar_active);
            this.Controls.Add(this.levelTrackBar_ratio);
            this.Controls.Add(this.levelTrackBar_thr);
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.compDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.IsShowTitle = true;
            this.Name = "CompressView";
            this.Size = new System.Drawing.Size(841, 365);
            this.Title = "压缩器";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
