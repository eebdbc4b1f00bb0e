using Ixdenex.gui.UserControls;
namespace Ixdenex.app.View.SimpleView
{
    partial class InAnsMixerView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InAnsMixerView));
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this._uPanel1 = new Ixdenex.gui.UserControls.UPanel();
            this._label1 = new System.Windows.Forms.Label();
            this._myCheckButtonOutAllMixer0 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer15 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer14 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer1 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer13 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer2 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer12 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer3 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer11 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer4 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer10 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer5 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer9 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer6 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer8 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonOutAllMixer7 = new Ixdenex.gui.UserControls.CheckedButton();
            this._labelInput = new System.Windows.Forms.Label();
            this._myCheckButtonAutoMixer = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonDucker = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer0 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonSpl = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer15 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer14 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer1 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer13 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer2 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer12 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer3 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer11 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer4 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer10 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer5 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer9 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer6 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer8 = new Ixdenex.gui.UserControls.CheckedButton();
            this._myCheckButtonInAllMixer7 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonTel = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonUsb = new Ixdenex.gui.UserControls.CheckedButton();
            this._uPanel2 = new Ixdenex.gui.UserControls.UPanel();
            this._comboBoxLevel = new Ixdenex.gui.UserControls.ComboFormBox();
            this._lblAnsLevel = new System.Windows.Forms.Label();
            this._pnlRemoteIn = new System.Windows.Forms.Panel();
            this._labelDanteInput = new System.Windows.Forms.Label();
            this._checkedButtonIn16 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn5 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn11 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn12 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn8 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn15 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn6 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn4 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn2 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn10 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn13 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn14 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn7 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn3 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn9 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonIn1 = new Ixdenex.gui.UserControls.CheckedButton();
            this._pnlRemoteOut = new System.Windows.Forms.Panel();
            this._labelDanteOutput = new System.Windows.Forms.Label();
            this._checkedButtonOut16 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut5 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut11 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut12 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut8 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut1 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut15 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut9 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut6 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut3 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut4 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut7 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut2 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut14 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut10 = new Ixdenex.gui.UserControls.CheckedButton();
            this._checkedButtonOut13 = new Ixdenex.gui.UserControls.CheckedButton();
            this._pnlLocalIn = new System.Windows.Forms.Panel();
            this._pnlLocalOut = new System.Windows.Forms.Panel();
            this.checkedButton16 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton15 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton14 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton13 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton12 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton11 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton10 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton9 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this._panelLevel = new System.Windows.Forms.Panel();
            this.coboxEx_level = new Ixdenex.app.UserControls.CoboxEx();
            this._pnlRemoteIn.SuspendLayout();
            this._pnlRemoteOut.SuspendLayout();
            this._pnlLocalIn.SuspendLayout();
            this._pnlLocalOut.SuspendLayout();
            this._panelLevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolTip
            // 
            this._toolTip.Active = false;
            this._toolTip.AutoPopDelay = 5000;
            this._toolTip.InitialDelay = 500;
            this._toolTip.ReshowDelay = 500;
            this._toolTip.ShowAlways = true;
            // 
            // _uPanel1
            // 
            this._uPanel1.BorderLineSize = 1;
            this._uPanel1.ChecedColor = System.Drawing.Color.Blue;
            this._uPanel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("_uPanel1.CheckedImage")));
            this._uPanel1.CornerRadius = 2;
            this._uPanel1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("_uPanel1.DefaultImage")));
            this._uPanel1.EnColor = System.Drawing.Color.White;
            this._uPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._uPanel1.ForeColor = System.Drawing.Color.Black;
            this._uPanel1.IsDisplay3DBoder = false;
            this._uPanel1.IsDrawBorderLine = false;
            this._uPanel1.IsOpenSign = false;
            this._uPanel1.Location = new System.Drawing.Point(128, 22);
            this._uPanel1.mBorderColor = System.Drawing.Color.Transparent;
            this._uPanel1.Name = "_uPanel1";
            this._uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenWidth = 2F;
            this._uPanel1.Selected = false;
            this._uPanel1.SelectedSetting = false;
            this._uPanel1.ShowText = "";
            this._uPanel1.Size = new System.Drawing.Size(1, 321);
            this._uPanel1.TabIndex = 120;
            this._uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this._uPanel1.UnColor = System.Drawing.Color.DimGray;
            this._uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            this._uPanel1.Visible = false;
            // 
            // _label1
            // 
            this._label1.BackColor = System.Drawing.Color.Transparent;
            this._label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this._label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._label1.Location = new System.Drawing.Point(14, 0);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(76, 17);
            this._label1.TabIndex = 119;
            this._label1.Text = "输出";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _myCheckButtonOutAllMixer0
            // 
            this._myCheckButtonOutAllMixer0.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer0.Checked = false;
            this._myCheckButtonOutAllMixer0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer0.CheckedBackPic")));
            this._myCheckButtonOutAllMixer0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer0.CheckText = null;
            this._myCheckButtonOutAllMixer0.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer0.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer0.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer0.Enabled = false;
            this._myCheckButtonOutAllMixer0.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer0.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer0.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer0.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer0.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer0.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer0.IsSetp = false;
            this._myCheckButtonOutAllMixer0.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer0.Location = new System.Drawing.Point(11, 21);
            this._myCheckButtonOutAllMixer0.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer0.MyText = "1";
            this._myCheckButtonOutAllMixer0.Name = "_myCheckButtonOutAllMixer0";
            this._myCheckButtonOutAllMixer0.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._myCheckButtonOutAllMixer0.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer0.ShowMytext = true;
            this._myCheckButtonOutAllMixer0.ShowPic = true;
            this._myCheckButtonOutAllMixer0.ShowRound = false;
            this._myCheckButtonOutAllMixer0.ShowText = true;
            this._myCheckButtonOutAllMixer0.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer0.TabIndex = 103;
            this._myCheckButtonOutAllMixer0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer0.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer0.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer0.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer0.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer0.UnCheckText = null;
            this._myCheckButtonOutAllMixer0.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer0.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer0.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer0.UnEnablePic")));
            this._myCheckButtonOutAllMixer0.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer15
            // 
            this._myCheckButtonOutAllMixer15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this._myCheckButtonOutAllMixer15.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer15.Checked = false;
            this._myCheckButtonOutAllMixer15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer15.CheckedBackPic")));
            this._myCheckButtonOutAllMixer15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer15.CheckText = null;
            this._myCheckButtonOutAllMixer15.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer15.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer15.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer15.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer15.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer15.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer15.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer15.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer15.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer15.IsSetp = false;
            this._myCheckButtonOutAllMixer15.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer15.Location = new System.Drawing.Point(59, 232);
            this._myCheckButtonOutAllMixer15.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer15.MyText = "16";
            this._myCheckButtonOutAllMixer15.Name = "_myCheckButtonOutAllMixer15";
            this._myCheckButtonOutAllMixer15.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer15.ShowMytext = true;
            this._myCheckButtonOutAllMixer15.ShowPic = true;
            this._myCheckButtonOutAllMixer15.ShowRound = false;
            this._myCheckButtonOutAllMixer15.ShowText = true;
            this._myCheckButtonOutAllMixer15.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer15.TabIndex = 118;
            this._myCheckButtonOutAllMixer15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer15.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer15.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer15.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer15.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer15.UnCheckText = null;
            this._myCheckButtonOutAllMixer15.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer15.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer15.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer15.UnEnablePic")));
            this._myCheckButtonOutAllMixer15.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer14
            // 
            this._myCheckButtonOutAllMixer14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this._myCheckButtonOutAllMixer14.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer14.Checked = false;
            this._myCheckButtonOutAllMixer14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer14.CheckedBackPic")));
            this._myCheckButtonOutAllMixer14.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer14.CheckText = null;
            this._myCheckButtonOutAllMixer14.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer14.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer14.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer14.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer14.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer14.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer14.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer14.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer14.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer14.IsSetp = false;
            this._myCheckButtonOutAllMixer14.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer14.Location = new System.Drawing.Point(11, 232);
            this._myCheckButtonOutAllMixer14.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer14.MyText = "15";
            this._myCheckButtonOutAllMixer14.Name = "_myCheckButtonOutAllMixer14";
            this._myCheckButtonOutAllMixer14.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer14.ShowMytext = true;
            this._myCheckButtonOutAllMixer14.ShowPic = true;
            this._myCheckButtonOutAllMixer14.ShowRound = false;
            this._myCheckButtonOutAllMixer14.ShowText = true;
            this._myCheckButtonOutAllMixer14.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer14.TabIndex = 117;
            this._myCheckButtonOutAllMixer14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer14.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer14.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer14.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer14.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer14.UnCheckText = null;
            this._myCheckButtonOutAllMixer14.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer14.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer14.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer14.UnEnablePic")));
            this._myCheckButtonOutAllMixer14.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer1
            // 
            this._myCheckButtonOutAllMixer1.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer1.Checked = false;
            this._myCheckButtonOutAllMixer1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer1.CheckedBackPic")));
            this._myCheckButtonOutAllMixer1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer1.CheckText = null;
            this._myCheckButtonOutAllMixer1.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer1.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer1.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer1.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer1.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer1.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer1.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer1.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer1.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer1.IsSetp = false;
            this._myCheckButtonOutAllMixer1.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer1.Location = new System.Drawing.Point(59, 21);
            this._myCheckButtonOutAllMixer1.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer1.MyText = "2";
            this._myCheckButtonOutAllMixer1.Name = "_myCheckButtonOutAllMixer1";
            this._myCheckButtonOutAllMixer1.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer1.ShowMytext = true;
            this._myCheckButtonOutAllMixer1.ShowPic = true;
            this._myCheckButtonOutAllMixer1.ShowRound = false;
            this._myCheckButtonOutAllMixer1.ShowText = true;
            this._myCheckButtonOutAllMixer1.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer1.TabIndex = 104;
            this._myCheckButtonOutAllMixer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer1.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer1.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer1.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer1.UnCheckText = null;
            this._myCheckButtonOutAllMixer1.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer1.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer1.UnEnablePic")));
            this._myCheckButtonOutAllMixer1.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer13
            // 
            this._myCheckButtonOutAllMixer13.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer13.Checked = false;
            this._myCheckButtonOutAllMixer13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer13.CheckedBackPic")));
            this._myCheckButtonOutAllMixer13.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer13.CheckText = null;
            this._myCheckButtonOutAllMixer13.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer13.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer13.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer13.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer13.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer13.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer13.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer13.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer13.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer13.IsSetp = false;
            this._myCheckButtonOutAllMixer13.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer13.Location = new System.Drawing.Point(59, 199);
            this._myCheckButtonOutAllMixer13.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer13.MyText = "14";
            this._myCheckButtonOutAllMixer13.Name = "_myCheckButtonOutAllMixer13";
            this._myCheckButtonOutAllMixer13.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer13.ShowMytext = true;
            this._myCheckButtonOutAllMixer13.ShowPic = true;
            this._myCheckButtonOutAllMixer13.ShowRound = false;
            this._myCheckButtonOutAllMixer13.ShowText = true;
            this._myCheckButtonOutAllMixer13.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer13.TabIndex = 116;
            this._myCheckButtonOutAllMixer13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer13.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer13.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer13.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer13.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer13.UnCheckText = null;
            this._myCheckButtonOutAllMixer13.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer13.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer13.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer13.UnEnablePic")));
            this._myCheckButtonOutAllMixer13.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer2
            // 
            this._myCheckButtonOutAllMixer2.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer2.Checked = false;
            this._myCheckButtonOutAllMixer2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer2.CheckedBackPic")));
            this._myCheckButtonOutAllMixer2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer2.CheckText = null;
            this._myCheckButtonOutAllMixer2.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer2.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer2.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer2.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer2.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer2.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer2.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer2.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer2.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer2.IsSetp = false;
            this._myCheckButtonOutAllMixer2.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer2.Location = new System.Drawing.Point(11, 54);
            this._myCheckButtonOutAllMixer2.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer2.MyText = "3";
            this._myCheckButtonOutAllMixer2.Name = "_myCheckButtonOutAllMixer2";
            this._myCheckButtonOutAllMixer2.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer2.ShowMytext = true;
            this._myCheckButtonOutAllMixer2.ShowPic = true;
            this._myCheckButtonOutAllMixer2.ShowRound = false;
            this._myCheckButtonOutAllMixer2.ShowText = true;
            this._myCheckButtonOutAllMixer2.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer2.TabIndex = 105;
            this._myCheckButtonOutAllMixer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer2.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer2.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer2.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer2.UnCheckText = null;
            this._myCheckButtonOutAllMixer2.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer2.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer2.UnEnablePic")));
            this._myCheckButtonOutAllMixer2.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer12
            // 
            this._myCheckButtonOutAllMixer12.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer12.Checked = false;
            this._myCheckButtonOutAllMixer12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer12.CheckedBackPic")));
            this._myCheckButtonOutAllMixer12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer12.CheckText = null;
            this._myCheckButtonOutAllMixer12.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer12.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer12.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer12.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer12.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer12.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer12.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer12.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer12.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer12.IsSetp = false;
            this._myCheckButtonOutAllMixer12.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer12.Location = new System.Drawing.Point(11, 203);
            this._myCheckButtonOutAllMixer12.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer12.MyText = "13";
            this._myCheckButtonOutAllMixer12.Name = "_myCheckButtonOutAllMixer12";
            this._myCheckButtonOutAllMixer12.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer12.ShowMytext = true;
            this._myCheckButtonOutAllMixer12.ShowPic = true;
            this._myCheckButtonOutAllMixer12.ShowRound = false;
            this._myCheckButtonOutAllMixer12.ShowText = true;
            this._myCheckButtonOutAllMixer12.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer12.TabIndex = 115;
            this._myCheckButtonOutAllMixer12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer12.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer12.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer12.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer12.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer12.UnCheckText = null;
            this._myCheckButtonOutAllMixer12.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer12.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer12.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer12.UnEnablePic")));
            this._myCheckButtonOutAllMixer12.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer3
            // 
            this._myCheckButtonOutAllMixer3.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer3.Checked = false;
            this._myCheckButtonOutAllMixer3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer3.CheckedBackPic")));
            this._myCheckButtonOutAllMixer3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer3.CheckText = null;
            this._myCheckButtonOutAllMixer3.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer3.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer3.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer3.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer3.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer3.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer3.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer3.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer3.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer3.IsSetp = false;
            this._myCheckButtonOutAllMixer3.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer3.Location = new System.Drawing.Point(59, 54);
            this._myCheckButtonOutAllMixer3.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer3.MyText = "4";
            this._myCheckButtonOutAllMixer3.Name = "_myCheckButtonOutAllMixer3";
            this._myCheckButtonOutAllMixer3.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer3.ShowMytext = true;
            this._myCheckButtonOutAllMixer3.ShowPic = true;
            this._myCheckButtonOutAllMixer3.ShowRound = false;
            this._myCheckButtonOutAllMixer3.ShowText = true;
            this._myCheckButtonOutAllMixer3.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer3.TabIndex = 106;
            this._myCheckButtonOutAllMixer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer3.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer3.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer3.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer3.UnCheckText = null;
            this._myCheckButtonOutAllMixer3.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer3.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer3.UnEnablePic")));
            this._myCheckButtonOutAllMixer3.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer11
            // 
            this._myCheckButtonOutAllMixer11.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer11.Checked = false;
            this._myCheckButtonOutAllMixer11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer11.CheckedBackPic")));
            this._myCheckButtonOutAllMixer11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer11.CheckText = null;
            this._myCheckButtonOutAllMixer11.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer11.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer11.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer11.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer11.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer11.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer11.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer11.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer11.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer11.IsSetp = false;
            this._myCheckButtonOutAllMixer11.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer11.Location = new System.Drawing.Point(59, 170);
            this._myCheckButtonOutAllMixer11.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer11.MyText = "12";
            this._myCheckButtonOutAllMixer11.Name = "_myCheckButtonOutAllMixer11";
            this._myCheckButtonOutAllMixer11.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer11.ShowMytext = true;
            this._myCheckButtonOutAllMixer11.ShowPic = true;
            this._myCheckButtonOutAllMixer11.ShowRound = false;
            this._myCheckButtonOutAllMixer11.ShowText = true;
            this._myCheckButtonOutAllMixer11.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer11.TabIndex = 114;
            this._myCheckButtonOutAllMixer11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer11.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer11.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer11.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer11.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer11.UnCheckText = null;
            this._myCheckButtonOutAllMixer11.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer11.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer11.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer11.UnEnablePic")));
            this._myCheckButtonOutAllMixer11.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer4
            // 
            this._myCheckButtonOutAllMixer4.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer4.Checked = false;
            this._myCheckButtonOutAllMixer4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer4.CheckedBackPic")));
            this._myCheckButtonOutAllMixer4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this._myCheckButtonOutAllMixer4.CheckText = null;
            this._myCheckButtonOutAllMixer4.ControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer4.Cursor = System.Windows.Forms.Cursors.Default;
            this._myCheckButtonOutAllMixer4.DefalutColor = System.Drawing.Color.Red;
            this._myCheckButtonOutAllMixer4.EnterColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer4.FocusBorderColor = System.Drawing.Color.Black;
            this._myCheckButtonOutAllMixer4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._myCheckButtonOutAllMixer4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer4.ImageLeftRightSpiltWidth = 5;
            this._myCheckButtonOutAllMixer4.IsAutoSpiltStretchGb = true;
            this._myCheckButtonOutAllMixer4.IsChangeMvColor = false;
            this._myCheckButtonOutAllMixer4.IsExternalPaint = false;
            this._myCheckButtonOutAllMixer4.IsSetp = false;
            this._myCheckButtonOutAllMixer4.LinkControlId = ((ushort)(0));
            this._myCheckButtonOutAllMixer4.Location = new System.Drawing.Point(11, 87);
            this._myCheckButtonOutAllMixer4.Margin = new System.Windows.Forms.Padding(4);
            this._myCheckButtonOutAllMixer4.MyText = "5";
            this._myCheckButtonOutAllMixer4.Name = "_myCheckButtonOutAllMixer4";
            this._myCheckButtonOutAllMixer4.ShowCheckedPic = true;
            this._myCheckButtonOutAllMixer4.ShowMytext = true;
            this._myCheckButtonOutAllMixer4.ShowPic = true;
            this._myCheckButtonOutAllMixer4.ShowRound = false;
            this._myCheckButtonOutAllMixer4.ShowText = true;
            this._myCheckButtonOutAllMixer4.Size = new System.Drawing.Size(44, 26);
            this._myCheckButtonOutAllMixer4.TabIndex = 107;
            this._myCheckButtonOutAllMixer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._myCheckButtonOutAllMixer4.TextHAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer4.TextVAlign = System.Drawing.StringAlignment.Center;
            this._myCheckButtonOutAllMixer4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer4.UnCheckedBackPic")));
            this._myCheckButtonOutAllMixer4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._myCheckButtonOutAllMixer4.UnCheckText = null;
            this._myCheckButtonOutAllMixer4.UnEnabledColor = System.Drawing.Color.Gray;
            this._myCheckButtonOutAllMixer4.UnEnabledColors = null;
            this._myCheckButtonOutAllMixer4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("_myCheckButtonOutAllMixer4.UnEnablePic")));
            this._myCheckButtonOutAllMixer4.UnEnableText = null;
            // 
            // _myCheckButtonOutAllMixer10
            // 
            this._myCheckButtonOutAllMixer10.BackColor = System.Drawing.Color.Transparent;
            this._myCheckButtonOutAllMixer10.Checked = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion

        
    }
}
