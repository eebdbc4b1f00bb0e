/*
 * Shows and edits a two-corner crossover for one output channel. Data assigned through
 * XoverViewData or ViewData binds its high and low corner parameters to two filter controls and
 * attaches change handlers. Each change then rebuilds the shared diagram from the current corner
 * fields. Init records every control's starting position, and Resize later shifts the controls
 * down by part of the height gained. ChangeLanguage loads the texts from resources, and Reset All
 * resets the view data through the base class after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.bas;
using System.ComponentModel;
using Ixdenex.app.UserControls.Component;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Helper;
using Ixdenex.app.Properties;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using Point = System.Drawing.Point;
using Ixdenex.app.ThemeForm;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 分频器视图
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class XoverView : BaseView
    {
        #region 声明
        /// <summary>
        /// 分频器数据源数据
        /// </summary>
        private XoverViewData _xoverViewData;

        private FastChannels fastOutputChannels1;
        /// <summary>
        /// Draws the crossover curve. XOVERParam_Changed writes its filter type, frequency, order
        /// and bypass fields for both corners.
        /// </summary>
        private FilterViewBase xoverDiagram1;
        /// <summary>
        /// Holds the low corner object from XoverParam once UpdateParam runs. The designer leaves
        /// its MonoFilterParam null until data is assigned.
        /// </summary>
        private MonoFilterSimpleComboControl monoFilterControl_Low;
        /// <summary>
        /// Holds the high corner object from XoverParam, with the same null-until-assigned rule as
        /// the low control.
        /// </summary>
        private MonoFilterSimpleComboControl monoFilterControl_High;
        /// <summary>
        /// A checkable button; the click handler unchecks it again after every click.
        /// </summary>
        private CheckedButton normalButton_ResetAll;
        /// <summary>
        /// Its Value is bound to XoverParam.ByPass by UpdateParam.
        /// </summary>
        private CheckedButton checkedButton_ByPass;

        /// <summary>
        /// 控件初始化位置
        /// </summary>
        private Dictionary<string, Point> ControlInitLocation = new Dictionary<string, Point>();

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public XoverView()
            : base(EViewType.Out, true)
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, because SetView writes to fastOutputChannels1.
            // It also replaces the designer's In setting with Out.
            this.SetView(EViewType.Out);
            
            // The handler is attached only after InitializeComponent, so setting the designer size
            // there does not run the resize logic.
            this.Resize += XoverView_Resize;
            this.Ratio = 1.131f;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 是视图适应频谱框高度的改变而改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XoverView_Resize(object sender, EventArgs e)
        {
            // Integer division truncates before doubling. A 30 or 31 pixel gain both give 20, and
            // a 4 pixel loss gives -2. The diagram takes that extra height from its designer
            // height of 138.
            int spanHeight = (this.Height - initHeight) / 3 * 2;
            this.xoverDiagram1.Height = 138 + spanHeight;
            foreach (var c in this.Controls)
            {
                // Control.ControlCollection holds only Control instances, so this cast yields a
                // non-null value for each child.
                Control ct = c as Control;
                // Only controls recorded by Init are moved, so a resize before Init only stretches
                // the diagram. The diagram and the channel selector keep their places.
                if (!ct.Name.Equals(this.xoverDiagram1.Name) && ControlInitLocation.ContainsKey(ct.Name) && !ct.Name.Equals(this.fastOutputChannels1.Name))
                {
                    // Each control's Y is recomputed from its recorded start, so repeated resizes
                    // do not add up. X is left as it is.
                    ct.Location = new Point(ct.Left, ControlInitLocation[ct.Name].Y + spanHeight);
                } 
            }
        }
        #endregion

        /// <summary>
        /// 分频器数据源数据
        /// </summary>
        public XoverViewData XoverViewData
        {
            get { return _xoverViewData; }
            set
            {
                _xoverViewData = value;
                // UpdateParam reads the field through the property, so the new value must be
                // stored before it runs.
                this.UpdateParam();
            }
        }

        /// <summary>
        /// Exposes the same object as XoverViewData to code that knows the view only through
        /// IViewData. It returns null until data is assigned.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return this.XoverViewData;
            }
            set
            {
                // A value that is not XoverViewData throws InvalidCastException. Null is accepted,
                // and the redraw below then does nothing.
                this.XoverViewData = (XoverViewData)value;
                // Assigning new data raises no property events, so the diagram is refreshed here
                // directly.
                this.XOVERParam_Changed(null, null);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The positions stored below become the baseline that Resize adds its offset to. Init
            // should therefore run while the controls still sit at their designer positions.
            base.Init();
            foreach (var item in this.Controls)
            {
                // Dictionary.Add throws on a name it already holds, so Init must run only once per
                // instance.
                this.ControlInitLocation.Add((item as Control).Name, new Point((item as Control).Left, (item as Control).Top));
            }
        }

        /// <summary>
        /// 设置输入输出视图
        /// </summary>
        /// <param name="inOrOut"></param>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastOutputChannels1.InOrOut = inOrOut;
            // The back color is read from the output view color whatever value inOrOut has.
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
        }
        #region 方法
        /// <summary>
        /// 更新函数
        /// </summary>
        private void UpdateParam()
        {
            // With null data nothing is bound, and the controls keep whatever parameters they
            // already had.
            if (this.XoverViewData != null)
            {
                // The corner parameters are assigned first, so the handlers below attach to the
                // new corner objects.
                this.monoFilterControl_High.MonoFilterParam = XoverViewData.XoverParam.HighCorner;
                this.monoFilterControl_Low.MonoFilterParam = XoverViewData.XoverParam.LowCorner;
                // The button receives the bypass parameter object itself, not a copy of its bool.
                this.checkedButton_ByPass.Value = XoverViewData.XoverParam.ByPass;

                // The subtitle takes the channel name object; name changes reach
                // XOVERParam_Changed2.
                this.SubTitleValue = XoverViewData.ChannelName;

                // Removing each handler before adding it keeps it attached once when the same data
                // is assigned again.
                XoverViewData.ChannelName.PropertyChanged -= XOVERParam_Changed2;
                XoverViewData.XoverParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;

                monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;


                // Only ByPass, Freq, FType and FOrder of each corner carry XOVERParam_Changed;
                // SubType and the channel name do not.
                XoverViewData.ChannelName.PropertyChanged += XOVERParam_Changed2;
                XoverViewData.XoverParam.ByPass.PropertyChanged += XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;

                monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;
            }
        }

        /// <summary>
        /// Receives channel name changes. Its body is empty, so those events do not redraw the
        /// diagram.
        /// </summary>
        public void XOVERParam_Changed2(Object sender, System.EventArgs args)
        {
        }

        /// <summary>
        /// Rebuilds the whole diagram state from the current parameters, whichever one changed.
        /// Sender and args are not read, which lets ViewData call it with nulls. The low corner is
        /// handled first, then the high one.
        /// </summary>
        public void XOVERParam_Changed(Object sender, System.EventArgs args)
        {
            if (this.XoverViewData != null)
            {
                // The diagram flag is the inverse of the data flag: ByPass true gives AllBypass
                // false. LBypass and HBypass follow the same rule.
                this.xoverDiagram1.AllBypass = this.XoverViewData.XoverParam.ByPass.Value == true ? false : true;
                // FType 0 maps to LowPass, 1 to HighPass and 2 to Others. Any other value leaves
                // the diagram's filter type unchanged.
                switch (this.monoFilterControl_Low.MonoFilterParam.FType.Value)
                {
                    case 0: this.xoverDiagram1.LFilterType = FilterType.LowPass; break;
                    case 1: this.xoverDiagram1.LFilterType = FilterType.HighPass; break;
                    case 2:
                        this.xoverDiagram1.LFilterType = FilterType.Others;
                        // For type 2, an odd SubType of 17 or more is moved to the next even
                        // value, so 17 becomes 18. Values below 17 are kept.
                        if (Convert.ToInt32(this.monoFilterControl_Low.MonoFilterParam.SubType.Value) % 2 != 0 &&
                            Convert.ToInt32(this.monoFilterControl_Low.MonoFilterParam.SubType.Value) >= 17)
                            this.monoFilterControl_Low.MonoFilterParam.SubType.Value = (Ixdenex.bas.Core.Topo_S.FilterType_e)(Convert.ToInt32(this.monoFilterControl_Low.MonoFilterParam.SubType.Value) + 1);
                        break;
                }
                // The frequency is copied unchanged from the low corner parameter.
                this.xoverDiagram1.LowFrep = this.monoFilterControl_Low.MonoFilterParam.Freq.Value;
                // This maps SubType to an order from 1 to 8, repeating every 8. For example, 8
                // gives 8, 9 gives 1 and 18 gives 2. SubType 0 gives 0, because C# remainder keeps
                // the sign.
                this.xoverDiagram1.LowOct = (Convert.ToInt32(this.monoFilterControl_Low.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                this.xoverDiagram1.LBypass = this.monoFilterControl_Low.MonoFilterParam.ByPass.Value == true ? false : true;

                switch (this.monoFilterControl_High.MonoFilterParam.FType.Value)
                {
                    case 0: this.xoverDiagram1.HFilterType = FilterType.LowPass; break;
                    case 1: this.xoverDiagram1.HFilterType = FilterType.HighPass; break;
                    case 2:
                        this.xoverDiagram1.HFilterType = FilterType.Others;
                        // The high corner gets the same SubType correction as the low one. SubType
                        // has no handler attached by UpdateParam, so this write does not call this
                        // method again.
                        if (Convert.ToInt32(this.monoFilterControl_High.MonoFilterParam.SubType.Value) % 2 != 0 &&
                            Convert.ToInt32(this.monoFilterControl_High.MonoFilterParam.SubType.Value) >= 17)
                            this.monoFilterControl_High.MonoFilterParam.SubType.Value = (Ixdenex.bas.Core.Topo_S.FilterType_e)(Convert.ToInt32(this.monoFilterControl_High.MonoFilterParam.SubType.Value) + 1);
                        break;
                }
                // These calls come after both possible SubType corrections, so the controls see
                // the adjusted values.
                this.monoFilterControl_High.Type_PropertyChanging(null, null);
                this.monoFilterControl_Low.Type_PropertyChanging(null, null);
                this.xoverDiagram1.HighFrep = this.monoFilterControl_High.MonoFilterParam.Freq.Value;
                // Uses the same SubType-to-order mapping as LowOct, applied after any correction
                // above.
                this.xoverDiagram1.HighOct = (Convert.ToInt32(this.monoFilterControl_High.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                this.xoverDiagram1.HBypass = this.monoFilterControl_High.MonoFilterParam.ByPass.Value == true ? false : true;
            }
        }
        /// <summary>
        /// 改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // The base texts are applied first, and the lines below then set this view's own
            // button and title texts.
            base.ChangeLanguage();
            #region 底板
            // Low and high controls get separate bypass texts, so the two corners can be told
            // apart in any language.
            this.monoFilterControl_Low.ByPassButtonUnCheckText = Resources.XOVERView_LowByPassButtonUnCheckText;
            this.monoFilterControl_Low.ByPassButtonCheckText = Resources.XOVERView_LowByPassButtonCheckText;
            this.monoFilterControl_High.ByPassButtonUnCheckText = Resources.XOVERView_HighByPassButtonUnCheckText;
            this.monoFilterControl_High.ByPassButtonCheckText = Resources.XOVERView_HighByPassButtonCheckText;

            // The "XOVERView" resource prefix is applied to each filter control separately.
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "XOVERView", this.monoFilterControl_High);
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "XOVERView", this.monoFilterControl_Low);

            // The main bypass button reuses the delay view's bypass strings.
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;

            this.normalButton_ResetAll.MyText = Resources.XOVERView_ResetAll;

            // Replaces the designer title with the localized one.
            this.Title = Resources.XOVERView_Text;

            #endregion
        }
        #endregion

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The confirmation dialog uses the shared global font from DevManager.
            MsgForm msgForm = new MsgForm(Resources.MainForm_ParamReset, Ixdenex.bas.Manager.DevManager.GlobalFont);
            // Values are reset only when the user confirms with OK.
            if (msgForm.ShowDialog() == DialogResult.OK)
            {
                // The reset uses the view's current direction, which the constructor set to Out.
                ResetViewData(this.InOrOut);
            }
            // The button is unchecked whatever the dialog returned, so it acts as a push button.
            normalButton_ResetAll.Checked = false;
        }

        public override void ViewDispose()
        {
            // Base cleanup runs first, then the click handler is removed before this control
            // disposes itself. The view cannot be used after this call.
            base.ViewDispose();
            // The click handler is detached before the view disposes itself.
            this.normalButton_ResetAll.Click -= new System.EventHandler(this.normalButton_ResetAll_Click);
            this.Dispose();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it exists. Child
            // controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The positions set here are what Init records for Resize. The
        /// diagram's corner fields, such as frequency 0 and order 1, hold only until
        /// XOVERParam_Changed runs with real data. Controls added first sit on top in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XoverView));
            this.fastOutputChannels1 = new FastChannels();
            this.xoverDiagram1 = new Ixdenex.gui.UserControls.FilterViewBase();
            this.monoFilterControl_Low = new Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.monoFilterControl_High = new Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = Ixdenex.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fastOutputChannels1.InOrOut = EViewType.In;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 146;
            // 
            // xoverDiagram1
            // 
            this.xoverDiagram1.ActivedFilter = 0;
            this.xoverDiagram1.AllBypass = false;
            this.xoverDiagram1.BackColor = System.Drawing.Color.Transparent;
            this.xoverDiagram1.BgMargin = new System.Windows.Forms.Padding(28, 4, 16, 16);
            this.xoverDiagram1.Diaphaneity = 125;
            this.xoverDiagram1.FillPathColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            this.xoverDiagram1.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.xoverDiagram1.FilterNum = 5;
            this.xoverDiagram1.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.xoverDiagram1.GridBackColor = System.Drawing.Color.Transparent;
            this.xoverDiagram1.GridBackImage = null;
            this.xoverDiagram1.GridColor = System.Drawing.Color.DimGray;
            this.xoverDiagram1.GridNotMarkWidth = 10;
            this.xoverDiagram1.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.xoverDiagram1.HBypass = false;
            this.xoverDiagram1.HFilterType = Ixdenex.gui.UserControls.FilterType.Others;
            this.xoverDiagram1.HighFrep = 0D;
            this.xoverDiagram1.HighOct = 1;
            this.xoverDiagram1.LBypass = false;
            this.xoverDiagram1.LFilterType = Ixdenex.gui.UserControls.FilterType.Others;
            this.xoverDiagram1.LineColor = System.Drawing.Color.DimGray;
            this.xoverDiagram1.Location = new System.Drawing.Point(6, 28);
            this.xoverDiagram1.LowFrep = 0D;
            this.xoverDiagram1.LowOct = 1;
            this.xoverDiagram1.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xoverDiagram1.MarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.xoverDiagram1.MarkPadding = new System.Windows.Forms.Padding(0);
            this.xoverDiagram1.MaxFre = 32000;
            this.xoverDiagram1.MidlineLightColor = System.Drawing.Color.DimGray;
            this.xoverDiagram1.Name = "xoverDiagram1";
            this.xoverDiagram1.Size = new System.Drawing.Size(572, 138);
            this.xoverDiagram1.TabIndex = 148;
            // 
            // monoFilterControl_Low
            // 
            this.monoFilterControl_Low.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_Low.ByPassButtonCheckText = "直通";
            this.monoFilterControl_Low.ByPassButtonText = "直通";
            this.monoFilterControl_Low.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_Low.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_Low.ForeColor = System.Drawing.Color.White;
            this.monoFilterControl_Low.Location = new System.Drawing.Point(302, 170);
            this.monoFilterControl_Low.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_Low.MonoFilterParam = null;
            this.monoFilterControl_Low.Name = "monoFilterControl_Low";
            this.monoFilterControl_Low.Size = new System.Drawing.Size(266, 165);
            this.monoFilterControl_Low.TabIndex = 149;
            // 
            // monoFilterControl_High
            // 
            this.monoFilterControl_High.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_High.ByPassButtonCheckText = "直通";
            this.monoFilterControl_High.ByPassButtonText = "直通";
            this.monoFilterControl_High.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_High.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_High.ForeColor = System.Drawing.Color.White;
            this.monoFilterControl_High.Location = new System.Drawing.Point(21, 170);
            this.monoFilterControl_High.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_High.MonoFilterParam = null;
            this.monoFilterControl_High.Name = "monoFilterControl_High";
            this.monoFilterControl_High.Size = new System.Drawing.Size(266, 165);
            this.monoFilterControl_High.TabIndex = 150;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = Ixdenex.app.Properties.Resources.静音按钮4;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(503, 339);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(65, 24);
            this.normalButton_ResetAll.TabIndex = 152;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = Ixdenex.app.Properties.Resources.静音按钮3;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = Ixdenex.app.Properties.Resources.静音按钮3;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(418, 339);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(65, 24);
            this.checkedButton_ByPass.TabIndex = 151;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = Ixdenex.app.Properties.Resources.静音按钮4;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // XoverView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.monoFilterControl_Low);
            this.Controls.Add(this.monoFilterControl_High);
            this.Controls.Add(this.xoverDiagram1);
            this.Controls.Add(this.fastOutputChannels1);
            this.IsShowTitle = true;
            this.Name = "XoverView";
            this.Size = new System.Drawing.Size(593, 365);
            this.Title = "分频器";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
