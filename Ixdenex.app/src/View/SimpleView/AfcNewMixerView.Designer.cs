namespace Ixdenex.app.View.SimpleView
{
    public partial class AfcNewMixerView
    {
        private void InitializeComponentPart3()
        {
            this.label13.Location = new System.Drawing.Point(636, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 16);
            this.label13.TabIndex = 194;
            this.label13.Text = "12";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // myTextBox35
            //
            this.myTextBox35.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox35.BackColor = System.Drawing.Color.Black;
            this.myTextBox35.ControlId = ((ushort)(0));
            this.myTextBox35.CurrentValue = null;
            this.myTextBox35.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox35.DecimalOffset = 1;
            this.myTextBox35.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox35.ForeColor = System.Drawing.Color.White;
            this.myTextBox35.IsDisRealValue = true;
            this.myTextBox35.IsExternalPaint = false;
            this.myTextBox35.IsFloat = true;
            this.myTextBox35.IsLimiter = false;
            this.myTextBox35.IsNegative = true;
            this.myTextBox35.IsNumberText = true;
            this.myTextBox35.IsRestricted = false;
            this.myTextBox35.IsSetp = false;
            this.myTextBox35.LinkControlId = ((ushort)(0));
            this.myTextBox35.Location = new System.Drawing.Point(686, 58);
            this.myTextBox35.MaxLength = 0;
            this.myTextBox35.MaxVal = 0F;
            this.myTextBox35.MinVal = 0F;
            this.myTextBox35.MyPattern = "[1-9]";
            this.myTextBox35.MyText = "";
            this.myTextBox35.Name = "myTextBox35";
            this.myTextBox35.ReadOnly = false;
            this.myTextBox35.RegexString = "";
            this.myTextBox35.SelectionLength = 0;
            this.myTextBox35.SelectionStart = 0;
            this.myTextBox35.ShowInvert = false;
            this.myTextBox35.Size = new System.Drawing.Size(38, 15);
            this.myTextBox35.TabIndex = 179;
            this.myTextBox35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox35.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // comboFormBox15
            //
            this.comboFormBox15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox15.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox15.ControlId = ((ushort)(0));
            this.comboFormBox15.DataSource = null;
            this.comboFormBox15.DorpDownSelectItem = null;
            this.comboFormBox15.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox15.ForeColor = System.Drawing.Color.White;
            this.comboFormBox15.IsExternalPaint = false;
            this.comboFormBox15.IsSetp = false;
            this.comboFormBox15.LinkControlId = ((ushort)(0));
            this.comboFormBox15.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox15.ListItemHeight = 13;
            this.comboFormBox15.Location = new System.Drawing.Point(780, 108);
            this.comboFormBox15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox15.MyText = "";
            this.comboFormBox15.Name = "comboFormBox15";
            this.comboFormBox15.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox15.TabIndex = 144;
            this.comboFormBox15.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox15.UnEnablePic = null;
            //
            // myTextBox32
            //
            this.myTextBox32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox32.BackColor = System.Drawing.Color.Black;
            this.myTextBox32.ControlId = ((ushort)(0));
            this.myTextBox32.CurrentValue = null;
            this.myTextBox32.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox32.DecimalOffset = 1;
            this.myTextBox32.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox32.ForeColor = System.Drawing.Color.White;
            this.myTextBox32.IsDisRealValue = true;
            this.myTextBox32.IsExternalPaint = false;
            this.myTextBox32.IsFloat = true;
            this.myTextBox32.IsLimiter = false;
            this.myTextBox32.IsNegative = true;
            this.myTextBox32.IsNumberText = true;
            this.myTextBox32.IsRestricted = false;
            this.myTextBox32.IsSetp = false;
            this.myTextBox32.LinkControlId = ((ushort)(0));
            this.myTextBox32.Location = new System.Drawing.Point(639, 58);
            this.myTextBox32.MaxLength = 0;
            this.myTextBox32.MaxVal = 0F;
            this.myTextBox32.MinVal = 0F;
            this.myTextBox32.MyPattern = "[1-9]";
            this.myTextBox32.MyText = "";
            this.myTextBox32.Name = "myTextBox32";
            this.myTextBox32.ReadOnly = false;
            this.myTextBox32.RegexString = "";
            this.myTextBox32.SelectionLength = 0;
            this.myTextBox32.SelectionStart = 0;
            this.myTextBox32.ShowInvert = false;
            this.myTextBox32.Size = new System.Drawing.Size(38, 15);
            this.myTextBox32.TabIndex = 177;
            this.myTextBox32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox32.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // label14
            //
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(683, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 16);
            this.label14.TabIndex = 208;
            this.label14.Text = "13";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // myTextBox29
            //
            this.myTextBox29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox29.BackColor = System.Drawing.Color.Black;
            this.myTextBox29.ControlId = ((ushort)(0));
            this.myTextBox29.CurrentValue = null;
            this.myTextBox29.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox29.DecimalOffset = 1;
            this.myTextBox29.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox29.ForeColor = System.Drawing.Color.White;
            this.myTextBox29.IsDisRealValue = true;
            this.myTextBox29.IsExternalPaint = false;
            this.myTextBox29.IsFloat = true;
            this.myTextBox29.IsLimiter = false;
            this.myTextBox29.IsNegative = true;
            this.myTextBox29.IsNumberText = true;
            this.myTextBox29.IsRestricted = false;
            this.myTextBox29.IsSetp = false;
            this.myTextBox29.LinkControlId = ((ushort)(0));
            this.myTextBox29.Location = new System.Drawing.Point(592, 58);
            this.myTextBox29.MaxLength = 0;
            this.myTextBox29.MaxVal = 0F;
            this.myTextBox29.MinVal = 0F;
            this.myTextBox29.MyPattern = "[1-9]";
            this.myTextBox29.MyText = "";
            this.myTextBox29.Name = "myTextBox29";
            this.myTextBox29.ReadOnly = false;
            this.myTextBox29.RegexString = "";
            this.myTextBox29.SelectionLength = 0;
            this.myTextBox29.SelectionStart = 0;
            this.myTextBox29.ShowInvert = false;
            this.myTextBox29.Size = new System.Drawing.Size(38, 15);
            this.myTextBox29.TabIndex = 178;
            this.myTextBox29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox29.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // comboFormBox16
            //
            this.comboFormBox16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox16.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox16.ControlId = ((ushort)(0));
            this.comboFormBox16.DataSource = null;
            this.comboFormBox16.DorpDownSelectItem = null;
            this.comboFormBox16.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox16.ForeColor = System.Drawing.Color.White;
            this.comboFormBox16.IsExternalPaint = false;
            this.comboFormBox16.IsSetp = false;
            this.comboFormBox16.LinkControlId = ((ushort)(0));
            this.comboFormBox16.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox16.ListItemHeight = 13;
            this.comboFormBox16.Location = new System.Drawing.Point(827, 108);
            this.comboFormBox16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox16.MyText = "";
            this.comboFormBox16.Name = "comboFormBox16";
            this.comboFormBox16.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox16.TabIndex = 145;
            this.comboFormBox16.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox16.UnEnablePic = null;
            //
            // myTextBox26
            //
            this.myTextBox26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox26.BackColor = System.Drawing.Color.Black;
            this.myTextBox26.ControlId = ((ushort)(0));
            this.myTextBox26.CurrentValue = null;
            this.myTextBox26.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox26.DecimalOffset = 1;
            this.myTextBox26.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox26.ForeColor = System.Drawing.Color.White;
            this.myTextBox26.IsDisRealValue = true;
            this.myTextBox26.IsExternalPaint = false;
            this.myTextBox26.IsFloat = true;
            this.myTextBox26.IsLimiter = false;
            this.myTextBox26.IsNegative = true;
            this.myTextBox26.IsNumberText = true;
            this.myTextBox26.IsRestricted = false;
            this.myTextBox26.IsSetp = false;
            this.myTextBox26.LinkControlId = ((ushort)(0));
            this.myTextBox26.Location = new System.Drawing.Point(545, 58);
            this.myTextBox26.MaxLength = 0;
            this.myTextBox26.MaxVal = 0F;
            this.myTextBox26.MinVal = 0F;
            this.myTextBox26.MyPattern = "[1-9]";
            this.myTextBox26.MyText = "";
            this.myTextBox26.Name = "myTextBox26";
            this.myTextBox26.ReadOnly = false;
            this.myTextBox26.RegexString = "";
            this.myTextBox26.SelectionLength = 0;
            this.myTextBox26.SelectionStart = 0;
            this.myTextBox26.ShowInvert = false;
            this.myTextBox26.Size = new System.Drawing.Size(38, 15);
            this.myTextBox26.TabIndex = 187;
            this.myTextBox26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox26.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // label15
            //
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(730, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 16);
            this.label15.TabIndex = 197;
            this.label15.Text = "14";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // myTextBox23
            //
            this.myTextBox23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox23.BackColor = System.Drawing.Color.Black;
            this.myTextBox23.ControlId = ((ushort)(0));
            this.myTextBox23.CurrentValue = null;
            this.myTextBox23.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox23.DecimalOffset = 1;
            this.myTextBox23.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox23.ForeColor = System.Drawing.Color.White;
            this.myTextBox23.IsDisRealValue = true;
            this.myTextBox23.IsExternalPaint = false;
            this.myTextBox23.IsFloat = true;
            this.myTextBox23.IsLimiter = false;
            this.myTextBox23.IsNegative = true;
            this.myTextBox23.IsNumberText = true;
            this.myTextBox23.IsRestricted = false;
            this.myTextBox23.IsSetp = false;
            this.myTextBox23.LinkControlId = ((ushort)(0));
            this.myTextBox23.Location = new System.Drawing.Point(498, 58);
            this.myTextBox23.MaxLength = 0;
            this.myTextBox23.MaxVal = 0F;
            this.myTextBox23.MinVal = 0F;
            this.myTextBox23.MyPattern = "[1-9]";
            this.myTextBox23.MyText = "";
            this.myTextBox23.Name = "myTextBox23";
            this.myTextBox23.ReadOnly = false;
            this.myTextBox23.RegexString = "";
            this.myTextBox23.SelectionLength = 0;
            this.myTextBox23.SelectionStart = 0;
            this.myTextBox23.ShowInvert = false;
            this.myTextBox23.Size = new System.Drawing.Size(38, 15);
            this.myTextBox23.TabIndex = 180;
            this.myTextBox23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox23.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // label16
            //
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(777, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 16);
            this.label16.TabIndex = 198;
            this.label16.Text = "15";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // myTextBox20
            //
            this.myTextBox20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox20.BackColor = System.Drawing.Color.Black;
            this.myTextBox20.ControlId = ((ushort)(0));
            this.myTextBox20.CurrentValue = null;
            this.myTextBox20.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox20.DecimalOffset = 1;
            this.myTextBox20.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox20.ForeColor = System.Drawing.Color.White;
            this.myTextBox20.IsDisRealValue = true;
            this.myTextBox20.IsExternalPaint = false;
            this.myTextBox20.IsFloat = true;
            this.myTextBox20.IsLimiter = false;
            this.myTextBox20.IsNegative = true;
            this.myTextBox20.IsNumberText = true;
            this.myTextBox20.IsRestricted = false;
            this.myTextBox20.IsSetp = false;
            this.myTextBox20.LinkControlId = ((ushort)(0));
            this.myTextBox20.Location = new System.Drawing.Point(451, 58);
            this.myTextBox20.MaxLength = 0;
            this.myTextBox20.MaxVal = 0F;
            this.myTextBox20.MinVal = 0F;
            this.myTextBox20.MyPattern = "[1-9]";
            this.myTextBox20.MyText = "";
            this.myTextBox20.Name = "myTextBox20";
            this.myTextBox20.ReadOnly = false;
            this.myTextBox20.RegexString = "";
            this.myTextBox20.SelectionLength = 0;
            this.myTextBox20.SelectionStart = 0;
            this.myTextBox20.ShowInvert = false;
            this.myTextBox20.Size = new System.Drawing.Size(38, 15);
            this.myTextBox20.TabIndex = 181;
            this.myTextBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox20.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // label17
            //
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(824, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 16);
            this.label17.TabIndex = 199;
            this.label17.Text = "16";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // myTextBox17
            //
            this.myTextBox17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox17.BackColor = System.Drawing.Color.Black;
            this.myTextBox17.ControlId = ((ushort)(0));
            this.myTextBox17.CurrentValue = null;
            this.myTextBox17.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox17.DecimalOffset = 1;
            this.myTextBox17.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox17.ForeColor = System.Drawing.Color.White;
            this.myTextBox17.IsDisRealValue = true;
            this.myTextBox17.IsExternalPaint = false;
            this.myTextBox17.IsFloat = true;
            this.myTextBox17.IsLimiter = false;
            this.myTextBox17.IsNegative = true;
            this.myTextBox17.IsNumberText = true;
            this.myTextBox17.IsRestricted = false;
            this.myTextBox17.IsSetp = false;
            this.myTextBox17.LinkControlId = ((ushort)(0));
            this.myTextBox17.Location = new System.Drawing.Point(404, 58);
            this.myTextBox17.MaxLength = 0;
            this.myTextBox17.MaxVal = 0F;
            this.myTextBox17.MinVal = 0F;
            this.myTextBox17.MyPattern = "[1-9]";
            this.myTextBox17.MyText = "";
            this.myTextBox17.Name = "myTextBox17";
            this.myTextBox17.ReadOnly = false;
            this.myTextBox17.RegexString = "";
            this.myTextBox17.SelectionLength = 0;
            this.myTextBox17.SelectionStart = 0;
            this.myTextBox17.ShowInvert = false;
            this.myTextBox17.Size = new System.Drawing.Size(38, 15);
            this.myTextBox17.TabIndex = 182;
            this.myTextBox17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox17.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // label_Gain
            //
            this.label_Gain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Gain.BackColor = System.Drawing.Color.Transparent;
            this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.Location = new System.Drawing.Point(9, 58);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(91, 16);
            this.label_Gain.TabIndex = 190;
            this.label_Gain.Text = "增益(dB)";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myTextBox14
            //
            this.myTextBox14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox14.BackColor = System.Drawing.Color.Black;
            this.myTextBox14.ControlId = ((ushort)(0));
            this.myTextBox14.CurrentValue = null;
            this.myTextBox14.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox14.DecimalOffset = 1;
            this.myTextBox14.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox14.ForeColor = System.Drawing.Color.White;
            this.myTextBox14.IsDisRealValue = true;
            this.myTextBox14.IsExternalPaint = false;
            this.myTextBox14.IsFloat = true;
            this.myTextBox14.IsLimiter = false;
            this.myTextBox14.IsNegative = true;
            this.myTextBox14.IsNumberText = true;
            this.myTextBox14.IsRestricted = false;
            this.myTextBox14.IsSetp = false;
            this.myTextBox14.LinkControlId = ((ushort)(0));
            this.myTextBox14.Location = new System.Drawing.Point(357, 58);
            this.myTextBox14.MaxLength = 0;
            this.myTextBox14.MaxVal = 0F;
            this.myTextBox14.MinVal = 0F;
            this.myTextBox14.MyPattern = "[1-9]";
            this.myTextBox14.MyText = "";
            this.myTextBox14.Name = "myTextBox14";
            this.myTextBox14.ReadOnly = false;
            this.myTextBox14.RegexString = "";
            this.myTextBox14.SelectionLength = 0;
            this.myTextBox14.SelectionStart = 0;
            this.myTextBox14.ShowInvert = false;
            this.myTextBox14.Size = new System.Drawing.Size(38, 15);
            this.myTextBox14.TabIndex = 183;
            this.myTextBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox14.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // label_QValue
            //
            this.label_QValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_QValue.BackColor = System.Drawing.Color.Transparent;
            this.label_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_QValue.ForeColor = System.Drawing.Color.White;
            this.label_QValue.Location = new System.Drawing.Point(9, 83);
            this.label_QValue.Name = "label_QValue";
            this.label_QValue.Size = new System.Drawing.Size(107, 16);
            this.label_QValue.TabIndex = 189;
            this.label_QValue.Text = "带宽(OCT)";
            this.label_QValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myTextBox11
            //
            this.myTextBox11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox11.BackColor = System.Drawing.Color.Black;
            this.myTextBox11.ControlId = ((ushort)(0));
            this.myTextBox11.CurrentValue = null;
            this.myTextBox11.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox11.DecimalOffset = 1;
            this.myTextBox11.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox11.ForeColor = System.Drawing.Color.White;
            this.myTextBox11.IsDisRealValue = true;
            this.myTextBox11.IsExternalPaint = false;
            this.myTextBox11.IsFloat = true;
            this.myTextBox11.IsLimiter = false;
            this.myTextBox11.IsNegative = true;
            this.myTextBox11.IsNumberText = true;
            this.myTextBox11.IsRestricted = false;
            this.myTextBox11.IsSetp = false;
            this.myTextBox11.LinkControlId = ((ushort)(0));
            this.myTextBox11.Location = new System.Drawing.Point(310, 58);
            this.myTextBox11.MaxLength = 0;
            this.myTextBox11.MaxVal = 0F;
            this.myTextBox11.MinVal = 0F;
            this.myTextBox11.MyPattern = "[1-9]";
            this.myTextBox11.MyText = "";
            this.myTextBox11.Name = "myTextBox11";
            this.myTextBox11.ReadOnly = false;
            this.myTextBox11.RegexString = "";
            this.myTextBox11.SelectionLength = 0;
            this.myTextBox11.SelectionStart = 0;
            this.myTextBox11.ShowInvert = false;
            this.myTextBox11.Size = new System.Drawing.Size(38, 15);
            this.myTextBox11.TabIndex = 184;
            this.myTextBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox11.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // label2
            //
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 188;
            this.label2.Text = "模式";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // myTextBox8
            //
            this.myTextBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox8.BackColor = System.Drawing.Color.Black;
            this.myTextBox8.ControlId = ((ushort)(0));
            this.myTextBox8.CurrentValue = null;
            this.myTextBox8.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox8.DecimalOffset = 1;
            this.myTextBox8.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox8.ForeColor = System.Drawing.Color.White;
            this.myTextBox8.IsDisRealValue = true;
            this.myTextBox8.IsExternalPaint = false;
            this.myTextBox8.IsFloat = true;
            this.myTextBox8.IsLimiter = false;
            this.myTextBox8.IsNegative = true;
            this.myTextBox8.IsNumberText = true;
            this.myTextBox8.IsRestricted = false;
            this.myTextBox8.IsSetp = false;
            this.myTextBox8.LinkControlId = ((ushort)(0));
            this.myTextBox8.Location = new System.Drawing.Point(263, 58);
            this.myTextBox8.MaxLength = 0;
            this.myTextBox8.MaxVal = 0F;
            this.myTextBox8.MinVal = 0F;
            this.myTextBox8.MyPattern = "[1-9]";
            this.myTextBox8.MyText = "";
            this.myTextBox8.Name = "myTextBox8";
            this.myTextBox8.ReadOnly = false;
            this.myTextBox8.RegexString = "";
            this.myTextBox8.SelectionLength = 0;
            this.myTextBox8.SelectionStart = 0;
            this.myTextBox8.ShowInvert = false;
            this.myTextBox8.Size = new System.Drawing.Size(38, 15);
            this.myTextBox8.TabIndex = 176;
            this.myTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox8.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox_QValue0
            //
            this.myTextBox_QValue0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox_QValue0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue0.ControlId = ((ushort)(0));
            this.myTextBox_QValue0.CurrentValue = null;
            this.myTextBox_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue0.DecimalOffset = 2;
            this.myTextBox_QValue0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.myTextBox_QValue0.Location = new System.Drawing.Point(122, 83);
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
            this.myTextBox_QValue0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue0.TabIndex = 225;
            this.myTextBox_QValue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox5
            //
            this.myTextBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox5.BackColor = System.Drawing.Color.Black;
            this.myTextBox5.ControlId = ((ushort)(0));
            this.myTextBox5.CurrentValue = null;
            this.myTextBox5.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox5.DecimalOffset = 1;
            this.myTextBox5.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox5.ForeColor = System.Drawing.Color.White;
            this.myTextBox5.IsDisRealValue = true;
            this.myTextBox5.IsExternalPaint = false;
            this.myTextBox5.IsFloat = true;
            this.myTextBox5.IsLimiter = false;
            this.myTextBox5.IsNegative = true;
            this.myTextBox5.IsNumberText = true;
            this.myTextBox5.IsRestricted = false;
            this.myTextBox5.IsSetp = false;
            this.myTextBox5.LinkControlId = ((ushort)(0));
            this.myTextBox5.Location = new System.Drawing.Point(216, 58);
            this.myTextBox5.MaxLength = 0;
            this.myTextBox5.MaxVal = 0F;
            this.myTextBox5.MinVal = 0F;
            this.myTextBox5.MyPattern = "[1-9]";
            this.myTextBox5.MyText = "";
            this.myTextBox5.Name = "myTextBox5";
            this.myTextBox5.ReadOnly = false;
            this.myTextBox5.RegexString = "";
            this.myTextBox5.SelectionLength = 0;
            this.myTextBox5.SelectionStart = 0;
            this.myTextBox5.ShowInvert = false;
            this.myTextBox5.Size = new System.Drawing.Size(38, 15);
            this.myTextBox5.TabIndex = 172;
            this.myTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox5.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox1
            //
            this.myTextBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox1.BackColor = System.Drawing.Color.Black;
            this.myTextBox1.ControlId = ((ushort)(0));
            this.myTextBox1.CurrentValue = null;
            this.myTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox1.DecimalOffset = 2;
            this.myTextBox1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox1.ForeColor = System.Drawing.Color.White;
            this.myTextBox1.IsDisRealValue = true;
            this.myTextBox1.IsExternalPaint = false;
            this.myTextBox1.IsFloat = true;
            this.myTextBox1.IsLimiter = false;
            this.myTextBox1.IsNegative = true;
            this.myTextBox1.IsNumberText = true;
            this.myTextBox1.IsRestricted = false;
            this.myTextBox1.IsSetp = false;
            this.myTextBox1.LinkControlId = ((ushort)(0));
            this.myTextBox1.Location = new System.Drawing.Point(169, 83);
            this.myTextBox1.MaxLength = 0;
            this.myTextBox1.MaxVal = 0F;
            this.myTextBox1.MinVal = 0F;
            this.myTextBox1.MyPattern = "[1-9]";
            this.myTextBox1.MyText = "";
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = false;
            this.myTextBox1.RegexString = "";
            this.myTextBox1.SelectionLength = 0;
            this.myTextBox1.SelectionStart = 0;
            this.myTextBox1.ShowInvert = false;
            this.myTextBox1.Size = new System.Drawing.Size(38, 15);
            this.myTextBox1.TabIndex = 211;
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox1.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox2
            //
            this.myTextBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox2.BackColor = System.Drawing.Color.Black;
            this.myTextBox2.ControlId = ((ushort)(0));
            this.myTextBox2.CurrentValue = null;
            this.myTextBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox2.DecimalOffset = 1;
            this.myTextBox2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox2.ForeColor = System.Drawing.Color.White;
            this.myTextBox2.IsDisRealValue = true;
            this.myTextBox2.IsExternalPaint = false;
            this.myTextBox2.IsFloat = true;
            this.myTextBox2.IsLimiter = false;
            this.myTextBox2.IsNegative = true;
            this.myTextBox2.IsNumberText = true;
            this.myTextBox2.IsRestricted = false;
            this.myTextBox2.IsSetp = false;
            this.myTextBox2.LinkControlId = ((ushort)(0));
            this.myTextBox2.Location = new System.Drawing.Point(169, 58);
            this.myTextBox2.MaxLength = 0;
            this.myTextBox2.MaxVal = 0F;
            this.myTextBox2.MinVal = 0F;
            this.myTextBox2.MyPattern = "[1-9]";
            this.myTextBox2.MyText = "";
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.ReadOnly = false;
            this.myTextBox2.RegexString = "";
            this.myTextBox2.SelectionLength = 0;
            this.myTextBox2.SelectionStart = 0;
            this.myTextBox2.ShowInvert = false;
            this.myTextBox2.Size = new System.Drawing.Size(38, 15);
            this.myTextBox2.TabIndex = 186;
            this.myTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox2.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox4
            //
            this.myTextBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox4.BackColor = System.Drawing.Color.Black;
            this.myTextBox4.ControlId = ((ushort)(0));
            this.myTextBox4.CurrentValue = null;
            this.myTextBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox4.DecimalOffset = 2;
            this.myTextBox4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox4.ForeColor = System.Drawing.Color.White;
            this.myTextBox4.IsDisRealValue = true;
            this.myTextBox4.IsExternalPaint = false;
            this.myTextBox4.IsFloat = true;
            this.myTextBox4.IsLimiter = false;
            this.myTextBox4.IsNegative = true;
            this.myTextBox4.IsNumberText = true;
            this.myTextBox4.IsRestricted = false;
            this.myTextBox4.IsSetp = false;
            this.myTextBox4.LinkControlId = ((ushort)(0));
            this.myTextBox4.Location = new System.Drawing.Point(216, 83);
            this.myTextBox4.MaxLength = 0;
            this.myTextBox4.MaxVal = 0F;
            this.myTextBox4.MinVal = 0F;
            this.myTextBox4.MyPattern = "[1-9]";
            this.myTextBox4.MyText = "";
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.ReadOnly = false;
            this.myTextBox4.RegexString = "";
            this.myTextBox4.SelectionLength = 0;
            this.myTextBox4.SelectionStart = 0;
            this.myTextBox4.ShowInvert = false;
            this.myTextBox4.Size = new System.Drawing.Size(38, 15);
            this.myTextBox4.TabIndex = 212;
            this.myTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox4.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox_Gain0
            //
            this.myTextBox_Gain0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox_Gain0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain0.ControlId = ((ushort)(0));
            this.myTextBox_Gain0.CurrentValue = null;
            this.myTextBox_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain0.DecimalOffset = 1;
            this.myTextBox_Gain0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.myTextBox_Gain0.Location = new System.Drawing.Point(122, 58);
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
            this.myTextBox_Gain0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain0.TabIndex = 185;
            this.myTextBox_Gain0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain0.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox7
            //
            this.myTextBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox7.BackColor = System.Drawing.Color.Black;
            this.myTextBox7.ControlId = ((ushort)(0));
            this.myTextBox7.CurrentValue = null;
            this.myTextBox7.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox7.DecimalOffset = 2;
            this.myTextBox7.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox7.ForeColor = System.Drawing.Color.White;
            this.myTextBox7.IsDisRealValue = true;
            this.myTextBox7.IsExternalPaint = false;
            this.myTextBox7.IsFloat = true;
            this.myTextBox7.IsLimiter = false;
            this.myTextBox7.IsNegative = true;
            this.myTextBox7.IsNumberText = true;
            this.myTextBox7.IsRestricted = false;
            this.myTextBox7.IsSetp = false;
            this.myTextBox7.LinkControlId = ((ushort)(0));
            this.myTextBox7.Location = new System.Drawing.Point(263, 83);
            this.myTextBox7.MaxLength = 0;
            this.myTextBox7.MaxVal = 0F;
            this.myTextBox7.MinVal = 0F;
            this.myTextBox7.MyPattern = "[1-9]";
            this.myTextBox7.MyText = "";
            this.myTextBox7.Name = "myTextBox7";
            this.myTextBox7.ReadOnly = false;
            this.myTextBox7.RegexString = "";
            this.myTextBox7.SelectionLength = 0;
            this.myTextBox7.SelectionStart = 0;
            this.myTextBox7.ShowInvert = false;
            this.myTextBox7.Size = new System.Drawing.Size(38, 15);
            this.myTextBox7.TabIndex = 213;
            this.myTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox7.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox43
            //
            this.myTextBox43.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox43.BackColor = System.Drawing.Color.Black;
            this.myTextBox43.ControlId = ((ushort)(0));
            this.myTextBox43.CurrentValue = null;
            this.myTextBox43.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox43.DecimalOffset = 2;
            this.myTextBox43.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox43.ForeColor = System.Drawing.Color.White;
            this.myTextBox43.IsDisRealValue = true;
            this.myTextBox43.IsExternalPaint = false;
            this.myTextBox43.IsFloat = true;
            this.myTextBox43.IsLimiter = false;
            this.myTextBox43.IsNegative = true;
            this.myTextBox43.IsNumberText = true;
            this.myTextBox43.IsRestricted = false;
            this.myTextBox43.IsSetp = false;
            this.myTextBox43.LinkControlId = ((ushort)(0));
            this.myTextBox43.Location = new System.Drawing.Point(827, 83);
            this.myTextBox43.MaxLength = 0;
            this.myTextBox43.MaxVal = 0F;
            this.myTextBox43.MinVal = 0F;
            this.myTextBox43.MyPattern = "[1-9]";
            this.myTextBox43.MyText = "";
            this.myTextBox43.Name = "myTextBox43";
            this.myTextBox43.ReadOnly = false;
            this.myTextBox43.RegexString = "";
            this.myTextBox43.SelectionLength = 0;
            this.myTextBox43.SelectionStart = 0;
            this.myTextBox43.ShowInvert = false;
            this.myTextBox43.Size = new System.Drawing.Size(38, 15);
            this.myTextBox43.TabIndex = 224;
            this.myTextBox43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox43.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox10
            //
            this.myTextBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox10.BackColor = System.Drawing.Color.Black;
            this.myTextBox10.ControlId = ((ushort)(0));
            this.myTextBox10.CurrentValue = null;
            this.myTextBox10.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox10.DecimalOffset = 2;
            this.myTextBox10.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox10.ForeColor = System.Drawing.Color.White;
            this.myTextBox10.IsDisRealValue = true;
            this.myTextBox10.IsExternalPaint = false;
            this.myTextBox10.IsFloat = true;
            this.myTextBox10.IsLimiter = false;
            this.myTextBox10.IsNegative = true;
            this.myTextBox10.IsNumberText = true;
            this.myTextBox10.IsRestricted = false;
            this.myTextBox10.IsSetp = false;
            this.myTextBox10.LinkControlId = ((ushort)(0));
            this.myTextBox10.Location = new System.Drawing.Point(310, 83);
            this.myTextBox10.MaxLength = 0;
            this.myTextBox10.MaxVal = 0F;
            this.myTextBox10.MinVal = 0F;
            this.myTextBox10.MyPattern = "[1-9]";
            this.myTextBox10.MyText = "";
            this.myTextBox10.Name = "myTextBox10";
            this.myTextBox10.ReadOnly = false;
            this.myTextBox10.RegexString = "";
            this.myTextBox10.SelectionLength = 0;
            this.myTextBox10.SelectionStart = 0;
            this.myTextBox10.ShowInvert = false;
            this.myTextBox10.Size = new System.Drawing.Size(38, 15);
            this.myTextBox10.TabIndex = 214;
            this.myTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox10.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox40
            //
            this.myTextBox40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox40.BackColor = System.Drawing.Color.Black;
            this.myTextBox40.ControlId = ((ushort)(0));
            this.myTextBox40.CurrentValue = null;
            this.myTextBox40.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox40.DecimalOffset = 2;
            this.myTextBox40.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox40.ForeColor = System.Drawing.Color.White;
            this.myTextBox40.IsDisRealValue = true;
            this.myTextBox40.IsExternalPaint = false;
            this.myTextBox40.IsFloat = true;
            this.myTextBox40.IsLimiter = false;
            this.myTextBox40.IsNegative = true;
            this.myTextBox40.IsNumberText = true;
            this.myTextBox40.IsRestricted = false;
            this.myTextBox40.IsSetp = false;
            this.myTextBox40.LinkControlId = ((ushort)(0));
            this.myTextBox40.Location = new System.Drawing.Point(780, 83);
            this.myTextBox40.MaxLength = 0;
            this.myTextBox40.MaxVal = 0F;
            this.myTextBox40.MinVal = 0F;
            this.myTextBox40.MyPattern = "[1-9]";
            this.myTextBox40.MyText = "";
            this.myTextBox40.Name = "myTextBox40";
            this.myTextBox40.ReadOnly = false;
            this.myTextBox40.RegexString = "";
            this.myTextBox40.SelectionLength = 0;
            this.myTextBox40.SelectionStart = 0;
            this.myTextBox40.ShowInvert = false;
            this.myTextBox40.Size = new System.Drawing.Size(38, 15);
            this.myTextBox40.TabIndex = 223;
            this.myTextBox40.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox40.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox13
            //
            this.myTextBox13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox13.BackColor = System.Drawing.Color.Black;
            this.myTextBox13.ControlId = ((ushort)(0));
            this.myTextBox13.CurrentValue = null;
            this.myTextBox13.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox13.DecimalOffset = 2;
            this.myTextBox13.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox13.ForeColor = System.Drawing.Color.White;
            this.myTextBox13.IsDisRealValue = true;
            this.myTextBox13.IsExternalPaint = false;
            this.myTextBox13.IsFloat = true;
            this.myTextBox13.IsLimiter = false;
            this.myTextBox13.IsNegative = true;
            this.myTextBox13.IsNumberText = true;
            this.myTextBox13.IsRestricted = false;
            this.myTextBox13.IsSetp = false;
            this.myTextBox13.LinkControlId = ((ushort)(0));
            this.myTextBox13.Location = new System.Drawing.Point(357, 83);
            this.myTextBox13.MaxLength = 0;
            this.myTextBox13.MaxVal = 0F;
            this.myTextBox13.MinVal = 0F;
            this.myTextBox13.MyPattern = "[1-9]";
            this.myTextBox13.MyText = "";
            this.myTextBox13.Name = "myTextBox13";
            this.myTextBox13.ReadOnly = false;
            this.myTextBox13.RegexString = "";
            this.myTextBox13.SelectionLength = 0;
            this.myTextBox13.SelectionStart = 0;
            this.myTextBox13.ShowInvert = false;
            this.myTextBox13.Size = new System.Drawing.Size(38, 15);
            this.myTextBox13.TabIndex = 215;
            this.myTextBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox13.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
            //
            // myTextBox37
            //
            this.myTextBox37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox37.BackColor = System.Drawing.Color.Black;
            this.myTextBox37.ControlId = ((ushort)(0));
            this.myTextBox37.CurrentValue = null;
            this.myTextBox37.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox37.DecimalOffset = 2;
            this.myTextBox37.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox37.ForeColor = System.Drawing.Color.White;
            this.myTextBox37.IsDisRealValue = true;
            this.myTextBox37.IsExternalPaint = false;
            this.myTextBox37.IsFloat = true;
            this.myTextBox37.IsLimiter = false;
            this.myTextBox37.IsNegative = true;
            this.myTextBox37.IsNumberText = true;
            this.myTextBox37.IsRestricted = false;
            this.myTextBox37.IsSetp = false;
            this.myTextBox37.LinkControlId = ((ushort)(0));
            this.myTextBox37.Location = new System.Drawing.Point(733, 83);
            this.myTextBox37.MaxLength = 0;
            this.myTextBox37.MaxVal = 0F;
            this.myTextBox37.MinVal = 0F;
            this.myTextBox37.MyPattern = "[1-9]";
            this.myTextBox37.MyText = "";
            this.myTextBox37.Name = "myTextBox37";
            this.myTextBox37.ReadOnly = false;
            this.myTextBox37.RegexString = "";
            this.myTextBox37.SelectionLength = 0;
            this.myTextBox37.SelectionStart = 0;
            this.myTextBox37.ShowInvert = false;
            this.myTextBox37.Size = new System.Drawing.Size(38, 15);
            this.myTextBox37.TabIndex = 222;
        }
    }
}
