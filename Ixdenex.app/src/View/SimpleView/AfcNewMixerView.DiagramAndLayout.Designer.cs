using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AfcNewMixerView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AfcNewMixerView));
            this.myTextBox37.TextAlign = HorizontalAlignment.Center;
            this.myTextBox37.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // myTextBox16
            //
            this.myTextBox16.Anchor = AnchorStyles.None;
            this.myTextBox16.BackColor = Color.Black;
            this.myTextBox16.ControlId = (ushort)0;
            this.myTextBox16.CurrentValue = null;
            this.myTextBox16.Cursor = Cursors.Default;
            this.myTextBox16.DecimalOffset = 2;
            this.myTextBox16.FocusBorderColor = Color.Black;
            this.myTextBox16.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox16.ForeColor = Color.White;
            this.myTextBox16.IsDisRealValue = true;
            this.myTextBox16.IsExternalPaint = false;
            this.myTextBox16.IsFloat = true;
            this.myTextBox16.IsLimiter = false;
            this.myTextBox16.IsNegative = true;
            this.myTextBox16.IsNumberText = true;
            this.myTextBox16.IsRestricted = false;
            this.myTextBox16.IsSetp = false;
            this.myTextBox16.LinkControlId = (ushort)0;
            this.myTextBox16.Location = new Point(404, 83);
            this.myTextBox16.MaxLength = 0;
            this.myTextBox16.MaxVal = 0F;
            this.myTextBox16.MinVal = 0F;
            this.myTextBox16.MyPattern = "[1-9]";
            this.myTextBox16.MyText = "";
            this.myTextBox16.Name = "myTextBox16";
            this.myTextBox16.ReadOnly = false;
            this.myTextBox16.RegexString = "";
            this.myTextBox16.SelectionLength = 0;
            this.myTextBox16.SelectionStart = 0;
            this.myTextBox16.ShowInvert = false;
            this.myTextBox16.Size = new Size(38, 15);
            this.myTextBox16.TabIndex = 210;
            this.myTextBox16.TextAlign = HorizontalAlignment.Center;
            this.myTextBox16.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // myTextBox34
            //
            this.myTextBox34.Anchor = AnchorStyles.None;
            this.myTextBox34.BackColor = Color.Black;
            this.myTextBox34.ControlId = (ushort)0;
            this.myTextBox34.CurrentValue = null;
            this.myTextBox34.Cursor = Cursors.Default;
            this.myTextBox34.DecimalOffset = 2;
            this.myTextBox34.FocusBorderColor = Color.Black;
            this.myTextBox34.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox34.ForeColor = Color.White;
            this.myTextBox34.IsDisRealValue = true;
            this.myTextBox34.IsExternalPaint = false;
            this.myTextBox34.IsFloat = true;
            this.myTextBox34.IsLimiter = false;
            this.myTextBox34.IsNegative = true;
            this.myTextBox34.IsNumberText = true;
            this.myTextBox34.IsRestricted = false;
            this.myTextBox34.IsSetp = false;
            this.myTextBox34.LinkControlId = (ushort)0;
            this.myTextBox34.Location = new Point(686, 83);
            this.myTextBox34.MaxLength = 0;
            this.myTextBox34.MaxVal = 0F;
            this.myTextBox34.MinVal = 0F;
            this.myTextBox34.MyPattern = "[1-9]";
            this.myTextBox34.MyText = "";
            this.myTextBox34.Name = "myTextBox34";
            this.myTextBox34.ReadOnly = false;
            this.myTextBox34.RegexString = "";
            this.myTextBox34.SelectionLength = 0;
            this.myTextBox34.SelectionStart = 0;
            this.myTextBox34.ShowInvert = false;
            this.myTextBox34.Size = new Size(38, 15);
            this.myTextBox34.TabIndex = 221;
            this.myTextBox34.TextAlign = HorizontalAlignment.Center;
            this.myTextBox34.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // myTextBox19
            //
            this.myTextBox19.Anchor = AnchorStyles.None;
            this.myTextBox19.BackColor = Color.Black;
            this.myTextBox19.ControlId = (ushort)0;
            this.myTextBox19.CurrentValue = null;
            this.myTextBox19.Cursor = Cursors.Default;
            this.myTextBox19.DecimalOffset = 2;
            this.myTextBox19.FocusBorderColor = Color.Black;
            this.myTextBox19.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox19.ForeColor = Color.White;
            this.myTextBox19.IsDisRealValue = true;
            this.myTextBox19.IsExternalPaint = false;
            this.myTextBox19.IsFloat = true;
            this.myTextBox19.IsLimiter = false;
            this.myTextBox19.IsNegative = true;
            this.myTextBox19.IsNumberText = true;
            this.myTextBox19.IsRestricted = false;
            this.myTextBox19.IsSetp = false;
            this.myTextBox19.LinkControlId = (ushort)0;
            this.myTextBox19.Location = new Point(451, 83);
            this.myTextBox19.MaxLength = 0;
            this.myTextBox19.MaxVal = 0F;
            this.myTextBox19.MinVal = 0F;
            this.myTextBox19.MyPattern = "[1-9]";
            this.myTextBox19.MyText = "";
            this.myTextBox19.Name = "myTextBox19";
            this.myTextBox19.ReadOnly = false;
            this.myTextBox19.RegexString = "";
            this.myTextBox19.SelectionLength = 0;
            this.myTextBox19.SelectionStart = 0;
            this.myTextBox19.ShowInvert = false;
            this.myTextBox19.Size = new Size(38, 15);
            this.myTextBox19.TabIndex = 216;
            this.myTextBox19.TextAlign = HorizontalAlignment.Center;
            this.myTextBox19.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // myTextBox31
            //
            this.myTextBox31.Anchor = AnchorStyles.None;
            this.myTextBox31.BackColor = Color.Black;
            this.myTextBox31.ControlId = (ushort)0;
            this.myTextBox31.CurrentValue = null;
            this.myTextBox31.Cursor = Cursors.Default;
            this.myTextBox31.DecimalOffset = 2;
            this.myTextBox31.FocusBorderColor = Color.Black;
            this.myTextBox31.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox31.ForeColor = Color.White;
            this.myTextBox31.IsDisRealValue = true;
            this.myTextBox31.IsExternalPaint = false;
            this.myTextBox31.IsFloat = true;
            this.myTextBox31.IsLimiter = false;
            this.myTextBox31.IsNegative = true;
            this.myTextBox31.IsNumberText = true;
            this.myTextBox31.IsRestricted = false;
            this.myTextBox31.IsSetp = false;
            this.myTextBox31.LinkControlId = (ushort)0;
            this.myTextBox31.Location = new Point(639, 83);
            this.myTextBox31.MaxLength = 0;
            this.myTextBox31.MaxVal = 0F;
            this.myTextBox31.MinVal = 0F;
            this.myTextBox31.MyPattern = "[1-9]";
            this.myTextBox31.MyText = "";
            this.myTextBox31.Name = "myTextBox31";
            this.myTextBox31.ReadOnly = false;
            this.myTextBox31.RegexString = "";
            this.myTextBox31.SelectionLength = 0;
            this.myTextBox31.SelectionStart = 0;
            this.myTextBox31.ShowInvert = false;
            this.myTextBox31.Size = new Size(38, 15);
            this.myTextBox31.TabIndex = 220;
            this.myTextBox31.TextAlign = HorizontalAlignment.Center;
            this.myTextBox31.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // myTextBox22
            //
            this.myTextBox22.Anchor = AnchorStyles.None;
            this.myTextBox22.BackColor = Color.Black;
            this.myTextBox22.ControlId = (ushort)0;
            this.myTextBox22.CurrentValue = null;
            this.myTextBox22.Cursor = Cursors.Default;
            this.myTextBox22.DecimalOffset = 2;
            this.myTextBox22.FocusBorderColor = Color.Black;
            this.myTextBox22.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox22.ForeColor = Color.White;
            this.myTextBox22.IsDisRealValue = true;
            this.myTextBox22.IsExternalPaint = false;
            this.myTextBox22.IsFloat = true;
            this.myTextBox22.IsLimiter = false;
            this.myTextBox22.IsNegative = true;
            this.myTextBox22.IsNumberText = true;
            this.myTextBox22.IsRestricted = false;
            this.myTextBox22.IsSetp = false;
            this.myTextBox22.LinkControlId = (ushort)0;
            this.myTextBox22.Location = new Point(498, 83);
            this.myTextBox22.MaxLength = 0;
            this.myTextBox22.MaxVal = 0F;
            this.myTextBox22.MinVal = 0F;
            this.myTextBox22.MyPattern = "[1-9]";
            this.myTextBox22.MyText = "";
            this.myTextBox22.Name = "myTextBox22";
            this.myTextBox22.ReadOnly = false;
            this.myTextBox22.RegexString = "";
            this.myTextBox22.SelectionLength = 0;
            this.myTextBox22.SelectionStart = 0;
            this.myTextBox22.ShowInvert = false;
            this.myTextBox22.Size = new Size(38, 15);
            this.myTextBox22.TabIndex = 217;
            this.myTextBox22.TextAlign = HorizontalAlignment.Center;
            this.myTextBox22.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // myTextBox28
            //
            this.myTextBox28.Anchor = AnchorStyles.None;
            this.myTextBox28.BackColor = Color.Black;
            this.myTextBox28.ControlId = (ushort)0;
            this.myTextBox28.CurrentValue = null;
            this.myTextBox28.Cursor = Cursors.Default;
            this.myTextBox28.DecimalOffset = 2;
            this.myTextBox28.FocusBorderColor = Color.Black;
            this.myTextBox28.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox28.ForeColor = Color.White;
            this.myTextBox28.IsDisRealValue = true;
            this.myTextBox28.IsExternalPaint = false;
            this.myTextBox28.IsFloat = true;
            this.myTextBox28.IsLimiter = false;
            this.myTextBox28.IsNegative = true;
            this.myTextBox28.IsNumberText = true;
            this.myTextBox28.IsRestricted = false;
            this.myTextBox28.IsSetp = false;
            this.myTextBox28.LinkControlId = (ushort)0;
            this.myTextBox28.Location = new Point(592, 83);
            this.myTextBox28.MaxLength = 0;
            this.myTextBox28.MaxVal = 0F;
            this.myTextBox28.MinVal = 0F;
            this.myTextBox28.MyPattern = "[1-9]";
            this.myTextBox28.MyText = "";
            this.myTextBox28.Name = "myTextBox28";
            this.myTextBox28.ReadOnly = false;
            this.myTextBox28.RegexString = "";
            this.myTextBox28.SelectionLength = 0;
            this.myTextBox28.SelectionStart = 0;
            this.myTextBox28.ShowInvert = false;
            this.myTextBox28.Size = new Size(38, 15);
            this.myTextBox28.TabIndex = 219;
            this.myTextBox28.TextAlign = HorizontalAlignment.Center;
            this.myTextBox28.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // myTextBox25
            //
            this.myTextBox25.Anchor = AnchorStyles.None;
            this.myTextBox25.BackColor = Color.Black;
            this.myTextBox25.ControlId = (ushort)0;
            this.myTextBox25.CurrentValue = null;
            this.myTextBox25.Cursor = Cursors.Default;
            this.myTextBox25.DecimalOffset = 2;
            this.myTextBox25.FocusBorderColor = Color.Black;
            this.myTextBox25.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox25.ForeColor = Color.White;
            this.myTextBox25.IsDisRealValue = true;
            this.myTextBox25.IsExternalPaint = false;
            this.myTextBox25.IsFloat = true;
            this.myTextBox25.IsLimiter = false;
            this.myTextBox25.IsNegative = true;
            this.myTextBox25.IsNumberText = true;
            this.myTextBox25.IsRestricted = false;
            this.myTextBox25.IsSetp = false;
            this.myTextBox25.LinkControlId = (ushort)0;
            this.myTextBox25.Location = new Point(545, 83);
            this.myTextBox25.MaxLength = 0;
            this.myTextBox25.MaxVal = 0F;
            this.myTextBox25.MinVal = 0F;
            this.myTextBox25.MyPattern = "[1-9]";
            this.myTextBox25.MyText = "";
            this.myTextBox25.Name = "myTextBox25";
            this.myTextBox25.ReadOnly = false;
            this.myTextBox25.RegexString = "";
            this.myTextBox25.SelectionLength = 0;
            this.myTextBox25.SelectionStart = 0;
            this.myTextBox25.ShowInvert = false;
            this.myTextBox25.Size = new Size(38, 15);
            this.myTextBox25.TabIndex = 218;
            this.myTextBox25.TextAlign = HorizontalAlignment.Center;
            this.myTextBox25.TextBackColor = Color.FromArgb(74, 75, 79);
            //
            // checkedButton_Enable
            //
            this.checkedButton_Enable.BackColor = Color.Transparent;
            this.checkedButton_Enable.Checked = false;
            this.checkedButton_Enable.CheckedBackPic = null;
            this.checkedButton_Enable.CheckedColor = Color.DarkGray;
            this.checkedButton_Enable.CheckText = "直通";
            this.checkedButton_Enable.ControlId = (ushort)0;
            this.checkedButton_Enable.Cursor = Cursors.Default;
            this.checkedButton_Enable.DefalutColor = Color.Red;
            this.checkedButton_Enable.EnterColor = Color.Gray;
            this.checkedButton_Enable.FocusBorderColor = Color.Black;
            this.checkedButton_Enable.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Enable.ForeColor = Color.Black;
            this.checkedButton_Enable.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Enable.IsAutoSpiltStretchGb = false;
            this.checkedButton_Enable.IsChangeMvColor = false;
            this.checkedButton_Enable.IsExternalPaint = false;
            this.checkedButton_Enable.IsSetp = false;
            this.checkedButton_Enable.LinkControlId = (ushort)0;
            this.checkedButton_Enable.Location = new Point(887, 320);
            this.checkedButton_Enable.MyText = "直通";
            this.checkedButton_Enable.Name = "checkedButton_Enable";
            this.checkedButton_Enable.ShowCheckedPic = true;
            this.checkedButton_Enable.ShowMytext = false;
            this.checkedButton_Enable.ShowPic = false;
            this.checkedButton_Enable.ShowRound = false;
            this.checkedButton_Enable.ShowText = true;
            this.checkedButton_Enable.Size = new Size(64, 22);
            this.checkedButton_Enable.TabIndex = 230;
            this.checkedButton_Enable.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_Enable.TextHAlign = StringAlignment.Center;
            this.checkedButton_Enable.TextVAlign = StringAlignment.Center;
            this.checkedButton_Enable.UnCheckedBackPic = null;
            this.checkedButton_Enable.UnCheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton_Enable.UnCheckText = "启用";
            this.checkedButton_Enable.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton_Enable.UnEnabledColors = null;
            this.checkedButton_Enable.UnEnablePic = null;
            this.checkedButton_Enable.UnEnableText = "直通";
            this.checkedButton_Enable.Visible = false;
            //
            // biquadsDiagram1
            //
            this.biquadsDiagram1.ActivedFilter = 0;
            this.biquadsDiagram1.BgMargin = new Padding(32, 8, 7, 18);
            this.biquadsDiagram1.Filter = "";
            this.biquadsDiagram1.FilterNum = 16;
            this.biquadsDiagram1.Font = new Font("微软雅黑", 8F);
            this.biquadsDiagram1.Gain = "-24,-21,-18,-15,-12,-9,-6,-3,0,3,6,";
            this.biquadsDiagram1.GridBackColor = Color.Black;
            this.biquadsDiagram1.GridColor = Color.Green;
            this.biquadsDiagram1.GridNotMarkWidth = 10;
            this.biquadsDiagram1.GridPadding = new Padding(0);
            this.biquadsDiagram1.LineColor = Color.Blue;
            this.biquadsDiagram1.Location = new Point(33, 10);
            this.biquadsDiagram1.MarkAround = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.biquadsDiagram1.MarkPadding = new Padding(0);
            this.biquadsDiagram1.MaxFre = 32000;
            this.biquadsDiagram1.Name = "biquadsDiagram1";
            this.biquadsDiagram1.Size = new Size(1019, 187);
            this.biquadsDiagram1.TabIndex = 227;

            //
            // label_DanteInput
            //
            this.label_DanteInput.BackColor = Color.Transparent;
            this.label_DanteInput.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_DanteInput.ForeColor = Color.FromArgb(225, 224, 224);
            this.label_DanteInput.Location = new Point(146, 131);
            this.label_DanteInput.Name = "label_DanteInput";
            this.label_DanteInput.Size = new Size(87, 17);
            this.label_DanteInput.TabIndex = 101;
            this.label_DanteInput.Text = "输入";
            this.label_DanteInput.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label_DanteOutput
            //
            this.label_DanteOutput.BackColor = Color.Transparent;
            this.label_DanteOutput.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_DanteOutput.ForeColor = Color.FromArgb(225, 224, 224);
            this.label_DanteOutput.Location = new Point(160, 259);
            this.label_DanteOutput.Name = "label_DanteOutput";
            this.label_DanteOutput.Size = new Size(87, 17);
            this.label_DanteOutput.TabIndex = 121;
            this.label_DanteOutput.Text = "输出";
            this.label_DanteOutput.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label_Out
            //
            this.label_Out.BackColor = Color.Transparent;
            this.label_Out.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Out.ForeColor = Color.FromArgb(225, 224, 224);
            this.label_Out.Location = new Point(146, 187);
            this.label_Out.Name = "label_Out";
            this.label_Out.Size = new Size(87, 17);
            this.label_Out.TabIndex = 121;
            this.label_Out.Text = "输出";
            this.label_Out.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label_In
            //
            this.label_In.BackColor = Color.Transparent;
            this.label_In.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_In.ForeColor = Color.FromArgb(225, 224, 224);
            this.label_In.Location = new Point(146, 74);
            this.label_In.Name = "label_In";
            this.label_In.Size = new Size(87, 17);
            this.label_In.TabIndex = 101;
            this.label_In.Text = "输入";
            this.label_In.TextAlign = ContentAlignment.MiddleCenter;

            //
            // panelLevel
            //
            this.panelLevel.Controls.Add(this.coboxEx_level);
            this.panelLevel.Controls.Add(this._lblAnsLevel);
            this.panelLevel.Controls.Add(this._comboBoxLevel);
            this.panelLevel.Location = new Point(593, 20);
            this.panelLevel.Name = "panelLevel";
            this.panelLevel.Size = new Size(140, 128);
            this.panelLevel.TabIndex = 132;
            //
            // coboxEx_level
            //
            this.coboxEx_level.BackColor = Color.Transparent;
            this.coboxEx_level.BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
            this.coboxEx_level.BackgroundImageLayout = ImageLayout.Stretch;
            this.coboxEx_level.CboxdropListColor = Color.FromArgb(27, 27, 28);
            this.coboxEx_level.HoverItemForeColor = Color.FromArgb(204, 204, 204);
            this.coboxEx_level.ItemForeColor = Color.FromArgb(204, 204, 204);
            this.coboxEx_level.ItemSelectedIndex = -1;
            this.coboxEx_level.Location = new Point(6, 30);
            this.coboxEx_level.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_level.MouseDownImgae")));
            this.coboxEx_level.MouseHoverColor = Color.FromArgb(76, 149, 153);
            this.coboxEx_level.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_level.MouseUpImgae")));
            this.coboxEx_level.MyText = "";
            this.coboxEx_level.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx_level.MyTextForeColor = Color.FromArgb(204, 204, 204);
            this.coboxEx_level.Name = "coboxEx_level";
            this.coboxEx_level.Size = new Size(134, 26);
            this.coboxEx_level.TabIndex = 209;
            this.coboxEx_level.UnanbleForeColor = Color.FromArgb(93, 91, 91);
            //
            // _lblAnsLevel
            //
            this._lblAnsLevel.BackColor = Color.Transparent;
            this._lblAnsLevel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this._lblAnsLevel.ForeColor = Color.FromArgb(225, 224, 224);
            this._lblAnsLevel.Location = new Point(0, 0);
            this._lblAnsLevel.Name = "_lblAnsLevel";
            this._lblAnsLevel.Size = new Size(140, 17);
            this._lblAnsLevel.TabIndex = 125;
            this._lblAnsLevel.Text = "等级";
            this._lblAnsLevel.TextAlign = ContentAlignment.MiddleCenter;

            //
            // _comboBoxLevel
            //
            this._comboBoxLevel.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence;
            this._comboBoxLevel.ControlId = (ushort)0;
            this._comboBoxLevel.DataSource = null;
            this._comboBoxLevel.DorpDownSelectItem = null;
            this._comboBoxLevel.FocusBorderColor = Color.Black;
            this._comboBoxLevel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this._comboBoxLevel.ForeColor = Color.White;
            this._comboBoxLevel.IsExternalPaint = false;
            this._comboBoxLevel.IsSetp = false;
            this._comboBoxLevel.LinkControlId = (ushort)0;
            this._comboBoxLevel.ListBackColor = Color.Silver;
            this._comboBoxLevel.ListItemHeight = 13;
            this._comboBoxLevel.Location = new Point(9, 76);
            this._comboBoxLevel.Margin = new Padding(3, 4, 3, 4);
            this._comboBoxLevel.MyText = "";
            this._comboBoxLevel.Name = "_comboBoxLevel";
            this._comboBoxLevel.Size = new Size(106, 20);
            this._comboBoxLevel.TabIndex = 126;
            this._comboBoxLevel.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence;
            this._comboBoxLevel.UnEnablePic = global::Ixdenex.app.Properties.Resources.ComboBox_Unable_Sence;
            this._comboBoxLevel.Visible = false;

            //
            // pnlRemoteOut
            //
            this.pnlRemoteOut.Location = new Point(435, 20);
            this.pnlRemoteOut.Name = "pnlRemoteOut";
            this.pnlRemoteOut.Size = new Size(112, 341);
            this.pnlRemoteOut.TabIndex = 125;
            this.pnlRemoteOut.Visible = false;

            //
            // pnlLocalOut
            //
            this.pnlLocalOut.Location = new Point(754, 20);
            this.pnlLocalOut.Name = "pnlLocalOut";
            this.pnlLocalOut.Size = new Size(112, 341);
            this.pnlLocalOut.TabIndex = 125;
            this.pnlLocalOut.Visible = false;

            //
            // pnlRemoteIn
            //
            this.pnlRemoteIn.Location = new Point(295, 20);
            this.pnlRemoteIn.Name = "pnlRemoteIn";
            this.pnlRemoteIn.Size = new Size(112, 341);
            this.pnlRemoteIn.TabIndex = 125;
            this.pnlRemoteIn.Visible = false;

            //
            // pnlLocalIn
            //
            this.pnlLocalIn.Location = new Point(8, 20);
            this.pnlLocalIn.Name = "pnlLocalIn";
            this.pnlLocalIn.Size = new Size(112, 341);
            this.pnlLocalIn.TabIndex = 125;
            this.pnlLocalIn.Visible = false;

            //
            // uPanel2
            //
            this.uPanel2.BorderLineSize = 1;
            this.uPanel2.ChecedColor = Color.Blue;
            this.uPanel2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel2.CheckedImage")));
            this.uPanel2.CornerRadius = 2;
            this.uPanel2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel2.DefaultImage")));
            this.uPanel2.EnColor = Color.White;
            this.uPanel2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uPanel2.IsDisplay3DBoder = false;
            this.uPanel2.IsDrawBorderLine = false;
            this.uPanel2.IsOpenSign = false;
            this.uPanel2.Location = new Point(586, 30);
            this.uPanel2.mBorderColor = Color.Transparent;
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = Color.FromArgb(24, 66, 99);
            this.uPanel2.PenLeftColor = Color.FromArgb(24, 66, 99);
            this.uPanel2.PenRightColor = Color.FromArgb(24, 66, 99);
            this.uPanel2.PenTopColor = Color.FromArgb(24, 66, 99);
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Selected = false;
            this.uPanel2.SelectedSetting = false;
            this.uPanel2.ShowText = "";
            this.uPanel2.Size = new Size(1, 321);
            this.uPanel2.TabIndex = 124;
            this.uPanel2.TBackColor = Color.Transparent;
            this.uPanel2.UnColor = Color.DimGray;
            this.uPanel2.UnEnabledColor = Color.DimGray;
            this.uPanel2.viewkeyText = null;
            this.uPanel2.Visible = false;


            //
            // comboBox_level
            //
            this.comboBox_level.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_level.CheckedBackPic")));
            this.comboBox_level.ControlId = (ushort)0;
            this.comboBox_level.DataSource = null;
            this.comboBox_level.DorpDownSelectItem = null;
            this.comboBox_level.FocusBorderColor = Color.Black;
            this.comboBox_level.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_level.ForeColor = Color.White;
            this.comboBox_level.IsExternalPaint = false;
            this.comboBox_level.IsSetp = false;
            this.comboBox_level.LinkControlId = (ushort)0;
            this.comboBox_level.ListBackColor = Color.NavajoWhite;
            this.comboBox_level.ListItemHeight = 13;
            this.comboBox_level.Location = new Point(617, 311);
            this.comboBox_level.Margin = new Padding(3, 4, 3, 4);
            this.comboBox_level.MyText = "";
            this.comboBox_level.Name = "comboBox_level";
            this.comboBox_level.Size = new Size(80, 20);
            this.comboBox_level.TabIndex = 123;
            this.comboBox_level.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_level.UnCheckedBackPic")));
            this.comboBox_level.UnEnablePic = ((System.Drawing.Image)(null));
            this.comboBox_level.Visible = false;
            //
            // uPanel1
            //
            this.uPanel1.BorderLineSize = 1;
            this.uPanel1.ChecedColor = Color.Blue;
            this.uPanel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.CheckedImage")));
            this.uPanel1.CornerRadius = 2;
            this.uPanel1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.DefaultImage")));
            this.uPanel1.EnColor = Color.White;
            this.uPanel1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.IsDisplay3DBoder = false;
            this.uPanel1.IsDrawBorderLine = false;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new Point(126, 36);
            this.uPanel1.mBorderColor = Color.Transparent;
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = Color.FromArgb(24, 66, 99);
            this.uPanel1.PenLeftColor = Color.FromArgb(24, 66, 99);
            this.uPanel1.PenRightColor = Color.FromArgb(24, 66, 99);
            this.uPanel1.PenTopColor = Color.FromArgb(24, 66, 99);
            this.uPanel1.PenWidth = 2f;
            this.uPanel1.Selected = false;
            this.uPanel1.SelectedSetting = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new Size(1, 321);
            this.uPanel1.TabIndex = 122;
            this.uPanel1.TBackColor = Color.Transparent;
            this.uPanel1.UnColor = Color.DimGray;
            this.uPanel1.UnEnabledColor = Color.DimGray;
            this.uPanel1.viewkeyText = null;
            this.uPanel1.Visible = false;

            //
            // label1
            //
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(614, 285);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 17);
            this.label1.TabIndex = 121;
            this.label1.Text = "等级";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            //
            // checkedButton4
            //
            this.checkedButton4.BackColor = Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk5;
            this.checkedButton4.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = (ushort)0;
            this.checkedButton4.Cursor = Cursors.Default;
            this.checkedButton4.DefalutColor = Color.Red;
            this.checkedButton4.EnterColor = Color.Gray;
            this.checkedButton4.FocusBorderColor = Color.Black;
            this.checkedButton4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = Color.DarkGray;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = false;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = (ushort)0;
            this.checkedButton4.Location = new Point(112, 306);
            this.checkedButton4.Margin = new Padding(4);
            this.checkedButton4.MyText ="SPL";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new Size(75, 22);
            this.checkedButton4.TabIndex = 118;
            this.checkedButton4.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = StringAlignment.Center;
            this.checkedButton4.TextVAlign = StringAlignment.Near;
            this.checkedButton4.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton4.UnCheckedColor = Color.DarkGray;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = Color.DimGray;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton4.UnEnableText = null;
            //
            // checkedButton7
            //
            this.checkedButton7.AccessibleRole = AccessibleRole.None;
            this.checkedButton7.BackColor = Color.Transparent;
            this.checkedButton7.Checked = false;
            this.checkedButton7.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk5;
            this.checkedButton7.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton7.CheckText = null;
            this.checkedButton7.ControlId = (ushort)0;
            this.checkedButton7.Cursor = Cursors.Default;
            this.checkedButton7.DefalutColor = Color.Red;
            this.checkedButton7.EnterColor = Color.Gray;
            this.checkedButton7.FocusBorderColor = Color.Black;
            this.checkedButton7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton7.ForeColor = Color.DarkGray;
            this.checkedButton7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton7.IsAutoSpiltStretchGb = false;
            this.checkedButton7.IsChangeMvColor = false;
            this.checkedButton7.IsExternalPaint = false;
            this.checkedButton7.IsSetp = false;
            this.checkedButton7.LinkControlId = (ushort)0;
            this.checkedButton7.Location = new Point(112, 275);
            this.checkedButton7.Margin = new Padding(4);
            this.checkedButton7.MyText = "AutoMixer";
            this.checkedButton7.Name = "checkedButton7";
            this.checkedButton7.ShowCheckedPic = true;
            this.checkedButton7.ShowMytext = true;
            this.checkedButton7.ShowPic = true;
            this.checkedButton7.ShowRound = false;
            this.checkedButton7.ShowText = true;
            this.checkedButton7.Size = new Size(75, 22);
            this.checkedButton7.TabIndex = 120;
            this.checkedButton7.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton7.TextHAlign = StringAlignment.Center;
            this.checkedButton7.TextVAlign = StringAlignment.Near;
            this.checkedButton7.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton7.UnCheckedColor = Color.DarkGray;
            this.checkedButton7.UnCheckText = null;
            this.checkedButton7.UnEnabledColor = Color.DimGray;
            this.checkedButton7.UnEnabledColors = null;
            this.checkedButton7.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton7.UnEnableText = null;
            //
            // checkedButton12
            //
            this.checkedButton12.BackColor = Color.Transparent;
            this.checkedButton12.Checked = false;
            this.checkedButton12.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk5;
            this.checkedButton12.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton12.CheckText = null;
            this.checkedButton12.ControlId = (ushort)0;
            this.checkedButton12.Cursor = Cursors.Default;
            this.checkedButton12.DefalutColor = Color.Red;
            this.checkedButton12.EnterColor = Color.Gray;
            this.checkedButton12.FocusBorderColor = Color.Black;
            this.checkedButton12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton12.ForeColor = Color.DarkGray;
            this.checkedButton12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton12.IsAutoSpiltStretchGb = false;
            this.checkedButton12.IsChangeMvColor = false;
            this.checkedButton12.IsExternalPaint = false;
            this.checkedButton12.IsSetp = false;
            this.checkedButton12.LinkControlId = (ushort)0;
            this.checkedButton12.Location = new Point(112, 276);
            this.checkedButton12.Margin = new Padding(4);
            this.checkedButton12.MyText = "Ducker";
            this.checkedButton12.Name = "checkedButton12";
            this.checkedButton12.ShowCheckedPic = true;
            this.checkedButton12.ShowMytext = true;
            this.checkedButton12.ShowPic = true;
            this.checkedButton12.ShowRound = false;
            this.checkedButton12.ShowText = true;
            this.checkedButton12.Size = new Size(75, 22);
            this.checkedButton12.TabIndex = 119;
            this.checkedButton12.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton12.TextHAlign = StringAlignment.Center;
            this.checkedButton12.TextVAlign = StringAlignment.Near;
            this.checkedButton12.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton12.UnCheckedColor = Color.DarkGray;
            this.checkedButton12.UnCheckText = null;
            this.checkedButton12.UnEnabledColor = Color.DimGray;
            this.checkedButton12.UnEnabledColors = null;
            this.checkedButton12.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton12.UnEnableText = null;
            //
            // AfcNewMixerView
            //
            this.BackColor = Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.myTextBox47);
            this.Controls.Add(this.panelafc);
            this.Controls.Add(this.label_DanteInput);
            this.Controls.Add(this.label_DanteOutput);
            this.Controls.Add(this.label_Out);
            this.Controls.Add(this.label_In);
            this.Controls.Add(this.panelLevel);
            this.Controls.Add(this.pnlRemoteOut);
            this.Controls.Add(this.pnlLocalOut);
            this.Controls.Add(this.pnlRemoteIn);
            this.Controls.Add(this.pnlLocalIn);
            this.Controls.Add(this.uPanel2);

            this.Controls.Add(this.comboBox_level);
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.label1);
            this.Cursor = Cursors.Default;

            this.IsShowTitle = true;
            this.Name = "AfcNewMixerView";
            this.Size = new Size(1977, 365);
            this.Title = "AFC混音";
            this.panelafc.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelLevel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
