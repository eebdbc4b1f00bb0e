#pragma warning disable 1591
#pragma warning disable 693
namespace Ixdenex.app.View.SimpleView
{
	public partial class EqView
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView));
			this.xoverDiagram1 = new Ixdenex.gui.UserControls.FilterViewBase();
			this.uPanel5 = new Ixdenex.gui.UserControls.UPanel();
			this.label5 = new System.Windows.Forms.Label();
			this.coboxEx5 = new Ixdenex.app.UserControls.CoboxEx();
			this.comboFormBox5 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.levelTrackBar_oct4 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_gain4 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_freq4 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.myTextBox_QValue4 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Gain4 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Freq4 = new Ixdenex.gui.UserControls.MyTextBox();
			this.checkedButton_ByPass4 = new Ixdenex.gui.UserControls.CheckedButton();
			this.uPanel3 = new Ixdenex.gui.UserControls.UPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.coboxEx3 = new Ixdenex.app.UserControls.CoboxEx();
			this.comboFormBox3 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.levelTrackBar_oct2 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_gain2 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_freq2 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.myTextBox_QValue2 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Gain2 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Freq2 = new Ixdenex.gui.UserControls.MyTextBox();
			this.checkedButton_ByPass2 = new Ixdenex.gui.UserControls.CheckedButton();
			this.uPanel4 = new Ixdenex.gui.UserControls.UPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.coboxEx4 = new Ixdenex.app.UserControls.CoboxEx();
			this.comboFormBox4 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.levelTrackBar_oct3 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_gain3 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_freq3 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.myTextBox_QValue3 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Gain3 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Freq3 = new Ixdenex.gui.UserControls.MyTextBox();
			this.checkedButton_ByPass3 = new Ixdenex.gui.UserControls.CheckedButton();
			this.uPanel2 = new Ixdenex.gui.UserControls.UPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.coboxEx2 = new Ixdenex.app.UserControls.CoboxEx();
			this.comboFormBox2 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.levelTrackBar_oct1 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_gain1 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_freq1 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.myTextBox_QValue1 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Gain1 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Freq1 = new Ixdenex.gui.UserControls.MyTextBox();
			this.checkedButton_ByPass1 = new Ixdenex.gui.UserControls.CheckedButton();
			this.uPanel1 = new Ixdenex.gui.UserControls.UPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.coboxEx1 = new Ixdenex.app.UserControls.CoboxEx();
			this.comboFormBox1 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.levelTrackBar_oct0 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_gain0 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.levelTrackBar_freq0 = new Ixdenex.gui.UserControls.LevelTrackBar();
			this.checkedButton_ByPass0 = new Ixdenex.gui.UserControls.CheckedButton();
			this.myTextBox_Freq0 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Gain0 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_QValue0 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label_QValue = new System.Windows.Forms.Label();
			this.label_Gain = new System.Windows.Forms.Label();
			this.label_Freq = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.checkedButton_xover_bypass = new Ixdenex.gui.UserControls.CheckedButton();
			this.checkedButton_ByPassAll = new Ixdenex.gui.UserControls.CheckedButton();
			this.monoFilterControl_Low = new Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl();
			this.monoFilterControl_High = new Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl();
			this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
			this.turnKnob_Freq4 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Gain4 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Freq3 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_QValue4 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Gain3 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Freq2 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_QValue3 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Gain2 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Freq1 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_QValue2 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Gain1 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_QValue1 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Freq0 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_Gain0 = new Ixdenex.gui.UserControls.TurnKnob();
			this.turnKnob_QValue0 = new Ixdenex.gui.UserControls.TurnKnob();
			this.peqDiagram = new Ixdenex.gui.UserControls.Diagram.PeqDiagram();
			this.fastChannels1 = new FastChannels();
			this.uPanel5.SuspendLayout();
			this.uPanel3.SuspendLayout();
			this.uPanel4.SuspendLayout();
			this.uPanel2.SuspendLayout();
			this.uPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// xoverDiagram1
			// 
			this.xoverDiagram1.ActivedFilter = 0;
			this.xoverDiagram1.AllBypass = false;
			this.xoverDiagram1.BackColor = System.Drawing.Color.Transparent;
			this.xoverDiagram1.BgMargin = new System.Windows.Forms.Padding(28, 4, 16, 16);
			this.xoverDiagram1.Diaphaneity = 125;
			this.xoverDiagram1.FillPathColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
			this.xoverDiagram1.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
			this.xoverDiagram1.FilterNum = 5;
			this.xoverDiagram1.Font = new System.Drawing.Font("微软雅黑", 7F);
			this.xoverDiagram1.GridBackColor = System.Drawing.Color.Transparent;
			this.xoverDiagram1.GridBackImage = null;
			this.xoverDiagram1.GridColor = System.Drawing.Color.DimGray;
			this.xoverDiagram1.GridNotMarkWidth = 10;
			this.xoverDiagram1.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
			this.xoverDiagram1.HBypass = false;
			this.xoverDiagram1.HFilterType = Ixdenex.gui.UserControls.FilterType.BWFiler;
			this.xoverDiagram1.HighFrep = 0D;
			this.xoverDiagram1.HighOct = 1;
			this.xoverDiagram1.LBypass = false;
			this.xoverDiagram1.LFilterType = Ixdenex.gui.UserControls.FilterType.BWFiler;
			this.xoverDiagram1.LineColor = System.Drawing.Color.DimGray;
			this.xoverDiagram1.Location = new System.Drawing.Point(761, 24);
			this.xoverDiagram1.LowFrep = 0D;
			this.xoverDiagram1.LowOct = 1;
			this.xoverDiagram1.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xoverDiagram1.MarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.xoverDiagram1.MarkPadding = new System.Windows.Forms.Padding(0);
			this.xoverDiagram1.MaxFre = 32000;
			this.xoverDiagram1.MidlineLightColor = System.Drawing.Color.DimGray;
			this.xoverDiagram1.Name = "xoverDiagram1";
			this.xoverDiagram1.Size = new System.Drawing.Size(583, 138);
			this.xoverDiagram1.TabIndex = 299;
			// 
			// uPanel5
			// 
			this.uPanel5.BackColor = System.Drawing.Color.Transparent;
			this.uPanel5.BorderLineSize = 1;
			this.uPanel5.ChecedColor = System.Drawing.Color.Blue;
			this.uPanel5.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel5.CheckedImage")));
			this.uPanel5.Controls.Add(this.label5);
			this.uPanel5.Controls.Add(this.coboxEx5);
			this.uPanel5.Controls.Add(this.comboFormBox5);
			this.uPanel5.Controls.Add(this.levelTrackBar_oct4);
			this.uPanel5.Controls.Add(this.levelTrackBar_gain4);
			this.uPanel5.Controls.Add(this.levelTrackBar_freq4);
			this.uPanel5.Controls.Add(this.myTextBox_QValue4);
			this.uPanel5.Controls.Add(this.myTextBox_Gain4);
			this.uPanel5.Controls.Add(this.myTextBox_Freq4);
			this.uPanel5.Controls.Add(this.checkedButton_ByPass4);
			this.uPanel5.CornerRadius = 1;
			this.uPanel5.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel5.DefaultImage")));
			this.uPanel5.EnColor = System.Drawing.Color.White;
			this.uPanel5.IsDisplay3DBoder = false;
			this.uPanel5.IsDrawBorderLine = true;
			this.uPanel5.IsOpenSign = false;
			this.uPanel5.Location = new System.Drawing.Point(628, 163);
			this.uPanel5.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
			this.uPanel5.Name = "uPanel5";
			this.uPanel5.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel5.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel5.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel5.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel5.PenWidth = 2F;
			this.uPanel5.Selected = false;
			this.uPanel5.SelectedSetting = false;
			this.uPanel5.ShowText = "";
			this.uPanel5.Size = new System.Drawing.Size(127, 195);
			this.uPanel5.TabIndex = 296;
			this.uPanel5.TBackColor = System.Drawing.Color.Transparent;
			this.uPanel5.Text = "uPanel5";
			this.uPanel5.UnColor = System.Drawing.Color.DimGray;
			this.uPanel5.UnEnabledColor = System.Drawing.Color.DimGray;
			this.uPanel5.viewkeyText = null;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(52, 147);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 12);
			this.label5.TabIndex = 269;
			this.label5.Text = "EQ5";
			// 
			// coboxEx5
			// 
			this.coboxEx5.BackColor = System.Drawing.Color.Transparent;
			this.coboxEx5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx5.BackgroundImage")));
			this.coboxEx5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.coboxEx5.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.coboxEx5.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.coboxEx5.ItemForeColor = System.Drawing.Color.Black;
			this.coboxEx5.ItemSelectedIndex = -1;
			this.coboxEx5.Location = new System.Drawing.Point(13, 7);
			this.coboxEx5.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx5.MouseDownImgae")));
			this.coboxEx5.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
			this.coboxEx5.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx5.MouseUpImgae")));
			this.coboxEx5.MyText = "";
			this.coboxEx5.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
			this.coboxEx5.MyTextForeColor = System.Drawing.Color.Black;
			this.coboxEx5.Name = "coboxEx5";
			this.coboxEx5.Size = new System.Drawing.Size(100, 20);
			this.coboxEx5.TabIndex = 268;
			this.coboxEx5.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
			this.coboxEx5.Visible = false;
			// 
			// comboFormBox5
			// 
			this.comboFormBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.CheckedBackPic")));
			this.comboFormBox5.ControlId = ((ushort)(0));
			this.comboFormBox5.DataSource = null;
			this.comboFormBox5.DorpDownSelectItem = null;
			this.comboFormBox5.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox5.ForeColor = System.Drawing.Color.White;
			this.comboFormBox5.IsExternalPaint = false;
			this.comboFormBox5.IsSetp = false;
			this.comboFormBox5.LinkControlId = ((ushort)(0));
			this.comboFormBox5.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox5.ListItemHeight = 13;
			this.comboFormBox5.Location = new System.Drawing.Point(39, 8);
			this.comboFormBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox5.MyText = "";
			this.comboFormBox5.Name = "comboFormBox5";
			this.comboFormBox5.Size = new System.Drawing.Size(48, 20);
			this.comboFormBox5.TabIndex = 267;
			this.comboFormBox5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.UnCheckedBackPic")));
			this.comboFormBox5.UnEnablePic = null;
			// 
			// levelTrackBar_oct4
			// 
			this.levelTrackBar_oct4.BackColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_oct4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_oct4.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_oct4.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			this.levelTrackBar_oct4.CausesValidation = false;
			this.levelTrackBar_oct4.ControlId = ((ushort)(0));
			this.levelTrackBar_oct4.CurrentValidValue = 0;
			this.levelTrackBar_oct4.CurrentValue = 12;
			this.levelTrackBar_oct4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_oct4.DividedPoints = new int[] {
        2,
        400};
			this.levelTrackBar_oct4.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			this.levelTrackBar_oct4.FocusBorderColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_oct4.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.levelTrackBar_oct4.ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_oct4.IsButtonRec = false;
			this.levelTrackBar_oct4.IsdrawMarkLine = false;
			this.levelTrackBar_oct4.IsExternalPaint = false;
			this.levelTrackBar_oct4.IsOnButtonLocation = false;
			this.levelTrackBar_oct4.IsSetp = false;
			this.levelTrackBar_oct4.IsShowGroupPoint = false;
			this.levelTrackBar_oct4.IsUpToDown = false;
			this.levelTrackBar_oct4.LinkControlId = ((ushort)(0));
			this.levelTrackBar_oct4.Location = new System.Drawing.Point(7, 121);
			this.levelTrackBar_oct4.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
			this.levelTrackBar_oct4.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_oct4.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_oct4.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_oct4.MarkWidth = 20;
			this.levelTrackBar_oct4.MaxValue = 400;
			this.levelTrackBar_oct4.MinValue = 2;
			this.levelTrackBar_oct4.MyText = "";
			this.levelTrackBar_oct4.Name = "levelTrackBar_oct4";
			this.levelTrackBar_oct4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_oct4.ShowLine = true;
			this.levelTrackBar_oct4.Size = new System.Drawing.Size(112, 25);
			this.levelTrackBar_oct4.TabIndex = 266;
			this.levelTrackBar_oct4.TabStop = false;
			this.levelTrackBar_oct4.ValueDecimalOffset = 1;
			this.levelTrackBar_oct4.Visible = false;
			// 
			// levelTrackBar_gain4
			// 
			this.levelTrackBar_gain4.BackColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_gain4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_gain4.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_gain4.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			this.levelTrackBar_gain4.CausesValidation = false;
			this.levelTrackBar_gain4.ControlId = ((ushort)(0));
			this.levelTrackBar_gain4.CurrentValidValue = 0;
			this.levelTrackBar_gain4.CurrentValue = 12;
			this.levelTrackBar_gain4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_gain4.DividedPoints = new int[] {
        -1500,
        1500};
			this.levelTrackBar_gain4.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			this.levelTrackBar_gain4.FocusBorderColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_gain4.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.levelTrackBar_gain4.ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_gain4.IsButtonRec = false;
			this.levelTrackBar_gain4.IsdrawMarkLine = false;
			this.levelTrackBar_gain4.IsExternalPaint = false;
			this.levelTrackBar_gain4.IsOnButtonLocation = false;
			this.levelTrackBar_gain4.IsSetp = false;
			this.levelTrackBar_gain4.IsShowGroupPoint = false;
			this.levelTrackBar_gain4.IsUpToDown = false;
			this.levelTrackBar_gain4.LinkControlId = ((ushort)(0));
			this.levelTrackBar_gain4.Location = new System.Drawing.Point(7, 73);
			this.levelTrackBar_gain4.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
			this.levelTrackBar_gain4.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_gain4.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_gain4.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_gain4.MarkWidth = 20;
			this.levelTrackBar_gain4.MaxValue = 1500;
			this.levelTrackBar_gain4.MinValue = -1500;
			this.levelTrackBar_gain4.MyText = "";
			this.levelTrackBar_gain4.Name = "levelTrackBar_gain4";
			this.levelTrackBar_gain4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_gain4.ShowLine = true;
			this.levelTrackBar_gain4.Size = new System.Drawing.Size(112, 25);
			this.levelTrackBar_gain4.TabIndex = 265;
			this.levelTrackBar_gain4.TabStop = false;
			this.levelTrackBar_gain4.ValueDecimalOffset = 1;
			this.levelTrackBar_gain4.Visible = false;
			// 
			// levelTrackBar_freq4
			// 
			this.levelTrackBar_freq4.BackColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_freq4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_freq4.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_freq4.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			this.levelTrackBar_freq4.CausesValidation = false;
			this.levelTrackBar_freq4.ControlId = ((ushort)(0));
			this.levelTrackBar_freq4.CurrentValidValue = 0;
			this.levelTrackBar_freq4.CurrentValue = 12;
			this.levelTrackBar_freq4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_freq4.DividedPoints = new int[] {
        20,
        20000};
			this.levelTrackBar_freq4.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			this.levelTrackBar_freq4.FocusBorderColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_freq4.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.levelTrackBar_freq4.ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_freq4.IsButtonRec = false;
			this.levelTrackBar_freq4.IsdrawMarkLine = false;
			this.levelTrackBar_freq4.IsExternalPaint = false;
			this.levelTrackBar_freq4.IsOnButtonLocation = false;
			this.levelTrackBar_freq4.IsSetp = false;
			this.levelTrackBar_freq4.IsShowGroupPoint = false;
			this.levelTrackBar_freq4.IsUpToDown = false;
			this.levelTrackBar_freq4.LinkControlId = ((ushort)(0));
			this.levelTrackBar_freq4.Location = new System.Drawing.Point(7, 27);
			this.levelTrackBar_freq4.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
			this.levelTrackBar_freq4.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_freq4.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_freq4.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_freq4.MarkWidth = 20;
			this.levelTrackBar_freq4.MaxValue = 20000;
			this.levelTrackBar_freq4.MinValue = 20;
			this.levelTrackBar_freq4.MyText = "";
			this.levelTrackBar_freq4.Name = "levelTrackBar_freq4";
			this.levelTrackBar_freq4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_freq4.ShowLine = true;
			this.levelTrackBar_freq4.Size = new System.Drawing.Size(112, 25);
			this.levelTrackBar_freq4.TabIndex = 264;
			this.levelTrackBar_freq4.TabStop = false;
			this.levelTrackBar_freq4.ValueDecimalOffset = 1;
			this.levelTrackBar_freq4.Visible = false;
			// 
			// myTextBox_QValue4
			// 
			this.myTextBox_QValue4.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_QValue4.ControlId = ((ushort)(0));
			this.myTextBox_QValue4.CurrentValue = null;
			this.myTextBox_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_QValue4.DecimalOffset = 2;
			this.myTextBox_QValue4.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_QValue4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_QValue4.ForeColor = System.Drawing.Color.White;
			this.myTextBox_QValue4.IsDisRealValue = true;
			this.myTextBox_QValue4.IsExternalPaint = false;
			this.myTextBox_QValue4.IsFloat = true;
			this.myTextBox_QValue4.IsLimiter = false;
			this.myTextBox_QValue4.IsNegative = true;
			this.myTextBox_QValue4.IsNumberText = true;
			this.myTextBox_QValue4.IsRestricted = false;
			this.myTextBox_QValue4.IsSetp = false;
			this.myTextBox_QValue4.LinkControlId = ((ushort)(0));
			this.myTextBox_QValue4.Location = new System.Drawing.Point(13, 124);
			this.myTextBox_QValue4.MaxLength = 0;
			this.myTextBox_QValue4.MaxVal = 0F;
			this.myTextBox_QValue4.MinVal = 0F;
			this.myTextBox_QValue4.MyPattern = "[1-9]";
			this.myTextBox_QValue4.MyText = "";
			this.myTextBox_QValue4.Name = "myTextBox_QValue4";
			this.myTextBox_QValue4.ReadOnly = false;
			this.myTextBox_QValue4.RegexString = "";
			this.myTextBox_QValue4.SelectionLength = 0;
			this.myTextBox_QValue4.SelectionStart = 0;
			this.myTextBox_QValue4.ShowInvert = false;
			this.myTextBox_QValue4.Size = new System.Drawing.Size(100, 20);
			this.myTextBox_QValue4.TabIndex = 262;
			this.myTextBox_QValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_QValue4.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// myTextBox_Gain4
			// 
			this.myTextBox_Gain4.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_Gain4.ControlId = ((ushort)(0));
			this.myTextBox_Gain4.CurrentValue = null;
			this.myTextBox_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_Gain4.DecimalOffset = 1;
			this.myTextBox_Gain4.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_Gain4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_Gain4.ForeColor = System.Drawing.Color.White;
			this.myTextBox_Gain4.IsDisRealValue = true;
			this.myTextBox_Gain4.IsExternalPaint = false;
			this.myTextBox_Gain4.IsFloat = true;
			this.myTextBox_Gain4.IsLimiter = false;
			this.myTextBox_Gain4.IsNegative = true;
			this.myTextBox_Gain4.IsNumberText = true;
			this.myTextBox_Gain4.IsRestricted = false;
			this.myTextBox_Gain4.IsSetp = false;
			this.myTextBox_Gain4.LinkControlId = ((ushort)(0));
			this.myTextBox_Gain4.Location = new System.Drawing.Point(13, 85);
			this.myTextBox_Gain4.MaxLength = 0;
			this.myTextBox_Gain4.MaxVal = 0F;
			this.myTextBox_Gain4.MinVal = 0F;
			this.myTextBox_Gain4.MyPattern = "[1-9]";
			this.myTextBox_Gain4.MyText = "";
			this.myTextBox_Gain4.Name = "myTextBox_Gain4";
			this.myTextBox_Gain4.ReadOnly = false;
			this.myTextBox_Gain4.RegexString = "";
			this.myTextBox_Gain4.SelectionLength = 0;
			this.myTextBox_Gain4.SelectionStart = 0;
			this.myTextBox_Gain4.ShowInvert = false;
			this.myTextBox_Gain4.Size = new System.Drawing.Size(100, 20);
			this.myTextBox_Gain4.TabIndex = 261;
			this.myTextBox_Gain4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_Gain4.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// myTextBox_Freq4
			// 
			this.myTextBox_Freq4.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_Freq4.ControlId = ((ushort)(0));
			this.myTextBox_Freq4.CurrentValue = null;
			this.myTextBox_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_Freq4.DecimalOffset = 0;
			this.myTextBox_Freq4.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_Freq4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_Freq4.ForeColor = System.Drawing.Color.White;
			this.myTextBox_Freq4.IsDisRealValue = true;
			this.myTextBox_Freq4.IsExternalPaint = false;
			this.myTextBox_Freq4.IsFloat = true;
			this.myTextBox_Freq4.IsLimiter = false;
			this.myTextBox_Freq4.IsNegative = true;
			this.myTextBox_Freq4.IsNumberText = true;
			this.myTextBox_Freq4.IsRestricted = false;
			this.myTextBox_Freq4.IsSetp = false;
			this.myTextBox_Freq4.LinkControlId = ((ushort)(0));
			this.myTextBox_Freq4.Location = new System.Drawing.Point(13, 46);
			this.myTextBox_Freq4.MaxLength = 0;
			this.myTextBox_Freq4.MaxVal = 0F;
			this.myTextBox_Freq4.MinVal = 0F;
			this.myTextBox_Freq4.MyPattern = "[1-9]";
			this.myTextBox_Freq4.MyText = "";
			this.myTextBox_Freq4.Name = "myTextBox_Freq4";
			this.myTextBox_Freq4.ReadOnly = false;
			this.myTextBox_Freq4.RegexString = "";
			this.myTextBox_Freq4.SelectionLength = 0;
			this.myTextBox_Freq4.SelectionStart = 0;
			this.myTextBox_Freq4.ShowInvert = false;
			this.myTextBox_Freq4.Size = new System.Drawing.Size(100, 20);
			this.myTextBox_Freq4.TabIndex = 260;
			this.myTextBox_Freq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_Freq4.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// checkedButton_ByPass4
			// 
			this.checkedButton_ByPass4.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass4.Checked = false;
			this.checkedButton_ByPass4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.CheckedBackPic")));
			this.checkedButton_ByPass4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass4.CheckText = "五段直通";
			this.checkedButton_ByPass4.ControlId = ((ushort)(0));
			this.checkedButton_ByPass4.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass4.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass4.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass4.FocusBorderColor = System.Drawing.Color.Black;
			this.checkedButton_ByPass4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.checkedButton_ByPass4.ImageLeftRightSpiltWidth = 5;
			this.checkedButton_ByPass4.IsAutoSpiltStretchGb = true;
			this.checkedButton_ByPass4.IsChangeMvColor = false;
			this.checkedButton_ByPass4.IsExternalPaint = false;
			this.checkedButton_ByPass4.IsSetp = false;
			this.checkedButton_ByPass4.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass4.Location = new System.Drawing.Point(37, 165);
			this.checkedButton_ByPass4.MyText = "五段直通";
			this.checkedButton_ByPass4.Name = "checkedButton_ByPass4";
			this.checkedButton_ByPass4.ShowCheckedPic = true;
			this.checkedButton_ByPass4.ShowMytext = false;
			this.checkedButton_ByPass4.ShowPic = true;
			this.checkedButton_ByPass4.ShowRound = false;
			this.checkedButton_ByPass4.ShowText = true;
			this.checkedButton_ByPass4.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass4.TabIndex = 263;
			this.checkedButton_ByPass4.TabStop = false;
			this.checkedButton_ByPass4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass4.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass4.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnCheckedBackPic")));
			this.checkedButton_ByPass4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.checkedButton_ByPass4.UnCheckText = "五段启用";
			this.checkedButton_ByPass4.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass4.UnEnabledColors = null;
			this.checkedButton_ByPass4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnEnablePic")));
			this.checkedButton_ByPass4.UnEnableText = "五段直通";
			// 
			// uPanel3
			// 
			this.uPanel3.BackColor = System.Drawing.Color.Transparent;
			this.uPanel3.BorderLineSize = 1;
			this.uPanel3.ChecedColor = System.Drawing.Color.Blue;
			this.uPanel3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel3.CheckedImage")));
			this.uPanel3.Controls.Add(this.label3);
			this.uPanel3.Controls.Add(this.coboxEx3);
			this.uPanel3.Controls.Add(this.comboFormBox3);
			this.uPanel3.Controls.Add(this.levelTrackBar_oct2);
			this.uPanel3.Controls.Add(this.levelTrackBar_gain2);
			this.uPanel3.Controls.Add(this.levelTrackBar_freq2);
			this.uPanel3.Controls.Add(this.myTextBox_QValue2);
			this.uPanel3.Controls.Add(this.myTextBox_Gain2);
			this.uPanel3.Controls.Add(this.myTextBox_Freq2);
			this.uPanel3.Controls.Add(this.checkedButton_ByPass2);
			this.uPanel3.CornerRadius = 1;
			this.uPanel3.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel3.DefaultImage")));
			this.uPanel3.EnColor = System.Drawing.Color.White;
			this.uPanel3.IsDisplay3DBoder = false;
			this.uPanel3.IsDrawBorderLine = true;
			this.uPanel3.IsOpenSign = false;
			this.uPanel3.Location = new System.Drawing.Point(368, 163);
			this.uPanel3.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
			this.uPanel3.Name = "uPanel3";
			this.uPanel3.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel3.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel3.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel3.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel3.PenWidth = 2F;
			this.uPanel3.Selected = false;
			this.uPanel3.SelectedSetting = false;
			this.uPanel3.ShowText = "";
			this.uPanel3.Size = new System.Drawing.Size(127, 195);
			this.uPanel3.TabIndex = 297;
			this.uPanel3.TBackColor = System.Drawing.Color.Transparent;
			this.uPanel3.Text = "uPanel3";
			this.uPanel3.UnColor = System.Drawing.Color.DimGray;
			this.uPanel3.UnEnabledColor = System.Drawing.Color.DimGray;
			this.uPanel3.viewkeyText = null;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(52, 147);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(23, 12);
			this.label3.TabIndex = 271;
			this.label3.Text = "EQ3";
			// 
			// coboxEx3
			// 
			this.coboxEx3.BackColor = System.Drawing.Color.Transparent;
			this.coboxEx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx3.BackgroundImage")));
			this.coboxEx3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.coboxEx3.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.coboxEx3.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.coboxEx3.ItemForeColor = System.Drawing.Color.Black;
			this.coboxEx3.ItemSelectedIndex = -1;
			this.coboxEx3.Location = new System.Drawing.Point(13, 7);
			this.coboxEx3.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx3.MouseDownImgae")));
			this.coboxEx3.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
			this.coboxEx3.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx3.MouseUpImgae")));
			this.coboxEx3.MyText = "";
			this.coboxEx3.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
			this.coboxEx3.MyTextForeColor = System.Drawing.Color.Black;
			this.coboxEx3.Name = "coboxEx3";
			this.coboxEx3.Size = new System.Drawing.Size(100, 20);
			this.coboxEx3.TabIndex = 270;
			this.coboxEx3.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
			this.coboxEx3.Visible = false;
			// 
			// comboFormBox3
			// 
			this.comboFormBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.CheckedBackPic")));
			this.comboFormBox3.ControlId = ((ushort)(0));
			this.comboFormBox3.DataSource = null;
			this.comboFormBox3.DorpDownSelectItem = null;
			this.comboFormBox3.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox3.ForeColor = System.Drawing.Color.White;
			this.comboFormBox3.IsExternalPaint = false;
			this.comboFormBox3.IsSetp = false;
			this.comboFormBox3.LinkControlId = ((ushort)(0));
			this.comboFormBox3.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox3.ListItemHeight = 13;
			this.comboFormBox3.Location = new System.Drawing.Point(39, 8);
			this.comboFormBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox3.MyText = "";
			this.comboFormBox3.Name = "comboFormBox3";
			this.comboFormBox3.Size = new System.Drawing.Size(48, 20);
			this.comboFormBox3.TabIndex = 269;
			this.comboFormBox3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.UnCheckedBackPic")));
			this.comboFormBox3.UnEnablePic = null;
			// 
			// levelTrackBar_oct2
			// 
			this.levelTrackBar_oct2.BackColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_oct2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_oct2.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_oct2.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			this.levelTrackBar_oct2.CausesValidation = false;
			this.levelTrackBar_oct2.ControlId = ((ushort)(0));
			this.levelTrackBar_oct2.CurrentValidValue = 0;
			this.levelTrackBar_oct2.CurrentValue = 12;
			this.levelTrackBar_oct2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_oct2.DividedPoints = new int[] {
        2,
        400};
			this.levelTrackBar_oct2.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			this.levelTrackBar_oct2.FocusBorderColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_oct2.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.levelTrackBar_oct2.ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_oct2.IsButtonRec = false;
			this.levelTrackBar_oct2.IsdrawMarkLine = false;
			this.levelTrackBar_oct2.IsExternalPaint = false;
			this.levelTrackBar_oct2.IsOnButtonLocation = false;
			this.levelTrackBar_oct2.IsSetp = false;
			this.levelTrackBar_oct2.IsShowGroupPoint = false;
			this.levelTrackBar_oct2.IsUpToDown = false;
			this.levelTrackBar_oct2.LinkControlId = ((ushort)(0));
			this.levelTrackBar_oct2.Location = new System.Drawing.Point(7, 121);
			this.levelTrackBar_oct2.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
			this.levelTrackBar_oct2.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_oct2.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_oct2.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_oct2.MarkWidth = 20;
			this.levelTrackBar_oct2.MaxValue = 400;
			this.levelTrackBar_oct2.MinValue = 2;
			this.levelTrackBar_oct2.MyText = "";
			this.levelTrackBar_oct2.Name = "levelTrackBar_oct2";
			this.levelTrackBar_oct2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_oct2.ShowLine = true;
			this.levelTrackBar_oct2.Size = new System.Drawing.Size(112, 25);
			this.levelTrackBar_oct2.TabIndex = 268;
			this.levelTrackBar_oct2.TabStop = false;
			this.levelTrackBar_oct2.ValueDecimalOffset = 1;
			this.levelTrackBar_oct2.Visible = false;
			// 
			// levelTrackBar_gain2
			// 
			this.levelTrackBar_gain2.BackColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_gain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_gain2.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_gain2.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			this.levelTrackBar_gain2.CausesValidation = false;
			this.levelTrackBar_gain2.ControlId = ((ushort)(0));
			this.levelTrackBar_gain2.CurrentValidValue = 0;
			this.levelTrackBar_gain2.CurrentValue = 12;
			this.levelTrackBar_gain2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_gain2.DividedPoints = new int[] {
        -1500,
        1500};
			this.levelTrackBar_gain2.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			this.levelTrackBar_gain2.FocusBorderColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_gain2.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.levelTrackBar_gain2.ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_gain2.IsButtonRec = false;
			this.levelTrackBar_gain2.IsdrawMarkLine = false;
			this.levelTrackBar_gain2.IsExternalPaint = false;
			this.levelTrackBar_gain2.IsOnButtonLocation = false;
			this.levelTrackBar_gain2.IsSetp = false;
			this.levelTrackBar_gain2.IsShowGroupPoint = false;
			this.levelTrackBar_gain2.IsUpToDown = false;
			this.levelTrackBar_gain2.LinkControlId = ((ushort)(0));
			this.levelTrackBar_gain2.Location = new System.Drawing.Point(7, 73);
			this.levelTrackBar_gain2.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
			this.levelTrackBar_gain2.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_gain2.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_gain2.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_gain2.MarkWidth = 20;
			this.levelTrackBar_gain2.MaxValue = 1500;
			this.levelTrackBar_gain2.MinValue = -1500;
			this.levelTrackBar_gain2.MyText = "";
			this.levelTrackBar_gain2.Name = "levelTrackBar_gain2";
			this.levelTrackBar_gain2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_gain2.ShowLine = true;
			this.levelTrackBar_gain2.Size = new System.Drawing.Size(112, 25);
			this.levelTrackBar_gain2.TabIndex = 267;
			this.levelTrackBar_gain2.TabStop = false;
			this.levelTrackBar_gain2.ValueDecimalOffset = 1;
			this.levelTrackBar_gain2.Visible = false;
			// 
			// levelTrackBar_freq2
			// 
			this.levelTrackBar_freq2.BackColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_freq2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_freq2.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_freq2.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			this.levelTrackBar_freq2.CausesValidation = false;
			this.levelTrackBar_freq2.ControlId = ((ushort)(0));
			this.levelTrackBar_freq2.CurrentValidValue = 0;
			this.levelTrackBar_freq2.CurrentValue = 12;
			this.levelTrackBar_freq2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_freq2.DividedPoints = new int[] {
        20,
        20000};
			this.levelTrackBar_freq2.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			this.levelTrackBar_freq2.FocusBorderColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_freq2.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.levelTrackBar_freq2.ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_freq2.IsButtonRec = false;
			this.levelTrackBar_freq2.IsdrawMarkLine = false;
			this.levelTrackBar_freq2.IsExternalPaint = false;
			this.levelTrackBar_freq2.IsOnButtonLocation = false;
			this.levelTrackBar_freq2.IsSetp = false;
			this.levelTrackBar_freq2.IsShowGroupPoint = false;
			this.levelTrackBar_freq2.IsUpToDown = false;
			this.levelTrackBar_freq2.LinkControlId = ((ushort)(0));
			this.levelTrackBar_freq2.Location = new System.Drawing.Point(7, 27);
			this.levelTrackBar_freq2.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
			this.levelTrackBar_freq2.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_freq2.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_freq2.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_freq2.MarkWidth = 20;
			this.levelTrackBar_freq2.MaxValue = 20000;
			this.levelTrackBar_freq2.MinValue = 20;
			this.levelTrackBar_freq2.MyText = "";
			this.levelTrackBar_freq2.Name = "levelTrackBar_freq2";
			this.levelTrackBar_freq2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_freq2.ShowLine = true;
			this.levelTrackBar_freq2.Size = new System.Drawing.Size(112, 25);
			this.levelTrackBar_freq2.TabIndex = 266;
			this.levelTrackBar_freq2.TabStop = false;
			this.levelTrackBar_freq2.ValueDecimalOffset = 1;
			this.levelTrackBar_freq2.Visible = false;
			// 
			// myTextBox_QValue2
			// 
			this.myTextBox_QValue2.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_QValue2.ControlId = ((ushort)(0));
			this.myTextBox_QValue2.CurrentValue = null;
			this.myTextBox_QValue2.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_QValue2.DecimalOffset = 2;
			this.myTextBox_QValue2.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_QValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_QValue2.ForeColor = System.Drawing.Color.White;
			this.myTextBox_QValue2.IsDisRealValue = true;
			this.myTextBox_QValue2.IsExternalPaint = false;
			this.myTextBox_QValue2.IsFloat = true;
			this.myTextBox_QValue2.IsLimiter = false;
			this.myTextBox_QValue2.IsNegative = true;
			this.myTextBox_QValue2.IsNumberText = true;
			this.myTextBox_QValue2.IsRestricted = false;
			this.myTextBox_QValue2.IsSetp = false;
			this.myTextBox_QValue2.LinkControlId = ((ushort)(0));
			this.myTextBox_QValue2.Location = new System.Drawing.Point(13, 124);
			this.myTextBox_QValue2.MaxLength = 0;
			this.myTextBox_QValue2.MaxVal = 0F;
			this.myTextBox_QValue2.MinVal = 0F;
			this.myTextBox_QValue2.MyPattern = "[1-9]";
			this.myTextBox_QValue2.MyText = "";
			this.myTextBox_QValue2.Name = "myTextBox_QValue2";
			this.myTextBox_QValue2.ReadOnly = false;
			this.myTextBox_QValue2.RegexString = "";
			this.myTextBox_QValue2.SelectionLength = 0;
			this.myTextBox_QValue2.SelectionStart = 0;
			this.myTextBox_QValue2.ShowInvert = false;
			this.myTextBox_QValue2.Size = new System.Drawing.Size(100, 20);
			this.myTextBox_QValue2.TabIndex = 264;
			this.myTextBox_QValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_QValue2.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// myTextBox_Gain2
			// 
			this.myTextBox_Gain2.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_Gain2.ControlId = ((ushort)(0));
			this.myTextBox_Gain2.CurrentValue = null;
			this.myTextBox_Gain2.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_Gain2.DecimalOffset = 1;
			this.myTextBox_Gain2.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_Gain2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_Gain2.ForeColor = System.Drawing.Color.White;
			this.myTextBox_Gain2.IsDisRealValue = true;
			this.myTextBox_Gain2.IsExternalPaint = false;
			this.myTextBox_Gain2.IsFloat = true;
			this.myTextBox_Gain2.IsLimiter = false;
			this.myTextBox_Gain2.IsNegative = true;
			this.myTextBox_Gain2.IsNumberText = true;
			this.myTextBox_Gain2.IsRestricted = false;
			this.myTextBox_Gain2.IsSetp = false;
			this.myTextBox_Gain2.LinkControlId = ((ushort)(0));
			this.myTextBox_Gain2.Location = new System.Drawing.Point(13, 85);
			this.myTextBox_Gain2.MaxLength = 0;
			this.myTextBox_Gain2.MaxVal = 0F;
			this.myTextBox_Gain2.MinVal = 0F;
			this.myTextBox_Gain2.MyPattern = "[1-9]";
			this.myTextBox_Gain2.MyText = "";
			this.myTextBox_Gain2.Name = "myTextBox_Gain2";
			this.myTextBox_Gain2.ReadOnly = false;
			this.myTextBox_Gain2.RegexString = "";
			this.myTextBox_Gain2.SelectionLength = 0;
			this.myTextBox_Gain2.SelectionStart = 0;
			this.myTextBox_Gain2.ShowInvert = false;
			this.myTextBox_Gain2.Size = new System.Drawing.Size(100, 20);
			this.myTextBox_Gain2.TabIndex = 263;
			this.myTextBox_Gain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_Gain2.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// myTextBox_Freq2
			// 
			this.myTextBox_Freq2.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_Freq2.ControlId = ((ushort)(0));
			this.myTextBox_Freq2.CurrentValue = null;
			this.myTextBox_Freq2.Cursor = System.Windows.Forms.Cursors.Default;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
#pragma warning restore 1591
