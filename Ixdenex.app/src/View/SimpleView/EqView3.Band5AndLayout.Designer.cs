using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.app.UserControls;


namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView3 : BaseView
    {
        /// <summary>
        /// Controls suffixed 4 sit in the EQ5 panel; layout resumes only at the end, after every
        /// property is set.
        /// </summary>
        void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView3));

            this.checkedButton_ByPass3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnCheckedBackPic")));
            this.checkedButton_ByPass3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass3.UnCheckText = "四段启用";
            this.checkedButton_ByPass3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass3.UnEnabledColors = null;
            this.checkedButton_ByPass3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnEnablePic")));
            this.checkedButton_ByPass3.UnEnableText = "四段直通";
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
            this.uPanel5.Location = new System.Drawing.Point(617, 166);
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
            this.uPanel5.TabIndex = 280;
            this.uPanel5.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel5.Text = "uPanel5";
            this.uPanel5.UnColor = System.Drawing.Color.DimGray;
            this.uPanel5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel5.viewkeyText = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 147);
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
            this.levelTrackBar_oct4.DividedPoints = new int[] {2, 400};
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
            this.levelTrackBar_oct4.MarkAlign = ((Ixdenex.gui.Lib.MarkAlign)(0));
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
            this.levelTrackBar_gain4.DividedPoints = new int[] {-1500, 1500};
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
            this.levelTrackBar_gain4.MarkAlign = ((Ixdenex.gui.Lib.MarkAlign)(0));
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
            this.levelTrackBar_freq4.DividedPoints = new int[] {20, 20000};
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
            this.levelTrackBar_freq4.MarkAlign = ((Ixdenex.gui.Lib.MarkAlign)(0));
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
            // checkedButton_xover_bypass
            // 
            this.checkedButton_xover_bypass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_xover_bypass.Checked = false;
            this.checkedButton_xover_bypass.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.checkedButton_xover_bypass.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_xover_bypass.CheckText = "直通";
            this.checkedButton_xover_bypass.ControlId = ((ushort)(0));
            this.checkedButton_xover_bypass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_xover_bypass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_xover_bypass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_xover_bypass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_xover_bypass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_xover_bypass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_xover_bypass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_xover_bypass.IsAutoSpiltStretchGb = true;
            this.checkedButton_xover_bypass.IsChangeMvColor = false;
            this.checkedButton_xover_bypass.IsExternalPaint = false;
            this.checkedButton_xover_bypass.IsSetp = false;
            this.checkedButton_xover_bypass.LinkControlId = ((ushort)(0));
            this.checkedButton_xover_bypass.Location = new System.Drawing.Point(750, 300);
            this.checkedButton_xover_bypass.MyText = "直通";
            this.checkedButton_xover_bypass.Name = "checkedButton_xover_bypass";
            this.checkedButton_xover_bypass.ShowCheckedPic = true;
            this.checkedButton_xover_bypass.ShowMytext = false;
            this.checkedButton_xover_bypass.ShowPic = true;
            this.checkedButton_xover_bypass.ShowRound = false;
            this.checkedButton_xover_bypass.ShowText = true;
            this.checkedButton_xover_bypass.Size = new System.Drawing.Size(88, 24);
            this.checkedButton_xover_bypass.TabIndex = 281;
            this.checkedButton_xover_bypass.TabStop = false;
            this.checkedButton_xover_bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_xover_bypass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_xover_bypass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_xover_bypass.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_xover_bypass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_xover_bypass.UnCheckText = "启用";
            this.checkedButton_xover_bypass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_xover_bypass.UnEnabledColors = null;
            this.checkedButton_xover_bypass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_xover_bypass.UnEnablePic")));
            this.checkedButton_xover_bypass.UnEnableText = "直通";
            this.checkedButton_xover_bypass.Visible = false;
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
            this.xoverDiagram1.HFilterType = Ixdenex.gui.UserControls.FilterType.Bessel;
            this.xoverDiagram1.HighFrep = 0D;
            this.xoverDiagram1.HighOct = 1;
            this.xoverDiagram1.LBypass = false;
            this.xoverDiagram1.LFilterType = Ixdenex.gui.UserControls.FilterType.Bessel;
            this.xoverDiagram1.LineColor = System.Drawing.Color.DimGray;
            this.xoverDiagram1.Location = new System.Drawing.Point(771, 25);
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
            this.xoverDiagram1.TabIndex = 282;
            //
            // EqView3
        	//
        		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
        		this.Controls.Add(this.xoverDiagram1);
        		this.Controls.Add(this.checkedButton_xover_bypass);
        		this.Controls.Add(this.uPanel5);
        		this.Controls.Add(this.uPanel3);
        		this.Controls.Add(this.uPanel4);
        		this.Controls.Add(this.uPanel2);
        		this.Controls.Add(this.uPanel1);
        		this.Controls.Add(this.uPanel10);
        		this.Controls.Add(this.uPanel9);
        		this.Controls.Add(this.uPanel8);
        		this.Controls.Add(this.uPanel7);
        		this.Controls.Add(this.uPanel6);
        		this.Controls.Add(this.monoFilterControl_Low);
        		this.Controls.Add(this.monoFilterControl_High);
        		this.Controls.Add(this.peq1to5);
        		this.Controls.Add(this.peq6to10);
        		this.Controls.Add(this.turnKnob_Freq5);
        		this.Controls.Add(this.label_QValue);
        		this.Controls.Add(this.turnKnob_Freq0);
        		this.Controls.Add(this.label_Gain);
        		this.Controls.Add(this.label_Freq);
        		this.Controls.Add(this.turnKnob_Freq9);
        		this.Controls.Add(this.turnKnob_Freq4);
        		this.Controls.Add(this.turnKnob_Gain9);
        		this.Controls.Add(this.turnKnob_Gain4);
        		this.Controls.Add(this.turnKnob_Freq8);
        		this.Controls.Add(this.turnKnob_Freq3);
        		this.Controls.Add(this.turnKnob_QValue9);
        		this.Controls.Add(this.turnKnob_QValue4);
        		this.Controls.Add(this.turnKnob_Gain8);
        		this.Controls.Add(this.label14);
        		this.Controls.Add(this.turnKnob_Gain3);
        		this.Controls.Add(this.turnKnob_Freq7);
        		this.Controls.Add(this.turnKnob_Freq2);
        		this.Controls.Add(this.turnKnob_QValue8);
        		this.Controls.Add(this.turnKnob_QValue5);
        		this.Controls.Add(this.turnKnob_QValue3);
        		this.Controls.Add(this.turnKnob_Gain7);
        		this.Controls.Add(this.turnKnob_QValue0);
        		this.Controls.Add(this.turnKnob_Gain2);
        		this.Controls.Add(this.turnKnob_Gain5);
        		this.Controls.Add(this.turnKnob_Gain0);
        		this.Controls.Add(this.turnKnob_QValue6);
        		this.Controls.Add(this.turnKnob_QValue1);
        		this.Controls.Add(this.turnKnob_Freq6);
        		this.Controls.Add(this.turnKnob_Freq1);
        		this.Controls.Add(this.turnKnob_QValue7);
        		this.Controls.Add(this.turnKnob_QValue2);
        		this.Controls.Add(this.turnKnob_Gain6);
        		this.Controls.Add(this.turnKnob_Gain1);
        		this.Controls.Add(this.normalButton_ResetAll);
        		this.Controls.Add(this.checkedButton_ByPassAll);
        		this.Controls.Add(this.peqDiagram);
        		this.Controls.Add(this.fastChannels1);
        		this.IsShowTitle = true;
        		this.Name = "EqView3";
        		this.Size = new System.Drawing.Size(1359, 365);
        		this.Title = "均衡器";
			
            this.uPanel6.ResumeLayout(false);
            this.uPanel6.PerformLayout();
            this.uPanel7.ResumeLayout(false);
            this.uPanel7.PerformLayout();
            this.uPanel8.ResumeLayout(false);
            this.uPanel8.PerformLayout();
            this.uPanel9.ResumeLayout(false);
            this.uPanel9.PerformLayout();
            this.uPanel10.ResumeLayout(false);
            this.uPanel10.PerformLayout();
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.uPanel2.ResumeLayout(false);
            this.uPanel2.PerformLayout();
            this.uPanel3.ResumeLayout(false);
            this.uPanel3.PerformLayout();
            this.uPanel4.ResumeLayout(false);
            this.uPanel4.PerformLayout();
            this.uPanel5.ResumeLayout(false);
            this.uPanel5.PerformLayout();
            this.ResumeLayout(false);
            
        }
    }
}
