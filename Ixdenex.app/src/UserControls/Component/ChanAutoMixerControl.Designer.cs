namespace Ixdenex.app.UserControls.Component
{
    partial class ChanAutoMixerControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_Title = new System.Windows.Forms.Label();
            this.panel1 = new Ixdenex.gui.UserControls.UPanel();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myTextBox_FR = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelTrackBar_thr = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.lbaGain = new Ixdenex.gui.UserControls.MyLabel();
            this.myTextBox_Priority = new Ixdenex.gui.UserControls.MyUpdownControl();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_AutoMix = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelDisplay_InMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_GainMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(0, 4);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(77, 17);
            this.label_Title.TabIndex = 5;
            this.label_Title.Text = "输入1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderLineSize = 1;
            this.panel1.ChecedColor = System.Drawing.Color.Blue;
            this.panel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("panel1.CheckedImage")));
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.levelDisplay_InMeter);
            this.panel1.Controls.Add(this.levelDisplay_GainMeter);
            this.panel1.CornerRadius = 2;
            this.panel1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("panel1.DefaultImage")));
            this.panel1.EnColor = System.Drawing.Color.White;
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsDrawBorderLine = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(0, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.mBorderColor = System.Drawing.Color.Transparent;
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenWidth = 0F;
            this.panel1.Selected = false;
            this.panel1.SelectedSetting = false;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(77, 271);
            this.panel1.TabIndex = 4;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.UnColor = System.Drawing.Color.DimGray;
            this.panel1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.panel1.viewkeyText = null;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = global::Ixdenex.app.Properties.Resources.newtuizi;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = 0;
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_Gain.DownToUpImage = null;
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsdrawMarkLine = true;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.IsUpToDown = false;
            this.levelTrackBar_Gain.LinkControlId = 0;
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(27, 3);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_Gain.MarkImage = null;
            this.levelTrackBar_Gain.MarklineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.levelTrackBar_Gain.MarkStrColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.ShowLine = false;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(47, 113);
            this.levelTrackBar_Gain.TabIndex = 51;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.myTextBox_FR);
            this.panel2.Controls.Add(this.levelTrackBar_thr);
            this.panel2.Controls.Add(this.lbaGain);
            this.panel2.Controls.Add(this.myTextBox_Priority);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.checkedButton_AutoMix);
            this.panel2.Controls.Add(this.myTextBox_Gain);
            this.panel2.Location = new System.Drawing.Point(0, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(77, 146);
            this.panel2.TabIndex = 2;
            // 
            // myTextBox_FR
            // 
            this.myTextBox_FR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTextBox_FR.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_FR.BackgroundImage = global::Ixdenex.app.Properties.Resources.auto2;
            this.myTextBox_FR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_FR.ControlId = 0;
            this.myTextBox_FR.CurrentValue = null;
            this.myTextBox_FR.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_FR.DecimalOffset = 0;
            this.myTextBox_FR.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_FR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_FR.ForeColor = System.Drawing.Color.White;
            this.myTextBox_FR.IsDisRealValue = true;
            this.myTextBox_FR.IsExternalPaint = false;
            this.myTextBox_FR.IsFloat = true;
            this.myTextBox_FR.IsLimiter = false;
            this.myTextBox_FR.IsNegative = true;
            this.myTextBox_FR.IsNumberText = true;
            this.myTextBox_FR.IsRestricted = false;
            this.myTextBox_FR.IsSetp = false;
            this.myTextBox_FR.LinkControlId = 0;
            this.myTextBox_FR.Location = new System.Drawing.Point(52, 59);
            this.myTextBox_FR.MaxLength = 2;
            this.myTextBox_FR.MaxVal = 0F;
            this.myTextBox_FR.MinVal = 0F;
            this.myTextBox_FR.MyPattern = "[1-9]";
            this.myTextBox_FR.MyText = "";
            this.myTextBox_FR.Name = "myTextBox_FR";
            this.myTextBox_FR.ReadOnly = false;
            this.myTextBox_FR.RegexString = "";
            this.myTextBox_FR.SelectionLength = 0;
            this.myTextBox_FR.SelectionStart = 0;
            this.myTextBox_FR.ShowInvert = false;
            this.myTextBox_FR.Size = new System.Drawing.Size(22, 22);
            this.myTextBox_FR.TabIndex = 81;
            this.myTextBox_FR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_FR.TextBackColor = System.Drawing.Color.FromArgb(74, 75, 79);
            // 
            // levelTrackBar_thr
            // 
            this.levelTrackBar_thr.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_thr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_thr.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_thr.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_thr.CausesValidation = false;
            this.levelTrackBar_thr.ControlId = 0;
            this.levelTrackBar_thr.CurrentValidValue = 0;
            this.levelTrackBar_thr.CurrentValue = 0;
            this.levelTrackBar_thr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_thr.DividedPoints = new int[] { 0, 10 };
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
            this.levelTrackBar_thr.LinkControlId = 0;
            this.levelTrackBar_thr.Location = new System.Drawing.Point(0, 88);
            this.levelTrackBar_thr.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelTrackBar_thr.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_thr.MarklineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.levelTrackBar_thr.MarkStrColor = System.Drawing.Color.FromArgb(225, 224, 224);
            this.levelTrackBar_thr.MarkWidth = 20;
            this.levelTrackBar_thr.MaxValue = 10;
            this.levelTrackBar_thr.MinValue = 0;
            this.levelTrackBar_thr.MyText = "";
            this.levelTrackBar_thr.Name = "levelTrackBar_thr";
            this.levelTrackBar_thr.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_thr.ShowLine = true;
            this.levelTrackBar_thr.Size = new System.Drawing.Size(74, 25);
            this.levelTrackBar_thr.TabIndex = 80;
            this.levelTrackBar_thr.TabStop = false;
            this.levelTrackBar_thr.ValueDecimalOffset = 1;
            // 
            // lbaGain
            // 
            this.lbaGain.BackColor = System.Drawing.Color.Transparent;
            this.lbaGain.ControlId = 0;
            this.lbaGain.CurrentValue = null;
            this.lbaGain.FocusBorderColor = System.Drawing.Color.Black;
            this.lbaGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbaGain.ForeColor = System.Drawing.Color.White;
            this.lbaGain.IsExternalPaint = false;
            this.lbaGain.IsSetp = false;
            this.lbaGain.LinkControlId = 0;
            this.lbaGain.Location = new System.Drawing.Point(6, 37);
            this.lbaGain.MyCursor = System.Windows.Forms.Cursors.Default;
            this.lbaGain.MyText = "";
            this.lbaGain.Name = "lbaGain";
            this.lbaGain.Size = new System.Drawing.Size(65, 15);
            this.lbaGain.TabIndex = 13;
            this.lbaGain.Text = "myLabel1";
            this.lbaGain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Priority
            // 
            this.myTextBox_Priority.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.ControlId = 0;
            this.myTextBox_Priority.CurrentValue = 0;
            this.myTextBox_Priority.DecimalOffset = 0;
            this.myTextBox_Priority.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Priority.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Priority.IsDisRealValue = true;
            this.myTextBox_Priority.IsExternalPaint = false;
            this.myTextBox_Priority.IsNumberText = true;
            this.myTextBox_Priority.IsRestricted = false;
            this.myTextBox_Priority.IsSetp = false;
            this.myTextBox_Priority.LinkControlId = 0;
            this.myTextBox_Priority.Location = new System.Drawing.Point(27, 67);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(1, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 0;
            this.myTextBox_Priority.MyPattern = "[1-9]";
            this.myTextBox_Priority.MyText = "0";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.ShowInvert = false;
            this.myTextBox_Priority.Size = new System.Drawing.Size(40, 20);
            this.myTextBox_Priority.TabIndex = 10;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Priority.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(4, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "优先级";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_AutoMix
            // 
            this.checkedButton_AutoMix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMix.Checked = false;
            this.checkedButton_AutoMix.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_AutoMix.CheckedColor = System.Drawing.Color.FromArgb(0, 204, 255);
            this.checkedButton_AutoMix.CheckText = null;
            this.checkedButton_AutoMix.ControlId = 0;
            this.checkedButton_AutoMix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AutoMix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMix.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_AutoMix.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.checkedButton_AutoMix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMix.IsAutoSpiltStretchGb = true;
            this.checkedButton_AutoMix.IsChangeMvColor = false;
            this.checkedButton_AutoMix.IsExternalPaint = false;
            this.checkedButton_AutoMix.IsSetp = false;
            this.checkedButton_AutoMix.LinkControlId = 0;
            this.checkedButton_AutoMix.Location = new System.Drawing.Point(6, 116);
            this.checkedButton_AutoMix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_AutoMix.MyText = "Mute";
            this.checkedButton_AutoMix.Name = "checkedButton_AutoMix";
            this.checkedButton_AutoMix.ShowCheckedPic = true;
            this.checkedButton_AutoMix.ShowMytext = true;
            this.checkedButton_AutoMix.ShowPic = true;
            this.checkedButton_AutoMix.ShowRound = false;
            this.checkedButton_AutoMix.ShowText = true;
            this.checkedButton_AutoMix.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_AutoMix.TabIndex = 11;
            this.checkedButton_AutoMix.TabStop = false;
            this.checkedButton_AutoMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.checkedButton_AutoMix.UnCheckedColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.checkedButton_AutoMix.UnCheckText = null;
            this.checkedButton_AutoMix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_AutoMix.UnEnabledColors = null;
            this.checkedButton_AutoMix.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.UnEnablePic")));
            this.checkedButton_AutoMix.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg3;
            this.myTextBox_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = 0;
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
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
            this.myTextBox_Gain.Location = new System.Drawing.Point(6, 4);
            this.myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.myTextBox_Gain.Size = new System.Drawing.Size(65, 22);
            this.myTextBox_Gain.TabIndex = 9;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.TextBackColor = System.Drawing.Color.FromArgb(74, 75, 79);
            // 
            // levelDisplay_InMeter
            // 
            this.levelDisplay_InMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InMeter.ControlId = 0;
            this.levelDisplay_InMeter.CurrentValue = -48F;
            this.levelDisplay_InMeter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_InMeter.DividedPoints = new float[] { -6000F, -4800F, -3600F, -2400F, -1200F, 0F, 1200F, 2400F };
            this.levelDisplay_InMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.level2;
            this.levelDisplay_InMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_InMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_InMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InMeter.IsExternalPaint = false;
            this.levelDisplay_InMeter.IsLimitMeterValue = false;
            this.levelDisplay_InMeter.IsSetp = false;
            this.levelDisplay_InMeter.IsUpToDown = false;
            this.levelDisplay_InMeter.LinkControlId = 0;
            this.levelDisplay_InMeter.Location = new System.Drawing.Point(8, 11);
            this.levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelDisplay_InMeter.MarkWidth = 30;
            this.levelDisplay_InMeter.MaxValue = 2400F;
            this.levelDisplay_InMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_InMeter.MinMeterValue = 0F;
            this.levelDisplay_InMeter.MinValue = -6000F;
            this.levelDisplay_InMeter.MyText = "";
            this.levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            this.levelDisplay_InMeter.Size = new System.Drawing.Size(16, 104);
            this.levelDisplay_InMeter.TabIndex = 0;
            this.levelDisplay_InMeter.TabStop = false;
            this.levelDisplay_InMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            this.levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GainMeter.ControlId = 0;
            this.levelDisplay_GainMeter.CurrentValue = -48F;
            this.levelDisplay_GainMeter.DividedPoints = new float[] { -4800F, -3200F, -2400F, -1600F, -800F, 0F };
            this.levelDisplay_GainMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_GainMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GainMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_GainMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GainMeter.IsExternalPaint = false;
            this.levelDisplay_GainMeter.IsLimitMeterValue = false;
            this.levelDisplay_GainMeter.IsSetp = false;
            this.levelDisplay_GainMeter.IsUpToDown = false;
            this.levelDisplay_GainMeter.LinkControlId = 0;
            this.levelDisplay_GainMeter.Location = new System.Drawing.Point(145, 257);
            this.levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_GainMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelDisplay_GainMeter.MarkWidth = 30;
            this.levelDisplay_GainMeter.MaxValue = 0F;
            this.levelDisplay_GainMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_GainMeter.MinMeterValue = 0F;
            this.levelDisplay_GainMeter.MinValue = -4800F;
            this.levelDisplay_GainMeter.MyText = "";
            this.levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            this.levelDisplay_GainMeter.Size = new System.Drawing.Size(16, 16);
            this.levelDisplay_GainMeter.TabIndex = 1;
            this.levelDisplay_GainMeter.TabStop = false;
            this.levelDisplay_GainMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GainMeter.ValueDecimalOffset = 0;
            this.levelDisplay_GainMeter.Visible = false;
            // 
            // ChanAutoMixerControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ixdenex.app.Properties.Resources.auto;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "ChanAutoMixerControl";
            this.Size = new System.Drawing.Size(77, 293);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_Title;
        private Ixdenex.gui.UserControls.UPanel panel1;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private System.Windows.Forms.Panel panel2;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_FR;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_thr;
        private Ixdenex.gui.UserControls.MyLabel lbaGain;
        private Ixdenex.gui.UserControls.MyUpdownControl myTextBox_Priority;
        private System.Windows.Forms.Label label2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_AutoMix;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_InMeter;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_GainMeter;
    }
}
