using Ixdenex.app.Properties;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    partial class PlayView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayView));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkedButtonR = new Ixdenex.gui.UserControls.CheckedButton();
            this.turnKnob1 = new Ixdenex.gui.UserControls.TurnKnob();
            this.radioCheckButton6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.myLabel1 = new Ixdenex.gui.UserControls.MyLabel();
            this.checkedButton3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_playlist = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_playlist)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            // 
            // checkedButtonR
            // 
            this.checkedButtonR.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonR.Checked = true;
            this.checkedButtonR.CheckedBackPic = global::Ixdenex.app.Properties.Resources.Playlink;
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
            this.checkedButtonR.Location = new System.Drawing.Point(106, 28);
            this.checkedButtonR.MyText = "";
            this.checkedButtonR.Name = "checkedButtonR";
            this.checkedButtonR.ShowCheckedPic = true;
            this.checkedButtonR.ShowMytext = true;
            this.checkedButtonR.ShowPic = true;
            this.checkedButtonR.ShowRound = false;
            this.checkedButtonR.ShowText = true;
            this.checkedButtonR.Size = new System.Drawing.Size(21, 21);
            this.checkedButtonR.TabIndex = 21;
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
            // turnKnob1
            // 
            this.turnKnob1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob1.BackgroundImage = global::Ixdenex.app.Properties.Resources.Rec_Gain_bg;
            this.turnKnob1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob1.ControlId = ((ushort)(0));
            this.turnKnob1.CurrentValue = -100;
            this.turnKnob1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob1.DecimalOffset = 1;
            this.turnKnob1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob1.ForeColor = System.Drawing.Color.White;
            this.turnKnob1.IsCustChangeValue = false;
            this.turnKnob1.IsExternalPaint = false;
            this.turnKnob1.IsSetp = true;
            this.turnKnob1.IsStepChangeVale = false;
            this.turnKnob1.LinkControlId = ((ushort)(0));
            this.turnKnob1.Location = new System.Drawing.Point(106, 55);
            this.turnKnob1.MyStepValue = 1;
            this.turnKnob1.MyText = "";
            this.turnKnob1.Name = "turnKnob1";
            this.turnKnob1.Size = new System.Drawing.Size(21, 21);
            this.turnKnob1.StepCount = 200;
            this.turnKnob1.StepValue = 100;
            this.turnKnob1.TabIndex = 20;
            this.turnKnob1.TabStop = false;
            this.turnKnob1.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.Rec_Gain_bg;
            this.turnKnob1.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Rec_Gain;
            this.turnKnob1.Visible = false;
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
            this.radioCheckButton6.Location = new System.Drawing.Point(89, 110);
            this.radioCheckButton6.MyText = "MIX";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new System.Drawing.Size(34, 15);
            this.radioCheckButton6.TabIndex = 16;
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
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg3;
            this.myTextBox_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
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
            this.myTextBox_Gain.Location = new System.Drawing.Point(37, 107);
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
            this.myTextBox_Gain.TabIndex = 4;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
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
            this.myLabel1.MyText = "PLAY";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(124, 19);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = true;
            this.checkedButton3.CheckedBackPic = global::Ixdenex.app.Properties.Resources.playbtn3;
            this.checkedButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = ((ushort)(0));
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.Enabled = false;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.White;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGb = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(36, 83);
            this.checkedButton3.MyText = "";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(26, 19);
            this.checkedButton3.TabIndex = 1;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.playbtn4;
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = global::Ixdenex.app.Properties.Resources.playbtn3;
            this.checkedButton3.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Ixdenex.app.Properties.Resources.playbtn1;
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(9, 83);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = false;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(27, 19);
            this.checkedButton2.TabIndex = 1;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.playbtn2;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.WhiteSmoke;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = global::Ixdenex.app.Properties.Resources.playbtn1;
            this.checkedButton2.UnEnableText = null;
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = true;
            this.checkedButton4.CheckedBackPic = global::Ixdenex.app.Properties.Resources.usbbtn4;
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.Enabled = false;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.White;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(88, 83);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(27, 19);
            this.checkedButton4.TabIndex = 1;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.usbbtn3;
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = global::Ixdenex.app.Properties.Resources.usbbtn3;
            this.checkedButton4.UnEnableText = null;
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.playbtn5;
            this.checkedButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.Enabled = false;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(62, 83);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = false;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(26, 19);
            this.checkedButton1.TabIndex = 1;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.playbtn6;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.White;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = global::Ixdenex.app.Properties.Resources.playbtn5;
            this.checkedButton1.UnEnableText = null;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Ixdenex.app.Properties.Resources.音量;
            this.pictureBox1.Location = new System.Drawing.Point(2, 131);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(12, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 51;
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
            this.levelTrackBar_gain.Location = new System.Drawing.Point(16, 131);
            this.levelTrackBar_gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Top;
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
            this.levelTrackBar_gain.TabIndex = 50;
            this.levelTrackBar_gain.TabStop = false;
            this.levelTrackBar_gain.ValueDecimalOffset = 1;
            // 
            // pic_playlist
            // 
            this.pic_playlist.BackgroundImage = global::Ixdenex.app.Properties.Resources.playpic;
            this.pic_playlist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_playlist.Location = new System.Drawing.Point(13, 34);
            this.pic_playlist.Name = "pic_playlist";
            this.pic_playlist.Size = new System.Drawing.Size(98, 34);
            this.pic_playlist.TabIndex = 52;
            this.pic_playlist.TabStop = false;
            // 
            // PlayView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.BorderWidth = 0F;
            this.Controls.Add(this.pic_playlist);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.levelTrackBar_gain);
            this.Controls.Add(this.checkedButtonR);
            this.Controls.Add(this.turnKnob1);
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.checkedButton3);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton4);
            this.Controls.Add(this.checkedButton1);
            this.Name = "PlayView";
            this.Size = new System.Drawing.Size(124, 158);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_playlist)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Timer timer1;
        private CheckedButton radioCheckButton6;
        public CheckedButton checkedButton1;
        private CheckedButton checkedButton2;
        public CheckedButton checkedButton3;
        private CheckedButton checkedButton4;
        private MyLabel myLabel1;
        private MyTextBox myTextBox_Gain;
        private TurnKnob turnKnob1;
        private CheckedButton checkedButtonR;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LevelTrackBar levelTrackBar_gain;
        private System.Windows.Forms.PictureBox pic_playlist;
    }
}
