namespace Ixdenex.app.UserControls
{
    partial class ButtonEx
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
            this.btn_text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_text
            // 
            this.btn_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_text.Location = new System.Drawing.Point(0, 0);
            this.btn_text.Name = "btn_text";
            this.btn_text.Size = new System.Drawing.Size(50, 50);
            this.btn_text.TabIndex = 0;
            this.btn_text.Text = "label1";
            this.btn_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_text);
            this.Name = "ButtonEx";
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label btn_text;
    }
}
