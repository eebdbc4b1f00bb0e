namespace Ixdenex.app.SettingForm
{
    partial class ChanConfigForm
    {
        private Ixdenex.gui.Controls.MyGroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView_Input;
        private Ixdenex.gui.Controls.MyGroupBox myGroupBox1;
        private System.Windows.Forms.DataGridView dataGridView_Output;
        private System.Windows.Forms.Button btnApply_Output;
        private System.Windows.Forms.Button btnApply_Input;
        private Ixdenex.gui.UserControls.UPanel _uPanel1;
        private System.Windows.Forms.Button button_SetDefault;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myGroupBox1 = new Ixdenex.gui.Controls.MyGroupBox();
            this.dataGridView_Output = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new Ixdenex.gui.Controls.MyGroupBox();
            this.dataGridView_Input = new System.Windows.Forms.DataGridView();
            this.btnApply_Output = new System.Windows.Forms.Button();
            this.btnApply_Input = new System.Windows.Forms.Button();
            this._uPanel1 = new Ixdenex.gui.UserControls.UPanel();
            this.button_SetDefault = new System.Windows.Forms.Button();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Output)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input)).BeginInit();
            this.SuspendLayout();
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.myGroupBox1.Controls.Add(this.dataGridView_Output);
            this.myGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myGroupBox1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.myGroupBox1.Location = new System.Drawing.Point(311, 22);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(280, 329);
            this.myGroupBox1.TabIndex = 33;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "输出";
            // 
            // dataGridView_Output
            // 
            this.dataGridView_Output.AllowUserToAddRows = false;
            this.dataGridView_Output.AllowUserToDeleteRows = false;
            this.dataGridView_Output.AllowUserToResizeColumns = false;
            this.dataGridView_Output.AllowUserToResizeRows = false;
            this.dataGridView_Output.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_Output.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Output.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView_Output.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_Output.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_Output.MultiSelect = false;
            this.dataGridView_Output.Name = "dataGridView_Output";
            this.dataGridView_Output.RowHeadersWidth = 26;
            this.dataGridView_Output.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Output.RowTemplate.Height = 23;
            this.dataGridView_Output.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Output.Size = new System.Drawing.Size(274, 309);
            this.dataGridView_Output.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox1.Controls.Add(this.dataGridView_Input);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(10, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 329);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入";
            // 
            // dataGridView_Input
            // 
            this.dataGridView_Input.AllowUserToAddRows = false;
            this.dataGridView_Input.AllowUserToDeleteRows = false;
            this.dataGridView_Input.AllowUserToResizeColumns = false;
            this.dataGridView_Input.AllowUserToResizeRows = false;
            this.dataGridView_Input.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Input.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Input.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView_Input.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_Input.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_Input.MultiSelect = false;
            this.dataGridView_Input.Name = "dataGridView_Input";
            this.dataGridView_Input.RowHeadersWidth = 26;
            this.dataGridView_Input.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Input.RowTemplate.Height = 23;
            this.dataGridView_Input.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Input.Size = new System.Drawing.Size(274, 309);
            this.dataGridView_Input.TabIndex = 0;
            // 
            // btnApply_Output
            // 
            this.btnApply_Output.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApply_Output.Location = new System.Drawing.Point(516, 365);
            this.btnApply_Output.Name = "btnApply_Output";
            this.btnApply_Output.Size = new System.Drawing.Size(75, 23);
            this.btnApply_Output.TabIndex = 34;
            this.btnApply_Output.Text = "button1";
            this.btnApply_Output.UseVisualStyleBackColor = true;
            this.btnApply_Output.Click += new System.EventHandler(this.btnApply_Output_Click);
            // 
            // btnApply_Input
            // 
            this.btnApply_Input.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApply_Input.Location = new System.Drawing.Point(209, 377);
            this.btnApply_Input.Name = "btnApply_Input";
            this.btnApply_Input.Size = new System.Drawing.Size(75, 23);
            this.btnApply_Input.TabIndex = 34;
            this.btnApply_Input.Text = "button1";
            this.btnApply_Input.UseVisualStyleBackColor = true;
            this.btnApply_Input.Visible = false;
            this.btnApply_Input.Click += new System.EventHandler(this.btnApply_Input_Click);
            // 
            // _uPanel1
            // 
            this._uPanel1.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this._uPanel1.IsDisplay3DBoder = false;
            this._uPanel1.IsOpenSign = false;
            this._uPanel1.Location = new System.Drawing.Point(300, 12);
            this._uPanel1.Name = "_uPanel1";
            this._uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this._uPanel1.PenWidth = 2F;
            this._uPanel1.Selected = false;
            this._uPanel1.ShowText = "";
            this._uPanel1.Size = new System.Drawing.Size(1, 350);
            this._uPanel1.TabIndex = 121;
            this._uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this._uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // button_SetDefault
            // 
            this.button_SetDefault.BackColor = System.Drawing.Color.White;
            this.button_SetDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_SetDefault.Location = new System.Drawing.Point(394, 365);
            this.button_SetDefault.Name = "button_SetDefault";
            this.button_SetDefault.Size = new System.Drawing.Size(92, 23);
            this.button_SetDefault.TabIndex = 122;
            this.button_SetDefault.Text = "恢复默认配置";
            this.button_SetDefault.UseVisualStyleBackColor = true;
            this.button_SetDefault.Click += new System.EventHandler(this.button_SetDefault_Click);
            // 
            // ChanConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.button_SetDefault);
            this.Controls.Add(this._uPanel1);
            this.Controls.Add(this.btnApply_Input);
            this.Controls.Add(this.btnApply_Output);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChanConfigForm";
            this.Text = "ChanConfigForm";
            this.myGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Output)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
