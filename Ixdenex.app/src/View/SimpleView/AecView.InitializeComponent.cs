#pragma warning disable 1591

namespace Ixdenex.app.View.SimpleView {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///AecView
    /// </summary>
    public partial class AecView : BaseView {
        
        /// <summary>
        /// Created with the components container, so it is disposed along with that container. It
        /// appears after 500 ms and hides after 5000 ms. ShowAlways keeps tips showing even when
        /// the view's window is not active.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        
        /// <summary>
        /// Holds the output label, the sixteen output mixer buttons and the hidden USB and TEL
        /// buttons. It is 112 px wide, which fits two 40 px columns starting at x 15.
        /// </summary>
        private System.Windows.Forms.Panel pnlLocalOut;
        
        /// <summary>
        /// Its font is set directly, and its fore colour is the same light grey (225, 224, 224) as
        /// the buttons, so it does not take the black ForeColor of pnlLocalOut.
        /// </summary>
        private System.Windows.Forms.Label label_Output;
        
        /// <summary>
        /// Starts hidden (Visible = false) below the mixer grid at y 260. The TEL button sits 33 px
        /// lower at y 293 and ends at 323, inside the 338 px panel. Both buttons use TabIndex 18.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton_USB;
        
        private gui.UserControls.CheckedButton checkedButton_TEL;
        
        /// <summary>
        /// Each checkedButton_OutAllMixer_N shows the label N+1; for example, _9 shows "10". The
        /// buttons form a two-column grid of 40x25 buttons. Even N sits at x 15 and odd N at x 63.
        /// The row top is 24 + 29 * (N / 2), so N = 12 gives 24 + 29 * 6 = 198. Adding or
        /// renumbering a button means keeping its Location, MyText and field suffix in step.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_9;
        
        /// <summary>
        /// Each CheckedButton here loads its checked, unchecked and disabled pictures from the
        /// view's resources under keys built from the field name, such as
        /// "checkedButton_OutAllMixer_8.CheckedBackPic". Renaming a field therefore means renaming
        /// its resource entries as well.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_8;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_10;
        
        /// <summary>
        /// Every button configured here sets its own colours: CheckedColor 0, 203, 183,
        /// UnCheckedColor and ForeColor 225, 224, 224, and DefalutColor red. Changing the look of a
        /// group means editing each button, since no shared style is used.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_7;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_11;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_6;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_12;
        
        /// <summary>
        /// _0 is the first cell, at x 15 and y 24, and has TabIndex 21, while _6 through _12 have
        /// TabIndex 22 + N; for example, _9 has 31. Tab order therefore does not follow the order
        /// of adding, which starts with _9 and _8.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_0;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_5;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_1;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_13;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_2;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_4;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_15;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_14;
        
        private gui.UserControls.CheckedButton checkedButton_OutAllMixer_3;
        
        /// <summary>
        /// Holds sixteen buttons numbered 4 through 19, declared in the same interleaved order in
        /// which they are added.
        /// </summary>
        private System.Windows.Forms.Panel pnlLocalRtmOut;
        
        private System.Windows.Forms.Label label_Remote;
        
        private gui.UserControls.CheckedButton checkedButton13;
        
        private gui.UserControls.CheckedButton checkedButton12;
        
        private gui.UserControls.CheckedButton checkedButton14;
        
        private gui.UserControls.CheckedButton checkedButton11;
        
        private gui.UserControls.CheckedButton checkedButton15;
        
        private gui.UserControls.CheckedButton checkedButton10;
        
        private gui.UserControls.CheckedButton checkedButton16;
        
        private gui.UserControls.CheckedButton checkedButton9;
        
        private gui.UserControls.CheckedButton checkedButton17;
        
        private gui.UserControls.CheckedButton checkedButton8;
        
        private gui.UserControls.CheckedButton checkedButton18;
        
        private gui.UserControls.CheckedButton checkedButton7;
        
        private gui.UserControls.CheckedButton checkedButton19;
        
        private gui.UserControls.CheckedButton checkedButton6;
        
        private gui.UserControls.CheckedButton checkedButton5;
        
        private gui.UserControls.CheckedButton checkedButton4;
        
        private System.Windows.Forms.Panel pnlLocalIn;
        
