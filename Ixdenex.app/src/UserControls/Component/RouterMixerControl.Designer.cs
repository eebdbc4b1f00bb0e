using System.Windows.Forms;

namespace Ixdenex.app.UserControls.Component
{
    partial class RouterMixerControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Mixer = new System.Windows.Forms.Label();
            this.label_Router = new System.Windows.Forms.Label();
            this.myFlowLayoutPanel_Router = new Ixdenex.gui.UserControls.UFlowLayoutPanel();
            this.myFlowLayoutPanel_Mixer = new Ixdenex.gui.UserControls.UFlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label_Mixer
            // 
            this.label_Mixer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label_Mixer.Font = global::Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.label_Mixer.ForeColor = System.Drawing.Color.White;
            this.label_Mixer.Location = new System.Drawing.Point(115, 53);
            this.label_Mixer.Name = "label_Mixer";
            this.label_Mixer.Size = new System.Drawing.Size(125, 18);
            this.label_Mixer.TabIndex = 4;
            this.label_Mixer.Text = "SPL控制器混音";
            this.label_Mixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Router
            // 
            this.label_Router.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label_Router.Font = global::Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.label_Router.ForeColor = System.Drawing.Color.White;
            this.label_Router.Location = new System.Drawing.Point(114, 2);
            this.label_Router.Name = "label_Router";
            this.label_Router.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Router.Size = new System.Drawing.Size(125, 18);
            this.label_Router.TabIndex = 5;
            this.label_Router.Text = "检测话筒输入选择";
            this.label_Router.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myFlowLayoutPanel_Router
            // 
            this.myFlowLayoutPanel_Router.AllowDrop = true;
            this.myFlowLayoutPanel_Router.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.myFlowLayoutPanel_Router.AutoScroll = true;
            this.myFlowLayoutPanel_Router.BackColor = System.Drawing.Color.Transparent;
            this.myFlowLayoutPanel_Router.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Router.IsAllowScale = false;
            this.myFlowLayoutPanel_Router.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Router.IsAutoMargin = false;
            this.myFlowLayoutPanel_Router.IsCompelScale = false;
            this.myFlowLayoutPanel_Router.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Router.IsSetCenter = true;
            this.myFlowLayoutPanel_Router.IsShiftSelected = false;
            this.myFlowLayoutPanel_Router.IsUserOld = true;
            this.myFlowLayoutPanel_Router.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Router.Location = new System.Drawing.Point(11, 22);
            this.myFlowLayoutPanel_Router.MinMargin = 5;
            this.myFlowLayoutPanel_Router.Name = "myFlowLayoutPanel_Router";
            this.myFlowLayoutPanel_Router.OrientationHv = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Router.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Mixer;
            this.myFlowLayoutPanel_Router.Padding = new System.Windows.Forms.Padding(2, 1, 26, 1);
            this.myFlowLayoutPanel_Router.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Router.Size = new System.Drawing.Size(352, 28);
            this.myFlowLayoutPanel_Router.TabIndex = 0;
            // 
            // myFlowLayoutPanel_Mixer
            // 
            this.myFlowLayoutPanel_Mixer.AllowDrop = true;
            this.myFlowLayoutPanel_Mixer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.myFlowLayoutPanel_Mixer.AutoScroll = true;
            this.myFlowLayoutPanel_Mixer.BackColor = System.Drawing.Color.Transparent;
            this.myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Mixer.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.myFlowLayoutPanel_Mixer.IsAllowScale = false;
            this.myFlowLayoutPanel_Mixer.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Mixer.IsAutoMargin = false;
            this.myFlowLayoutPanel_Mixer.IsCompelScale = false;
            this.myFlowLayoutPanel_Mixer.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Mixer.IsSetCenter = true;
            this.myFlowLayoutPanel_Mixer.IsShiftSelected = false;
            this.myFlowLayoutPanel_Mixer.IsUserOld = true;
            this.myFlowLayoutPanel_Mixer.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Mixer.Location = new System.Drawing.Point(11, 73);
            this.myFlowLayoutPanel_Mixer.MinMargin = 4;
            this.myFlowLayoutPanel_Mixer.Name = "myFlowLayoutPanel_Mixer";
            this.myFlowLayoutPanel_Mixer.OrientationHv = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Mixer.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Router;
            this.myFlowLayoutPanel_Mixer.Padding = new System.Windows.Forms.Padding(3);
            this.myFlowLayoutPanel_Mixer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Mixer.Size = new System.Drawing.Size(352, 198);
            this.myFlowLayoutPanel_Mixer.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // RouterMixerControl
            // 
            this.Controls.Add(this.myFlowLayoutPanel_Router);
            this.Controls.Add(this.myFlowLayoutPanel_Mixer);
            this.Controls.Add(this.label_Router);
            this.Controls.Add(this.label_Mixer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RouterMixerControl";
            this.Size = new System.Drawing.Size(373, 280);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Mixer;
        private System.Windows.Forms.Label label_Router;
        private gui.UserControls.UFlowLayoutPanel myFlowLayoutPanel_Router;
        private System.Windows.Forms.ToolTip toolTip;
        private gui.UserControls.UFlowLayoutPanel myFlowLayoutPanel_Mixer;
    }
}
