namespace Ixdenex.app.SettingForm
{
    partial class ClearForm
    {
        public Ixdenex.gui.Controls.MyCheckBox ckbKeepIp;
        public Ixdenex.gui.Controls.MyCheckBox ckbReboot;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ckbKeepIp = new Ixdenex.gui.Controls.MyCheckBox();
            this.ckbReboot = new Ixdenex.gui.Controls.MyCheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ckbKeepIp
            // 
            this.ckbKeepIp.AutoSize = true;
            this.ckbKeepIp.BaseColor = System.Drawing.Color.Black;
            this.ckbKeepIp.BorderColor = System.Drawing.Color.Black;
            this.ckbKeepIp.CheckColor = System.Drawing.Color.White;
            this.ckbKeepIp.Checked = true;
            this.ckbKeepIp.CheckRectColor = System.Drawing.Color.Black;
            this.ckbKeepIp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbKeepIp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbKeepIp.InnerBorderColor = System.Drawing.Color.Empty;
            this.ckbKeepIp.Location = new System.Drawing.Point(44, 24);
            this.ckbKeepIp.Name = "ckbKeepIp";
            this.ckbKeepIp.Size = new System.Drawing.Size(84, 16);
            this.ckbKeepIp.TabIndex = 29;
            this.ckbKeepIp.Text = "摄像机跟踪";
            this.ckbKeepIp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbKeepIp.UseVisualStyleBackColor = true;
            // 
            // ckbReboot
            // 
            this.ckbReboot.AutoSize = true;
            this.ckbReboot.BaseColor = System.Drawing.Color.Black;
            this.ckbReboot.BorderColor = System.Drawing.Color.Black;
            this.ckbReboot.CheckColor = System.Drawing.Color.White;
            this.ckbReboot.CheckRectColor = System.Drawing.Color.Black;
            this.ckbReboot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbReboot.InnerBorderColor = System.Drawing.Color.Empty;
            this.ckbReboot.Location = new System.Drawing.Point(44, 61);
            this.ckbReboot.Name = "ckbReboot";
            this.ckbReboot.Size = new System.Drawing.Size(84, 16);
            this.ckbReboot.TabIndex = 29;
            this.ckbReboot.Text = "摄像机跟踪";
            this.ckbReboot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbReboot.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(44, 87);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "button1";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(148, 87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "button1";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ClearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(269, 122);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ckbReboot);
            this.Controls.Add(this.ckbKeepIp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ClearForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
