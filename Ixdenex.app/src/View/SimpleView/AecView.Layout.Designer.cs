using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AecView
    {
        #region 组件设计器生成的代码
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AecView));
            this.checkedButtonIn9.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButtonIn9.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonIn9.UnEnablePic")));
            this.checkedButtonIn9.UnEnableText = null;
            this.checkedButtonIn1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn1.Checked = false;
            this.checkedButtonIn1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonIn1.CheckedBackPic")));
            this.checkedButtonIn1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButtonIn1.CheckText = null;
            this.checkedButtonIn1.ControlId = ((ushort)(0));
            this.checkedButtonIn1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonIn1.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn1.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn1.IsChangeMvColor = false;
            this.checkedButtonIn1.IsExternalPaint = false;
            this.checkedButtonIn1.IsSetp = false;
            this.checkedButtonIn1.LinkControlId = ((ushort)(0));
            this.checkedButtonIn1.Location = new System.Drawing.Point(13, 21);
            this.checkedButtonIn1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn1.MyText = "1";
            this.checkedButtonIn1.Name = "checkedButtonIn1";
            this.checkedButtonIn1.ShowCheckedPic = true;
            this.checkedButtonIn1.ShowMytext = true;
            this.checkedButtonIn1.ShowPic = true;
            this.checkedButtonIn1.ShowRound = false;
            this.checkedButtonIn1.ShowText = true;
            this.checkedButtonIn1.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn1.TabIndex = 0;
            this.checkedButtonIn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButtonIn1.UnCheckedBackPic")));
            this.checkedButtonIn1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButtonIn1.UnCheckText = null;
            this.checkedButtonIn1.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButtonIn1.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButtonIn1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButtonIn1.UnEnablePic")));
            this.checkedButtonIn1.UnEnableText = null;
            this.uPanel3.BorderLineSize = 1;
            this.uPanel3.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel3.CheckedImage")));
            this.uPanel3.CornerRadius = 2;
            this.uPanel3.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel3.DefaultImage")));
            this.uPanel3.EnColor = System.Drawing.Color.White;
            this.uPanel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel3.ForeColor = System.Drawing.Color.Black;
            this.uPanel3.IsDisplay3DBoder = false;
            this.uPanel3.IsDrawBorderLine = false;
            this.uPanel3.IsOpenSign = false;
            this.uPanel3.Location = new System.Drawing.Point(726, 18);
            this.uPanel3.mBorderColor = System.Drawing.Color.Transparent;
            this.uPanel3.Name = "uPanel3";
            this.uPanel3.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenWidth = 2F;
            this.uPanel3.Selected = false;
            this.uPanel3.SelectedSetting = false;
            this.uPanel3.ShowText = "";
            this.uPanel3.Size = new System.Drawing.Size(1, 321);
            this.uPanel3.TabIndex = 136;
            this.uPanel3.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel3.UnColor = System.Drawing.Color.DimGray;
            this.uPanel3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel3.Visible = false;
            this.uPanel2.BorderLineSize = 1;
            this.uPanel2.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel2.CheckedImage")));
            this.uPanel2.CornerRadius = 2;
            this.uPanel2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel2.DefaultImage")));
            this.uPanel2.EnColor = System.Drawing.Color.White;
            this.uPanel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel2.ForeColor = System.Drawing.Color.Black;
            this.uPanel2.IsDisplay3DBoder = false;
            this.uPanel2.IsDrawBorderLine = false;
            this.uPanel2.IsOpenSign = false;
            this.uPanel2.Location = new System.Drawing.Point(236, 26);
            this.uPanel2.mBorderColor = System.Drawing.Color.Transparent;
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Selected = false;
            this.uPanel2.SelectedSetting = false;
            this.uPanel2.ShowText = "";
            this.uPanel2.Size = new System.Drawing.Size(1, 321);
            this.uPanel2.TabIndex = 135;
            this.uPanel2.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel2.UnColor = System.Drawing.Color.DimGray;
            this.uPanel2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel2.Visible = false;
            this.uPanel1.BorderLineSize = 1;
            this.uPanel1.ChecedColor = System.Drawing.Color.Blue;
            this.uPanel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.CheckedImage")));
            this.uPanel1.CornerRadius = 2;
            this.uPanel1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("uPanel1.DefaultImage")));
            this.uPanel1.EnColor = System.Drawing.Color.White;
            this.uPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.ForeColor = System.Drawing.Color.Black;
            this.uPanel1.IsDisplay3DBoder = false;
            this.uPanel1.IsDrawBorderLine = false;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(130, 7);
            this.uPanel1.mBorderColor = System.Drawing.Color.Transparent;
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.SelectedSetting = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(1, 321);
            this.uPanel1.TabIndex = 134;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel1.UnColor = System.Drawing.Color.DimGray;
            this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel1.Visible = false;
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
            this.coboxEx_level.Location = new System.Drawing.Point(6, 30);
            this.coboxEx_level.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_level.MouseDownImgae")));
            this.coboxEx_level.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx_level.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_level.MouseUpImgae")));
            this.coboxEx_level.MyText = "";
            this.coboxEx_level.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx_level.MyTextForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx_level.Name = "coboxEx_level";
            this.coboxEx_level.Size = new System.Drawing.Size(134, 26);
            this.coboxEx_level.TabIndex = 149;
            this.coboxEx_level.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // coboxEx_Ans_level
            // 
            this.coboxEx_Ans_level.BackColor = System.Drawing.Color.Transparent;
            this.coboxEx_Ans_level.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("coboxEx_Ans_level.BackgroundImage")));
            this.coboxEx_Ans_level.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coboxEx_Ans_level.CboxdropListColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(28)))));
            this.coboxEx_Ans_level.HoverItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx_Ans_level.ItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx_Ans_level.ItemSelectedIndex = -1;
            this.coboxEx_Ans_level.Location = new System.Drawing.Point(6, 143);
            this.coboxEx_Ans_level.MouseDownImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_Ans_level.MouseDownImgae")));
            this.coboxEx_Ans_level.MouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(153)))));
            this.coboxEx_Ans_level.MouseUpImgae = ((System.Drawing.Image)(resources.GetObject("coboxEx_Ans_level.MouseUpImgae")));
            this.coboxEx_Ans_level.MyText = "";
            this.coboxEx_Ans_level.MyTextAlgin = Ixdenex.app.UserControls.CoboxEx.myTextAlgin.Left;
            this.coboxEx_Ans_level.MyTextForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.coboxEx_Ans_level.Name = "coboxEx_Ans_level";
            this.coboxEx_Ans_level.Size = new System.Drawing.Size(134, 26);
            this.coboxEx_Ans_level.TabIndex = 150;
            this.coboxEx_Ans_level.UnanbleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            // 
            // AecView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.pnlLocalOut);
            this.Controls.Add(this.pnlLocalRtmOut);
            this.Controls.Add(this.pnlLocalIn);
            this.Controls.Add(this.panelLevel);
            this.Controls.Add(this.pnlRemoteOut);
            this.Controls.Add(this.pnlRtmRemoteIn);
            this.Controls.Add(this.pnlRemoteIn);
            this.Controls.Add(this.uPanel3);
            this.Controls.Add(this.uPanel2);
            this.Controls.Add(this.uPanel1);
            this.IsShowTitle = true;
            this.Name = "AecView";
            this.Size = new System.Drawing.Size(890, 365);
            this.Title = "回音消除";
            this.pnlLocalOut.ResumeLayout(false);
            this.pnlLocalRtmOut.ResumeLayout(false);
            this.pnlLocalIn.ResumeLayout(false);
            this.panelLevel.ResumeLayout(false);
            this.pnlRemoteOut.ResumeLayout(false);
            this.pnlRtmRemoteIn.ResumeLayout(false);
            this.pnlRemoteIn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
