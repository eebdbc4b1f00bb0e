/*
 * Lays out a narrow vertical strip with a mix-matrix on/off button at the top, a vertical level
 * track bar below it and a numeric text box at the bottom, the latter two both showing input gain.
 * The constructor builds the children, replaces the track bar's designer divided points, runs Init
 * and then applies captions. UpdateParam later binds the button and both gain controls to the
 * caller's notify values and repaints.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixdenex.app.Properties;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.UserControls.Component
{
    public class AncInputGainControl : Ixdenex.app.View.SimpleView.BaseView
    {
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_MixMatrix;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_InputGain;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_InputGain;
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components = null;
        public AncInputGainControl()
            : base()
        {
            // Must run first, because the divided points, Init and ChangeLanguage below all use
            // the child controls created here; the points assigned next replace the designer's
            // {-72, 12}.
            InitializeComponent();
            //设置分割值
            this.levelTrackBar_InputGain.DividedPoints = new int[] { -7200, -4800, -3600, -2400, -1200, -400, 0, 400, 800, 1200 };
            //进行初始化
            this.Init();

            //更新文字
            ChangeLanguage();

        }

        /// <summary>
        /// 更新状态,
        /// </summary>
        /// <param name="mixMatrix">混音矩阵</param>
        /// <param name="inputGain">输入增益</param>
        public void UpdateParam(NotifyValue<bool> mixMatrix, NotifyValue<short> inputGain)
        {
            // The same inputGain argument goes to both the track bar and the text box, so both are
            // bound to one value.
            this.levelTrackBar_InputGain.Value = inputGain;
            this.myTextBox_InputGain.Value = inputGain;
            this.checkedButton_MixMatrix.Value = mixMatrix;
            this.checkedButton_MixMatrix.CheckText = Ixdenex.app.Properties.Resources.RouterMixerControl_MixMatrix_Checked;
            this.checkedButton_MixMatrix.UnCheckText = Properties.Resources.RouterMixerControl_MixMatrix_UnChecked;
            // UnEnableText reuses the unchecked caption, while ChangeLanguage sets only the
            // checked and unchecked captions.
            this.checkedButton_MixMatrix.UnEnableText = Properties.Resources.RouterMixerControl_MixMatrix_UnChecked;
            this.Refresh();
        }
        /// <summary>
        /// 改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            this.checkedButton_MixMatrix.CheckText = Ixdenex.app.Properties.Resources.RouterMixerControl_MixMatrix_Checked;
            this.checkedButton_MixMatrix.UnCheckText = Properties.Resources.RouterMixerControl_MixMatrix_UnChecked;

            base.ChangeLanguage();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Assigned after base.Init, so this transparent back colour is the one left in place.
            this.BackColor = System.Drawing.Color.Transparent;
        }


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
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.myTextBox_InputGain = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelTrackBar_InputGain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.checkedButton_MixMatrix = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // myTextBox_InputGain
            // 
            this.myTextBox_InputGain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_InputGain.ControlId = ((ushort)(0));
            this.myTextBox_InputGain.CurrentValue = null;
            this.myTextBox_InputGain.DecimalOffset = 1;
            this.myTextBox_InputGain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_InputGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_InputGain.IsDisRealValue = true;
            this.myTextBox_InputGain.IsExternalPaint = false;
            this.myTextBox_InputGain.IsFloat = true;
            this.myTextBox_InputGain.IsLimiter = false;
            this.myTextBox_InputGain.IsNegative = true;
            this.myTextBox_InputGain.IsNumberText = true;
            this.myTextBox_InputGain.IsRestricted = false;
            this.myTextBox_InputGain.IsSetp = false;
            this.myTextBox_InputGain.LinkControlId = ((ushort)(0));
            this.myTextBox_InputGain.Location = new System.Drawing.Point(2, 173);
            this.myTextBox_InputGain.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.myTextBox_InputGain.MaxLength = 4;
            this.myTextBox_InputGain.MaxVal = 0F;
            this.myTextBox_InputGain.MinVal = 0F;
            this.myTextBox_InputGain.MyPattern = "[1-9]";
            this.myTextBox_InputGain.MyText = "";
            this.myTextBox_InputGain.Name = "myTextBox_InputGain";
            this.myTextBox_InputGain.ReadOnly = false;
            this.myTextBox_InputGain.RegexString = "";
            this.myTextBox_InputGain.SelectionLength = 0;
            this.myTextBox_InputGain.SelectionStart = 0;
            this.myTextBox_InputGain.ShowInvert = false;
            this.myTextBox_InputGain.Size = new System.Drawing.Size(35, 17);
            this.myTextBox_InputGain.TabIndex = 2;
            this.myTextBox_InputGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_InputGain
            // 
            this.levelTrackBar_InputGain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_InputGain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_InputGain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_InputGain.ButtonImage = global::Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_InputGain.CausesValidation = false;
            this.levelTrackBar_InputGain.ControlId = ((ushort)(0));
            this.levelTrackBar_InputGain.CurrentValidValue = 0;
            this.levelTrackBar_InputGain.CurrentValue = 0;
            this.levelTrackBar_InputGain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_InputGain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_InputGain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_InputGain.IsButtonRec = false;
            this.levelTrackBar_InputGain.IsExternalPaint = false;
            this.levelTrackBar_InputGain.IsOnButtonLocation = false;
            this.levelTrackBar_InputGain.IsSetp = false;
            this.levelTrackBar_InputGain.IsShowGroupPoint = false;
            this.levelTrackBar_InputGain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_InputGain.Location = new System.Drawing.Point(1, 26);
            this.levelTrackBar_InputGain.Margin = new System.Windows.Forms.Padding(0);
            this.levelTrackBar_InputGain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelTrackBar_InputGain.MarkWidth = 16;
            this.levelTrackBar_InputGain.MaxValue = 12;
            this.levelTrackBar_InputGain.MinValue = -72;
            this.levelTrackBar_InputGain.MyText = "";
            this.levelTrackBar_InputGain.Name = "levelTrackBar_InputGain";
            this.levelTrackBar_InputGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_InputGain.Size = new System.Drawing.Size(35, 143);
            this.levelTrackBar_InputGain.TabIndex = 1;
            this.levelTrackBar_InputGain.ValueDecimalOffset = 1;
            // 
            // checkedButton_MixMatrix
            // 
            this.checkedButton_MixMatrix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_MixMatrix.Checked = false;
            this.checkedButton_MixMatrix.CheckedBackPic = null;
            this.checkedButton_MixMatrix.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_MixMatrix.CheckText = "On";
            this.checkedButton_MixMatrix.ControlId = ((ushort)(0));
            this.checkedButton_MixMatrix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_MixMatrix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_MixMatrix.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_MixMatrix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_MixMatrix.IsChangeMvColor = false;
            this.checkedButton_MixMatrix.IsExternalPaint = false;
            this.checkedButton_MixMatrix.IsSetp = false;
            this.checkedButton_MixMatrix.LinkControlId = ((ushort)(0));
            this.checkedButton_MixMatrix.Location = new System.Drawing.Point(2, 0);
            this.checkedButton_MixMatrix.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkedButton_MixMatrix.MyText = "";
            this.checkedButton_MixMatrix.Name = "checkedButton_MixMatrix";
            this.checkedButton_MixMatrix.ShowCheckedPic = false;
            this.checkedButton_MixMatrix.ShowMytext = false;
            this.checkedButton_MixMatrix.ShowPic = false;
            this.checkedButton_MixMatrix.ShowRound = false;
            this.checkedButton_MixMatrix.ShowText = true;
            this.checkedButton_MixMatrix.Size = new System.Drawing.Size(35, 20);
            this.checkedButton_MixMatrix.TabIndex = 0;
            this.checkedButton_MixMatrix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_MixMatrix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_MixMatrix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_MixMatrix.UnCheckedBackPic = null;
            this.checkedButton_MixMatrix.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_MixMatrix.UnCheckText = "OFF";
            this.checkedButton_MixMatrix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_MixMatrix.UnEnabledColors = null;
            this.checkedButton_MixMatrix.UnEnablePic = null;
            this.checkedButton_MixMatrix.UnEnableText = null;
            // 
            // AncInputGainControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderWidth = 0F;
            this.Controls.Add(this.myTextBox_InputGain);
            this.Controls.Add(this.levelTrackBar_InputGain);
            this.Controls.Add(this.checkedButton_MixMatrix);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AncInputGainControl";
            this.Size = new System.Drawing.Size(40, 190);
            this.ResumeLayout(false);

        }

        #endregion

    }

    
    
}
