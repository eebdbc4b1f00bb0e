namespace Ixdenex.app.View.SimpleView
{
    public partial class InAnsMixerView
    {
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InAnsMixerView));
            this.checkedButton13.ShowRound = false;
            this.checkedButton13.ShowText = true;
            this.checkedButton13.Size = new System.Drawing.Size(40, 25);
            this.checkedButton13.TabIndex = 10;
            this.checkedButton13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton13.UnCheckedBackPic")));
            this.checkedButton13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton13.UnCheckText = null;
            this.checkedButton13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton13.UnEnabledColors = null;
            this.checkedButton13.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton13.UnEnablePic")));
            this.checkedButton13.UnEnableText = null;
            // 
            // checkedButton12
            // 
            this.checkedButton12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton12.Checked = false;
            this.checkedButton12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton12.CheckedBackPic")));
            this.checkedButton12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton12.CheckText = null;
            this.checkedButton12.ControlId = ((ushort)(0));
            this.checkedButton12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton12.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton12.IsAutoSpiltStretchGb = true;
            this.checkedButton12.IsChangeMvColor = false;
            this.checkedButton12.IsExternalPaint = false;
            this.checkedButton12.IsSetp = false;
            this.checkedButton12.LinkControlId = ((ushort)(0));
            this.checkedButton12.Location = new System.Drawing.Point(-142, 140);
            this.checkedButton12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton12.MyText = "5";
            this.checkedButton12.Name = "checkedButton12";
            this.checkedButton12.ShowCheckedPic = true;
            this.checkedButton12.ShowMytext = true;
            this.checkedButton12.ShowPic = true;
            this.checkedButton12.ShowRound = false;
            this.checkedButton12.ShowText = true;
            this.checkedButton12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton12.TabIndex = 4;
            this.checkedButton12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton12.UnCheckedBackPic")));
            this.checkedButton12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton12.UnCheckText = null;
            this.checkedButton12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton12.UnEnabledColors = null;
            this.checkedButton12.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton12.UnEnablePic")));
            this.checkedButton12.UnEnableText = null;
            // 
            // checkedButton11
            // 
            this.checkedButton11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton11.Checked = false;
            this.checkedButton11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton11.CheckedBackPic")));
            this.checkedButton11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton11.CheckText = null;
            this.checkedButton11.ControlId = ((ushort)(0));
            this.checkedButton11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton11.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton11.IsAutoSpiltStretchGb = true;
            this.checkedButton11.IsChangeMvColor = false;
            this.checkedButton11.IsExternalPaint = false;
            this.checkedButton11.IsSetp = false;
            this.checkedButton11.LinkControlId = ((ushort)(0));
            this.checkedButton11.Location = new System.Drawing.Point(-142, 256);
            this.checkedButton11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton11.MyText = "13";
            this.checkedButton11.Name = "checkedButton11";
            this.checkedButton11.ShowCheckedPic = true;
            this.checkedButton11.ShowMytext = true;
            this.checkedButton11.ShowPic = true;
            this.checkedButton11.ShowRound = false;
            this.checkedButton11.ShowText = true;
            this.checkedButton11.Size = new System.Drawing.Size(40, 25);
            this.checkedButton11.TabIndex = 12;
            this.checkedButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton11.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton11.UnCheckedBackPic")));
            this.checkedButton11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton11.UnCheckText = null;
            this.checkedButton11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton11.UnEnabledColors = null;
            this.checkedButton11.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton11.UnEnablePic")));
            this.checkedButton11.UnEnableText = null;
            // 
            // checkedButton10
            // 
            this.checkedButton10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton10.Checked = false;
            this.checkedButton10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton10.CheckedBackPic")));
            this.checkedButton10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton10.CheckText = null;
            this.checkedButton10.ControlId = ((ushort)(0));
            this.checkedButton10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton10.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton10.IsAutoSpiltStretchGb = true;
            this.checkedButton10.IsChangeMvColor = false;
            this.checkedButton10.IsExternalPaint = false;
            this.checkedButton10.IsSetp = false;
            this.checkedButton10.LinkControlId = ((ushort)(0));
            this.checkedButton10.Location = new System.Drawing.Point(-142, 107);
            this.checkedButton10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton10.MyText = "3";
            this.checkedButton10.Name = "checkedButton10";
            this.checkedButton10.ShowCheckedPic = true;
            this.checkedButton10.ShowMytext = true;
            this.checkedButton10.ShowPic = true;
            this.checkedButton10.ShowRound = false;
            this.checkedButton10.ShowText = true;
            this.checkedButton10.Size = new System.Drawing.Size(40, 25);
            this.checkedButton10.TabIndex = 2;
            this.checkedButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton10.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton10.UnCheckedBackPic")));
            this.checkedButton10.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton10.UnCheckText = null;
            this.checkedButton10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton10.UnEnabledColors = null;
            this.checkedButton10.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton10.UnEnablePic")));
            this.checkedButton10.UnEnableText = null;
            // 
            // checkedButton9
            // 
            this.checkedButton9.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton9.Checked = false;
            this.checkedButton9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton9.CheckedBackPic")));
            this.checkedButton9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton9.CheckText = null;
            this.checkedButton9.ControlId = ((ushort)(0));
            this.checkedButton9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton9.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton9.IsAutoSpiltStretchGb = true;
            this.checkedButton9.IsChangeMvColor = false;
            this.checkedButton9.IsExternalPaint = false;
            this.checkedButton9.IsSetp = false;
            this.checkedButton9.LinkControlId = ((ushort)(0));
            this.checkedButton9.Location = new System.Drawing.Point(-142, 285);
            this.checkedButton9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton9.MyText = "15";
            this.checkedButton9.Name = "checkedButton9";
            this.checkedButton9.ShowCheckedPic = true;
            this.checkedButton9.ShowMytext = true;
            this.checkedButton9.ShowPic = true;
            this.checkedButton9.ShowRound = false;
            this.checkedButton9.ShowText = true;
            this.checkedButton9.Size = new System.Drawing.Size(40, 25);
            this.checkedButton9.TabIndex = 14;
            this.checkedButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton9.UnCheckedBackPic")));
            this.checkedButton9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton9.UnCheckText = null;
            this.checkedButton9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton9.UnEnabledColors = null;
            this.checkedButton9.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton9.UnEnablePic")));
            this.checkedButton9.UnEnableText = null;
            // 
            // checkedButton8
            // 
            this.checkedButton8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton8.Checked = false;
            this.checkedButton8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.CheckedBackPic")));
            this.checkedButton8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton8.CheckText = null;
            this.checkedButton8.ControlId = ((ushort)(0));
            this.checkedButton8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton8.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton8.IsAutoSpiltStretchGb = true;
            this.checkedButton8.IsChangeMvColor = false;
            this.checkedButton8.IsExternalPaint = false;
            this.checkedButton8.IsSetp = false;
            this.checkedButton8.LinkControlId = ((ushort)(0));
            this.checkedButton8.Location = new System.Drawing.Point(-78, 74);
            this.checkedButton8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton8.MyText = "2";
            this.checkedButton8.Name = "checkedButton8";
            this.checkedButton8.ShowCheckedPic = true;
            this.checkedButton8.ShowMytext = true;
            this.checkedButton8.ShowPic = true;
            this.checkedButton8.ShowRound = false;
            this.checkedButton8.ShowText = true;
            this.checkedButton8.Size = new System.Drawing.Size(40, 25);
            this.checkedButton8.TabIndex = 1;
            this.checkedButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.UnCheckedBackPic")));
            this.checkedButton8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton8.UnCheckText = null;
            this.checkedButton8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton8.UnEnabledColors = null;
            this.checkedButton8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.UnEnablePic")));
            this.checkedButton8.UnEnableText = null;
            // 
            // checkedButton7
            // 
            this.checkedButton7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton7.Checked = false;
            this.checkedButton7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.CheckedBackPic")));
            this.checkedButton7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton7.CheckText = null;
            this.checkedButton7.ControlId = ((ushort)(0));
            this.checkedButton7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton7.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton7.IsAutoSpiltStretchGb = true;
            this.checkedButton7.IsChangeMvColor = false;
            this.checkedButton7.IsExternalPaint = false;
            this.checkedButton7.IsSetp = false;
            this.checkedButton7.LinkControlId = ((ushort)(0));
            this.checkedButton7.Location = new System.Drawing.Point(-76, 169);
            this.checkedButton7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton7.MyText = "8";
            this.checkedButton7.Name = "checkedButton7";
            this.checkedButton7.ShowCheckedPic = true;
            this.checkedButton7.ShowMytext = true;
            this.checkedButton7.ShowPic = true;
            this.checkedButton7.ShowRound = false;
            this.checkedButton7.ShowText = true;
            this.checkedButton7.Size = new System.Drawing.Size(40, 25);
            this.checkedButton7.TabIndex = 7;
            this.checkedButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton7.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.UnCheckedBackPic")));
            this.checkedButton7.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton7.UnCheckText = null;
            this.checkedButton7.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton7.UnEnabledColors = null;
            this.checkedButton7.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.UnEnablePic")));
            this.checkedButton7.UnEnableText = null;
            // 
            // checkedButton6
            // 
            this.checkedButton6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton6.Checked = false;
            this.checkedButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.CheckedBackPic")));
            this.checkedButton6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton6.CheckText = null;
            this.checkedButton6.ControlId = ((ushort)(0));
            this.checkedButton6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton6.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton6.IsAutoSpiltStretchGb = true;
            this.checkedButton6.IsChangeMvColor = false;
            this.checkedButton6.IsExternalPaint = false;
            this.checkedButton6.IsSetp = false;
            this.checkedButton6.LinkControlId = ((ushort)(0));
            this.checkedButton6.Location = new System.Drawing.Point(-76, 198);
            this.checkedButton6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton6.MyText = "10";
            this.checkedButton6.Name = "checkedButton6";
            this.checkedButton6.ShowCheckedPic = true;
            this.checkedButton6.ShowMytext = true;
            this.checkedButton6.ShowPic = true;
            this.checkedButton6.ShowRound = false;
            this.checkedButton6.ShowText = true;
            this.checkedButton6.Size = new System.Drawing.Size(40, 25);
            this.checkedButton6.TabIndex = 9;
            this.checkedButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.UnCheckedBackPic")));
            this.checkedButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton6.UnCheckText = null;
            this.checkedButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton6.UnEnabledColors = null;
            this.checkedButton6.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.UnEnablePic")));
            this.checkedButton6.UnEnableText = null;
            // 
            // checkedButton5
            // 
            this.checkedButton5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton5.Checked = false;
            this.checkedButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.CheckedBackPic")));
            this.checkedButton5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton5.CheckText = null;
            this.checkedButton5.ControlId = ((ushort)(0));
            this.checkedButton5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton5.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton5.IsAutoSpiltStretchGb = true;
            this.checkedButton5.IsChangeMvColor = false;
            this.checkedButton5.IsExternalPaint = false;
            this.checkedButton5.IsSetp = false;
            this.checkedButton5.LinkControlId = ((ushort)(0));
            this.checkedButton5.Location = new System.Drawing.Point(-76, 140);
            this.checkedButton5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton5.MyText = "6";
            this.checkedButton5.Name = "checkedButton5";
            this.checkedButton5.ShowCheckedPic = true;
            this.checkedButton5.ShowMytext = true;
            this.checkedButton5.ShowPic = true;
            this.checkedButton5.ShowRound = false;
            this.checkedButton5.ShowText = true;
            this.checkedButton5.Size = new System.Drawing.Size(40, 25);
            this.checkedButton5.TabIndex = 5;
            this.checkedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.UnCheckedBackPic")));
            this.checkedButton5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton5.UnCheckText = null;
            this.checkedButton5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton5.UnEnabledColors = null;
            this.checkedButton5.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.UnEnablePic")));
            this.checkedButton5.UnEnableText = null;
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.CheckedBackPic")));
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(-76, 227);
            this.checkedButton4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton4.MyText = "12";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(40, 25);
            this.checkedButton4.TabIndex = 11;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.UnCheckedBackPic")));
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.UnEnablePic")));
            this.checkedButton4.UnEnableText = null;
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.CheckedBackPic")));
            this.checkedButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = ((ushort)(0));
            this.checkedButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGb = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(-76, 107);
            this.checkedButton3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton3.MyText = "4";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(40, 25);
            this.checkedButton3.TabIndex = 3;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.UnCheckedBackPic")));
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.UnEnablePic")));
            this.checkedButton3.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.CheckedBackPic")));
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(-76, 256);
            this.checkedButton2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton2.MyText = "14";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(40, 25);
            this.checkedButton2.TabIndex = 13;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnCheckedBackPic")));
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnEnablePic")));
            this.checkedButton2.UnEnableText = null;
            // 
            // checkedButton1
            // 
            this.checkedButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.DarkGray;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(-76, 285);
            this.checkedButton1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton1.MyText = "16";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(40, 25);
            this.checkedButton1.TabIndex = 15;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnEnablePic")));
            this.checkedButton1.UnEnableText = null;
            // 
            // _panelLevel
            // 
            this._panelLevel.Controls.Add(this.coboxEx_level);
            this._panelLevel.Controls.Add(this._lblAnsLevel);
            this._panelLevel.Controls.Add(this._comboBoxLevel);
            this._panelLevel.ForeColor = System.Drawing.Color.Black;
            this._panelLevel.Location = new System.Drawing.Point(542, 21);
            this._panelLevel.Name = "_panelLevel";
            this._panelLevel.Size = new System.Drawing.Size(142, 100);
            this._panelLevel.TabIndex = 130;
            // 
            // coboxEx_level
            // 
            this.coboxEx_level.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx_level.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx_level.BackgroundImage")));
            this.coboxEx_level.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coboxEx_level.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(28)))));
            this.coboxEx_level.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx_level.ItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx_level.ItemSelectedIndex = -1;
            this.coboxEx_level.Location = new System.Drawing.Point(5, 30);
            this.coboxEx_level.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_level.MouseDownImgae")));
            this.coboxEx_level.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx_level.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_level.MouseUpImgae")));
            this.coboxEx_level.MyText = "";
            this.coboxEx_level.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx_level.MyTextForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx_level.Name = "coboxEx_level";
            this.coboxEx_level.Size = new System.Drawing.Size(134, 26);
            this.coboxEx_level.TabIndex = 152;
            this.coboxEx_level.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // InAnsMixerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(189)))), ((int)(((byte)(168)))));
            this.Controls.Add(this._panelLevel);
            this.Controls.Add(this._pnlRemoteOut);
            this.Controls.Add(this._pnlLocalOut);
            this.Controls.Add(this._pnlLocalIn);
            this.Controls.Add(this._pnlRemoteIn);
            this.Controls.Add(this._uPanel2);
            this.Controls.Add(this._uPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "InAnsMixerView";
            this.Size = new System.Drawing.Size(876, 365);
            this.Title = "ANS混音";
            this.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(29)))), ((int)(((byte)(89)))));
            this._pnlRemoteIn.ResumeLayout(false);
            this._pnlRemoteOut.ResumeLayout(false);
            this._pnlLocalIn.ResumeLayout(false);
            this._pnlLocalOut.ResumeLayout(false);
            this._panelLevel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
