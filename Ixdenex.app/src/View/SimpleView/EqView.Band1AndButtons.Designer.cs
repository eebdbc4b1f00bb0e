namespace Ixdenex.app.View.SimpleView
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Ixdenex.app.Lib;
    using Ixdenex.app.UserControls;
    using Ixdenex.gui.UserControls;
    using Ixdenex.app.Properties;
    using Ixdenex.gui.Lib;

    
    /// <summary>
    /// EQ视图界面
    /// </summary>
    public partial class EqView : BaseView {
		private void InitializeComponentPart3() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.CheckedBackPic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).CheckText = "二段直通";
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass1)).ControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass1.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass1.EnterColor = System.Drawing.Color.Gray;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass1)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).ImageLeftRightSpiltWidth = 5;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).IsAutoSpiltStretchGb = true;
			this.checkedButton_ByPass1.IsChangeMvColor = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass1)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass1)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass1)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).Location = new System.Drawing.Point(44, 165);
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass1)).MyText = "二段直通";
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).Name = "checkedButton_ByPass1";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).ShowCheckedPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).ShowMytext = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).ShowPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).ShowRound = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).ShowText = true;
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).Size = new System.Drawing.Size(64, 22);
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).TabIndex = 262;
			((System.Windows.Forms.Control)(this.checkedButton_ByPass1)).TabStop = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).TextHAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).TextVAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnCheckedBackPic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).UnCheckText = "二段启用";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).UnEnabledColor = System.Drawing.Color.DimGray;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).UnEnabledColors = null;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnEnablePic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass1)).UnEnableText = "二段直通";
			this.uPanel1.BorderLineSize = 1;
			this.uPanel1.ChecedColor = System.Drawing.Color.Blue;
			this.uPanel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.CheckedImage")));
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.label1);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.coboxEx1);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.comboFormBox1);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.levelTrackBar_oct0);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.levelTrackBar_gain0);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.levelTrackBar_freq0);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.checkedButton_ByPass0);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.myTextBox_Freq0);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.myTextBox_Gain0);
			((System.Windows.Forms.Control)(this.uPanel1)).Controls.Add(this.myTextBox_QValue0);
			this.uPanel1.CornerRadius = 1;
			this.uPanel1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.DefaultImage")));
			this.uPanel1.EnColor = System.Drawing.Color.White;
			this.uPanel1.IsDisplay3DBoder = false;
			this.uPanel1.IsDrawBorderLine = true;
			this.uPanel1.IsOpenSign = false;
			((System.Windows.Forms.Control)(this.uPanel1)).Location = new System.Drawing.Point(108, 163);
			this.uPanel1.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
			((System.Windows.Forms.Control)(this.uPanel1)).Name = "uPanel1";
			this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
			this.uPanel1.PenWidth = 2F;
			this.uPanel1.Selected = false;
			this.uPanel1.SelectedSetting = false;
			this.uPanel1.ShowText = "";
			((System.Windows.Forms.Control)(this.uPanel1)).Size = new System.Drawing.Size(127, 195);
			((System.Windows.Forms.Control)(this.uPanel1)).TabIndex = 294;
			this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.uPanel1)).Text = "uPanel1";
			this.uPanel1.UnColor = System.Drawing.Color.DimGray;
			this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
			this.uPanel1.viewkeyText = null;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(46, 147);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(23, 12);
			this.label1.TabIndex = 268;
			this.label1.Text = "EQ1";
			// 
			// coboxEx1
			// 
			this.coboxEx1.BackColor = System.Drawing.Color.Transparent;
			this.coboxEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx1.BackgroundImage")));
			this.coboxEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.coboxEx1.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.coboxEx1.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.coboxEx1.ItemForeColor = System.Drawing.Color.Black;
			this.coboxEx1.ItemSelectedIndex = -1;
			this.coboxEx1.Location = new System.Drawing.Point(13, 7);
			this.coboxEx1.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx1.MouseDownImgae")));
			this.coboxEx1.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
			this.coboxEx1.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx1.MouseUpImgae")));
			this.coboxEx1.MyText = "";
			this.coboxEx1.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
			this.coboxEx1.MyTextForeColor = System.Drawing.Color.Black;
			this.coboxEx1.Name = "coboxEx1";
			this.coboxEx1.Size = new System.Drawing.Size(100, 20);
			this.coboxEx1.TabIndex = 262;
			this.coboxEx1.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
			this.coboxEx1.Visible = false;
			// 
			// comboFormBox1
			// 
			this.comboFormBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
			((Ixdenex.gui.UserControls.UserControlBase)(this.comboFormBox1)).ControlId = ((ushort)(0));
			this.comboFormBox1.DataSource = null;
			this.comboFormBox1.DorpDownSelectItem = null;
			((Ixdenex.gui.UserControls.UserControlBase)(this.comboFormBox1)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.comboFormBox1)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.comboFormBox1)).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)(this.comboFormBox1)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.comboFormBox1)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.comboFormBox1)).LinkControlId = ((ushort)(0));
			this.comboFormBox1.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox1.ListItemHeight = 13;
			((System.Windows.Forms.Control)(this.comboFormBox1)).Location = new System.Drawing.Point(39, 8);
			((System.Windows.Forms.Control)(this.comboFormBox1)).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			((Ixdenex.gui.UserControls.UserControlBase)(this.comboFormBox1)).MyText = "";
			((System.Windows.Forms.Control)(this.comboFormBox1)).Name = "comboFormBox1";
			((System.Windows.Forms.Control)(this.comboFormBox1)).Size = new System.Drawing.Size(48, 20);
			((System.Windows.Forms.Control)(this.comboFormBox1)).TabIndex = 261;
			((System.Windows.Forms.Control)(this.comboFormBox1)).Text = "固定;自动;";
			this.comboFormBox1.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
			this.comboFormBox1.UnEnablePic = null;
			// 
			// levelTrackBar_oct0
			// 
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_oct0.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_oct0.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).CausesValidation = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_oct0)).ControlId = ((ushort)(0));
			this.levelTrackBar_oct0.CurrentValidValue = 0;
			this.levelTrackBar_oct0.CurrentValue = 12;
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_oct0.DividedPoints = new int[] {
        2,
        400};
			this.levelTrackBar_oct0.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_oct0)).FocusBorderColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_oct0.IsButtonRec = false;
			this.levelTrackBar_oct0.IsdrawMarkLine = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_oct0)).IsExternalPaint = false;
			this.levelTrackBar_oct0.IsOnButtonLocation = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_oct0)).IsSetp = false;
			this.levelTrackBar_oct0.IsShowGroupPoint = false;
			this.levelTrackBar_oct0.IsUpToDown = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_oct0)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).Location = new System.Drawing.Point(7, 121);
			this.levelTrackBar_oct0.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Middle;
			this.levelTrackBar_oct0.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_oct0.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_oct0.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_oct0.MarkWidth = 20;
			this.levelTrackBar_oct0.MaxValue = 400;
			this.levelTrackBar_oct0.MinValue = 2;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_oct0)).MyText = "";
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).Name = "levelTrackBar_oct0";
			this.levelTrackBar_oct0.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_oct0.ShowLine = true;
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).Size = new System.Drawing.Size(112, 25);
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).TabIndex = 260;
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).TabStop = false;
			this.levelTrackBar_oct0.ValueDecimalOffset = 1;
			((System.Windows.Forms.Control)(this.levelTrackBar_oct0)).Visible = false;
			// 
			// levelTrackBar_gain0
			// 
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_gain0.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_gain0.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).CausesValidation = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_gain0)).ControlId = ((ushort)(0));
			this.levelTrackBar_gain0.CurrentValidValue = 0;
			this.levelTrackBar_gain0.CurrentValue = 12;
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_gain0.DividedPoints = new int[] {
        -1500,
        1500};
			this.levelTrackBar_gain0.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_gain0)).FocusBorderColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_gain0.IsButtonRec = false;
			this.levelTrackBar_gain0.IsdrawMarkLine = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_gain0)).IsExternalPaint = false;
			this.levelTrackBar_gain0.IsOnButtonLocation = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_gain0)).IsSetp = false;
			this.levelTrackBar_gain0.IsShowGroupPoint = false;
			this.levelTrackBar_gain0.IsUpToDown = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_gain0)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).Location = new System.Drawing.Point(7, 73);
			this.levelTrackBar_gain0.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Middle;
			this.levelTrackBar_gain0.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_gain0.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_gain0.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_gain0.MarkWidth = 20;
			this.levelTrackBar_gain0.MaxValue = 1500;
			this.levelTrackBar_gain0.MinValue = -1500;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_gain0)).MyText = "";
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).Name = "levelTrackBar_gain0";
			this.levelTrackBar_gain0.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_gain0.ShowLine = true;
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).Size = new System.Drawing.Size(112, 25);
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).TabIndex = 259;
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).TabStop = false;
			this.levelTrackBar_gain0.ValueDecimalOffset = 1;
			((System.Windows.Forms.Control)(this.levelTrackBar_gain0)).Visible = false;
			// 
			// levelTrackBar_freq0
			// 
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.levelTrackBar_freq0.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
			this.levelTrackBar_freq0.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).CausesValidation = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_freq0)).ControlId = ((ushort)(0));
			this.levelTrackBar_freq0.CurrentValidValue = 0;
			this.levelTrackBar_freq0.CurrentValue = 12;
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).Cursor = System.Windows.Forms.Cursors.Hand;
			this.levelTrackBar_freq0.DividedPoints = new int[] {
        20,
        20000};
			this.levelTrackBar_freq0.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_freq0)).FocusBorderColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_freq0.IsButtonRec = false;
			this.levelTrackBar_freq0.IsdrawMarkLine = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_freq0)).IsExternalPaint = false;
			this.levelTrackBar_freq0.IsOnButtonLocation = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_freq0)).IsSetp = false;
			this.levelTrackBar_freq0.IsShowGroupPoint = false;
			this.levelTrackBar_freq0.IsUpToDown = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_freq0)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).Location = new System.Drawing.Point(7, 27);
			this.levelTrackBar_freq0.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Middle;
			this.levelTrackBar_freq0.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
			this.levelTrackBar_freq0.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.levelTrackBar_freq0.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.levelTrackBar_freq0.MarkWidth = 20;
			this.levelTrackBar_freq0.MaxValue = 20000;
			this.levelTrackBar_freq0.MinValue = 20;
			((Ixdenex.gui.UserControls.UserControlBase)(this.levelTrackBar_freq0)).MyText = "";
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).Name = "levelTrackBar_freq0";
			this.levelTrackBar_freq0.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.levelTrackBar_freq0.ShowLine = true;
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).Size = new System.Drawing.Size(112, 25);
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).TabIndex = 258;
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).TabStop = false;
			this.levelTrackBar_freq0.ValueDecimalOffset = 1;
			((System.Windows.Forms.Control)(this.levelTrackBar_freq0)).Visible = false;
			// 
			// checkedButton_ByPass0
			// 
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).BackColor = System.Drawing.Color.Transparent;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).Checked = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.CheckedBackPic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).CheckText = "一段直通";
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass0)).ControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass0.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass0.EnterColor = System.Drawing.Color.Gray;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass0)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).ImageLeftRightSpiltWidth = 5;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).IsAutoSpiltStretchGb = true;
			this.checkedButton_ByPass0.IsChangeMvColor = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass0)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass0)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass0)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).Location = new System.Drawing.Point(32, 165);
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPass0)).MyText = "一段直通";
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).Name = "checkedButton_ByPass0";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).ShowCheckedPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).ShowMytext = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).ShowPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).ShowRound = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).ShowText = true;
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).Size = new System.Drawing.Size(64, 22);
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).TabIndex = 257;
			((System.Windows.Forms.Control)(this.checkedButton_ByPass0)).TabStop = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).TextHAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).TextVAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnCheckedBackPic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).UnCheckText = "一段启用";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).UnEnabledColor = System.Drawing.Color.DimGray;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).UnEnabledColors = null;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnEnablePic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPass0)).UnEnableText = "一段直通";
			// 
			// myTextBox_Freq0
			// 
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).BackColor = System.Drawing.Color.Transparent;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Freq0)).ControlId = ((ushort)(0));
			this.myTextBox_Freq0.CurrentValue = null;
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_Freq0.DecimalOffset = 0;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Freq0)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).ForeColor = System.Drawing.Color.White;
			this.myTextBox_Freq0.IsDisRealValue = true;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Freq0)).IsExternalPaint = false;
			this.myTextBox_Freq0.IsFloat = true;
			this.myTextBox_Freq0.IsLimiter = false;
			this.myTextBox_Freq0.IsNegative = true;
			this.myTextBox_Freq0.IsNumberText = true;
			this.myTextBox_Freq0.IsRestricted = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Freq0)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Freq0)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).Location = new System.Drawing.Point(13, 46);
			this.myTextBox_Freq0.MaxLength = 0;
			this.myTextBox_Freq0.MaxVal = 0F;
			this.myTextBox_Freq0.MinVal = 0F;
			this.myTextBox_Freq0.MyPattern = "[1-9]";
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Freq0)).MyText = "";
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).Name = "myTextBox_Freq0";
			this.myTextBox_Freq0.ReadOnly = false;
			this.myTextBox_Freq0.RegexString = "";
			this.myTextBox_Freq0.SelectionLength = 0;
			this.myTextBox_Freq0.SelectionStart = 0;
			this.myTextBox_Freq0.ShowInvert = false;
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).Size = new System.Drawing.Size(100, 20);
			((System.Windows.Forms.Control)(this.myTextBox_Freq0)).TabIndex = 254;
			this.myTextBox_Freq0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_Freq0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// myTextBox_Gain0
			// 
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).BackColor = System.Drawing.Color.Transparent;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Gain0)).ControlId = ((ushort)(0));
			this.myTextBox_Gain0.CurrentValue = null;
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_Gain0.DecimalOffset = 1;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Gain0)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).ForeColor = System.Drawing.Color.White;
			this.myTextBox_Gain0.IsDisRealValue = true;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Gain0)).IsExternalPaint = false;
			this.myTextBox_Gain0.IsFloat = true;
			this.myTextBox_Gain0.IsLimiter = false;
			this.myTextBox_Gain0.IsNegative = true;
			this.myTextBox_Gain0.IsNumberText = true;
			this.myTextBox_Gain0.IsRestricted = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Gain0)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Gain0)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).Location = new System.Drawing.Point(13, 85);
			this.myTextBox_Gain0.MaxLength = 0;
			this.myTextBox_Gain0.MaxVal = 0F;
			this.myTextBox_Gain0.MinVal = 0F;
			this.myTextBox_Gain0.MyPattern = "[1-9]";
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_Gain0)).MyText = "";
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).Name = "myTextBox_Gain0";
			this.myTextBox_Gain0.ReadOnly = false;
			this.myTextBox_Gain0.RegexString = "";
			this.myTextBox_Gain0.SelectionLength = 0;
			this.myTextBox_Gain0.SelectionStart = 0;
			this.myTextBox_Gain0.ShowInvert = false;
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).Size = new System.Drawing.Size(100, 20);
			((System.Windows.Forms.Control)(this.myTextBox_Gain0)).TabIndex = 255;
			this.myTextBox_Gain0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_Gain0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// myTextBox_QValue0
			// 
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).BackColor = System.Drawing.Color.Transparent;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_QValue0)).ControlId = ((ushort)(0));
			this.myTextBox_QValue0.CurrentValue = null;
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_QValue0.DecimalOffset = 2;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_QValue0)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).ForeColor = System.Drawing.Color.White;
			this.myTextBox_QValue0.IsDisRealValue = true;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_QValue0)).IsExternalPaint = false;
			this.myTextBox_QValue0.IsFloat = true;
			this.myTextBox_QValue0.IsLimiter = false;
			this.myTextBox_QValue0.IsNegative = true;
			this.myTextBox_QValue0.IsNumberText = true;
			this.myTextBox_QValue0.IsRestricted = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_QValue0)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_QValue0)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).Location = new System.Drawing.Point(13, 124);
			this.myTextBox_QValue0.MaxLength = 0;
			this.myTextBox_QValue0.MaxVal = 0F;
			this.myTextBox_QValue0.MinVal = 0F;
			this.myTextBox_QValue0.MyPattern = "[1-9]";
			((Ixdenex.gui.UserControls.UserControlBase)(this.myTextBox_QValue0)).MyText = "";
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).Name = "myTextBox_QValue0";
			this.myTextBox_QValue0.ReadOnly = false;
			this.myTextBox_QValue0.RegexString = "";
			this.myTextBox_QValue0.SelectionLength = 0;
			this.myTextBox_QValue0.SelectionStart = 0;
			this.myTextBox_QValue0.ShowInvert = false;
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).Size = new System.Drawing.Size(100, 20);
			((System.Windows.Forms.Control)(this.myTextBox_QValue0)).TabIndex = 256;
			this.myTextBox_QValue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox_QValue0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			// 
			// label_QValue
			// 
			this.label_QValue.BackColor = System.Drawing.Color.Transparent;
			this.label_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_QValue.ForeColor = System.Drawing.Color.White;
			this.label_QValue.Location = new System.Drawing.Point(14, 286);
			this.label_QValue.Name = "label_QValue";
			this.label_QValue.Size = new System.Drawing.Size(95, 27);
			this.label_QValue.TabIndex = 291;
			this.label_QValue.Text = "带宽";
			this.label_QValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Gain
			// 
			this.label_Gain.BackColor = System.Drawing.Color.Transparent;
			this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_Gain.ForeColor = System.Drawing.Color.White;
			this.label_Gain.Location = new System.Drawing.Point(14, 247);
			this.label_Gain.Name = "label_Gain";
			this.label_Gain.Size = new System.Drawing.Size(95, 27);
			this.label_Gain.TabIndex = 292;
			this.label_Gain.Text = "增益";
			this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Freq
			// 
			this.label_Freq.BackColor = System.Drawing.Color.Transparent;
			this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_Freq.ForeColor = System.Drawing.Color.White;
			this.label_Freq.Location = new System.Drawing.Point(14, 208);
			this.label_Freq.Name = "label_Freq";
			this.label_Freq.Size = new System.Drawing.Size(95, 27);
			this.label_Freq.TabIndex = 293;
			this.label_Freq.Text = "中心频率";
			this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(14, 169);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(95, 27);
			this.label14.TabIndex = 290;
			this.label14.Text = "类型";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label14.Visible = false;
			// 
			// checkedButton_xover_bypass
			// 
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).BackColor = System.Drawing.Color.Transparent;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).Checked = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).CheckText = "直通";
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_xover_bypass)).ControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_xover_bypass.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_xover_bypass.EnterColor = System.Drawing.Color.Gray;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_xover_bypass)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).ImageLeftRightSpiltWidth = 6;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).IsAutoSpiltStretchGb = true;
			this.checkedButton_xover_bypass.IsChangeMvColor = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_xover_bypass)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_xover_bypass)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_xover_bypass)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).Location = new System.Drawing.Point(743, 326);
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_xover_bypass)).MyText = "直通";
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).Name = "checkedButton_xover_bypass";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).ShowCheckedPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).ShowMytext = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).ShowPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).ShowRound = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).ShowText = true;
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).Size = new System.Drawing.Size(88, 24);
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).TabIndex = 289;
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).TabStop = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).TextHAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).TextVAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).UnCheckText = "启用";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).UnEnabledColor = System.Drawing.Color.DimGray;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).UnEnabledColors = null;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_xover_bypass.UnEnablePic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_xover_bypass)).UnEnableText = "直通";
			((System.Windows.Forms.Control)(this.checkedButton_xover_bypass)).Visible = false;
			// 
			// checkedButton_ByPassAll
			// 
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).BackColor = System.Drawing.Color.Transparent;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).Checked = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).CheckText = "直通";
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPassAll)).ControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPassAll.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPassAll.EnterColor = System.Drawing.Color.Gray;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPassAll)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).ImageLeftRightSpiltWidth = 6;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).IsAutoSpiltStretchGb = true;
			this.checkedButton_ByPassAll.IsChangeMvColor = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPassAll)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPassAll)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPassAll)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).Location = new System.Drawing.Point(721, 191);
			((Ixdenex.gui.UserControls.UserControlBase)(this.checkedButton_ByPassAll)).MyText = "直通";
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).Name = "checkedButton_ByPassAll";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).ShowCheckedPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).ShowMytext = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).ShowPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).ShowRound = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).ShowText = true;
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).Size = new System.Drawing.Size(88, 24);
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).TabIndex = 288;
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).TabStop = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).TextHAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).TextVAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).UnCheckText = "启用";
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).UnEnabledColor = System.Drawing.Color.DimGray;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).UnEnabledColors = null;
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.UnEnablePic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.checkedButton_ByPassAll)).UnEnableText = "直通";
			((System.Windows.Forms.Control)(this.checkedButton_ByPassAll)).Visible = false;
			// 
			// monoFilterControl_Low
			// 
			this.monoFilterControl_Low.BackColor = System.Drawing.Color.Transparent;
			this.monoFilterControl_Low.ByPassButtonCheckText = "直通";
			this.monoFilterControl_Low.ByPassButtonText = "直通";
			this.monoFilterControl_Low.ByPassButtonUnCheckText = "启用";
			this.monoFilterControl_Low.Location = new System.Drawing.Point(1062, 163);
			this.monoFilterControl_Low.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.monoFilterControl_Low.MonoFilterParam = null;
			this.monoFilterControl_Low.Name = "monoFilterControl_Low";
			this.monoFilterControl_Low.Size = new System.Drawing.Size(268, 195);
			this.monoFilterControl_Low.TabIndex = 287;
			// 
			// monoFilterControl_High
			// 
			this.monoFilterControl_High.BackColor = System.Drawing.Color.Transparent;
			this.monoFilterControl_High.ByPassButtonCheckText = "直通";
			this.monoFilterControl_High.ByPassButtonText = "直通";
			this.monoFilterControl_High.ByPassButtonUnCheckText = "启用";
			this.monoFilterControl_High.Location = new System.Drawing.Point(773, 163);
			this.monoFilterControl_High.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.monoFilterControl_High.MonoFilterParam = null;
			this.monoFilterControl_High.Name = "monoFilterControl_High";
			this.monoFilterControl_High.Size = new System.Drawing.Size(268, 195);
			this.monoFilterControl_High.TabIndex = 286;
			// 
			// normalButton_ResetAll
			// 
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).BackColor = System.Drawing.Color.Transparent;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).Checked = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)(this.normalButton_ResetAll)).ControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).Cursor = System.Windows.Forms.Cursors.Default;
			this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
			this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
			((Ixdenex.gui.UserControls.UserControlBase)(this.normalButton_ResetAll)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).ImageLeftRightSpiltWidth = 5;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).IsAutoSpiltStretchGb = true;
			this.normalButton_ResetAll.IsChangeMvColor = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.normalButton_ResetAll)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.normalButton_ResetAll)).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.normalButton_ResetAll)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).Location = new System.Drawing.Point(753, 280);
			((Ixdenex.gui.UserControls.UserControlBase)(this.normalButton_ResetAll)).MyText = "全部复位";
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).Name = "normalButton_ResetAll";
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).ShowCheckedPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).ShowMytext = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).ShowPic = true;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).ShowRound = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).ShowText = true;
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).Size = new System.Drawing.Size(65, 24);
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).TabIndex = 68;
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).TabStop = false;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).TextHAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).TextVAlign = System.Drawing.StringAlignment.Center;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).UnCheckText = null;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).UnEnabledColor = System.Drawing.Color.DimGray;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).UnEnabledColors = null;
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
			((Ixdenex.gui.UserControls.ButtonBase)(this.normalButton_ResetAll)).UnEnableText = null;
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).Visible = false;
			((System.Windows.Forms.Control)(this.normalButton_ResetAll)).Click += new System.EventHandler(this.normalButton_ResetAll_Click);
			// 
			// turnKnob_Freq4
			// 
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq4)).ControlId = ((ushort)(0));
			this.turnKnob_Freq4.CurrentValue = -100;
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_Freq4.DecimalOffset = 0;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq4)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).ForeColor = System.Drawing.Color.White;
			this.turnKnob_Freq4.IsCustChangeValue = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq4)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq4)).IsSetp = false;
			this.turnKnob_Freq4.IsStepChangeVale = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq4)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).Location = new System.Drawing.Point(804, 169);
			this.turnKnob_Freq4.MyStepValue = 1;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq4)).MyText = "";
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).Name = "turnKnob_Freq4";
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).Size = new System.Drawing.Size(27, 26);
			this.turnKnob_Freq4.StepCount = 200;
			this.turnKnob_Freq4.StepValue = 4;
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).TabIndex = 38;
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).TabStop = false;
			this.turnKnob_Freq4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq4.TurnKnobBackGroundImage")));
			this.turnKnob_Freq4.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ5;
			((System.Windows.Forms.Control)(this.turnKnob_Freq4)).Visible = false;
			// 
			// turnKnob_Gain4
			// 
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Gain4)).ControlId = ((ushort)(0));
			this.turnKnob_Gain4.CurrentValue = -100;
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_Gain4.DecimalOffset = 1;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Gain4)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).ForeColor = System.Drawing.Color.White;
			this.turnKnob_Gain4.IsCustChangeValue = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Gain4)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Gain4)).IsSetp = true;
			this.turnKnob_Gain4.IsStepChangeVale = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Gain4)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).Location = new System.Drawing.Point(804, 203);
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).Margin = new System.Windows.Forms.Padding(0);
			this.turnKnob_Gain4.MyStepValue = 1;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Gain4)).MyText = "";
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).Name = "turnKnob_Gain4";
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).Size = new System.Drawing.Size(27, 26);
			this.turnKnob_Gain4.StepCount = 60;
			this.turnKnob_Gain4.StepValue = 20;
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).TabIndex = 47;
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).TabStop = false;
			this.turnKnob_Gain4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobBackGroundImage")));
			this.turnKnob_Gain4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobImage")));
			((System.Windows.Forms.Control)(this.turnKnob_Gain4)).Visible = false;
			// 
			// turnKnob_Freq3
			// 
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).BackgroundImage = global::Ixdenex.app.Properties.Resources.Knob_Big_BG;
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq3)).ControlId = ((ushort)(0));
			this.turnKnob_Freq3.CurrentValue = -100;
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_Freq3.DecimalOffset = 0;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq3)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).ForeColor = System.Drawing.Color.White;
			this.turnKnob_Freq3.IsCustChangeValue = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq3)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq3)).IsSetp = false;
			this.turnKnob_Freq3.IsStepChangeVale = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq3)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).Location = new System.Drawing.Point(804, 169);
			this.turnKnob_Freq3.MyStepValue = 1;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_Freq3)).MyText = "";
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).Name = "turnKnob_Freq3";
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).Size = new System.Drawing.Size(27, 26);
			this.turnKnob_Freq3.StepCount = 200;
			this.turnKnob_Freq3.StepValue = 4;
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).TabIndex = 40;
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).TabStop = false;
			this.turnKnob_Freq3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq3.TurnKnobBackGroundImage")));
			this.turnKnob_Freq3.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ4;
			((System.Windows.Forms.Control)(this.turnKnob_Freq3)).Visible = false;
			// 
			// turnKnob_QValue4
			// 
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_QValue4)).ControlId = ((ushort)(0));
			this.turnKnob_QValue4.CurrentValue = -100;
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_QValue4.DecimalOffset = 2;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_QValue4)).FocusBorderColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).ForeColor = System.Drawing.Color.White;
			this.turnKnob_QValue4.IsCustChangeValue = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_QValue4)).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_QValue4)).IsSetp = false;
			this.turnKnob_QValue4.IsStepChangeVale = false;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_QValue4)).LinkControlId = ((ushort)(0));
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).Location = new System.Drawing.Point(804, 251);
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).Margin = new System.Windows.Forms.Padding(0);
			this.turnKnob_QValue4.MyStepValue = 1;
			((Ixdenex.gui.UserControls.UserControlBase)(this.turnKnob_QValue4)).MyText = "";
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).Name = "turnKnob_QValue4";
			((System.Windows.Forms.Control)(this.turnKnob_QValue4)).Size = new System.Drawing.Size(27, 26);
			this.turnKnob_QValue4.StepCount = 60;
			this.turnKnob_QValue4.StepValue = 4;
		}
    }
}
