namespace Ixdenex.app.View.SimpleView
{
    partial class UsbView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsbView));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.radioCheckButton6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.myLabel1 = new Ixdenex.gui.UserControls.MyLabel();
            this.turnKnob_Gain = new Ixdenex.gui.UserControls.TurnKnob();
            this.checkedButtonR = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.CheckedBackPic")));
            this.radioCheckButton6.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButton6.CheckText = null;
            this.radioCheckButton6.ControlId = ((ushort)(0));
            this.radioCheckButton6.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton6.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton6.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton6.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton6.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton6.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton6.IsAutoSpiltStretchGb = true;
            this.radioCheckButton6.IsChangeMvColor = false;
            this.radioCheckButton6.IsExternalPaint = false;
            this.radioCheckButton6.IsSetp = false;
            this.radioCheckButton6.LinkControlId = ((ushort)(0));
            this.radioCheckButton6.Location = new System.Drawing.Point(31, 90);
            this.radioCheckButton6.MyText = "MIX";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new System.Drawing.Size(34, 15);
            this.radioCheckButton6.TabIndex = 28;
            this.radioCheckButton6.TabStop = false;
            this.radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.UnCheckedBackPic")));
            this.radioCheckButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton6.UnEnabledColors = null;
            this.radioCheckButton6.UnEnablePic = null;
            this.radioCheckButton6.UnEnableText = null;
            this.radioCheckButton6.Visible = false;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ControlId = ((ushort)(0));
            this.myLabel1.CurrentValue = null;
            this.myLabel1.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.IsExternalPaint = false;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlId = ((ushort)(0));
            this.myLabel1.Location = new System.Drawing.Point(0, 0);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "REC";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(124, 19);
            this.myLabel1.TabIndex = 27;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Gain
            // 
            this.turnKnob_Gain.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain.ControlId = ((ushort)(0));
            this.turnKnob_Gain.CurrentValue = -100;
            this.turnKnob_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain.DecimalOffset = 1;
            this.turnKnob_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain.IsCustChangeValue = false;
            this.turnKnob_Gain.IsExternalPaint = false;
            this.turnKnob_Gain.IsSetp = true;
            this.turnKnob_Gain.IsStepChangeVale = false;
            this.turnKnob_Gain.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain.Location = new System.Drawing.Point(89, 35);
            this.turnKnob_Gain.MyStepValue = 1;
            this.turnKnob_Gain.MyText = "";
            this.turnKnob_Gain.Name = "turnKnob_Gain";
            this.turnKnob_Gain.Size = new System.Drawing.Size(21, 21);
            this.turnKnob_Gain.StepCount = 50;
            this.turnKnob_Gain.StepValue = 100;
            this.turnKnob_Gain.TabIndex = 19;
            this.turnKnob_Gain.TabStop = false;
            this.turnKnob_Gain.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.knob_back;
            this.turnKnob_Gain.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Rec_Gain;
            this.turnKnob_Gain.Visible = false;
            // 
            // checkedButtonR
            // 
            this.checkedButtonR.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonR.Checked = false;
            this.checkedButtonR.CheckedBackPic = global::Ixdenex.app.Properties.Resources.Rec_Link;
            this.checkedButtonR.CheckedColor = System.Drawing.Color.Red;
            this.checkedButtonR.CheckText = null;
            this.checkedButtonR.ControlId = ((ushort)(0));
            this.checkedButtonR.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonR.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonR.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonR.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonR.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonR.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonR.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonR.IsAutoSpiltStretchGb = true;
            this.checkedButtonR.IsChangeMvColor = false;
            this.checkedButtonR.IsExternalPaint = false;
            this.checkedButtonR.IsSetp = false;
            this.checkedButtonR.LinkControlId = ((ushort)(0));
            this.checkedButtonR.Location = new System.Drawing.Point(91, 17);
            this.checkedButtonR.MyText = "";
            this.checkedButtonR.Name = "checkedButtonR";
            this.checkedButtonR.ShowCheckedPic = true;
            this.checkedButtonR.ShowMytext = true;
            this.checkedButtonR.ShowPic = true;
            this.checkedButtonR.ShowRound = false;
            this.checkedButtonR.ShowText = true;
            this.checkedButtonR.Size = new System.Drawing.Size(21, 21);
            this.checkedButtonR.TabIndex = 18;
            this.checkedButtonR.TabStop = false;
            this.checkedButtonR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonR.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonR.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonR.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.Rec_UnLink;
            this.checkedButtonR.UnCheckedColor = System.Drawing.Color.Green;
            this.checkedButtonR.UnCheckText = null;
            this.checkedButtonR.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonR.UnEnabledColors = null;
            this.checkedButtonR.UnEnablePic = null;
            this.checkedButtonR.UnEnableText = null;
            this.checkedButtonR.Visible = false;
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(96, 62);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(25, 25);
            this.checkedButton1.TabIndex = 18;
            this.checkedButton1.TabStop = false;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Green;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Visible = false;
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = global::Ixdenex.app.Properties.Resources.usbbtn4;
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.Enabled = false;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Red;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.Red;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(62, 30);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(27, 19);
            this.checkedButton4.TabIndex = 16;
            this.checkedButton4.TabStop = false;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.usbbtn3;
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = global::Ixdenex.app.Properties.Resources.usbbtn3;
            this.checkedButton4.UnEnableText = null;
            this.checkedButton4.Click += new System.EventHandler(this.checkedButton4_Click);
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Ixdenex.app.Properties.Resources.usbbtn1;
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Red;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(35, 30);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = false;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(27, 19);
            this.checkedButton2.TabIndex = 16;
            this.checkedButton2.TabStop = false;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.usbbtn2;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = global::Ixdenex.app.Properties.Resources.usbbtn1;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click);
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg3;
            this.myTextBox_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Gray;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(37, 59);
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
            this.myTextBox_Gain.Size = new System.Drawing.Size(50, 18);
            this.myTextBox_Gain.TabIndex = 11;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Ixdenex.app.Properties.Resources.音量;
            this.pictureBox1.Location = new System.Drawing.Point(2, 84);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(12, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 49;
            this.pictureBox1.TabStop = false;
            // 
            // levelTrackBar_gain
            // 
            this.levelTrackBar_gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_gain.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_gain.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_gain.CausesValidation = false;
            this.levelTrackBar_gain.ControlId = ((ushort)(0));
            this.levelTrackBar_gain.CurrentValidValue = 0;
            this.levelTrackBar_gain.CurrentValue = -72;
            this.levelTrackBar_gain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_gain.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_gain.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_gain.IsButtonRec = false;
            this.levelTrackBar_gain.IsdrawMarkLine = false;
            this.levelTrackBar_gain.IsExternalPaint = false;
            this.levelTrackBar_gain.IsOnButtonLocation = false;
            this.levelTrackBar_gain.IsSetp = false;
            this.levelTrackBar_gain.IsShowGroupPoint = false;
            this.levelTrackBar_gain.IsUpToDown = false;
            this.levelTrackBar_gain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_gain.Location = new System.Drawing.Point(16, 84);
            this.levelTrackBar_gain.MarkAlign = default(Ixdenex.gui.Lib.MarkAlign);
            this.levelTrackBar_gain.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_gain.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_gain.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_gain.MarkWidth = 20;
            this.levelTrackBar_gain.MaxValue = 12;
            this.levelTrackBar_gain.MinValue = -72;
            this.levelTrackBar_gain.MyText = "";
            this.levelTrackBar_gain.Name = "levelTrackBar_gain";
            this.levelTrackBar_gain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_gain.ShowLine = true;
            this.levelTrackBar_gain.Size = new System.Drawing.Size(104, 25);
            this.levelTrackBar_gain.TabIndex = 48;
            this.levelTrackBar_gain.TabStop = false;
            this.levelTrackBar_gain.ValueDecimalOffset = 1;
            // 
            // UsbView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.BorderWidth = 0F;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.levelTrackBar_gain);
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.turnKnob_Gain);
            this.Controls.Add(this.checkedButtonR);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.checkedButton4);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.myTextBox_Gain);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UsbView";
            this.Size = new System.Drawing.Size(124, 111);
            this.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonR;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton4;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Gain;
        private Ixdenex.gui.UserControls.MyLabel myLabel1;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton6;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_gain;
    }
}
