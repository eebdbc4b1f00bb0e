namespace Ixdenex.app.View.SimpleView
{
	using System.Windows.Forms;
	using Ixdenex.app.Forms;
	using Ixdenex.bas.Manager;
    using Ixdenex.app.Properties;
    using Ixdenex.gui;
    using Ixdenex.bas;
    using System.ComponentModel;
    using Ixdenex.app.UserControls.Component;
    using Ixdenex.gui.UserControls;

	partial class AncView
	{
		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AncView));
            this.label_ANCControl = new System.Windows.Forms.Label();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.ancMixerView = new Ixdenex.app.UserControls.Component.RouterMixerControl();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel2 = new Ixdenex.gui.UserControls.UPanel();
            this.label_Threshold = new System.Windows.Forms.Label();
            this.label_LevelSense = new System.Windows.Forms.Label();
            this.levelTrackBar_Threshold = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelDisplay_LevelSense = new Ixdenex.gui.UserControls.LevelDisplay();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.myTextBox_Threshold = new Ixdenex.gui.UserControls.MyTextBox();
            this.panel1 = new Ixdenex.gui.UserControls.UPanel();
            this.instructLamp_GapStatus = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelTrackBar_GapThreshold = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_LowGain = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_LowGain = new System.Windows.Forms.Label();
            this.label_Gain_Out = new System.Windows.Forms.Label();
            this.myTextBox_HighGain = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_HighGain = new System.Windows.Forms.Label();
            this.normalButton_FlattenAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.normalButton_Calibrate = new Ixdenex.gui.UserControls.CheckedButton();
            this.label_Gain = new System.Windows.Forms.Label();
            this.normalButton_ForeceGap = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_GapThreshold = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_GapInterval = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_GainMin = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_GapTime = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Speed = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_GainRatio = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_GainMax = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelTrackBar_GapInterval = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_GapTime = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_Speed = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_GainRatio = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_GainMin = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_GainMax = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.label_GapStatus_Lab = new System.Windows.Forms.Label();
            this.label_GapInterval = new System.Windows.Forms.Label();
            this.label_GapTime = new System.Windows.Forms.Label();
            this.label_Speed = new System.Windows.Forms.Label();
            this.label_GainRatio = new System.Windows.Forms.Label();
            this.label_GainMin = new System.Windows.Forms.Label();
            this.label_GainMax = new System.Windows.Forms.Label();
            this.label_GapThreshold = new System.Windows.Forms.Label();
            this.checkedButton_AFC = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ANS = new Ixdenex.gui.UserControls.CheckedButton();
            this.mixerOutputControl1 = new Ixdenex.app.UserControls.Component.MixerOutputControl();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_ANCControl
            // 
            this.label_ANCControl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_ANCControl.AutoSize = true;
            this.label_ANCControl.Font = DevManager.GlobalFont;
            this.label_ANCControl.ForeColor = System.Drawing.Color.White;
            this.label_ANCControl.Location = new System.Drawing.Point(601, 25);
            this.label_ANCControl.Name = "label_ANCControl";
            this.label_ANCControl.Size = new System.Drawing.Size(80, 17);
            this.label_ANCControl.TabIndex = 18;
            this.label_ANCControl.Text = "自动噪音控制";
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.Font = DevManager.GlobalFont;
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(802, 323);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(66, 22);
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
            this.ancMixerView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ancMixerView.Font = DevManager.GlobalFont;
            this.ancMixerView.ForeColor = System.Drawing.Color.White;
            this.ancMixerView.Location = new System.Drawing.Point(21, 27);
            this.ancMixerView.Margin = new Padding(0);
            this.ancMixerView.MixerTitle = "SPL控制器混音";
            this.ancMixerView.Name = "ancMixerView";
            this.ancMixerView.RouterTitle = "检测话筒输入选择";
            this.ancMixerView.Size = new System.Drawing.Size(373, 280);
            this.ancMixerView.TabIndex = 0;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Font = DevManager.GlobalFont;
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(704, 323);
            this.checkedButton_ByPass.Margin = new Padding(3, 4, 3, 4);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(66, 22);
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
            this.panel2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label_Threshold);
            this.panel2.Controls.Add(this.label_LevelSense);
            this.panel2.Controls.Add(this.levelTrackBar_Threshold);
            this.panel2.Controls.Add(this.levelDisplay_LevelSense);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.myTextBox_Threshold);
            this.panel2.Font = DevManager.GlobalFont;
            this.panel2.IsDisplay3DBoder = false;
            this.panel2.IsOpenSign = false;
            this.panel2.Location = new System.Drawing.Point(700, 46);
            this.panel2.Margin = new Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel2.PenWidth = 2F;
            this.panel2.Selected = false;
            this.panel2.ShowText = "";
            this.panel2.Size = new System.Drawing.Size(168, 251);
            this.panel2.TabIndex = 2;
            this.panel2.TBackColor = System.Drawing.Color.Transparent;
            this.panel2.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // label_Threshold
            // 
            this.label_Threshold.Font = DevManager.GlobalFont;
            this.label_Threshold.ForeColor = System.Drawing.Color.White;
            this.label_Threshold.Location = new System.Drawing.Point(66, 10);
            this.label_Threshold.Name = "label_Threshold";
            this.label_Threshold.Size = new System.Drawing.Size(98, 17);
            this.label_Threshold.TabIndex = 2;
            this.label_Threshold.Text = "阈值(dB)：";
            this.label_Threshold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_LevelSense
            // 
            this.label_LevelSense.Font = DevManager.GlobalFont;
            this.label_LevelSense.ForeColor = System.Drawing.Color.White;
            this.label_LevelSense.Location = new System.Drawing.Point(3, 10);
            this.label_LevelSense.Name = "label_LevelSense";
            this.label_LevelSense.Size = new System.Drawing.Size(72, 16);
            this.label_LevelSense.TabIndex = 28;
            this.label_LevelSense.Text = "周围电平";
            this.label_LevelSense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_Threshold
            // 
            this.levelTrackBar_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Threshold.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Threshold.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Threshold.ButtonImage = (System.Drawing.Image)Resources.Track_VerticalBtn;
            this.levelTrackBar_Threshold.CausesValidation = false;
            this.levelTrackBar_Threshold.ControlId = ((ushort)(0));
            this.levelTrackBar_Threshold.CurrentValidValue = 0;
            this.levelTrackBar_Threshold.CurrentValue = 0;
            this.levelTrackBar_Threshold.DividedPoints = new int[] {
        -7200,
        1200};
            this.levelTrackBar_Threshold.Font = DevManager.GlobalFont;
            this.levelTrackBar_Threshold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Threshold.IsButtonRec = false;
            this.levelTrackBar_Threshold.IsExternalPaint = false;
            this.levelTrackBar_Threshold.IsOnButtonLocation = false;
            this.levelTrackBar_Threshold.IsSetp = false;
            this.levelTrackBar_Threshold.IsShowGroupPoint = false;
            this.levelTrackBar_Threshold.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Threshold.Location = new System.Drawing.Point(90, 45);
            this.levelTrackBar_Threshold.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideLeftORUpMark;
            this.levelTrackBar_Threshold.MarkWidth = 30;
            this.levelTrackBar_Threshold.MaxValue = 1200;
            this.levelTrackBar_Threshold.MinValue = -7200;
            this.levelTrackBar_Threshold.MyText = Resources.InitForm_;
            this.levelTrackBar_Threshold.Name = "levelTrackBar_Threshold";
            this.levelTrackBar_Threshold.Orientation = Orientation.Vertical;
            this.levelTrackBar_Threshold.Size = new System.Drawing.Size(53, 143);
            this.levelTrackBar_Threshold.TabIndex = 27;
            this.levelTrackBar_Threshold.ValueDecimalOffset = 1;
            // 
            // levelDisplay_LevelSense
            // 
            this.levelDisplay_LevelSense.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_LevelSense.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_LevelSense.ControlId = ((ushort)(0));
            this.levelDisplay_LevelSense.CurrentValue = -48F;
            this.levelDisplay_LevelSense.DividedPoints = new float[] {
        -72F,
        12F};
            this.levelDisplay_LevelSense.DownToUpImage = (System.Drawing.Image)Resources.Level_DownToUp;
            this.levelDisplay_LevelSense.Font = DevManager.GlobalFont;
            this.levelDisplay_LevelSense.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_LevelSense.IsExternalPaint = false;
            this.levelDisplay_LevelSense.IsLimitMeterValue = false;
            this.levelDisplay_LevelSense.IsSetp = false;
            this.levelDisplay_LevelSense.IsUpToDown = false;
            this.levelDisplay_LevelSense.LinkControlId = ((ushort)(0));
            this.levelDisplay_LevelSense.Location = new System.Drawing.Point(30, 45);
            this.levelDisplay_LevelSense.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideLeftORUpMark;
            this.levelDisplay_LevelSense.MarkWidth = 20;
            this.levelDisplay_LevelSense.MaxValue = 12F;
            this.levelDisplay_LevelSense.MeterBackImage = (System.Drawing.Image)Resources.Level_Display_Bg;
            this.levelDisplay_LevelSense.MinMeterValue = 0F;
            this.levelDisplay_LevelSense.MinValue = -72F;
            this.levelDisplay_LevelSense.MyText = Resources.InitForm_;
            this.levelDisplay_LevelSense.Name = "levelDisplay_LevelSense";
            this.levelDisplay_LevelSense.Size = new System.Drawing.Size(36, 167);
            this.levelDisplay_LevelSense.TabIndex = 10;
            this.levelDisplay_LevelSense.TabStop = false;
            this.levelDisplay_LevelSense.UpToDownImage = (System.Drawing.Image)Resources.Level_UpToDown;
            this.levelDisplay_LevelSense.ValueDecimalOffset = 2;
            // 
            // label7
            // 
            this.label7.Font = DevManager.GlobalFont;
            this.label7.Location = new System.Drawing.Point(66, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 16);
            this.label7.TabIndex = 25;
            this.label7.Text = "阈";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = DevManager.GlobalFont;
            this.label8.Location = new System.Drawing.Point(107, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 21);
            this.label8.TabIndex = 26;
            this.label8.Text = "值(db):";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Visible = false;
            // 
            // myTextBox_Threshold
            // 
            this.myTextBox_Threshold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Threshold.ControlId = ((ushort)(0));
            this.myTextBox_Threshold.CurrentValue = null;
            this.myTextBox_Threshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Threshold.DecimalOffset = 1;
            this.myTextBox_Threshold.Font = DevManager.GlobalFont;
            this.myTextBox_Threshold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Threshold.IsDisRealValue = true;
            this.myTextBox_Threshold.IsExternalPaint = false;
            this.myTextBox_Threshold.IsNumberText = true;
            this.myTextBox_Threshold.IsRestricted = false;
            this.myTextBox_Threshold.IsSetp = false;
            this.myTextBox_Threshold.LinkControlId = ((ushort)(0));
            this.myTextBox_Threshold.Location = new System.Drawing.Point(81, 194);
            this.myTextBox_Threshold.MaxLength = 0;
            this.myTextBox_Threshold.MyPattern = "[1-9]";
            this.myTextBox_Threshold.MyText = "";
            this.myTextBox_Threshold.Name = "myTextBox_Threshold";
            this.myTextBox_Threshold.ReadOnly = false;
            this.myTextBox_Threshold.SelectionLength = 0;
            this.myTextBox_Threshold.SelectionStart = 0;
            this.myTextBox_Threshold.ShowInvert = false;
            this.myTextBox_Threshold.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_Threshold.TabIndex = 0;
            this.myTextBox_Threshold.TextAlign = HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.panel1.Controls.Add(this.instructLamp_GapStatus);
            this.panel1.Controls.Add(this.levelTrackBar_GapThreshold);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.myTextBox_LowGain);
            this.panel1.Controls.Add(this.label_LowGain);
            this.panel1.Controls.Add(this.label_Gain_Out);
            this.panel1.Controls.Add(this.myTextBox_HighGain);
            this.panel1.Controls.Add(this.label_HighGain);
            this.panel1.Controls.Add(this.normalButton_FlattenAll);
            this.panel1.Controls.Add(this.normalButton_Calibrate);
            this.panel1.Controls.Add(this.label_Gain);
            this.panel1.Controls.Add(this.normalButton_ForeceGap);
            this.panel1.Controls.Add(this.myTextBox_GapThreshold);
            this.panel1.Controls.Add(this.myTextBox_GapInterval);
            this.panel1.Controls.Add(this.myTextBox_GainMin);
            this.panel1.Controls.Add(this.myTextBox_GapTime);
            this.panel1.Controls.Add(this.myTextBox_Speed);
            this.panel1.Controls.Add(this.myTextBox_GainRatio);
            this.panel1.Controls.Add(this.myTextBox_GainMax);
            this.panel1.Controls.Add(this.levelTrackBar_GapInterval);
            this.panel1.Controls.Add(this.levelTrackBar_GapTime);
            this.panel1.Controls.Add(this.levelTrackBar_Speed);
            this.panel1.Controls.Add(this.levelTrackBar_GainRatio);
            this.panel1.Controls.Add(this.levelTrackBar_GainMin);
            this.panel1.Controls.Add(this.levelTrackBar_GainMax);
            this.panel1.Controls.Add(this.label_GapStatus_Lab);
            this.panel1.Controls.Add(this.label_GapInterval);
            this.panel1.Controls.Add(this.label_GapTime);
            this.panel1.Controls.Add(this.label_Speed);
            this.panel1.Controls.Add(this.label_GainRatio);
            this.panel1.Controls.Add(this.label_GainMin);
            this.panel1.Controls.Add(this.label_GainMax);
            this.panel1.Controls.Add(this.label_GapThreshold);
            this.panel1.Font = DevManager.GlobalFont;
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(410, 46);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(281, 251);
            this.panel1.TabIndex = 1;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // instructLamp_GapStatus
            // 
            this.instructLamp_GapStatus.BackColor = System.Drawing.Color.Transparent;
            this.instructLamp_GapStatus.Checked = false;
            this.instructLamp_GapStatus.CheckedBackPic = (System.Drawing.Image)Resources.small_green;
            this.instructLamp_GapStatus.CheckedColor = System.Drawing.Color.Red;
            this.instructLamp_GapStatus.CheckText = null;
            this.instructLamp_GapStatus.ControlId = ((ushort)(0));
            this.instructLamp_GapStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.instructLamp_GapStatus.DefalutColor = System.Drawing.Color.Red;
            this.instructLamp_GapStatus.EnterColor = System.Drawing.Color.Gray;
            this.instructLamp_GapStatus.Font = DevManager.GlobalFont;
            this.instructLamp_GapStatus.ForeColor = System.Drawing.Color.Black;
            this.instructLamp_GapStatus.IsChangeMvColor = false;
            this.instructLamp_GapStatus.IsExternalPaint = false;
            this.instructLamp_GapStatus.IsSetp = false;
            this.instructLamp_GapStatus.LinkControlId = ((ushort)(0));
            this.instructLamp_GapStatus.Location = new System.Drawing.Point(137, 202);
            this.instructLamp_GapStatus.MyText = "";
            this.instructLamp_GapStatus.Name = "instructLamp_GapStatus";
            this.instructLamp_GapStatus.ShowCheckedPic = true;
            this.instructLamp_GapStatus.ShowMytext = true;
            this.instructLamp_GapStatus.ShowPic = true;
            this.instructLamp_GapStatus.ShowRound = false;
            this.instructLamp_GapStatus.ShowText = true;
            this.instructLamp_GapStatus.Size = new System.Drawing.Size(17, 17);
            this.instructLamp_GapStatus.TabIndex = 31;
            this.instructLamp_GapStatus.TabStop = false;
            this.instructLamp_GapStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.instructLamp_GapStatus.TextHAlign = System.Drawing.StringAlignment.Center;
            this.instructLamp_GapStatus.TextVAlign = System.Drawing.StringAlignment.Center;
            this.instructLamp_GapStatus.UnCheckedBackPic = (System.Drawing.Image)Resources.small_black;
            this.instructLamp_GapStatus.UnCheckedColor = System.Drawing.Color.Green;
            this.instructLamp_GapStatus.UnCheckText = null;
            this.instructLamp_GapStatus.UnEnabledColor = System.Drawing.Color.DimGray;
            this.instructLamp_GapStatus.UnEnabledColors = null;
            this.instructLamp_GapStatus.UnEnablePic = null;
            this.instructLamp_GapStatus.UnEnableText = null;
            // 
            // levelTrackBar_GapThreshold
            // 
            this.levelTrackBar_GapThreshold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GapThreshold.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_GapThreshold.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_GapThreshold.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapThreshold.ButtonImage")));
            this.levelTrackBar_GapThreshold.CausesValidation = false;
            this.levelTrackBar_GapThreshold.ControlId = ((ushort)(0));
            this.levelTrackBar_GapThreshold.CurrentValidValue = 0;
            this.levelTrackBar_GapThreshold.CurrentValue = 0;
            this.levelTrackBar_GapThreshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GapThreshold.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GapThreshold.Font = DevManager.GlobalFont;
            this.levelTrackBar_GapThreshold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GapThreshold.IsButtonRec = false;
            this.levelTrackBar_GapThreshold.IsExternalPaint = false;
            this.levelTrackBar_GapThreshold.IsOnButtonLocation = false;
            this.levelTrackBar_GapThreshold.IsSetp = false;
            this.levelTrackBar_GapThreshold.IsShowGroupPoint = false;
            this.levelTrackBar_GapThreshold.LinkControlId = ((ushort)(0));
            this.levelTrackBar_GapThreshold.Location = new System.Drawing.Point(129, 86);
            this.levelTrackBar_GapThreshold.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideRightOrDownMark;
            this.levelTrackBar_GapThreshold.MarkWidth = 30;
            this.levelTrackBar_GapThreshold.MaxValue = 12;
            this.levelTrackBar_GapThreshold.MinValue = -72;
            this.levelTrackBar_GapThreshold.MyText = Resources.InitForm_;
            this.levelTrackBar_GapThreshold.Name = "levelTrackBar_GapThreshold";
            this.levelTrackBar_GapThreshold.Orientation = Orientation.Horizontal;
            this.levelTrackBar_GapThreshold.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GapThreshold.TabIndex = 5;
            this.levelTrackBar_GapThreshold.TabStop = false;
            this.levelTrackBar_GapThreshold.ValueDecimalOffset = 1;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.Font = DevManager.GlobalFont;
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(129, 141);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = true;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_Gain.TabIndex = 2;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_LowGain
            // 
            this.myTextBox_LowGain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_LowGain.ControlId = ((ushort)(0));
            this.myTextBox_LowGain.CurrentValue = null;
            this.myTextBox_LowGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_LowGain.DecimalOffset = 1;
            this.myTextBox_LowGain.Font = DevManager.GlobalFont;
            this.myTextBox_LowGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_LowGain.IsDisRealValue = true;
            this.myTextBox_LowGain.IsExternalPaint = false;
            this.myTextBox_LowGain.IsNumberText = true;
            this.myTextBox_LowGain.IsRestricted = false;
            this.myTextBox_LowGain.IsSetp = false;
            this.myTextBox_LowGain.LinkControlId = ((ushort)(0));
            this.myTextBox_LowGain.Location = new System.Drawing.Point(230, 180);
            this.myTextBox_LowGain.MaxLength = 0;
            this.myTextBox_LowGain.MyPattern = "[1-9]";
            this.myTextBox_LowGain.MyText = "";
            this.myTextBox_LowGain.Name = "myTextBox_LowGain";
            this.myTextBox_LowGain.ReadOnly = true;
            this.myTextBox_LowGain.SelectionLength = 0;
            this.myTextBox_LowGain.SelectionStart = 0;
            this.myTextBox_LowGain.ShowInvert = false;
            this.myTextBox_LowGain.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_LowGain.TabIndex = 1;
            this.myTextBox_LowGain.TextAlign = HorizontalAlignment.Center;
            // 
            // label_LowGain
            // 
            this.label_LowGain.AutoSize = true;
            this.label_LowGain.Font = DevManager.GlobalFont;
            this.label_LowGain.ForeColor = System.Drawing.Color.White;
            this.label_LowGain.Location = new System.Drawing.Point(177, 180);
            this.label_LowGain.Name = "label_LowGain";
            this.label_LowGain.Size = new System.Drawing.Size(56, 17);
            this.label_LowGain.TabIndex = 3;
            this.label_LowGain.Text = "最小值：";
            // 
            // label_Gain_Out
            // 
            this.label_Gain_Out.Font = DevManager.GlobalFont;
            this.label_Gain_Out.ForeColor = System.Drawing.Color.White;
            this.label_Gain_Out.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Gain_Out.Location = new System.Drawing.Point(4, 141);
            this.label_Gain_Out.Name = "label_Gain_Out";
            this.label_Gain_Out.Size = new System.Drawing.Size(121, 16);
            this.label_Gain_Out.TabIndex = 30;
            this.label_Gain_Out.Text = "增益(dB)：";
            this.label_Gain_Out.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myTextBox_HighGain
            // 
            this.myTextBox_HighGain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_HighGain.ControlId = ((ushort)(0));
            this.myTextBox_HighGain.CurrentValue = null;
            this.myTextBox_HighGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_HighGain.DecimalOffset = 1;
            this.myTextBox_HighGain.Font = DevManager.GlobalFont;
            this.myTextBox_HighGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_HighGain.IsDisRealValue = true;
            this.myTextBox_HighGain.IsExternalPaint = false;
            this.myTextBox_HighGain.IsNumberText = true;
            this.myTextBox_HighGain.IsRestricted = false;
            this.myTextBox_HighGain.IsSetp = false;
            this.myTextBox_HighGain.LinkControlId = ((ushort)(0));
            this.myTextBox_HighGain.Location = new System.Drawing.Point(130, 181);
            this.myTextBox_HighGain.MaxLength = 0;
            this.myTextBox_HighGain.MyPattern = "[1-9]";
            this.myTextBox_HighGain.MyText = "";
            this.myTextBox_HighGain.Name = "myTextBox_HighGain";
            this.myTextBox_HighGain.ReadOnly = true;
            this.myTextBox_HighGain.SelectionLength = 0;
            this.myTextBox_HighGain.SelectionStart = 0;
            this.myTextBox_HighGain.ShowInvert = false;
            this.myTextBox_HighGain.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_HighGain.TabIndex = 0;
            this.myTextBox_HighGain.TextAlign = HorizontalAlignment.Center;
            // 
            // label_HighGain
            // 
            this.label_HighGain.Font = DevManager.GlobalFont;
            this.label_HighGain.ForeColor = System.Drawing.Color.White;
            this.label_HighGain.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_HighGain.Location = new System.Drawing.Point(5, 180);
            this.label_HighGain.Name = "label_HighGain";
            this.label_HighGain.Size = new System.Drawing.Size(126, 16);
            this.label_HighGain.TabIndex = 3;
            this.label_HighGain.Text = "最大值：";
            this.label_HighGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // normalButton_FlattenAll
            // 
            this.normalButton_FlattenAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_FlattenAll.Checked = false;
            this.normalButton_FlattenAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_FlattenAll.CheckedBackPic")));
            this.normalButton_FlattenAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_FlattenAll.CheckText = null;
            this.normalButton_FlattenAll.ControlId = ((ushort)(0));
            this.normalButton_FlattenAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_FlattenAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_FlattenAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_FlattenAll.Font = DevManager.GlobalFont;
            this.normalButton_FlattenAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_FlattenAll.IsChangeMvColor = false;
            this.normalButton_FlattenAll.IsExternalPaint = false;
            this.normalButton_FlattenAll.IsSetp = false;
            this.normalButton_FlattenAll.LinkControlId = ((ushort)(0));
            this.normalButton_FlattenAll.Location = new System.Drawing.Point(38, 226);
            this.normalButton_FlattenAll.MyText = "复位";
            this.normalButton_FlattenAll.Name = "normalButton_FlattenAll";
            this.normalButton_FlattenAll.ShowCheckedPic = true;
            this.normalButton_FlattenAll.ShowMytext = true;
            this.normalButton_FlattenAll.ShowPic = false;
            this.normalButton_FlattenAll.ShowRound = false;
            this.normalButton_FlattenAll.ShowText = true;
            this.normalButton_FlattenAll.Size = new System.Drawing.Size(66, 22);
            this.normalButton_FlattenAll.TabIndex = 15;
            this.normalButton_FlattenAll.TabStop = false;
            this.normalButton_FlattenAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_FlattenAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_FlattenAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_FlattenAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_FlattenAll.UnCheckedBackPic")));
            this.normalButton_FlattenAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_FlattenAll.UnCheckText = null;
            this.normalButton_FlattenAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_FlattenAll.UnEnabledColors = null;
            this.normalButton_FlattenAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_FlattenAll.UnEnablePic")));
            this.normalButton_FlattenAll.UnEnableText = null;
            this.normalButton_FlattenAll.Click += new System.EventHandler(this.normalButton_FlattenAll_Click);
            // 
            // normalButton_Calibrate
            // 
            this.normalButton_Calibrate.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Calibrate.Checked = false;
            this.normalButton_Calibrate.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Calibrate.CheckedBackPic")));
            this.normalButton_Calibrate.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_Calibrate.CheckText = null;
            this.normalButton_Calibrate.ControlId = ((ushort)(0));
            this.normalButton_Calibrate.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_Calibrate.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_Calibrate.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_Calibrate.Font = DevManager.GlobalFont;
            this.normalButton_Calibrate.ForeColor = System.Drawing.Color.Black;
            this.normalButton_Calibrate.IsChangeMvColor = false;
            this.normalButton_Calibrate.IsExternalPaint = false;
            this.normalButton_Calibrate.IsSetp = false;
            this.normalButton_Calibrate.LinkControlId = ((ushort)(0));
            this.normalButton_Calibrate.Location = new System.Drawing.Point(204, 226);
            this.normalButton_Calibrate.MyText = "校准";
            this.normalButton_Calibrate.Name = "normalButton_Calibrate";
            this.normalButton_Calibrate.ShowCheckedPic = true;
            this.normalButton_Calibrate.ShowMytext = true;
            this.normalButton_Calibrate.ShowPic = false;
            this.normalButton_Calibrate.ShowRound = false;
            this.normalButton_Calibrate.ShowText = true;
            this.normalButton_Calibrate.Size = new System.Drawing.Size(66, 22);
            this.normalButton_Calibrate.TabIndex = 15;
            this.normalButton_Calibrate.TabStop = false;
            this.normalButton_Calibrate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Calibrate.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_Calibrate.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_Calibrate.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Calibrate.UnCheckedBackPic")));
            this.normalButton_Calibrate.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_Calibrate.UnCheckText = null;
            this.normalButton_Calibrate.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_Calibrate.UnEnabledColors = null;
            this.normalButton_Calibrate.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_Calibrate.UnEnablePic")));
            this.normalButton_Calibrate.UnEnableText = null;
            this.normalButton_Calibrate.Click += new System.EventHandler(this.normalButton_Calibrate_Click);
            // 
            // label_Gain
            // 
            this.label_Gain.Font = DevManager.GlobalFont;
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Gain.Location = new System.Drawing.Point(5, 161);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(126, 16);
            this.label_Gain.TabIndex = 3;
            this.label_Gain.Text = "周围电平统计(dB)：";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // normalButton_ForeceGap
            // 
            this.normalButton_ForeceGap.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ForeceGap.Checked = false;
            this.normalButton_ForeceGap.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ForeceGap.CheckedBackPic")));
            this.normalButton_ForeceGap.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ForeceGap.CheckText = null;
            this.normalButton_ForeceGap.ControlId = ((ushort)(0));
            this.normalButton_ForeceGap.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ForeceGap.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ForeceGap.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ForeceGap.Font = DevManager.GlobalFont;
            this.normalButton_ForeceGap.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ForeceGap.IsChangeMvColor = false;
            this.normalButton_ForeceGap.IsExternalPaint = false;
            this.normalButton_ForeceGap.IsSetp = false;
            this.normalButton_ForeceGap.LinkControlId = ((ushort)(0));
            this.normalButton_ForeceGap.Location = new System.Drawing.Point(121, 226);
            this.normalButton_ForeceGap.MyText = "强制间隙";
            this.normalButton_ForeceGap.Name = "normalButton_ForeceGap";
            this.normalButton_ForeceGap.ShowCheckedPic = true;
            this.normalButton_ForeceGap.ShowMytext = true;
            this.normalButton_ForeceGap.ShowPic = false;
            this.normalButton_ForeceGap.ShowRound = false;
            this.normalButton_ForeceGap.ShowText = true;
            this.normalButton_ForeceGap.Size = new System.Drawing.Size(66, 22);
            this.normalButton_ForeceGap.TabIndex = 15;
            this.normalButton_ForeceGap.TabStop = false;
            this.normalButton_ForeceGap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ForeceGap.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ForeceGap.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ForeceGap.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ForeceGap.UnCheckedBackPic")));
            this.normalButton_ForeceGap.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ForeceGap.UnCheckText = null;
            this.normalButton_ForeceGap.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ForeceGap.UnEnabledColors = null;
            this.normalButton_ForeceGap.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ForeceGap.UnEnablePic")));
            this.normalButton_ForeceGap.UnEnableText = null;
            this.normalButton_ForeceGap.Click += new System.EventHandler(this.normalButton_ForeceGap_Click);
            // 
            // myTextBox_GapThreshold
            // 
            this.myTextBox_GapThreshold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_GapThreshold.ControlId = ((ushort)(0));
            this.myTextBox_GapThreshold.CurrentValue = null;
            this.myTextBox_GapThreshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GapThreshold.DecimalOffset = 1;
            this.myTextBox_GapThreshold.Font = DevManager.GlobalFont;
            this.myTextBox_GapThreshold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GapThreshold.IsDisRealValue = true;
            this.myTextBox_GapThreshold.IsExternalPaint = false;
            this.myTextBox_GapThreshold.IsNumberText = true;
            this.myTextBox_GapThreshold.IsRestricted = false;
            this.myTextBox_GapThreshold.IsSetp = false;
            this.myTextBox_GapThreshold.LinkControlId = ((ushort)(0));
            this.myTextBox_GapThreshold.Location = new System.Drawing.Point(230, 83);
            this.myTextBox_GapThreshold.MaxLength = 0;
            this.myTextBox_GapThreshold.MyPattern = "[1-9]";
            this.myTextBox_GapThreshold.MyText = "";
            this.myTextBox_GapThreshold.Name = "myTextBox_GapThreshold";
            this.myTextBox_GapThreshold.ReadOnly = false;
            this.myTextBox_GapThreshold.SelectionLength = 0;
            this.myTextBox_GapThreshold.SelectionStart = 0;
            this.myTextBox_GapThreshold.ShowInvert = false;
            this.myTextBox_GapThreshold.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GapThreshold.TabIndex = 5;
            this.myTextBox_GapThreshold.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_GapInterval
            // 
            this.myTextBox_GapInterval.BackColor = System.Drawing.Color.Black;
            this.myTextBox_GapInterval.ControlId = ((ushort)(0));
            this.myTextBox_GapInterval.CurrentValue = null;
            this.myTextBox_GapInterval.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GapInterval.DecimalOffset = 0;
            this.myTextBox_GapInterval.Font = DevManager.GlobalFont;
            this.myTextBox_GapInterval.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GapInterval.IsDisRealValue = true;
            this.myTextBox_GapInterval.IsExternalPaint = false;
            this.myTextBox_GapInterval.IsNumberText = true;
            this.myTextBox_GapInterval.IsRestricted = false;
            this.myTextBox_GapInterval.IsSetp = false;
            this.myTextBox_GapInterval.LinkControlId = ((ushort)(0));
            this.myTextBox_GapInterval.Location = new System.Drawing.Point(230, 121);
            this.myTextBox_GapInterval.MaxLength = 0;
            this.myTextBox_GapInterval.MyPattern = "[1-9]";
            this.myTextBox_GapInterval.MyText = "";
            this.myTextBox_GapInterval.Name = "myTextBox_GapInterval";
            this.myTextBox_GapInterval.ReadOnly = false;
            this.myTextBox_GapInterval.SelectionLength = 0;
            this.myTextBox_GapInterval.SelectionStart = 0;
            this.myTextBox_GapInterval.ShowInvert = false;
            this.myTextBox_GapInterval.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GapInterval.TabIndex = 7;
            this.myTextBox_GapInterval.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_GainMin
            // 
            this.myTextBox_GainMin.BackColor = System.Drawing.Color.Black;
            this.myTextBox_GainMin.ControlId = ((ushort)(0));
            this.myTextBox_GainMin.CurrentValue = null;
            this.myTextBox_GainMin.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GainMin.DecimalOffset = 1;
            this.myTextBox_GainMin.Font = DevManager.GlobalFont;
            this.myTextBox_GainMin.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainMin.IsDisRealValue = true;
            this.myTextBox_GainMin.IsExternalPaint = false;
            this.myTextBox_GainMin.IsNumberText = true;
            this.myTextBox_GainMin.IsRestricted = false;
            this.myTextBox_GainMin.IsSetp = false;
            this.myTextBox_GainMin.LinkControlId = ((ushort)(0));
            this.myTextBox_GainMin.Location = new System.Drawing.Point(230, 26);
            this.myTextBox_GainMin.MaxLength = 0;
            this.myTextBox_GainMin.MyPattern = "[1-9]";
            this.myTextBox_GainMin.MyText = "";
            this.myTextBox_GainMin.Name = "myTextBox_GainMin";
            this.myTextBox_GainMin.ReadOnly = false;
            this.myTextBox_GainMin.SelectionLength = 0;
            this.myTextBox_GainMin.SelectionStart = 0;
            this.myTextBox_GainMin.ShowInvert = false;
            this.myTextBox_GainMin.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GainMin.TabIndex = 2;
            this.myTextBox_GainMin.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_GapTime
            // 
            this.myTextBox_GapTime.BackColor = System.Drawing.Color.Black;
            this.myTextBox_GapTime.ControlId = ((ushort)(0));
            this.myTextBox_GapTime.CurrentValue = null;
            this.myTextBox_GapTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GapTime.DecimalOffset = 0;
            this.myTextBox_GapTime.Font = DevManager.GlobalFont;
            this.myTextBox_GapTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GapTime.IsDisRealValue = true;
            this.myTextBox_GapTime.IsExternalPaint = false;
            this.myTextBox_GapTime.IsNumberText = true;
            this.myTextBox_GapTime.IsRestricted = false;
            this.myTextBox_GapTime.IsSetp = false;
            this.myTextBox_GapTime.LinkControlId = ((ushort)(0));
            this.myTextBox_GapTime.Location = new System.Drawing.Point(230, 102);
            this.myTextBox_GapTime.MaxLength = 0;
            this.myTextBox_GapTime.MyPattern = "[1-9]";
            this.myTextBox_GapTime.MyText = "";
            this.myTextBox_GapTime.Name = "myTextBox_GapTime";
            this.myTextBox_GapTime.ReadOnly = false;
            this.myTextBox_GapTime.SelectionLength = 0;
            this.myTextBox_GapTime.SelectionStart = 0;
            this.myTextBox_GapTime.ShowInvert = false;
            this.myTextBox_GapTime.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GapTime.TabIndex = 6;
            this.myTextBox_GapTime.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Speed
            // 
            this.myTextBox_Speed.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Speed.ControlId = ((ushort)(0));
            this.myTextBox_Speed.CurrentValue = null;
            this.myTextBox_Speed.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Speed.DecimalOffset = 0;
            this.myTextBox_Speed.Font = DevManager.GlobalFont;
            this.myTextBox_Speed.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Speed.IsDisRealValue = true;
            this.myTextBox_Speed.IsExternalPaint = false;
            this.myTextBox_Speed.IsNumberText = true;
            this.myTextBox_Speed.IsRestricted = false;
            this.myTextBox_Speed.IsSetp = false;
            this.myTextBox_Speed.LinkControlId = ((ushort)(0));
            this.myTextBox_Speed.Location = new System.Drawing.Point(230, 64);
            this.myTextBox_Speed.MaxLength = 0;
            this.myTextBox_Speed.MyPattern = "[1-9]";
            this.myTextBox_Speed.MyText = "";
            this.myTextBox_Speed.Name = "myTextBox_Speed";
            this.myTextBox_Speed.ReadOnly = false;
            this.myTextBox_Speed.SelectionLength = 0;
            this.myTextBox_Speed.SelectionStart = 0;
            this.myTextBox_Speed.ShowInvert = false;
            this.myTextBox_Speed.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_Speed.TabIndex = 4;
            this.myTextBox_Speed.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_GainRatio
            // 
            this.myTextBox_GainRatio.BackColor = System.Drawing.Color.Black;
            this.myTextBox_GainRatio.ControlId = ((ushort)(0));
            this.myTextBox_GainRatio.CurrentValue = null;
            this.myTextBox_GainRatio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GainRatio.DecimalOffset = 2;
            this.myTextBox_GainRatio.Font = DevManager.GlobalFont;
            this.myTextBox_GainRatio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainRatio.IsDisRealValue = true;
            this.myTextBox_GainRatio.IsExternalPaint = false;
            this.myTextBox_GainRatio.IsNumberText = true;
            this.myTextBox_GainRatio.IsRestricted = false;
            this.myTextBox_GainRatio.IsSetp = false;
            this.myTextBox_GainRatio.LinkControlId = ((ushort)(0));
            this.myTextBox_GainRatio.Location = new System.Drawing.Point(230, 45);
            this.myTextBox_GainRatio.MaxLength = 0;
            this.myTextBox_GainRatio.MyPattern = "[1-9]";
            this.myTextBox_GainRatio.MyText = "";
            this.myTextBox_GainRatio.Name = "myTextBox_GainRatio";
            this.myTextBox_GainRatio.ReadOnly = false;
            this.myTextBox_GainRatio.SelectionLength = 0;
            this.myTextBox_GainRatio.SelectionStart = 0;
            this.myTextBox_GainRatio.ShowInvert = false;
            this.myTextBox_GainRatio.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GainRatio.TabIndex = 3;
            this.myTextBox_GainRatio.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_GainMax
            // 
            this.myTextBox_GainMax.BackColor = System.Drawing.Color.Black;
            this.myTextBox_GainMax.ControlId = ((ushort)(0));
            this.myTextBox_GainMax.CurrentValue = null;
            this.myTextBox_GainMax.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GainMax.DecimalOffset = 1;
            this.myTextBox_GainMax.Font = DevManager.GlobalFont;
            this.myTextBox_GainMax.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainMax.IsDisRealValue = true;
            this.myTextBox_GainMax.IsExternalPaint = false;
            this.myTextBox_GainMax.IsNumberText = true;
            this.myTextBox_GainMax.IsRestricted = false;
            this.myTextBox_GainMax.IsSetp = false;
            this.myTextBox_GainMax.LinkControlId = ((ushort)(0));
            this.myTextBox_GainMax.Location = new System.Drawing.Point(230, 7);
            this.myTextBox_GainMax.MaxLength = 0;
            this.myTextBox_GainMax.MyPattern = "[1-9]";
            this.myTextBox_GainMax.MyText = "";
            this.myTextBox_GainMax.Name = "myTextBox_GainMax";
            this.myTextBox_GainMax.ReadOnly = false;
            this.myTextBox_GainMax.SelectionLength = 0;
            this.myTextBox_GainMax.SelectionStart = 0;
            this.myTextBox_GainMax.ShowInvert = false;
            this.myTextBox_GainMax.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GainMax.TabIndex = 1;
            this.myTextBox_GainMax.TextAlign = HorizontalAlignment.Center;
            // 
            // levelTrackBar_GapInterval
            // 
            this.levelTrackBar_GapInterval.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GapInterval.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_GapInterval.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_GapInterval.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapInterval.ButtonImage")));
            this.levelTrackBar_GapInterval.CausesValidation = false;
            this.levelTrackBar_GapInterval.ControlId = ((ushort)(0));
            this.levelTrackBar_GapInterval.CurrentValidValue = 0;
            this.levelTrackBar_GapInterval.CurrentValue = 0;
            this.levelTrackBar_GapInterval.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GapInterval.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GapInterval.Font = DevManager.GlobalFont;
            this.levelTrackBar_GapInterval.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GapInterval.IsButtonRec = false;
            this.levelTrackBar_GapInterval.IsExternalPaint = false;
            this.levelTrackBar_GapInterval.IsOnButtonLocation = false;
            this.levelTrackBar_GapInterval.IsSetp = false;
            this.levelTrackBar_GapInterval.IsShowGroupPoint = false;
            this.levelTrackBar_GapInterval.LinkControlId = ((ushort)(0));
            this.levelTrackBar_GapInterval.Location = new System.Drawing.Point(129, 124);
            this.levelTrackBar_GapInterval.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideRightOrDownMark;
            this.levelTrackBar_GapInterval.MarkWidth = 30;
            this.levelTrackBar_GapInterval.MaxValue = 12;
            this.levelTrackBar_GapInterval.MinValue = -72;
            this.levelTrackBar_GapInterval.MyText = Resources.InitForm_;
            this.levelTrackBar_GapInterval.Name = "levelTrackBar_GapInterval";
            this.levelTrackBar_GapInterval.Orientation = Orientation.Horizontal;
            this.levelTrackBar_GapInterval.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GapInterval.TabIndex = 5;
            this.levelTrackBar_GapInterval.TabStop = false;
            this.levelTrackBar_GapInterval.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_GapTime
            // 
            this.levelTrackBar_GapTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GapTime.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_GapTime.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_GapTime.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapTime.ButtonImage")));
            this.levelTrackBar_GapTime.CausesValidation = false;
            this.levelTrackBar_GapTime.ControlId = ((ushort)(0));
            this.levelTrackBar_GapTime.CurrentValidValue = 0;
            this.levelTrackBar_GapTime.CurrentValue = 0;
            this.levelTrackBar_GapTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GapTime.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GapTime.Font = DevManager.GlobalFont;
            this.levelTrackBar_GapTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GapTime.IsButtonRec = false;
            this.levelTrackBar_GapTime.IsExternalPaint = false;
            this.levelTrackBar_GapTime.IsOnButtonLocation = false;
            this.levelTrackBar_GapTime.IsSetp = false;
            this.levelTrackBar_GapTime.IsShowGroupPoint = false;
            this.levelTrackBar_GapTime.LinkControlId = ((ushort)(0));
            this.levelTrackBar_GapTime.Location = new System.Drawing.Point(129, 105);
            this.levelTrackBar_GapTime.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideRightOrDownMark;
            this.levelTrackBar_GapTime.MarkWidth = 30;
            this.levelTrackBar_GapTime.MaxValue = 12;
            this.levelTrackBar_GapTime.MinValue = -72;
            this.levelTrackBar_GapTime.MyText = Resources.InitForm_;
            this.levelTrackBar_GapTime.Name = "levelTrackBar_GapTime";
            this.levelTrackBar_GapTime.Orientation = Orientation.Horizontal;
            this.levelTrackBar_GapTime.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GapTime.TabIndex = 4;
            this.levelTrackBar_GapTime.TabStop = false;
            this.levelTrackBar_GapTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_Speed
            // 
            this.levelTrackBar_Speed.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Speed.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Speed.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Speed.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Speed.ButtonImage")));
            this.levelTrackBar_Speed.CausesValidation = false;
            this.levelTrackBar_Speed.ControlId = ((ushort)(0));
            this.levelTrackBar_Speed.CurrentValidValue = 0;
            this.levelTrackBar_Speed.CurrentValue = 0;
            this.levelTrackBar_Speed.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Speed.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Speed.Font = DevManager.GlobalFont;
            this.levelTrackBar_Speed.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Speed.IsButtonRec = false;
            this.levelTrackBar_Speed.IsExternalPaint = false;
            this.levelTrackBar_Speed.IsOnButtonLocation = false;
            this.levelTrackBar_Speed.IsSetp = false;
            this.levelTrackBar_Speed.IsShowGroupPoint = false;
            this.levelTrackBar_Speed.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Speed.Location = new System.Drawing.Point(129, 67);
            this.levelTrackBar_Speed.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideRightOrDownMark;
            this.levelTrackBar_Speed.MarkWidth = 30;
            this.levelTrackBar_Speed.MaxValue = 12;
            this.levelTrackBar_Speed.MinValue = -72;
            this.levelTrackBar_Speed.MyText = Resources.InitForm_;
            this.levelTrackBar_Speed.Name = "levelTrackBar_Speed";
            this.levelTrackBar_Speed.Orientation = Orientation.Horizontal;
            this.levelTrackBar_Speed.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_Speed.TabIndex = 4;
            this.levelTrackBar_Speed.TabStop = false;
            this.levelTrackBar_Speed.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_GainRatio
            // 
            this.levelTrackBar_GainRatio.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainRatio.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_GainRatio.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_GainRatio.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainRatio.ButtonImage")));
            this.levelTrackBar_GainRatio.CausesValidation = false;
            this.levelTrackBar_GainRatio.ControlId = ((ushort)(0));
            this.levelTrackBar_GainRatio.CurrentValidValue = 0;
            this.levelTrackBar_GainRatio.CurrentValue = 0;
            this.levelTrackBar_GainRatio.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GainRatio.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GainRatio.Font = DevManager.GlobalFont;
            this.levelTrackBar_GainRatio.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainRatio.IsButtonRec = false;
            this.levelTrackBar_GainRatio.IsExternalPaint = false;
            this.levelTrackBar_GainRatio.IsOnButtonLocation = false;
            this.levelTrackBar_GainRatio.IsSetp = false;
            this.levelTrackBar_GainRatio.IsShowGroupPoint = false;
            this.levelTrackBar_GainRatio.LinkControlId = ((ushort)(0));
            this.levelTrackBar_GainRatio.Location = new System.Drawing.Point(129, 48);
            this.levelTrackBar_GainRatio.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideRightOrDownMark;
            this.levelTrackBar_GainRatio.MarkWidth = 30;
            this.levelTrackBar_GainRatio.MaxValue = 12;
            this.levelTrackBar_GainRatio.MinValue = -72;
            this.levelTrackBar_GainRatio.MyText = Resources.InitForm_;
            this.levelTrackBar_GainRatio.Name = "levelTrackBar_GainRatio";
            this.levelTrackBar_GainRatio.Orientation = Orientation.Horizontal;
            this.levelTrackBar_GainRatio.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GainRatio.TabIndex = 5;
            this.levelTrackBar_GainRatio.TabStop = false;
            this.levelTrackBar_GainRatio.ValueDecimalOffset = 2;
            // 
            // levelTrackBar_GainMin
            // 
            this.levelTrackBar_GainMin.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainMin.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_GainMin.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_GainMin.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainMin.ButtonImage")));
            this.levelTrackBar_GainMin.CausesValidation = false;
            this.levelTrackBar_GainMin.ControlId = ((ushort)(0));
            this.levelTrackBar_GainMin.CurrentValidValue = 0;
            this.levelTrackBar_GainMin.CurrentValue = 0;
            this.levelTrackBar_GainMin.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GainMin.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GainMin.Font = DevManager.GlobalFont;
            this.levelTrackBar_GainMin.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainMin.IsButtonRec = false;
            this.levelTrackBar_GainMin.IsExternalPaint = false;
            this.levelTrackBar_GainMin.IsOnButtonLocation = false;
            this.levelTrackBar_GainMin.IsSetp = false;
            this.levelTrackBar_GainMin.IsShowGroupPoint = false;
            this.levelTrackBar_GainMin.LinkControlId = ((ushort)(0));
            this.levelTrackBar_GainMin.Location = new System.Drawing.Point(129, 29);
            this.levelTrackBar_GainMin.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideRightOrDownMark;
            this.levelTrackBar_GainMin.MarkWidth = 30;
            this.levelTrackBar_GainMin.MaxValue = 12;
            this.levelTrackBar_GainMin.MinValue = -72;
            this.levelTrackBar_GainMin.MyText = Resources.InitForm_;
            this.levelTrackBar_GainMin.Name = "levelTrackBar_GainMin";
            this.levelTrackBar_GainMin.Orientation = Orientation.Horizontal;
            this.levelTrackBar_GainMin.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GainMin.TabIndex = 4;
            this.levelTrackBar_GainMin.TabStop = false;
            this.levelTrackBar_GainMin.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_GainMax
            // 
            this.levelTrackBar_GainMax.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainMax.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_GainMax.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_GainMax.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainMax.ButtonImage")));
            this.levelTrackBar_GainMax.CausesValidation = false;
            this.levelTrackBar_GainMax.ControlId = ((ushort)(0));
            this.levelTrackBar_GainMax.CurrentValidValue = 0;
            this.levelTrackBar_GainMax.CurrentValue = 0;
            this.levelTrackBar_GainMax.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GainMax.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GainMax.Font = DevManager.GlobalFont;
            this.levelTrackBar_GainMax.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainMax.IsButtonRec = false;
            this.levelTrackBar_GainMax.IsExternalPaint = false;
            this.levelTrackBar_GainMax.IsOnButtonLocation = false;
            this.levelTrackBar_GainMax.IsSetp = false;
            this.levelTrackBar_GainMax.IsShowGroupPoint = false;
            this.levelTrackBar_GainMax.LinkControlId = ((ushort)(0));
            this.levelTrackBar_GainMax.Location = new System.Drawing.Point(129, 10);
            this.levelTrackBar_GainMax.MarkAlign = Ixdenex.gui.Lib.MarkAlign.OutSideRightOrDownMark;
            this.levelTrackBar_GainMax.MarkWidth = 30;
            this.levelTrackBar_GainMax.MaxValue = 12;
            this.levelTrackBar_GainMax.MinValue = -72;
            this.levelTrackBar_GainMax.MyText = Resources.InitForm_;
            this.levelTrackBar_GainMax.Name = "levelTrackBar_GainMax";
            this.levelTrackBar_GainMax.Orientation = Orientation.Horizontal;
            this.levelTrackBar_GainMax.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GainMax.TabIndex = 5;
            this.levelTrackBar_GainMax.TabStop = false;
            this.levelTrackBar_GainMax.ValueDecimalOffset = 1;
            // 
            // label_GapStatus_Lab
            // 
            this.label_GapStatus_Lab.Font = DevManager.GlobalFont;
            this.label_GapStatus_Lab.ForeColor = System.Drawing.Color.White;
            this.label_GapStatus_Lab.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapStatus_Lab.Location = new System.Drawing.Point(5, 200);
            this.label_GapStatus_Lab.Name = "label_GapStatus_Lab";
            this.label_GapStatus_Lab.Size = new System.Drawing.Size(126, 16);
            this.label_GapStatus_Lab.TabIndex = 3;
            this.label_GapStatus_Lab.Text = "间隙检测：";
            this.label_GapStatus_Lab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GapInterval
            // 
            this.label_GapInterval.Font = DevManager.GlobalFont;
            this.label_GapInterval.ForeColor = System.Drawing.Color.White;
            this.label_GapInterval.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapInterval.Location = new System.Drawing.Point(5, 121);
            this.label_GapInterval.Name = "label_GapInterval";
            this.label_GapInterval.Size = new System.Drawing.Size(126, 16);
            this.label_GapInterval.TabIndex = 3;
            this.label_GapInterval.Text = "间隙间隔(min)：";
            this.label_GapInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GapTime
            // 
            this.label_GapTime.Font = DevManager.GlobalFont;
            this.label_GapTime.ForeColor = System.Drawing.Color.White;
            this.label_GapTime.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapTime.Location = new System.Drawing.Point(5, 102);
            this.label_GapTime.Name = "label_GapTime";
            this.label_GapTime.Size = new System.Drawing.Size(126, 16);
            this.label_GapTime.TabIndex = 2;
            this.label_GapTime.Text = "间隙时间(ms)：";
            this.label_GapTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Speed
            // 
            this.label_Speed.Font = DevManager.GlobalFont;
            this.label_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Speed.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Speed.Location = new System.Drawing.Point(5, 64);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new System.Drawing.Size(126, 16);
            this.label_Speed.TabIndex = 2;
            this.label_Speed.Text = "速度(sec)：";
            this.label_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainRatio
            // 
            this.label_GainRatio.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_GainRatio.Font = DevManager.GlobalFont;
            this.label_GainRatio.ForeColor = System.Drawing.Color.White;
            this.label_GainRatio.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GainRatio.Location = new System.Drawing.Point(5, 45);
            this.label_GainRatio.Name = "label_GainRatio";
            this.label_GainRatio.Size = new System.Drawing.Size(126, 16);
            this.label_GainRatio.TabIndex = 3;
            this.label_GainRatio.Text = "增益比率：";
            this.label_GainRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainMin
            // 
            this.label_GainMin.Font = DevManager.GlobalFont;
            this.label_GainMin.ForeColor = System.Drawing.Color.White;
            this.label_GainMin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GainMin.Location = new System.Drawing.Point(5, 26);
            this.label_GainMin.Name = "label_GainMin";
            this.label_GainMin.Size = new System.Drawing.Size(126, 16);
            this.label_GainMin.TabIndex = 2;
            this.label_GainMin.Text = "最小增益(dB)：";
            this.label_GainMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainMax
            // 
            this.label_GainMax.Font = DevManager.GlobalFont;
            this.label_GainMax.ForeColor = System.Drawing.Color.White;
            this.label_GainMax.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GainMax.Location = new System.Drawing.Point(5, 7);
            this.label_GainMax.Name = "label_GainMax";
            this.label_GainMax.Size = new System.Drawing.Size(126, 16);
            this.label_GainMax.TabIndex = 3;
            this.label_GainMax.Text = "最大增益(dB)：";
            this.label_GainMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GapThreshold
            // 
            this.label_GapThreshold.Font = DevManager.GlobalFont;
            this.label_GapThreshold.ForeColor = System.Drawing.Color.White;
            this.label_GapThreshold.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapThreshold.Location = new System.Drawing.Point(1, 83);
            this.label_GapThreshold.Margin = new Padding(0);
            this.label_GapThreshold.Name = "label_GapThreshold";
            this.label_GapThreshold.Size = new System.Drawing.Size(130, 16);
            this.label_GapThreshold.TabIndex = 3;
            this.label_GapThreshold.Text = "Gap Threshold(dB)：";
            this.label_GapThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkedButton_AFC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.CheckedBackPic")));
            this.checkedButton_AFC.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlId = ((ushort)(0));
            this.checkedButton_AFC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AFC.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AFC.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AFC.Font = DevManager.GlobalFont;
            this.checkedButton_AFC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AFC.IsChangeMvColor = false;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlId = ((ushort)(0));
            this.checkedButton_AFC.Location = new System.Drawing.Point(227, 330);
            this.checkedButton_AFC.Margin = new Padding(4, 4, 4, 4);
            this.checkedButton_AFC.MyText = "反馈抑制";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.ShowCheckedPic = true;
            this.checkedButton_AFC.ShowMytext = true;
            this.checkedButton_AFC.ShowPic = false;
            this.checkedButton_AFC.ShowRound = false;
            this.checkedButton_AFC.ShowText = true;
            this.checkedButton_AFC.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_AFC.TabIndex = 22;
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
            this.checkedButton_ANS.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkedButton_ANS.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.CheckedBackPic")));
            this.checkedButton_ANS.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlId = ((ushort)(0));
            this.checkedButton_ANS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ANS.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ANS.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ANS.Font = DevManager.GlobalFont;
            this.checkedButton_ANS.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ANS.IsChangeMvColor = false;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlId = ((ushort)(0));
            this.checkedButton_ANS.Location = new System.Drawing.Point(364, 330);
            this.checkedButton_ANS.Margin = new Padding(4, 4, 4, 4);
            this.checkedButton_ANS.MyText = "噪声消除";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.ShowCheckedPic = true;
            this.checkedButton_ANS.ShowMytext = true;
            this.checkedButton_ANS.ShowPic = false;
            this.checkedButton_ANS.ShowRound = false;
            this.checkedButton_ANS.ShowText = true;
            this.checkedButton_ANS.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ANS.TabIndex = 23;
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
            this.mixerOutputControl1.Font = DevManager.GlobalFont;
            this.mixerOutputControl1.ForeColor = System.Drawing.Color.White;
            this.mixerOutputControl1.Location = new System.Drawing.Point(900, 20);
            this.mixerOutputControl1.Name = "mixerOutputControl1";
            this.mixerOutputControl1.Size = new System.Drawing.Size(122, 341);
            this.mixerOutputControl1.TabIndex = 24;
            // 
            // AncView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(13)))), ((int)(((byte)(26)))));
            this.CanSelected = true;
            this.Controls.Add(this.mixerOutputControl1);
            this.Controls.Add(this.label_ANCControl);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.ancMixerView);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_AFC);
            this.Controls.Add(this.checkedButton_ANS);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = DevManager.GlobalFont;
            this.IsShowTitle = true;
            this.Name = "AncView";
            this.Size = new System.Drawing.Size(1041, 365);
            this.Title = "声压级";
            this.Resize += new System.EventHandler(this.ANCView_Resize);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
