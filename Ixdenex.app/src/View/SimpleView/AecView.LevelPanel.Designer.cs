using Ixdenex.gui.UserControls;
using System.ComponentModel;
namespace Ixdenex.app.View.SimpleView
{
    public partial class AecView
    {
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AecView));
            // 
            // checkedButton_InAllMixer_2
            // 
            this.checkedButton_InAllMixer_2.Name = "checkedButton_InAllMixer_2";
            this.checkedButton_InAllMixer_2.ShowCheckedPic = true;
            this.checkedButton_InAllMixer_2.ShowMytext = true;
            this.checkedButton_InAllMixer_2.ShowPic = true;
            this.checkedButton_InAllMixer_2.ShowRound = false;
            this.checkedButton_InAllMixer_2.ShowText = true;
            this.checkedButton_InAllMixer_2.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_2.TabIndex = 2;
            this.checkedButton_InAllMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_2.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_InAllMixer_2.UnCheckText = null;
            this.checkedButton_InAllMixer_2.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_2.UnEnabledColors = null;
            this.checkedButton_InAllMixer_2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_2.UnEnablePic")));
            this.checkedButton_InAllMixer_2.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_1
            // 
            this.checkedButton_InAllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_1.Checked = false;
            this.checkedButton_InAllMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_1.CheckedBackPic")));
            this.checkedButton_InAllMixer_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_InAllMixer_1.CheckText = null;
            this.checkedButton_InAllMixer_1.ControlId = ((ushort)(0));
            this.checkedButton_InAllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_InAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_1.IsAutoSpiltStretchGb = true;
            this.checkedButton_InAllMixer_1.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_1.IsExternalPaint = false;
            this.checkedButton_InAllMixer_1.IsSetp = false;
            this.checkedButton_InAllMixer_1.LinkControlId = ((ushort)(0));
            this.checkedButton_InAllMixer_1.Location = new System.Drawing.Point(63, 21);
            this.checkedButton_InAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_1.MyText = "2";
            this.checkedButton_InAllMixer_1.Name = "checkedButton_InAllMixer_1";
            this.checkedButton_InAllMixer_1.ShowCheckedPic = true;
            this.checkedButton_InAllMixer_1.ShowMytext = true;
            this.checkedButton_InAllMixer_1.ShowPic = true;
            this.checkedButton_InAllMixer_1.ShowRound = false;
            this.checkedButton_InAllMixer_1.ShowText = true;
            this.checkedButton_InAllMixer_1.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_1.TabIndex = 1;
            this.checkedButton_InAllMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_1.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_InAllMixer_1.UnCheckText = null;
            this.checkedButton_InAllMixer_1.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_1.UnEnabledColors = null;
            this.checkedButton_InAllMixer_1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_1.UnEnablePic")));
            this.checkedButton_InAllMixer_1.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_0
            // 
            this.checkedButton_InAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_0.Checked = false;
            this.checkedButton_InAllMixer_0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_0.CheckedBackPic")));
            this.checkedButton_InAllMixer_0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_InAllMixer_0.CheckText = null;
            this.checkedButton_InAllMixer_0.ControlId = ((ushort)(0));
            this.checkedButton_InAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_InAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_0.IsAutoSpiltStretchGb = true;
            this.checkedButton_InAllMixer_0.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_0.IsExternalPaint = false;
            this.checkedButton_InAllMixer_0.IsSetp = false;
            this.checkedButton_InAllMixer_0.LinkControlId = ((ushort)(0));
            this.checkedButton_InAllMixer_0.Location = new System.Drawing.Point(15, 21);
            this.checkedButton_InAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_0.MyText = "1";
            this.checkedButton_InAllMixer_0.Name = "checkedButton_InAllMixer_0";
            this.checkedButton_InAllMixer_0.ShowCheckedPic = true;
            this.checkedButton_InAllMixer_0.ShowMytext = true;
            this.checkedButton_InAllMixer_0.ShowPic = true;
            this.checkedButton_InAllMixer_0.ShowRound = false;
            this.checkedButton_InAllMixer_0.ShowText = true;
            this.checkedButton_InAllMixer_0.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_0.TabIndex = 0;
            this.checkedButton_InAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_0.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_0.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_0.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_InAllMixer_0.UnCheckText = null;
            this.checkedButton_InAllMixer_0.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_0.UnEnabledColors = null;
            this.checkedButton_InAllMixer_0.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_0.UnEnablePic")));
            this.checkedButton_InAllMixer_0.UnEnableText = null;
            // 
            // checkedButton_SPL
            // 
            this.checkedButton_SPL.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_SPL.Checked = false;
            this.checkedButton_SPL.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_SPL.CheckedBackPic")));
            this.checkedButton_SPL.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_SPL.CheckText = null;
            this.checkedButton_SPL.ControlId = ((ushort)(0));
            this.checkedButton_SPL.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_SPL.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_SPL.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_SPL.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_SPL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_SPL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_SPL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_SPL.IsAutoSpiltStretchGb = true;
            this.checkedButton_SPL.IsChangeMvColor = false;
            this.checkedButton_SPL.IsExternalPaint = false;
            this.checkedButton_SPL.IsSetp = false;
            this.checkedButton_SPL.LinkControlId = ((ushort)(0));
            this.checkedButton_SPL.Location = new System.Drawing.Point(20, 290);
            this.checkedButton_SPL.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_SPL.MyText = "SPL";
            this.checkedButton_SPL.Name = "checkedButton_SPL";
            this.checkedButton_SPL.ShowCheckedPic = true;
            this.checkedButton_SPL.ShowMytext = true;
            this.checkedButton_SPL.ShowPic = true;
            this.checkedButton_SPL.ShowRound = false;
            this.checkedButton_SPL.ShowText = true;
            this.checkedButton_SPL.Size = new System.Drawing.Size(88, 30);
            this.checkedButton_SPL.TabIndex = 16;
            this.checkedButton_SPL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_SPL.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_SPL.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_SPL.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_SPL.UnCheckedBackPic")));
            this.checkedButton_SPL.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_SPL.UnCheckText = null;
            this.checkedButton_SPL.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_SPL.UnEnabledColors = null;
            this.checkedButton_SPL.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_SPL.UnEnablePic")));
            this.checkedButton_SPL.UnEnableText = null;
            this.checkedButton_SPL.Visible = false;
            // 
            // checkedButton_AutoMixer
            // 
            this.checkedButton_AutoMixer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_AutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMixer.Checked = false;
            this.checkedButton_AutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.CheckedBackPic")));
            this.checkedButton_AutoMixer.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_AutoMixer.CheckText = null;
            this.checkedButton_AutoMixer.ControlId = ((ushort)(0));
            this.checkedButton_AutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AutoMixer.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AutoMixer.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMixer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AutoMixer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMixer.IsAutoSpiltStretchGb = true;
            this.checkedButton_AutoMixer.IsChangeMvColor = false;
            this.checkedButton_AutoMixer.IsExternalPaint = false;
            this.checkedButton_AutoMixer.IsSetp = false;
            this.checkedButton_AutoMixer.LinkControlId = ((ushort)(0));
            this.checkedButton_AutoMixer.Location = new System.Drawing.Point(20, 257);
            this.checkedButton_AutoMixer.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AutoMixer.MyText = "AutoMixer";
            this.checkedButton_AutoMixer.Name = "checkedButton_AutoMixer";
            this.checkedButton_AutoMixer.ShowCheckedPic = true;
            this.checkedButton_AutoMixer.ShowMytext = true;
            this.checkedButton_AutoMixer.ShowPic = true;
            this.checkedButton_AutoMixer.ShowRound = false;
            this.checkedButton_AutoMixer.ShowText = true;
            this.checkedButton_AutoMixer.Size = new System.Drawing.Size(88, 30);
            this.checkedButton_AutoMixer.TabIndex = 18;
            this.checkedButton_AutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMixer.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMixer.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMixer.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.UnCheckedBackPic")));
            this.checkedButton_AutoMixer.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_AutoMixer.UnCheckText = null;
            this.checkedButton_AutoMixer.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMixer.UnEnabledColors = null;
            this.checkedButton_AutoMixer.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.UnEnablePic")));
            this.checkedButton_AutoMixer.UnEnableText = null;
            this.checkedButton_AutoMixer.Visible = false;
            // 
            // panelLevel
            // 
            this.panelLevel.Controls.Add(this.coboxEx_Ans_level);
            this.panelLevel.Controls.Add(this.coboxEx_level);
            this.panelLevel.Controls.Add(this.lbl_Aec_level);
            this.panelLevel.Controls.Add(this.comboBox_level);
            this.panelLevel.Controls.Add(this.lbl_Ans_level);
            this.panelLevel.Controls.Add(this.comboBox_ns_level);
            this.panelLevel.ForeColor = System.Drawing.Color.Black;
            this.panelLevel.Location = new System.Drawing.Point(733, 20);
            this.panelLevel.Name = "panelLevel";
            this.panelLevel.Size = new System.Drawing.Size(143, 330);
            this.panelLevel.TabIndex = 140;
            // 
            // lbl_Aec_level
            // 
            this.lbl_Aec_level.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Aec_level.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Aec_level.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lbl_Aec_level.Location = new System.Drawing.Point(8, 0);
            this.lbl_Aec_level.Name = "lbl_Aec_level";
            this.lbl_Aec_level.Size = new System.Drawing.Size(74, 17);
            this.lbl_Aec_level.TabIndex = 125;
            this.lbl_Aec_level.Text = "回声等级";
            this.lbl_Aec_level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_level
            // 
            this.comboBox_level.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_level.CheckedBackPic")));
            this.comboBox_level.ControlId = ((ushort)(0));
            this.comboBox_level.DataSource = null;
            this.comboBox_level.DorpDownSelectItem = null;
            this.comboBox_level.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_level.ForeColor = System.Drawing.Color.White;
            this.comboBox_level.IsExternalPaint = false;
            this.comboBox_level.IsSetp = false;
            this.comboBox_level.LinkControlId = ((ushort)(0));
            this.comboBox_level.ListBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(213)))), ((int)(((byte)(162)))));
            this.comboBox_level.ListItemHeight = 13;
            this.comboBox_level.Location = new System.Drawing.Point(18, 256);
            this.comboBox_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_level.MyText = "";
            this.comboBox_level.Name = "comboBox_level";
            this.comboBox_level.Size = new System.Drawing.Size(116, 20);
            this.comboBox_level.TabIndex = 126;
            this.comboBox_level.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_level.UnCheckedBackPic")));
            this.comboBox_level.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("comboBox_level.UnEnablePic")));
            this.comboBox_level.Visible = false;
            // 
            // lbl_Ans_level
            // 
            this.lbl_Ans_level.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ans_level.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Ans_level.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lbl_Ans_level.Location = new System.Drawing.Point(3, 114);
            this.lbl_Ans_level.Name = "lbl_Ans_level";
            this.lbl_Ans_level.Size = new System.Drawing.Size(74, 17);
            this.lbl_Ans_level.TabIndex = 125;
            this.lbl_Ans_level.Text = "噪声等级";
            this.lbl_Ans_level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_ns_level
            // 
            this.comboBox_ns_level.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_ns_level.CheckedBackPic")));
            this.comboBox_ns_level.ControlId = ((ushort)(0));
            this.comboBox_ns_level.DataSource = null;
            this.comboBox_ns_level.DorpDownSelectItem = null;
            this.comboBox_ns_level.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_ns_level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_ns_level.ForeColor = System.Drawing.Color.White;
            this.comboBox_ns_level.IsExternalPaint = false;
            this.comboBox_ns_level.IsSetp = false;
            this.comboBox_ns_level.LinkControlId = ((ushort)(0));
            this.comboBox_ns_level.ListBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(213)))), ((int)(((byte)(162)))));
            this.comboBox_ns_level.ListItemHeight = 13;
            this.comboBox_ns_level.Location = new System.Drawing.Point(18, 295);
            this.comboBox_ns_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_ns_level.MyText = "";
            this.comboBox_ns_level.Name = "comboBox_ns_level";
            this.comboBox_ns_level.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_ns_level.Size = new System.Drawing.Size(116, 20);
            this.comboBox_ns_level.TabIndex = 126;
            this.comboBox_ns_level.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_ns_level.UnCheckedBackPic")));
            this.comboBox_ns_level.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("comboBox_ns_level.UnEnablePic")));
            this.comboBox_ns_level.Visible = false;
            // 
            // pnlRemoteOut
            // 
            this.pnlRemoteOut.Controls.Add(this.label_DanteOutput);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut16);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut5);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut11);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut12);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut8);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut1);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut15);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut9);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut6);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut3);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut4);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut7);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut2);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut14);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut10);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut13);
            this.pnlRemoteOut.ForeColor = System.Drawing.Color.Black;
            this.pnlRemoteOut.Location = new System.Drawing.Point(599, 20);
            this.pnlRemoteOut.Name = "pnlRemoteOut";
            this.pnlRemoteOut.Size = new System.Drawing.Size(112, 330);
            this.pnlRemoteOut.TabIndex = 139;
            // 
            // label_DanteOutput
            // 
            this.label_DanteOutput.BackColor = System.Drawing.Color.Transparent;
            this.label_DanteOutput.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_DanteOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label_DanteOutput.Location = new System.Drawing.Point(14, 0);
            this.label_DanteOutput.Name = "label_DanteOutput";
            this.label_DanteOutput.Size = new System.Drawing.Size(87, 17);
            this.label_DanteOutput.TabIndex = 121;
            this.label_DanteOutput.Text = "输出";
            this.label_DanteOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButtonOut16
            // 
            this.checkedButtonOut16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButtonOut16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut16.Checked = false;
            this.checkedButtonOut16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut16.CheckedBackPic")));
            this.checkedButtonOut16.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonOut16.CheckText = null;
            this.checkedButtonOut16.ControlId = ((ushort)(0));
            this.checkedButtonOut16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut16.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut16.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonOut16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut16.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut16.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut16.IsChangeMvColor = false;
            this.checkedButtonOut16.IsExternalPaint = false;
            this.checkedButtonOut16.IsSetp = false;
            this.checkedButtonOut16.LinkControlId = ((ushort)(0));
            this.checkedButtonOut16.Location = new System.Drawing.Point(64, 230);
            this.checkedButtonOut16.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut16.MyText = "16";
            this.checkedButtonOut16.Name = "checkedButtonOut16";
            this.checkedButtonOut16.ShowCheckedPic = true;
            this.checkedButtonOut16.ShowMytext = true;
            this.checkedButtonOut16.ShowPic = true;
            this.checkedButtonOut16.ShowRound = false;
            this.checkedButtonOut16.ShowText = true;
            this.checkedButtonOut16.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut16.TabIndex = 117;
            this.checkedButtonOut16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut16.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut16.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut16.UnCheckedBackPic")));
            this.checkedButtonOut16.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut16.UnCheckText = null;
            this.checkedButtonOut16.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButtonOut16.UnEnabledColors = null;
            this.checkedButtonOut16.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut16.UnEnablePic")));
            this.checkedButtonOut16.UnEnableText = null;
            // 
            // checkedButtonOut5
            // 
            this.checkedButtonOut5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut5.Checked = false;
            this.checkedButtonOut5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut5.CheckedBackPic")));
            this.checkedButtonOut5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonOut5.CheckText = null;
            this.checkedButtonOut5.ControlId = ((ushort)(0));
            this.checkedButtonOut5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonOut5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut5.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut5.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut5.IsChangeMvColor = false;
            this.checkedButtonOut5.IsExternalPaint = false;
            this.checkedButtonOut5.IsSetp = false;
            this.checkedButtonOut5.LinkControlId = ((ushort)(0));
            this.checkedButtonOut5.Location = new System.Drawing.Point(16, 85);
            this.checkedButtonOut5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut5.MyText = "5";
            this.checkedButtonOut5.Name = "checkedButtonOut5";
            this.checkedButtonOut5.ShowCheckedPic = true;
            this.checkedButtonOut5.ShowMytext = true;
            this.checkedButtonOut5.ShowPic = true;
            this.checkedButtonOut5.ShowRound = false;
            this.checkedButtonOut5.ShowText = true;
            this.checkedButtonOut5.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut5.TabIndex = 106;
            this.checkedButtonOut5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut5.UnCheckedBackPic")));
            this.checkedButtonOut5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut5.UnCheckText = null;
            this.checkedButtonOut5.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButtonOut5.UnEnabledColors = null;
            this.checkedButtonOut5.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut5.UnEnablePic")));
            this.checkedButtonOut5.UnEnableText = null;
            // 
            // checkedButtonOut11
            // 
            this.checkedButtonOut11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut11.Checked = false;
            this.checkedButtonOut11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut11.CheckedBackPic")));
            this.checkedButtonOut11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonOut11.CheckText = null;
            this.checkedButtonOut11.ControlId = ((ushort)(0));
            this.checkedButtonOut11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonOut11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut11.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut11.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut11.IsChangeMvColor = false;
            this.checkedButtonOut11.IsExternalPaint = false;
            this.checkedButtonOut11.IsSetp = false;
            this.checkedButtonOut11.LinkControlId = ((ushort)(0));
            this.checkedButtonOut11.Location = new System.Drawing.Point(16, 172);
            this.checkedButtonOut11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut11.MyText = "11";
            this.checkedButtonOut11.Name = "checkedButtonOut11";
            this.checkedButtonOut11.ShowCheckedPic = true;
            this.checkedButtonOut11.ShowMytext = true;
            this.checkedButtonOut11.ShowPic = true;
            this.checkedButtonOut11.ShowRound = false;
            this.checkedButtonOut11.ShowText = true;
            this.checkedButtonOut11.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut11.TabIndex = 112;
            this.checkedButtonOut11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut11.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut11.UnCheckedBackPic")));
            this.checkedButtonOut11.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut11.UnCheckText = null;
            this.checkedButtonOut11.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButtonOut11.UnEnabledColors = null;
            this.checkedButtonOut11.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut11.UnEnablePic")));
            this.checkedButtonOut11.UnEnableText = null;
            // 
            // checkedButtonOut12
            // 
            this.checkedButtonOut12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut12.Checked = false;
            this.checkedButtonOut12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut12.CheckedBackPic")));
            this.checkedButtonOut12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonOut12.CheckText = null;
            this.checkedButtonOut12.ControlId = ((ushort)(0));
            this.checkedButtonOut12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonOut12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut12.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut12.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut12.IsChangeMvColor = false;
            this.checkedButtonOut12.IsExternalPaint = false;
            this.checkedButtonOut12.IsSetp = false;
            this.checkedButtonOut12.LinkControlId = ((ushort)(0));
            this.checkedButtonOut12.Location = new System.Drawing.Point(64, 172);
            this.checkedButtonOut12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut12.MyText = "12";
            this.checkedButtonOut12.Name = "checkedButtonOut12";
            this.checkedButtonOut12.ShowCheckedPic = true;
            this.checkedButtonOut12.ShowMytext = true;
            this.checkedButtonOut12.ShowPic = true;
            this.checkedButtonOut12.ShowRound = false;
            this.checkedButtonOut12.ShowText = true;
            this.checkedButtonOut12.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut12.TabIndex = 113;
            this.checkedButtonOut12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut12.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut12.UnCheckedBackPic")));
            this.checkedButtonOut12.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut12.UnCheckText = null;
            this.checkedButtonOut12.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButtonOut12.UnEnabledColors = null;
            this.checkedButtonOut12.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut12.UnEnablePic")));
            this.checkedButtonOut12.UnEnableText = null;
            // 
            // checkedButtonOut8
            // 
            this.checkedButtonOut8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut8.Checked = false;
            this.checkedButtonOut8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut8.CheckedBackPic")));
            this.checkedButtonOut8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonOut8.CheckText = null;
            this.checkedButtonOut8.ControlId = ((ushort)(0));
            this.checkedButtonOut8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonOut8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut8.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut8.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut8.IsChangeMvColor = false;
            this.checkedButtonOut8.IsExternalPaint = false;
            this.checkedButtonOut8.IsSetp = false;
            this.checkedButtonOut8.LinkControlId = ((ushort)(0));
            this.checkedButtonOut8.Location = new System.Drawing.Point(64, 114);
            this.checkedButtonOut8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut8.MyText = "8";
            this.checkedButtonOut8.Name = "checkedButtonOut8";
            this.checkedButtonOut8.ShowCheckedPic = true;
            this.checkedButtonOut8.ShowMytext = true;
            this.checkedButtonOut8.ShowPic = true;
            this.checkedButtonOut8.ShowRound = false;
            this.checkedButtonOut8.ShowText = true;
            this.checkedButtonOut8.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut8.TabIndex = 109;
            this.checkedButtonOut8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut8.UnCheckedBackPic")));
            this.checkedButtonOut8.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut8.UnCheckText = null;
            this.checkedButtonOut8.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButtonOut8.UnEnabledColors = null;
            this.checkedButtonOut8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut8.UnEnablePic")));
            this.checkedButtonOut8.UnEnableText = null;
            // 
            // checkedButtonOut1
            // 
            this.checkedButtonOut1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut1.Checked = false;
            this.checkedButtonOut1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut1.CheckedBackPic")));
            this.checkedButtonOut1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonOut1.CheckText = null;
            this.checkedButtonOut1.ControlId = ((ushort)(0));
            this.checkedButtonOut1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonOut1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut1.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut1.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut1.IsChangeMvColor = false;
            this.checkedButtonOut1.IsExternalPaint = false;
            this.checkedButtonOut1.IsSetp = false;
            this.checkedButtonOut1.LinkControlId = ((ushort)(0));
            this.checkedButtonOut1.Location = new System.Drawing.Point(16, 27);
            this.checkedButtonOut1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut1.MyText = "1";
            this.checkedButtonOut1.Name = "checkedButtonOut1";
            this.checkedButtonOut1.ShowCheckedPic = true;
            this.checkedButtonOut1.ShowMytext = true;
            this.checkedButtonOut1.ShowPic = true;
            this.checkedButtonOut1.ShowRound = false;
            this.checkedButtonOut1.ShowText = true;
            this.checkedButtonOut1.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut1.TabIndex = 102;
            this.checkedButtonOut1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut1.UnCheckedBackPic")));
            this.checkedButtonOut1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut1.UnCheckText = null;
            this.checkedButtonOut1.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButtonOut1.UnEnabledColors = null;
            this.checkedButtonOut1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut1.UnEnablePic")));
            this.checkedButtonOut1.UnEnableText = null;
            // 
            // checkedButtonOut15
            // 
            this.checkedButtonOut15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButtonOut15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut15.Checked = false;
            this.checkedButtonOut15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut15.CheckedBackPic")));
            this.checkedButtonOut15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonOut15.CheckText = null;
            this.checkedButtonOut15.ControlId = ((ushort)(0));
            this.checkedButtonOut15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonOut15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut15.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut15.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut15.IsChangeMvColor = false;
            this.checkedButtonOut15.IsExternalPaint = false;
            this.checkedButtonOut15.IsSetp = false;
            this.checkedButtonOut15.LinkControlId = ((ushort)(0));
            this.checkedButtonOut15.Location = new System.Drawing.Point(16, 230);
            this.checkedButtonOut15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut15.MyText = "15";
            this.checkedButtonOut15.Name = "checkedButtonOut15";
            this.checkedButtonOut15.ShowCheckedPic = true;
            this.checkedButtonOut15.ShowMytext = true;
            this.checkedButtonOut15.ShowPic = true;
            this.checkedButtonOut15.ShowRound = false;
            this.checkedButtonOut15.ShowText = true;
            this.checkedButtonOut15.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut15.TabIndex = 116;
            this.checkedButtonOut15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut15.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonOut15.UnCheckedBackPic")));
            this.checkedButtonOut15.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonOut15.UnCheckText = null;
            this.checkedButtonOut15.UnEnabledColor = System.Drawing.Color.Gray;
        }
    }
}
