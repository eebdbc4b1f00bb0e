namespace Ixdenex.app.View.SimpleView
{
    partial class OutputView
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputView));
            this.radioCheckButton_M = new Ixdenex.gui.UserControls.CheckedButton();
            this.lbl_chnindex = new System.Windows.Forms.Label();
            this.myTextBox_ChnnName = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.LblAmp = new Ixdenex.gui.UserControls.MyLabel();
            this.dantePic = new System.Windows.Forms.PictureBox();
            this.panel_levelTipBg = new System.Windows.Forms.Panel();
            this.label_level = new System.Windows.Forms.Label();
            this.radioCheckButton5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.radioCheckButton_Pre = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelDisplay_Meter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.checkedButton_Invert = new Ixdenex.gui.UserControls.CheckedButton();
            ((System.ComponentModel.ISupportInitialize)(this.dantePic)).BeginInit();
            this.panel_levelTipBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮2;
            this.radioCheckButton_M.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlId = ((ushort)(0));
            this.radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_M.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton_M.EnterColor = System.Drawing.SystemColors.GrayText;
            this.radioCheckButton_M.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_M.IsChangeMvColor = false;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlId = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(6, 28);
            this.radioCheckButton_M.MyText = "静音";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.ShowCheckedPic = true;
            this.radioCheckButton_M.ShowMytext = true;
            this.radioCheckButton_M.ShowPic = true;
            this.radioCheckButton_M.ShowRound = false;
            this.radioCheckButton_M.ShowText = true;
            this.radioCheckButton_M.Size = new System.Drawing.Size(65, 24);
            this.radioCheckButton_M.TabIndex = 54;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_M.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_M.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮1;
            this.radioCheckButton_M.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(140)))), ((int)(((byte)(249)))));
            this.radioCheckButton_M.UnEnabledColors = null;
            this.radioCheckButton_M.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_M.UnEnablePic")));
            this.radioCheckButton_M.UnEnableText = null;
            // 
            // lbl_chnindex
            // 
            this.lbl_chnindex.Location = new System.Drawing.Point(6, 2);
            this.lbl_chnindex.Name = "lbl_chnindex";
            this.lbl_chnindex.Size = new System.Drawing.Size(65, 20);
            this.lbl_chnindex.TabIndex = 53;
            this.lbl_chnindex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.ControlId = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsDisRealValue = true;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsFloat = true;
            this.myTextBox_ChnnName.IsLimiter = false;
            this.myTextBox_ChnnName.IsNegative = true;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsRestricted = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlId = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(6, 2);
            this.myTextBox_ChnnName.MaxLength = 16;
            this.myTextBox_ChnnName.MaxVal = 0F;
            this.myTextBox_ChnnName.MinVal = 0F;
            this.myTextBox_ChnnName.MyPattern = "[1-9]";
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.RegexString = "";
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.ShowInvert = false;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(65, 20);
            this.myTextBox_ChnnName.TabIndex = 6;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = global::Ixdenex.app.Properties.Resources.newtuizi;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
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
            this.levelTrackBar_Gain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(27, 84);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Both;
            this.levelTrackBar_Gain.MarkImage = null;
            this.levelTrackBar_Gain.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_Gain.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.ShowLine = true;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(47, 192);
            this.levelTrackBar_Gain.TabIndex = 67;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // LblAmp
            // 
            this.LblAmp.BackColor = System.Drawing.Color.Transparent;
            this.LblAmp.ControlId = ((ushort)(0));
            this.LblAmp.CurrentValue = null;
            this.LblAmp.FocusBorderColor = System.Drawing.Color.Black;
            this.LblAmp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblAmp.ForeColor = System.Drawing.Color.White;
            this.LblAmp.IsExternalPaint = false;
            this.LblAmp.IsSetp = false;
            this.LblAmp.LinkControlId = ((ushort)(0));
            this.LblAmp.Location = new System.Drawing.Point(13, 84);
            this.LblAmp.MyCursor = System.Windows.Forms.Cursors.Default;
            this.LblAmp.MyText = "CH A";
            this.LblAmp.Name = "LblAmp";
            this.LblAmp.Size = new System.Drawing.Size(56, 15);
            this.LblAmp.TabIndex = 66;
            this.LblAmp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblAmp.Visible = false;
            // 
            // dantePic
            // 
            this.dantePic.Image = global::Ixdenex.app.Properties.Resources.Dantelogo;
            this.dantePic.Location = new System.Drawing.Point(13, 84);
            this.dantePic.Name = "dantePic";
            this.dantePic.Size = new System.Drawing.Size(56, 15);
            this.dantePic.TabIndex = 65;
            this.dantePic.TabStop = false;
            this.dantePic.Visible = false;
            // 
            // panel_levelTipBg
            // 
            this.panel_levelTipBg.BackColor = System.Drawing.Color.Transparent;
            this.panel_levelTipBg.BackgroundImage = global::Ixdenex.app.Properties.Resources.LevelTipBg;
            this.panel_levelTipBg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_levelTipBg.Controls.Add(this.label_level);
            this.panel_levelTipBg.Location = new System.Drawing.Point(3, 82);
            this.panel_levelTipBg.Name = "panel_levelTipBg";
            this.panel_levelTipBg.Size = new System.Drawing.Size(27, 18);
            this.panel_levelTipBg.TabIndex = 64;
            this.panel_levelTipBg.Visible = false;
            // 
            // label_level
            // 
            this.label_level.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_level.Location = new System.Drawing.Point(0, 0);
            this.label_level.Name = "label_level";
            this.label_level.Size = new System.Drawing.Size(27, 18);
            this.label_level.TabIndex = 0;
            this.label_level.Text = "-72";
            this.label_level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioCheckButton5
            // 
            this.radioCheckButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton5.Checked = true;
            this.radioCheckButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton5.CheckedBackPic")));
            this.radioCheckButton5.CheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton5.CheckText = null;
            this.radioCheckButton5.ControlId = ((ushort)(0));
            this.radioCheckButton5.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton5.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton5.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton5.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton5.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton5.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton5.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton5.IsAutoSpiltStretchGb = true;
            this.radioCheckButton5.IsChangeMvColor = false;
            this.radioCheckButton5.IsExternalPaint = false;
            this.radioCheckButton5.IsSetp = false;
            this.radioCheckButton5.LinkControlId = ((ushort)(0));
            this.radioCheckButton5.Location = new System.Drawing.Point(6, 180);
            this.radioCheckButton5.MyText = "L";
            this.radioCheckButton5.Name = "radioCheckButton5";
            this.radioCheckButton5.ShowCheckedPic = true;
            this.radioCheckButton5.ShowMytext = true;
            this.radioCheckButton5.ShowPic = false;
            this.radioCheckButton5.ShowRound = false;
            this.radioCheckButton5.ShowText = true;
            this.radioCheckButton5.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton5.TabIndex = 58;
            this.radioCheckButton5.TabStop = false;
            this.radioCheckButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton5.UnCheckedBackPic")));
            this.radioCheckButton5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton5.UnCheckText = null;
            this.radioCheckButton5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton5.UnEnabledColors = null;
            this.radioCheckButton5.UnEnablePic = null;
            this.radioCheckButton5.UnEnableText = null;
            this.radioCheckButton5.Visible = false;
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
            this.radioCheckButton6.Location = new System.Drawing.Point(13, 246);
            this.radioCheckButton6.MyText = "MIX";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new System.Drawing.Size(46, 17);
            this.radioCheckButton6.TabIndex = 63;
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
            // 
            // radioCheckButton4
            // 
            this.radioCheckButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton4.Checked = false;
            this.radioCheckButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton4.CheckedBackPic")));
            this.radioCheckButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton4.CheckText = null;
            this.radioCheckButton4.ControlId = ((ushort)(0));
            this.radioCheckButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton4.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton4.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton4.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton4.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton4.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton4.IsAutoSpiltStretchGb = true;
            this.radioCheckButton4.IsChangeMvColor = false;
            this.radioCheckButton4.IsExternalPaint = false;
            this.radioCheckButton4.IsSetp = false;
            this.radioCheckButton4.LinkControlId = ((ushort)(0));
            this.radioCheckButton4.Location = new System.Drawing.Point(6, 200);
            this.radioCheckButton4.MyText = "V";
            this.radioCheckButton4.Name = "radioCheckButton4";
            this.radioCheckButton4.ShowCheckedPic = true;
            this.radioCheckButton4.ShowMytext = true;
            this.radioCheckButton4.ShowPic = false;
            this.radioCheckButton4.ShowRound = false;
            this.radioCheckButton4.ShowText = true;
            this.radioCheckButton4.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton4.TabIndex = 59;
            this.radioCheckButton4.TabStop = false;
            this.radioCheckButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton4.UnCheckedBackPic")));
            this.radioCheckButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton4.UnCheckText = null;
            this.radioCheckButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton4.UnEnabledColors = null;
            this.radioCheckButton4.UnEnablePic = null;
            this.radioCheckButton4.UnEnableText = null;
            this.radioCheckButton4.Visible = false;
            // 
            // radioCheckButton3
            // 
            this.radioCheckButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton3.Checked = true;
            this.radioCheckButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton3.CheckedBackPic")));
            this.radioCheckButton3.CheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton3.CheckText = null;
            this.radioCheckButton3.ControlId = ((ushort)(0));
            this.radioCheckButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton3.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton3.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton3.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton3.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton3.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton3.IsAutoSpiltStretchGb = true;
            this.radioCheckButton3.IsChangeMvColor = false;
            this.radioCheckButton3.IsExternalPaint = false;
            this.radioCheckButton3.IsSetp = false;
            this.radioCheckButton3.LinkControlId = ((ushort)(0));
            this.radioCheckButton3.Location = new System.Drawing.Point(6, 160);
            this.radioCheckButton3.MyText = "Q";
            this.radioCheckButton3.Name = "radioCheckButton3";
            this.radioCheckButton3.ShowCheckedPic = true;
            this.radioCheckButton3.ShowMytext = true;
            this.radioCheckButton3.ShowPic = false;
            this.radioCheckButton3.ShowRound = false;
            this.radioCheckButton3.ShowText = true;
            this.radioCheckButton3.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton3.TabIndex = 60;
            this.radioCheckButton3.TabStop = false;
            this.radioCheckButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton3.UnCheckedBackPic")));
            this.radioCheckButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton3.UnCheckText = null;
            this.radioCheckButton3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton3.UnEnabledColors = null;
            this.radioCheckButton3.UnEnablePic = null;
            this.radioCheckButton3.UnEnableText = null;
            this.radioCheckButton3.Visible = false;
            // 
            // radioCheckButton2
            // 
            this.radioCheckButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton2.Checked = true;
            this.radioCheckButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton2.CheckedBackPic")));
            this.radioCheckButton2.CheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton2.CheckText = null;
            this.radioCheckButton2.ControlId = ((ushort)(0));
            this.radioCheckButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton2.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton2.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton2.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton2.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton2.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton2.IsAutoSpiltStretchGb = true;
            this.radioCheckButton2.IsChangeMvColor = false;
            this.radioCheckButton2.IsExternalPaint = false;
            this.radioCheckButton2.IsSetp = false;
            this.radioCheckButton2.LinkControlId = ((ushort)(0));
            this.radioCheckButton2.Location = new System.Drawing.Point(6, 140);
            this.radioCheckButton2.MyText = "X";
            this.radioCheckButton2.Name = "radioCheckButton2";
            this.radioCheckButton2.ShowCheckedPic = true;
            this.radioCheckButton2.ShowMytext = true;
            this.radioCheckButton2.ShowPic = false;
            this.radioCheckButton2.ShowRound = false;
            this.radioCheckButton2.ShowText = true;
            this.radioCheckButton2.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton2.TabIndex = 61;
            this.radioCheckButton2.TabStop = false;
            this.radioCheckButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton2.UnCheckedBackPic")));
            this.radioCheckButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton2.UnCheckText = null;
            this.radioCheckButton2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton2.UnEnabledColors = null;
            this.radioCheckButton2.UnEnablePic = null;
            this.radioCheckButton2.UnEnableText = null;
            this.radioCheckButton2.Visible = false;
            // 
            // radioCheckButton1
            // 
            this.radioCheckButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton1.Checked = true;
            this.radioCheckButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton1.CheckedBackPic")));
            this.radioCheckButton1.CheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton1.CheckText = null;
            this.radioCheckButton1.ControlId = ((ushort)(0));
            this.radioCheckButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton1.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton1.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton1.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton1.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton1.IsAutoSpiltStretchGb = true;
            this.radioCheckButton1.IsChangeMvColor = false;
            this.radioCheckButton1.IsExternalPaint = false;
            this.radioCheckButton1.IsSetp = false;
            this.radioCheckButton1.LinkControlId = ((ushort)(0));
            this.radioCheckButton1.Location = new System.Drawing.Point(6, 120);
            this.radioCheckButton1.MyText = "D";
            this.radioCheckButton1.Name = "radioCheckButton1";
            this.radioCheckButton1.ShowCheckedPic = true;
            this.radioCheckButton1.ShowMytext = true;
            this.radioCheckButton1.ShowPic = false;
            this.radioCheckButton1.ShowRound = false;
            this.radioCheckButton1.ShowText = true;
            this.radioCheckButton1.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton1.TabIndex = 62;
            this.radioCheckButton1.TabStop = false;
            this.radioCheckButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton1.UnCheckedBackPic")));
            this.radioCheckButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton1.UnCheckText = null;
            this.radioCheckButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton1.UnEnabledColors = null;
            this.radioCheckButton1.UnEnablePic = null;
            this.radioCheckButton1.UnEnableText = null;
            this.radioCheckButton1.Visible = false;
            // 
            // radioCheckButton_Pre
            // 
            this.radioCheckButton_Pre.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Pre.Checked = false;
            this.radioCheckButton_Pre.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Pre.CheckedBackPic")));
            this.radioCheckButton_Pre.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.radioCheckButton_Pre.CheckText = null;
            this.radioCheckButton_Pre.ControlId = ((ushort)(0));
            this.radioCheckButton_Pre.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Pre.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton_Pre.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton_Pre.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pre.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Pre.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pre.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Pre.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_Pre.IsChangeMvColor = false;
            this.radioCheckButton_Pre.IsExternalPaint = false;
            this.radioCheckButton_Pre.IsSetp = false;
            this.radioCheckButton_Pre.LinkControlId = ((ushort)(0));
            this.radioCheckButton_Pre.Location = new System.Drawing.Point(27, 72);
            this.radioCheckButton_Pre.MyText = "Pre";
            this.radioCheckButton_Pre.Name = "radioCheckButton_Pre";
            this.radioCheckButton_Pre.ShowCheckedPic = true;
            this.radioCheckButton_Pre.ShowMytext = true;
            this.radioCheckButton_Pre.ShowPic = false;
            this.radioCheckButton_Pre.ShowRound = false;
            this.radioCheckButton_Pre.ShowText = true;
            this.radioCheckButton_Pre.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton_Pre.TabIndex = 57;
            this.radioCheckButton_Pre.TabStop = false;
            this.radioCheckButton_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Pre.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_Pre.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_Pre.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Pre.UnCheckedBackPic")));
            this.radioCheckButton_Pre.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_Pre.UnCheckText = null;
            this.radioCheckButton_Pre.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_Pre.UnEnabledColors = null;
            this.radioCheckButton_Pre.UnEnablePic = null;
            this.radioCheckButton_Pre.UnEnableText = null;
            this.radioCheckButton_Pre.Visible = false;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
            this.myTextBox_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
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
            this.myTextBox_Gain.Location = new System.Drawing.Point(9, 263);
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
            this.myTextBox_Gain.TabIndex = 56;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_Meter
            // 
            this.levelDisplay_Meter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Meter.ControlId = ((ushort)(0));
            this.levelDisplay_Meter.CurrentValue = -48F;
            this.levelDisplay_Meter.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.levelDisplay_Meter.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_Meter.DownToUpImage = global::Ixdenex.app.Properties.Resources.level2;
            this.levelDisplay_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Meter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_Meter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Meter.IsExternalPaint = false;
            this.levelDisplay_Meter.IsLimitMeterValue = false;
            this.levelDisplay_Meter.IsSetp = false;
            this.levelDisplay_Meter.IsUpToDown = false;
            this.levelDisplay_Meter.LinkControlId = ((ushort)(0));
            this.levelDisplay_Meter.Location = new System.Drawing.Point(5, 103);
            this.levelDisplay_Meter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelDisplay_Meter.MarkWidth = 20;
            this.levelDisplay_Meter.MaxValue = 0F;
            this.levelDisplay_Meter.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_Meter.MinMeterValue = 0F;
            this.levelDisplay_Meter.MinValue = -48F;
            this.levelDisplay_Meter.MyText = "";
            this.levelDisplay_Meter.Name = "levelDisplay_Meter";
            this.levelDisplay_Meter.Size = new System.Drawing.Size(17, 160);
            this.levelDisplay_Meter.TabIndex = 55;
            this.levelDisplay_Meter.TabStop = false;
            this.levelDisplay_Meter.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_Meter.UpToDownImage")));
            this.levelDisplay_Meter.ValueDecimalOffset = 0;
            // 
            // checkedButton_Invert
            // 
            this.checkedButton_Invert.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Invert.Checked = false;
            this.checkedButton_Invert.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_Invert.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_Invert.CheckText = null;
            this.checkedButton_Invert.ControlId = ((ushort)(0));
            this.checkedButton_Invert.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Invert.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Invert.EnterColor = System.Drawing.SystemColors.GrayText;
            this.checkedButton_Invert.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Invert.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_Invert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_Invert.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Invert.IsAutoSpiltStretchGb = true;
            this.checkedButton_Invert.IsChangeMvColor = false;
            this.checkedButton_Invert.IsExternalPaint = false;
            this.checkedButton_Invert.IsSetp = false;
            this.checkedButton_Invert.LinkControlId = ((ushort)(0));
            this.checkedButton_Invert.Location = new System.Drawing.Point(6, 58);
            this.checkedButton_Invert.MyText = "相位";
            this.checkedButton_Invert.Name = "checkedButton_Invert";
            this.checkedButton_Invert.ShowCheckedPic = true;
            this.checkedButton_Invert.ShowMytext = true;
            this.checkedButton_Invert.ShowPic = true;
            this.checkedButton_Invert.ShowRound = false;
            this.checkedButton_Invert.ShowText = true;
            this.checkedButton_Invert.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_Invert.TabIndex = 68;
            this.checkedButton_Invert.TabStop = false;
            this.checkedButton_Invert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Invert.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮1;
            this.checkedButton_Invert.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_Invert.UnCheckText = null;
            this.checkedButton_Invert.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.checkedButton_Invert.UnEnabledColors = null;
            this.checkedButton_Invert.UnEnablePic = global::Ixdenex.app.Properties.Resources.静音按钮1;
            this.checkedButton_Invert.UnEnableText = null;
            // 
            // OutputView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ixdenex.app.Properties.Resources.chnbkg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.BorderWidth = 0F;
            this.Controls.Add(this.checkedButton_Invert);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.LblAmp);
            this.Controls.Add(this.dantePic);
            this.Controls.Add(this.panel_levelTipBg);
            this.Controls.Add(this.radioCheckButton5);
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.radioCheckButton4);
            this.Controls.Add(this.radioCheckButton3);
            this.Controls.Add(this.radioCheckButton2);
            this.Controls.Add(this.radioCheckButton1);
            this.Controls.Add(this.radioCheckButton_Pre);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelDisplay_Meter);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.lbl_chnindex);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "OutputView";
            this.Size = new System.Drawing.Size(77, 290);
            ((System.ComponentModel.ISupportInitialize)(this.dantePic)).EndInit();
            this.panel_levelTipBg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Ixdenex.gui.UserControls.MyTextBox myTextBox_ChnnName;
        private System.Windows.Forms.Label lbl_chnindex;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton_M;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private Ixdenex.gui.UserControls.MyLabel LblAmp;
        private System.Windows.Forms.PictureBox dantePic;
        private System.Windows.Forms.Panel panel_levelTipBg;
        private System.Windows.Forms.Label label_level;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton5;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton6;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton4;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton3;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton2;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton1;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton_Pre;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_Meter;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_Invert;
    }
}
