using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    partial class InAnsMixerView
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
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InAnsMixerView));
            this._checkedButtonTel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonTel.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonTel.IsAutoSpiltStretchGb = true;
            this._checkedButtonTel.IsChangeMvColor = false;
            this._checkedButtonTel.IsExternalPaint = false;
            this._checkedButtonTel.IsSetp = false;
            this._checkedButtonTel.LinkControlId = ((ushort)(0));
            this._checkedButtonTel.Location = new System.Drawing.Point(11, 294);
            this._checkedButtonTel.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonTel.MyText = "TEL";
            this._checkedButtonTel.Name = "_checkedButtonTel";
            this._checkedButtonTel.ShowCheckedPic = true;
            this._checkedButtonTel.ShowMytext = true;
            this._checkedButtonTel.ShowPic = true;
            this._checkedButtonTel.ShowRound = false;
            this._checkedButtonTel.ShowText = true;
            this._checkedButtonTel.Size = new System.Drawing.Size(88, 30);
            this._checkedButtonTel.TabIndex = 18;
            this._checkedButtonTel.TextAlign = ContentAlignment.MiddleCenter;
            this._checkedButtonTel.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonTel.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonTel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonTel.UnCheckedBackPic")));
            this._checkedButtonTel.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonTel.UnCheckText = null;
            this._checkedButtonTel.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonTel.UnEnabledColors = null;
            this._checkedButtonTel.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonTel.UnEnablePic")));
            this._checkedButtonTel.UnEnableText = null;
            // 
            // _checkedButtonUsb
            // 
            this._checkedButtonUsb.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this._checkedButtonUsb.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonUsb.Checked = false;
            this._checkedButtonUsb.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonUsb.CheckedBackPic")));
            this._checkedButtonUsb.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonUsb.CheckText = null;
            this._checkedButtonUsb.ControlId = ((ushort)(0));
            this._checkedButtonUsb.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonUsb.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonUsb.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonUsb.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonUsb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonUsb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonUsb.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonUsb.IsAutoSpiltStretchGb = true;
            this._checkedButtonUsb.IsChangeMvColor = false;
            this._checkedButtonUsb.IsExternalPaint = false;
            this._checkedButtonUsb.IsSetp = false;
            this._checkedButtonUsb.LinkControlId = ((ushort)(0));
            this._checkedButtonUsb.Location = new System.Drawing.Point(11, 262);
            this._checkedButtonUsb.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonUsb.MyText = "USB";
            this._checkedButtonUsb.Name = "_checkedButtonUsb";
            this._checkedButtonUsb.ShowCheckedPic = true;
            this._checkedButtonUsb.ShowMytext = true;
            this._checkedButtonUsb.ShowPic = true;
            this._checkedButtonUsb.ShowRound = false;
            this._checkedButtonUsb.ShowText = true;
            this._checkedButtonUsb.Size = new System.Drawing.Size(88, 30);
            this._checkedButtonUsb.TabIndex = 18;
            this._checkedButtonUsb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonUsb.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonUsb.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonUsb.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonUsb.UnCheckedBackPic")));
            this._checkedButtonUsb.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonUsb.UnCheckText = null;
            this._checkedButtonUsb.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonUsb.UnEnabledColors = null;
            this._checkedButtonUsb.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonUsb.UnEnablePic")));
            this._checkedButtonUsb.UnEnableText = null;
            // 
            // _uPanel2
            // 
            this._uPanel2.BorderLineSize = 1;
            this._uPanel2.ChecedColor = System.Drawing.Color.Blue;
            this._uPanel2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("_uPanel2.CheckedImage")));
            this._uPanel2.CornerRadius = 2;
            this._uPanel2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("_uPanel2.DefaultImage")));
            this._uPanel2.EnColor = System.Drawing.Color.White;
            this._uPanel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._uPanel2.ForeColor = System.Drawing.Color.Black;
            this._uPanel2.IsDisplay3DBoder = false;
            this._uPanel2.IsDrawBorderLine = false;
            this._uPanel2.IsOpenSign = false;
            this._uPanel2.Location = new System.Drawing.Point(260, 30);
            this._uPanel2.mBorderColor = System.Drawing.Color.Transparent;
            this._uPanel2.Name = "_uPanel2";
            this._uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel2.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel2.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel2.PenWidth = 2F;
            this._uPanel2.Selected = false;
            this._uPanel2.SelectedSetting = false;
            this._uPanel2.ShowText = "";
            this._uPanel2.Size = new System.Drawing.Size(1, 321);
            this._uPanel2.TabIndex = 127;
            this._uPanel2.TBackColor = System.Drawing.Color.Transparent;
            this._uPanel2.UnColor = System.Drawing.Color.DimGray;
            this._uPanel2.UnEnabledColor = System.Drawing.Color.DimGray;
            this._uPanel2.Visible = false;
            // 
            // _comboBoxLevel
            // 
            this._comboBoxLevel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_comboBoxLevel.CheckedBackPic")));
            this._comboBoxLevel.ControlId = ((ushort)(0));
            this._comboBoxLevel.DataSource = null;
            this._comboBoxLevel.DorpDownSelectItem = null;
            this._comboBoxLevel.FocusBorderColor = System.Drawing.Color.Black;
            this._comboBoxLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._comboBoxLevel.ForeColor = System.Drawing.Color.White;
            this._comboBoxLevel.IsExternalPaint = false;
            this._comboBoxLevel.IsSetp = false;
            this._comboBoxLevel.LinkControlId = ((ushort)(0));
            this._comboBoxLevel.ListBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(213)))), ((int)(((byte)(162)))));
            this._comboBoxLevel.ListItemHeight = 13;
            this._comboBoxLevel.Location = new System.Drawing.Point(13, 76);
            this._comboBoxLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._comboBoxLevel.MyText = "";
            this._comboBoxLevel.Name = "_comboBoxLevel";
            this._comboBoxLevel.Size = new System.Drawing.Size(116, 20);
            this._comboBoxLevel.TabIndex = 126;
            this._comboBoxLevel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_comboBoxLevel.UnCheckedBackPic")));
            this._comboBoxLevel.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_comboBoxLevel.UnEnablePic")));
            this._comboBoxLevel.Visible = false;
            // 
            // _lblAnsLevel
            // 
            this._lblAnsLevel.BackColor = System.Drawing.Color.Transparent;
            this._lblAnsLevel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this._lblAnsLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._lblAnsLevel.Location = new System.Drawing.Point(13, 0);
            this._lblAnsLevel.Name = "_lblAnsLevel";
            this._lblAnsLevel.Size = new System.Drawing.Size(74, 17);
            this._lblAnsLevel.TabIndex = 125;
            this._lblAnsLevel.Text = "等级";
            this._lblAnsLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _pnlRemoteIn
            // 
            this._pnlRemoteIn.Controls.Add(this._labelDanteInput);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn16);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn5);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn11);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn12);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn8);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn15);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn6);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn4);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn2);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn10);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn13);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn14);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn7);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn3);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn9);
            this._pnlRemoteIn.Controls.Add(this._checkedButtonIn1);
            this._pnlRemoteIn.ForeColor = System.Drawing.Color.Black;
            this._pnlRemoteIn.Location = new System.Drawing.Point(294, 21);
            this._pnlRemoteIn.Name = "_pnlRemoteIn";
            this._pnlRemoteIn.Size = new System.Drawing.Size(112, 341);
            this._pnlRemoteIn.TabIndex = 128;
            // 
            // _labelDanteInput
            // 
            this._labelDanteInput.BackColor = System.Drawing.Color.Transparent;
            this._labelDanteInput.Font = new System.Drawing.Font("微软雅黑", 9F);
            this._labelDanteInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._labelDanteInput.Location = new System.Drawing.Point(14, 0);
            this._labelDanteInput.Name = "_labelDanteInput";
            this._labelDanteInput.Size = new System.Drawing.Size(87, 17);
            this._labelDanteInput.TabIndex = 101;
            this._labelDanteInput.Text = "输入";
            this._labelDanteInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _checkedButtonIn16
            // 
            this._checkedButtonIn16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this._checkedButtonIn16.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn16.Checked = false;
            this._checkedButtonIn16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn16.CheckedBackPic")));
            this._checkedButtonIn16.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn16.CheckText = null;
            this._checkedButtonIn16.ControlId = ((ushort)(0));
            this._checkedButtonIn16.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn16.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn16.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn16.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn16.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn16.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn16.IsChangeMvColor = false;
            this._checkedButtonIn16.IsExternalPaint = false;
            this._checkedButtonIn16.IsSetp = false;
            this._checkedButtonIn16.LinkControlId = ((ushort)(0));
            this._checkedButtonIn16.Location = new System.Drawing.Point(59, 231);
            this._checkedButtonIn16.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn16.MyText = "16";
            this._checkedButtonIn16.Name = "_checkedButtonIn16";
            this._checkedButtonIn16.ShowCheckedPic = true;
            this._checkedButtonIn16.ShowMytext = true;
            this._checkedButtonIn16.ShowPic = true;
            this._checkedButtonIn16.ShowRound = false;
            this._checkedButtonIn16.ShowText = true;
            this._checkedButtonIn16.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn16.TabIndex = 15;
            this._checkedButtonIn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn16.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn16.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn16.UnCheckedBackPic")));
            this._checkedButtonIn16.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn16.UnCheckText = null;
            this._checkedButtonIn16.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn16.UnEnabledColors = null;
            this._checkedButtonIn16.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn16.UnEnablePic")));
            this._checkedButtonIn16.UnEnableText = null;
            // 
            // _checkedButtonIn5
            // 
            this._checkedButtonIn5.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn5.Checked = false;
            this._checkedButtonIn5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn5.CheckedBackPic")));
            this._checkedButtonIn5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn5.CheckText = null;
            this._checkedButtonIn5.ControlId = ((ushort)(0));
            this._checkedButtonIn5.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn5.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn5.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn5.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn5.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn5.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn5.IsChangeMvColor = false;
            this._checkedButtonIn5.IsExternalPaint = false;
            this._checkedButtonIn5.IsSetp = false;
            this._checkedButtonIn5.LinkControlId = ((ushort)(0));
            this._checkedButtonIn5.Location = new System.Drawing.Point(11, 81);
            this._checkedButtonIn5.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn5.MyText = "5";
            this._checkedButtonIn5.Name = "_checkedButtonIn5";
            this._checkedButtonIn5.ShowCheckedPic = true;
            this._checkedButtonIn5.ShowMytext = true;
            this._checkedButtonIn5.ShowPic = true;
            this._checkedButtonIn5.ShowRound = false;
            this._checkedButtonIn5.ShowText = true;
            this._checkedButtonIn5.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn5.TabIndex = 4;
            this._checkedButtonIn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn5.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn5.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn5.UnCheckedBackPic")));
            this._checkedButtonIn5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn5.UnCheckText = null;
            this._checkedButtonIn5.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn5.UnEnabledColors = null;
            this._checkedButtonIn5.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn5.UnEnablePic")));
            this._checkedButtonIn5.UnEnableText = null;
            // 
            // _checkedButtonIn11
            // 
            this._checkedButtonIn11.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn11.Checked = false;
            this._checkedButtonIn11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn11.CheckedBackPic")));
            this._checkedButtonIn11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn11.CheckText = null;
            this._checkedButtonIn11.ControlId = ((ushort)(0));
            this._checkedButtonIn11.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn11.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn11.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn11.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn11.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn11.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn11.IsChangeMvColor = false;
            this._checkedButtonIn11.IsExternalPaint = false;
            this._checkedButtonIn11.IsSetp = false;
            this._checkedButtonIn11.LinkControlId = ((ushort)(0));
            this._checkedButtonIn11.Location = new System.Drawing.Point(11, 171);
            this._checkedButtonIn11.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn11.MyText = "11";
            this._checkedButtonIn11.Name = "_checkedButtonIn11";
            this._checkedButtonIn11.ShowCheckedPic = true;
            this._checkedButtonIn11.ShowMytext = true;
            this._checkedButtonIn11.ShowPic = true;
            this._checkedButtonIn11.ShowRound = false;
            this._checkedButtonIn11.ShowText = true;
            this._checkedButtonIn11.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn11.TabIndex = 10;
            this._checkedButtonIn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn11.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn11.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn11.UnCheckedBackPic")));
            this._checkedButtonIn11.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn11.UnCheckText = null;
            this._checkedButtonIn11.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn11.UnEnabledColors = null;
            this._checkedButtonIn11.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn11.UnEnablePic")));
            this._checkedButtonIn11.UnEnableText = null;
            // 
            // _checkedButtonIn12
            // 
            this._checkedButtonIn12.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn12.Checked = false;
            this._checkedButtonIn12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn12.CheckedBackPic")));
            this._checkedButtonIn12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn12.CheckText = null;
            this._checkedButtonIn12.ControlId = ((ushort)(0));
            this._checkedButtonIn12.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn12.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn12.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn12.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn12.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn12.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn12.IsChangeMvColor = false;
            this._checkedButtonIn12.IsExternalPaint = false;
            this._checkedButtonIn12.IsSetp = false;
            this._checkedButtonIn12.LinkControlId = ((ushort)(0));
            this._checkedButtonIn12.Location = new System.Drawing.Point(59, 171);
            this._checkedButtonIn12.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn12.MyText = "12";
            this._checkedButtonIn12.Name = "_checkedButtonIn12";
            this._checkedButtonIn12.ShowCheckedPic = true;
            this._checkedButtonIn12.ShowMytext = true;
            this._checkedButtonIn12.ShowPic = true;
            this._checkedButtonIn12.ShowRound = false;
            this._checkedButtonIn12.ShowText = true;
            this._checkedButtonIn12.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn12.TabIndex = 11;
            this._checkedButtonIn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn12.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn12.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn12.UnCheckedBackPic")));
            this._checkedButtonIn12.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn12.UnCheckText = null;
            this._checkedButtonIn12.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn12.UnEnabledColors = null;
            this._checkedButtonIn12.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn12.UnEnablePic")));
            this._checkedButtonIn12.UnEnableText = null;
            // 
            // _checkedButtonIn8
            // 
            this._checkedButtonIn8.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn8.Checked = false;
            this._checkedButtonIn8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn8.CheckedBackPic")));
            this._checkedButtonIn8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn8.CheckText = null;
            this._checkedButtonIn8.ControlId = ((ushort)(0));
            this._checkedButtonIn8.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn8.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn8.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn8.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn8.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn8.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn8.IsChangeMvColor = false;
            this._checkedButtonIn8.IsExternalPaint = false;
            this._checkedButtonIn8.IsSetp = false;
            this._checkedButtonIn8.LinkControlId = ((ushort)(0));
            this._checkedButtonIn8.Location = new System.Drawing.Point(59, 111);
            this._checkedButtonIn8.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn8.MyText = "8";
            this._checkedButtonIn8.Name = "_checkedButtonIn8";
            this._checkedButtonIn8.ShowCheckedPic = true;
            this._checkedButtonIn8.ShowMytext = true;
            this._checkedButtonIn8.ShowPic = true;
            this._checkedButtonIn8.ShowRound = false;
            this._checkedButtonIn8.ShowText = true;
            this._checkedButtonIn8.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn8.TabIndex = 7;
            this._checkedButtonIn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn8.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn8.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn8.UnCheckedBackPic")));
            this._checkedButtonIn8.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn8.UnCheckText = null;
            this._checkedButtonIn8.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn8.UnEnabledColors = null;
            this._checkedButtonIn8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn8.UnEnablePic")));
            this._checkedButtonIn8.UnEnableText = null;
            // 
            // _checkedButtonIn15
            // 
            this._checkedButtonIn15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this._checkedButtonIn15.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn15.Checked = false;
            this._checkedButtonIn15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn15.CheckedBackPic")));
            this._checkedButtonIn15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn15.CheckText = null;
            this._checkedButtonIn15.ControlId = ((ushort)(0));
            this._checkedButtonIn15.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn15.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn15.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn15.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn15.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn15.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn15.IsChangeMvColor = false;
            this._checkedButtonIn15.IsExternalPaint = false;
            this._checkedButtonIn15.IsSetp = false;
            this._checkedButtonIn15.LinkControlId = ((ushort)(0));
            this._checkedButtonIn15.Location = new System.Drawing.Point(11, 231);
            this._checkedButtonIn15.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn15.MyText = "15";
            this._checkedButtonIn15.Name = "_checkedButtonIn15";
            this._checkedButtonIn15.ShowCheckedPic = true;
            this._checkedButtonIn15.ShowMytext = true;
            this._checkedButtonIn15.ShowPic = true;
            this._checkedButtonIn15.ShowRound = false;
            this._checkedButtonIn15.ShowText = true;
            this._checkedButtonIn15.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn15.TabIndex = 14;
            this._checkedButtonIn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn15.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn15.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn15.UnCheckedBackPic")));
            this._checkedButtonIn15.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn15.UnCheckText = null;
            this._checkedButtonIn15.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn15.UnEnabledColors = null;
            this._checkedButtonIn15.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn15.UnEnablePic")));
            this._checkedButtonIn15.UnEnableText = null;
            // 
            // _checkedButtonIn6
            // 
            this._checkedButtonIn6.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn6.Checked = false;
            this._checkedButtonIn6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn6.CheckedBackPic")));
            this._checkedButtonIn6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn6.CheckText = null;
            this._checkedButtonIn6.ControlId = ((ushort)(0));
            this._checkedButtonIn6.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn6.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn6.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn6.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn6.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn6.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn6.IsChangeMvColor = false;
            this._checkedButtonIn6.IsExternalPaint = false;
            this._checkedButtonIn6.IsSetp = false;
            this._checkedButtonIn6.LinkControlId = ((ushort)(0));
            this._checkedButtonIn6.Location = new System.Drawing.Point(59, 81);
            this._checkedButtonIn6.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn6.MyText = "6";
            this._checkedButtonIn6.Name = "_checkedButtonIn6";
            this._checkedButtonIn6.ShowCheckedPic = true;
            this._checkedButtonIn6.ShowMytext = true;
            this._checkedButtonIn6.ShowPic = true;
            this._checkedButtonIn6.ShowRound = false;
            this._checkedButtonIn6.ShowText = true;
            this._checkedButtonIn6.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn6.TabIndex = 5;
            this._checkedButtonIn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn6.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn6.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn6.UnCheckedBackPic")));
            this._checkedButtonIn6.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn6.UnCheckText = null;
            this._checkedButtonIn6.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn6.UnEnabledColors = null;
            this._checkedButtonIn6.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn6.UnEnablePic")));
            this._checkedButtonIn6.UnEnableText = null;
            // 
            // _checkedButtonIn4
            // 
            this._checkedButtonIn4.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn4.Checked = false;
            this._checkedButtonIn4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn4.CheckedBackPic")));
            this._checkedButtonIn4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn4.CheckText = null;
            this._checkedButtonIn4.ControlId = ((ushort)(0));
            this._checkedButtonIn4.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn4.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn4.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn4.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn4.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn4.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn4.IsChangeMvColor = false;
            this._checkedButtonIn4.IsExternalPaint = false;
            this._checkedButtonIn4.IsSetp = false;
            this._checkedButtonIn4.LinkControlId = ((ushort)(0));
            this._checkedButtonIn4.Location = new System.Drawing.Point(59, 51);
            this._checkedButtonIn4.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn4.MyText = "4";
            this._checkedButtonIn4.Name = "_checkedButtonIn4";
            this._checkedButtonIn4.ShowCheckedPic = true;
            this._checkedButtonIn4.ShowMytext = true;
            this._checkedButtonIn4.ShowPic = true;
            this._checkedButtonIn4.ShowRound = false;
            this._checkedButtonIn4.ShowText = true;
            this._checkedButtonIn4.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn4.TabIndex = 3;
            this._checkedButtonIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn4.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn4.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn4.UnCheckedBackPic")));
            this._checkedButtonIn4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn4.UnCheckText = null;
            this._checkedButtonIn4.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn4.UnEnabledColors = null;
            this._checkedButtonIn4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn4.UnEnablePic")));
            this._checkedButtonIn4.UnEnableText = null;
            // 
            // _checkedButtonIn2
            // 
            this._checkedButtonIn2.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn2.Checked = false;
            this._checkedButtonIn2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn2.CheckedBackPic")));
            this._checkedButtonIn2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn2.CheckText = null;
            this._checkedButtonIn2.ControlId = ((ushort)(0));
            this._checkedButtonIn2.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn2.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn2.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn2.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn2.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn2.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn2.IsChangeMvColor = false;
            this._checkedButtonIn2.IsExternalPaint = false;
            this._checkedButtonIn2.IsSetp = false;
            this._checkedButtonIn2.LinkControlId = ((ushort)(0));
            this._checkedButtonIn2.Location = new System.Drawing.Point(59, 21);
            this._checkedButtonIn2.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn2.MyText = "2";
            this._checkedButtonIn2.Name = "_checkedButtonIn2";
            this._checkedButtonIn2.ShowCheckedPic = true;
            this._checkedButtonIn2.ShowMytext = true;
            this._checkedButtonIn2.ShowPic = true;
            this._checkedButtonIn2.ShowRound = false;
            this._checkedButtonIn2.ShowText = true;
            this._checkedButtonIn2.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn2.TabIndex = 1;
            this._checkedButtonIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn2.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn2.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn2.UnCheckedBackPic")));
            this._checkedButtonIn2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn2.UnCheckText = null;
            this._checkedButtonIn2.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn2.UnEnabledColors = null;
            this._checkedButtonIn2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn2.UnEnablePic")));
            this._checkedButtonIn2.UnEnableText = null;
            // 
            // _checkedButtonIn10
            // 
            this._checkedButtonIn10.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn10.Checked = false;
            this._checkedButtonIn10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn10.CheckedBackPic")));
            this._checkedButtonIn10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn10.CheckText = null;
            this._checkedButtonIn10.ControlId = ((ushort)(0));
            this._checkedButtonIn10.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn10.DefalutColor = System.Drawing.Color.Red;
            this._checkedButtonIn10.EnterColor = System.Drawing.Color.Gray;
            this._checkedButtonIn10.FocusBorderColor = System.Drawing.Color.Black;
            this._checkedButtonIn10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._checkedButtonIn10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn10.ImageLeftRightSpiltWidth = 5;
            this._checkedButtonIn10.IsAutoSpiltStretchGb = true;
            this._checkedButtonIn10.IsChangeMvColor = false;
            this._checkedButtonIn10.IsExternalPaint = false;
            this._checkedButtonIn10.IsSetp = false;
            this._checkedButtonIn10.LinkControlId = ((ushort)(0));
            this._checkedButtonIn10.Location = new System.Drawing.Point(59, 141);
            this._checkedButtonIn10.Margin = new System.Windows.Forms.Padding(4);
            this._checkedButtonIn10.MyText = "10";
            this._checkedButtonIn10.Name = "_checkedButtonIn10";
            this._checkedButtonIn10.ShowCheckedPic = true;
            this._checkedButtonIn10.ShowMytext = true;
            this._checkedButtonIn10.ShowPic = true;
            this._checkedButtonIn10.ShowRound = false;
            this._checkedButtonIn10.ShowText = true;
            this._checkedButtonIn10.Size = new System.Drawing.Size(44, 26);
            this._checkedButtonIn10.TabIndex = 9;
            this._checkedButtonIn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkedButtonIn10.TextHAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn10.TextVAlign = System.Drawing.StringAlignment.Center;
            this._checkedButtonIn10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn10.UnCheckedBackPic")));
            this._checkedButtonIn10.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._checkedButtonIn10.UnCheckText = null;
            this._checkedButtonIn10.UnEnabledColor = System.Drawing.Color.Gray;
            this._checkedButtonIn10.UnEnabledColors = null;
            this._checkedButtonIn10.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn10.UnEnablePic")));
            this._checkedButtonIn10.UnEnableText = null;
            // 
            // _checkedButtonIn13
            // 
            this._checkedButtonIn13.BackColor = System.Drawing.Color.Transparent;
            this._checkedButtonIn13.Checked = false;
            this._checkedButtonIn13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_checkedButtonIn13.CheckedBackPic")));
            this._checkedButtonIn13.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._checkedButtonIn13.CheckText = null;
            this._checkedButtonIn13.ControlId = ((ushort)(0));
            this._checkedButtonIn13.Cursor = System.Windows.Forms.Cursors.Default;
            this._checkedButtonIn13.DefalutColor = System.Drawing.Color.Red;
        }

        #endregion
    }
}