        private gui.UserControls.CheckedButton checkedButton_Ducker;
        
        private System.Windows.Forms.Label label_Local;
        
        /// <summary>
        /// The sixteen input mixer buttons are declared and constructed from _15 down to _0.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_15;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_14;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_13;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_12;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_11;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_10;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_9;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_8;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_7;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_6;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_5;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_4;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_3;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_2;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_1;
        
        private gui.UserControls.CheckedButton checkedButton_InAllMixer_0;
        
        private gui.UserControls.CheckedButton checkedButton_SPL;
        
        private gui.UserControls.CheckedButton checkedButton_AutoMixer;
        
        /// <summary>
        /// Constructed together with lbl_Aec_level, comboBox_level, lbl_Ans_level and
        /// comboBox_ns_level, which follow it directly.
        /// </summary>
        private System.Windows.Forms.Panel panelLevel;
        
        private System.Windows.Forms.Label lbl_Aec_level;
        
        /// <summary>
        /// Constructed after all panels and buttons, separately from comboBox_level, which is
        /// declared next to it.
        /// </summary>
        private UserControls.CoboxEx coboxEx_level;
        
        private gui.UserControls.ComboFormBox comboBox_level;
        
        private System.Windows.Forms.Label lbl_Ans_level;
        
        /// <summary>
        /// Like coboxEx_level, it is constructed last of all, after the three UPanels.
        /// </summary>
        private UserControls.CoboxEx coboxEx_Ans_level;
        
        private gui.UserControls.ComboFormBox comboBox_ns_level;
        
        private System.Windows.Forms.Panel pnlRemoteOut;
        
        private System.Windows.Forms.Label label_DanteOutput;
        
        /// <summary>
        /// The Out buttons are declared and constructed in an order that does not follow their
        /// numbers: 16, 5, 11, 12, 8, 1 and so on. The suffix, not the position in these lists,
        /// tells which button is meant.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButtonOut16;
        
        private gui.UserControls.CheckedButton checkedButtonOut5;
        
        private gui.UserControls.CheckedButton checkedButtonOut11;
        
        private gui.UserControls.CheckedButton checkedButtonOut12;
        
        private gui.UserControls.CheckedButton checkedButtonOut8;
        
        private gui.UserControls.CheckedButton checkedButtonOut1;
        
        private gui.UserControls.CheckedButton checkedButtonOut15;
        
        private gui.UserControls.CheckedButton checkedButtonOut9;
        
        private gui.UserControls.CheckedButton checkedButtonOut6;
        
        private gui.UserControls.CheckedButton checkedButtonOut3;
        
        private gui.UserControls.CheckedButton checkedButtonOut4;
        
        private gui.UserControls.CheckedButton checkedButtonOut7;
        
        private gui.UserControls.CheckedButton checkedButtonOut2;
        
        private gui.UserControls.CheckedButton checkedButtonOut14;
        
        private gui.UserControls.CheckedButton checkedButtonOut10;
        
        private gui.UserControls.CheckedButton checkedButtonOut13;
        
        private System.Windows.Forms.Panel pnlRtmRemoteIn;
        
        private System.Windows.Forms.Label label_DanteRInput;
        
        /// <summary>
        /// The RmtIn buttons use a different order from the Out buttons: after 16, 5, 11, 12 and 8
        /// comes 15, and 1 comes last.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButtonRmtIn16;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn5;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn11;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn12;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn8;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn15;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn6;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn4;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn2;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn10;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn13;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn14;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn7;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn3;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn9;
        
        private gui.UserControls.CheckedButton checkedButtonRmtIn1;
        
        private System.Windows.Forms.Panel pnlRemoteIn;
        
        private System.Windows.Forms.Label label_DanteInput;
        
        /// <summary>
        /// The In buttons are declared and constructed in exactly the same number order as the
        /// RmtIn buttons.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButtonIn16;
        
        private gui.UserControls.CheckedButton checkedButtonIn5;
        
        private gui.UserControls.CheckedButton checkedButtonIn11;
        
        private gui.UserControls.CheckedButton checkedButtonIn12;
        
        private gui.UserControls.CheckedButton checkedButtonIn8;
        
        private gui.UserControls.CheckedButton checkedButtonIn15;
        
