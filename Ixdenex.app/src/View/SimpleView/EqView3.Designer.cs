using System;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.gui;
using Ixdenex.gui.Properties;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Ixdenex.app.UserControls;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView3 : BaseView
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView3));
            this.fastChannels1 = new FastChannels();
            this.peqDiagram = new PeqDiagram();
            this.normalButton_ResetAll = new CheckedButton();
            this.checkedButton_ByPassAll = new CheckedButton();
            this.turnKnob_Freq5 = new TurnKnob();
            this.label_QValue = new System.Windows.Forms.Label();
            this.turnKnob_Freq0 = new TurnKnob();
            this.label_Gain = new System.Windows.Forms.Label();
            this.label_Freq = new System.Windows.Forms.Label();
            this.turnKnob_Freq9 = new TurnKnob();
            this.turnKnob_Freq4 = new TurnKnob();
            this.turnKnob_Gain9 = new TurnKnob();
            this.turnKnob_Gain4 = new TurnKnob();
            this.turnKnob_Freq8 = new TurnKnob();
            this.turnKnob_Freq3 = new TurnKnob();
            this.turnKnob_QValue9 = new TurnKnob();
            this.turnKnob_QValue4 = new TurnKnob();
            this.turnKnob_Gain8 = new TurnKnob();
            this.label14 = new System.Windows.Forms.Label();
            this.turnKnob_Gain3 = new TurnKnob();
            this.turnKnob_Freq7 = new TurnKnob();
            this.turnKnob_Freq2 = new TurnKnob();
            this.turnKnob_QValue8 = new TurnKnob();
            this.turnKnob_QValue5 = new TurnKnob();
            this.turnKnob_QValue3 = new TurnKnob();
            this.turnKnob_Gain7 = new TurnKnob();
            this.turnKnob_QValue0 = new TurnKnob();
            this.turnKnob_Gain2 = new TurnKnob();
            this.turnKnob_Gain5 = new TurnKnob();
            this.turnKnob_Gain0 = new TurnKnob();
            this.turnKnob_QValue6 = new TurnKnob();
            this.turnKnob_QValue1 = new TurnKnob();
            this.turnKnob_Freq6 = new TurnKnob();
            this.turnKnob_Freq1 = new TurnKnob();
            this.turnKnob_QValue7 = new TurnKnob();
            this.turnKnob_QValue2 = new TurnKnob();
            this.turnKnob_Gain6 = new TurnKnob();
            this.turnKnob_Gain1 = new TurnKnob();
            this.peq6to10 = new System.Windows.Forms.Label();
            this.peq1to5 = new System.Windows.Forms.Label();
            this.monoFilterControl_High = new MonoFilterSimpleComboControl();
            this.monoFilterControl_Low = new MonoFilterSimpleComboControl();
            this.uPanel6 = new UPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.coboxEx6 = new CoboxEx();
            this.comboFormBox6 = new ComboFormBox();
            this.levelTrackBar_oct5 = new LevelTrackBar();
            this.levelTrackBar_gain5 = new LevelTrackBar();
            this.levelTrackBar_freq5 = new LevelTrackBar();
            this.checkedButton_ByPass5 = new CheckedButton();
            this.myTextBox_Freq5 = new MyTextBox();
            this.myTextBox_Gain5 = new MyTextBox();
            this.myTextBox_QValue5 = new MyTextBox();
            this.uPanel7 = new UPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.coboxEx7 = new CoboxEx();
            this.comboFormBox7 = new ComboFormBox();
            this.levelTrackBar_oct6 = new LevelTrackBar();
            this.levelTrackBar_gain6 = new LevelTrackBar();
            this.levelTrackBar_freq6 = new LevelTrackBar();
            this.myTextBox_QValue6 = new MyTextBox();
            this.myTextBox_Gain6 = new MyTextBox();
            this.myTextBox_Freq6 = new MyTextBox();
            this.checkedButton_ByPass6 = new CheckedButton();
            this.uPanel8 = new UPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.coboxEx8 = new CoboxEx();
            this.comboFormBox8 = new ComboFormBox();
            this.levelTrackBar_oct7 = new LevelTrackBar();
            this.levelTrackBar_gain7 = new LevelTrackBar();
            this.levelTrackBar_freq7 = new LevelTrackBar();
            this.myTextBox_QValue7 = new MyTextBox();
            this.myTextBox_Gain7 = new MyTextBox();
            this.myTextBox_Freq7 = new MyTextBox();
            this.checkedButton_ByPass7 = new CheckedButton();
            this.uPanel9 = new UPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.coboxEx9 = new CoboxEx();
            this.comboFormBox9 = new ComboFormBox();
            this.levelTrackBar_oct8 = new LevelTrackBar();
            this.levelTrackBar_gain8 = new LevelTrackBar();
            this.levelTrackBar_freq8 = new LevelTrackBar();
            this.myTextBox_QValue8 = new MyTextBox();
            this.myTextBox_Gain8 = new MyTextBox();
            this.myTextBox_Freq8 = new MyTextBox();
            this.checkedButton_ByPass8 = new CheckedButton();
            this.uPanel10 = new UPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.coboxEx10 = new CoboxEx();
            this.comboFormBox10 = new ComboFormBox();
            this.levelTrackBar_oct9 = new LevelTrackBar();
            this.levelTrackBar_gain9 = new LevelTrackBar();
            this.levelTrackBar_freq9 = new LevelTrackBar();
            this.myTextBox_QValue9 = new MyTextBox();
            this.myTextBox_Gain9 = new MyTextBox();
            this.myTextBox_Freq9 = new MyTextBox();
            this.checkedButton_ByPass9 = new CheckedButton();
            this.uPanel1 = new UPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.coboxEx1 = new CoboxEx();
            this.comboFormBox1 = new ComboFormBox();
            this.levelTrackBar_oct0 = new LevelTrackBar();
            this.levelTrackBar_gain0 = new LevelTrackBar();
            this.levelTrackBar_freq0 = new LevelTrackBar();
            this.checkedButton_ByPass0 = new CheckedButton();
            this.myTextBox_Freq0 = new MyTextBox();
            this.myTextBox_Gain0 = new MyTextBox();
            this.myTextBox_QValue0 = new MyTextBox();
            this.uPanel2 = new UPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.coboxEx2 = new CoboxEx();
            this.comboFormBox2 = new ComboFormBox();
            this.levelTrackBar_oct1 = new LevelTrackBar();
            this.levelTrackBar_gain1 = new LevelTrackBar();
            this.levelTrackBar_freq1 = new LevelTrackBar();
            this.myTextBox_QValue1 = new MyTextBox();
            this.myTextBox_Gain1 = new MyTextBox();
            this.myTextBox_Freq1 = new MyTextBox();
            this.checkedButton_ByPass1 = new CheckedButton();
            this.uPanel3 = new UPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.coboxEx3 = new CoboxEx();
            this.comboFormBox3 = new ComboFormBox();
            this.levelTrackBar_oct2 = new LevelTrackBar();
            this.levelTrackBar_gain2 = new LevelTrackBar();
            this.levelTrackBar_freq2 = new LevelTrackBar();
            this.myTextBox_QValue2 = new MyTextBox();
            this.myTextBox_Gain2 = new MyTextBox();
            this.myTextBox_Freq2 = new MyTextBox();
            this.checkedButton_ByPass2 = new CheckedButton();
            this.uPanel4 = new UPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.coboxEx4 = new CoboxEx();
            this.comboFormBox4 = new ComboFormBox();
            this.levelTrackBar_oct3 = new LevelTrackBar();
            this.levelTrackBar_gain3 = new LevelTrackBar();
            this.levelTrackBar_freq3 = new LevelTrackBar();
            this.myTextBox_QValue3 = new MyTextBox();
            this.myTextBox_Gain3 = new MyTextBox();
            this.myTextBox_Freq3 = new MyTextBox();
            this.checkedButton_ByPass3 = new CheckedButton();
            this.uPanel5 = new UPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.coboxEx5 = new CoboxEx();
            this.comboFormBox5 = new ComboFormBox();
            this.levelTrackBar_oct4 = new LevelTrackBar();
            this.levelTrackBar_gain4 = new LevelTrackBar();
            this.levelTrackBar_freq4 = new LevelTrackBar();
            this.myTextBox_QValue4 = new MyTextBox();
            this.myTextBox_Gain4 = new MyTextBox();
            this.myTextBox_Freq4 = new MyTextBox();
            this.checkedButton_ByPass4 = new CheckedButton();
            this.checkedButton_xover_bypass = new CheckedButton();
            this.xoverDiagram1 = new FilterViewBase();
            this.uPanel6.SuspendLayout();
            this.uPanel7.SuspendLayout();
            this.uPanel8.SuspendLayout();
            this.uPanel9.SuspendLayout();
            this.uPanel10.SuspendLayout();
            this.uPanel1.SuspendLayout();
            this.uPanel2.SuspendLayout();
            this.uPanel3.SuspendLayout();
            this.uPanel4.SuspendLayout();
            this.uPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fastChannels1.InOrOut = EViewType.In;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(0);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // peqDiagram
            // 
            this.peqDiagram.ActivedFilter = 0;
            this.peqDiagram.BackColor = System.Drawing.Color.Transparent;
            this.peqDiagram.BgMargin = new System.Windows.Forms.Padding(36, 4, 21, 16);
            this.peqDiagram.CurrentEqIndex = 0;
            this.peqDiagram.Diaphaneity = 125;
            this.peqDiagram.FillPathColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            this.peqDiagram.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.peqDiagram.FilterNum = 5;
            this.peqDiagram.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.peqDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.peqDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("peqDiagram.GridBackImage")));
            this.peqDiagram.GridColor = System.Drawing.Color.DimGray;
            this.peqDiagram.GridNotMarkWidth = 4;
            this.peqDiagram.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.peqDiagram.IsDrawSubType = true;
            this.peqDiagram.IsDrawText = true;
            this.peqDiagram.LineColor = System.Drawing.Color.Maroon;
            this.peqDiagram.Location = new System.Drawing.Point(6, 25);
            this.peqDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.peqDiagram.MarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.peqDiagram.MarkPadding = new System.Windows.Forms.Padding(25, 20, 25, 20);
            this.peqDiagram.MaxFre = 32000;
            this.peqDiagram.MidlineLightColor = System.Drawing.Color.DimGray;
            this.peqDiagram.Name = "peqDiagram";
            this.peqDiagram.PeqParam = ((Ixdenex.bas.DspParams.Equalizer_P)(null));
            this.peqDiagram.Size = new System.Drawing.Size(759, 138);
            this.peqDiagram.SurroundLine = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.peqDiagram.SurroundLineWidth = 1F;
            this.peqDiagram.TabIndex = 30;
            this.peqDiagram.TabStop = false;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(750, 253);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_ResetAll.TabIndex = 44;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Visible = false;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click_1);
            // 
            // checkedButton_ByPassAll
            // 
            this.checkedButton_ByPassAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.Checked = false;
            this.checkedButton_ByPassAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.checkedButton_ByPassAll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPassAll.CheckText = "直通";
            this.checkedButton_ByPassAll.ControlId = ((ushort)(0));
            this.checkedButton_ByPassAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPassAll.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPassAll.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPassAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPassAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPassAll.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_ByPassAll.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPassAll.IsChangeMvColor = false;
            this.checkedButton_ByPassAll.IsExternalPaint = false;
            this.checkedButton_ByPassAll.IsSetp = false;
            this.checkedButton_ByPassAll.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPassAll.Location = new System.Drawing.Point(736, 214);
            this.checkedButton_ByPassAll.MyText = "直通";
            this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
            this.checkedButton_ByPassAll.ShowCheckedPic = true;
            this.checkedButton_ByPassAll.ShowMytext = false;
            this.checkedButton_ByPassAll.ShowPic = true;
            this.checkedButton_ByPassAll.ShowRound = false;
            this.checkedButton_ByPassAll.ShowText = true;
            this.checkedButton_ByPassAll.Size = new System.Drawing.Size(88, 24);
            this.checkedButton_ByPassAll.TabIndex = 43;
            this.checkedButton_ByPassAll.TabStop = false;
            this.checkedButton_ByPassAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPassAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPassAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPassAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_ByPassAll.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPassAll.UnCheckText = "启用";
            this.checkedButton_ByPassAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPassAll.UnEnabledColors = null;
            this.checkedButton_ByPassAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.UnEnablePic")));
            this.checkedButton_ByPassAll.UnEnableText = "直通";
            this.checkedButton_ByPassAll.Visible = false;
            // 
            // turnKnob_Freq5
            // 
            this.turnKnob_Freq5.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq5.ControlId = ((ushort)(0));
            this.turnKnob_Freq5.CurrentValue = -100;
            this.turnKnob_Freq5.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq5.DecimalOffset = 0;
            this.turnKnob_Freq5.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq5.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq5.IsCustChangeValue = false;
            this.turnKnob_Freq5.IsExternalPaint = false;
            this.turnKnob_Freq5.IsSetp = false;
            this.turnKnob_Freq5.IsStepChangeVale = false;
            this.turnKnob_Freq5.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq5.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq5.MyStepValue = 1;
            this.turnKnob_Freq5.MyText = "";
            this.turnKnob_Freq5.Name = "turnKnob_Freq5";
            this.turnKnob_Freq5.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq5.StepCount = 200;
            this.turnKnob_Freq5.StepValue = 4;
            this.turnKnob_Freq5.TabIndex = 164;
            this.turnKnob_Freq5.TabStop = false;
            this.turnKnob_Freq5.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq5.TurnKnobBackGroundImage")));
            this.turnKnob_Freq5.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ1;
            // 
            // label_QValue
            // 
            this.label_QValue.BackColor = System.Drawing.Color.Transparent;
            this.label_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_QValue.ForeColor = System.Drawing.Color.White;
            this.label_QValue.Location = new System.Drawing.Point(3, 289);
            this.label_QValue.Name = "label_QValue";
            this.label_QValue.Size = new System.Drawing.Size(95, 27);
            this.label_QValue.TabIndex = 245;
            this.label_QValue.Text = "带宽";
            this.label_QValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Freq0
            // 
            this.turnKnob_Freq0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq0.ControlId = ((ushort)(0));
            this.turnKnob_Freq0.CurrentValue = -100;
            this.turnKnob_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq0.DecimalOffset = 0;
            this.turnKnob_Freq0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq0.IsCustChangeValue = false;
            this.turnKnob_Freq0.IsExternalPaint = false;
            this.turnKnob_Freq0.IsSetp = false;
            this.turnKnob_Freq0.IsStepChangeVale = false;
            this.turnKnob_Freq0.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq0.Location = new System.Drawing.Point(0, 192);
            this.turnKnob_Freq0.MyStepValue = 1;
            this.turnKnob_Freq0.MyText = "";
            this.turnKnob_Freq0.Name = "turnKnob_Freq0";
            this.turnKnob_Freq0.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq0.StepCount = 200;
            this.turnKnob_Freq0.StepValue = 4;
            this.turnKnob_Freq0.TabIndex = 178;
            this.turnKnob_Freq0.TabStop = false;
            this.turnKnob_Freq0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq0.TurnKnobBackGroundImage")));
            this.turnKnob_Freq0.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ1;
            // 
            // label_Gain
            // 
            this.label_Gain.BackColor = System.Drawing.Color.Transparent;
            this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.Location = new System.Drawing.Point(3, 250);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(95, 27);
            this.label_Gain.TabIndex = 246;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Freq
            // 
            this.label_Freq.BackColor = System.Drawing.Color.Transparent;
            this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Freq.ForeColor = System.Drawing.Color.White;
            this.label_Freq.Location = new System.Drawing.Point(3, 211);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(95, 27);
            this.label_Freq.TabIndex = 247;
            this.label_Freq.Text = "中心频率";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Freq9
            // 
            this.turnKnob_Freq9.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq9.ControlId = ((ushort)(0));
            this.turnKnob_Freq9.CurrentValue = -100;
            this.turnKnob_Freq9.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq9.DecimalOffset = 0;
            this.turnKnob_Freq9.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq9.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq9.IsCustChangeValue = false;
            this.turnKnob_Freq9.IsExternalPaint = false;
            this.turnKnob_Freq9.IsSetp = false;
            this.turnKnob_Freq9.IsStepChangeVale = false;
            this.turnKnob_Freq9.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq9.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq9.MyStepValue = 1;
            this.turnKnob_Freq9.MyText = "";
            this.turnKnob_Freq9.Name = "turnKnob_Freq9";
            this.turnKnob_Freq9.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq9.StepCount = 200;
            this.turnKnob_Freq9.StepValue = 4;
            this.turnKnob_Freq9.TabIndex = 168;
            this.turnKnob_Freq9.TabStop = false;
            this.turnKnob_Freq9.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq9.TurnKnobBackGroundImage")));
            this.turnKnob_Freq9.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ5;
            // 
            // turnKnob_Freq4
            // 
            this.turnKnob_Freq4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq4.ControlId = ((ushort)(0));
            this.turnKnob_Freq4.CurrentValue = -100;
            this.turnKnob_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq4.DecimalOffset = 0;
            this.turnKnob_Freq4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq4.IsCustChangeValue = false;
            this.turnKnob_Freq4.IsExternalPaint = false;
            this.turnKnob_Freq4.IsSetp = false;
            this.turnKnob_Freq4.IsStepChangeVale = false;
            this.turnKnob_Freq4.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq4.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq4.MyStepValue = 1;
            this.turnKnob_Freq4.MyText = "";
            this.turnKnob_Freq4.Name = "turnKnob_Freq4";
            this.turnKnob_Freq4.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq4.StepCount = 200;
            this.turnKnob_Freq4.StepValue = 4;
            this.turnKnob_Freq4.TabIndex = 167;
            this.turnKnob_Freq4.TabStop = false;
            this.turnKnob_Freq4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq4.TurnKnobBackGroundImage")));
            this.turnKnob_Freq4.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ5;
            // 
            // turnKnob_Gain9
            // 
            this.turnKnob_Gain9.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain9.ControlId = ((ushort)(0));
            this.turnKnob_Gain9.CurrentValue = -100;
            this.turnKnob_Gain9.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain9.DecimalOffset = 1;
            this.turnKnob_Gain9.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain9.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain9.IsCustChangeValue = false;
            this.turnKnob_Gain9.IsExternalPaint = false;
            this.turnKnob_Gain9.IsSetp = true;
            this.turnKnob_Gain9.IsStepChangeVale = false;
            this.turnKnob_Gain9.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain9.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain9.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain9.MyStepValue = 1;
            this.turnKnob_Gain9.MyText = "";
            this.turnKnob_Gain9.Name = "turnKnob_Gain9";
            this.turnKnob_Gain9.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain9.StepCount = 60;
            this.turnKnob_Gain9.StepValue = 20;
            this.turnKnob_Gain9.TabIndex = 210;
            this.turnKnob_Gain9.TabStop = false;
            this.turnKnob_Gain9.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain9.TurnKnobBackGroundImage")));
            this.turnKnob_Gain9.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain9.TurnKnobImage")));
            // 
            // turnKnob_Gain4
            // 
            this.turnKnob_Gain4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain4.ControlId = ((ushort)(0));
            this.turnKnob_Gain4.CurrentValue = -100;
            this.turnKnob_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain4.DecimalOffset = 1;
            this.turnKnob_Gain4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain4.IsCustChangeValue = false;
            this.turnKnob_Gain4.IsExternalPaint = false;
            this.turnKnob_Gain4.IsSetp = true;
            this.turnKnob_Gain4.IsStepChangeVale = false;
            this.turnKnob_Gain4.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain4.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain4.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain4.MyStepValue = 1;
            this.turnKnob_Gain4.MyText = "";
            this.turnKnob_Gain4.Name = "turnKnob_Gain4";
            this.turnKnob_Gain4.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain4.StepCount = 60;
            this.turnKnob_Gain4.StepValue = 20;
            this.turnKnob_Gain4.TabIndex = 209;
            this.turnKnob_Gain4.TabStop = false;
            this.turnKnob_Gain4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobBackGroundImage")));
            this.turnKnob_Gain4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobImage")));
            // 
            // turnKnob_Freq8
            // 
            this.turnKnob_Freq8.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq8.BackgroundImage = global::Ixdenex.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Freq8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq8.ControlId = ((ushort)(0));
            this.turnKnob_Freq8.CurrentValue = -100;
            this.turnKnob_Freq8.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq8.DecimalOffset = 0;
            this.turnKnob_Freq8.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq8.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq8.IsCustChangeValue = false;
            this.turnKnob_Freq8.IsExternalPaint = false;
            this.turnKnob_Freq8.IsSetp = false;
            this.turnKnob_Freq8.IsStepChangeVale = false;
            this.turnKnob_Freq8.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq8.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq8.MyStepValue = 1;
            this.turnKnob_Freq8.MyText = "";
            this.turnKnob_Freq8.Name = "turnKnob_Freq8";
            this.turnKnob_Freq8.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq8.StepCount = 200;
            this.turnKnob_Freq8.StepValue = 4;
            this.turnKnob_Freq8.TabIndex = 177;
            this.turnKnob_Freq8.TabStop = false;
            this.turnKnob_Freq8.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq8.TurnKnobBackGroundImage")));
            this.turnKnob_Freq8.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ4;
            // 
            // turnKnob_Freq3
            // 
            this.turnKnob_Freq3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq3.BackgroundImage = global::Ixdenex.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Freq3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq3.ControlId = ((ushort)(0));
            this.turnKnob_Freq3.CurrentValue = -100;
            this.turnKnob_Freq3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq3.DecimalOffset = 0;
            this.turnKnob_Freq3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq3.IsCustChangeValue = false;
            this.turnKnob_Freq3.IsExternalPaint = false;
            this.turnKnob_Freq3.IsSetp = false;
            this.turnKnob_Freq3.IsStepChangeVale = false;
            this.turnKnob_Freq3.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq3.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq3.MyStepValue = 1;
            this.turnKnob_Freq3.MyText = "";
            this.turnKnob_Freq3.Name = "turnKnob_Freq3";
            this.turnKnob_Freq3.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq3.StepCount = 200;
            this.turnKnob_Freq3.StepValue = 4;
            this.turnKnob_Freq3.TabIndex = 173;
            this.turnKnob_Freq3.TabStop = false;
            this.turnKnob_Freq3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq3.TurnKnobBackGroundImage")));
            this.turnKnob_Freq3.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ4;
            // 
            // turnKnob_QValue9
            // 
            this.turnKnob_QValue9.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue9.ControlId = ((ushort)(0));
            this.turnKnob_QValue9.CurrentValue = -100;
            this.turnKnob_QValue9.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue9.DecimalOffset = 2;
            this.turnKnob_QValue9.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue9.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue9.IsCustChangeValue = false;
            this.turnKnob_QValue9.IsExternalPaint = false;
            this.turnKnob_QValue9.IsSetp = false;
            this.turnKnob_QValue9.IsStepChangeVale = false;
            this.turnKnob_QValue9.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue9.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue9.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue9.MyStepValue = 1;
            this.turnKnob_QValue9.MyText = "";
            this.turnKnob_QValue9.Name = "turnKnob_QValue9";
            this.turnKnob_QValue9.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue9.StepCount = 60;
            this.turnKnob_QValue9.StepValue = 4;
            this.turnKnob_QValue9.TabIndex = 221;
            this.turnKnob_QValue9.TabStop = false;
            this.turnKnob_QValue9.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue9.TurnKnobBackGroundImage")));
            this.turnKnob_QValue9.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue9.TurnKnobImage")));
            // 
            // turnKnob_QValue4
            // 
            this.turnKnob_QValue4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue4.ControlId = ((ushort)(0));
            this.turnKnob_QValue4.CurrentValue = -100;
            this.turnKnob_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue4.DecimalOffset = 2;
            this.turnKnob_QValue4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue4.IsCustChangeValue = false;
            this.turnKnob_QValue4.IsExternalPaint = false;
            this.turnKnob_QValue4.IsSetp = false;
            this.turnKnob_QValue4.IsStepChangeVale = false;
            this.turnKnob_QValue4.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue4.Location = new System.Drawing.Point(1, 285);
            this.turnKnob_QValue4.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue4.MyStepValue = 1;
            this.turnKnob_QValue4.MyText = "";
            this.turnKnob_QValue4.Name = "turnKnob_QValue4";
            this.turnKnob_QValue4.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue4.StepCount = 60;
            this.turnKnob_QValue4.StepValue = 4;
            this.turnKnob_QValue4.TabIndex = 222;
            this.turnKnob_QValue4.TabStop = false;
            this.turnKnob_QValue4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobBackGroundImage")));
            this.turnKnob_QValue4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobImage")));
            // 
            // turnKnob_Gain8
            // 
            this.turnKnob_Gain8.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain8.ControlId = ((ushort)(0));
            this.turnKnob_Gain8.CurrentValue = -100;
            this.turnKnob_Gain8.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain8.DecimalOffset = 1;
            this.turnKnob_Gain8.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain8.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain8.IsCustChangeValue = false;
            this.turnKnob_Gain8.IsExternalPaint = false;
            this.turnKnob_Gain8.IsSetp = true;
            this.turnKnob_Gain8.IsStepChangeVale = false;
            this.turnKnob_Gain8.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain8.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain8.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain8.MyStepValue = 1;
            this.turnKnob_Gain8.MyText = "";
            this.turnKnob_Gain8.Name = "turnKnob_Gain8";
            this.turnKnob_Gain8.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain8.StepCount = 60;
            this.turnKnob_Gain8.StepValue = 20;
            this.turnKnob_Gain8.TabIndex = 206;
            this.turnKnob_Gain8.TabStop = false;
            this.turnKnob_Gain8.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain8.TurnKnobBackGroundImage")));
            this.turnKnob_Gain8.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain8.TurnKnobImage")));
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(3, 172);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 27);
            this.label14.TabIndex = 185;
            this.label14.Text = "类型";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Gain3
            // 
            this.turnKnob_Gain3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain3.ControlId = ((ushort)(0));
            this.turnKnob_Gain3.CurrentValue = -100;
            this.turnKnob_Gain3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain3.DecimalOffset = 1;
            this.turnKnob_Gain3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain3.IsCustChangeValue = false;
            this.turnKnob_Gain3.IsExternalPaint = false;
            this.turnKnob_Gain3.IsSetp = true;
            this.turnKnob_Gain3.IsStepChangeVale = false;
            this.turnKnob_Gain3.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain3.Location = new System.Drawing.Point(1, 240);
            this.turnKnob_Gain3.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain3.MyStepValue = 1;
            this.turnKnob_Gain3.MyText = "";
            this.turnKnob_Gain3.Name = "turnKnob_Gain3";
            this.turnKnob_Gain3.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain3.StepCount = 60;
            this.turnKnob_Gain3.StepValue = 20;
            this.turnKnob_Gain3.TabIndex = 203;
            this.turnKnob_Gain3.TabStop = false;
            this.turnKnob_Gain3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobBackGroundImage")));
            this.turnKnob_Gain3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobImage")));
            // 
            // turnKnob_Freq7
            // 
            this.turnKnob_Freq7.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq7.ControlId = ((ushort)(0));
            this.turnKnob_Freq7.CurrentValue = -100;
            this.turnKnob_Freq7.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq7.DecimalOffset = 0;
            this.turnKnob_Freq7.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq7.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq7.IsCustChangeValue = false;
            this.turnKnob_Freq7.IsExternalPaint = false;
            this.turnKnob_Freq7.IsSetp = false;
            this.turnKnob_Freq7.IsStepChangeVale = false;
            this.turnKnob_Freq7.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq7.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq7.MyStepValue = 1;
            this.turnKnob_Freq7.MyText = "";
            this.turnKnob_Freq7.Name = "turnKnob_Freq7";
            this.turnKnob_Freq7.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq7.StepCount = 200;
            this.turnKnob_Freq7.StepValue = 4;
            this.turnKnob_Freq7.TabIndex = 169;
            this.turnKnob_Freq7.TabStop = false;
            this.turnKnob_Freq7.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq7.TurnKnobBackGroundImage")));
            this.turnKnob_Freq7.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big_EQ3;
            // 
            // turnKnob_Freq2
            // 
            this.turnKnob_Freq2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq2.ControlId = ((ushort)(0));
            this.turnKnob_Freq2.CurrentValue = -100;
            this.turnKnob_Freq2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq2.DecimalOffset = 0;
            this.turnKnob_Freq2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq2.IsCustChangeValue = false;
            this.turnKnob_Freq2.IsExternalPaint = false;
            this.turnKnob_Freq2.IsSetp = false;
            this.turnKnob_Freq2.IsStepChangeVale = false;
            this.turnKnob_Freq2.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq2.Location = new System.Drawing.Point(0, 193);
            this.turnKnob_Freq2.MyStepValue = 1;
            this.turnKnob_Freq2.MyText = "";
            this.turnKnob_Freq2.Name = "turnKnob_Freq2";
            this.turnKnob_Freq2.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Freq2.StepCount = 200;
            this.turnKnob_Freq2.StepValue = 4;
            this.turnKnob_Freq2.TabIndex = 171;
            this.turnKnob_Freq2.TabStop = false;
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
