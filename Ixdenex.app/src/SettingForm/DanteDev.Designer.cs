namespace Ixdenex.app.SettingForm
{
    partial class DanteDev
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ResetBox = new Ixdenex.gui.Controls.MyGroupBox();
            this.btnReboot = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.LatencyBox = new Ixdenex.gui.Controls.MyGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmblatency = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.labelCur = new System.Windows.Forms.Label();
            this.labellatency = new System.Windows.Forms.Label();
            this.labelCurV = new System.Windows.Forms.Label();
            this.btnApply3 = new System.Windows.Forms.Button();
            this.EncBox = new Ixdenex.gui.Controls.MyGroupBox();
            this.sRateBox = new Ixdenex.gui.Controls.MyGroupBox();
            this.reNameBox = new Ixdenex.gui.Controls.MyGroupBox();
            this.dNameBox = new System.Windows.Forms.TextBox();
            this.btnApply4 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelEncoding = new System.Windows.Forms.Label();
            this.customCombBox3 = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.lablePdown = new System.Windows.Forms.Label();
            this.labelSrate = new System.Windows.Forms.Label();
            this.combSrate = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.combPdown = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.timerSet = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ResetBox.SuspendLayout();
            this.LatencyBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.reNameBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResetBox
            // 
            this.ResetBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.ResetBox.Controls.Add(this.btnReboot);
            this.ResetBox.Controls.Add(this.btnClear);
            this.ResetBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ResetBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.ResetBox.Location = new System.Drawing.Point(12, 244);
            this.ResetBox.Name = "ResetBox";
            this.ResetBox.Size = new System.Drawing.Size(364, 60);
            this.ResetBox.TabIndex = 0;
            this.ResetBox.TabStop = false;
            this.ResetBox.Text = "myGroupBox1";
            // 
            // btnReboot
            // 
            this.btnReboot.Location = new System.Drawing.Point(75, 20);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new System.Drawing.Size(75, 23);
            this.btnReboot.TabIndex = 0;
            this.btnReboot.Text = "重启";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(206, 20);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "清除配置";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.button1_Click);
            // 
            // LatencyBox
            // 
            this.LatencyBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.LatencyBox.Controls.Add(this.tableLayoutPanel2);
            this.LatencyBox.Controls.Add(this.btnApply3);
            this.LatencyBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LatencyBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.LatencyBox.Location = new System.Drawing.Point(12, 87);
            this.LatencyBox.Name = "LatencyBox";
            this.LatencyBox.Size = new System.Drawing.Size(364, 127);
            this.LatencyBox.TabIndex = 0;
            this.LatencyBox.TabStop = false;
            this.LatencyBox.Text = "myGroupBox1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.cmblatency, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelCur, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labellatency, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelCurV, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(32, 35);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(195, 72);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // cmblatency
            // 
            this.cmblatency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmblatency.BackColor = System.Drawing.Color.Black;
            this.cmblatency.ForeColor = System.Drawing.Color.White;
            this.cmblatency.FormattingEnabled = true;
            this.cmblatency.Location = new System.Drawing.Point(100, 43);
            this.cmblatency.Name = "cmblatency";
            this.cmblatency.Size = new System.Drawing.Size(80, 22);
            this.cmblatency.TabIndex = 13;
            // 
            // labelCur
            // 
            this.labelCur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCur.AutoSize = true;
            this.labelCur.Location = new System.Drawing.Point(29, 0);
            this.labelCur.Name = "labelCur";
            this.labelCur.Size = new System.Drawing.Size(65, 12);
            this.labelCur.TabIndex = 1;
            this.labelCur.Text = "当前延时：";
            // 
            // labellatency
            // 
            this.labellatency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labellatency.AutoSize = true;
            this.labellatency.Location = new System.Drawing.Point(53, 36);
            this.labellatency.Name = "labellatency";
            this.labellatency.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.labellatency.Size = new System.Drawing.Size(41, 36);
            this.labellatency.TabIndex = 1;
            this.labellatency.Text = "延迟：";
            this.labellatency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurV
            // 
            this.labelCurV.AutoSize = true;
            this.labelCurV.Location = new System.Drawing.Point(100, 0);
            this.labelCurV.Name = "labelCurV";
            this.labelCurV.Size = new System.Drawing.Size(53, 12);
            this.labelCurV.TabIndex = 1;
            this.labelCurV.Text = "switched";
            // 
            // btnApply3
            // 
            this.btnApply3.Location = new System.Drawing.Point(242, 55);
            this.btnApply3.Name = "btnApply3";
            this.btnApply3.Size = new System.Drawing.Size(75, 23);
            this.btnApply3.TabIndex = 0;
            this.btnApply3.Text = "应用";
            this.btnApply3.UseVisualStyleBackColor = true;
            this.btnApply3.Click += new System.EventHandler(this.btnApply3_Click);
            // 
            // EncBox
            // 
            this.EncBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.EncBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EncBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.EncBox.Location = new System.Drawing.Point(214, 336);
            this.EncBox.Name = "EncBox";
            this.EncBox.Size = new System.Drawing.Size(130, 52);
            this.EncBox.TabIndex = 0;
            this.EncBox.TabStop = false;
            this.EncBox.Text = "myGroupBox1";
            this.EncBox.Visible = false;
            // 
            // sRateBox
            // 
            this.sRateBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.sRateBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sRateBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.sRateBox.Location = new System.Drawing.Point(27, 336);
            this.sRateBox.Name = "sRateBox";
            this.sRateBox.Size = new System.Drawing.Size(171, 58);
            this.sRateBox.TabIndex = 0;
            this.sRateBox.TabStop = false;
            this.sRateBox.Text = "myGroupBox1";
            this.sRateBox.Visible = false;
            // 
            // reNameBox
            // 
            this.reNameBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.reNameBox.Controls.Add(this.dNameBox);
            this.reNameBox.Controls.Add(this.btnApply4);
            this.reNameBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reNameBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.reNameBox.Location = new System.Drawing.Point(12, 12);
            this.reNameBox.Name = "reNameBox";
            this.reNameBox.Size = new System.Drawing.Size(364, 69);
            this.reNameBox.TabIndex = 0;
            this.reNameBox.TabStop = false;
            this.reNameBox.Text = "myGroupBox1";
            // 
            // dNameBox
            // 
            this.dNameBox.Location = new System.Drawing.Point(42, 29);
            this.dNameBox.Name = "dNameBox";
            this.dNameBox.Size = new System.Drawing.Size(185, 21);
            this.dNameBox.TabIndex = 1;
            // 
            // btnApply4
            // 
            this.btnApply4.Location = new System.Drawing.Point(242, 29);
            this.btnApply4.Name = "btnApply4";
            this.btnApply4.Size = new System.Drawing.Size(75, 23);
            this.btnApply4.TabIndex = 0;
            this.btnApply4.Text = "应用";
            this.btnApply4.UseVisualStyleBackColor = true;
            this.btnApply4.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.33333F));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(221, 50);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelEncoding
            // 
            this.labelEncoding.AutoSize = true;
            this.labelEncoding.Location = new System.Drawing.Point(29, 23);
            this.labelEncoding.Name = "labelEncoding";
            this.labelEncoding.Size = new System.Drawing.Size(41, 12);
            this.labelEncoding.TabIndex = 1;
            this.labelEncoding.Text = "label1";
            // 
            // customCombBox3
            // 
            this.customCombBox3.ForeColor = System.Drawing.Color.White;
            this.customCombBox3.FormattingEnabled = true;
            this.customCombBox3.Location = new System.Drawing.Point(87, 20);
            this.customCombBox3.Name = "customCombBox3";
            this.customCombBox3.Size = new System.Drawing.Size(90, 22);
            this.customCombBox3.TabIndex = 0;
            // 
            // lablePdown
            // 
            this.lablePdown.AutoSize = true;
            this.lablePdown.Location = new System.Drawing.Point(220, 23);
            this.lablePdown.Name = "lablePdown";
            this.lablePdown.Size = new System.Drawing.Size(41, 12);
            this.lablePdown.TabIndex = 1;
            this.lablePdown.Text = "label1";
            // 
            // labelSrate
            // 
            this.labelSrate.AutoSize = true;
            this.labelSrate.Location = new System.Drawing.Point(28, 28);
            this.labelSrate.Name = "labelSrate";
            this.labelSrate.Size = new System.Drawing.Size(41, 12);
            this.labelSrate.TabIndex = 1;
            this.labelSrate.Text = "label1";
            // 
            // combSrate
            // 
            this.combSrate.BackColor = System.Drawing.Color.Black;
            this.combSrate.ForeColor = System.Drawing.Color.White;
            this.combSrate.FormattingEnabled = true;
            this.combSrate.Location = new System.Drawing.Point(87, 20);
            this.combSrate.Name = "combSrate";
            this.combSrate.Size = new System.Drawing.Size(90, 22);
            this.combSrate.TabIndex = 0;
            // 
            // combPdown
            // 
            this.combPdown.BackColor = System.Drawing.Color.Black;
            this.combPdown.ForeColor = System.Drawing.Color.White;
            this.combPdown.FormattingEnabled = true;
            this.combPdown.Location = new System.Drawing.Point(267, 20);
            this.combPdown.Name = "combPdown";
            this.combPdown.Size = new System.Drawing.Size(90, 22);
            this.combPdown.TabIndex = 0;
            // 
            // timerSet
            // 
            this.timerSet.Interval = 3000;
            this.timerSet.Tick += new System.EventHandler(this.timerSet_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DanteDev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(392, 400);
            this.Controls.Add(this.ResetBox);
            this.Controls.Add(this.LatencyBox);
            this.Controls.Add(this.EncBox);
            this.Controls.Add(this.sRateBox);
            this.Controls.Add(this.reNameBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DanteDev";
            this.Text = "DanteDev";
            this.ResetBox.ResumeLayout(false);
            this.LatencyBox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.reNameBox.ResumeLayout(false);
            this.reNameBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private Ixdenex.gui.Controls.MyGroupBox reNameBox;
        private System.Windows.Forms.TextBox dNameBox;
        private System.Windows.Forms.Button btnApply4;
        private Ixdenex.gui.Controls.MyGroupBox sRateBox;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList combSrate;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList combPdown;
        private Ixdenex.gui.Controls.MyGroupBox EncBox;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList customCombBox3;
        private Ixdenex.gui.Controls.MyGroupBox LatencyBox;
        private Ixdenex.gui.Controls.MyGroupBox ResetBox;
        private System.Windows.Forms.Button btnReboot;
        private System.Windows.Forms.Label lablePdown;
        private System.Windows.Forms.Label labelSrate;
        private System.Windows.Forms.Label labelEncoding;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelCur;
        private System.Windows.Forms.Label labelCurV;
        public Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmblatency;
        private System.Windows.Forms.Label labellatency;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnApply3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Timer timerSet;
        private System.Windows.Forms.Timer timer1;
    }
}
