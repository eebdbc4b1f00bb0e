namespace Ixdenex.app.View.SimpleView
{
    partial class LoginView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.userComboBox = new Ixdenex.gui.Controls.WComboBox();
            this.btnOK = new Ixdenex.gui.UserControls.CustomButton();
            this.userCmb2 = new Ixdenex.gui.UserControls.CustTextBox();
            this.PwdTextBox = new Ixdenex.gui.UserControls.CustTextBox();
            this.ipTextBox8_IP = new Ixdenex.gui.UserControls.CustTextBox();
            this.custTextBox2 = new Ixdenex.gui.UserControls.CustTextBox();
            this.custTextBox3 = new Ixdenex.gui.UserControls.CustTextBox();
            this.custTextBox4 = new Ixdenex.gui.UserControls.CustTextBox();
            this.custTextBox5 = new Ixdenex.gui.UserControls.CustTextBox();
            this.custTextBox6 = new Ixdenex.gui.UserControls.CustTextBox();
            this.custTextBox7 = new Ixdenex.gui.UserControls.CustTextBox();
            this.custTextBox1 = new Ixdenex.gui.UserControls.CustTextBox();
            this.ipTextBox_IP = new Ixdenex.gui.Controls.WComboBox();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(12, 122);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "记住密码";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // userComboBox
            // 
            this.userComboBox.EmptyTextTip = "username";
            this.userComboBox.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.userComboBox.FormattingEnabled = true;
            this.userComboBox.Location = new System.Drawing.Point(12, 52);
            this.userComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.userComboBox.Name = "userComboBox";
            this.userComboBox.Size = new System.Drawing.Size(172, 22);
            this.userComboBox.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.Depth = 0;
            this.btnOK.Location = new System.Drawing.Point(12, 144);
            this.btnOK.MouseState = Ixdenex.gui.UserControls.MouseState.HOVER;
            this.btnOK.MyBackColor = System.Drawing.Color.White;
            this.btnOK.Name = "btnOK";
            this.btnOK.Primary = true;
            this.btnOK.Size = new System.Drawing.Size(172, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "登录";
            this.btnOK.UnEnableColor = System.Drawing.Color.Gray;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // userCmb2
            // 
            this.userCmb2.BackColor = System.Drawing.Color.White;
            this.userCmb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userCmb2.FocusHotTrack = false;
            this.userCmb2.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.userCmb2.ForeColor = System.Drawing.Color.Black;
            this.userCmb2.HotBackColor = System.Drawing.Color.MistyRose;
            this.userCmb2.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.userCmb2.Location = new System.Drawing.Point(135, 115);
            this.userCmb2.LostBackColor = System.Drawing.SystemColors.Window;
            this.userCmb2.LostBorderColor = System.Drawing.Color.Transparent;
            this.userCmb2.Name = "userCmb2";
            this.userCmb2.Size = new System.Drawing.Size(31, 23);
            this.userCmb2.TabIndex = 1;
            this.userCmb2.Visible = false;
            this.userCmb2.WaterText = "username";
            this.userCmb2.WVisible = true;
            // 
            // PwdTextBox
            // 
            this.PwdTextBox.BackColor = System.Drawing.Color.White;
            this.PwdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PwdTextBox.BorderWidth = 0;
            this.PwdTextBox.FocusHotTrack = false;
            this.PwdTextBox.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.PwdTextBox.ForeColor = System.Drawing.Color.Black;
            this.PwdTextBox.HotBackColor = System.Drawing.Color.MistyRose;
            this.PwdTextBox.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.PwdTextBox.Location = new System.Drawing.Point(12, 87);
            this.PwdTextBox.LostBackColor = System.Drawing.Color.White;
            this.PwdTextBox.LostBorderColor = System.Drawing.Color.Transparent;
            this.PwdTextBox.Name = "PwdTextBox";
            this.PwdTextBox.PasswordChar = '*';
            this.PwdTextBox.Size = new System.Drawing.Size(172, 23);
            this.PwdTextBox.TabIndex = 2;
            this.PwdTextBox.WaterText = "password";
            this.PwdTextBox.WVisible = true;
            // 
            // ipTextBox8_IP
            // 
            this.ipTextBox8_IP.BackColor = System.Drawing.Color.White;
            this.ipTextBox8_IP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ipTextBox8_IP.FocusHotTrack = false;
            this.ipTextBox8_IP.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.ipTextBox8_IP.ForeColor = System.Drawing.Color.Black;
            this.ipTextBox8_IP.HotBackColor = System.Drawing.Color.MistyRose;
            this.ipTextBox8_IP.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.ipTextBox8_IP.Location = new System.Drawing.Point(174, 119);
            this.ipTextBox8_IP.LostBackColor = System.Drawing.SystemColors.Window;
            this.ipTextBox8_IP.LostBorderColor = System.Drawing.Color.Transparent;
            this.ipTextBox8_IP.Name = "ipTextBox8_IP";
            this.ipTextBox8_IP.Size = new System.Drawing.Size(10, 23);
            this.ipTextBox8_IP.TabIndex = 0;
            this.ipTextBox8_IP.Visible = false;
            this.ipTextBox8_IP.WaterText = "IpAddress";
            this.ipTextBox8_IP.WVisible = true;
            // 
            // custTextBox2
            // 
            this.custTextBox2.BackColor = System.Drawing.Color.Black;
            this.custTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.custTextBox2.FocusHotTrack = false;
            this.custTextBox2.ForeColor = System.Drawing.Color.White;
            this.custTextBox2.HotBackColor = System.Drawing.Color.MistyRose;
            this.custTextBox2.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.custTextBox2.Location = new System.Drawing.Point(31, 38);
            this.custTextBox2.LostBackColor = System.Drawing.SystemColors.Window;
            this.custTextBox2.LostBorderColor = System.Drawing.Color.Transparent;
            this.custTextBox2.Name = "custTextBox2";
            this.custTextBox2.Size = new System.Drawing.Size(115, 21);
            this.custTextBox2.TabIndex = 0;
            this.custTextBox2.WaterText = "Ip";
            this.custTextBox2.WVisible = true;
            // 
            // custTextBox3
            // 
            this.custTextBox3.BackColor = System.Drawing.Color.Black;
            this.custTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.custTextBox3.FocusHotTrack = false;
            this.custTextBox3.ForeColor = System.Drawing.Color.White;
            this.custTextBox3.HotBackColor = System.Drawing.Color.MistyRose;
            this.custTextBox3.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.custTextBox3.Location = new System.Drawing.Point(31, 67);
            this.custTextBox3.LostBackColor = System.Drawing.SystemColors.Window;
            this.custTextBox3.LostBorderColor = System.Drawing.Color.Transparent;
            this.custTextBox3.Name = "custTextBox3";
            this.custTextBox3.Size = new System.Drawing.Size(115, 21);
            this.custTextBox3.TabIndex = 0;
            this.custTextBox3.WaterText = "Ip";
            this.custTextBox3.WVisible = true;
            // 
            // custTextBox4
            // 
            this.custTextBox4.BackColor = System.Drawing.Color.Black;
            this.custTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.custTextBox4.FocusHotTrack = false;
            this.custTextBox4.ForeColor = System.Drawing.Color.White;
            this.custTextBox4.HotBackColor = System.Drawing.Color.MistyRose;
            this.custTextBox4.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.custTextBox4.Location = new System.Drawing.Point(36, 48);
            this.custTextBox4.LostBackColor = System.Drawing.SystemColors.Window;
            this.custTextBox4.LostBorderColor = System.Drawing.Color.Transparent;
            this.custTextBox4.Name = "custTextBox4";
            this.custTextBox4.Size = new System.Drawing.Size(115, 21);
            this.custTextBox4.TabIndex = 0;
            this.custTextBox4.WaterText = "Ip";
            this.custTextBox4.WVisible = true;
            // 
            // custTextBox5
            // 
            this.custTextBox5.BackColor = System.Drawing.Color.Black;
            this.custTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.custTextBox5.FocusHotTrack = false;
            this.custTextBox5.ForeColor = System.Drawing.Color.White;
            this.custTextBox5.HotBackColor = System.Drawing.Color.MistyRose;
            this.custTextBox5.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.custTextBox5.Location = new System.Drawing.Point(53, 101);
            this.custTextBox5.LostBackColor = System.Drawing.SystemColors.Window;
            this.custTextBox5.LostBorderColor = System.Drawing.Color.Transparent;
            this.custTextBox5.Name = "custTextBox5";
            this.custTextBox5.Size = new System.Drawing.Size(115, 21);
            this.custTextBox5.TabIndex = 0;
            this.custTextBox5.WaterText = "Ip";
            this.custTextBox5.WVisible = true;
            // 
            // custTextBox6
            // 
            this.custTextBox6.BackColor = System.Drawing.Color.Black;
            this.custTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.custTextBox6.FocusHotTrack = false;
            this.custTextBox6.ForeColor = System.Drawing.Color.White;
            this.custTextBox6.HotBackColor = System.Drawing.Color.MistyRose;
            this.custTextBox6.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.custTextBox6.Location = new System.Drawing.Point(44, 37);
            this.custTextBox6.LostBackColor = System.Drawing.SystemColors.Window;
            this.custTextBox6.LostBorderColor = System.Drawing.Color.Transparent;
            this.custTextBox6.Name = "custTextBox6";
            this.custTextBox6.Size = new System.Drawing.Size(115, 21);
            this.custTextBox6.TabIndex = 0;
            this.custTextBox6.WaterText = "Ip";
            this.custTextBox6.WVisible = true;
            // 
            // custTextBox7
            // 
            this.custTextBox7.BackColor = System.Drawing.Color.Black;
            this.custTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.custTextBox7.FocusHotTrack = false;
            this.custTextBox7.ForeColor = System.Drawing.Color.White;
            this.custTextBox7.HotBackColor = System.Drawing.Color.MistyRose;
            this.custTextBox7.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.custTextBox7.Location = new System.Drawing.Point(24, 36);
            this.custTextBox7.LostBackColor = System.Drawing.SystemColors.Window;
            this.custTextBox7.LostBorderColor = System.Drawing.Color.Transparent;
            this.custTextBox7.Name = "custTextBox7";
            this.custTextBox7.Size = new System.Drawing.Size(115, 21);
            this.custTextBox7.TabIndex = 0;
            this.custTextBox7.WaterText = "Ip";
            this.custTextBox7.WVisible = true;
            // 
            // custTextBox1
            // 
            this.custTextBox1.BackColor = System.Drawing.Color.White;
            this.custTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.custTextBox1.FocusHotTrack = false;
            this.custTextBox1.ForeColor = System.Drawing.Color.Black;
            this.custTextBox1.HotBackColor = System.Drawing.Color.MistyRose;
            this.custTextBox1.HotBorderColor = System.Drawing.Color.DarkOrange;
            this.custTextBox1.Location = new System.Drawing.Point(12, 51);
            this.custTextBox1.LostBackColor = System.Drawing.SystemColors.Window;
            this.custTextBox1.LostBorderColor = System.Drawing.Color.Transparent;
            this.custTextBox1.Name = "custTextBox1";
            this.custTextBox1.Size = new System.Drawing.Size(172, 21);
            this.custTextBox1.TabIndex = 0;
            this.custTextBox1.WaterText = "IpAddress";
            this.custTextBox1.WVisible = true;
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.EmptyTextTip = "IpAddress";
            this.ipTextBox_IP.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.ipTextBox_IP.FormattingEnabled = true;
            this.ipTextBox_IP.Location = new System.Drawing.Point(12, 16);
            this.ipTextBox_IP.Margin = new System.Windows.Forms.Padding(0);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new System.Drawing.Size(172, 22);
            this.ipTextBox_IP.TabIndex = 1;
            // 
            // LoginView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Controls.Add(this.ipTextBox_IP);
            this.Controls.Add(this.userComboBox);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.userCmb2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.PwdTextBox);
            this.Controls.Add(this.ipTextBox8_IP);
            this.DoubleBuffered = true;
            this.Name = "LoginView";
            this.Size = new System.Drawing.Size(200, 186);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixdenex.gui.UserControls.CustTextBox custTextBox2;
        private Ixdenex.gui.UserControls.CustTextBox custTextBox3;
        private Ixdenex.gui.UserControls.CustTextBox custTextBox4;
        private Ixdenex.gui.UserControls.CustTextBox custTextBox5;
        private Ixdenex.gui.UserControls.CustTextBox custTextBox6;
        private Ixdenex.gui.UserControls.CustTextBox custTextBox7;
        private Ixdenex.gui.UserControls.CustTextBox ipTextBox8_IP;
        private Ixdenex.gui.UserControls.CustTextBox PwdTextBox;
        private System.Windows.Forms.CheckBox checkBox1;
        private Ixdenex.gui.UserControls.CustomButton btnOK;
        private Ixdenex.gui.UserControls.CustTextBox custTextBox1;
        private Ixdenex.gui.UserControls.CustTextBox userCmb2;
        private Ixdenex.gui.Controls.WComboBox userComboBox;
        private Ixdenex.gui.Controls.WComboBox ipTextBox_IP;
    }
}
