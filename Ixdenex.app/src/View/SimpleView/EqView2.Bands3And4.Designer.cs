using System.Windows.Forms;
using Ixdenex.gui.Lib;
using System.Drawing;
using Ixdenex.app.Properties;
using System.Net.Sockets;
using Ixdenex.app.UserControls;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView2 : BaseView
    {
        /// <summary>
        /// Continues the equalizer band panel setup; the value sliders start hidden. Images load
        /// through a resource manager tied to the EqView2 type, so each GetObject key must match an
        /// entry in its resources.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView2));
            this.checkedButton_ByPass1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass1.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass1.IsChangeMvColor = false;
            this.checkedButton_ByPass1.IsExternalPaint = false;
            this.checkedButton_ByPass1.IsSetp = false;
            this.checkedButton_ByPass1.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass1.Location = new System.Drawing.Point(44, 165);
            this.checkedButton_ByPass1.MyText = "二段直通";
            this.checkedButton_ByPass1.Name = "checkedButton_ByPass1";
            this.checkedButton_ByPass1.ShowCheckedPic = true;
            this.checkedButton_ByPass1.ShowMytext = false;
            this.checkedButton_ByPass1.ShowPic = true;
            this.checkedButton_ByPass1.ShowRound = false;
            this.checkedButton_ByPass1.ShowText = true;
            this.checkedButton_ByPass1.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass1.TabIndex = 262;
            this.checkedButton_ByPass1.TabStop = false;
            this.checkedButton_ByPass1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnCheckedBackPic")));
            this.checkedButton_ByPass1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass1.UnCheckText = "二段启用";
            this.checkedButton_ByPass1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass1.UnEnabledColors = null;
            this.checkedButton_ByPass1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnEnablePic")));
            this.checkedButton_ByPass1.UnEnableText = "二段直通";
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
            this.uPanel3.Location = new System.Drawing.Point(357, 166);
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
            this.uPanel3.TabIndex = 280;
            this.uPanel3.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel3.Text = "uPanel3";
            this.uPanel3.UnColor = System.Drawing.Color.DimGray;
            this.uPanel3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel3.viewkeyText = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(62, 147);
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
            // 
            // comboFormBox3
            // 
            this.comboFormBox3.Anchor = AnchorStyles.None;
            this.comboFormBox3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.CheckedBackPic")));
            this.comboFormBox3.ControlId = ((ushort)(0));
            this.comboFormBox3.DataSource = null;
            this.comboFormBox3.DorpDownSelectItem= null;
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
            this.levelTrackBar_oct2.MarkAlign = Ixdenex.gui.Lib.MarkAlign.中;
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
            this.levelTrackBar_gain2.MarkAlign = Ixdenex.gui.Lib.MarkAlign.中;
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
            this.levelTrackBar_freq2.MarkAlign = Ixdenex.gui.Lib.MarkAlign.中;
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
            this.myTextBox_Freq2.DecimalOffset = 0;
            this.myTextBox_Freq2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq2.IsDisRealValue = true;
            this.myTextBox_Freq2.IsExternalPaint = false;
            this.myTextBox_Freq2.IsFloat = true;
            this.myTextBox_Freq2.IsLimiter = false;
            this.myTextBox_Freq2.IsNegative = true;
            this.myTextBox_Freq2.IsNumberText = true;
            this.myTextBox_Freq2.IsRestricted = false;
            this.myTextBox_Freq2.IsSetp = false;
            this.myTextBox_Freq2.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq2.Location = new System.Drawing.Point(13, 46);
            this.myTextBox_Freq2.MaxLength = 0;
            this.myTextBox_Freq2.MaxVal = 0F;
            this.myTextBox_Freq2.MinVal = 0F;
            this.myTextBox_Freq2.MyPattern = "[1-9]";
            this.myTextBox_Freq2.MyText = "";
            this.myTextBox_Freq2.Name = "myTextBox_Freq2";
            this.myTextBox_Freq2.ReadOnly = false;
            this.myTextBox_Freq2.RegexString = "";
            this.myTextBox_Freq2.SelectionLength = 0;
            this.myTextBox_Freq2.SelectionStart = 0;
            this.myTextBox_Freq2.ShowInvert = false;
            this.myTextBox_Freq2.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Freq2.TabIndex = 262;
            this.myTextBox_Freq2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq2.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // checkedButton_ByPass2
            // 
            this.checkedButton_ByPass2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.Checked = false;
            this.checkedButton_ByPass2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.CheckedBackPic")));
            this.checkedButton_ByPass2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass2.CheckText = "三段直通";
            this.checkedButton_ByPass2.ControlId = ((ushort)(0));
            this.checkedButton_ByPass2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass2.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass2.IsChangeMvColor = false;
            this.checkedButton_ByPass2.IsExternalPaint = false;
            this.checkedButton_ByPass2.IsSetp = false;
            this.checkedButton_ByPass2.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass2.Location = new System.Drawing.Point(50, 165);
            this.checkedButton_ByPass2.MyText = "三段直通";
            this.checkedButton_ByPass2.Name = "checkedButton_ByPass2";
            this.checkedButton_ByPass2.ShowCheckedPic = true;
            this.checkedButton_ByPass2.ShowMytext = false;
            this.checkedButton_ByPass2.ShowPic = true;
            this.checkedButton_ByPass2.ShowRound = false;
            this.checkedButton_ByPass2.ShowText = true;
            this.checkedButton_ByPass2.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass2.TabIndex = 265;
            this.checkedButton_ByPass2.TabStop = false;
            this.checkedButton_ByPass2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnCheckedBackPic")));
            this.checkedButton_ByPass2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass2.UnCheckText = "三段启用";
            this.checkedButton_ByPass2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass2.UnEnabledColors = null;
            this.checkedButton_ByPass2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnEnablePic")));
            this.checkedButton_ByPass2.UnEnableText = "三段直通";
            // 
            // uPanel4
            // 
            this.uPanel4.BackColor = System.Drawing.Color.Transparent;
            this.uPanel4.BorderLineSize = 1;
            this.uPanel4.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel4.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel4.CheckedImage")));
            this.uPanel4.Controls.Add(this.label4);
            this.uPanel4.Controls.Add(this.coboxEx4);
            this.uPanel4.Controls.Add(this.comboFormBox4);
            this.uPanel4.Controls.Add(this.levelTrackBar_oct3);
            this.uPanel4.Controls.Add(this.levelTrackBar_gain3);
            this.uPanel4.Controls.Add(this.levelTrackBar_freq3);
            this.uPanel4.Controls.Add(this.myTextBox_QValue3);
            this.uPanel4.Controls.Add(this.myTextBox_Gain3);
            this.uPanel4.Controls.Add(this.myTextBox_Freq3);
            this.uPanel4.Controls.Add(this.checkedButton_ByPass3);
            this.uPanel4.CornerRadius = 1;
            this.uPanel4.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel4.DefaultImage")));
            this.uPanel4.EnColor = System.Drawing.Color.White;
            this.uPanel4.IsDisplay3DBoder = false;
            this.uPanel4.IsDrawBorderLine = true;
            this.uPanel4.IsOpenSign = false;
            this.uPanel4.Location = new System.Drawing.Point(487, 166);
            this.uPanel4.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.uPanel4.Name = "uPanel4";
            this.uPanel4.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel4.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel4.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel4.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel4.PenWidth = 2F;
            this.uPanel4.Selected = false;
            this.uPanel4.SelectedSetting = false;
            this.uPanel4.ShowText = "";
            this.uPanel4.Size = new System.Drawing.Size(127, 195);
            this.uPanel4.TabIndex = 280;
            this.uPanel4.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel4.Text = "uPanel4";
            this.uPanel4.UnColor = System.Drawing.Color.DimGray;
            this.uPanel4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel4.viewkeyText = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 270;
            this.label4.Text = "EQ4";
            // 
            // coboxEx4
            // 
            this.coboxEx4.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx4.BackgroundImage")));
            this.coboxEx4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coboxEx4.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.coboxEx4.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx4.ItemForeColor = System.Drawing.Color.Black;
            this.coboxEx4.ItemSelectedIndex = -1;
            this.coboxEx4.Location = new System.Drawing.Point(13, 7);
            this.coboxEx4.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx4.MouseDownImgae")));
            this.coboxEx4.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx4.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx4.MouseUpImgae")));
            this.coboxEx4.MyText = "";
            this.coboxEx4.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx4.MyTextForeColor = System.Drawing.Color.Black;
            this.coboxEx4.Name = "coboxEx4";
            this.coboxEx4.Size = new System.Drawing.Size(100, 20);
            this.coboxEx4.TabIndex = 269;
            this.coboxEx4.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // comboFormBox4
            // 
            this.comboFormBox4.Anchor = AnchorStyles.None;
            this.comboFormBox4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.CheckedBackPic")));
            this.comboFormBox4.ControlId = ((ushort)(0));
            this.comboFormBox4.DataSource = null;
            this.comboFormBox4.DorpDownSelectItem = null;
            this.comboFormBox4.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox4.ForeColor = System.Drawing.Color.White;
            this.comboFormBox4.IsExternalPaint = false;
            this.comboFormBox4.IsSetp = false;
            this.comboFormBox4.LinkControlId = ((ushort)(0));
            this.comboFormBox4.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox4.ListItemHeight = 13;
            this.comboFormBox4.Location = new System.Drawing.Point(39, 8);
            this.comboFormBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox4.MyText = "";
            this.comboFormBox4.Name = "comboFormBox4";
            this.comboFormBox4.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox4.TabIndex = 268;
            this.comboFormBox4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.UnCheckedBackPic")));
            this.comboFormBox4.UnEnablePic = null;
            // 
            // levelTrackBar_oct3
            // 
            this.levelTrackBar_oct3.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_oct3.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_oct3.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_oct3.CausesValidation = false;
            this.levelTrackBar_oct3.ControlId = ((ushort)(0));
            this.levelTrackBar_oct3.CurrentValidValue = 0;
            this.levelTrackBar_oct3.CurrentValue = 12;
            this.levelTrackBar_oct3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_oct3.DividedPoints = new int[] {
        2,
        400};
            this.levelTrackBar_oct3.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_oct3.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct3.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_oct3.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_oct3.IsButtonRec = false;
            this.levelTrackBar_oct3.IsdrawMarkLine = false;
            this.levelTrackBar_oct3.IsExternalPaint = false;
            this.levelTrackBar_oct3.IsOnButtonLocation = false;
            this.levelTrackBar_oct3.IsSetp = false;
            this.levelTrackBar_oct3.IsShowGroupPoint = false;
            this.levelTrackBar_oct3.IsUpToDown = false;
            this.levelTrackBar_oct3.LinkControlId = ((ushort)(0));
            this.levelTrackBar_oct3.Location = new System.Drawing.Point(7, 121);
            this.levelTrackBar_oct3.MarkAlign = Ixdenex.gui.Lib.MarkAlign.中;
            this.levelTrackBar_oct3.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_oct3.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_oct3.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_oct3.MarkWidth = 20;
            this.levelTrackBar_oct3.MaxValue = 400;
            this.levelTrackBar_oct3.MinValue = 2;
            this.levelTrackBar_oct3.MyText = "";
            this.levelTrackBar_oct3.Name = "levelTrackBar_oct3";
            this.levelTrackBar_oct3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_oct3.ShowLine = true;
            this.levelTrackBar_oct3.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_oct3.TabIndex = 267;
            this.levelTrackBar_oct3.TabStop = false;
            this.levelTrackBar_oct3.ValueDecimalOffset = 1;
            this.levelTrackBar_oct3.Visible = false;
            // 
            // levelTrackBar_gain3
            // 
            this.levelTrackBar_gain3.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_gain3.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_gain3.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_gain3.CausesValidation = false;
            this.levelTrackBar_gain3.ControlId = ((ushort)(0));
            this.levelTrackBar_gain3.CurrentValidValue = 0;
            this.levelTrackBar_gain3.CurrentValue = 12;
            this.levelTrackBar_gain3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_gain3.DividedPoints = new int[] {
        -1500,
        1500};
            this.levelTrackBar_gain3.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_gain3.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain3.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_gain3.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_gain3.IsButtonRec = false;
            this.levelTrackBar_gain3.IsdrawMarkLine = false;
            this.levelTrackBar_gain3.IsExternalPaint = false;
            this.levelTrackBar_gain3.IsOnButtonLocation = false;
            this.levelTrackBar_gain3.IsSetp = false;
            this.levelTrackBar_gain3.IsShowGroupPoint = false;
            this.levelTrackBar_gain3.IsUpToDown = false;
            this.levelTrackBar_gain3.LinkControlId = ((ushort)(0));
            this.levelTrackBar_gain3.Location = new System.Drawing.Point(7, 73);
            this.levelTrackBar_gain3.MarkAlign = Ixdenex.gui.Lib.MarkAlign.中;
            this.levelTrackBar_gain3.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_gain3.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_gain3.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_gain3.MarkWidth = 20;
            this.levelTrackBar_gain3.MaxValue = 1500;
            this.levelTrackBar_gain3.MinValue = -1500;
            this.levelTrackBar_gain3.MyText = "";
            this.levelTrackBar_gain3.Name = "levelTrackBar_gain3";
            this.levelTrackBar_gain3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_gain3.ShowLine = true;
            this.levelTrackBar_gain3.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_gain3.TabIndex = 266;
            this.levelTrackBar_gain3.TabStop = false;
            this.levelTrackBar_gain3.ValueDecimalOffset = 1;
            this.levelTrackBar_gain3.Visible = false;
            // 
            // levelTrackBar_freq3
            // 
            this.levelTrackBar_freq3.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_freq3.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_freq3.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_freq3.CausesValidation = false;
            this.levelTrackBar_freq3.ControlId = ((ushort)(0));
            this.levelTrackBar_freq3.CurrentValidValue = 0;
            this.levelTrackBar_freq3.CurrentValue = 12;
            this.levelTrackBar_freq3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_freq3.DividedPoints = new int[] {
        20,
        20000};
            this.levelTrackBar_freq3.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_freq3.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq3.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_freq3.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_freq3.IsButtonRec = false;
            this.levelTrackBar_freq3.IsdrawMarkLine = false;
            this.levelTrackBar_freq3.IsExternalPaint = false;
            this.levelTrackBar_freq3.IsOnButtonLocation = false;
            this.levelTrackBar_freq3.IsSetp = false;
            this.levelTrackBar_freq3.IsShowGroupPoint = false;
            this.levelTrackBar_freq3.IsUpToDown = false;
            this.levelTrackBar_freq3.LinkControlId = ((ushort)(0));
            this.levelTrackBar_freq3.Location = new System.Drawing.Point(7, 27);
            this.levelTrackBar_freq3.MarkAlign = Ixdenex.gui.Lib.MarkAlign.中;
            this.levelTrackBar_freq3.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_freq3.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_freq3.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_freq3.MarkWidth = 20;
            this.levelTrackBar_freq3.MaxValue = 20000;
            this.levelTrackBar_freq3.MinValue = 20;
            this.levelTrackBar_freq3.MyText = "";
            this.levelTrackBar_freq3.Name = "levelTrackBar_freq3";
            this.levelTrackBar_freq3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_freq3.ShowLine = true;
            this.levelTrackBar_freq3.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_freq3.TabIndex = 265;
            this.levelTrackBar_freq3.TabStop = false;
            this.levelTrackBar_freq3.ValueDecimalOffset = 1;
            this.levelTrackBar_freq3.Visible = false;
            // 
            // myTextBox_QValue3
            // 
            this.myTextBox_QValue3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue3.ControlId = ((ushort)(0));
            this.myTextBox_QValue3.CurrentValue = null;
            this.myTextBox_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue3.DecimalOffset = 2;
            this.myTextBox_QValue3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue3.IsDisRealValue = true;
            this.myTextBox_QValue3.IsExternalPaint = false;
            this.myTextBox_QValue3.IsFloat = true;
            this.myTextBox_QValue3.IsLimiter = false;
            this.myTextBox_QValue3.IsNegative = true;
            this.myTextBox_QValue3.IsNumberText = true;
            this.myTextBox_QValue3.IsRestricted = false;
            this.myTextBox_QValue3.IsSetp = false;
            this.myTextBox_QValue3.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue3.Location = new System.Drawing.Point(13, 124);
            this.myTextBox_QValue3.MaxLength = 0;
            this.myTextBox_QValue3.MaxVal = 0F;
            this.myTextBox_QValue3.MinVal = 0F;
            this.myTextBox_QValue3.MyPattern = "[1-9]";
            this.myTextBox_QValue3.MyText = "";
            this.myTextBox_QValue3.Name = "myTextBox_QValue3";
            this.myTextBox_QValue3.ReadOnly = false;
            this.myTextBox_QValue3.RegexString = "";
            this.myTextBox_QValue3.SelectionLength = 0;
            this.myTextBox_QValue3.SelectionStart = 0;
            this.myTextBox_QValue3.ShowInvert = false;
            this.myTextBox_QValue3.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_QValue3.TabIndex = 263;
            this.myTextBox_QValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue3.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Gain3
            // 
            this.myTextBox_Gain3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain3.ControlId = ((ushort)(0));
            this.myTextBox_Gain3.CurrentValue = null;
            this.myTextBox_Gain3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain3.DecimalOffset = 1;
            this.myTextBox_Gain3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain3.IsDisRealValue = true;
            this.myTextBox_Gain3.IsExternalPaint = false;
            this.myTextBox_Gain3.IsFloat = true;
            this.myTextBox_Gain3.IsLimiter = false;
            this.myTextBox_Gain3.IsNegative = true;
            this.myTextBox_Gain3.IsNumberText = true;
            this.myTextBox_Gain3.IsRestricted = false;
            this.myTextBox_Gain3.IsSetp = false;
            this.myTextBox_Gain3.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain3.Location = new System.Drawing.Point(13, 85);
            this.myTextBox_Gain3.MaxLength = 0;
            this.myTextBox_Gain3.MaxVal = 0F;
            this.myTextBox_Gain3.MinVal = 0F;
            this.myTextBox_Gain3.MyPattern = "[1-9]";
            this.myTextBox_Gain3.MyText = "";
            this.myTextBox_Gain3.Name = "myTextBox_Gain3";
            this.myTextBox_Gain3.ReadOnly = false;
            this.myTextBox_Gain3.RegexString = "";
            this.myTextBox_Gain3.SelectionLength = 0;
            this.myTextBox_Gain3.SelectionStart = 0;
            this.myTextBox_Gain3.ShowInvert = false;
            this.myTextBox_Gain3.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Gain3.TabIndex = 262;
            this.myTextBox_Gain3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain3.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Freq3
            // 
            this.myTextBox_Freq3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq3.ControlId = ((ushort)(0));
            this.myTextBox_Freq3.CurrentValue = null;
            this.myTextBox_Freq3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq3.DecimalOffset = 0;
            this.myTextBox_Freq3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq3.IsDisRealValue = true;
            this.myTextBox_Freq3.IsExternalPaint = false;
            this.myTextBox_Freq3.IsFloat = true;
            this.myTextBox_Freq3.IsLimiter = false;
            this.myTextBox_Freq3.IsNegative = true;
            this.myTextBox_Freq3.IsNumberText = true;
            this.myTextBox_Freq3.IsRestricted = false;
            this.myTextBox_Freq3.IsSetp = false;
            this.myTextBox_Freq3.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq3.Location = new System.Drawing.Point(13, 46);
            this.myTextBox_Freq3.MaxLength = 0;
            this.myTextBox_Freq3.MaxVal = 0F;
            this.myTextBox_Freq3.MinVal = 0F;
            this.myTextBox_Freq3.MyPattern = "[1-9]";
            this.myTextBox_Freq3.MyText = "";
            this.myTextBox_Freq3.Name = "myTextBox_Freq3";
            this.myTextBox_Freq3.ReadOnly = false;
            this.myTextBox_Freq3.RegexString = "";
            this.myTextBox_Freq3.SelectionLength = 0;
            this.myTextBox_Freq3.SelectionStart = 0;
            this.myTextBox_Freq3.ShowInvert = false;
            this.myTextBox_Freq3.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Freq3.TabIndex = 261;
            this.myTextBox_Freq3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq3.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // checkedButton_ByPass3
            // 
            this.checkedButton_ByPass3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.Checked = false;
            this.checkedButton_ByPass3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.CheckedBackPic")));
            this.checkedButton_ByPass3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass3.CheckText = "四段直通";
            this.checkedButton_ByPass3.ControlId = ((ushort)(0));
            this.checkedButton_ByPass3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass3.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass3.IsChangeMvColor = false;
            this.checkedButton_ByPass3.IsExternalPaint = false;
            this.checkedButton_ByPass3.IsSetp = false;
            this.checkedButton_ByPass3.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass3.Location = new System.Drawing.Point(31, 165);
            this.checkedButton_ByPass3.MyText = "四段直通";
            this.checkedButton_ByPass3.Name = "checkedButton_ByPass3";
            this.checkedButton_ByPass3.ShowCheckedPic = true;
            this.checkedButton_ByPass3.ShowMytext = false;
            this.checkedButton_ByPass3.ShowPic = true;
            this.checkedButton_ByPass3.ShowRound = false;
            this.checkedButton_ByPass3.ShowText = true;
            this.checkedButton_ByPass3.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass3.TabIndex = 264;
            this.checkedButton_ByPass3.TabStop = false;
            this.checkedButton_ByPass3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
