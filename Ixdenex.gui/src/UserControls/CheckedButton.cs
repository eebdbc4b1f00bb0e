using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using Ixdenex.gui.Lib;
using Ixdenex.gui.Properties;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 实现按钮的基本功能
    /// </summary>
    public class CheckedButton : ButtonBase
    {
        /// <summary>
        /// Hover colour swap: on enter the current BackColor is saved into DefalutColor and
        /// replaced with EnterColor, and leave restores it. The initial red is overwritten on the
        /// first enter.
        /// </summary>
        public bool IsChangeMvColor { get; set; } = false;
        public Color DefalutColor { get; set; } = Color.Red;
        public Color EnterColor { get; set; } = Color.Gray;
        public CheckedButton()
        {
            this.MouseEnter += new System.EventHandler(BtnMouseEnter);
            this.MouseLeave += new System.EventHandler(BtnMouseLeave);
        }       

        private void BtnMouseEnter(Object sender, System.EventArgs e)
        {
            if (IsChangeMvColor)
            {
                // Saved on every enter, so a BackColor changed while the mouse was away is the one
                // restored.
                DefalutColor = this.BackColor;
                this.BackColor = EnterColor;
            }
        }

        private void BtnMouseLeave(Object sender, System.EventArgs e)
        {
            if(IsChangeMvColor)
            this.BackColor = DefalutColor;
        }

        /// <summary> 
        /// The required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Button 
            // 
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "CheckedButton";
            this.Size = new System.Drawing.Size(57, 20);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CheckedButton_MouseDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
