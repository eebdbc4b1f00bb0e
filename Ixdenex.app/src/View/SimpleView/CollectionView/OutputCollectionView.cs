/*
 * Builds and maintains a WinForms panel of output channel strips: 16 output views plus a USB view
 * in ViewList, a second bank of output views (indices 16–31) in DanteViewList, and DCA views
 * placed at runtime after the last visible channel. Init collects the views from ViewCollection,
 * wires device and resize events, adds and binds the views, and loads per-channel color and
 * visibility from Config\OutChannel.xml. UpdateViewData then attaches channel data and rebuilds
 * the quick-control map, where each aggregate NotifyValue (Mute, bypass flags, ShowTip) and its
 * per-channel values update each other, guarded by _valMutex. Init must run first, because the
 * other methods index ViewList directly.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.bas.Configuration;
using Ixdenex.gui.UserControls;
using System.Data;
using System;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Helper;

namespace Ixdenex.app.View.SimpleView.CollectionView
{
    /// <summary>
    ///     输出通道集合视图
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class OutputCollectionView : BaseCollectionView
    {
        /// <summary>
        /// Looked up in the Config folder under the application base directory by LoadData.
        /// </summary>
        const string OutFileName = "OutChannel.xml";
        /// <summary>
        /// Filled by LoadData; ReadColorConfig reads only its "Config" table.
        /// </summary>
        DataSet _outData;
        /// <summary>
        /// One color per row of the Config table that has a Color column; entry i colors
        /// ViewList[i] and, when present, DanteViewList[i].
        /// </summary>
        public List<Color> ViewColors = new List<Color>();
        /// <summary>
        /// One flag per row of the Config table; SetAllView reads the first OutChnnNum entries.
        /// </summary>
        public List<bool> ViewVisibles = new List<bool>();
        /// <summary>
        /// Views for GroupIds 16–31, filled in Init and laid out outside ViewList.
        /// </summary>
        public List<BaseView> DanteViewList { get; } = new List<BaseView>();
        /// <summary>
        /// DCA views currently shown; each one is also in ViewList, and ViewLayOut places them
        /// after the last visible channel.
        /// </summary>
        public List<BaseView> DcaviewList { get; } = new List<BaseView>();

        readonly Image[] images =
        {
            Properties.Resources.Dantelogo,
            Properties.Resources.LevelTipBg,
            Properties.Resources.Track_VerticalBtn_Chan,

            Properties.Resources.Level_Dispaly_Chan,
            Properties.Resources.Level_Dispaly_Bg_Chan,
        };
        #region 属性
        /// <summary>
        ///     输出视图列表
        /// </summary>
        public List<BaseView> ViewList { get; } = new List<BaseView>();


        /// <summary>
        ///     输出视图列表
        /// </summary>
        public List<BaseView> ViewAllList { get; } = new List<BaseView>();
        /// <summary>
        /// Re-entrancy guard: while one side of the quick-control map writes to the other, the
        /// PropertyChanged callbacks this raises return early instead of writing back.
        /// </summary>
        private bool _valMutex;
        #endregion

        #region 字段
        private List<int> _groupIdList = new List<int>();
        #endregion

        #region 快捷控件
        /// <summary>
        /// Aggregates in this array are true when any member is true (OR); every other aggregate is
        /// true only when all members are true (AND). Init puts Mute and InvertDisable here.
        /// </summary>
        readonly NotifyValue<bool>[] _checkFalse = new NotifyValue<bool>[2];
        /// <summary>
        /// Maps each aggregate quick control to the per-channel values it drives; UpdateQuickDic
        /// rebuilds it.
        /// </summary>
        readonly Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> _ctrlDic =
            new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();

        /// <summary>
        /// Starting values are replaced by UpdateQuickDic, which derives each aggregate from its
        /// channels; ShowTip is replaced by the meter data's own object.
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);
        public NotifyValue<bool> DelayBypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> XoverBypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> InvertDisable = new NotifyValue<bool>(false);
        public NotifyValue<bool> LimitBypass = new NotifyValue<bool>(true);
        #endregion

        /// <summary>
        ///     构造函数
        /// </summary>
        public OutputCollectionView()
        {
            // Only sets size and colors; views are added later by Init.
            InitializeComponent();
        }

        /// <summary>
        /// Init subscribes this to both DeviceLogined and DeviceLogoff, so the panel status
        /// refreshes on either event.
        /// </summary>
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            UpdatePanelStatus();
        }

        private void LoadData()
        {
            _outData = new DataSet();

            // ReadXml throws if the file is missing or malformed, which stops Init before
            // ResumeLayout runs.
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\Config\\" + OutFileName;
            _outData.ReadXml(path);
        }

        /// <summary>
        /// The DataSet must have the same shape as OutChannel.xml, including a "Config" table;
        /// colors and visibility are reapplied from it.
        /// </summary>
        public void ReflashView(DataSet dataSet)
        {

            ReadColorConfig(dataSet);
            SetAllViewColor();
            SetAllView();
        }

        /// <summary>
        ///     读取通道颜色和显示配置
        /// </summary>
        private void ReadColorConfig(DataSet outData)
        {
            ViewColors.Clear();
            ViewVisibles.Clear();
            DataTable table = outData.Tables["Config"];
            for (int row = 0; row < table.Rows.Count; row++)
            {
                // Tracks the column position so each value is read from the current row by index.
                int col = 0;
                foreach (DataColumn column in table.Columns)
                {
                    if (column.ColumnName == "Color")
                    {
                        string text = table.Rows[row][col].ToString();
                        int argb;
                        Color color;
                        // Text such as "FF0000FF" parses as hex into argb, with the top byte as
                        // alpha, giving opaque blue; text that is not hex, such as "Red", is taken
                        // as a color name.
                        if (int.TryParse(text, NumberStyles.HexNumber, null, out argb))
                            color = Color.FromArgb(argb);
                        else
                            color = Color.FromName(text);
                        ViewColors.Add(color);
                    }
                    else if (column.ColumnName == "IsVisible")
                    {
                        // Convert.ToBoolean accepts "True"/"False" text; any other text throws
                        // FormatException.
                        ViewVisibles.Add(Convert.ToBoolean(table.Rows[row][col]));
                    }
                    col++;
                }
            }
        }

        /// <summary>
        ///     设置通道视图颜色
        /// </summary>
        public void SetChnViewColor(Color color, int chnId)
        {
            // The view is recolored only when the index is in range, but ViewColors is always
            // written, so chnId must be below ViewColors.Count.
            if (chnId < ViewList.Count)
                ViewList[chnId].BackColor = color;
            ViewColors[chnId] = color;
        }

        /// <summary>
        ///     设置所有视图颜色
        /// </summary>
        public void SetAllViewColor()
        {
            // Indexes ViewList by color count, so ViewList needs at least as many entries as
            // ViewColors. Dante view i takes the same color as output i.
            for (int i = 0; i < ViewColors.Count; i++)
            {
                ViewList[i].BackColor = ViewColors[i];
            }
            for (int i = 0; i < DanteViewList.Count; i++)
            {
                if (i < ViewColors.Count)
                    DanteViewList[i].BackColor = ViewColors[i];
            }
        }

        /// <summary>
        ///     设置所有视图的显示
        /// </summary>
        public void SetAllView()
        {
            // On these modules, visibility comes only from UpdateQuickDic, and UpdatePanelStatus
            // is skipped as well.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616) return;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal) return;
            // ViewVisibles must hold at least OutChnnNum entries, otherwise this throws.
            for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
            {
                ViewList[i].Visible = ViewVisibles[i];
            }
            UpdatePanelStatus();
        }

        public bool IsVisiable(int chn)
        {
            return ViewList[chn].Visible;
        }

        /// <summary>
        ///     刷新视图数据
        /// </summary>
        public void UpdateViewData()
        {
            // The first 16 output views always get data; views 16–31 get it only on Dante1616
            // modules.
            for (var i = 0; i < 16; i++)
            {
                var view = ViewCollection.GetView<OutputView>("OutputView" + i);
                view.ViewData = ViewDataService.GetViewData(typeof(OutputViewData), i);
            }

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                for (var i = 16; i < 32; i++)
                {
                    var view = ViewCollection.GetView<OutputView>("OutputView" + i);
                    view.ViewData = ViewDataService.GetViewData(typeof(OutputViewData), i);

                }
            }

            // Runs after the data is attached, because the map holds the NotifyValues of the new
            // ViewData objects.
            UpdateQuickDic();

            AutoSetMargin();
            //面板点击模式设置
            PageFlowLayoutPanelResumeLayout();
            PageFlowLayoutPanel.UpdatePanelStatus();
            
            // Ends the SuspendLayout begun in Init; colors and DCA positions are applied after
            // layout resumes.
            ResumeLayout(false);
            SetAllViewColor();
            AutoLayOut();
        }
        /// <summary>
        ///     清除所有DCA视图
        /// </summary>
        public void ClearDcaView()
        {
            // Only DCA views still in ViewList are taken off the list and the panel. ViewLayOut
            // then has an empty DCA list and moves nothing.
            for (var i = 0; i < DcaviewList.Count; i++)
            {
                if (ViewList.Contains(DcaviewList[i]))
                {
                    ViewList.Remove(DcaviewList[i]);
                    base.RemoveView(DcaviewList[i]);
                }
            }
            DcaviewList.Clear();
            ViewLayOut(0);
        } 
        /// <summary>
        ///     更新DCA视图数据
        /// </summary>
        private void UpdateDcaViewData()
        {
            // Assumes ViewCollection holds at least eight DCA views.
            for (var i = 0; i < 8; i++)
            {
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
        }
        public void SetViewBackColor()
        {
            for (int i = 0; i < 16; i++)
            {
                if (ViewList[i] is OutputView)
                {
                    (ViewList[i] as OutputView).SetInitBackColor();
                }
            }
        }
        /// <summary>
        /// DCA视图初始化
        /// </summary>
        public void DcaViewInit()
        {
            // Rebuilds the DCA state from scratch: restores the output colors, unlinks the DCAs
            // from each output, removes every DCA view, and then re-adds the DCAs that are in use.
            // For example, DCA 2 with ChanType 3 and flags true at 0 and 5 is added with viewType
            // 1 and bound to outputs 0 and 5. DCAs with other ChanType values are skipped.
            SetViewBackColor();
            for (int i = 0; i < 16; i++)
            {
                (ViewList[i] as OutputView).ClearDcaView();
            }
            ClearDcaView();
            for (int i = 0; i < ViewCollection.DcaViewList.Count; i++)
            {
                if (ViewCollection.DcaViewList[i].IsDcaUse())
                {
                    if (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 1 ||
                        ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 3)
                    {
                        if (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 1)
                            AddDcaView(i, 0);
                        else if (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 3)
                            AddDcaView(i, 1);
                        // j indexes ViewList, so flags at index 16 and above must stay false:
                        // ViewList[16] is the USB view, and the as-cast gives null there.
                        for (int j = 0; j < ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList.Count; j++)
                        {
                            if (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[j].Value == true)
                            {
                                (ViewList[j] as OutputView).BindDcaView(ViewCollection.DcaViewList[i]);
                            }
                        }

                    }
                }
            }
        }

        #region 设置绑定
        /// <summary>
        ///     绑定到交互输出按钮
        /// </summary>
        private void Binding()
        {
            //绑定选中
            SelectedBinding.Binding("Outputs", ViewAllList.Where(info => info is OutputView).ToArray());
            //绑定指定(保存的时候会根据这个来保存)
            CurrentIoView.Binding("Outputs", ViewAllList.Where(info => info is OutputView).ToArray());

            // The USB view is bound under the same "Outputs" key by a separate call; UnBinding
            // repeats both calls.
            SelectedBinding.Binding("Outputs", ViewAllList.Where(info => info is UsbView).ToArray());
            CurrentIoView.Binding("Outputs", ViewAllList.Where(info => info is UsbView).ToArray());
        }

        /// <summary>
        ///     反绑定到交互输出按钮
        /// </summary>
        private void UnBinding()
        {
            //反绑定选中
            SelectedBinding.UnBinding("Outputs", ViewAllList.Where(info => info is OutputView).ToArray());
            //反绑定当前选择
            CurrentIoView.UnBinding("Outputs", ViewAllList.Where(info => info is OutputView).ToArray());

            SelectedBinding.UnBinding("Outputs", ViewAllList.Where(info => info is UsbView).ToArray());
            CurrentIoView.UnBinding("Outputs", ViewAllList.Where(info => info is UsbView).ToArray());
        }

        /// <summary>
        ///     绑定Dante输出视图到交互输出按钮
        /// </summary>
        private void BindingD()
        {
            // Registers the Dante bank under the "Outputs" key alongside the main outputs.
            SelectedBinding.Binding("Outputs", DanteViewList.Where(info => info is OutputView).ToArray());
            CurrentIoView.Binding("Outputs", DanteViewList.Where(info => info is OutputView).ToArray());
        }
        #endregion

        /// <summary>
        ///     重写初始化
        /// </summary>
        public override void Init()
        {
            // Layout stays suspended while the views are gathered and added, and resumes near the
            // end of Init.
            PageFlowLayoutPanelSuspendLayout();
            SuspendLayout();

            // Unbinds before the lists are cleared, because UnBinding reads ViewAllList.
            UnBinding();
            ViewList.Clear();
            ViewAllList.Clear();
            DcaviewList.Clear();
            //清除
            ClearView();

            //添加视图(设置组群到此为+)
            for (var i = 0; i < 16; i++)
            {
                var view = ViewCollection.GetView<OutputView>("OutputView" + i);
                // GroupId equals the channel index; UpdateQuickDic compares it with the channel
                // counts, and Insert finds views by it.
                view.GroupId = i;
                view.Tag = i;
                view.Margin = new Padding(2, 0, 2, 0);

                ViewAllList.Add(view);
                ViewList.Add(view);
                view.DisDanteView();
                view.DisPowerView();
            }
            var usbView = ViewCollection.GetView<UsbView>("USBView");
            // The USB view takes GroupId 16 and sits at ViewList[16], directly after the 16
            // outputs.
            usbView.GroupId = 16;
            usbView.Margin = new Padding(2, 0, 2, 0);
            ViewAllList.Add(usbView);
            usbView.ViewData = ViewDataService.GetViewData(typeof(UsbViewData), 16);
            ViewList.Add(usbView);

            //DanteView的GroupId和i有关(32通道之后使用不能通过i来判断)
            for (var i = 16; i < 32; i++)
            {
                // These views carry GroupIds 16–31; UpdateQuickDic subtracts 16 before comparing
                // with OutDigitChnNum.
                var view = ViewCollection.GetView<OutputView>("OutputView" + i);
                view.GroupId = i;
                view.Tag = i;
                view.Margin = new Padding(2, 0, 2, 0);
                view.Visible = true;
                DanteViewList.Add(view);
                view.DisDanteView();
            }
            // On the first Init ViewColors is still empty, so this loop does nothing; the colors
            // loaded below are applied by UpdateViewData.
            SetAllViewColor();
            // Mute and InvertDisable become OR aggregates; all others are AND.
            _checkFalse[0] = Mute;
            _checkFalse[1] = InvertDisable;
            #region 添加事件
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            // On logoff, the panel status is refreshed first and then the colors are reapplied.
            DevManager.DeviceLogoff += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            UFlowLayoutPanel.AutoLayOutEvent += AutoLayOut;
            #endregion

            PageFlowLayoutPanel.IsUserOld = false;

            #region 绑定设置和指定
            //添加到面板(添加视图到底层视图的容器)
            AddView(ViewList.ToArray());
            //收集器开启
            PageFlowLayoutPanelResumeLayout();
            // Binding runs after the views are in the panel and layout has resumed.
            Binding();

            AddView(DanteViewList.ToArray());
            BindingD();

            AutoSetMargin();

            PageFlowLayoutPanel.UpdatePanelStatus();
            LoadData();
            // Fills ViewColors and ViewVisibles only; nothing is recolored or hidden here.
            ReadColorConfig(_outData);
            #endregion

            ResumeLayout(false);
            Resize += OutputCollectionView_Resize;
        }

        void OutputCollectionView_Resize(object sender, EventArgs e)
        {
            // Each strip is kept 2 px shorter than the collection.
            for (int i = 0; i < ViewList.Count; i++)
            {
                ViewList[i].Height = Height - 2;
            }
            for (int i = 0; i < DanteViewList.Count; i++)
            {
                DanteViewList[i].Height = Height - 2;
            }
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            SetAllViewColor();
        }

        /// <summary>
        /// 自动布局
        /// </summary>
        void AutoLayOut()
        {
            ViewLayOut(0);
        }
        /// <summary>
        /// 前顺序显示
        /// </summary>
        private void OutViewLayout()
        {
            int point = 2;
            if (ViewList.Count < 16)
                return;
            for (int i = 0; i < 16; i++)
            {
                if (ViewList[i].Visible)
                {
                    ViewList[i].Location = new Point(point, 0);
                    point += ViewList[i].Width + 1;
                }
                  
            }
              
        }
        /// <summary>
        /// 自动布局
        /// </summary>
        public void ViewLayOut(int index)
        {

            // The anchor is the last visible view among the first 16 of DanteViewList on modules
            // with Dante and double DSP, and of ViewList otherwise. DCA i is placed at anchor X +
            // width + gap, and gap grows by the anchor width each time; for an anchor at x=500
            // with width 60, DCAs go to 560, 620 and 680. If no channel is visible, nothing moves.
            var gap = 0;
            IEnumerable<BaseView> chanView;
            if ( BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                chanView = DanteViewList.GetRange(0, 16).Where(d => d.Visible);
            }
            else
            {
                chanView = ViewList.GetRange(0, 16).Where(d => d.Visible);
            }

            if (chanView.Count() > 0)
            {
                BaseView view = chanView.Last();
                for (int i = 0; i < DcaviewList.Count; i++)
                {

                    DcaviewList[i].Location = new Point(view.Location.X + view.Width + gap, view.Location.Y);
                    DcaviewList[i].Visible = true;
                    gap += view.Width;
                }

            }
        }

        /// <summary>
        ///     添加DCA视图
        /// </summary>
        /// <param name="index">DCA索引</param>
        /// <param name="viewType">视图类型</param>
        public void AddDcaView(int index,int viewType)
        {
            // The Contains checks make repeated calls for the same DCA do nothing.
            if (ViewCollection.DcaViewList[index] != null)
            {
                //添加到容器输出列表
                if (!DcaviewList.Contains(ViewCollection.DcaViewList[index])&&!ViewList.Contains(ViewCollection.DcaViewList[index]))
                {
                    DcaviewList.Add(ViewCollection.DcaViewList[index]);
                    ViewList.Add(ViewCollection.DcaViewList[index]);
                    ViewCollection.DcaViewList[index].Margin = new Padding(2, 0, 2, 0);
                    AutoSetMargin();
                    //绑定交互输出(交互的对象只是输出)
                    SelectedBinding.Binding("OutDCAs", ViewCollection.DcaViewList[index]);
                    CurrentIoView.Binding("OutDCAs", ViewCollection.DcaViewList[index]);
                    // viewType is 0 for ChanType 1 and 1 for ChanType 3, as chosen in DcaViewInit.
                    ViewCollection.DcaViewList[index].ViewUiChange(viewType);
                    base.AddView(ViewCollection.DcaViewList[index]);
                    ViewLayOut(index);
                }
            }
        }

        /// <summary>
        ///     移除DCA视图
        /// </summary>
        /// <param name="gId">组号</param>
        public void RemoveDcaView(int gId)
        {
            // If no DCA has this group, Find returns null, Contains(null) is false, and nothing
            // happens.
            var view = ViewCollection.DcaViewList.Find(d => d.GroupId == gId);
            if (ViewList.Contains(view))
            {
                DcaviewList.Remove(view);
                ViewList.Remove(view);
                view.Margin = new Padding(2, 0, 2, 0);
                AutoSetMargin();
                SelectedBinding.UnBinding("OutDCAs", view);
                CurrentIoView.UnBinding("OutDCAs", view);
                base.RemoveView(view);
                ViewLayOut(gId);

            }
        }
        /// <summary>
        /// Called after every add or remove, so the panel keeps the same padding and auto-margin
        /// mode.
        /// </summary>
        private void AutoSetMargin()
        {
            PageFlowLayoutPanel.Padding = new Padding(2,0,2,0);
            PageFlowLayoutPanel.IsAutoMargin = true;
            if (MainForm._isNewTitleMenu) PageFlowLayoutPanel.mBorderColor = Color.Transparent;

        }

        /// <summary>
        /// ViewAllList holds only GroupIds 0–16 (outputs and USB), so ids of Dante or DCA views are
        /// not found; then only the margins are refreshed.
        /// </summary>
        public void Insert(int atGroupId, int groupId)
        {
            var view = ViewAllList.FirstOrDefault(output => output.GroupId == groupId);
            if (view != null)
                InsertView(atGroupId, view);
            AutoSetMargin();
        }

        /// <summary>
        ///     添加输出视图
        /// </summary>
        /// <param name="view">输出视图</param>
        public override void AddView(BaseView view)
        {
            //添加到容器输出列表
            if (!ViewList.Contains(view)) ViewList.Add(view);

            AutoSetMargin();
            //添加到面板(添加视图到底层视图的容器)
            base.AddView(view);
        }

        /// <summary>
        ///     移除输出视图
        /// </summary>
        /// <param name="view">输出视图</param>
        public override void RemoveView(BaseView view)
        {
            ////表面的清除，不能影响存储
            if (ViewList.Contains(view)) ViewList.Remove(view);

            // ViewAllList keeps the view, so Insert can still put it back by group id.
            AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        ///     视图析构
        /// </summary>
        public override void ViewDispose()
        {
            // Unbinds after base disposal, using ViewAllList, which disposal here leaves
            // unchanged.
            base.ViewDispose();
            UnBinding();
        }
        #region 快捷方式

        /// <summary>
        /// Aggregate to members: copies the aggregate's value to every member. The mutex makes the
        /// member callbacks this raises return early. UpdateQuickDic also calls this directly, with
        /// null event args, to push ShowTip to the channels.
        /// </summary>
        void QuickControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<bool> ctrl = sender as NotifyValue<bool>;
            if (_valMutex) return;
            _valMutex = true;
            foreach (NotifyValue<bool> item in _ctrlDic[ctrl])
            {
                item.Value = ctrl.Value;
            }
            _valMutex = false;
        }

        /// <summary>
        /// Member to aggregate: recomputes every aggregate whose list holds this member. For
        /// example, Mute members [false, true, false] give true (OR), and XoverBypass members
        /// [true, false] give false (AND). Setting the key fires the aggregate handler, which
        /// returns because of the mutex.
        /// </summary>
        void QuickControl_ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<bool> ctrl = sender as NotifyValue<bool>;
            if (_valMutex) return;
            _valMutex = true;
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in _ctrlDic)
            {
                if (item.Value.Contains(ctrl))
                {
                    item.Key.Value = _checkFalse.Contains(item.Key)
                        ? item.Value.Exists(d => d.Value) : !item.Value.Exists(d => !d.Value);
                }
            }
            _valMutex = false;
        }

        void UpdateQuickDic()
        {
            // Detaches the old handlers before the map is cleared, so a rebuild never leaves a
            // value subscribed twice.
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in _ctrlDic)
            {
                foreach (NotifyValue<bool> k in item.Value)
                {
                    k.PropertyChanged -= QuickControl_ElementPropertyChanged;
                }
                item.Key.PropertyChanged -= QuickControl_PropertyChanged;
            }
            // On UnNormal modules, GroupIds 4–7 are hidden as well as those at or above
            // OutChnnNum. With OutChnnNum 8, only 0–3 remain visible, and the USB view (16) is
            // hidden too.
            if (BasicConfig.ModuleInfo.IsUnNormal)
            {
                foreach (BaseView item in ViewList)
                {
                    item.Visible = item.GroupId < BasicConfig.ModuleInfo.OutChnnNum
                        && !(item.GroupId >= 4 && item.GroupId < 8);
                }
                foreach (BaseView item in DanteViewList)
                {
                    // For example, with OutDigitChnNum 4 the views with GroupId 16–19 show.
                    item.Visible = item.GroupId - 16 < BasicConfig.ModuleInfo.OutDigitChnNum;
                }
            }
            else
            {
                foreach (BaseView item in ViewList)
                {
                    item.Visible = item.GroupId < BasicConfig.ModuleInfo.OutChnnNum;
                }
                foreach (BaseView item in DanteViewList)
                {
                    item.Visible = item.GroupId - 16 < BasicConfig.ModuleInfo.OutDigitChnNum;
                }
            }
            SetAllView();
            MeterViewData mData = ViewDataService.GetViewData(typeof(MeterViewData)) as MeterViewData;
            // ShowTip now refers to the meter data's object, so this toggle and the meter setting
            // share one value.
            ShowTip = mData.ShowOutText;
            ViewList[16].Visible = false;
            _ctrlDic.Clear();
            // The member lists take only visible views among ViewList[0..15] and cast them to
            // OutputView, so those entries must be OutputViews.
            _ctrlDic.Add(ShowTip, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputView).OutpViewData.ShowTip).ToList());
            _ctrlDic.Add(XoverBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputView).OutpViewData.Xover_bypass).ToList());
            _ctrlDic.Add(DelayBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputView).OutpViewData.Delay_bypass).ToList());
            _ctrlDic.Add(InvertDisable, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputView).OutpViewData.Invert_disable).ToList());
            _ctrlDic.Add(LimitBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputView).OutpViewData.Limit_bypass).ToList());
            _ctrlDic.Add(EqualizerBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputView).OutpViewData.Equalizer_bypass).ToList());
            ViewList[16].Visible = true;

            List<NotifyValue<bool>> mute = new List<NotifyValue<bool>>();
            mute.Clear();
            mute = ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as OutputView).OutpViewData.Mute).ToList();
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                var view = ViewCollection.GetView<TelQicView>("TelQicView");
                view.ViewData = ViewDataService.GetViewData(typeof(TelQicViewData), 17);

                // The TEL output mute joins the Mute group only when the module has TEL.
                if (BasicConfig.ModuleInfo.IsHaveTEL)
                   mute.Add(view.TelQViewData.OutMute);
            }
            // The list is stored by reference, so the Dante mutes added below still join the Mute
            // group.
            _ctrlDic.Add(Mute, mute);
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                foreach (var item in DanteViewList)
                {
                    mute.Add((item as OutputView).OutpViewData.Mute);
                    _ctrlDic[ShowTip].Add((item as OutputView).OutpViewData.ShowTip);
                    _ctrlDic[XoverBypass].Add((item as OutputView).OutpViewData.Xover_bypass);
                    _ctrlDic[DelayBypass].Add((item as OutputView).OutpViewData.Delay_bypass);
                    _ctrlDic[InvertDisable].Add((item as OutputView).OutpViewData.Invert_disable);
                    _ctrlDic[LimitBypass].Add((item as OutputView).OutpViewData.Limit_bypass);
                    _ctrlDic[EqualizerBypass].Add((item as OutputView).OutpViewData.Equalizer_bypass);
                }
            }
            foreach (KeyValuePair<NotifyValue<bool>, List<NotifyValue<bool>>> item in _ctrlDic)
            {
                // Each aggregate except ShowTip starts from its members. An empty list gives false
                // for OR and true for AND.
                if (item.Key != ShowTip)
                {
                    item.Key.Value = _checkFalse.Contains(item.Key)
                        ? item.Value.Exists(d => d.Value) : !item.Value.Exists(d => !d.Value);
                }
                foreach (NotifyValue<bool> k in item.Value)
                {
                    k.PropertyChanged += QuickControl_ElementPropertyChanged;
                }
                item.Key.PropertyChanged += QuickControl_PropertyChanged;
                // ShowTip works the other way round: its current value is pushed to all of its
                // members.
                if (item.Key == ShowTip) QuickControl_PropertyChanged(item.Key, null);
            }
        }
        #endregion

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Never assigned in the code shown, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null; 
		
		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // OutputCollectionView
            // 
            this.BackColor =System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OutputCollectionView";
            this.Size = new System.Drawing.Size(470, 232);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
