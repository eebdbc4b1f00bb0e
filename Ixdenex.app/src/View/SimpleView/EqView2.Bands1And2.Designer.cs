using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.Lib;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 17段EQ界面
    /// </summary>
    public partial class EqView2 : BaseView
    {
        //Eq界面
        #region 17DEQ相关

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView2));

            //17段均衡

            this.myTextBox_Freq9.IsNegative = true;
            this.myTextBox_Freq9.IsNumberText = true;
            this.myTextBox_Freq9.IsRestricted = false;
            this.myTextBox_Freq9.IsSetp = false;
            this.myTextBox_Freq9.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq9.Location = new System.Drawing.Point(13, 46);
            this.myTextBox_Freq9.MaxLength = 0;
            this.myTextBox_Freq9.MaxVal = 0F;
            this.myTextBox_Freq9.MinVal = 0F;
            this.myTextBox_Freq9.MyPattern = "[1-9]";
            this.myTextBox_Freq9.MyText = "";
            this.myTextBox_Freq9.Name = "myTextBox_Freq9";
            this.myTextBox_Freq9.ReadOnly = false;
            this.myTextBox_Freq9.RegexString = "";
            this.myTextBox_Freq9.SelectionLength = 0;
            this.myTextBox_Freq9.SelectionStart = 0;
            this.myTextBox_Freq9.ShowInvert = false;
            this.myTextBox_Freq9.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Freq9.TabIndex = 255;
            this.myTextBox_Freq9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq9.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // checkedButton_ByPass9
            // 
            this.checkedButton_ByPass9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass9.Checked = false;
            this.checkedButton_ByPass9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.CheckedBackPic")));
            this.checkedButton_ByPass9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass9.CheckText = "五段直通";
            this.checkedButton_ByPass9.ControlId = ((ushort)(0));
            this.checkedButton_ByPass9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass9.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass9.IsChangeMvColor = false;
            this.checkedButton_ByPass9.IsExternalPaint = false;
            this.checkedButton_ByPass9.IsSetp = false;
            this.checkedButton_ByPass9.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass9.Location = new System.Drawing.Point(37, 165);
            this.checkedButton_ByPass9.MyText = "五段直通";
            this.checkedButton_ByPass9.Name = "checkedButton_ByPass9";
            this.checkedButton_ByPass9.ShowCheckedPic = true;
            this.checkedButton_ByPass9.ShowMytext = false;
            this.checkedButton_ByPass9.ShowPic = true;
            this.checkedButton_ByPass9.ShowRound = false;
            this.checkedButton_ByPass9.ShowText = true;
            this.checkedButton_ByPass9.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass9.TabIndex = 258;
            this.checkedButton_ByPass9.TabStop = false;
            this.checkedButton_ByPass9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass9.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.UnCheckedBackPic")));
            this.checkedButton_ByPass9.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass9.UnCheckText = "五段启用";
            this.checkedButton_ByPass9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass9.UnEnabledColors = null;
            this.checkedButton_ByPass9.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.UnEnablePic")));
            this.checkedButton_ByPass9.UnEnableText = "五段直通";
            this.uPanel1.BorderLineSize = 1;
            this.uPanel1.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.CheckedImage")));
            this.uPanel1.Controls.Add(this.label1);
            this.uPanel1.Controls.Add(this.coboxEx1);
            this.uPanel1.Controls.Add(this.comboFormBox1);
            this.uPanel1.Controls.Add(this.levelTrackBar_oct0);
            this.uPanel1.Controls.Add(this.levelTrackBar_gain0);
            this.uPanel1.Controls.Add(this.levelTrackBar_freq0);
            this.uPanel1.Controls.Add(this.checkedButton_ByPass0);
            this.uPanel1.Controls.Add(this.myTextBox_Freq0);
            this.uPanel1.Controls.Add(this.myTextBox_Gain0);
            this.uPanel1.Controls.Add(this.myTextBox_QValue0);
            this.uPanel1.CornerRadius = 1;
            this.uPanel1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.DefaultImage")));
            this.uPanel1.EnColor = System.Drawing.Color.White;
            this.uPanel1.IsDisplay3DBoder = false;
            this.uPanel1.IsDrawBorderLine = true;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(97, 166);
            this.uPanel1.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.SelectedSetting = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(127, 195);
            this.uPanel1.TabIndex = 264;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel1.Text = "uPanel1";
            this.uPanel1.UnColor = System.Drawing.Color.DimGray;
            this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel1.viewkeyText = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 263;
            this.label1.Text = "EQ1";
            // 
            // coboxEx1
            // 
            this.coboxEx1.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx1.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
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
            // 
            // comboFormBox1
            // 
            this.comboFormBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox1.ControlId = ((ushort)(0));
            this.comboFormBox1.DataSource = null;
            this.comboFormBox1.DorpDownSelectItem = null;
            this.comboFormBox1.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox1.ForeColor = System.Drawing.Color.White;
            this.comboFormBox1.IsExternalPaint = false;
            this.comboFormBox1.IsSetp = false;
            this.comboFormBox1.LinkControlId = ((ushort)(0));
            this.comboFormBox1.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox1.ListItemHeight = 13;
            this.comboFormBox1.Location = new System.Drawing.Point(39, 8);
            this.comboFormBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox1.MyText = "";
            this.comboFormBox1.Name = "comboFormBox1";
            this.comboFormBox1.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox1.TabIndex = 261;
            this.comboFormBox1.Text = "固定;自动;";
            this.comboFormBox1.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox1.UnEnablePic = null;
            // 
            // levelTrackBar_oct0
            // 
            this.levelTrackBar_oct0.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_oct0.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_oct0.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_oct0.CausesValidation = false;
            this.levelTrackBar_oct0.ControlId = ((ushort)(0));
            this.levelTrackBar_oct0.CurrentValidValue = 0;
            this.levelTrackBar_oct0.CurrentValue = 12;
            this.levelTrackBar_oct0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_oct0.DividedPoints = new int[] {2, 400};
            this.levelTrackBar_oct0.DownToUpImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆2))));
            this.levelTrackBar_oct0.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct0.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_oct0.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_oct0.IsButtonRec = false;
            this.levelTrackBar_oct0.IsdrawMarkLine = false;
            this.levelTrackBar_oct0.IsExternalPaint = false;
            this.levelTrackBar_oct0.IsOnButtonLocation = false;
            this.levelTrackBar_oct0.IsSetp = false;
            this.levelTrackBar_oct0.IsShowGroupPoint = false;
            this.levelTrackBar_oct0.IsUpToDown = false;
            this.levelTrackBar_oct0.LinkControlId = ((ushort)(0));
            this.levelTrackBar_oct0.Location = new System.Drawing.Point(7, 121);
            this.levelTrackBar_oct0.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_oct0.MarkImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆1))));
            this.levelTrackBar_oct0.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_oct0.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_oct0.MarkWidth = 20;
            this.levelTrackBar_oct0.MaxValue = 400;
            this.levelTrackBar_oct0.MinValue = 2;
            this.levelTrackBar_oct0.MyText = "";
            this.levelTrackBar_oct0.Name = "levelTrackBar_oct0";
            this.levelTrackBar_oct0.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_oct0.ShowLine = true;
            this.levelTrackBar_oct0.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_oct0.TabIndex = 260;
            this.levelTrackBar_oct0.TabStop = false;
            this.levelTrackBar_oct0.ValueDecimalOffset = 1;
            this.levelTrackBar_oct0.Visible = false;
            // 
            // levelTrackBar_gain0
            // 
            this.levelTrackBar_gain0.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_gain0.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_gain0.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_gain0.CausesValidation = false;
            this.levelTrackBar_gain0.ControlId = ((ushort)(0));
            this.levelTrackBar_gain0.CurrentValidValue = 0;
            this.levelTrackBar_gain0.CurrentValue = 12;
            this.levelTrackBar_gain0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_gain0.DividedPoints = new int[] {-1500, 1500};
            this.levelTrackBar_gain0.DownToUpImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆2))));
            this.levelTrackBar_gain0.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain0.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_gain0.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_gain0.IsButtonRec = false;
            this.levelTrackBar_gain0.IsdrawMarkLine = false;
            this.levelTrackBar_gain0.IsExternalPaint = false;
            this.levelTrackBar_gain0.IsOnButtonLocation = false;
            this.levelTrackBar_gain0.IsSetp = false;
            this.levelTrackBar_gain0.IsShowGroupPoint = false;
            this.levelTrackBar_gain0.IsUpToDown = false;
            this.levelTrackBar_gain0.LinkControlId = ((ushort)(0));
            this.levelTrackBar_gain0.Location = new System.Drawing.Point(7, 73);
            this.levelTrackBar_gain0.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_gain0.MarkImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆1))));
            this.levelTrackBar_gain0.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_gain0.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_gain0.MarkWidth = 20;
            this.levelTrackBar_gain0.MaxValue = 1500;
            this.levelTrackBar_gain0.MinValue = -1500;
            this.levelTrackBar_gain0.MyText = "";
            this.levelTrackBar_gain0.Name = "levelTrackBar_gain0";
            this.levelTrackBar_gain0.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_gain0.ShowLine = true;
            this.levelTrackBar_gain0.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_gain0.TabIndex = 259;
            this.levelTrackBar_gain0.TabStop = false;
            this.levelTrackBar_gain0.ValueDecimalOffset = 1;
            this.levelTrackBar_gain0.Visible = false;
            // 
            // levelTrackBar_freq0
            // 
            this.levelTrackBar_freq0.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_freq0.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_freq0.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_freq0.CausesValidation = false;
            this.levelTrackBar_freq0.ControlId = ((ushort)(0));
            this.levelTrackBar_freq0.CurrentValidValue = 0;
            this.levelTrackBar_freq0.CurrentValue = 12;
            this.levelTrackBar_freq0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_freq0.DividedPoints = new int[] {20, 20000};
            this.levelTrackBar_freq0.DownToUpImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆2))));
            this.levelTrackBar_freq0.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq0.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_freq0.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_freq0.IsButtonRec = false;
            this.levelTrackBar_freq0.IsdrawMarkLine = false;
            this.levelTrackBar_freq0.IsExternalPaint = false;
            this.levelTrackBar_freq0.IsOnButtonLocation = false;
            this.levelTrackBar_freq0.IsSetp = false;
            this.levelTrackBar_freq0.IsShowGroupPoint = false;
            this.levelTrackBar_freq0.IsUpToDown = false;
            this.levelTrackBar_freq0.LinkControlId = ((ushort)(0));
            this.levelTrackBar_freq0.Location = new System.Drawing.Point(7, 27);
            this.levelTrackBar_freq0.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_freq0.MarkImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆1))));
            this.levelTrackBar_freq0.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_freq0.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_freq0.MarkWidth = 20;
            this.levelTrackBar_freq0.MaxValue = 20000;
            this.levelTrackBar_freq0.MinValue = 20;
            this.levelTrackBar_freq0.MyText = "";
            this.levelTrackBar_freq0.Name = "levelTrackBar_freq0";
            this.levelTrackBar_freq0.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_freq0.ShowLine = true;
            this.levelTrackBar_freq0.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_freq0.TabIndex = 258;
            this.levelTrackBar_freq0.TabStop = false;
            this.levelTrackBar_freq0.ValueDecimalOffset = 1;
            this.levelTrackBar_freq0.Visible = false;
            // 
            // checkedButton_ByPass0
            // 
            this.checkedButton_ByPass0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.Checked = false;
            this.checkedButton_ByPass0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.CheckedBackPic")));
            this.checkedButton_ByPass0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass0.CheckText = "一段直通";
            this.checkedButton_ByPass0.ControlId = ((ushort)(0));
            this.checkedButton_ByPass0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass0.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass0.IsChangeMvColor = false;
            this.checkedButton_ByPass0.IsExternalPaint = false;
            this.checkedButton_ByPass0.IsSetp = false;
            this.checkedButton_ByPass0.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass0.Location = new System.Drawing.Point(32, 165);
            this.checkedButton_ByPass0.MyText = "一段直通";
            this.checkedButton_ByPass0.Name = "checkedButton_ByPass0";
            this.checkedButton_ByPass0.ShowCheckedPic = true;
            this.checkedButton_ByPass0.ShowMytext = false;
            this.checkedButton_ByPass0.ShowPic = true;
            this.checkedButton_ByPass0.ShowRound = false;
            this.checkedButton_ByPass0.ShowText = true;
            this.checkedButton_ByPass0.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass0.TabIndex = 257;
            this.checkedButton_ByPass0.TabStop = false;
            this.checkedButton_ByPass0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnCheckedBackPic")));
            this.checkedButton_ByPass0.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass0.UnCheckText = "一段启用";
            this.checkedButton_ByPass0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass0.UnEnabledColors = null;
            this.checkedButton_ByPass0.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnEnablePic")));
            this.checkedButton_ByPass0.UnEnableText = "一段直通";
            // 
            // myTextBox_Freq0
            // 
            this.myTextBox_Freq0.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq0.ControlId = ((ushort)(0));
            this.myTextBox_Freq0.CurrentValue = null;
            this.myTextBox_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq0.DecimalOffset = 0;
            this.myTextBox_Freq0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq0.IsDisRealValue = true;
            this.myTextBox_Freq0.IsExternalPaint = false;
            this.myTextBox_Freq0.IsFloat = true;
            this.myTextBox_Freq0.IsLimiter = false;
            this.myTextBox_Freq0.IsNegative = true;
            this.myTextBox_Freq0.IsNumberText = true;
            this.myTextBox_Freq0.IsRestricted = false;
            this.myTextBox_Freq0.IsSetp = false;
            this.myTextBox_Freq0.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq0.Location = new System.Drawing.Point(13, 46);
            this.myTextBox_Freq0.MaxLength = 0;
            this.myTextBox_Freq0.MaxVal = 0F;
            this.myTextBox_Freq0.MinVal = 0F;
            this.myTextBox_Freq0.MyPattern = "[1-9]";
            this.myTextBox_Freq0.MyText = "";
            this.myTextBox_Freq0.Name = "myTextBox_Freq0";
            this.myTextBox_Freq0.ReadOnly = false;
            this.myTextBox_Freq0.RegexString = "";
            this.myTextBox_Freq0.SelectionLength = 0;
            this.myTextBox_Freq0.SelectionStart = 0;
            this.myTextBox_Freq0.ShowInvert = false;
            this.myTextBox_Freq0.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Freq0.TabIndex = 254;
            this.myTextBox_Freq0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Gain0
            // 
            this.myTextBox_Gain0.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain0.ControlId = ((ushort)(0));
            this.myTextBox_Gain0.CurrentValue = null;
            this.myTextBox_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain0.DecimalOffset = 1;
            this.myTextBox_Gain0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain0.IsDisRealValue = true;
            this.myTextBox_Gain0.IsExternalPaint = false;
            this.myTextBox_Gain0.IsFloat = true;
            this.myTextBox_Gain0.IsLimiter = false;
            this.myTextBox_Gain0.IsNegative = true;
            this.myTextBox_Gain0.IsNumberText = true;
            this.myTextBox_Gain0.IsRestricted = false;
            this.myTextBox_Gain0.IsSetp = false;
            this.myTextBox_Gain0.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain0.Location = new System.Drawing.Point(13, 85);
            this.myTextBox_Gain0.MaxLength = 0;
            this.myTextBox_Gain0.MaxVal = 0F;
            this.myTextBox_Gain0.MinVal = 0F;
            this.myTextBox_Gain0.MyPattern = "[1-9]";
            this.myTextBox_Gain0.MyText = "";
            this.myTextBox_Gain0.Name = "myTextBox_Gain0";
            this.myTextBox_Gain0.ReadOnly = false;
            this.myTextBox_Gain0.RegexString = "";
            this.myTextBox_Gain0.SelectionLength = 0;
            this.myTextBox_Gain0.SelectionStart = 0;
            this.myTextBox_Gain0.ShowInvert = false;
            this.myTextBox_Gain0.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Gain0.TabIndex = 255;
            this.myTextBox_Gain0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_QValue0
            // 
            this.myTextBox_QValue0.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue0.ControlId = ((ushort)(0));
            this.myTextBox_QValue0.CurrentValue = null;
            this.myTextBox_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue0.DecimalOffset = 2;
            this.myTextBox_QValue0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue0.IsDisRealValue = true;
            this.myTextBox_QValue0.IsExternalPaint = false;
            this.myTextBox_QValue0.IsFloat = true;
            this.myTextBox_QValue0.IsLimiter = false;
            this.myTextBox_QValue0.IsNegative = true;
            this.myTextBox_QValue0.IsNumberText = true;
            this.myTextBox_QValue0.IsRestricted = false;
            this.myTextBox_QValue0.IsSetp = false;
            this.myTextBox_QValue0.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue0.Location = new System.Drawing.Point(13, 124);
            this.myTextBox_QValue0.MaxLength = 0;
            this.myTextBox_QValue0.MaxVal = 0F;
            this.myTextBox_QValue0.MinVal = 0F;
            this.myTextBox_QValue0.MyPattern = "[1-9]";
            this.myTextBox_QValue0.MyText = "";
            this.myTextBox_QValue0.Name = "myTextBox_QValue0";
            this.myTextBox_QValue0.ReadOnly = false;
            this.myTextBox_QValue0.RegexString = "";
            this.myTextBox_QValue0.SelectionLength = 0;
            this.myTextBox_QValue0.SelectionStart = 0;
            this.myTextBox_QValue0.ShowInvert = false;
            this.myTextBox_QValue0.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_QValue0.TabIndex = 256;
            this.myTextBox_QValue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            this.uPanel2.BackColor = System.Drawing.Color.Transparent;
            this.uPanel2.BorderLineSize = 1;
            this.uPanel2.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel2.CheckedImage")));
            this.uPanel2.Controls.Add(this.label2);
            this.uPanel2.Controls.Add(this.coboxEx2);
            this.uPanel2.Controls.Add(this.comboFormBox2);
            this.uPanel2.Controls.Add(this.levelTrackBar_oct1);
            this.uPanel2.Controls.Add(this.levelTrackBar_gain1);
            this.uPanel2.Controls.Add(this.levelTrackBar_freq1);
            this.uPanel2.Controls.Add(this.myTextBox_QValue1);
            this.uPanel2.Controls.Add(this.myTextBox_Gain1);
            this.uPanel2.Controls.Add(this.myTextBox_Freq1);
            this.uPanel2.Controls.Add(this.checkedButton_ByPass1);
            this.uPanel2.CornerRadius = 1;
            this.uPanel2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel2.DefaultImage")));
            this.uPanel2.EnColor = System.Drawing.Color.White;
            this.uPanel2.IsDisplay3DBoder = false;
            this.uPanel2.IsDrawBorderLine = true;
            this.uPanel2.IsOpenSign = false;
            this.uPanel2.Location = new System.Drawing.Point(227, 166);
            this.uPanel2.mBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(60)))), ((int)(((byte)(65)))));
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel2.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel2.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(106)))), ((int)(((byte)(201)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Selected = false;
            this.uPanel2.SelectedSetting = false;
            this.uPanel2.ShowText = "";
            this.uPanel2.Size = new System.Drawing.Size(127, 195);
            this.uPanel2.TabIndex = 279;
            this.uPanel2.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel2.Text = "uPanel2";
            this.uPanel2.UnColor = System.Drawing.Color.DimGray;
            this.uPanel2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel2.viewkeyText = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 268;
            this.label2.Text = "EQ2";
            // 
            // coboxEx2
            // 
            this.coboxEx2.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx2.BackgroundImage")));
            this.coboxEx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coboxEx2.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.coboxEx2.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx2.ItemForeColor = System.Drawing.Color.Black;
            this.coboxEx2.ItemSelectedIndex = -1;
            this.coboxEx2.Location = new System.Drawing.Point(13, 7);
            this.coboxEx2.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx2.MouseDownImgae")));
            this.coboxEx2.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx2.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx2.MouseUpImgae")));
            this.coboxEx2.MyText = "";
            this.coboxEx2.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx2.MyTextForeColor = System.Drawing.Color.Black;
            this.coboxEx2.Name = "coboxEx2";
            this.coboxEx2.Size = new System.Drawing.Size(100, 20);
            this.coboxEx2.TabIndex = 267;
            this.coboxEx2.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // comboFormBox2
            // 
            this.comboFormBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.CheckedBackPic")));
            this.comboFormBox2.ControlId = ((ushort)(0));
            this.comboFormBox2.DataSource = null;
            this.comboFormBox2.DorpDownSelectItem = null;
            this.comboFormBox2.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox2.ForeColor = System.Drawing.Color.White;
            this.comboFormBox2.IsExternalPaint = false;
            this.comboFormBox2.IsSetp = false;
            this.comboFormBox2.LinkControlId = ((ushort)(0));
            this.comboFormBox2.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox2.ListItemHeight = 13;
            this.comboFormBox2.Location = new System.Drawing.Point(40, 8);
            this.comboFormBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox2.MyText = "";
            this.comboFormBox2.Name = "comboFormBox2";
            this.comboFormBox2.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox2.TabIndex = 266;
            this.comboFormBox2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.UnCheckedBackPic")));
            this.comboFormBox2.UnEnablePic = null;
            // 
            // levelTrackBar_oct1
            // 
            this.levelTrackBar_oct1.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_oct1.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_oct1.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_oct1.CausesValidation = false;
            this.levelTrackBar_oct1.ControlId = ((ushort)(0));
            this.levelTrackBar_oct1.CurrentValidValue = 0;
            this.levelTrackBar_oct1.CurrentValue = 12;
            this.levelTrackBar_oct1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_oct1.DividedPoints = new int[] {2, 400};
            this.levelTrackBar_oct1.DownToUpImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆2))));
            this.levelTrackBar_oct1.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_oct1.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_oct1.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_oct1.IsButtonRec = false;
            this.levelTrackBar_oct1.IsdrawMarkLine = false;
            this.levelTrackBar_oct1.IsExternalPaint = false;
            this.levelTrackBar_oct1.IsOnButtonLocation = false;
            this.levelTrackBar_oct1.IsSetp = false;
            this.levelTrackBar_oct1.IsShowGroupPoint = false;
            this.levelTrackBar_oct1.IsUpToDown = false;
            this.levelTrackBar_oct1.LinkControlId = ((ushort)(0));
            this.levelTrackBar_oct1.Location = new System.Drawing.Point(7, 121);
            this.levelTrackBar_oct1.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_oct1.MarkImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆1))));
            this.levelTrackBar_oct1.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_oct1.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_oct1.MarkWidth = 20;
            this.levelTrackBar_oct1.MaxValue = 400;
            this.levelTrackBar_oct1.MinValue = 2;
            this.levelTrackBar_oct1.MyText = "";
            this.levelTrackBar_oct1.Name = "levelTrackBar_oct1";
            this.levelTrackBar_oct1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_oct1.ShowLine = true;
            this.levelTrackBar_oct1.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_oct1.TabIndex = 265;
            this.levelTrackBar_oct1.TabStop = false;
            this.levelTrackBar_oct1.ValueDecimalOffset = 1;
            this.levelTrackBar_oct1.Visible = false;
            // 
            // levelTrackBar_gain1
            // 
            this.levelTrackBar_gain1.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_gain1.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_gain1.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_gain1.CausesValidation = false;
            this.levelTrackBar_gain1.ControlId = ((ushort)(0));
            this.levelTrackBar_gain1.CurrentValidValue = 0;
            this.levelTrackBar_gain1.CurrentValue = 12;
            this.levelTrackBar_gain1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_gain1.DividedPoints = new int[] {-1500, 1500};
            this.levelTrackBar_gain1.DownToUpImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆2))));
            this.levelTrackBar_gain1.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_gain1.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_gain1.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_gain1.IsButtonRec = false;
            this.levelTrackBar_gain1.IsdrawMarkLine = false;
            this.levelTrackBar_gain1.IsExternalPaint = false;
            this.levelTrackBar_gain1.IsOnButtonLocation = false;
            this.levelTrackBar_gain1.IsSetp = false;
            this.levelTrackBar_gain1.IsShowGroupPoint = false;
            this.levelTrackBar_gain1.IsUpToDown = false;
            this.levelTrackBar_gain1.LinkControlId = ((ushort)(0));
            this.levelTrackBar_gain1.Location = new System.Drawing.Point(7, 73);
            this.levelTrackBar_gain1.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_gain1.MarkImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆1))));
            this.levelTrackBar_gain1.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_gain1.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_gain1.MarkWidth = 20;
            this.levelTrackBar_gain1.MaxValue = 1500;
            this.levelTrackBar_gain1.MinValue = -1500;
            this.levelTrackBar_gain1.MyText = "";
            this.levelTrackBar_gain1.Name = "levelTrackBar_gain1";
            this.levelTrackBar_gain1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_gain1.ShowLine = true;
            this.levelTrackBar_gain1.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_gain1.TabIndex = 264;
            this.levelTrackBar_gain1.TabStop = false;
            this.levelTrackBar_gain1.ValueDecimalOffset = 1;
            this.levelTrackBar_gain1.Visible = false;
            // 
            // levelTrackBar_freq1
            // 
            this.levelTrackBar_freq1.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_freq1.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_freq1.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_freq1.CausesValidation = false;
            this.levelTrackBar_freq1.ControlId = ((ushort)(0));
            this.levelTrackBar_freq1.CurrentValidValue = 0;
            this.levelTrackBar_freq1.CurrentValue = 12;
            this.levelTrackBar_freq1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_freq1.DividedPoints = new int[] {20, 20000};
            this.levelTrackBar_freq1.DownToUpImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆2))));
            this.levelTrackBar_freq1.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_freq1.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_freq1.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_freq1.IsButtonRec = false;
            this.levelTrackBar_freq1.IsdrawMarkLine = false;
            this.levelTrackBar_freq1.IsExternalPaint = false;
            this.levelTrackBar_freq1.IsOnButtonLocation = false;
            this.levelTrackBar_freq1.IsSetp = false;
            this.levelTrackBar_freq1.IsShowGroupPoint = false;
            this.levelTrackBar_freq1.IsUpToDown = false;
            this.levelTrackBar_freq1.LinkControlId = ((ushort)(0));
            this.levelTrackBar_freq1.Location = new System.Drawing.Point(12, 28);
            this.levelTrackBar_freq1.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_freq1.MarkImage = ((System.Drawing.Image)(((global::System.Drawing.Bitmap)(global::Ixdenex.app.Properties.Resources.推杆1))));
            this.levelTrackBar_freq1.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_freq1.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_freq1.MarkWidth = 20;
            this.levelTrackBar_freq1.MaxValue = 20000;
            this.levelTrackBar_freq1.MinValue = 20;
            this.levelTrackBar_freq1.MyText = "";
            this.levelTrackBar_freq1.Name = "levelTrackBar_freq1";
            this.levelTrackBar_freq1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_freq1.ShowLine = true;
            this.levelTrackBar_freq1.Size = new System.Drawing.Size(112, 25);
            this.levelTrackBar_freq1.TabIndex = 263;
            this.levelTrackBar_freq1.TabStop = false;
            this.levelTrackBar_freq1.ValueDecimalOffset = 1;
            this.levelTrackBar_freq1.Visible = false;
            // 
            // myTextBox_QValue1
            // 
            this.myTextBox_QValue1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue1.ControlId = ((ushort)(0));
            this.myTextBox_QValue1.CurrentValue = null;
            this.myTextBox_QValue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue1.DecimalOffset = 2;
            this.myTextBox_QValue1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue1.IsDisRealValue = true;
            this.myTextBox_QValue1.IsExternalPaint = false;
            this.myTextBox_QValue1.IsFloat = true;
            this.myTextBox_QValue1.IsLimiter = false;
            this.myTextBox_QValue1.IsNegative = true;
            this.myTextBox_QValue1.IsNumberText = true;
            this.myTextBox_QValue1.IsRestricted = false;
            this.myTextBox_QValue1.IsSetp = false;
            this.myTextBox_QValue1.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue1.Location = new System.Drawing.Point(13, 124);
            this.myTextBox_QValue1.MaxLength = 0;
            this.myTextBox_QValue1.MaxVal = 0F;
            this.myTextBox_QValue1.MinVal = 0F;
            this.myTextBox_QValue1.MyPattern = "[1-9]";
            this.myTextBox_QValue1.MyText = "";
            this.myTextBox_QValue1.Name = "myTextBox_QValue1";
            this.myTextBox_QValue1.ReadOnly = false;
            this.myTextBox_QValue1.RegexString = "";
            this.myTextBox_QValue1.SelectionLength = 0;
            this.myTextBox_QValue1.SelectionStart = 0;
            this.myTextBox_QValue1.ShowInvert = false;
            this.myTextBox_QValue1.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_QValue1.TabIndex = 261;
            this.myTextBox_QValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue1.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Gain1
            // 
            this.myTextBox_Gain1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain1.ControlId = ((ushort)(0));
            this.myTextBox_Gain1.CurrentValue = null;
            this.myTextBox_Gain1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain1.DecimalOffset = 1;
            this.myTextBox_Gain1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain1.IsDisRealValue = true;
            this.myTextBox_Gain1.IsExternalPaint = false;
            this.myTextBox_Gain1.IsFloat = true;
            this.myTextBox_Gain1.IsLimiter = false;
            this.myTextBox_Gain1.IsNegative = true;
            this.myTextBox_Gain1.IsNumberText = true;
            this.myTextBox_Gain1.IsRestricted = false;
            this.myTextBox_Gain1.IsSetp = false;
            this.myTextBox_Gain1.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain1.Location = new System.Drawing.Point(13, 85);
            this.myTextBox_Gain1.MaxLength = 0;
            this.myTextBox_Gain1.MaxVal = 0F;
            this.myTextBox_Gain1.MinVal = 0F;
            this.myTextBox_Gain1.MyPattern = "[1-9]";
            this.myTextBox_Gain1.MyText = "";
            this.myTextBox_Gain1.Name = "myTextBox_Gain1";
            this.myTextBox_Gain1.ReadOnly = false;
            this.myTextBox_Gain1.RegexString = "";
            this.myTextBox_Gain1.SelectionLength = 0;
            this.myTextBox_Gain1.SelectionStart = 0;
            this.myTextBox_Gain1.ShowInvert = false;
            this.myTextBox_Gain1.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Gain1.TabIndex = 260;
            this.myTextBox_Gain1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain1.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Freq1
            // 
            this.myTextBox_Freq1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq1.ControlId = ((ushort)(0));
            this.myTextBox_Freq1.CurrentValue = null;
            this.myTextBox_Freq1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq1.DecimalOffset = 0;
            this.myTextBox_Freq1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq1.IsDisRealValue = true;
            this.myTextBox_Freq1.IsExternalPaint = false;
            this.myTextBox_Freq1.IsFloat = true;
            this.myTextBox_Freq1.IsLimiter = false;
            this.myTextBox_Freq1.IsNegative = true;
            this.myTextBox_Freq1.IsNumberText = true;
            this.myTextBox_Freq1.IsRestricted = false;
            this.myTextBox_Freq1.IsSetp = false;
            this.myTextBox_Freq1.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq1.Location = new System.Drawing.Point(13, 46);
            this.myTextBox_Freq1.MaxLength = 0;
            this.myTextBox_Freq1.MaxVal = 0F;
            this.myTextBox_Freq1.MinVal = 0F;
            this.myTextBox_Freq1.MyPattern = "[1-9]";
            this.myTextBox_Freq1.MyText = "";
            this.myTextBox_Freq1.Name = "myTextBox_Freq1";
            this.myTextBox_Freq1.ReadOnly = false;
            this.myTextBox_Freq1.RegexString = "";
            this.myTextBox_Freq1.SelectionLength = 0;
            this.myTextBox_Freq1.SelectionStart = 0;
            this.myTextBox_Freq1.ShowInvert = false;
            this.myTextBox_Freq1.Size = new System.Drawing.Size(100, 20);
            this.myTextBox_Freq1.TabIndex = 259;
            this.myTextBox_Freq1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq1.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // checkedButton_ByPass1
            // 
            this.checkedButton_ByPass1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.Checked = false;
            this.checkedButton_ByPass1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.CheckedBackPic")));
            this.checkedButton_ByPass1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass1.CheckText = "二段直通";
            this.checkedButton_ByPass1.ControlId = ((ushort)(0));
            this.checkedButton_ByPass1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass1.DefalutColor = System.Drawing.Color.Red;
        }

        #endregion
    }
}
