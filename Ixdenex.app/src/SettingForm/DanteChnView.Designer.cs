namespace Ixdenex.app.SettingForm
{
    partial class DanteChnView
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvRecv = new System.Windows.Forms.DataGridView();
            this.chn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inChnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTrans = new System.Windows.Forms.DataGridView();
            this.outChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outChnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblin = new System.Windows.Forms.Label();
            this.lblout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRecv
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRecv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chn,
            this.inChnName});
            this.dgvRecv.Location = new System.Drawing.Point(30, 55);
            this.dgvRecv.MultiSelect = false;
            this.dgvRecv.Name = "dgvRecv";
            this.dgvRecv.RowTemplate.Height = 23;
            this.dgvRecv.Size = new System.Drawing.Size(270, 319);
            this.dgvRecv.TabIndex = 0;
            this.dgvRecv.Tag = "in";
            // 
            // chn
            // 
            this.chn.HeaderText = "通道";
            this.chn.Name = "chn";
            this.chn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chn.Width = 80;
            // 
            // inChnName
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.inChnName.DefaultCellStyle = dataGridViewCellStyle2;
            this.inChnName.FillWeight = 120F;
            this.inChnName.HeaderText = "通道名称";
            this.inChnName.Name = "inChnName";
            this.inChnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.inChnName.Width = 115;
            // 
            // dgvTrans
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvTrans.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTrans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outChn,
            this.outChnName});
            this.dgvTrans.Location = new System.Drawing.Point(345, 55);
            this.dgvTrans.MultiSelect = false;
            this.dgvTrans.Name = "dgvTrans";
            this.dgvTrans.RowTemplate.Height = 23;
            this.dgvTrans.Size = new System.Drawing.Size(270, 319);
            this.dgvTrans.TabIndex = 1;
            this.dgvTrans.Tag = "out";
            // 
            // outChn
            // 
            this.outChn.HeaderText = "通道";
            this.outChn.Name = "outChn";
            this.outChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outChn.Width = 80;
            // 
            // outChnName
            // 
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.outChnName.DefaultCellStyle = dataGridViewCellStyle6;
            this.outChnName.FillWeight = 120F;
            this.outChnName.HeaderText = "通道名称";
            this.outChnName.Name = "outChnName";
            this.outChnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outChnName.Width = 115;
            // 
            // lblin
            // 
            this.lblin.AutoSize = true;
            this.lblin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblin.Location = new System.Drawing.Point(32, 31);
            this.lblin.Name = "lblin";
            this.lblin.Size = new System.Drawing.Size(41, 12);
            this.lblin.TabIndex = 2;
            this.lblin.Text = "label1";
            // 
            // lblout
            // 
            this.lblout.AutoSize = true;
            this.lblout.Location = new System.Drawing.Point(343, 31);
            this.lblout.Name = "lblout";
            this.lblout.Size = new System.Drawing.Size(41, 12);
            this.lblout.TabIndex = 2;
            this.lblout.Text = "label1";
            // 
            // DanteChnView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(655, 400);
            this.Controls.Add(this.lblout);
            this.Controls.Add(this.lblin);
            this.Controls.Add(this.dgvTrans);
            this.Controls.Add(this.dgvRecv);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DanteChnView";
            this.Text = "DanteChnView";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