        private gui.UserControls.CheckedButton checkedButtonIn6;
        
        private gui.UserControls.CheckedButton checkedButtonIn4;
        
        private gui.UserControls.CheckedButton checkedButtonIn2;
        
        private gui.UserControls.CheckedButton checkedButtonIn10;
        
        private gui.UserControls.CheckedButton checkedButtonIn13;
        
        private gui.UserControls.CheckedButton checkedButtonIn14;
        
        private gui.UserControls.CheckedButton checkedButtonIn7;
        
        private gui.UserControls.CheckedButton checkedButtonIn3;
        
        private gui.UserControls.CheckedButton checkedButtonIn9;
        
        private gui.UserControls.CheckedButton checkedButtonIn1;
        
        /// <summary>
        /// The three UPanels are constructed after all the Panel groups and before the two CoboxEx
        /// controls. Unlike the seven Panels, they are not given a SuspendLayout call in
        /// InitializeComponent.
        /// </summary>
        private gui.UserControls.UPanel uPanel3;
        
        private gui.UserControls.UPanel uPanel2;
        
        private gui.UserControls.UPanel uPanel1;
        
        /// <summary>
        /// Owns components that are passed to it at construction, such as toolTip; controls added
        /// to panels are owned by those panels instead.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Builds every control of the view. All controls are constructed before any property is
        /// set, so each Controls.Add call can refer to a control that already exists. SuspendLayout
        /// is called on the seven panels and on the view first, so adding dozens of children does
        /// not trigger a layout pass for each one. Setup continues in the InitializeComponentPart2
        /// through InitializeComponentPart9 calls at the end.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AecView));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlLocalOut = new System.Windows.Forms.Panel();
            this.label_Output = new System.Windows.Forms.Label();
            this.checkedButton_USB = new gui.UserControls.CheckedButton();
            this.checkedButton_TEL = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_9 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_8 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_10 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_7 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_11 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_6 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_12 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_0 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_5 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_1 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_13 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_2 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_4 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_15 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_14 = new gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_3 = new gui.UserControls.CheckedButton();
            this.pnlLocalRtmOut = new System.Windows.Forms.Panel();
            this.label_Remote = new System.Windows.Forms.Label();
            this.checkedButton13 = new gui.UserControls.CheckedButton();
            this.checkedButton12 = new gui.UserControls.CheckedButton();
            this.checkedButton14 = new gui.UserControls.CheckedButton();
            this.checkedButton11 = new gui.UserControls.CheckedButton();
            this.checkedButton15 = new gui.UserControls.CheckedButton();
            this.checkedButton10 = new gui.UserControls.CheckedButton();
            this.checkedButton16 = new gui.UserControls.CheckedButton();
            this.checkedButton9 = new gui.UserControls.CheckedButton();
            this.checkedButton17 = new gui.UserControls.CheckedButton();
            this.checkedButton8 = new gui.UserControls.CheckedButton();
            this.checkedButton18 = new gui.UserControls.CheckedButton();
            this.checkedButton7 = new gui.UserControls.CheckedButton();
            this.checkedButton19 = new gui.UserControls.CheckedButton();
            this.checkedButton6 = new gui.UserControls.CheckedButton();
            this.checkedButton5 = new gui.UserControls.CheckedButton();
            this.checkedButton4 = new gui.UserControls.CheckedButton();
            this.pnlLocalIn = new System.Windows.Forms.Panel();
            this.checkedButton_Ducker = new gui.UserControls.CheckedButton();
            this.label_Local = new System.Windows.Forms.Label();
            this.checkedButton_InAllMixer_15 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_14 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_13 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_12 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_11 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_10 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_9 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_8 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_7 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_6 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_5 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_4 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_3 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_2 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_1 = new gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_0 = new gui.UserControls.CheckedButton();
            this.checkedButton_SPL = new gui.UserControls.CheckedButton();
            this.checkedButton_AutoMixer = new gui.UserControls.CheckedButton();
            this.panelLevel = new System.Windows.Forms.Panel();
            this.lbl_Aec_level = new System.Windows.Forms.Label();
            this.comboBox_level = new gui.UserControls.ComboFormBox();
            this.lbl_Ans_level = new System.Windows.Forms.Label();
            this.comboBox_ns_level = new gui.UserControls.ComboFormBox();
            this.pnlRemoteOut = new System.Windows.Forms.Panel();
            this.label_DanteOutput = new System.Windows.Forms.Label();
            this.checkedButtonOut16 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut5 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut11 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut12 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut8 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut1 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut15 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut9 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut6 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut3 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut4 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut7 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut2 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut14 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut10 = new gui.UserControls.CheckedButton();
            this.checkedButtonOut13 = new gui.UserControls.CheckedButton();
            this.pnlRtmRemoteIn = new System.Windows.Forms.Panel();
            this.label_DanteRInput = new System.Windows.Forms.Label();
            this.checkedButtonRmtIn16 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn5 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn11 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn12 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn8 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn15 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn6 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn4 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn2 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn10 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn13 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn14 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn7 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn3 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn9 = new gui.UserControls.CheckedButton();
            this.checkedButtonRmtIn1 = new gui.UserControls.CheckedButton();
            this.pnlRemoteIn = new System.Windows.Forms.Panel();
            this.label_DanteInput = new System.Windows.Forms.Label();
            this.checkedButtonIn16 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn5 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn11 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn12 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn8 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn15 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn6 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn4 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn2 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn10 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn13 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn14 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn7 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn3 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn9 = new gui.UserControls.CheckedButton();
            this.checkedButtonIn1 = new gui.UserControls.CheckedButton();
            this.uPanel3 = new gui.UserControls.UPanel();
            this.uPanel2 = new gui.UserControls.UPanel();
            this.uPanel1 = new gui.UserControls.UPanel();
            this.coboxEx_level = new UserControls.CoboxEx();
            this.coboxEx_Ans_level = new UserControls.CoboxEx();
            this.pnlLocalOut.SuspendLayout();
            this.pnlLocalRtmOut.SuspendLayout();
            this.pnlLocalIn.SuspendLayout();
            this.panelLevel.SuspendLayout();
            this.pnlRemoteOut.SuspendLayout();
            this.pnlRtmRemoteIn.SuspendLayout();
            this.pnlRemoteIn.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // pnlLocalOut
            // 
            this.pnlLocalOut.Controls.Add(this.label_Output);
            this.pnlLocalOut.Controls.Add(this.checkedButton_USB);
            this.pnlLocalOut.Controls.Add(this.checkedButton_TEL);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_9);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_8);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_10);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_7);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_11);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_6);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_12);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_0);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_5);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_1);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_13);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_2);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_4);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_15);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_14);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_3);
            this.pnlLocalOut.ForeColor = System.Drawing.Color.Black;
            this.pnlLocalOut.Location = new System.Drawing.Point(244, 20);
            this.pnlLocalOut.Name = "pnlLocalOut";
            this.pnlLocalOut.Size = new System.Drawing.Size(112, 338);
            this.pnlLocalOut.TabIndex = 143;
            // 
            // label_Output
            // 
            this.label_Output.BackColor = System.Drawing.Color.Transparent;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label_Output.Location = new System.Drawing.Point(14, 0);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(76, 17);
            this.label_Output.TabIndex = 25;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_USB
            // 
            this.checkedButton_USB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_USB.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_USB.Checked = false;
            this.checkedButton_USB.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_USB.CheckedBackPic")));
            this.checkedButton_USB.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_USB.CheckText = null;
            this.checkedButton_USB.ControlId = ((ushort)(0));
            this.checkedButton_USB.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_USB.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_USB.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_USB.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_USB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_USB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_USB.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_USB.IsAutoSpiltStretchGb = true;
            this.checkedButton_USB.IsChangeMvColor = false;
            this.checkedButton_USB.IsExternalPaint = false;
            this.checkedButton_USB.IsSetp = false;
            this.checkedButton_USB.LinkControlId = ((ushort)(0));
            this.checkedButton_USB.Location = new System.Drawing.Point(15, 260);
            this.checkedButton_USB.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_USB.MyText = "USB";
            this.checkedButton_USB.Name = "checkedButton_USB";
            this.checkedButton_USB.ShowCheckedPic = true;
            this.checkedButton_USB.ShowMytext = true;
            this.checkedButton_USB.ShowPic = true;
            this.checkedButton_USB.ShowRound = false;
            this.checkedButton_USB.ShowText = true;
            this.checkedButton_USB.Size = new System.Drawing.Size(88, 30);
            this.checkedButton_USB.TabIndex = 18;
            this.checkedButton_USB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_USB.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_USB.UnCheckedBackPic")));
            this.checkedButton_USB.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_USB.UnCheckText = null;
            this.checkedButton_USB.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_USB.UnEnabledColors = null;
            this.checkedButton_USB.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_USB.UnEnablePic")));
            this.checkedButton_USB.UnEnableText = null;
            this.checkedButton_USB.Visible = false;
            // 
            // checkedButton_TEL
            // 
            this.checkedButton_TEL.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_TEL.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_TEL.Checked = false;
            this.checkedButton_TEL.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_TEL.CheckedBackPic")));
            this.checkedButton_TEL.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_TEL.CheckText = null;
            this.checkedButton_TEL.ControlId = ((ushort)(0));
            this.checkedButton_TEL.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_TEL.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_TEL.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_TEL.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_TEL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_TEL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_TEL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_TEL.IsAutoSpiltStretchGb = true;
            this.checkedButton_TEL.IsChangeMvColor = false;
            this.checkedButton_TEL.IsExternalPaint = false;
            this.checkedButton_TEL.IsSetp = false;
            this.checkedButton_TEL.LinkControlId = ((ushort)(0));
            this.checkedButton_TEL.Location = new System.Drawing.Point(15, 293);
            this.checkedButton_TEL.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_TEL.MyText = "TEL";
            this.checkedButton_TEL.Name = "checkedButton_TEL";
            this.checkedButton_TEL.ShowCheckedPic = true;
            this.checkedButton_TEL.ShowMytext = true;
            this.checkedButton_TEL.ShowPic = true;
            this.checkedButton_TEL.ShowRound = false;
            this.checkedButton_TEL.ShowText = true;
            this.checkedButton_TEL.Size = new System.Drawing.Size(88, 30);
            this.checkedButton_TEL.TabIndex = 18;
            this.checkedButton_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_TEL.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_TEL.UnCheckedBackPic")));
            this.checkedButton_TEL.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_TEL.UnCheckText = null;
            this.checkedButton_TEL.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_TEL.UnEnabledColors = null;
            this.checkedButton_TEL.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_TEL.UnEnablePic")));
            this.checkedButton_TEL.UnEnableText = null;
            this.checkedButton_TEL.Visible = false;
            // 
            // checkedButton_OutAllMixer_9
            // 
            this.checkedButton_OutAllMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_9.Checked = false;
            this.checkedButton_OutAllMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_9.CheckedBackPic")));
            this.checkedButton_OutAllMixer_9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_9.CheckText = null;
            this.checkedButton_OutAllMixer_9.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_9.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_9.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_9.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_9.IsSetp = false;
            this.checkedButton_OutAllMixer_9.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Location = new System.Drawing.Point(63, 140);
            this.checkedButton_OutAllMixer_9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_9.MyText = "10";
            this.checkedButton_OutAllMixer_9.Name = "checkedButton_OutAllMixer_9";
            this.checkedButton_OutAllMixer_9.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_9.ShowMytext = true;
            this.checkedButton_OutAllMixer_9.ShowPic = true;
            this.checkedButton_OutAllMixer_9.ShowRound = false;
            this.checkedButton_OutAllMixer_9.ShowText = true;
            this.checkedButton_OutAllMixer_9.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_9.TabIndex = 31;
            this.checkedButton_OutAllMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_9.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_9.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_9.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_9.UnCheckText = null;
            this.checkedButton_OutAllMixer_9.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_9.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_9.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_9.UnEnablePic")));
            this.checkedButton_OutAllMixer_9.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_8
            // 
            this.checkedButton_OutAllMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_8.Checked = false;
            this.checkedButton_OutAllMixer_8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_8.CheckedBackPic")));
            this.checkedButton_OutAllMixer_8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_8.CheckText = null;
            this.checkedButton_OutAllMixer_8.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_8.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_8.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_8.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_8.IsSetp = false;
            this.checkedButton_OutAllMixer_8.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Location = new System.Drawing.Point(15, 140);
            this.checkedButton_OutAllMixer_8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_8.MyText = "9";
            this.checkedButton_OutAllMixer_8.Name = "checkedButton_OutAllMixer_8";
            this.checkedButton_OutAllMixer_8.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_8.ShowMytext = true;
            this.checkedButton_OutAllMixer_8.ShowPic = true;
            this.checkedButton_OutAllMixer_8.ShowRound = false;
            this.checkedButton_OutAllMixer_8.ShowText = true;
            this.checkedButton_OutAllMixer_8.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_8.TabIndex = 30;
            this.checkedButton_OutAllMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_8.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_8.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_8.UnCheckText = null;
            this.checkedButton_OutAllMixer_8.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_8.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_8.UnEnablePic")));
            this.checkedButton_OutAllMixer_8.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_10
            // 
            this.checkedButton_OutAllMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_10.Checked = false;
            this.checkedButton_OutAllMixer_10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_10.CheckedBackPic")));
            this.checkedButton_OutAllMixer_10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_10.CheckText = null;
            this.checkedButton_OutAllMixer_10.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_10.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_10.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_10.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_10.IsSetp = false;
            this.checkedButton_OutAllMixer_10.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_10.Location = new System.Drawing.Point(15, 169);
            this.checkedButton_OutAllMixer_10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_10.MyText = "11";
            this.checkedButton_OutAllMixer_10.Name = "checkedButton_OutAllMixer_10";
            this.checkedButton_OutAllMixer_10.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_10.ShowMytext = true;
            this.checkedButton_OutAllMixer_10.ShowPic = true;
            this.checkedButton_OutAllMixer_10.ShowRound = false;
            this.checkedButton_OutAllMixer_10.ShowText = true;
            this.checkedButton_OutAllMixer_10.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_10.TabIndex = 32;
            this.checkedButton_OutAllMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_10.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_10.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_10.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_10.UnCheckText = null;
            this.checkedButton_OutAllMixer_10.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_10.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_10.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_10.UnEnablePic")));
            this.checkedButton_OutAllMixer_10.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_7
            // 
            this.checkedButton_OutAllMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_7.Checked = false;
            this.checkedButton_OutAllMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_7.CheckedBackPic")));
            this.checkedButton_OutAllMixer_7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_7.CheckText = null;
            this.checkedButton_OutAllMixer_7.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_7.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_7.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_7.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_7.IsSetp = false;
            this.checkedButton_OutAllMixer_7.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_7.Location = new System.Drawing.Point(63, 111);
            this.checkedButton_OutAllMixer_7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_7.MyText = "8";
            this.checkedButton_OutAllMixer_7.Name = "checkedButton_OutAllMixer_7";
            this.checkedButton_OutAllMixer_7.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_7.ShowMytext = true;
            this.checkedButton_OutAllMixer_7.ShowPic = true;
            this.checkedButton_OutAllMixer_7.ShowRound = false;
            this.checkedButton_OutAllMixer_7.ShowText = true;
            this.checkedButton_OutAllMixer_7.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_7.TabIndex = 29;
            this.checkedButton_OutAllMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_7.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_7.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_7.UnCheckText = null;
            this.checkedButton_OutAllMixer_7.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_7.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_7.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_7.UnEnablePic")));
            this.checkedButton_OutAllMixer_7.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_11
            // 
            this.checkedButton_OutAllMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_11.Checked = false;
            this.checkedButton_OutAllMixer_11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_11.CheckedBackPic")));
            this.checkedButton_OutAllMixer_11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_11.CheckText = null;
            this.checkedButton_OutAllMixer_11.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_11.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_11.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_11.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_11.IsSetp = false;
            this.checkedButton_OutAllMixer_11.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_11.Location = new System.Drawing.Point(63, 169);
            this.checkedButton_OutAllMixer_11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_11.MyText = "12";
            this.checkedButton_OutAllMixer_11.Name = "checkedButton_OutAllMixer_11";
            this.checkedButton_OutAllMixer_11.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_11.ShowMytext = true;
            this.checkedButton_OutAllMixer_11.ShowPic = true;
            this.checkedButton_OutAllMixer_11.ShowRound = false;
            this.checkedButton_OutAllMixer_11.ShowText = true;
            this.checkedButton_OutAllMixer_11.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_11.TabIndex = 33;
            this.checkedButton_OutAllMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_11.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_11.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_11.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_11.UnCheckText = null;
            this.checkedButton_OutAllMixer_11.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_11.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_11.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_11.UnEnablePic")));
            this.checkedButton_OutAllMixer_11.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_6
            // 
            this.checkedButton_OutAllMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_6.Checked = false;
            this.checkedButton_OutAllMixer_6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_6.CheckedBackPic")));
            this.checkedButton_OutAllMixer_6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_6.CheckText = null;
            this.checkedButton_OutAllMixer_6.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_6.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_6.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_6.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_6.IsSetp = false;
            this.checkedButton_OutAllMixer_6.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Location = new System.Drawing.Point(15, 111);
            this.checkedButton_OutAllMixer_6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_6.MyText = "7";
            this.checkedButton_OutAllMixer_6.Name = "checkedButton_OutAllMixer_6";
            this.checkedButton_OutAllMixer_6.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_6.ShowMytext = true;
            this.checkedButton_OutAllMixer_6.ShowPic = true;
            this.checkedButton_OutAllMixer_6.ShowRound = false;
            this.checkedButton_OutAllMixer_6.ShowText = true;
            this.checkedButton_OutAllMixer_6.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_6.TabIndex = 28;
            this.checkedButton_OutAllMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_6.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_6.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_6.UnCheckText = null;
            this.checkedButton_OutAllMixer_6.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_6.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_6.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_6.UnEnablePic")));
            this.checkedButton_OutAllMixer_6.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_12
            // 
            this.checkedButton_OutAllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_12.Checked = false;
            this.checkedButton_OutAllMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_12.CheckedBackPic")));
            this.checkedButton_OutAllMixer_12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_12.CheckText = null;
            this.checkedButton_OutAllMixer_12.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_12.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_12.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_12.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_12.IsSetp = false;
            this.checkedButton_OutAllMixer_12.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Location = new System.Drawing.Point(15, 198);
            this.checkedButton_OutAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_12.MyText = "13";
            this.checkedButton_OutAllMixer_12.Name = "checkedButton_OutAllMixer_12";
            this.checkedButton_OutAllMixer_12.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_12.ShowMytext = true;
            this.checkedButton_OutAllMixer_12.ShowPic = true;
            this.checkedButton_OutAllMixer_12.ShowRound = false;
            this.checkedButton_OutAllMixer_12.ShowText = true;
            this.checkedButton_OutAllMixer_12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_12.TabIndex = 34;
            this.checkedButton_OutAllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_12.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_12.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_12.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_12.UnCheckText = null;
            this.checkedButton_OutAllMixer_12.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_12.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_12.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_12.UnEnablePic")));
            this.checkedButton_OutAllMixer_12.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_0
            // 
            this.checkedButton_OutAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_0.Checked = false;
            this.checkedButton_OutAllMixer_0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_0.CheckedBackPic")));
            this.checkedButton_OutAllMixer_0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(203)))), ((int)(((byte)(183)))));
            this.checkedButton_OutAllMixer_0.CheckText = null;
            this.checkedButton_OutAllMixer_0.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_0.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_0.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_0.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_0.IsSetp = false;
            this.checkedButton_OutAllMixer_0.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Location = new System.Drawing.Point(15, 24);
            this.checkedButton_OutAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_0.MyText = "1";
            this.checkedButton_OutAllMixer_0.Name = "checkedButton_OutAllMixer_0";
            this.checkedButton_OutAllMixer_0.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_0.ShowMytext = true;
            this.checkedButton_OutAllMixer_0.ShowPic = true;
            this.checkedButton_OutAllMixer_0.ShowRound = false;
            this.checkedButton_OutAllMixer_0.ShowText = true;
            this.checkedButton_OutAllMixer_0.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_0.TabIndex = 21;
            this.checkedButton_OutAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_0.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutAllMixer_0.UnCheckedBackPic")));
            this.checkedButton_OutAllMixer_0.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkedButton_OutAllMixer_0.UnCheckText = null;
            this.checkedButton_OutAllMixer_0.UnEnabledColor = System.Drawing.Color.Gray;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
}

#pragma warning restore 1591
