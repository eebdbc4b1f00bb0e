/*
 * Shows and edits one ducker's settings. A DuckerViewData object arrives through DuckViewData or
 * ViewData, and UpdateParam puts its threshold, depth, attack, hold, release, gain, bypass,
 * reduction, AFC and ANS values into the track bars, text boxes, buttons and meter. It also hands
 * the router, mixer and output values to two child controls. Assigning new data first removes the
 * old Bypass handler and then binds the new one, so only the current data drives the routing reset
 * that runs while bypass is off. The view also listens to DevManager.DeviceLogoff to park the
 * reduction meter, and ViewDispose removes that subscription and the Bypass one before disposing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    using Gui = Ixdenex.gui;
    using Manager = Ixdenex.bas.Manager;
    using Helper = Ixdenex.bas.Helper;

    /// <summary>
    /// Ducker settings panel; hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class DuckerView : BaseView
    {
        public DuckerView()
            : base(Gui.EViewType.DuckerView, true)
		{
            // Must run before the DeviceLogoff subscription, so levelDisplay_Reduction exists by
            // the time Dev_logoff can be raised.
            InitializeComponent();

            // ViewDispose is the only place this handler is removed, so the view must be torn down
            // through ViewDispose and not through plain Dispose.
            Manager.DevManager.DeviceLogoff += Dev_logoff;
		}

        private Label label_ThresHold;

        /// <summary>
        /// Null until the first assignment; UnBindValue, UpdateParam and the Bypass handler each
        /// check for null before use.
        /// </summary>
        private DuckerViewData _duckViewData = null;
        /// <summary>
        /// Router and mixer child control; UpdateParam fills it, ChangeLanguage retitles it, Resize
        /// repaints it and ViewDispose disposes it explicitly.
        /// </summary>
        private UserControls.Component.RouterMixerControl ancMixerView;
        private Gui.UserControls.CheckedButton checkedButton_ByPass;
        private Label label_DuckerControl;
        private Gui.UserControls.UPanel panel2;
        private Gui.UserControls.LevelDisplay levelDisplay_Reduction;
        private Label label_Reduction;
        private Gui.UserControls.UPanel panel1;
        private Label label_Depth;
        private Gui.UserControls.MyTextBox myTextBox_ReleaseTime;
        private Gui.UserControls.MyTextBox myTextBox_HoldTime;
        private Gui.UserControls.MyTextBox myTextBox_AttackTime;
        private Gui.UserControls.MyTextBox myTextBox_Depth;
        private Gui.UserControls.MyTextBox myTextBox_ThresHold;
        private Gui.UserControls.LevelTrackBar levelTrackBar_ReleaseTime;
        private Gui.UserControls.LevelTrackBar levelTrackBar_HoldTime;
        private Gui.UserControls.LevelTrackBar levelTrackBar_AttackTime;
        private Gui.UserControls.LevelTrackBar levelTrackBar_Depth;
        private Gui.UserControls.LevelTrackBar levelTrackBar_ThresHold;
        private Label label5;
        private Label label1;
        private Label label_ReleaseTime;
        private Label label_HoldTime;
        private Label label3;
        private Label label_AttackTime;
        private Label label10;
        private Label label2;
        private Gui.UserControls.CheckedButton checkedButton_AFC;
        private Gui.UserControls.CheckedButton checkedButton_ANS;
        private Gui.UserControls.CheckedButton normalButton_ResetAll;
        private Label label_Gain;
        private Gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private Gui.UserControls.MyTextBox myTextBox_Gain;
        private Label label4;
        private Label label6;
        /// <summary>
        /// Output mixer child; its channel count and USB and TEL flags come from the module config
        /// in UpdateParam.
        /// </summary>
        private Ixdenex.app.UserControls.Component.MixerOutputControl mixerOutputControl1;

        public DuckerViewData DuckViewData
        {
            get { return _duckViewData; }

            // The old data's Bypass handler must be removed before the field changes; otherwise
            // that object keeps calling into this view and rewriting its own routing after it is
            // replaced.
            set
            {
                UnBindValue();

                _duckViewData = value;

                // With a null value UpdateParam does nothing, so no Bypass handler is attached
                // until non-null data is assigned.
                UpdateParam();
            }
        }

        /// <summary>
        /// Throws InvalidCastException for any other IViewData; null passes through and clears the
        /// view.
        /// </summary>
        public override IViewData ViewData { get { return DuckViewData; } set { DuckViewData = (DuckerViewData)value; } }

        /// <summary>
        /// The argument is ignored; the background always uses InViewColor.
        /// </summary>
        public override void SetView(Gui.EViewType inOrOut)
        {
            // Runs after InitializeComponent, so it overrides the designer's fixed dark background
            // with the configured colour.
            this.BackColor = Helper.ConfigHelper.GetColor(Configuration.DeviceConfig.SysConfig.InViewColor);
        }

        void Dev_logoff(object sender, Manager.NetEventArgs e)
        {
            // Parks the meter at MaxValue (0 from the designer), so no stale reduction is shown
            // after a device logs off.
            levelDisplay_Reduction.Value.Value = levelDisplay_Reduction.MaxValue;
        }

        public override void ChangeLanguage()
        {
            // The base class text is set first; the lines below then overwrite this view's own
            // captions.
            base.ChangeLanguage();

            // Titles of the router and mixer child; the last line of this method also runs the
            // shared Multilanguage pass on the same control under the "RouterMixerControl" key.
            ancMixerView.MixerTitle = Properties.Resources.DuckerView_MixerTitle;
            ancMixerView.RouterTitle = Properties.Resources.DuckerView_RouterTitle;

            label_ThresHold.Text = Properties.Resources.DuckerView_ThresHold;
            label_AttackTime.Text = Properties.Resources.DuckerView_AttackTime;
            label_Depth.Text = Properties.Resources.DuckerView_Depth;
            label_Gain.Text = Properties.Resources.DuckerView_Gain;
            label_HoldTime.Text = Properties.Resources.DuckerView_HoldTime;
            label_ReleaseTime.Text = Properties.Resources.DuckerView_ReleaseTime;
            // The bypass texts reuse DelayView resources and Reset All reuses a CompressView
            // resource, so editing those strings changes this view too.
            checkedButton_ByPass.CheckText = Properties.Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Properties.Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Properties.Resources.CompressView_ResetAll;
            label_DuckerControl.Text = Properties.Resources.DuckerView_DuckerControl;
            label_Reduction.Text = Properties.Resources.DuckerView_Reduction;

            Title = Properties.Resources.DuckerView_Text;

            // The output child has its own language update and is not covered by the Multilanguage
            // pass below.
            mixerOutputControl1.Changelanguage();

            Gui.Lib.Multilanguage.ChangeLanguage(Properties.Resources.ResourceManager, "RouterMixerControl", ancMixerView);
        }

        public override void Init()
        {
            // The base Init runs first, so the new meter marks replace whatever the designer or
            // the base class set.
            base.Init();

            // Replaces the designer's two marks {-60, 0} with seven, from -6000 to 0 in steps of
            // 1000.
            levelDisplay_Reduction.DividedPoints = new float[] { -6000, -5000, -4000, -3000, -2000, -1000, 0 };
        }

        void UnBindValue()
        {
            // Null before the first assignment, when no handler has been bound yet.
            if (null != DuckViewData)
                DuckViewData.DuckerParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;
        }

        /// <summary>
        /// Bound in UpdateParam and removed in UnBindValue; it may still be raised after the data
        /// was set to null, hence the check below.
        /// </summary>
        void Bypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DuckViewData != null)
            {
                // Runs on any property change of Bypass, not only Value, so it re-applies the
                // routing whenever bypass is off.
                if (DuckViewData.DuckerParam.Bypass.Value == false)
                {
                    // When bypass turns off, router outputs 0 to 3 are forced to 2, 3, 2, 3;
                    // RouterOuterArray needs at least four entries.
                    DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 2;
                    DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value = 3;
                    DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value = 2;
                    DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value = 3;
                }
            }
        }

        public void UpdateParam()
        {
            if (DuckViewData != null)
            {
                // Each track bar and text box pair, ThresHold through ReleaseTime and Gain, is
                // given the same DuckerParam member, so both controls show one value.
                levelTrackBar_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                levelTrackBar_Depth.Value = DuckViewData.DuckerParam.Depth;
                levelTrackBar_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                levelTrackBar_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                levelTrackBar_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;

                myTextBox_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                myTextBox_Depth.Value = DuckViewData.DuckerParam.Depth;
                myTextBox_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                myTextBox_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                myTextBox_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                myTextBox_Gain.Value = DuckViewData.DuckerParam.Gain;

                checkedButton_ByPass.Value = DuckViewData.DuckerParam.Bypass;

                // Dev_logoff and the Reset All handler later write the inner Value of whatever
                // object is assigned here.
                levelDisplay_Reduction.Value = DuckViewData.DuckerParam.Reduction;

                levelTrackBar_Gain.Value = DuckViewData.DuckerParam.Gain;

                // The AFC and ANS buttons are hidden by the designer but are still bound to the
                // data.
                checkedButton_AFC.Value = DuckViewData.AfcValue;
                checkedButton_ANS.Value = DuckViewData.AnsValue;

                // Channel count and the USB and TEL flags come from the global module config, not
                // from the view data.
                mixerOutputControl1.UpdateParam(DuckViewData.OutputMixerValues, (int)Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.OutChnnNum, Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsHaveUSB, Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsHaveTEL);

                // Router values, mixer values, mixer gains and input channel names reach the child
                // in a single call.
                ancMixerView.UpdateParam(DuckViewData.RouterValue, DuckViewData.MixerValues, DuckViewData.MixerGains, DuckViewData.InputChanName);

                // Each call adds another subscription, so callers must unbind first, as the
                // DuckViewData setter does; a second call without that runs the routing reset
                // twice per change.
                DuckViewData.DuckerParam.Bypass.PropertyChanged += Bypass_PropertyChanged;

                ancMixerView.ResetBeginShowIndex();
            }
        }

        /// <summary>
        /// Wired to the Reset All button's Click event in InitializeComponent.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Only Yes resets; No or closing the box changes nothing.
            if (Forms.MessageBoxEx2.Show(Properties.Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // InOrOut is passed through to ResetViewData unchanged.
                ResetViewData(InOrOut);
                // Runs after ResetViewData, so the meter clears after the reset instead of keeping
                // the last reading.
                levelDisplay_Reduction.Value.Value = levelDisplay_Reduction.MaxValue;
            }
        }

        private void DuckerView_Resize(object sender, EventArgs e)
        {
            // Repaints the router and mixer child on every resize of the view.
            ancMixerView.Refresh();
        }

        public override void ViewDispose()
        {
            // The base cleanup runs first, then this view's own subscriptions and children are
            // released.
            base.ViewDispose();

            // Unbinds before Dispose, so the data object no longer holds this view's handler.
            UnBindValue();

            Manager.DevManager.DeviceLogoff -= Dev_logoff;

            // The child is disposed explicitly before the view itself is disposed.
            ancMixerView.Dispose();

            // Disposes the view last, after its event handlers have been removed.
            Dispose();
        }

        #region 窗体设计器代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuckerView));
            this.label_DuckerControl = new System.Windows.Forms.Label();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.ancMixerView = new Ixdenex.app.UserControls.Component.RouterMixerControl();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel2 = new Ixdenex.gui.UserControls.UPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.levelDisplay_Reduction = new Ixdenex.gui.UserControls.LevelDisplay();
            this.label_Reduction = new System.Windows.Forms.Label();
            this.panel1 = new Ixdenex.gui.UserControls.UPanel();
            this.label_ReleaseTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_Gain = new System.Windows.Forms.Label();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Depth = new System.Windows.Forms.Label();
            this.myTextBox_ReleaseTime = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_HoldTime = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_AttackTime = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Depth = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelTrackBar_ReleaseTime = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_HoldTime = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_AttackTime = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_Depth = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_ThresHold = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_HoldTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_AttackTime = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_AFC = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ANS = new Ixdenex.gui.UserControls.CheckedButton();
            this.mixerOutputControl1 = new Ixdenex.app.UserControls.Component.MixerOutputControl();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_DuckerControl
            // 
            this.label_DuckerControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DuckerControl.AutoSize = true;
            this.label_DuckerControl.Font = Manager.DevManager.GlobalFont;
            this.label_DuckerControl.ForeColor = System.Drawing.Color.White;
            this.label_DuckerControl.Location = new System.Drawing.Point(540, 28);
            this.label_DuckerControl.Name = "label_DuckerControl";
            this.label_DuckerControl.Size = new System.Drawing.Size(68, 17);
            this.label_DuckerControl.TabIndex = 21;
            this.label_DuckerControl.Text = "闪避器控制";
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.Font = Manager.DevManager.GlobalFont;
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(796, 323);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 4;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // ancMixerView
            // 
            this.ancMixerView.BackColor = System.Drawing.Color.Transparent;
            this.ancMixerView.Font = Manager.DevManager.GlobalFont;
            this.ancMixerView.ForeColor = System.Drawing.Color.White;
            this.ancMixerView.Location = new System.Drawing.Point(0, 28);
            this.ancMixerView.Margin = new System.Windows.Forms.Padding(0);
            this.ancMixerView.MixerTitle = "闪避控制器混音";
            this.ancMixerView.Name = "ancMixerView";
            this.ancMixerView.RouterTitle = "闪避控制器";
            this.ancMixerView.Size = new System.Drawing.Size(373, 280);
            this.ancMixerView.TabIndex = 0;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Font = Manager.DevManager.GlobalFont;
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(698, 323);
            this.checkedButton_ByPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.levelDisplay_Reduction);
            this.panel2.Controls.Add(this.label_Reduction);
            this.panel2.Font = Manager.DevManager.GlobalFont;
            this.panel2.IsDisplay3DBoder = false;
            this.panel2.IsOpenSign = false;
            this.panel2.Location = new System.Drawing.Point(765, 49);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenWidth = 2F;
            this.panel2.Selected = false;
            this.panel2.ShowText = "";
            this.panel2.Size = new System.Drawing.Size(95, 248);
            this.panel2.TabIndex = 2;
            this.panel2.TBackColor = System.Drawing.Color.Transparent;
            this.panel2.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = Manager.DevManager.GlobalFont;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(35, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "(dB)";
            // 
            // levelDisplay_Reduction
            // 
            this.levelDisplay_Reduction.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Reduction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Reduction.ControlId = ((ushort)(0));
            this.levelDisplay_Reduction.CurrentValue = 0F;
            this.levelDisplay_Reduction.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_Reduction.DownToUpImage = Properties.Resources.Level_DownToUp;
            this.levelDisplay_Reduction.Font = Manager.DevManager.GlobalFont;
            this.levelDisplay_Reduction.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Reduction.IsExternalPaint = false;
            this.levelDisplay_Reduction.IsLimitMeterValue = false;
            this.levelDisplay_Reduction.IsSetp = false;
            this.levelDisplay_Reduction.IsUpToDown = true;
            this.levelDisplay_Reduction.LinkControlId = ((ushort)(0));
            this.levelDisplay_Reduction.Location = new System.Drawing.Point(23, 62);
            this.levelDisplay_Reduction.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelDisplay_Reduction.MarkWidth = 20;
            this.levelDisplay_Reduction.MaxValue = 0F;
            this.levelDisplay_Reduction.MeterBackImage = Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Reduction.MinMeterValue = 0F;
            this.levelDisplay_Reduction.MinValue = -60F;
            this.levelDisplay_Reduction.MyText = Properties.Resources.InitForm_;
            this.levelDisplay_Reduction.Name = "levelDisplay_Reduction";
            this.levelDisplay_Reduction.Size = new System.Drawing.Size(36, 150);
            this.levelDisplay_Reduction.TabIndex = 10;
            this.levelDisplay_Reduction.TabStop = false;
            this.levelDisplay_Reduction.UpToDownImage = Properties.Resources.Level_UpToDown;
            this.levelDisplay_Reduction.ValueDecimalOffset = 2;
            // 
            // label_Reduction
            // 
            this.label_Reduction.Font = Manager.DevManager.GlobalFont;
            this.label_Reduction.ForeColor = System.Drawing.Color.White;
            this.label_Reduction.Location = new System.Drawing.Point(10, 7);
            this.label_Reduction.Name = "label_Reduction";
            this.label_Reduction.Size = new System.Drawing.Size(82, 17);
            this.label_Reduction.TabIndex = 3;
            this.label_Reduction.Text = "衰减";
            this.label_Reduction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.label_ReleaseTime);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.label_Gain);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.label_ThresHold);
            this.panel1.Controls.Add(this.label_Depth);
            this.panel1.Controls.Add(this.myTextBox_ReleaseTime);
            this.panel1.Controls.Add(this.myTextBox_HoldTime);
            this.panel1.Controls.Add(this.myTextBox_AttackTime);
            this.panel1.Controls.Add(this.myTextBox_Depth);
            this.panel1.Controls.Add(this.myTextBox_ThresHold);
            this.panel1.Controls.Add(this.levelTrackBar_ReleaseTime);
            this.panel1.Controls.Add(this.levelTrackBar_HoldTime);
            this.panel1.Controls.Add(this.levelTrackBar_AttackTime);
            this.panel1.Controls.Add(this.levelTrackBar_Depth);
            this.panel1.Controls.Add(this.levelTrackBar_ThresHold);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label_HoldTime);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label_AttackTime);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Font = Manager.DevManager.GlobalFont;
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(388, 49);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(350, 248);
            this.panel1.TabIndex = 1;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // label_ReleaseTime
            // 
            this.label_ReleaseTime.Font = Manager.DevManager.GlobalFont;
            this.label_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.label_ReleaseTime.Location = new System.Drawing.Point(231, 7);
            this.label_ReleaseTime.Name = "label_ReleaseTime";
            this.label_ReleaseTime.Size = new System.Drawing.Size(56, 17);
            this.label_ReleaseTime.TabIndex = 3;
            this.label_ReleaseTime.Text = "释放时间";
            this.label_ReleaseTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = Manager.DevManager.GlobalFont;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(280, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "(dB)";
            this.label4.Visible = false;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.Font = Manager.DevManager.GlobalFont;
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(284, 219);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_Gain.TabIndex = 5;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.Visible = false;
            // 
            // label_Gain
            // 
            this.label_Gain.Font = Manager.DevManager.GlobalFont;
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.Location = new System.Drawing.Point(267, 7);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(56, 17);
            this.label_Gain.TabIndex = 9;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Gain.Visible = false;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -7200,
        -3600,
        -1200,
        -400,
        0,
        4,
        8,
        12};
            this.levelTrackBar_Gain.Font = Manager.DevManager.GlobalFont;
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(284, 56);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_Gain.MarkWidth = 16;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -7200;
            this.levelTrackBar_Gain.MyText = Properties.Resources.InitForm_;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_Gain.TabIndex = 7;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            this.levelTrackBar_Gain.Visible = false;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = Manager.DevManager.GlobalFont;
            this.label_ThresHold.ForeColor = System.Drawing.Color.White;
            this.label_ThresHold.Location = new System.Drawing.Point(22, 7);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(66, 17);
            this.label_ThresHold.TabIndex = 2;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Depth
            // 
            this.label_Depth.Font = Manager.DevManager.GlobalFont;
            this.label_Depth.ForeColor = System.Drawing.Color.White;
            this.label_Depth.Location = new System.Drawing.Point(84, 7);
            this.label_Depth.Name = "label_Depth";
            this.label_Depth.Size = new System.Drawing.Size(45, 17);
            this.label_Depth.TabIndex = 2;
            this.label_Depth.Text = "深度";
            this.label_Depth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_ReleaseTime
            // 
            this.myTextBox_ReleaseTime.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ReleaseTime.ControlId = ((ushort)(0));
            this.myTextBox_ReleaseTime.CurrentValue = null;
            this.myTextBox_ReleaseTime.DecimalOffset = 0;
            this.myTextBox_ReleaseTime.Font = Manager.DevManager.GlobalFont;
            this.myTextBox_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ReleaseTime.IsDisRealValue = true;
            this.myTextBox_ReleaseTime.IsExternalPaint = false;
            this.myTextBox_ReleaseTime.IsNumberText = true;
            this.myTextBox_ReleaseTime.IsRestricted = false;
            this.myTextBox_ReleaseTime.IsSetp = false;
            this.myTextBox_ReleaseTime.LinkControlId = ((ushort)(0));
            this.myTextBox_ReleaseTime.Location = new System.Drawing.Point(239, 219);
            this.myTextBox_ReleaseTime.MaxLength = 0;
            this.myTextBox_ReleaseTime.MyPattern = "[1-9]";
            this.myTextBox_ReleaseTime.MyText = "";
            this.myTextBox_ReleaseTime.Name = "myTextBox_ReleaseTime";
            this.myTextBox_ReleaseTime.ReadOnly = false;
            this.myTextBox_ReleaseTime.SelectionLength = 0;
            this.myTextBox_ReleaseTime.SelectionStart = 0;
            this.myTextBox_ReleaseTime.ShowInvert = false;
            this.myTextBox_ReleaseTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_ReleaseTime.TabIndex = 4;
            this.myTextBox_ReleaseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_HoldTime
            // 
            this.myTextBox_HoldTime.BackColor = System.Drawing.Color.Black;
            this.myTextBox_HoldTime.ControlId = ((ushort)(0));
            this.myTextBox_HoldTime.CurrentValue = null;
            this.myTextBox_HoldTime.DecimalOffset = 0;
            this.myTextBox_HoldTime.Font = Manager.DevManager.GlobalFont;
            this.myTextBox_HoldTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_HoldTime.IsDisRealValue = true;
            this.myTextBox_HoldTime.IsExternalPaint = false;
            this.myTextBox_HoldTime.IsNumberText = true;
            this.myTextBox_HoldTime.IsRestricted = false;
            this.myTextBox_HoldTime.IsSetp = false;
            this.myTextBox_HoldTime.LinkControlId = ((ushort)(0));
            this.myTextBox_HoldTime.Location = new System.Drawing.Point(186, 219);
            this.myTextBox_HoldTime.MaxLength = 0;
            this.myTextBox_HoldTime.MyPattern = "[1-9]";
            this.myTextBox_HoldTime.MyText = "";
            this.myTextBox_HoldTime.Name = "myTextBox_HoldTime";
            this.myTextBox_HoldTime.ReadOnly = false;
            this.myTextBox_HoldTime.SelectionLength = 0;
            this.myTextBox_HoldTime.SelectionStart = 0;
            this.myTextBox_HoldTime.ShowInvert = false;
            this.myTextBox_HoldTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_HoldTime.TabIndex = 3;
            this.myTextBox_HoldTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_AttackTime
            // 
            this.myTextBox_AttackTime.BackColor = System.Drawing.Color.Black;
            this.myTextBox_AttackTime.ControlId = ((ushort)(0));
            this.myTextBox_AttackTime.CurrentValue = null;
            this.myTextBox_AttackTime.DecimalOffset = 0;
            this.myTextBox_AttackTime.Font = Manager.DevManager.GlobalFont;
            this.myTextBox_AttackTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_AttackTime.IsDisRealValue = true;
            this.myTextBox_AttackTime.IsExternalPaint = false;
            this.myTextBox_AttackTime.IsNumberText = true;
            this.myTextBox_AttackTime.IsRestricted = false;
            this.myTextBox_AttackTime.IsSetp = false;
            this.myTextBox_AttackTime.LinkControlId = ((ushort)(0));
            this.myTextBox_AttackTime.Location = new System.Drawing.Point(137, 219);
            this.myTextBox_AttackTime.MaxLength = 0;
            this.myTextBox_AttackTime.MyPattern = "[1-9]";
            this.myTextBox_AttackTime.MyText = "";
            this.myTextBox_AttackTime.Name = "myTextBox_AttackTime";
            this.myTextBox_AttackTime.ReadOnly = false;
            this.myTextBox_AttackTime.SelectionLength = 0;
            this.myTextBox_AttackTime.SelectionStart = 0;
            this.myTextBox_AttackTime.ShowInvert = false;
            this.myTextBox_AttackTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_AttackTime.TabIndex = 2;
            this.myTextBox_AttackTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Depth
            // 
            this.myTextBox_Depth.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Depth.ControlId = ((ushort)(0));
            this.myTextBox_Depth.CurrentValue = null;
            this.myTextBox_Depth.DecimalOffset = 1;
            this.myTextBox_Depth.Font = Manager.DevManager.GlobalFont;
            this.myTextBox_Depth.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Depth.IsDisRealValue = true;
            this.myTextBox_Depth.IsExternalPaint = false;
            this.myTextBox_Depth.IsNumberText = true;
            this.myTextBox_Depth.IsRestricted = false;
            this.myTextBox_Depth.IsSetp = false;
            this.myTextBox_Depth.LinkControlId = ((ushort)(0));
            this.myTextBox_Depth.Location = new System.Drawing.Point(85, 219);
            this.myTextBox_Depth.MaxLength = 0;
            this.myTextBox_Depth.MyPattern = "[1-9]";
            this.myTextBox_Depth.MyText = "";
            this.myTextBox_Depth.Name = "myTextBox_Depth";
            this.myTextBox_Depth.ReadOnly = false;
            this.myTextBox_Depth.SelectionLength = 0;
            this.myTextBox_Depth.SelectionStart = 0;
            this.myTextBox_Depth.ShowInvert = false;
            this.myTextBox_Depth.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_Depth.TabIndex = 1;
            this.myTextBox_Depth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.Font = Manager.DevManager.GlobalFont;
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(33, 219);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_ReleaseTime
            // 
            this.levelTrackBar_ReleaseTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ReleaseTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_ReleaseTime.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_ReleaseTime.ButtonImage = Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_ReleaseTime.CausesValidation = false;
            this.levelTrackBar_ReleaseTime.ControlId = ((ushort)(0));
            this.levelTrackBar_ReleaseTime.CurrentValidValue = 0;
            this.levelTrackBar_ReleaseTime.CurrentValue = 0;
            this.levelTrackBar_ReleaseTime.DividedPoints = new int[] {
        10,
        7500,
        15000,
        22500,
        30000,
        37500,
        45000,
        52500,
        60000};
            this.levelTrackBar_ReleaseTime.Font = Manager.DevManager.GlobalFont;
            this.levelTrackBar_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ReleaseTime.IsButtonRec = false;
            this.levelTrackBar_ReleaseTime.IsExternalPaint = false;
            this.levelTrackBar_ReleaseTime.IsOnButtonLocation = false;
            this.levelTrackBar_ReleaseTime.IsSetp = false;
            this.levelTrackBar_ReleaseTime.IsShowGroupPoint = false;
            this.levelTrackBar_ReleaseTime.LinkControlId = ((ushort)(0));
            this.levelTrackBar_ReleaseTime.Location = new System.Drawing.Point(247, 56);
            this.levelTrackBar_ReleaseTime.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_ReleaseTime.MarkWidth = 33;
            this.levelTrackBar_ReleaseTime.MaxValue = 60000;
            this.levelTrackBar_ReleaseTime.MinValue = 10;
            this.levelTrackBar_ReleaseTime.MyText = Properties.Resources.InitForm_;
            this.levelTrackBar_ReleaseTime.Name = "levelTrackBar_ReleaseTime";
            this.levelTrackBar_ReleaseTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_ReleaseTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_ReleaseTime.TabIndex = 6;
            this.levelTrackBar_ReleaseTime.TabStop = false;
            this.levelTrackBar_ReleaseTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_HoldTime
            // 
            this.levelTrackBar_HoldTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_HoldTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_HoldTime.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_HoldTime.ButtonImage = Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_HoldTime.CausesValidation = false;
            this.levelTrackBar_HoldTime.ControlId = ((ushort)(0));
            this.levelTrackBar_HoldTime.CurrentValidValue = 0;
            this.levelTrackBar_HoldTime.CurrentValue = 0;
            this.levelTrackBar_HoldTime.DividedPoints = new int[] {
        10,
        1260,
        2500,
        3760,
        5000,
        6250,
        7500,
        8750,
        10000};
            this.levelTrackBar_HoldTime.Font = Manager.DevManager.GlobalFont;
            this.levelTrackBar_HoldTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_HoldTime.IsButtonRec = false;
            this.levelTrackBar_HoldTime.IsExternalPaint = false;
            this.levelTrackBar_HoldTime.IsOnButtonLocation = false;
            this.levelTrackBar_HoldTime.IsSetp = false;
            this.levelTrackBar_HoldTime.IsShowGroupPoint = false;
            this.levelTrackBar_HoldTime.LinkControlId = ((ushort)(0));
            this.levelTrackBar_HoldTime.Location = new System.Drawing.Point(193, 56);
            this.levelTrackBar_HoldTime.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_HoldTime.MarkWidth = 33;
            this.levelTrackBar_HoldTime.MaxValue = 10000;
            this.levelTrackBar_HoldTime.MinValue = 10;
            this.levelTrackBar_HoldTime.MyText = Properties.Resources.InitForm_;
            this.levelTrackBar_HoldTime.Name = "levelTrackBar_HoldTime";
            this.levelTrackBar_HoldTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_HoldTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_HoldTime.TabIndex = 5;
            this.levelTrackBar_HoldTime.TabStop = false;
            this.levelTrackBar_HoldTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_AttackTime
            // 
            this.levelTrackBar_AttackTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_AttackTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_AttackTime.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_AttackTime.ButtonImage = Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_AttackTime.CausesValidation = false;
            this.levelTrackBar_AttackTime.ControlId = ((ushort)(0));
            this.levelTrackBar_AttackTime.CurrentValidValue = 0;
            this.levelTrackBar_AttackTime.CurrentValue = 0;
            this.levelTrackBar_AttackTime.DividedPoints = new int[] {
        10,
        70,
        130,
        190,
        250,
        320,
        380,
        440,
        500};
            this.levelTrackBar_AttackTime.Font = Manager.DevManager.GlobalFont;
            this.levelTrackBar_AttackTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_AttackTime.IsButtonRec = false;
            this.levelTrackBar_AttackTime.IsExternalPaint = false;
            this.levelTrackBar_AttackTime.IsOnButtonLocation = false;
            this.levelTrackBar_AttackTime.IsSetp = false;
            this.levelTrackBar_AttackTime.IsShowGroupPoint = false;
            this.levelTrackBar_AttackTime.LinkControlId = ((ushort)(0));
            this.levelTrackBar_AttackTime.Location = new System.Drawing.Point(139, 56);
            this.levelTrackBar_AttackTime.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_AttackTime.MarkWidth = 22;
            this.levelTrackBar_AttackTime.MaxValue = 500;
            this.levelTrackBar_AttackTime.MinValue = 10;
            this.levelTrackBar_AttackTime.MyText = Properties.Resources.InitForm_;
            this.levelTrackBar_AttackTime.Name = "levelTrackBar_AttackTime";
            this.levelTrackBar_AttackTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_AttackTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_AttackTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_AttackTime.TabIndex = 4;
            this.levelTrackBar_AttackTime.TabStop = false;
            this.levelTrackBar_AttackTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_Depth
            // 
            this.levelTrackBar_Depth.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Depth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Depth.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Depth.ButtonImage = Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Depth.CausesValidation = false;
            this.levelTrackBar_Depth.ControlId = ((ushort)(0));
            this.levelTrackBar_Depth.CurrentValidValue = 0;
            this.levelTrackBar_Depth.CurrentValue = 0;
            this.levelTrackBar_Depth.DividedPoints = new int[] {
        0,
        1200,
        2400,
        3600,
        4800,
        6000,
        7200,
        8400,
        9600};
            this.levelTrackBar_Depth.Font = Manager.DevManager.GlobalFont;
            this.levelTrackBar_Depth.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Depth.IsButtonRec = false;
            this.levelTrackBar_Depth.IsExternalPaint = false;
            this.levelTrackBar_Depth.IsOnButtonLocation = false;
            this.levelTrackBar_Depth.IsSetp = false;
            this.levelTrackBar_Depth.IsShowGroupPoint = false;
            this.levelTrackBar_Depth.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Depth.Location = new System.Drawing.Point(85, 56);
            this.levelTrackBar_Depth.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_Depth.MarkWidth = 16;
            this.levelTrackBar_Depth.MaxValue = 9600;
            this.levelTrackBar_Depth.MinValue = 0;
            this.levelTrackBar_Depth.MyText = Properties.Resources.InitForm_;
            this.levelTrackBar_Depth.Name = "levelTrackBar_Depth";
            this.levelTrackBar_Depth.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Depth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_Depth.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_Depth.TabIndex = 3;
            this.levelTrackBar_Depth.TabStop = false;
            this.levelTrackBar_Depth.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_ThresHold
            // 
            this.levelTrackBar_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_ThresHold.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_ThresHold.ButtonImage = Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_ThresHold.CausesValidation = false;
            this.levelTrackBar_ThresHold.ControlId = ((ushort)(0));
            this.levelTrackBar_ThresHold.CurrentValidValue = 0;
            this.levelTrackBar_ThresHold.CurrentValue = 0;
            this.levelTrackBar_ThresHold.DividedPoints = new int[] {
        -6000,
        -5250,
        -4500,
        -3750,
        -3000,
        -2250,
        -1500,
        -750,
        0};
            this.levelTrackBar_ThresHold.Font = Manager.DevManager.GlobalFont;
            this.levelTrackBar_ThresHold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ThresHold.IsButtonRec = false;
            this.levelTrackBar_ThresHold.IsExternalPaint = false;
            this.levelTrackBar_ThresHold.IsOnButtonLocation = false;
            this.levelTrackBar_ThresHold.IsSetp = false;
            this.levelTrackBar_ThresHold.IsShowGroupPoint = false;
            this.levelTrackBar_ThresHold.LinkControlId = ((ushort)(0));
            this.levelTrackBar_ThresHold.Location = new System.Drawing.Point(31, 56);
            this.levelTrackBar_ThresHold.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_ThresHold.MarkWidth = 16;
            this.levelTrackBar_ThresHold.MaxValue = 0;
            this.levelTrackBar_ThresHold.MinValue = -6000;
            this.levelTrackBar_ThresHold.MyText = Properties.Resources.InitForm_;
            this.levelTrackBar_ThresHold.Name = "levelTrackBar_ThresHold";
            this.levelTrackBar_ThresHold.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_ThresHold.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_ThresHold.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_ThresHold.TabIndex = 2;
            this.levelTrackBar_ThresHold.TabStop = false;
            this.levelTrackBar_ThresHold.ValueDecimalOffset = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = Manager.DevManager.GlobalFont;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(89, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "(dB)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = Manager.DevManager.GlobalFont;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(38, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "(dB)";
            // 
            // label_HoldTime
            // 
            this.label_HoldTime.Font = Manager.DevManager.GlobalFont;
            this.label_HoldTime.ForeColor = System.Drawing.Color.White;
            this.label_HoldTime.Location = new System.Drawing.Point(179, 7);
            this.label_HoldTime.Name = "label_HoldTime";
            this.label_HoldTime.Size = new System.Drawing.Size(56, 17);
            this.label_HoldTime.TabIndex = 2;
            this.label_HoldTime.Text = "保持时间";
            this.label_HoldTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = Manager.DevManager.GlobalFont;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(138, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "(ms)";
            // 
            // label_AttackTime
            // 
            this.label_AttackTime.Font = Manager.DevManager.GlobalFont;
            this.label_AttackTime.ForeColor = System.Drawing.Color.White;
            this.label_AttackTime.Location = new System.Drawing.Point(127, 7);
            this.label_AttackTime.Name = "label_AttackTime";
            this.label_AttackTime.Size = new System.Drawing.Size(56, 17);
            this.label_AttackTime.TabIndex = 3;
            this.label_AttackTime.Text = "启动时间";
            this.label_AttackTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = Manager.DevManager.GlobalFont;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(194, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "(ms)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = Manager.DevManager.GlobalFont;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(244, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "(ms)";
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_AFC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.CheckedBackPic")));
            this.checkedButton_AFC.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlId = ((ushort)(0));
            this.checkedButton_AFC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AFC.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AFC.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AFC.Font = Manager.DevManager.GlobalFont;
            this.checkedButton_AFC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AFC.IsChangeMvColor = false;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlId = ((ushort)(0));
            this.checkedButton_AFC.Location = new System.Drawing.Point(291, 199);
            this.checkedButton_AFC.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AFC.MyText = "反馈抑制";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.ShowCheckedPic = true;
            this.checkedButton_AFC.ShowMytext = true;
            this.checkedButton_AFC.ShowPic = false;
            this.checkedButton_AFC.ShowRound = false;
            this.checkedButton_AFC.ShowText = true;
            this.checkedButton_AFC.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_AFC.TabIndex = 24;
            this.checkedButton_AFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AFC.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AFC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.UnCheckedBackPic")));
            this.checkedButton_AFC.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_AFC.UnEnabledColors = null;
            this.checkedButton_AFC.UnEnablePic = null;
            this.checkedButton_AFC.UnEnableText = null;
            this.checkedButton_AFC.Visible = false;
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_ANS.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.CheckedBackPic")));
            this.checkedButton_ANS.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlId = ((ushort)(0));
            this.checkedButton_ANS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ANS.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ANS.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ANS.Font = Manager.DevManager.GlobalFont;
            this.checkedButton_ANS.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ANS.IsChangeMvColor = false;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlId = ((ushort)(0));
            this.checkedButton_ANS.Location = new System.Drawing.Point(214, 330);
            this.checkedButton_ANS.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_ANS.MyText = "噪声消除";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.ShowCheckedPic = true;
            this.checkedButton_ANS.ShowMytext = true;
            this.checkedButton_ANS.ShowPic = false;
            this.checkedButton_ANS.ShowRound = false;
            this.checkedButton_ANS.ShowText = true;
            this.checkedButton_ANS.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ANS.TabIndex = 25;
            this.checkedButton_ANS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ANS.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ANS.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.UnCheckedBackPic")));
            this.checkedButton_ANS.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ANS.UnEnabledColors = null;
            this.checkedButton_ANS.UnEnablePic = null;
            this.checkedButton_ANS.UnEnableText = null;
            this.checkedButton_ANS.Visible = false;
            // 
            // mixerOutputControl1
            // 
            this.mixerOutputControl1.BackColor = System.Drawing.Color.Transparent;
            this.mixerOutputControl1.Font = Manager.DevManager.GlobalFont;
            this.mixerOutputControl1.ForeColor = System.Drawing.Color.White;
            this.mixerOutputControl1.Location = new System.Drawing.Point(880, 20);
            this.mixerOutputControl1.Name = "mixerOutputControl1";
            this.mixerOutputControl1.Size = new System.Drawing.Size(122, 341);
            this.mixerOutputControl1.TabIndex = 26;
            // 
            // DuckerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(13)))), ((int)(((byte)(26)))));
            this.Controls.Add(this.label_DuckerControl);
            this.Controls.Add(this.mixerOutputControl1);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.ancMixerView);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_AFC);
            this.Controls.Add(this.checkedButton_ANS);
            this.Font = Manager.DevManager.GlobalFont;
            this.IsShowTitle = true;
            this.Name = "DuckerView";
            this.Size = new System.Drawing.Size(1017, 365);
            this.Title = "闪避器";
            this.Resize += new System.EventHandler(this.DuckerView_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
