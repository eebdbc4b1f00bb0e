/*
 * Builds the signal-flow page: a configuration string becomes a list of FlowViewData steps, each
 * step gets a UPanel button in btnPanel (with arrow UPanels between them), and each step's views
 * are hosted in a Panel inside the scrollable pnlFlow. Panels, buttons and FlowViewData entries
 * are tied together by the step Key, used as both Panel.Name and UPanel.Name, and by the step
 * index kept in the button's Tag. Input and output step panels are created in the constructor; the
 * other step panels and the USB and telephone panels are created later by UpdateAllViewData.
 * AutoLayout recomputes every panel's size and position after any show, hide or resize.
 */
using Ixdenex.bas.Configuration;
using System;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Configuration.BasicConfig;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using Ixdenex.app.Service;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.bas.Helper;
namespace Ixdenex.app.View.SimpleView
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class MainView :BaseView
    {
        /// <summary>
        /// Win32 call that returns the cursor position in screen coordinates; callers convert it
        /// with PointToClient before using it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        public static extern void GetCursorPos(out System.Drawing.Point pt);

        /// <summary>
        /// When true, only one flow step panel is shown at a time and it is centred horizontally;
        /// when false, visible panels are placed side by side and double-click toggles them.
        /// </summary>
        readonly bool isShowOneView = true;
        /// <summary>
        /// Arrow UPanels placed between step buttons, keyed by the index of the step that follows
        /// the arrow (as a string).
        /// </summary>
        private readonly Dictionary<string, UPanel> _arrUPanel = new Dictionary<string, UPanel>();
        /// <summary>
        /// Step buttons, one per FlowViewData entry and in the same order, so index i here always
        /// matches FlowViewDatas[i].
        /// </summary>
        private readonly List<UPanel> _flowUPanels = new List<UPanel>();
        /// <summary>
        /// Step panels keyed by FlowViewData.Key; the same key is the Name of the matching UPanel
        /// in btnPanel.
        /// </summary>
        private readonly Dictionary<string,Panel> _mainViewPnls = new Dictionary<string, Panel>();
        private readonly MainViewData _mViewData = new MainViewData();
        private readonly List<Panel> _telPanels = new List<Panel>();
        /// <summary>
        /// Telephone view class names, paired by index with the data keys in _telViewDtStgs.
        /// </summary>
        private readonly string[] _telView = {"TelView"};
        private readonly string[] _telViewDtStgs = { "TelViewData"};
        private readonly List<Panel> _usbPanels = new List<Panel>();
        /// <summary>
        /// USB view class names paired by index with _usbViewDtStgs; index 0 is the play list and
        /// index 1 the recorder, and OpenView and CloseViews rely on that order.
        /// </summary>
        private readonly string[] _usbView = {"PlayListView", "UsbRecView"};
        private readonly string[] _usbViewDtStgs = {"PlayListViewData", "UsbRecViewData"};
        private System.Drawing.Point _endPoint = new System.Drawing.Point();
        private bool _panelIsMouseDown=false;
        private bool _panelIsMouseMove ;
        private System.Drawing.Point _panelLocationPoint = Point.Empty;
        private System.Drawing.Point _panelStartPoint = Point.Empty;
        private int _panelX = 0;
        private Bitmap _panelSnapShot;
        private System.Drawing.Point _startPoint = new System.Drawing.Point();

        /// <summary>
        /// Masked tick count of the last mouse move that was acted on; Panel_MouseMove uses it to
        /// throttle dragging.
        /// </summary>
        private int _tickCount;
        private int _tickCount2;
        /// <summary>
        /// Accumulated mouse-wheel movement that has not yet been applied to pnlFlow.
        /// </summary>
        int _totalMove;
        /// <summary>
        /// Set once CreateView has built the USB and telephone panels, so UpdateAllViewData builds
        /// them only once.
        /// </summary>
        private bool _isUsbTelCreate = false;
        /// <summary>
        /// Number of step buttons visible after CreateBtns; FlowBtnLayOut uses it to count the
        /// arrows that sit between them.
        /// </summary>
        private int _visiableNum;
        string[] _viewClsTitle =
        {
            Resources.MainView_Input,
            Resources.MainView_GATE,
            Resources.MainView_EQ,
            Resources.MainView_COMP,
            Resources.MainView_AGC,
            Resources.MainView_AM,
            Resources.MainView_AFCAECANS,
            Resources.AllMixerView_Text,
            Resources.MainView_Delay,
            Resources.MainView_XOVER,
            Resources.MainView_EQ,
            Resources.MainView_LIM,
            Resources.MainView_Output
        };


        /// <summary>
        /// Maps each step's ViewTextKey to its display text; GetText reads it and UpdateRes
        /// replaces it with the current-language entries.
        /// </summary>
        private Dictionary<string, string> _viewResDic = new Dictionary<string, string>() { 
            { "Input",Resources.MainView_Input },
            { "Exp", Resources.MainView_GATE},
            { "EQ", Resources.MainView_EQ},
            { "COMP", Resources.MainView_COMP},
            { "AGC", Resources.MainView_AGC},
            { "AM",Resources.MainView_AM },
            { "AFCAECANS",Resources.MainView_AFCAECANS},
            { "AllMixer",Resources.AllMixerView_Text},
            { "Delay",Resources.MainView_Delay},
            { "XOVER",Resources.MainView_XOVER},
            { "GEQ",Resources.MainView_EQ},
            { "LIM",Resources.MainView_LIM},
            { "Output",Resources.MainView_Output}
        };
        /// <summary>
        /// Arrow image; arrow UPanels use it as background and take their size from it.
        /// </summary>
        Image arrw = Resources.main_arrow;
        private Image[] images = 
        {
            Resources.close_hot,
            Resources.newclose
        };
        /// <summary>
        /// Step button opened most recently through OpenView, so the next open in one-view mode can
        /// hide and deselect the previous panel.
        /// </summary>
        private UPanel LastView;
        /// <summary>
        ///     视图整体区域
        /// </summary>
        private SmartPanel pnlFlow;
        /// <summary>
        /// Strip at the top of the view holding the step buttons and arrows in insertion order,
        /// which FlowBtnLayOut uses for positioning.
        /// </summary>
        private Panel btnPanel;

        /// <summary>
        /// The order matters: ConfigCovert must fill FlowViewDatas before CreateBtns builds one
        /// button per entry, and ChangeLanguage runs last because it reads those buttons and the
        /// USB and play-list views from ViewCollection.
        /// </summary>
        public MainView()
        {
            InitializeComponent();
            SetBackImg();
            ConfigCovert();
            CreateBtns();

   

            BtnInit();
            RegisterEvent();

            //设置各个视图的背景色
            SetColorConfig();
            ChangeLanguage();
           
        }
       /// <summary>
       /// Static event raised with null sender and arguments on every mouse-wheel event over the
       /// flow area.
       /// </summary>
       public static event EventHandler ResEvent;
        #region 加载所有视图

        /// <summary>
        ///     设置颜色背景
        /// </summary>
        void SetColorConfig()
        {
         
        }

        /// <summary>
        /// If Config\mainshow.png exists under the startup folder it becomes the placeholder image;
        /// otherwise label1 shows a large grey text. label1 is visible only while no panel is open,
        /// and AutoLayout re-centres it.
        /// </summary>
        void SetBackImg()
        {
            var path = System.IO.Path.Combine(Application.StartupPath , string.Format(@"Config\{0}","mainshow.png"));
            if(File.Exists(path))
            {
                label1.Text="";
                label1.Image=new Bitmap(path);
            }
            else
            {
                label1.Font=new Font("宋体", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                label1.ForeColor=Color.LightGray;
                label1.Location=new System.Drawing.Point(416, 168);
                label1.Size=new System.Drawing.Size(620, 52);
                label1.Text = "DIGITAL SIGNAL PROCESSOR";
                label1.Visible = true;
                label1.Image = null;
            }
            
        }

        /// <summary>
        /// Parses the comma-separated step list. Each entry has six '-' separated fields: view
        /// name, view type number, colour, text key, data key and key. For example,
        /// "EqView-0-12:80:116-EQ-EqViewData-3" gives ViewName "EqView", ViewType (EViewType)0, a
        /// colour parsed from "12:80:116" with ':' as separator, ViewTextKey "EQ", ViewDataKey
        /// "EqViewData" and Key "3".
        /// </summary>
        private void FlowConfigCovert(string configString)
        {
            _mViewData.ViewNameSpace = "Ixdenex.app.View.SimpleView";
            _mViewData.InNumber =
                _mViewData.FlowViewDatas.FindAll(d => d.ViewType == EViewType.InView).Count;
            _mViewData.OutNumber =
                _mViewData.FlowViewDatas.FindAll(d => d.ViewType == EViewType.OutView).Count;
          
            // RemoveEmptyEntries lets a trailing or doubled comma pass without producing an empty
            // step.
            string[] cons = configString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
      
            foreach (string str in  cons)
            {
                // An entry with fewer than six fields throws IndexOutOfRangeException, and a
                // non-numeric type field makes Convert.ToInt32 throw FormatException; names cannot
                // contain '-' because it is the field separator.
                string[] strs = str.Split(new char[] {'-'}, StringSplitOptions.RemoveEmptyEntries);
                var vd = new FlowViewData
                             {
                                 ViewDataKey = strs[4].Trim(),//数据保存内名，0防止为数字
                                 ViewType = (EViewType)Convert.ToInt32(strs[1].Trim()),//视图类别
                                 ViewColor = ConvertHelpercs.GetColor(strs[2].Trim(), ':'), //字符串转颜色
                                 ViewTextKey = strs[3].Trim(),//文字显示
                                 ViewName = strs[0].Trim(),//视图名
                                 Key=strs[5].Trim()//配置标识
                             };

                // Entries whose text key is LIM, XOVER or Delay are dropped entirely, so with the
                // default string 10 of the 13 entries become steps.
                if(!vd.ViewTextKey.Equals("LIM")&&!vd.ViewTextKey.Equals("XOVER")&&!vd.ViewTextKey.Equals("Delay"))
                {
                // Only input and output step panels are built here; all other step types are built
                // later by CreateMixView.
                _mViewData.FlowViewDatas.Add(vd);
                //创建视图
                if (vd.ViewType == EViewType.InView || vd.ViewType == EViewType.OutView)
                    CreateShowView(vd);
                }
            }
        }
        Control leftbutton;
        Control rightbutton;
        /// <summary>
        /// Positions the two scroll buttons at y = 170, the left one at x = 0 and the right one
        /// flush with the right edge, keeps them above the other controls, and starts procTimer
        /// with a 300 ms interval.
        /// </summary>
        private void BtnInit()
        {

            leftbutton.Visible=false;
            rightbutton.Visible=false;
            leftbutton.Anchor=AnchorStyles.Top | AnchorStyles.Left;
            rightbutton.Anchor=AnchorStyles.Top | AnchorStyles.Right;

          
                this.Controls.Add(leftbutton);
                this.Controls.Add(rightbutton);
            
            leftbutton.BackColor=Color.Black;
            rightbutton.BackColor=Color.Black;
            leftbutton.BackgroundImageLayout=ImageLayout.Center;
            rightbutton.BackgroundImageLayout=ImageLayout.Center;
            leftbutton.BackgroundImage=  Resources.main_left;
            rightbutton.BackgroundImage=  Resources.main_right;
            leftbutton.Size=leftbutton.BackgroundImage.Size;
            rightbutton.Size=rightbutton.BackgroundImage.Size;
            leftbutton.Location=new Point(0, 170);
            rightbutton.Location=new Point(Width-leftbutton.Width, 170);
            leftbutton.BringToFront();
            rightbutton.BringToFront();
            leftbutton.Click+=Derictbutton_Click;
            rightbutton.Click+=Derictbutton_Click;
            procTimer.Tick+=ProcTimertick;
            procTimer.Interval=300;
            procTimer.Start();
        }
        /// <summary>
        /// Runs on every procTimer tick and hides both scroll buttons.
        /// </summary>
        private void ProcTimertick(object sender, EventArgs e)
        {
            Point pt;
            GetCursorPos(out pt);
            pt=PointToClient(pt);
           
            Rectangle recleft=new Rectangle(0, 0, Width/3, Height);
            Rectangle recright=new Rectangle(Width*2/3, 0, Width/3, Height);

                    leftbutton.Visible=rightbutton.Visible=false;
        }

        /// <summary>
        /// Both events are static, so this view stays subscribed for as long as those publishers
        /// exist.
        /// </summary>
        private void RegisterEvent()
        {
            DevManager.TopoAnalysised +=Device_Logined;
            AllMixerViewControl.EventHandler_ParentSizeChanged+=new EventHandler(EventHandler_ParentSizeChanged);
        }

        /// <summary>
        /// Any size change reported by the matrix mixer control triggers a full relayout of the
        /// panels.
        /// </summary>
        private void EventHandler_ParentSizeChanged(object sender, EventArgs e)
        {
            AutoLayout();
        }

        /// <summary>
        /// Builds the non-input/output step panels, enables the button strip and stops its own
        /// timer, so it runs only once per Start.
        /// </summary>
        private void TimerInit_Tick(object sender, EventArgs e)
        {
          
            CreateMixView();
            btnPanel.Enabled=true;
            timerInit.Stop();
        }

        /// <summary>
        ///     登录成功之后
        /// </summary>
        private void Device_Logined(object sender, NetEventArgs e)
        {
         
                UpdateViews();
                SetUsbTelViews();
          
            
            ChangeLanguage();
        }

        /// <summary>
        ///    将配置表中的字符串进行转换
        /// </summary>
        private void ConfigCovert()
        {
            // When no configuration string is set, a built-in 13-entry default is used.
            string confString = DeviceConfig.SysConfig.MainViewConfig;
            
            if (confString == null)
            {
                // Composite steps join several view names and data keys with '_'; CreateShowView
                // splits both lists and pairs them by index.
                confString = "InputSourceView-0-12:80:116-Input-InputSourceViewData-1,"
                   + "ExpanderView-0-12:80:116-Exp-ExpanderViewData-2,"
                   + "EqView-0-12:80:116-EQ-EqViewData-3,"
                   + "CompressView-0-12:80:116-COMP-CompressViewData-4,"
                   + "AgcView-0-12:80:116-AGC-AgcViewData-5,"
                   + "AutoMixerView_AncView_DuckerView-3-12:80:116-AM-AutoMixerViewData_AncViewData_DuckerViewData-6,"
                   + "InAfcMixerView_AecView_InAnsMixerView-3-12:80:116-AFCAECANS-InAfcMixerViewData_AecViewData_InAnsMixerViewData-7,"
                   + "MatrixMixerView-4-12:80:116-AllMixer-MatrixMixerViewData-8,"
                   + "DelayView-1-12:80:116-Delay-DelayViewData-9,"
                     + "XoverView-1-12:80:116-XOVER-XoverViewData-10,"
                     + "GeqView-1-12:80:116-GEQ-GeqViewData-11,"
                     + "LimiterView-1-12:80:116-LIM-LimiterViewData-12,"
                     + "OutputSensitivityView-1-12:80:116-Output-OutputSensitivityViewData-13";
            }
            FlowConfigCovert(confString);
        }

        /// <summary>
        ///  改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Layout is suspended while titles and texts change and resumed before the buttons are
            // re-laid out, so btnPanel is arranged only once.
            SuspendLayout();
            base.ChangeLanguage();

            // Expects the UsbRecView and PlayListView instances to be registered in ViewCollection
            // under these names.
            UsbRecView recView=ViewCollection. GetView<UsbRecView>("UsbRecView");
            recView.Title=Resources.RECTitle;
            PlayListView playList=ViewCollection.GetView<PlayListView>("PlayListView");
            playList.Title=Resources.PLAYTitle;

            // Step views sit two levels below pnlFlow (pnlFlow, then a step panel, then the view),
            // so flattening the panels' children reaches every BaseView.
            foreach (var baseView in pnlFlow.Controls.Cast<Control>().SelectMany(ctr=>ctr.Controls.Cast<Control>()).OfType<BaseView>())
                baseView.SetRightMenuText();
          
            // The dictionary is rebuilt first so that GetText below returns the current-language
            // strings.
            UpdateRes();
            // Composite steps show only the text parts of features the module has; for single
            // views the part from the first '[' onward is cut unless quick control is shown, e.g.
            // "Gate [Exp]" becomes "Gate ". A '[' at index 0 gives nIndex 0, so the whole text is
            // kept.
            for (int index=0; index<_flowUPanels.Count; index++)
                if (_mViewData.FlowViewDatas[index].ViewDataKey.Contains("_"))
                    _flowUPanels[index].ShowText=UpdateText(GetText(_mViewData.FlowViewDatas[index].ViewTextKey), _mViewData.FlowViewDatas[index].ViewDataKey);
                else
                {
                    var text= GetText(_mViewData.FlowViewDatas[index].ViewTextKey);
                    var nIndex=text.IndexOf("[");
                    _flowUPanels[index].ShowText=MainForm._isShowQuickControl ? text : nIndex>0 ? text.Substring(0,nIndex) : text;
                }

            ResumeLayout();
            FlowBtnLayOut();
            btnPanel.Invalidate();
        }

        /// <summary>
        /// Replaces the text-key dictionary with the current resource strings; several keys (EQ,
        /// XOVER, GEQ, AllMixer) map to different entries than the field initializer, so button
        /// texts change once ChangeLanguage has run.
        /// </summary>
        void  UpdateRes()
        {
          
            _viewResDic = new Dictionary<string, string>() { 
            { "Input",Resources.MainView_Input },
            { "Exp", Resources.MainView_GATE},
            { "EQ", Resources.MainView_PEQ_XOVER},
            { "COMP", Resources.MainView_COMP},
            { "AGC", Resources.MainView_AGC},
            { "AM",Resources.MainView_AM },
            { "AFCAECANS",Resources.MainView_AFCAECANS},
            { "AllMixer",Resources.MianView_MatrixRouter},
            { "Delay",Resources.MainView_Delay},
            { "XOVER",Resources.MainView_PEQ_XOVER},
            { "GEQ",Resources.MainView_GEQ},
            { "LIM",Resources.MainView_LIM},
            { "Output",Resources.MainView_Output}
        };
        }
        /// <summary>
        /// Unknown keys return the literal text "null" instead of throwing.
        /// </summary>
        string GetText(string key)
        {
            if (_viewResDic.ContainsKey(key))
                return _viewResDic[key];
            return "null";
        }

        /// <summary>
        /// Composite and matrix panels are matched by their Tag (the full data key set in
        /// CreateShowView) and re-packed, because the module feature flags decide which of their
        /// child views are shown.
        /// </summary>
        private void UpdateViews()
        {
            foreach (var p in _mainViewPnls.Values)
            {
                if ((string)p.Tag=="InAfcMixerViewData_AecViewData_InAnsMixerViewData")
                {
                    SetPanelWidth(p);
                }
                if ((string)p.Tag=="AutoMixerViewData_AncViewData_DuckerViewData")
                {
                    SetPanelWidth(p);
                }
                if ((string)p.Tag=="MatrixMixerViewData")
                {
                    SetPanelWidth(p);
                }
            }

        }
        /// <summary>
        /// Places the visible child views left to right starting at x = 0, hides the rest, and sets
        /// the panel width to the sum of the visible widths; every child must be a BaseView or the
        /// cast throws.
        /// </summary>
        void SetPanelWidth(Panel p)
        {
            if(p != null)
            {
                var wid  =0;
                var totalWid =0;
                foreach(Control ctrl in p.Controls)
                {
                    if (IsVisiable(((BaseView)ctrl).ViewDataString))
                    {
                        ctrl.Location = new Point(wid, 0);
                        ctrl.Height = ctrl.Height;
                        wid +=ctrl.Width;
                        totalWid +=ctrl.Width;
                    }
                    ctrl.Visible = IsVisiable(((BaseView)ctrl).ViewDataString);
                }
                p.Width = totalWid;
            }
        }
        /// <summary>
        /// Keeps only the '/' separated text parts whose matching '_' separated data key is
        /// visible. For example, "A/B/C" with keys "AutoMixerViewData_AncViewData_DuckerViewData"
        /// and no SPL feature gives "A/C". The text must not have more parts than the key list, or
        /// showkeys[i] is out of range.
        /// </summary>
        string UpdateText(string text, string vtext)
        {
            var texts = text.Split(new[] {'/'}, StringSplitOptions.RemoveEmptyEntries);
            var showkeys = vtext.Split(new[] {'_'}, StringSplitOptions.RemoveEmptyEntries);
            string str=texts.Where((t, i) => IsVisiable(showkeys[i])).Aggregate("", (current, t) => current+t+"/");
            // Removes the trailing '/' added by Aggregate; when no part is visible the result is
            // an empty string.
            if (str.Length>0)
                str=str.Substring(0, str.Length-1);
            return str;
        }
       

        /// <summary>
        ///     创建左侧流程入口布局
        /// </summary>
        private void CreateBtns()
        {
         
            pnlFlow.MouseWheel +=panel_MouseWheel;
            for (int i = 0; i < _mViewData.FlowViewDatas.Count; i++)
            {
                if (i!=0)
                {
                    // Arrow buttons carry an int Tag while step buttons carry a string Tag;
                    // FlowBtnLayOut and the Open/Close methods use this to tell them apart.
                    var className = new UPanel { SelectedSetting = true ,BackgroundImage = arrw};
                    className.Size = className.BackgroundImage.Size;
                    className.Tag = i;
                    if (_mViewData.FlowViewDatas[i].ViewName.Contains("_"))
                    {
                        if (IsUPanlVisiable(_mViewData.FlowViewDatas[i].ViewName))
                        {
                            if(!MainForm._isNewTitleMenu)
                            {
                                btnPanel.Controls.Add(className);
                                _arrUPanel.Add(i.ToString(), className);
                            }
                        }
                    }
                    else
                    {
                        if (!MainForm._isNewTitleMenu)
                        {
                            btnPanel.Controls.Add(className);
                            _arrUPanel.Add(i.ToString(), className);
                        }
                    }
                }
             
              
                // The step button's Name is the step Key, the same as its panel's Name, which lets
                // Pnl_VisibleChanged, ViewCtrl and Baseview_SelectedChanged find one from the
                // other. The square size here is temporary, because FlowBtnLayOut sets the final
                // size.
                var upanel = new UPanel(GetText(_mViewData.FlowViewDatas[i].ViewTextKey), Color.Black, _mViewData.FlowViewDatas[i].ViewColor, 1)
                                 {
                                     Name = _mViewData.FlowViewDatas[i].Key,
                                     UnColor = unenableForeColor,
                                     EnColor = normalForeColor,
                                     ChecedColor = checkForeColor,
                                     DefaultImage = Resources.defaulttitle,
                                     Size = new Size(btnPanel.Height-8,btnPanel.Height-8),
                                     SelectedSetting = true,
                                     Font =new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                                     Tag = i.ToString(),
                                     InOrOut = _mViewData.FlowViewDatas[i].ViewType
                                     ,viewkeyText=_mViewData.FlowViewDatas[i].ViewTextKey

                                 };
                // Composite step buttons are hidden when the module has none of the group's
                // features; single-view step buttons keep their default visibility.
                if(_mViewData.FlowViewDatas[i].ViewName.Contains("_"))
                upanel.Visible =IsUPanlVisiable(_mViewData.FlowViewDatas[i].ViewName);
                upanel.Click +=pnlSmallFlow_Click;
                upanel.EnabledChanged +=Enabled__Changed;
                // Double-click toggling is wired only when several panels may be shown at once.
                if (!isShowOneView)
                {
                    upanel.DoubleClick +=pnlSmallFlow_DoubleClick;
                }
                _flowUPanels.Add(upanel);
                btnPanel.Controls.Add(upanel);
            }
            // Counted once here; later feature changes do not update this count.
            _visiableNum = _flowUPanels.FindAll(d => d.Visible).Count;
            FlowBtnLayOut();
        }

        /// <summary>
        ///     创建复合视图
        /// </summary>
        /// <param name="flowViewData">视图描述</param>
        private void CreateShowView(FlowViewData flowViewData)
        {
            if (flowViewData.IsCreate)
                return;
            var p = new Panel { Width = 0 };
       
            string[] vnames;
            string[] vdatas;
            if (flowViewData.ViewName.Contains("_"))
            {
                vnames = flowViewData.ViewName.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                vdatas=flowViewData.ViewDataKey.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                vnames=new []{ flowViewData.ViewName };
                vdatas=new[] { flowViewData.ViewDataKey };
            }
            var x = 0;
            for (int i = 0; i < vnames.Length; i++)
            {
                #region 处理 In Out 与View
                var baseView = CreateBaseView(vnames[i], vdatas[i]);
                baseView.Location = new Point(x, 0);
                // The panel takes the height of the last child view created.
                p.Height = baseView.Height;
                if (IsVisiable(vdatas[i]))
                    x += baseView.Width;
                baseView.Visible =IsVisiable(vdatas[i]);
                p.Controls.Add(baseView);
                baseView.ChangeLanguage();
                baseView.SetView(flowViewData.ViewType);
                p.Width = x;
                // Registers each view under its data key so that ViewCollection.BaseMainViewDic
                // includes it for the selection binding below.
                ViewCollection.AddBaseMainView(vdatas[i], baseView);
                #endregion
            }

            const string autoSelectFilterName = "Details";
            var controlsSeleced = ViewCollection.BaseMainViewDic.Values.ToArray();
            // Rebinds every registered main view into the "Details" selection group, including
            // views from earlier panels.
            SelectedBinding.Binding(autoSelectFilterName, controlsSeleced);
            // The Tag keeps the full data key string, which UpdateViews compares against the
            // composite keys.
            p.Tag = flowViewData.ViewDataKey;
            p.Name = flowViewData.Key;
            // New panels start hidden; showing them goes through ViewCtrl, OpenView or the
            // Open*Form methods, and the VisibleChanged handler keeps the button state in step.
            p.Visible = false;
            p.BackgroundImage=Resources.viewbkg;
            p.BackgroundImageLayout=ImageLayout.Stretch;
            p.VisibleChanged +=Pnl_VisibleChanged;
            p.SizeChanged +=Pnl_SizeChanged;
            p.MouseWheel +=panel_MouseWheel;

            pnlFlow.Controls.Add(p);
            _mainViewPnls.Add(p.Name, p);
            flowViewData.IsCreate = true;
            // Called with null arguments to force the button and panel layout to include the new
            // panel.
            MainView_Resize(null, null);
        }

        /// <summary>
        ///     创建复合视图
        /// </summary>
        private void CreateView()
        {
           
            for (int i = 0; i < _usbView.Length; i++)
            {
               
                var p = new Panel { Width = 0 };
                BaseView baseView = CreateBaseView(_usbView[i], _usbViewDtStgs[i]);

                #region 处理 In Out 与View
                baseView.Location = new Point(0, 0);
                p.Height = baseView.Height;
                p.Width = baseView.Width;
                p.Controls.Add(baseView);
              
                p.Name = _usbViewDtStgs[i];
                p.Visible = false;
                p.BackColor = Color.Transparent;
                baseView.BackColor=Color.Transparent;
                baseView.BackgroundImage=Resources.viewbkg;
                baseView.BackgroundImageLayout=ImageLayout.Stretch;
                pnlFlow.Controls.Add(p);
          
                _usbPanels.Add(p);
                // Each USB or telephone view joins the "Details" selection group on its own.
                SelectedBinding.Binding("Details", baseView);
                #endregion
            }
            for ( int i = 0; i < _telView.Length; i++)
            {
                var p = new Panel { Width = 0 };
                BaseView baseView = CreateBaseView(_telView[i], _telViewDtStgs[i]);

                #region 处理 In Out 与View
                baseView.Location = new Point(0, 0);
                p.Height = baseView.Height;
                p.Width = baseView.Width;
                p.Controls.Add(baseView);
                baseView.ChangeLanguage();
              
                p.Name = _usbViewDtStgs[i];
                p.Visible = false;
                pnlFlow.Controls.Add(p);
            
                _telPanels.Add(p);
                SelectedBinding.Binding("Details", baseView);
                #endregion
            }

            _isUsbTelCreate = true;
        }

        private void Pnl_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///     有复合视图创建之后，将其选择框生成并且绑定事件（应该是重复造轮子）
        /// </summary>
        private void Pnl_VisibleChanged(object sender, EventArgs e)
        {
            var p = sender as Panel;
            if (btnPanel.Controls.ContainsKey(p.Name))
            {
                ((UPanel)btnPanel.Controls[p.Name]).IsOpenSign=p.Visible;
                bool isSelect=p.Controls.Cast<object>().Any(c => ((BaseView) c).IsSelected);
                ((UPanel)btnPanel.Controls[p.Name]).Selected=p.Visible & isSelect;
            }
        }

        /// <summary>
        /// 关闭视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Enabled__Changed(object sender,EventArgs e)
        {
           
            UPanel ctl=sender as UPanel;
            CloseForm(ctl.Name);
        }
        /// <summary>
        /// 设置视图隐藏
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isEnabled"></param>
        public void SetBtnPanel(string type ,bool isEnabled = true)
        {
            switch (type)
            {
                case "Input":
                    foreach (var var in _flowUPanels.Where(t => t.InOrOut==EViewType.InView || t.InOrOut==EViewType.InMixerView || t.InOrOut==EViewType.InMatrixView))
                        var.Enabled= isEnabled;
                    break;
                case "Output":
                    foreach (var var in _flowUPanels.Where(t => t.InOrOut==EViewType.OutView))
                        var.Enabled= isEnabled;
                    break;
                case "All":
                    foreach (var var in _flowUPanels.Where(t =>t.InOrOut!=EViewType.MatrixView && t.InOrOut!=EViewType.InOutView))
                        var.Enabled= isEnabled;
                  
                    if(isShowOneView)
                    foreach (var var in _flowUPanels.Where(t => t.InOrOut==EViewType.MatrixView))
                        ViewCtrl(var.Name, false);
                    break;
            }
        }

        /// <summary>
        ///     创建视图实体 
        /// </summary>
        /// <param name="viewName">视图类名称</param>
        /// <param name="viewStData">视图数据继承类型的数据</param>
        /// <returns></returns>

        private BaseView CreateBaseView(string viewName, string viewStData)
        {
            BaseView baseView = ViewCollection.GetBaseView(viewName, _mViewData.ViewNameSpace);

            baseView.SelectedChanged+=Baseview_SelectedChanged;
            baseView.MouseDown +=Panel_MouseDown;
            baseView.MouseDown +=BaseView_MouseDown;
            baseView.MouseMove +=Panel_MouseMove;
            baseView.MouseUp +=Panel_MouseUp;
            baseView.MouseWheel +=panel_MouseWheel;
            baseView.isChnView=false;

            // Only input and output views allow copying.
            baseView.CanCopy=baseView.InOrOut ==EViewType.InView ||baseView.InOrOut ==EViewType.OutView;
            baseView.Name=viewStData;
            baseView.BorderWidth=1f;
            baseView.BorderColor = checkForeColor;
            // ViewDataString must be set before UpdateViewData, because that method builds the
            // data type name from it.
            baseView.ViewDataString=viewStData;
            UpdateViewData(baseView);

            return baseView;
        }

        /// <summary>
        /// Maps each feature data key to the matching module flag; any other key counts as visible.
        /// </summary>
        private static bool IsVisiable(string vString)
        {
            switch (vString)
            {
                case "AutoMixerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
                case "AncViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveSPL;
                case "DuckerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuck;
                case "InAfcMixerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
                case "AecViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
                case "InAnsMixerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Decides a composite step button's visibility from the first view name in its '_' list:
        /// the auto mixer group shows if any of its three features is present, and the AFC group if
        /// any of AFC, AEC or ANS is present. Other names are always visible.
        /// </summary>
        private static bool IsUPanlVisiable(string vString)
        {
           var vs=vString.Split('_');
            if (vs.Length > 0)
            {
                if (vs[0].Contains("AutoMixerView"))
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer || BasicConfig.ModuleConfig.ModuleInfo.IsHaveSPL || BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuck;
                if (vs[0].Contains("AfcMixerView") || vs[0].Contains("AfcNewMixerView"))
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC || BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC || BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;

            }
            return true;
        }
        /// <summary>
        ///     视图上的关闭按钮
        /// </summary>
        private void BaseView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var baseView = sender as BaseView;
            var rect = new System.Drawing.Rectangle(baseView.Width-baseView.TitleHeight, 0, baseView.TitleHeight, baseView.TitleHeight);
            if ((rect.Contains(e.Location) && baseView.IsShowColseBox)||
                (e.Clicks==2 && new System.Drawing.Rectangle(0, 0, baseView.Width-baseView.TitleHeight, baseView.TitleHeight).Contains(e.Location)))
            {
                if (baseView.Parent!=null)baseView.Parent.Visible=false;
                if (_mainViewPnls.ContainsKey(baseView.Parent.Name))
                    _mainViewPnls[baseView.Parent.Name].Visible=false;
                if (btnPanel.Controls.ContainsKey(baseView.Parent.Name))
                    ((UPanel)btnPanel.Controls[baseView.Parent.Name]).IsOpenSign=false;
                baseView.IsSelected=false;
                AutoLayout();
            }
        }

        /// <summary>
        ///     当视图所选中状态发生变化
        /// </summary>
        private void Baseview_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            var baseView = sender as BaseView;
            Panel pnl =(Panel) baseView.Parent;
            #region 按钮方块背景
            foreach (UPanel item in btnPanel.Controls)
            {
                if (pnl!=null)
                    if (pnl.Name == item.Name)
                    {
                        item.Selected = pnl.Visible && baseView.IsSelected;
                        break;
                    }
            }
            #endregion
        }

        #endregion

        #region  拖动面板

        /// <summary>
        ///     面板移动 
        /// </summary>
        public void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            var baseView = sender as BaseView;
           
            if (e.Button != MouseButtons.Left ||  (baseView !=null && baseView.RectangleToScreen(new System.Drawing.Rectangle(baseView.Width-baseView.TitleHeight, 0, baseView.TitleHeight, baseView.TitleHeight)).Contains(Cursor.Position)))
                return;
            pnlFlow.Focus();
            _panelIsMouseDown=true;
            _startPoint=Cursor.Position;
        }

        /// <summary>
        /// Wheel movement, in accumulated half-delta units, that must be exceeded before pnlFlow
        /// scrolls.
        /// </summary>
        private const int _moveDelta = 40;
        /// <summary>
        /// Minimum milliseconds between handled drag moves.
        /// </summary>
        private const int _tickInterval = 10;

        /// <summary>
        ///     按下鼠标的时候，移动界面
        /// </summary>
        private void Panel_MouseMove(object sender, MouseEventArgs e)
        {
            // TickCount is masked with int.MaxValue so it stays non-negative after it wraps past
            // int.MaxValue.
            if ((System.Environment.TickCount & int.MaxValue) - _tickCount < _tickInterval)
            {               
                return;
            }

            _tickCount = System.Environment.TickCount & int.MaxValue;

            if (_panelIsMouseDown)
            {
                _endPoint=Cursor.Position;
                // Moves pnlFlow by the cursor movement since the last handled event and clamps X
                // to the range Width - pnlFlow.Width through 0. For example, with Width 1458 and
                // pnlFlow 2000 wide, X stays within -542 to 0.
                var tx = pnlFlow.Location.X + _endPoint.X - _startPoint.X;
                if (tx < this.Width - pnlFlow.Width)
                    tx = this.Width - pnlFlow.Width;
                else if (tx > 0) tx = 0;

                pnlFlow.Location=new System.Drawing.Point(tx, pnlFlow.Location.Y);
                // The reference point is reset after each step, so every move is applied relative
                // to the previous one.
                _startPoint=Cursor.Position;
            }
        }

        private void panel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (ResEvent != null)
                ResEvent(null,null);
            // Half of the wheel delta is accumulated: one notch of 120 adds 60, which passes the
            // 40 threshold at once and shifts pnlFlow 60 px right, subject to the same clamp as
            // dragging.
            _totalMove +=e.Delta*5/10;

            if (Math.Abs(_totalMove)> _moveDelta)
            {
                var tx = pnlFlow.Location.X + _totalMove;
                if (tx < this.Width - pnlFlow.Width)
                    tx = this.Width - pnlFlow.Width;
                else if (tx > 0) tx = 0;
                pnlFlow.Location=new System.Drawing.Point(tx, pnlFlow.Location.Y); 
                _totalMove=0;
            }
        }

        /// <summary>
        /// Ends any drag, makes pnlFlow visible again, clears the snapshot and returns focus to
        /// pnlFlow.
        /// </summary>
        private void Panel_MouseUp(object sender, MouseEventArgs e)
        {

            if (_panelIsMouseMove)
                pnlFlow.Location= new System.Drawing.Point(-_panelX, pnlFlow.Location.Y);
          
                pnlFlow.Visible = true;
           
            _panelIsMouseDown=false;
            _panelIsMouseMove=false;
            _panelSnapShot=null;

            GC.Collect();
            pnlFlow.Focus();
        }

        #endregion

        /// <summary>
        /// While pnlFlow is hidden and a snapshot exists, the visible part of the snapshot is
        /// drawn, starting at _panelX; otherwise normal painting runs.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (pnlFlow.Visible )
            {
                base.OnPaint(e);
            }
            else if (_panelSnapShot!=null)
                e.Graphics.DrawImage(_panelSnapShot,new System.Drawing.Rectangle(0, 0, this.Width, this.Height),new System.Drawing.Rectangle(_panelX,0, this.Width, this.Height), GraphicsUnit.Pixel);
        }
        #region 页面排列

        /// <summary>
        ///     自动布局
        /// </summary>
        private void AutoLayout()
        {
            var xSpacing = 2;
            int x2=0,wX = 0;
            var noPanelVisible = true;
            foreach (var p in _usbPanels)
            {
              
                if (p.Controls.Count > 0)
                {
                    var wid = 0;
                    foreach(Control ctrl in p.Controls)
                    {
                        if (ctrl is BaseView)
                        {
                            // Every view is stretched to the flow height while keeping its width,
                            // and the panel width becomes the sum of its views' widths.
                            ctrl.Size = new Size(ctrl.Width, pnlFlow.Height - 4);
                            wid +=ctrl.Width;
                            ctrl.Invalidate();
                        }
                   
                    }
                    p.Width = wid;

                }
                p.Height = pnlFlow.Height - 4;
                p.Location = new System.Drawing.Point(isShowOneView?(this.Width - p.Width)/2: x2, (pnlFlow.Height - p.Height) / 2);
                if (p.Visible) 
                {
                    noPanelVisible = false;
                    x2 +=p.Width+xSpacing;
                }
            }
            foreach (var p in _telPanels)
            {

                if (p.Controls.Count > 0)
                {
                    var wid = 0;
                    foreach (Control ctrl in p.Controls)
                    {
                        if (ctrl is BaseView)
                        {
                            ctrl.Size = new Size(ctrl.Width, pnlFlow.Height - 4);
                            wid += ctrl.Width;
                            ctrl.Invalidate();
                        }

                    }
                    p.Width = wid;

                }
                p.Height = pnlFlow.Height - 4;
                p.Location = new System.Drawing.Point(isShowOneView ? (this.Width - p.Width) / 2 : x2, (pnlFlow.Height - p.Height) / 2);
                if (p.Visible)
                {
                    noPanelVisible = false;
                    x2 += p.Width + xSpacing;
                }
            }
            for (var i = 0; i < _mViewData.FlowViewDatas.Count; i++)
            {
                if (_mainViewPnls.ContainsKey(_mViewData.FlowViewDatas[i].Key))
                {
                    var p = _mainViewPnls[_mViewData.FlowViewDatas[i].Key];
                    if (p.Controls.Count >0)
                    {
                      var  isSingle=false;
                        var w2 = 0;
                        foreach (Control ctrl in p.Controls)
                        {
                            if (ctrl is BaseView && ctrl.Visible)
                            {
                                ctrl.SuspendLayout();
                                isSingle=false;
                                // Input matrix, in/out and in/out matrix views are only stretched
                                // in height; their width is whatever they already have.
                                if (((BaseView) ctrl).InOrOut==EViewType.InMatrixView || ((BaseView)ctrl).InOrOut == EViewType.InOutView || ((BaseView)ctrl).InOrOut == EViewType.InOutMatrixView)
                                {
                                    isSingle=true;
                                }
                                if (!isSingle)
                                {
                                    ctrl.Size=new Size(ctrl.Width, pnlFlow.Height-4);
                                    w2 +=ctrl.Width;
                                    ctrl.Invalidate();
                                }
                                else
                                {
                                    ctrl.Height=pnlFlow.Height - 4;
                                    if (((BaseView)ctrl).InOrOut != EViewType.InOutView && ((BaseView)ctrl).InOrOut != EViewType.InOutMatrixView)
                                    {
                                        // Input matrix views get their ViewData reloaded through
                                        // reflection on every layout; GetType with true throws if
                                        // the type name is not found.
                                        string vname=_mViewData.ViewNameSpace+"."+((BaseView)ctrl).ViewDataString;
                                        var vd=Assembly.GetExecutingAssembly().GetType(vname, true);
                                        ((BaseView)ctrl).ViewData=ViewDataService.GetViewData(vd);
                                        isSingle=false;
                                    }
                                    if (ctrl.Visible)
                                        w2 +=ctrl.Width;
                                   
                                }
                               
                                ctrl.ResumeLayout(false);
                            }
                        }
                        // In one-view mode the panel width is always reset to the summed width;
                        // otherwise it is reset only when the last visible child was not a
                        // fixed-width view.
                        if (!isSingle || isShowOneView)
                        {
                            p.Width = w2;
                        }
                    }
                    p.Height = pnlFlow.Height - 4;
                    // In one-view mode a panel wider than the view is placed at 0 instead of a
                    // negative x.
                    p.Location =
                        new System.Drawing.Point(isShowOneView? (this.Width-p.Width)>=0? (this.Width-p.Width)/2:0 : x2, 2);
                    if (p.Visible) 
                    {
                        noPanelVisible = false;
                        x2 +=p.Width+xSpacing;
                    }
                }
            }
            label1.Location=new Point((this.Width-label1.Width)/2, (this.Height-label1.Height)/2);
            label1.Visible=noPanelVisible;
            // Keeps pnlFlow at least as wide as the view, so the clamp's lower bound Width -
            // pnlFlow.Width is never positive.
            pnlFlow.Width = Math.Max(x2,this.Width);
            // If pnlFlow's right edge has moved left of the view's right edge, it is pulled back.
            // The else pairs with the inner if, so X becomes Width - pnlFlow.Width when pnlFlow is
            // at least as wide as the view. For example, Width 1458, pnlFlow 2000 at X = -600
            // becomes X = -542, and Y is reset to btnPanel.Bottom.
            if(pnlFlow.Location.X+pnlFlow.Width < this.Width) 
                if(this.Width-pnlFlow.Width <= 0)
             pnlFlow.Location=new Point(this.Width - pnlFlow.Width, btnPanel.Bottom);
            else
             pnlFlow.Location=new Point(0, btnPanel.Bottom);
            if (!isShowOneView)
                UpdateVslPos();

        }

        /// <summary>
        /// Scrolls pnlFlow so that the first visible panel whose first view is selected is fully in
        /// view. Its left edge is aligned to 0 when cut off on the left; its right edge is placed 4
        /// px inside the view when cut off on the right.
        /// </summary>
        private void UpdateVslPos()
        {
            foreach (var p in _mainViewPnls.Values)
            {
                if (p.Visible)
                {
                    if (p.Controls.Count>0)
                    {
                        var bv = (BaseView)p.Controls[0];
                        if (bv.IsSelected)
                        {
                            if (p.Location.X + pnlFlow.Location.X < 0)
                                pnlFlow.Location=new Point(-p.Location.X, pnlFlow.Location.Y);
                            else if (p.Location.X + pnlFlow.Location.X + p.Width > this.Width)
                                pnlFlow.Location=new Point(this.Width-p.Location.X-p.Width-4, pnlFlow.Location.Y);
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Shows or hides a step panel and its button's open mark, then relays out. A step that has
        /// a panel is expected to have a button with the same name in btnPanel, or the cast fails
        /// on null.
        /// </summary>
        private void ViewCtrl(string vName, bool isShow)
        {
            var pn = vName;
            if (_mainViewPnls.ContainsKey(pn))
            {
                _mainViewPnls[pn].Visible=isShow;

                ((UPanel)btnPanel.Controls[pn]).IsOpenSign=isShow;
            }
            AutoLayout();
        }
        #region pannel2上的事件
        /// <summary>
        ///     2号面板上的大小方块双击事件
        /// </summary>
        private void pnlSmallFlow_DoubleClick(object sender, EventArgs e)
        {
            var b = sender as UPanel;

            if (b.Tag.GetType()==typeof (String))
            {
                var index = Convert.ToInt32(b.Tag);
                CreateShowView(_mViewData.FlowViewDatas[index]);
            }
            var isVisiable = !_mainViewPnls[b.Name].Visible;
            ViewCtrl(b.Name, isVisiable);
            if (_mainViewPnls[b.Name].Controls.Count > 0)
            {
                ((BaseView)_mainViewPnls[b.Name].Controls[0]).IsSelected=isVisiable;

            }
           
            UpdateVslPos();

            MainView_Resize(null, null);

        }

        /// <summary>
        /// Panels are created on demand from the button's Tag index. The toggled visibility is read
        /// before the previous view is hidden, so clicking the same button twice opens and then
        /// closes its panel. A different previous panel is hidden, and the previous first view is
        /// deselected in either case.
        /// </summary>
        private void OpenView(object sender)
        {
            var b = sender as UPanel;

            if (!_mainViewPnls.ContainsKey(b.Name))
            {
                var index = Convert.ToInt32(b.Tag);
                CreateShowView(_mViewData.FlowViewDatas[index]);
            }


           var isVisiable = !_mainViewPnls[b.Name].Visible;

           if (LastView != null)
           {
               if (LastView.Name != b.Name)
                   ViewCtrl(LastView.Name, false);

               if (_mainViewPnls[LastView.Name].Controls.Count > 0)
               {
                   ((BaseView) _mainViewPnls[LastView.Name].Controls[0]).IsSelected=false;
               }
           }

           ViewCtrl(b.Name, isVisiable);
           LastView=b;
            if (_mainViewPnls[b.Name].Controls.Count > 0)
            {
                ((BaseView) _mainViewPnls[b.Name].Controls[0]).IsSelected=isVisiable;
               

            }
        }

        /// <summary>
        /// In one-view mode the USB and telephone panels are hidden before the step view opens;
        /// this indexes _usbPanels[0], [1] and _telPanels[0], so CreateView must already have built
        /// them. Otherwise the click only scrolls an open panel into view and selects its first
        /// view.
        /// </summary>
        private void pnlSmallFlow_Click(object sender, EventArgs e)
        {

            if (isShowOneView)
            {
                _usbPanels[1].Visible=false;
                _usbPanels[0].Visible=false;
                _telPanels[0].Visible=false;

                OpenView(sender);
            }
            else
            {

                #region 调整至视图可视区域


                var ctr = sender as UPanel;



                foreach (Control ctrl in pnlFlow.Controls)
                {
                    if (ctrl is Panel && ((Panel) ctrl).Name==ctr.Name)
                    {
                        if (((Panel) ctrl).Visible)
                        {
                            // Same scroll rule as UpdateVslPos: align the left edge to 0, or keep
                            // the right edge 4 px inside the view.
                            if (ctrl.Location.X + pnlFlow.Location.X < 0)
                                pnlFlow.Location=new Point(-ctrl.Location.X, pnlFlow.Location.Y);
                            else if (ctrl.Location.X + pnlFlow.Location.X + ctrl.Width > this.Width)
                                pnlFlow.Location=
                                    new Point(this.Width - ctrl.Location.X - ctrl.Width - 4, pnlFlow.Location.Y);
                            if (((Panel) ctrl).Controls.Count>0)
                                ((BaseView) ((Panel)ctrl).Controls[0]).IsSelected=true;
                        }
                        break;
                    }
                }
                #endregion
            }



        }
        #endregion
#endregion

        #region 根据传入的字符串更新下面按钮面板上的视图的顺序和宽度

        private void UpdatePanel(Panel pnl)
        {
            

            pnl.Controls.Clear();
        }
        #endregion

        /// <summary>
        /// Lays out the step buttons in one of two modes: the new title menu gives fixed shares of
        /// the strip to visible buttons, while the classic mode scales buttons and arrows to fill
        /// it.
        /// </summary>
        private void FlowBtnLayOut()
        {
            if(MainForm._isNewTitleMenu)
            {
                var x=0;
                int width;
                int height=1;
                for(var i = 0;i < _flowUPanels.Count;i++)
                {
                    if(_flowUPanels[i].Visible)
                    {
                        // Five step types get the wide share (0.12222222 of the strip). The others
                        // get 60/900 of it when there are 13 step buttons and 70/900 otherwise,
                        // e.g. 70 px of a 900 px strip. If the final step is not one of the wide
                        // types, it takes whatever width is left.
                        if(_flowUPanels[i].viewkeyText == "AFCAECANS" || _flowUPanels[i].viewkeyText == "GEQ" || _flowUPanels[i].viewkeyText == "EQ" || _flowUPanels[i].viewkeyText == "AM" || _flowUPanels[i].viewkeyText == "AllMixer")
                        {
                            width= (int)( btnPanel.Width*0.12222222f);
                        }
                        else
                        {
                            if(i < _flowUPanels.Count - 1)
                                width =(int)(btnPanel.Width *((_flowUPanels.Count == 13?60:70) / (900f)));
                           else
                                width=btnPanel.Width-x;
                        }
                        _flowUPanels[i].Size=new Size(width, 28);
                        _flowUPanels[i].Location=new System.Drawing.Point(x, height);
                        x+=width;
                    }
                }
            }
            else
            {
                // Sums the natural MaxWidth of the visible step buttons, then scales them so that
                // they and the arrows between them fill the strip. For example, a 1458 px strip,
                // 20 px arrows and ten 100 px buttons give factor (1457 - 180) / 1000 = 1.277, so
                // each button becomes 127 px wide.
                var centerX = 0;
                foreach (UPanel upanel in _flowUPanels)
                {
                    if (upanel.Visible)
                        centerX += upanel.MaxWidth;
                }

                float factor = (btnPanel.Width-1f- (_visiableNum - 1) * Resources.main_arrow.Width) / centerX;
                // When the natural widths (with 5 px slack) overflow the strip, scaled widths are
                // capped at MaxWidth.
                bool isExceed = centerX-5 + (_visiableNum - 1)*Resources.main_arrow.Width > btnPanel.Width;
                centerX = 3;
                // Controls are visited in insertion order (arrow, then step) and packed left to
                // right starting at x = 3; only step buttons, which carry a string Tag, are
                // resized, while arrows keep their image size.
                foreach (UPanel upanel in btnPanel.Controls)
                {
                    if (upanel.Visible)
                    {
                        if (upanel.Tag.GetType() == typeof(String))
                        {
                            int tempX = (int)(upanel.MaxWidth * factor);
                            if(isExceed)
                                tempX = upanel.MaxWidth>tempX?tempX:upanel.MaxWidth;
                            upanel.Width = tempX;
                        }

                        upanel.Location = new System.Drawing.Point(centerX, (btnPanel.Height - upanel.Height) / 2);
                        centerX += upanel.Width;
                    }
                }
            }
           
        }
        #region 根据传来的数据，生成相应的视图

        /// <summary>
        ///    根据实例化视图数据，即视图数据派生类型的实例，来处理i/o view及其相应坐标问题
        /// </summary>
        /// <param name="baseview"></param>
        private void UpdateViewData(BaseView baseview)
        {
            if (baseview.InOrOut == EViewType.NULL)
                return;
            //拼接视图数据类型
            string vString=_mViewData.ViewNameSpace+"."+baseview.ViewDataString;
            //根据名称找到视图数据类类型
            var vd =Assembly.GetExecutingAssembly().GetType(vString, true);

            switch (baseview.InOrOut)
            {
                case EViewType.InView:
                    // Input and output views load data for the current channel only when that
                    // channel number is below 16 or the module has digital channels; otherwise
                    // their ViewData stays as it was.
                    if (CurrentIoView.CurrentInNumber < 16 || BasicConfig.ModuleInfo.InDigitChnNum!=0)
                        baseview.ViewData = ViewDataService.GetViewData(vd,CurrentIoView.CurrentInNumber,EViewType.InView,0);
                    break;
                case EViewType.OutView:
                    if (CurrentIoView.CurrentOutNumber < 16 || BasicConfig.ModuleInfo.OutDigitChnNum!=0)
                        baseview.ViewData = ViewDataService.GetViewData(vd,CurrentIoView.CurrentOutNumber,EViewType.OutView,0);
                    break;
                case EViewType.MixerView:
                case EViewType.InMatrixView:
                case EViewType.InOutMatrixView:
                    baseview.ViewData = ViewDataService.GetViewData(vd);
                    break;
                case EViewType.InOutView:
                   baseview.ViewData = ViewDataService.GetViewData(vd,AllMixerViewControl.CurMatrixParm,AllMixerViewControl.CurViList);
                    break;
            }
           
        }

        /// <summary>
        /// 以换源初始化的视图数据Panel
        /// </summary>
        private void UpdatePanelData(Panel p)
        {
            // In/out views are refreshed first, and the other views only after them.
            foreach (var baseView in p.Controls.OfType<BaseView>())
                if (baseView.InOrOut==EViewType.InOutView)
                    UpdateViewData(baseView);
            foreach (var baseView in p.Controls.OfType<BaseView>())
                if (baseView.InOrOut!=EViewType.InOutView)
                    UpdateViewData(baseView);
        }

        /// <summary>
        /// 打开Usb/Tel视图
        /// </summary>
        /// <param name="name"></param>
        public void OpenView(string name)
        {
            if (LastView!=null)
             {
                 if(isShowOneView)ViewCtrl(LastView.Name, false);
                
             }
                switch (name)
            {
                case "play":
                    _usbPanels[0].Visible=true;
                    if (isShowOneView) _usbPanels[1].Visible=false; 
                    break;
                case "rec":
                    _usbPanels[1].Visible=true;
                    if (isShowOneView) _usbPanels[0].Visible=false; 
                    break;
                case "tel":
                    if (isShowOneView)
                    {
                        _usbPanels[1].Visible=false;
                        _usbPanels[0].Visible=false;
                    }
                    if (_telPanels.Count>0) _telPanels[0].Visible=true;
                    break;
            }
            AutoLayout();
        }
        /// <summary>
        /// 关闭视图
        /// </summary>
        /// <param name="name"></param>
        public void CloseForm(string name)
        {

            // Unknown names are ignored; the layout is refreshed either way.
            if (_mainViewPnls.ContainsKey(name))
                _mainViewPnls[name].Visible=false;
            AutoLayout();
        }
        /// <summary>
        /// 关闭Usb/Tel视图
        /// </summary>
        public void CloseViews()
        {
            // With a telephone panel, all three extra panels are hidden if any of them is open;
            // without one, only the two USB panels are checked. The layout runs only when
            // something was actually visible.
            if (_telPanels.Count>0)
            {
                if (_usbPanels[1].Visible || _usbPanels[0].Visible || _telPanels[0].Visible)
                {
                    _usbPanels[1].Visible=false;
                    _usbPanels[0].Visible=false;
                    _telPanels[0].Visible=false;
                    AutoLayout(); 
                }
            }
            else
            {
                if (_usbPanels[1].Visible || _usbPanels[0].Visible)
                {
                    _usbPanels[1].Visible=false;
                    _usbPanels[0].Visible=false;
                    AutoLayout(); 
                }
            }
 
        }
        /// <summary>
        /// 设置Usb/Tel是否隐藏
        /// </summary>
        public void SetUsbTelViews()
        {

            // Hides the USB and telephone panels when the module lacks those features; it never
            // shows them, so panels stay closed until they are opened again.
            if (!BasicConfig.ModuleInfo.IsHaveUSB)
            {
                _usbPanels[1].Visible=false;
                _usbPanels[0].Visible=false;
            }
           if(!BasicConfig.ModuleInfo.IsHaveTEL)
               if (_telPanels.Count>0)
            _telPanels[0].Visible=false;
           AutoLayout(); 
        }
        /// <summary>
        /// 四合一里的更新所有数据(旧)
        /// </summary>
        public void UpdateAllViewData()
        {
            CreateMixView();

            if(!_isUsbTelCreate)
             CreateView();
            foreach (var upanel in _flowUPanels.ToArray())
                if (_mainViewPnls.ContainsKey(upanel.Name))
                    UpdatePanelData(_mainViewPnls[upanel.Name]);
            if (_usbPanels.Count > 0)
            {
                if(_usbPanels[0].Controls.Count>0)
                    UpdateViewData((BaseView)_usbPanels[0].Controls[0]);
            }
            if (_usbPanels.Count > 1)
            {
                if (_usbPanels[1].Controls.Count > 0)
                    UpdateViewData((BaseView)_usbPanels[1].Controls[0]);
            }
         
                UpdateViews();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// 创建Mixer视图
        /// </summary>
        void CreateMixView()
        {
            for (int i=0; i<_mViewData.FlowViewDatas.Count; i++)
            {
                if (_mViewData.FlowViewDatas[i].ViewType!=EViewType.InView &&
               _mViewData.FlowViewDatas[i].ViewType!=EViewType.OutView)
                    CreateShowView(_mViewData.FlowViewDatas[i]);
            }
        }
        void CreateAllView()
        {
            for (int i=0; i<_mViewData.FlowViewDatas.Count; i++)
            {
                CreateShowView(_mViewData.FlowViewDatas[i]);
            }
        }
        #endregion

        #region 全都展开

        /// <summary>
        ///     showall
        /// </summary>
        public void OpenAllForm()
        {
            foreach (var upanel in _flowUPanels.ToArray())
            {
                if (upanel.Visible &&upanel.Enabled)
                {
                    if (!_mainViewPnls.ContainsKey(upanel.Name))
                    {
                        if (upanel.Tag.GetType()==typeof (String))
                        {
                            var index = Convert.ToInt32(upanel.Tag);
                            CreateShowView(_mViewData.FlowViewDatas[index]);
                        }
                    }
                    _mainViewPnls[upanel.Name].Visible=true;

                    {
                        UpdatePanelData(_mainViewPnls[upanel.Name]);
                    }
                }
            }
            AutoLayout();
        }

        /// <summary>
        ///     close all
        /// </summary>
        public void CloseAllForm()
        {
            foreach (Control ctrl in btnPanel.Controls)
            {
                if (_mainViewPnls.ContainsKey(ctrl.Name))
                    _mainViewPnls[ctrl.Name].Visible=false;
            }
            AutoLayout();
        }

        /// <summary>
        /// Shows and refreshes only the step panels whose first view is an input view. Missing
        /// panels are created first because the type check reads the panel's first child, so every
        /// checked panel needs at least one view.
        /// </summary>
        public void OpenInputForm()
        {
            foreach (var upanel in _flowUPanels.ToArray().Cast<Control>().Where(c=>c.Visible && c.Enabled))
            {

                if (!_mainViewPnls.ContainsKey(upanel.Name))
                {
                    if (upanel.Tag.GetType()==typeof (String))
                    {
                        var index = Convert.ToInt32(upanel.Tag);
                        CreateShowView(_mViewData.FlowViewDatas[index]);
                    }
                }
                if (((BaseView)(_mainViewPnls[upanel.Name].Controls[0])).InOrOut == EViewType.InView)
                {
                    _mainViewPnls[upanel.Name].Visible = true;
                    UpdatePanelData(_mainViewPnls[upanel.Name]);
                }
            }
            AutoLayout();
        }

        /// <summary>
        /// Same type check as OpenInputForm; panels missing before the call are still created,
        /// because the check needs their first view.
        /// </summary>
        public void CloseInputForm()
        {
            foreach (var upanel in _flowUPanels.ToArray().Cast<Control>().Where(c => c.Visible && c.Enabled))
            {

                if (!_mainViewPnls.ContainsKey(upanel.Name))
                {
                    if (upanel.Tag.GetType() == typeof(String))
                    {
                        var index = Convert.ToInt32(upanel.Tag);
                        CreateShowView(_mViewData.FlowViewDatas[index]);
                    }
                }
                if (((BaseView)(_mainViewPnls[upanel.Name].Controls[0])).InOrOut == EViewType.InView)
                {
                    _mainViewPnls[upanel.Name].Visible = false;
                }
            }
            AutoLayout();
        }
        public void OpenOutputForm()
        {
            foreach (var upanel in _flowUPanels.ToArray().Cast<Control>().Where(c => c.Visible && c.Enabled))
            {
                if (!_mainViewPnls.ContainsKey(upanel.Name))
                {
                    if (upanel.Tag.GetType()==typeof (String))
                    {
                        var index = Convert.ToInt32(upanel.Tag);
                        CreateShowView(_mViewData.FlowViewDatas[index]);
                    }
                }
                if (((BaseView)(_mainViewPnls[upanel.Name].Controls[0])).InOrOut == EViewType.OutView)
                {
                    _mainViewPnls[upanel.Name].Visible = true;
                    UpdatePanelData(_mainViewPnls[upanel.Name]);
                }
            }
            AutoLayout();
        }

        public void CloseOutputForm()
        {
            foreach (var upanel in _flowUPanels.ToArray().Cast<Control>().Where(c => c.Visible && c.Enabled))
            {
                if (!_mainViewPnls.ContainsKey(upanel.Name))
                {
                    if (upanel.Tag.GetType() == typeof(String))
                    {
                        var index = Convert.ToInt32(upanel.Tag);
                        CreateShowView(_mViewData.FlowViewDatas[index]);
                    }
                }
                if (((BaseView)(_mainViewPnls[upanel.Name].Controls[0])).InOrOut == EViewType.OutView)
                {
                    _mainViewPnls[upanel.Name].Visible = false;
                }
            }
            AutoLayout();
        }
        #endregion

        /// <summary>
        /// True when no step panel is visible; USB and telephone panels are not considered.
        /// </summary>
        internal bool IsClosedAll()
        {
            return _mainViewPnls.Values.All(p => !p.Visible);
        }

        /// <summary>
        /// Visible panels without child views are ignored; true when no visible panel starts with
        /// an output view.
        /// </summary>
        internal bool IsClosedOutput()
        {
            return
                _mainViewPnls.Values.Where(p => p.Visible).Where(p => p.Controls.Count>0).All(
                    p => ((BaseView) p.Controls[0]).InOrOut!=EViewType.OutView);
        }

        internal bool IsClosedInput()
        {
            return
                _mainViewPnls.Values.Where(p => p.Visible).Where(p => p.Controls.Count > 0).All(
                    p => ((BaseView)p.Controls[0]).InOrOut != EViewType.InView);
        }

        public void UpdateAllData()
        {
            UpdateAllViewData();
        }

        /// <summary>
        /// Gives pnlFlow the height left below the button strip (e.g. 422 - 30 - 2 = 390), then
        /// lays out the buttons and panels with layout suspended, keeping btnPanel in front.
        /// </summary>
        private void MainView_Resize(object sender, EventArgs e)
        {
            this.SuspendLayout();
            pnlFlow.SuspendLayout();
            this.pnlFlow.Height =this.Height-btnPanel.Height-2;
            FlowBtnLayOut();
            AutoLayout();
            btnPanel.BringToFront();
            pnlFlow.ResumeLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Shifts pnlFlow by 40 px (left button moves content right, right button moves it left),
        /// then clamps X to Width - pnlFlow.Width through 0 like dragging does.
        /// </summary>
        void Derictbutton_Click(object sender, EventArgs e)
        {
         Point point=pnlFlow.Location;
         if(sender.Equals(leftbutton))
          point.X +=40;
         else if(sender.Equals(rightbutton))
          point.X -=40;
         if(point.X > 0)
          point.X=0;
         else if(point.X < Width - pnlFlow.Width)
          point.X=Width - pnlFlow.Width;
         pnlFlow.Location=point;
        }

       
    }
}
