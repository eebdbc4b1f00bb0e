namespace Ixdenex.app.UserControls
{
    partial class CoboxEx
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
            this.CoboxText = new System.Windows.Forms.Label();
            this.pic_trage = new System.Windows.Forms.PictureBox();
            this.dropdown_list = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_trage)).BeginInit();
            this.SuspendLayout();
            // 
            // CoboxText
            // 
            this.CoboxText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CoboxText.ForeColor = System.Drawing.Color.White;
            this.CoboxText.Location = new System.Drawing.Point(0, 0);
            this.CoboxText.Name = "CoboxText";
            this.CoboxText.Size = new System.Drawing.Size(100, 26);
            this.CoboxText.TabIndex = 0;
            this.CoboxText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_trage
            // 
            this.pic_trage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pic_trage.Image = Properties.Resources.trager1;
            this.pic_trage.Location = new System.Drawing.Point(100, 0);
            this.pic_trage.Name = "pic_trage";
            this.pic_trage.Size = new System.Drawing.Size(26, 26);
            this.pic_trage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_trage.TabIndex = 1;
            this.pic_trage.TabStop = false;
            // 
            // dropdown_list
            // 
            this.dropdown_list.AutoSize = false;
            this.dropdown_list.BackColor = System.Drawing.Color.Red;
            this.dropdown_list.Name = "dropdown_list";
            this.dropdown_list.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.dropdown_list.ShowImageMargin = false;
            this.dropdown_list.Size = new System.Drawing.Size(156, 26);
            // 
            // CoboxEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Properties.Resources.txtbkg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pic_trage);
            this.Controls.Add(this.CoboxText);
            this.DoubleBuffered = true;
            this.Name = "CoboxEx";
            this.Size = new System.Drawing.Size(126, 26);
            ((System.ComponentModel.ISupportInitialize)(this.pic_trage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label CoboxText;
        private System.Windows.Forms.PictureBox pic_trage;
        private System.Windows.Forms.ContextMenuStrip dropdown_list;
    }
}
