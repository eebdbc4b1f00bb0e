namespace Ixdenex.app.View.SimpleView
{
    partial class ExpanderView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpanderView));
            this.label_GR = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.label_Attack = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.myTextBox_Decay = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Ratio = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Attack = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Decay = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Ratio = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Attack = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Ixdenex.gui.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelDisplay_GR = new Ixdenex.gui.UserControls.LevelDisplay();
            this.expanderDiagram = new Ixdenex.gui.UserControls.Diagram.ExpanderDiagram();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fastChannels1 = new Ixdenex.app.View.SimpleView.FastChannels();
            this.levelTrackBar_res = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_active = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_ratio = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_thr = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.SuspendLayout();
            // 
            // label_GR
            // 
            this.label_GR.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_GR.Location = new System.Drawing.Point(308, 43);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(72, 16);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(386, 43);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(72, 25);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(386, 118);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(72, 25);
            this.label_Ratio.TabIndex = 1;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(386, 192);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(72, 25);
            this.label_Attack.TabIndex = 1;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(386, 266);
            this.label_Decay.Margin = new System.Windows.Forms.Padding(0);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(72, 25);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackgroundImage")));
            this.myTextBox_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Decay.ControlId = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsFloat = true;
            this.myTextBox_Decay.IsLimiter = false;
            this.myTextBox_Decay.IsNegative = true;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(625, 271);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MaxVal = 0F;
            this.myTextBox_Decay.MinVal = 0F;
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.RegexString = "";
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_Decay.TabIndex = 3;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Decay.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackgroundImage")));
            this.myTextBox_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Ratio.ControlId = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsFloat = true;
            this.myTextBox_Ratio.IsLimiter = false;
            this.myTextBox_Ratio.IsNegative = true;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(625, 124);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MaxVal = 0F;
            this.myTextBox_Ratio.MinVal = 0F;
            this.myTextBox_Ratio.MyPattern = "[1-9]";
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.RegexString = "";
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.ShowInvert = false;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_Ratio.TabIndex = 1;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Ratio.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackgroundImage")));
            this.myTextBox_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Attack.ControlId = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsFloat = true;
            this.myTextBox_Attack.IsLimiter = false;
            this.myTextBox_Attack.IsNegative = true;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(625, 197);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MaxVal = 0F;
            this.myTextBox_Attack.MinVal = 0F;
            this.myTextBox_Attack.MyPattern = "[1-9]";
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.RegexString = "";
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.ShowInvert = false;
            this.myTextBox_Attack.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_Attack.TabIndex = 2;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Attack.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackgroundImage")));
            this.myTextBox_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(625, 51);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MaxVal = 0F;
            this.myTextBox_ThresHold.MinVal = 0F;
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.RegexString = "";
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(60, 22);
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_ThresHold.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.ControlId = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(200, 345);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(14, 17);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            this.turnKnob_Decay.Visible = false;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlId = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(69, 345);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = "";
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(14, 17);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Ratio.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big;
            this.turnKnob_Ratio.Visible = false;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(138, 345);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = "";
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(14, 17);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            this.turnKnob_Attack.Visible = false;
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlId = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(13, 345);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = "";
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(14, 17);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 40;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = global::Ixdenex.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_ThresHold.TurnKnobImage = global::Ixdenex.app.Properties.Resources.Knob_Big;
            this.turnKnob_ThresHold.Visible = false;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮3;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(522, 322);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_ByPass.TabIndex = 4;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlId = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_GR.DownToUpImage = global::Ixdenex.app.Properties.Resources.level2;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlId = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(313, 63);
            this.levelDisplay_GR.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = global::Ixdenex.app.Properties.Resources.level1;
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -3000F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(36, 246);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = global::Ixdenex.app.Properties.Resources.level3;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // expanderDiagram
            // 
            this.expanderDiagram.BackColor = System.Drawing.Color.Transparent;
            this.expanderDiagram.ControlPointColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.expanderDiagram.Diaphaneity = ((short)(125));
            this.expanderDiagram.ExpParam = null;
            this.expanderDiagram.Feqr_X_Points = new float[] {
        20F,
        30F,
        50F,
        100F,
        200F,
        300F,
        500F,
        1000F,
        2000F,
        3000F,
        5000F,
        10000F,
        20000F};
            this.expanderDiagram.FillPathColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            this.expanderDiagram.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.expanderDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.expanderDiagram.GridBackImage = null;
            this.expanderDiagram.GridColor = System.Drawing.Color.DimGray;
            this.expanderDiagram.GridNotMarkWidth = 10;
            this.expanderDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.expanderDiagram.IsFillCtrl = false;
            this.expanderDiagram.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.expanderDiagram.Location = new System.Drawing.Point(6, 28);
            this.expanderDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.expanderDiagram.MarkForeColor = System.Drawing.Color.White;
            this.expanderDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.expanderDiagram.Name = "expanderDiagram";
            this.expanderDiagram.Size = new System.Drawing.Size(300, 300);
            this.expanderDiagram.TabIndex = 4;
            this.expanderDiagram.TabStop = false;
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(617, 322);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_ResetAll.TabIndex = 5;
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
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(400, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "(dBFS)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(404, 220);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "(ms)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(402, 285);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "(ms)";
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastChannels1.InOrOut = Ixdenex.gui.EViewType.InView;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // levelTrackBar_res
            // 
            this.levelTrackBar_res.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_res.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_res.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_res.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_res.CausesValidation = false;
            this.levelTrackBar_res.ControlId = ((ushort)(0));
            this.levelTrackBar_res.CurrentValidValue = 0;
            this.levelTrackBar_res.CurrentValue = 1;
            this.levelTrackBar_res.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_res.DividedPoints = new int[] {
        1,
        1000};
            this.levelTrackBar_res.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_res.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_res.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_res.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_res.IsButtonRec = false;
            this.levelTrackBar_res.IsdrawMarkLine = false;
            this.levelTrackBar_res.IsExternalPaint = false;
            this.levelTrackBar_res.IsOnButtonLocation = false;
            this.levelTrackBar_res.IsSetp = false;
            this.levelTrackBar_res.IsShowGroupPoint = false;
            this.levelTrackBar_res.IsUpToDown = false;
            this.levelTrackBar_res.LinkControlId = ((ushort)(0));
            this.levelTrackBar_res.Location = new System.Drawing.Point(464, 272);
            this.levelTrackBar_res.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelTrackBar_res.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_res.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_res.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_res.MarkWidth = 20;
            this.levelTrackBar_res.MaxValue = 1000;
            this.levelTrackBar_res.MinValue = 1;
            this.levelTrackBar_res.MyText = "";
            this.levelTrackBar_res.Name = "levelTrackBar_res";
            this.levelTrackBar_res.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_res.ShowLine = true;
            this.levelTrackBar_res.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_res.TabIndex = 36;
            this.levelTrackBar_res.TabStop = false;
            this.levelTrackBar_res.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_active
            // 
            this.levelTrackBar_active.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_active.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_active.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_active.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_active.CausesValidation = false;
            this.levelTrackBar_active.ControlId = ((ushort)(0));
            this.levelTrackBar_active.CurrentValidValue = 0;
            this.levelTrackBar_active.CurrentValue = 2;
            this.levelTrackBar_active.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_active.DividedPoints = new int[] {
        1,
        1000};
            this.levelTrackBar_active.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_active.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_active.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_active.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_active.IsButtonRec = false;
            this.levelTrackBar_active.IsdrawMarkLine = false;
            this.levelTrackBar_active.IsExternalPaint = false;
            this.levelTrackBar_active.IsOnButtonLocation = false;
            this.levelTrackBar_active.IsSetp = false;
            this.levelTrackBar_active.IsShowGroupPoint = false;
            this.levelTrackBar_active.IsUpToDown = false;
            this.levelTrackBar_active.LinkControlId = ((ushort)(0));
            this.levelTrackBar_active.Location = new System.Drawing.Point(464, 198);
            this.levelTrackBar_active.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelTrackBar_active.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_active.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_active.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_active.MarkWidth = 20;
            this.levelTrackBar_active.MaxValue = 1000;
            this.levelTrackBar_active.MinValue = 1;
            this.levelTrackBar_active.MyText = "";
            this.levelTrackBar_active.Name = "levelTrackBar_active";
            this.levelTrackBar_active.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_active.ShowLine = true;
            this.levelTrackBar_active.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_active.TabIndex = 35;
            this.levelTrackBar_active.TabStop = false;
            this.levelTrackBar_active.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_ratio
            // 
            this.levelTrackBar_ratio.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_ratio.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_ratio.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_ratio.CausesValidation = false;
            this.levelTrackBar_ratio.ControlId = ((ushort)(0));
            this.levelTrackBar_ratio.CurrentValidValue = 0;
            this.levelTrackBar_ratio.CurrentValue = 1;
            this.levelTrackBar_ratio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_ratio.DividedPoints = new int[] {
        1,
        20};
            this.levelTrackBar_ratio.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_ratio.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ratio.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_ratio.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ratio.IsButtonRec = false;
            this.levelTrackBar_ratio.IsdrawMarkLine = false;
            this.levelTrackBar_ratio.IsExternalPaint = false;
            this.levelTrackBar_ratio.IsOnButtonLocation = false;
            this.levelTrackBar_ratio.IsSetp = false;
            this.levelTrackBar_ratio.IsShowGroupPoint = false;
            this.levelTrackBar_ratio.IsUpToDown = false;
            this.levelTrackBar_ratio.LinkControlId = ((ushort)(0));
            this.levelTrackBar_ratio.Location = new System.Drawing.Point(464, 123);
            this.levelTrackBar_ratio.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelTrackBar_ratio.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_ratio.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_ratio.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_ratio.MarkWidth = 20;
            this.levelTrackBar_ratio.MaxValue = 20;
            this.levelTrackBar_ratio.MinValue = 1;
            this.levelTrackBar_ratio.MyText = "";
            this.levelTrackBar_ratio.Name = "levelTrackBar_ratio";
            this.levelTrackBar_ratio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_ratio.ShowLine = true;
            this.levelTrackBar_ratio.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_ratio.TabIndex = 34;
            this.levelTrackBar_ratio.TabStop = false;
            this.levelTrackBar_ratio.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_thr
            // 
            this.levelTrackBar_thr.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_thr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_thr.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_thr.ButtonImage = global::Ixdenex.app.Properties.Resources.btntrager;
            this.levelTrackBar_thr.CausesValidation = false;
            this.levelTrackBar_thr.ControlId = ((ushort)(0));
            this.levelTrackBar_thr.CurrentValidValue = 0;
            this.levelTrackBar_thr.CurrentValue = 0;
            this.levelTrackBar_thr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_thr.DividedPoints = new int[] {
        -48,
        0};
            this.levelTrackBar_thr.DownToUpImage = global::Ixdenex.app.Properties.Resources.推杆2;
            this.levelTrackBar_thr.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_thr.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_thr.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_thr.IsButtonRec = false;
            this.levelTrackBar_thr.IsdrawMarkLine = false;
            this.levelTrackBar_thr.IsExternalPaint = false;
            this.levelTrackBar_thr.IsOnButtonLocation = false;
            this.levelTrackBar_thr.IsSetp = false;
            this.levelTrackBar_thr.IsShowGroupPoint = false;
            this.levelTrackBar_thr.IsUpToDown = false;
            this.levelTrackBar_thr.LinkControlId = ((ushort)(0));
            this.levelTrackBar_thr.Location = new System.Drawing.Point(464, 48);
            this.levelTrackBar_thr.MarkAlign = Ixdenex.gui.Lib.MarkAlign.None;
            this.levelTrackBar_thr.MarkImage = global::Ixdenex.app.Properties.Resources.推杆1;
            this.levelTrackBar_thr.MarklineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelTrackBar_thr.MarkStrColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.levelTrackBar_thr.MarkWidth = 20;
            this.levelTrackBar_thr.MaxValue = 0;
            this.levelTrackBar_thr.MinValue = -48;
            this.levelTrackBar_thr.MyText = "";
            this.levelTrackBar_thr.Name = "levelTrackBar_thr";
            this.levelTrackBar_thr.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_thr.ShowLine = true;
            this.levelTrackBar_thr.Size = new System.Drawing.Size(143, 25);
            this.levelTrackBar_thr.TabIndex = 33;
            this.levelTrackBar_thr.TabStop = false;
            this.levelTrackBar_thr.ValueDecimalOffset = 1;
            // 
            // ExpanderView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.levelTrackBar_res);
            this.Controls.Add(this.levelTrackBar_active);
            this.Controls.Add(this.levelTrackBar_ratio);
            this.Controls.Add(this.levelTrackBar_thr);
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.expanderDiagram);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "ExpanderView";
            this.Size = new System.Drawing.Size(725, 365);
            this.Title = "扩展器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private gui.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_GR;
        private System.Windows.Forms.Label label_ThresHold;
        private System.Windows.Forms.Label label_Ratio;
        private gui.UserControls.TurnKnob turnKnob_ThresHold;
        private gui.UserControls.TurnKnob turnKnob_Ratio;
        private gui.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Attack;
        private System.Windows.Forms.Label label_Decay;
        private gui.UserControls.TurnKnob turnKnob_Attack;
        private gui.UserControls.TurnKnob turnKnob_Decay;
        private gui.UserControls.MyTextBox myTextBox_Attack;
        private gui.UserControls.MyTextBox myTextBox_Decay;
        private gui.UserControls.Diagram.ExpanderDiagram expanderDiagram;
        private gui.UserControls.LevelDisplay levelDisplay_GR;
        private gui.UserControls.MyTextBox myTextBox_Ratio;
        private gui.UserControls.CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private FastChannels fastChannels1;
        private gui.UserControls.LevelTrackBar levelTrackBar_res;
        private gui.UserControls.LevelTrackBar levelTrackBar_active;
        private gui.UserControls.LevelTrackBar levelTrackBar_ratio;
        private gui.UserControls.LevelTrackBar levelTrackBar_thr;
    }
}
