using Ixdenex.app.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView3
    {
        /// <summary>
        /// 设置界面控件样式
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView3));
            this.myTextBox_Gain7.Name = "myTextBox_Gain7";
            this.myTextBox_Gain7.ReadOnly = false;
            this.myTextBox_Gain7.RegexString = "";
            this.myTextBox_Gain7.SelectionLength = 0;
            this.myTextBox_Gain7.SelectionStart = 0;
            this.myTextBox_Gain7.ShowInvert = false;
            this.myTextBox_Gain7.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Gain7.TabIndex = 257;
            this.myTextBox_Gain7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain7.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Freq7
            // 
            this.myTextBox_Freq7.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq7.ControlId = ((ushort)(0));
            this.myTextBox_Freq7.CurrentValue = null;
            this.myTextBox_Freq7.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq7.DecimalOffset = 0;
            this.myTextBox_Freq7.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq7.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq7.IsDisRealValue = true;
            this.myTextBox_Freq7.IsExternalPaint = false;
            this.myTextBox_Freq7.IsFloat = true;
            this.myTextBox_Freq7.IsLimiter = false;
            this.myTextBox_Freq7.IsNegative = true;
            this.myTextBox_Freq7.IsNumberText = true;
            this.myTextBox_Freq7.IsRestricted = false;
            this.myTextBox_Freq7.IsSetp = false;
            this.myTextBox_Freq7.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq7.Location = new System.Drawing.Point(13, 46);
            this.myTextBox_Freq7.MaxLength = 0;
            this.myTextBox_Freq7.MaxVal = 0F;
            this.myTextBox_Freq7.MinVal = 0F;
            this.myTextBox_Freq7.MyPattern = "[1-9]";
            this.myTextBox_Freq7.MyText = "";
            this.myTextBox_Freq7.Name = "myTextBox_Freq7";
            this.myTextBox_Freq7.ReadOnly = false;
            this.myTextBox_Freq7.RegexString = "";
            this.myTextBox_Freq7.SelectionLength = 0;
            this.myTextBox_Freq7.SelectionStart = 0;
            this.myTextBox_Freq7.ShowInvert = false;
            this.myTextBox_Freq7.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Freq7.TabIndex = 256;
            this.myTextBox_Freq7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq7.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // checkedButton_ByPass7
            // 
            this.checkedButton_ByPass7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass7.Checked = false;
            this.checkedButton_ByPass7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.CheckedBackPic")));
            this.checkedButton_ByPass7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass7.CheckText = "三段直通";
            this.checkedButton_ByPass7.ControlId = ((ushort)(0));
            this.checkedButton_ByPass7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass7.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass7.IsChangeMvColor = false;
            this.checkedButton_ByPass7.IsExternalPaint = false;
            this.checkedButton_ByPass7.IsSetp = false;
            this.checkedButton_ByPass7.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass7.Location = new System.Drawing.Point(50, 165);
            this.checkedButton_ByPass7.MyText = "三段直通";
            this.checkedButton_ByPass7.Name = "checkedButton_ByPass7";
            this.checkedButton_ByPass7.ShowCheckedPic = true;
            this.checkedButton_ByPass7.ShowMytext = false;
            this.checkedButton_ByPass7.ShowPic = true;
            this.checkedButton_ByPass7.ShowRound = false;
            this.checkedButton_ByPass7.ShowText = true;
            this.checkedButton_ByPass7.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass7.TabIndex = 259;
            this.checkedButton_ByPass7.TabStop = false;
            this.checkedButton_ByPass7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.UnCheckedBackPic")));
            this.checkedButton_ByPass7.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass7.UnCheckText = "三段启用";
            this.checkedButton_ByPass7.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass7.UnEnabledColors = null;
            this.checkedButton_ByPass7.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.UnEnablePic")));
            this.checkedButton_ByPass7.UnEnableText = "三段直通";
            // 
            // uPanel9
            // 
            this.uPanel9.BackColor = System.Drawing.Color.Transparent;
            this.uPanel9.BorderLineSize = 1;
            this.uPanel9.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel9.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel9.CheckedImage")));
            this.uPanel9.Controls.Add(this.label9);
            this.uPanel9.Controls.Add(this.coboxEx9);
            this.uPanel9.Controls.Add(this.comboFormBox9);
            this.uPanel9.Controls.Add(this.levelTrackBar_oct8);
            this.uPanel9.Controls.Add(this.levelTrackBar_gain8);
            this.uPanel9.Controls.Add(this.levelTrackBar_freq8);
            this.uPanel9.Controls.Add(this.myTextBox_QValue8);
            this.uPanel9.Controls.Add(this.myTextBox_Gain8);
            this.uPanel9.Controls.Add(this.myTextBox_Freq8);
            this.uPanel9.Controls.Add(this.checkedButton_ByPass8);
            this.uPanel9.CornerRadius = 1;
            this.uPanel9.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel9.DefaultImage")));
            this.uPanel9.EnColor = System.Drawing.Color.White;
            this.uPanel9.IsDisplay3DBoder = false;
            this.uPanel9.IsDrawBorderLine = true;
            this.uPanel9.IsOpenSign = false;
            this.uPanel9.Location = new System.Drawing.Point(487, 166);
            this.uPanel9.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.uPanel9.Name = "uPanel9";
            this.uPanel9.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel9.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel9.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel9.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel9.PenWidth = 2F;
            this.uPanel9.Selected = false;
            this.uPanel9.SelectedSetting = false;
            this.uPanel9.ShowText = "";
            this.uPanel9.Size = new System.Drawing.Size(127, 195);
            this.uPanel9.TabIndex = 277;
            this.uPanel9.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel9.Text = "uPanel4";
            this.uPanel9.UnColor = System.Drawing.Color.DimGray;
            this.uPanel9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel9.viewkeyText = null;
            this.uPanel9.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(43, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 272;
            this.label9.Text = "EQ9";
            // 
            // coboxEx9
            // 
            this.coboxEx9.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx9.BackgroundImage")));
            this.coboxEx9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coboxEx9.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.coboxEx9.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx9.ItemForeColor = System.Drawing.Color.Black;
            this.coboxEx9.ItemSelectedIndex = -1;
            this.coboxEx9.Location = new System.Drawing.Point(13, 7);
            this.coboxEx9.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx9.MouseDownImgae")));
            this.coboxEx9.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx9.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx9.MouseUpImgae")));
            this.coboxEx9.MyText = "";
            this.coboxEx9.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx9.MyTextForeColor = System.Drawing.Color.Black;
            this.coboxEx9.Name = "coboxEx9";
            this.coboxEx9.Size = new System.Drawing.Size(100, 20);
            this.coboxEx9.TabIndex = 271;
            this.coboxEx9.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // comboFormBox9
            // 
            this.comboFormBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox9.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox9.ControlId = ((ushort)(0));
            this.comboFormBox9.DataSource = null;
            this.comboFormBox9.DorpDownSelectItem = null;
            this.comboFormBox9.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox9.ForeColor = System.Drawing.Color.White;
            this.comboFormBox9.IsExternalPaint = false;
            this.comboFormBox9.IsSetp = false;
            this.comboFormBox9.LinkControlId = ((ushort)(0));
            this.comboFormBox9.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox9.ListItemHeight = 13;
            this.comboFormBox9.Location = new System.Drawing.Point(39, 5);
            this.comboFormBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox9.MyText = "";
            this.comboFormBox9.Name = "comboFormBox9";
            this.comboFormBox9.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox9.TabIndex = 270;
            this.comboFormBox9.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox9.UnEnablePic = null;
            // 
            // levelTrackBar_oct8
            // 
            this.levelTrackBar_oct8.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_oct8.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_oct8.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_oct8.CausesValidation = false;
            this.levelTrackBar_oct8.ControlId = ((ushort)(0));
            this.levelTrackBar_oct8.CurrentValidValue = 0;
            this.levelTrackBar_oct8.CurrentValue = 12;
            this.levelTrackBar_oct8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_oct8.DividedPoints = new int[] {
        2,
        400};
            this.levelTrackBar_oct8.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_oct8.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct8.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_oct8.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_oct8.IsButtonRec = false;
            this.levelTrackBar_oct8.IsdrawMarkLine = false;
            this.levelTrackBar_oct8.IsExternalPaint = false;
            this.levelTrackBar_oct8.IsOnButtonLocation = false;
            this.levelTrackBar_oct8.IsSetp = false;
            this.levelTrackBar_oct8.IsShowGroupPoint = false;
            this.levelTrackBar_oct8.IsUpToDown = false;
            this.levelTrackBar_oct8.LinkControlId = ((ushort)(0));
            this.levelTrackBar_oct8.Location = new System.Drawing.Point(7, 121);
            this.levelTrackBar_oct8.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Center;
            this.levelTrackBar_oct8.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_oct8.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_oct8.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_oct8.MarkWidth = 20;
            this.levelTrackBar_oct8.MaxValue = 400;
            this.levelTrackBar_oct8.MinValue = 2;
            this.levelTrackBar_oct8.MyText = "";
            this.levelTrackBar_oct8.Name = "levelTrackBar_oct8";
            this.levelTrackBar_oct8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_oct8.ShowLine = true;
            this.levelTrackBar_oct8.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_oct8.TabIndex = 269;
            this.levelTrackBar_oct8.TabStop = false;
            this.levelTrackBar_oct8.ValueDecimalOffset = 1;
            this.levelTrackBar_oct8.Visible = false;
            // 
            // levelTrackBar_gain8
            // 
            this.levelTrackBar_gain8.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_gain8.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_gain8.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_gain8.CausesValidation = false;
            this.levelTrackBar_gain8.ControlId = ((ushort)(0));
            this.levelTrackBar_gain8.CurrentValidValue = 0;
            this.levelTrackBar_gain8.CurrentValue = 12;
            this.levelTrackBar_gain8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_gain8.DividedPoints = new int[] {
        -1500,
        1500};
            this.levelTrackBar_gain8.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_gain8.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain8.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_gain8.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_gain8.IsButtonRec = false;
            this.levelTrackBar_gain8.IsdrawMarkLine = false;
            this.levelTrackBar_gain8.IsExternalPaint = false;
            this.levelTrackBar_gain8.IsOnButtonLocation = false;
            this.levelTrackBar_gain8.IsSetp = false;
            this.levelTrackBar_gain8.IsShowGroupPoint = false;
            this.levelTrackBar_gain8.IsUpToDown = false;
            this.levelTrackBar_gain8.LinkControlId = ((ushort)(0));
            this.levelTrackBar_gain8.Location = new System.Drawing.Point(7, 73);
            this.levelTrackBar_gain8.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Center;
            this.levelTrackBar_gain8.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_gain8.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_gain8.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_gain8.MarkWidth = 20;
            this.levelTrackBar_gain8.MaxValue = 1500;
            this.levelTrackBar_gain8.MinValue = -1500;
            this.levelTrackBar_gain8.MyText = "";
            this.levelTrackBar_gain8.Name = "levelTrackBar_gain8";
            this.levelTrackBar_gain8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_gain8.ShowLine = true;
            this.levelTrackBar_gain8.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_gain8.TabIndex = 268;
            this.levelTrackBar_gain8.TabStop = false;
            this.levelTrackBar_gain8.ValueDecimalOffset = 1;
            this.levelTrackBar_gain8.Visible = false;
            // 
            // levelTrackBar_freq8
            // 
            this.levelTrackBar_freq8.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_freq8.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_freq8.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_freq8.CausesValidation = false;
            this.levelTrackBar_freq8.ControlId = ((ushort)(0));
            this.levelTrackBar_freq8.CurrentValidValue = 0;
            this.levelTrackBar_freq8.CurrentValue = 12;
            this.levelTrackBar_freq8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_freq8.DividedPoints = new int[] {
        20,
        20000};
            this.levelTrackBar_freq8.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_freq8.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq8.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_freq8.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_freq8.IsButtonRec = false;
            this.levelTrackBar_freq8.IsdrawMarkLine = false;
            this.levelTrackBar_freq8.IsExternalPaint = false;
            this.levelTrackBar_freq8.IsOnButtonLocation = false;
            this.levelTrackBar_freq8.IsSetp = false;
            this.levelTrackBar_freq8.IsShowGroupPoint = false;
            this.levelTrackBar_freq8.IsUpToDown = false;
            this.levelTrackBar_freq8.LinkControlId = ((ushort)(0));
            this.levelTrackBar_freq8.Location = new System.Drawing.Point(7, 27);
            this.levelTrackBar_freq8.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Center;
            this.levelTrackBar_freq8.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_freq8.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_freq8.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_freq8.MarkWidth = 20;
            this.levelTrackBar_freq8.MaxValue = 20000;
            this.levelTrackBar_freq8.MinValue = 20;
            this.levelTrackBar_freq8.MyText = "";
            this.levelTrackBar_freq8.Name = "levelTrackBar_freq8";
            this.levelTrackBar_freq8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_freq8.ShowLine = true;
            this.levelTrackBar_freq8.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_freq8.TabIndex = 267;
            this.levelTrackBar_freq8.TabStop = false;
            this.levelTrackBar_freq8.ValueDecimalOffset = 1;
            this.levelTrackBar_freq8.Visible = false;
            // 
            // myTextBox_QValue8
            // 
            this.myTextBox_QValue8.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue8.ControlId = ((ushort)(0));
            this.myTextBox_QValue8.CurrentValue = null;
            this.myTextBox_QValue8.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue8.DecimalOffset = 2;
            this.myTextBox_QValue8.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue8.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue8.IsDisRealValue = true;
            this.myTextBox_QValue8.IsExternalPaint = false;
            this.myTextBox_QValue8.IsFloat = true;
            this.myTextBox_QValue8.IsLimiter = false;
            this.myTextBox_QValue8.IsNegative = true;
            this.myTextBox_QValue8.IsNumberText = true;
            this.myTextBox_QValue8.IsRestricted = false;
            this.myTextBox_QValue8.IsSetp = false;
            this.myTextBox_QValue8.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue8.Location = new System.Drawing.Point(13, 124);
            this.myTextBox_QValue8.MaxLength = 0;
            this.myTextBox_QValue8.MaxVal = 0F;
            this.myTextBox_QValue8.MinVal = 0F;
            this.myTextBox_QValue8.MyPattern = "[1-9]";
            this.myTextBox_QValue8.MyText = "";
            this.myTextBox_QValue8.Name = "myTextBox_QValue8";
            this.myTextBox_QValue8.ReadOnly = false;
            this.myTextBox_QValue8.RegexString = "";
            this.myTextBox_QValue8.SelectionLength = 0;
            this.myTextBox_QValue8.SelectionStart = 0;
            this.myTextBox_QValue8.ShowInvert = false;
            this.myTextBox_QValue8.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_QValue8.TabIndex = 265;
            this.myTextBox_QValue8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue8.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Gain8
            // 
            this.myTextBox_Gain8.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain8.ControlId = ((ushort)(0));
            this.myTextBox_Gain8.CurrentValue = null;
            this.myTextBox_Gain8.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain8.DecimalOffset = 1;
            this.myTextBox_Gain8.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain8.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain8.IsDisRealValue = true;
            this.myTextBox_Gain8.IsExternalPaint = false;
            this.myTextBox_Gain8.IsFloat = true;
            this.myTextBox_Gain8.IsLimiter = false;
            this.myTextBox_Gain8.IsNegative = true;
            this.myTextBox_Gain8.IsNumberText = true;
            this.myTextBox_Gain8.IsRestricted = false;
            this.myTextBox_Gain8.IsSetp = false;
            this.myTextBox_Gain8.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain8.Location = new System.Drawing.Point(13, 85);
            this.myTextBox_Gain8.MaxLength = 0;
            this.myTextBox_Gain8.MaxVal = 0F;
            this.myTextBox_Gain8.MinVal = 0F;
            this.myTextBox_Gain8.MyPattern = "[1-9]";
            this.myTextBox_Gain8.MyText = "";
            this.myTextBox_Gain8.Name = "myTextBox_Gain8";
            this.myTextBox_Gain8.ReadOnly = false;
            this.myTextBox_Gain8.RegexString = "";
            this.myTextBox_Gain8.SelectionLength = 0;
            this.myTextBox_Gain8.SelectionStart = 0;
            this.myTextBox_Gain8.ShowInvert = false;
            this.myTextBox_Gain8.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Gain8.TabIndex = 264;
            this.myTextBox_Gain8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain8.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Freq8
            // 
            this.myTextBox_Freq8.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq8.ControlId = ((ushort)(0));
            this.myTextBox_Freq8.CurrentValue = null;
            this.myTextBox_Freq8.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq8.DecimalOffset = 0;
            this.myTextBox_Freq8.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq8.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq8.IsDisRealValue = true;
            this.myTextBox_Freq8.IsExternalPaint = false;
            this.myTextBox_Freq8.IsFloat = true;
            this.myTextBox_Freq8.IsLimiter = false;
            this.myTextBox_Freq8.IsNegative = true;
            this.myTextBox_Freq8.IsNumberText = true;
            this.myTextBox_Freq8.IsRestricted = false;
            this.myTextBox_Freq8.IsSetp = false;
            this.myTextBox_Freq8.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq8.Location = new System.Drawing.Point(13, 46);
            this.myTextBox_Freq8.MaxLength = 0;
            this.myTextBox_Freq8.MaxVal = 0F;
            this.myTextBox_Freq8.MinVal = 0F;
            this.myTextBox_Freq8.MyPattern = "[1-9]";
            this.myTextBox_Freq8.MyText = "";
            this.myTextBox_Freq8.Name = "myTextBox_Freq8";
            this.myTextBox_Freq8.ReadOnly = false;
            this.myTextBox_Freq8.RegexString = "";
            this.myTextBox_Freq8.SelectionLength = 0;
            this.myTextBox_Freq8.SelectionStart = 0;
            this.myTextBox_Freq8.ShowInvert = false;
            this.myTextBox_Freq8.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Freq8.TabIndex = 263;
            this.myTextBox_Freq8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq8.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // checkedButton_ByPass8
            // 
            this.checkedButton_ByPass8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass8.Checked = false;
            this.checkedButton_ByPass8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.CheckedBackPic")));
            this.checkedButton_ByPass8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass8.CheckText = "四段直通";
            this.checkedButton_ByPass8.ControlId = ((ushort)(0));
            this.checkedButton_ByPass8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass8.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass8.IsChangeMvColor = false;
            this.checkedButton_ByPass8.IsExternalPaint = false;
            this.checkedButton_ByPass8.IsSetp = false;
            this.checkedButton_ByPass8.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass8.Location = new System.Drawing.Point(31, 165);
            this.checkedButton_ByPass8.MyText = "四段直通";
            this.checkedButton_ByPass8.Name = "checkedButton_ByPass8";
            this.checkedButton_ByPass8.ShowCheckedPic = true;
            this.checkedButton_ByPass8.ShowMytext = false;
            this.checkedButton_ByPass8.ShowPic = true;
            this.checkedButton_ByPass8.ShowRound = false;
            this.checkedButton_ByPass8.ShowText = true;
            this.checkedButton_ByPass8.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass8.TabIndex = 266;
            this.checkedButton_ByPass8.TabStop = false;
            this.checkedButton_ByPass8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.UnCheckedBackPic")));
            this.checkedButton_ByPass8.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass8.UnCheckText = "四段启用";
            this.checkedButton_ByPass8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass8.UnEnabledColors = null;
            this.checkedButton_ByPass8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.UnEnablePic")));
            this.checkedButton_ByPass8.UnEnableText = "四段直通";
            // 
            // uPanel10
            // 
            this.uPanel10.BackColor = System.Drawing.Color.Transparent;
            this.uPanel10.BorderLineSize = 1;
            this.uPanel10.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel10.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel10.CheckedImage")));
            this.uPanel10.Controls.Add(this.label10);
            this.uPanel10.Controls.Add(this.coboxEx10);
            this.uPanel10.Controls.Add(this.comboFormBox10);
            this.uPanel10.Controls.Add(this.levelTrackBar_oct9);
            this.uPanel10.Controls.Add(this.levelTrackBar_gain9);
            this.uPanel10.Controls.Add(this.levelTrackBar_freq9);
            this.uPanel10.Controls.Add(this.myTextBox_QValue9);
            this.uPanel10.Controls.Add(this.myTextBox_Gain9);
            this.uPanel10.Controls.Add(this.myTextBox_Freq9);
            this.uPanel10.Controls.Add(this.checkedButton_ByPass9);
            this.uPanel10.CornerRadius = 1;
            this.uPanel10.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel10.DefaultImage")));
            this.uPanel10.EnColor = System.Drawing.Color.White;
            this.uPanel10.IsDisplay3DBoder = false;
            this.uPanel10.IsDrawBorderLine = true;
            this.uPanel10.IsOpenSign = false;
            this.uPanel10.Location = new System.Drawing.Point(617, 166);
            this.uPanel10.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.uPanel10.Name = "uPanel10";
            this.uPanel10.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel10.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel10.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel10.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel10.PenWidth = 2F;
            this.uPanel10.Selected = false;
            this.uPanel10.SelectedSetting = false;
            this.uPanel10.ShowText = "";
            this.uPanel10.Size = new System.Drawing.Size(127, 195);
            this.uPanel10.TabIndex = 278;
            this.uPanel10.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel10.Text = "uPanel5";
            this.uPanel10.UnColor = System.Drawing.Color.DimGray;
            this.uPanel10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel10.viewkeyText = null;
            this.uPanel10.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 264;
            this.label10.Text = "EQ10";
            // 
            // coboxEx10
            // 
            this.coboxEx10.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx10.BackgroundImage")));
            this.coboxEx10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coboxEx10.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.coboxEx10.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx10.ItemForeColor = System.Drawing.Color.Black;
            this.coboxEx10.ItemSelectedIndex = -1;
            this.coboxEx10.Location = new System.Drawing.Point(13, 7);
            this.coboxEx10.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx10.MouseDownImgae")));
            this.coboxEx10.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx10.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx10.MouseUpImgae")));
            this.coboxEx10.MyText = "";
            this.coboxEx10.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx10.MyTextForeColor = System.Drawing.Color.Black;
            this.coboxEx10.Name = "coboxEx10";
            this.coboxEx10.Size = new System.Drawing.Size(100, 20);
            this.coboxEx10.TabIndex = 263;
            this.coboxEx10.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // comboFormBox10
            // 
            this.comboFormBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox10.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox10.ControlId = ((ushort)(0));
            this.comboFormBox10.DataSource = null;
            this.comboFormBox10.DorpDownSelectItem = null;
            this.comboFormBox10.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox10.ForeColor = System.Drawing.Color.White;
            this.comboFormBox10.IsExternalPaint = false;
            this.comboFormBox10.IsSetp = false;
            this.comboFormBox10.LinkControlId = ((ushort)(0));
            this.comboFormBox10.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox10.ListItemHeight = 13;
            this.comboFormBox10.Location = new System.Drawing.Point(39, 5);
            this.comboFormBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox10.MyText = "";
            this.comboFormBox10.Name = "comboFormBox10";
            this.comboFormBox10.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox10.TabIndex = 262;
            this.comboFormBox10.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox10.UnEnablePic = null;
            // 
            // levelTrackBar_oct9
            // 
            this.levelTrackBar_oct9.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_oct9.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_oct9.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_oct9.CausesValidation = false;
            this.levelTrackBar_oct9.ControlId = ((ushort)(0));
            this.levelTrackBar_oct9.CurrentValidValue = 0;
            this.levelTrackBar_oct9.CurrentValue = 12;
            this.levelTrackBar_oct9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_oct9.DividedPoints = new int[] {
        2,
        400};
            this.levelTrackBar_oct9.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_oct9.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct9.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_oct9.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_oct9.IsButtonRec = false;
            this.levelTrackBar_oct9.IsdrawMarkLine = false;
            this.levelTrackBar_oct9.IsExternalPaint = false;
            this.levelTrackBar_oct9.IsOnButtonLocation = false;
            this.levelTrackBar_oct9.IsSetp = false;
            this.levelTrackBar_oct9.IsShowGroupPoint = false;
            this.levelTrackBar_oct9.IsUpToDown = false;
            this.levelTrackBar_oct9.LinkControlId = ((ushort)(0));
            this.levelTrackBar_oct9.Location = new System.Drawing.Point(7, 121);
            this.levelTrackBar_oct9.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Center;
            this.levelTrackBar_oct9.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_oct9.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_oct9.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_oct9.MarkWidth = 20;
            this.levelTrackBar_oct9.MaxValue = 400;
            this.levelTrackBar_oct9.MinValue = 2;
            this.levelTrackBar_oct9.MyText = "";
            this.levelTrackBar_oct9.Name = "levelTrackBar_oct9";
            this.levelTrackBar_oct9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_oct9.ShowLine = true;
            this.levelTrackBar_oct9.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_oct9.TabIndex = 261;
            this.levelTrackBar_oct9.TabStop = false;
            this.levelTrackBar_oct9.ValueDecimalOffset = 1;
            this.levelTrackBar_oct9.Visible = false;
            // 
            // levelTrackBar_gain9
            // 
            this.levelTrackBar_gain9.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_gain9.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_gain9.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_gain9.CausesValidation = false;
            this.levelTrackBar_gain9.ControlId = ((ushort)(0));
            this.levelTrackBar_gain9.CurrentValidValue = 0;
            this.levelTrackBar_gain9.CurrentValue = 12;
            this.levelTrackBar_gain9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_gain9.DividedPoints = new int[] {
        -1500,
        1500};
            this.levelTrackBar_gain9.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_gain9.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain9.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_gain9.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_gain9.IsButtonRec = false;
            this.levelTrackBar_gain9.IsdrawMarkLine = false;
            this.levelTrackBar_gain9.IsExternalPaint = false;
            this.levelTrackBar_gain9.IsOnButtonLocation = false;
            this.levelTrackBar_gain9.IsSetp = false;
            this.levelTrackBar_gain9.IsShowGroupPoint = false;
            this.levelTrackBar_gain9.IsUpToDown = false;
            this.levelTrackBar_gain9.LinkControlId = ((ushort)(0));
            this.levelTrackBar_gain9.Location = new System.Drawing.Point(7, 73);
            this.levelTrackBar_gain9.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Center;
            this.levelTrackBar_gain9.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_gain9.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_gain9.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_gain9.MarkWidth = 20;
            this.levelTrackBar_gain9.MaxValue = 1500;
            this.levelTrackBar_gain9.MinValue = -1500;
            this.levelTrackBar_gain9.MyText = "";
            this.levelTrackBar_gain9.Name = "levelTrackBar_gain9";
            this.levelTrackBar_gain9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_gain9.ShowLine = true;
            this.levelTrackBar_gain9.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_gain9.TabIndex = 260;
            this.levelTrackBar_gain9.TabStop = false;
            this.levelTrackBar_gain9.ValueDecimalOffset = 1;
            this.levelTrackBar_gain9.Visible = false;
            // 
            // levelTrackBar_freq9
            // 
            this.levelTrackBar_freq9.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_freq9.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_freq9.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_freq9.CausesValidation = false;
            this.levelTrackBar_freq9.ControlId = ((ushort)(0));
            this.levelTrackBar_freq9.CurrentValidValue = 0;
            this.levelTrackBar_freq9.CurrentValue = 12;
            this.levelTrackBar_freq9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_freq9.DividedPoints = new int[] {
        20,
        20000};
            this.levelTrackBar_freq9.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_freq9.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq9.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_freq9.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_freq9.IsButtonRec = false;
            this.levelTrackBar_freq9.IsdrawMarkLine = false;
            this.levelTrackBar_freq9.IsExternalPaint = false;
            this.levelTrackBar_freq9.IsOnButtonLocation = false;
            this.levelTrackBar_freq9.IsSetp = false;
            this.levelTrackBar_freq9.IsShowGroupPoint = false;
            this.levelTrackBar_freq9.IsUpToDown = false;
            this.levelTrackBar_freq9.LinkControlId = ((ushort)(0));
            this.levelTrackBar_freq9.Location = new System.Drawing.Point(7, 27);
            this.levelTrackBar_freq9.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Center;
            this.levelTrackBar_freq9.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_freq9.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_freq9.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_freq9.MarkWidth = 20;
            this.levelTrackBar_freq9.MaxValue = 20000;
            this.levelTrackBar_freq9.MinValue = 20;
            this.levelTrackBar_freq9.MyText = "";
            this.levelTrackBar_freq9.Name = "levelTrackBar_freq9";
            this.levelTrackBar_freq9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_freq9.ShowLine = true;
            this.levelTrackBar_freq9.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_freq9.TabIndex = 259;
            this.levelTrackBar_freq9.TabStop = false;
            this.levelTrackBar_freq9.ValueDecimalOffset = 1;
            this.levelTrackBar_freq9.Visible = false;
            // 
            // myTextBox_QValue9
            // 
            this.myTextBox_QValue9.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue9.ControlId = ((ushort)(0));
            this.myTextBox_QValue9.CurrentValue = null;
            this.myTextBox_QValue9.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue9.DecimalOffset = 2;
            this.myTextBox_QValue9.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue9.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue9.IsDisRealValue = true;
            this.myTextBox_QValue9.IsExternalPaint = false;
            this.myTextBox_QValue9.IsFloat = true;
            this.myTextBox_QValue9.IsLimiter = false;
            this.myTextBox_QValue9.IsNegative = true;
            this.myTextBox_QValue9.IsNumberText = true;
            this.myTextBox_QValue9.IsRestricted = false;
            this.myTextBox_QValue9.IsSetp = false;
            this.myTextBox_QValue9.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue9.Location = new System.Drawing.Point(13, 124);
            this.myTextBox_QValue9.MaxLength = 0;
            this.myTextBox_QValue9.MaxVal = 0F;
            this.myTextBox_QValue9.MinVal = 0F;
            this.myTextBox_QValue9.MyPattern = "[1-9]";
            this.myTextBox_QValue9.MyText = "";
            this.myTextBox_QValue9.Name = "myTextBox_QValue9";
            this.myTextBox_QValue9.ReadOnly = false;
            this.myTextBox_QValue9.RegexString = "";
            this.myTextBox_QValue9.SelectionLength = 0;
            this.myTextBox_QValue9.SelectionStart = 0;
            this.myTextBox_QValue9.ShowInvert = false;
            this.myTextBox_QValue9.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_QValue9.TabIndex = 257;
            this.myTextBox_QValue9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue9.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Gain9
            // 
            this.myTextBox_Gain9.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain9.ControlId = ((ushort)(0));
            this.myTextBox_Gain9.CurrentValue = null;
            this.myTextBox_Gain9.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain9.DecimalOffset = 1;
            this.myTextBox_Gain9.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain9.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain9.IsDisRealValue = true;
            this.myTextBox_Gain9.IsExternalPaint = false;
            this.myTextBox_Gain9.IsFloat = true;
            this.myTextBox_Gain9.IsLimiter = false;
            this.myTextBox_Gain9.IsNegative = true;
            this.myTextBox_Gain9.IsNumberText = true;
            this.myTextBox_Gain9.IsRestricted = false;
            this.myTextBox_Gain9.IsSetp = false;
            this.myTextBox_Gain9.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain9.Location = new System.Drawing.Point(13, 85);
            this.myTextBox_Gain9.MaxLength = 0;
            this.myTextBox_Gain9.MaxVal = 0F;
            this.myTextBox_Gain9.MinVal = 0F;
            this.myTextBox_Gain9.MyPattern = "[1-9]";
            this.myTextBox_Gain9.MyText = "";
            this.myTextBox_Gain9.Name = "myTextBox_Gain9";
            this.myTextBox_Gain9.ReadOnly = false;
            this.myTextBox_Gain9.RegexString = "";
            this.myTextBox_Gain9.SelectionLength = 0;
            this.myTextBox_Gain9.SelectionStart = 0;
            this.myTextBox_Gain9.ShowInvert = false;
            this.myTextBox_Gain9.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Gain9.TabIndex = 256;
            this.myTextBox_Gain9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain9.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Freq9
            // 
            this.myTextBox_Freq9.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq9.ControlId = ((ushort)(0));
            this.myTextBox_Freq9.CurrentValue = null;
            this.myTextBox_Freq9.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq9.DecimalOffset = 0;
            this.myTextBox_Freq9.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq9.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq9.IsDisRealValue = true;
            this.myTextBox_Freq9.IsExternalPaint = false;
            this.myTextBox_Freq9.IsFloat = true;
            this.myTextBox_Freq9.IsLimiter = false;
            this.myTextBox_Freq9.IsNegative = true;
            this.myTextBox_Freq9.IsNumberText = true;
            this.myTextBox_Freq9.IsRestricted = false;
            this.myTextBox_Freq9.IsSetp = false;
        }
    }
}
