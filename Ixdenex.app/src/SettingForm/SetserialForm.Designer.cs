namespace Ixdenex.app.SettingForm
{
    partial class SetserialForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetserialForm));
            this.button_Reset = new System.Windows.Forms.Button();
            this.btnUartSave = new System.Windows.Forms.Button();
            this.cmbStopBit = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.cmbDateBit = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.cmbParity = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.cmbBit = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.cmbUARTnum = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblStopBit = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.lblDateBit = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.lblParity = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.lblBit = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.lblNum = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.SuspendLayout();
            // 
            // button_Reset
            // 
            this.button_Reset.BackColor = System.Drawing.Color.White;
            this.button_Reset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Reset.Location = new System.Drawing.Point(47, 321);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(87, 23);
            this.button_Reset.TabIndex = 11;
            this.button_Reset.Text = "恢复默认值";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // btnUartSave
            // 
            this.btnUartSave.BackColor = System.Drawing.Color.White;
            this.btnUartSave.Enabled = false;
            this.btnUartSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUartSave.Location = new System.Drawing.Point(149, 321);
            this.btnUartSave.Name = "btnUartSave";
            this.btnUartSave.Size = new System.Drawing.Size(87, 23);
            this.btnUartSave.TabIndex = 10;
            this.btnUartSave.Text = "应用";
            this.btnUartSave.UseVisualStyleBackColor = true;
            this.btnUartSave.Click += new System.EventHandler(this.btnUartSave_Click);
            // 
            // cmbStopBit
            // 
            this.cmbStopBit.BackColor = System.Drawing.Color.Black;
            this.cmbStopBit.ForeColor = System.Drawing.Color.White;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStopBit.Location = new System.Drawing.Point(130, 197);
            this.cmbStopBit.Name = "cmbStopBit";
            this.cmbStopBit.Size = new System.Drawing.Size(106, 22);
            this.cmbStopBit.TabIndex = 9;
            this.cmbStopBit.SelectedIndexChanged += new System.EventHandler(this.cmbStopBit_SelectedIndexChanged);
            // 
            // cmbDateBit
            // 
            this.cmbDateBit.BackColor = System.Drawing.Color.Black;
            this.cmbDateBit.ForeColor = System.Drawing.Color.White;
            this.cmbDateBit.FormattingEnabled = true;
            this.cmbDateBit.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cmbDateBit.Location = new System.Drawing.Point(130, 153);
            this.cmbDateBit.Name = "cmbDateBit";
            this.cmbDateBit.Size = new System.Drawing.Size(106, 22);
            this.cmbDateBit.TabIndex = 8;
            this.cmbDateBit.SelectedIndexChanged += new System.EventHandler(this.cmbDateBit_SelectedIndexChanged);
            // 
            // cmbParity
            // 
            this.cmbParity.BackColor = System.Drawing.Color.Black;
            this.cmbParity.ForeColor = System.Drawing.Color.White;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "0DD",
            "EVEN"});
            this.cmbParity.Location = new System.Drawing.Point(130, 105);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(106, 22);
            this.cmbParity.TabIndex = 7;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            // 
            // cmbBit
            // 
            this.cmbBit.BackColor = System.Drawing.Color.Black;
            this.cmbBit.ForeColor = System.Drawing.Color.White;
            this.cmbBit.FormattingEnabled = true;
            this.cmbBit.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBit.Location = new System.Drawing.Point(130, 62);
            this.cmbBit.Name = "cmbBit";
            this.cmbBit.Size = new System.Drawing.Size(106, 22);
            this.cmbBit.TabIndex = 6;
            this.cmbBit.SelectedIndexChanged += new System.EventHandler(this.cmbBit_SelectedIndexChanged);
            // 
            // cmbUARTnum
            // 
            this.cmbUARTnum.BackColor = System.Drawing.Color.Black;
            this.cmbUARTnum.ForeColor = System.Drawing.Color.White;
            this.cmbUARTnum.FormattingEnabled = true;
            this.cmbUARTnum.Items.AddRange(new object[] {
            "232",
            "485"});
            this.cmbUARTnum.Location = new System.Drawing.Point(130, 18);
            this.cmbUARTnum.Name = "cmbUARTnum";
            this.cmbUARTnum.Size = new System.Drawing.Size(106, 22);
            this.cmbUARTnum.TabIndex = 5;
            this.cmbUARTnum.SelectedIndexChanged += new System.EventHandler(this.cmbUARTnum_SelectedIndexChanged);
            // 
            // lblStopBit
            // 
            this.lblStopBit.AutoSize = true;
            this.lblStopBit.BackColor = System.Drawing.Color.Transparent;
            this.lblStopBit.ForeColor = System.Drawing.Color.Black;
            this.lblStopBit.Location = new System.Drawing.Point(45, 203);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(53, 12);
            this.lblStopBit.TabIndex = 4;
            this.lblStopBit.Text = "停止位：";
            // 
            // lblDateBit
            // 
            this.lblDateBit.AutoSize = true;
            this.lblDateBit.BackColor = System.Drawing.Color.Transparent;
            this.lblDateBit.ForeColor = System.Drawing.Color.Black;
            this.lblDateBit.Location = new System.Drawing.Point(45, 159);
            this.lblDateBit.Name = "lblDateBit";
            this.lblDateBit.Size = new System.Drawing.Size(53, 12);
            this.lblDateBit.TabIndex = 3;
            this.lblDateBit.Text = "数据位：";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.BackColor = System.Drawing.Color.Transparent;
            this.lblParity.ForeColor = System.Drawing.Color.Black;
            this.lblParity.Location = new System.Drawing.Point(45, 113);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(53, 12);
            this.lblParity.TabIndex = 2;
            this.lblParity.Text = "校验位：";
            // 
            // lblBit
            // 
            this.lblBit.AutoSize = true;
            this.lblBit.BackColor = System.Drawing.Color.Transparent;
            this.lblBit.ForeColor = System.Drawing.Color.Black;
            this.lblBit.Location = new System.Drawing.Point(45, 69);
            this.lblBit.Name = "lblBit";
            this.lblBit.Size = new System.Drawing.Size(53, 12);
            this.lblBit.TabIndex = 1;
            this.lblBit.Text = "波特率：";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.BackColor = System.Drawing.Color.Transparent;
            this.lblNum.ForeColor = System.Drawing.Color.Black;
            this.lblNum.Location = new System.Drawing.Point(45, 26);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(53, 12);
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "串口号：";
            // 
            // SetserialForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(290, 400);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(this.btnUartSave);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.cmbStopBit);
            this.Controls.Add(this.lblBit);
            this.Controls.Add(this.cmbDateBit);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.lblDateBit);
            this.Controls.Add(this.cmbBit);
            this.Controls.Add(this.lblStopBit);
            this.Controls.Add(this.cmbUARTnum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetserialForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "串口设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetserialForm_FormClosing);
            this.Load += new System.EventHandler(this.SetserialForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnUartSave;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbStopBit;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDateBit;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbParity;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbBit;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbUARTnum;
        private Ixdenex.gui.UserControls.MyThemeLabel lblStopBit;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDateBit;
        private Ixdenex.gui.UserControls.MyThemeLabel lblParity;
        private Ixdenex.gui.UserControls.MyThemeLabel lblBit;
        private Ixdenex.gui.UserControls.MyThemeLabel lblNum;
        private System.Windows.Forms.Button button_Reset;
    }
}
