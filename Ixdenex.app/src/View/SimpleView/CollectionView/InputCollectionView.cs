/*
 * Builds and runs the input-channel strip. Init takes views from ViewCollection by name: 16
 * InputViews and a PlayView go into ViewList and InputViewAllList, InputView16–31 go into
 * DanteViewList, and eight DcaViews go into ViewCollection.DcaViewList. It then adds the views to
 * the page panel, binds them to SelectedBinding and CurrentIoView, and colours them from
 * Config\InChannel.xml. UpdateViewData attaches per-channel data and rebuilds _ctrlDic, which
 * links each master toggle such as Mute to the matching per-channel NotifyValues; two handlers
 * keep both sides in step. Init must run first, because the later methods index ViewList directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.app.Service;
using System.ComponentModel;
using System.Data;

namespace Ixdenex.app.View.SimpleView.CollectionView
{
    /// <summary>
    /// 输入通道视图
    /// </summary>
    [ToolboxItem(false)]
    public partial class InputCollectionView : BaseCollectionView
    {
        /// <summary>
        /// Holds the DataSet filled by LoadData; Init passes it to ReadColorConfig, which reads its
        /// "Config" table.
        /// </summary>
        private DataSet _inData;
        private const string InFileName = "InChannel.xml";

        /// <summary>
        /// 通道颜色集合
        /// </summary>
        public List<Color> ViewColors = new List<Color>();
        /// <summary>
        /// 通道可见集合
        /// </summary>
        public List<bool> ViewVisibles = new List<bool>();
        /// <summary>
        /// 通道集合
        /// </summary>
        public List<BaseView> ViewList { get;  } = new List<BaseView>();
        /// <summary>
        /// DCA集合
        /// </summary>
        public List<BaseView> DcaviewList { get;  } = new List<BaseView>();
        /// <summary>
        /// 输入集合视图集合
        /// </summary>
        public List<BaseView> InputViewAllList { get; } = new List<BaseView>();
        /// <summary>
        /// Dante通道集合
        /// </summary>
        public List<BaseView> DanteViewList { get; } = new List<BaseView>();
        /// <summary>
        /// 图片
        /// </summary>
        private Image[] images = new Image[] { Properties.Resources.Dantelogo, Properties.Resources.LevelTipBg, Properties.Resources.Track_VerticalBtn_Chan, Properties.Resources.Level_Dispaly_Chan, Properties.Resources.Level_Dispaly_Bg_Chan };
        /// <summary>
        /// 幻象电源
        /// </summary>
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        /// <summary>
        /// 静音
        /// </summary>
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);
        /// <summary>
        /// 显示提示箭头
        /// </summary>
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>(false);
        /// <summary>
        /// AGC bypass
        /// </summary>
        public NotifyValue<bool> AgcBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// 扩展器 bypass
        /// </summary>
        public NotifyValue<bool> ExpanderBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// 压缩器 Bypass
        /// </summary>
        public NotifyValue<bool> CommpressBypass = new NotifyValue<bool>(true);
        /// <summary>
        /// 均衡器 Bypass
        /// </summary>
        public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);

        /// <summary>
        /// 监控全部开关，有一个未开启时为false
        /// </summary>
        private readonly NotifyValue<bool>[] _checkFalse = new NotifyValue<bool>[2];
        /// <summary>
        /// 快捷控制集合
        /// </summary>
        private readonly Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>> _ctrlDic = new Dictionary<NotifyValue<bool>, List<NotifyValue<bool>>>();

        /// <summary>
        /// 初始化输入视图
        /// </summary>
        public InputCollectionView()
        {
            // Only the designer setup runs here; no channel view exists until Init is called.
            InitializeComponent();
        }
        /// <summary>
        /// 编辑通道信息
        /// </summary>
        private void LoadData()
        {
            // A new DataSet is made on each call, so tables from an earlier load are not merged
            // with the new ones.
            _inData = new DataSet();
            // Reads Config\InChannel.xml beside the program. ReadXml throws if the file is
            // missing.
            _inData.ReadXml(AppDomain.CurrentDomain.BaseDirectory + "\\Config\\" + InFileName);
        }
        /// <summary>
        /// 从xml文件中获取颜色、IsVisible设置
        /// </summary>
        /// <param name="outData"></param>
        private void ReadColorConfig(DataSet outData)
        {
            // Both lists are emptied so that each call rebuilds them from scratch. Row i of the
            // "Config" table becomes entry i of each list, provided every row has both columns. If
            // the DataSet has no "Config" table, the indexer returns null and the loop throws.
            ViewColors.Clear();
            ViewVisibles.Clear();
            string colorStr;
            Color tmpColor;
            int num;
            for (int i = 0; i < outData.Tables["Config"].Rows.Count; i++)
            {
                // k counts the columns as they are visited, so Rows[i][k] reads the cell of the
                // column just matched by name.
                int k = 0;
                foreach (DataColumn column in outData.Tables["Config"].Columns)
                {
                    if (column.ColumnName == "Color")
                    {
                        colorStr = outData.Tables["Config"].Rows[i][k].ToString();
                        // The text is tried as hex first. For example, "FF0000FF" parses to
                        // -16776961, and FromArgb turns that into opaque blue (A=FF, B=FF). A
                        // six-digit value such as "FF0000" leaves alpha at 0, so the colour is
                        // transparent. Text that is not hex, such as "Red", goes to Color.FromName
                        // instead.
                        if (int.TryParse(colorStr, System.Globalization.NumberStyles.HexNumber, null, out num))
                            tmpColor = Color.FromArgb(num);
                        else
                            tmpColor = Color.FromName(colorStr);
                        ViewColors.Add(tmpColor);
                    }
                    else if (column.ColumnName == "IsVisible")
                    {
                        // The cell is converted with Convert.ToBoolean, so "True" and "false"
                        // work, while text such as "1" throws.
                        ViewVisibles.Add(Convert.ToBoolean(outData.Tables["Config"].Rows[i][k]));
                    }
                    // k advances for every column, not only for the two columns that were matched.
                    k++;
                }
            }
        }
        /// <summary>
        /// 设置通道颜色
        /// </summary>
        /// <param name="color"></param>
        /// <param name="chnId"></param>
        public void SetChnViewColor(Color color, int chnId)
        {
            // The bounds check covers only the view. The colour list is written regardless, and it
            // throws if chnId is not below ViewColors.Count.
            if (chnId < ViewList.Count) ViewList[chnId].BackColor = color;
            ViewColors[chnId] = color;
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        public void SetAllViewColor()
        {
            // Colours are applied by position, so ViewList must hold at least as many views as
            // ViewColors has entries. Dante views take the same colours as the first entries:
            // InputView16 gets ViewColors[0], InputView17 gets ViewColors[1], and so on.
            for (int i = 0; i < ViewColors.Count; i++)
                ViewList[i].BackColor = ViewColors[i];
            for (int i = 0; i < DanteViewList.Count; i++)
                if (i < ViewColors.Count) DanteViewList[i].BackColor = ViewColors[i];
        }
        /// <summary>
        /// 设置视图
        /// </summary>
        public void SetAllView()
        {
            // On these module types the config visibility is not applied, and UpdatePanelStatus is
            // not reached. Visibility then comes only from the GroupId rules in UpdateQuickDic.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal) return;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616) return;
            // ViewVisibles is indexed up to InChnnNum - 1, so the config must have at least
            // InChnnNum rows or this loop throws.
            if (ViewList.Count >= BasicConfig.ModuleInfo.InChnnNum)
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    ViewList[i].Visible = ViewVisibles[i];
            }
            UpdatePanelStatus();
        }
        /// <summary>
        /// 刷新颜色设置显示
        /// </summary>
        /// <param name="dataSet"></param>
        public void ReflashView(DataSet dataSet)
        {
            // The given DataSet needs the same "Config" table layout as InChannel.xml. Colours and
            // visibility are read before they are applied.
            ReadColorConfig(dataSet);
            SetAllViewColor();
            SetAllView();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Layout of both the panel and this control stays suspended while views are rebuilt.
            // It is resumed further down in Init.
            PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();
            // Unbinding has to happen before the lists are cleared, because UnBinding and the two
            // Dante calls below find their targets by walking those lists.
            UnBinding();
            ClearView();
            ViewList.Clear();
            InputViewAllList.Clear();
            DcaviewList.Clear();
            SelectedBinding.UnBinding("Inputs", DanteViewList.Where(info => info is InputView).ToArray());
            CurrentIoView.UnBinding("Inputs", DanteViewList.Where(info => info is InputView).ToArray());
            DanteViewList.Clear();

            // The 16 analog inputs are named InputView0–15. Each one's GroupId and Tag equal its
            // index.
            for (int i = 0; i < 16; i++)
            {
                var view = ViewCollection.GetView<InputView>($"InputView{i}");
                view.GroupId = i;
                view.Tag = i;
                InputViewAllList.Add(view);
                view.Margin = new Padding(2, 1, 2, 4);
                ViewList.Add(view);
                view.DisDanteView();

            }
            // The PlayView takes ViewList index 16 with GroupId 16. UpdateQuickDic depends on
            // ViewList[16] being this view.
            var playView = ViewCollection.GetView<PlayView>($"PlayView"); ;
            playView.GroupId = 16;
            InputViewAllList.Add(playView);
            playView.Margin = new Padding(2, 0, 2, 0);
            ViewList.Add(playView);

            // The DCA views get GroupIds 37–44; RemoveDcaView looks them up by that number. They
            // are not added to the panel here, only through AddDcaView.
            for (int i = 0; i < 8; i++)
            {
                var view = ViewCollection.GetView<DcaView>($"DcaView{i}");
                view.GroupId = i + 37;
                ViewCollection.DcaViewList.Add(view);
            }

            // The Dante inputs InputView16–31 keep GroupIds 16–31. UpdateQuickDic subtracts 16
            // from these to get the digital channel index 0–15.
            for (int i = 16; i < 32; i++)
            {
                var view = ViewCollection.GetView<InputView>($"InputView{i}");
                view.GroupId = i;
                view.Tag = i;
                view.Margin = new Padding(2, 0, 2, 0);
                view.Visible = true;
                DanteViewList.Add(view);
                view.DisDanteView();
            }

            // Masters listed in _checkFalse count as on when any channel is on. Every other master
            // counts as on only when all its channels are on.
            _checkFalse[0] = Phant;
            _checkFalse[1] = Mute;

            // A logoff runs both handlers in the order they were subscribed: first the panel
            // status update, then the colour reapply.
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            // The layout event is reached through the UFlowLayoutPanel type name, so this handler
            // is attached to a static event.
            gui.UserControls.UFlowLayoutPanel.AutoLayOutEvent += AutoLayOut;
            PageFlowLayoutPanel.IsUserOld = false;
            // ToArray hands over a snapshot of each list, so the list can change while its views
            // are being added.
            AddView(ViewList.ToArray());
            Binding();
            AddView(DanteViewList.ToArray());
            BindingD();
            AutoSetMargin();
            PageFlowLayoutPanelResumeLayout();
            PageFlowLayoutPanel.UpdatePanelStatus();
            // The config is read only after the views exist, because SetAllViewColor indexes
            // ViewList by colour position.
            LoadData();
            ReadColorConfig(_inData);
            this.ResumeLayout(false);
            SetAllViewColor();
            // Resize is hooked last, so heights are adjusted only once all the views exist.
            this.Resize += InputCollectionView_Resize;
        }

        /// <summary>
        /// Every input, Dante and DCA view is set 2 px shorter than this control. For example, a
        /// Height of 300 gives views 298 px tall.
        /// </summary>
        private void InputCollectionView_Resize(object sender, EventArgs e)
        {
            for (int i = 0; i < InputViewAllList.Count; i++)
            {
                InputViewAllList[i].Height = this.Height - 2;
            }
            for (int i = 0; i < DanteViewList.Count; i++)
            {
                DanteViewList[i].Height = this.Height - 2;
            }
            for (int i = 0; i < ViewCollection.DcaViewList.Count; i++)
            {
                ViewCollection.DcaViewList[i].Height = this.Height - 2;
            }
        }

        /// <summary>
        /// Reapplies the colours after a logoff; the status update in DevManager_DeviceLogined runs
        /// before this on the same event.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            SetAllViewColor();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public void UpdateViewData()
        {
            // ViewDataService is indexed by channel number, so InputView i receives input data i
            // and DcaView i receives DCA data i.
            for (int i = 0; i < 16; i++)
            {
                var view = ViewCollection.GetView<InputView>($"InputView{i}");

                view.ViewData = ViewDataService.GetViewData(typeof(InputViewData), i);
            }
            for (int i = 0; i < 8; i++)
            {
                var view = ViewCollection.GetView<DcaView>($"DcaView{i}");

                view.ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
            // Data for the Dante inputs is attached only on Dante1616 modules.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                for (int i = 16; i < 32; i++)
                {
                    var view = ViewCollection.GetView<InputView>($"InputView{i}");

                    view.ViewData = ViewDataService.GetViewData(typeof(InputViewData), i);
                }
            }
            // UpdateQuickDic runs before the layout steps because it decides which views are
            // visible. AutoLayOut then places the DCAs after the last visible channel.
            UpdateQuickDic();
            AutoSetMargin();
            PageFlowLayoutPanelResumeLayout();
            PageFlowLayoutPanel.UpdatePanelStatus();
            this.ResumeLayout(false);
            SetAllViewColor();
            AutoLayOut();
        }

        /// <summary>
        /// 自动布局
        /// </summary>
        private void AutoLayOut()
        {
            // ViewLayOut never reads its argument, so any value gives the same layout.
            ViewLayOut(0);
        }
        /// <summary>
        /// Dante绑定
        /// </summary>
        private void BindingD()
        {
            // Binds the Dante inputs under the same "Inputs" key as the analog inputs.
            SelectedBinding.Binding("Inputs", DanteViewList.Where(info => info is InputView).ToArray());
            CurrentIoView.Binding("Inputs", DanteViewList.Where(info => info is InputView).ToArray());
        }

        /// <summary>
        /// DCA视图布局
        /// </summary>
        /// <param name="index">通道Id</param>
        public void ViewLayOut(int index)
        {
            // The last visible view among the first 16 of the chosen list is the anchor. Each DCA
            // in DcaviewList is placed to the right of it, and the offset grows by the anchor's
            // width each time. For example, with an anchor at X=500 and width 60, the DCAs land at
            // 560, 620, 680. GetRange throws if the list has fewer than 16 views, which is the
            // case before Init.
            int margin = 0;
            IEnumerable<BaseView> viewList;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                //Dante16通道
                viewList = DanteViewList.GetRange(0, 16).Where(d => d.Visible);
            }
            else
            {
                //DSP16通道
                viewList = ViewList.GetRange(0, 16).Where(d => d.Visible);
            }

            // If no channel is visible, the DCA positions and visibility are left as they were.
            if (viewList.Count() > 0)
            {
                var tmpview = viewList.Last();

                foreach (var view in DcaviewList)
                {
                    view.Location = new Point(tmpview.Location.X + tmpview.Width + margin, tmpview.Location.Y);
                    view.Visible = true;
                    margin += tmpview.Width;


                }
            }
        }

        /// <summary>
        /// index selects from ViewCollection.DcaViewList (0–7 after Init, GroupId index+37). A view
        /// already in DcaviewList or ViewList is skipped, so calling this twice adds the view once.
        /// viewType is passed straight to ViewUiChange.
        /// </summary>
        public void AddDcaView(int index, int viewType)
        {
            // An index outside the list's range throws here, before the null check takes effect.
            if (ViewCollection.DcaViewList[index] != null)
                if (!DcaviewList.Contains(ViewCollection.DcaViewList[index])
                && !ViewList.Contains(ViewCollection.DcaViewList[index]))
                {
                    DcaviewList.Add(ViewCollection.DcaViewList[index]);
                    ViewList.Add(ViewCollection.DcaViewList[index]);
                    ViewCollection.DcaViewList[index].Margin = new Padding(2, 0, 2, 0);
                    AutoSetMargin();
                    SelectedBinding.Binding("InDCAs", ViewCollection.DcaViewList[index]);
                    CurrentIoView.Binding("InDCAs", ViewCollection.DcaViewList[index]);
                    ViewCollection.DcaViewList[index].ViewUiChange(viewType);


                    // The base method is called directly, so the override's ViewList step is not
                    // repeated after the explicit Add above.
                    base.AddView(ViewCollection.DcaViewList[index]);
                    //添加后更新布局
                    ViewLayOut(index);
                }

        }

        /// <summary>
        /// gId is a DCA GroupId (37–44 after Init). If no DCA has that id, Find returns null,
        /// Contains(null) is false, and nothing happens.
        /// </summary>
        public void RemoveDcaView(int gId)
        {
            DcaView view = ViewCollection.DcaViewList.Find(d => d.GroupId == gId);

            if (ViewList.Contains(view))
            {
                DcaviewList.Remove(view);
                ViewList.Remove(view);
                view.Margin = new Padding(2, 0, 2, 0);
                AutoSetMargin();
                SelectedBinding.UnBinding("InDCAs", view);
                CurrentIoView.UnBinding("InDCAs", view);
                base.RemoveView(view);
                //移除后更新布局
                ViewLayOut(gId);
            }

        }

        /// <summary>
        /// 自动设置通道Margin
        /// </summary>
        private void AutoSetMargin()
        {
            // The new-title-menu flag also makes the panel border transparent.
            this.PageFlowLayoutPanel.Padding = new Padding(2, 0, 2, 0);
            PageFlowLayoutPanel.IsAutoMargin = true;
            if (MainForm._isNewTitleMenu)
                PageFlowLayoutPanel.mBorderColor = Color.Transparent;
        }

        /// <summary>
        /// 绑定资料结构
        /// </summary>
        private void Binding()
        {
            // After Init, InputViewAllList holds InputViews and the PlayView but no DcaView, so
            // the InDCAs calls get an empty array. DCAs are bound one at a time in AddDcaView.
            SelectedBinding.Binding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            CurrentIoView.Binding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            SelectedBinding.Binding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            CurrentIoView.Binding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            SelectedBinding.Binding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
            CurrentIoView.Binding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
        }

        /// <summary>
        /// 取消绑定资料接口
        /// </summary>
        private void UnBinding()
        {
            // Mirrors Binding key for key; it reads InputViewAllList, so it must run while that
            // list still holds the views.
            SelectedBinding.UnBinding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            CurrentIoView.UnBinding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            SelectedBinding.UnBinding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            CurrentIoView.UnBinding("Inputs", InputViewAllList.Where(info => info is PlayView).ToArray());
            SelectedBinding.UnBinding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
            CurrentIoView.UnBinding("InDCAs", InputViewAllList.Where(info => info is DcaView).ToArray());
        }
        /// <summary>
        /// 设备登录或注销视图更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Handles both login and logoff, since Init subscribes it to both events.
            UpdatePanelStatus();
        }

        #region 关于响应组状态变化函数
        /// <summary>
        /// 选中通道发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            var tmps = new List<BaseView>();
            SetSelGroupChandetailColor(tmps);
        }

        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            // A view is recoloured only if that same instance is in baseViews and is an InputView
            // held in ViewList.
            foreach (var view in ViewList.OfType<InputView>().Where(t => baseViews.Exists(info => info == t)))
                view.BackColor = Color.Orange;
        }
        #endregion
        #region 移动视图函数
        /// <summary>
        /// 修改通道序列
        /// </summary>
        /// <param name="atGroupId"></param>
        /// <param name="groupId"></param>
        public void Insert(int atGroupId, int groupId)
        {
            // Only InputViewAllList is searched, so just InputView0–15 and the PlayView can be
            // moved; an unknown groupId is ignored.
            AutoSetMargin();

            var view = InputViewAllList.FirstOrDefault(input => input.GroupId == groupId);
            if (view != null) InsertView(atGroupId, view);
        }
        #endregion

        #region 重写方法
        /// <summary>
        /// 添加通道
        /// </summary>
        /// <param name="view">通道视图</param>
        public override void AddView(BaseView view)
        {
            // The Contains check keeps ViewList free of duplicates when a view is added again.
            if (!ViewList.Contains(view)) ViewList.Add(view);
            view.Margin = new Padding(2, 0, 2, 0);
            AutoSetMargin();
            base.AddView(view);
        }
        /// <summary>
        /// 移除通道
        /// </summary>
        /// <param name="view">通道视图</param>
        public override void RemoveView(BaseView view)
        {
            if (ViewList.Contains(view)) ViewList.Remove(view);
            AutoSetMargin();
            base.RemoveView(view);
        }
        /// <summary>
        /// 通道释放
        /// </summary>
        public override void ViewDispose()
        {
            // InputViewAllList is not cleared here, so UnBinding still finds every view that
            // Binding attached.
            base.ViewDispose();
            UnBinding();
        }
        #endregion

        /// <summary>
        /// Re-entry guard for the two quick-control handlers. Writing to one side raises
        /// PropertyChanged on the other side, and without this flag the two handlers would keep
        /// calling each other.
        /// </summary>
        private bool _valMutex;//中断
        /// <summary>
        /// 快捷控制Check发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuickControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // sender must be a key of _ctrlDic, or the lookup below throws. UpdateQuickDic also
            // calls this directly with e set to null.
            var ctrl = sender as NotifyValue<bool>;
            if (_valMutex) return;
            _valMutex = true;
            // Pushes the master value to every linked channel. For example, setting Mute to true
            // sets each listed channel's Mute, plus the TEL InMute when it is included.
            foreach (var ele in _ctrlDic[ctrl])
                ele.Value = ctrl.Value;
            _valMutex = false;
        }

        /// <summary>
        /// 获取通道是否可见
        /// </summary>
        /// <param name="chn"></param>
        /// <returns></returns>
        public bool IsVisiable(int chn)
        {
            // chn is a ViewList position: 0–15 are the inputs, 16 is the PlayView, and later
            // entries are DCAs added by AddDcaView.
            return ViewList[chn].Visible;
        }
        /// <summary>
        /// 快捷控制元素发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuickControl_ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var element = sender as NotifyValue<bool>;
            if (_valMutex) return;
            _valMutex = true;
            // Recomputes each master that lists this element. For Phant and Mute, the master is
            // true if any channel is true: Mute values false, true, false give true. Other masters
            // are true only if all channels are true: AgcBypass values true, true, false give
            // false. An empty list gives false and true respectively. Setting the master does not
            // push back down, because the guard is already set.
            foreach (var kvp in _ctrlDic.Where(kvp => kvp.Value.Contains(element)))
                kvp.Key.Value = _checkFalse.Contains(kvp.Key) ? kvp.Value.Exists(d => d.Value) : !kvp.Value.Exists(d => !d.Value);
            _valMutex = false;
        }

        /// <summary>
        /// 更新快捷控件集合
        /// </summary>
        private void UpdateQuickDic()
        {
            // Old handlers are detached before the dictionary is rebuilt, so NotifyValues from an
            // earlier build stop calling in. This must happen before ShowTip is replaced below,
            // while the old key can still be reached.
            foreach (var kvp in _ctrlDic)
            {
                foreach (var notify in kvp.Value)
                    notify.PropertyChanged -= QuickControl_ElementPropertyChanged;
                kvp.Key.PropertyChanged -= QuickControl_PropertyChanged;
            }

            // Every ViewList entry is tested, including the PlayView (GroupId 16) and any DCA (37
            // and up). For example, with InChnnNum 12, inputs 0–3 and 8–11 are shown. For Dante
            // views, InDigitChnNum 8 shows InputView16–23.
            if (BasicConfig.ModuleInfo.IsUnNormal)
            {
                foreach (var item in ViewList)
                    item.Visible = (item.GroupId < BasicConfig.ModuleInfo.InChnnNum) && ((item.GroupId < 4 || (!(item.GroupId < 8))));

                foreach (var item in DanteViewList)
                    item.Visible = (item.GroupId - 16 < BasicConfig.ModuleInfo.InDigitChnNum);
            }
            else
            {
                foreach (var item in ViewList)
                    item.Visible = (item.GroupId < BasicConfig.ModuleInfo.InChnnNum) ;
                foreach (var item in DanteViewList)
                    item.Visible = (item.GroupId - 16 < BasicConfig.ModuleInfo.InDigitChnNum);

            }



            // This runs after the GroupId rules, so on modules it does not skip, the visibility
            // from the config takes priority for the first InChnnNum channels.
            SetAllView();
            // The public ShowTip field is replaced by the meter data's ShowInText instance, so
            // both now share one value. If the data is not a MeterViewData, the as cast gives null
            // and the next line throws.
            var viewData = (ViewDataService.GetViewData(typeof(MeterViewData))) as MeterViewData;
            ShowTip = viewData.ShowInText;
            ViewList[16].Visible = false;
            _ctrlDic.Clear();

            // Each list holds the matching NotifyValue of every visible InputView among ViewList
            // 0–15, so hidden channels are left out of quick control.
            _ctrlDic.Add(ShowTip, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.ShowTip).ToList());
            _ctrlDic.Add(AgcBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.AgcBypass).ToList());
            _ctrlDic.Add(ExpanderBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.ExpanderBypass).ToList());
            _ctrlDic.Add(CommpressBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.CommpressBypass).ToList());
            // On Dante modules without a double DSP, Phant covers only the first 8 channels.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                _ctrlDic.Add(Phant, ViewList.GetRange(0, 8).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Phant).ToList());
            else
                _ctrlDic.Add(Phant, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Phant).ToList());
            _ctrlDic.Add(EqualizerBypass, ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.EqualizerBypass).ToList());
            // The PlayView ends up visible whatever the GroupId rules above gave it.
            ViewList[16].Visible = true;
            var tempTelChannels = new List<NotifyValue<bool>>();
            tempTelChannels.Clear();
            // The Mute list starts with the visible inputs. The TEL input mute is added only when
            // the module is not Dante1616 and has a TEL input.
            tempTelChannels = ViewList.GetRange(0, 16).Where(d => d.Visible).Select(d => (d as InputView).InpViewData.Mute).ToList();
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                var view = ViewCollection.GetView<TelQicView>($"TelQicView");
                view.ViewData = ViewDataService.GetViewData(typeof(TelQicViewData), 17);
                if (BasicConfig.ModuleInfo.IsHaveTEL) tempTelChannels.Add(view.TelQViewData.InMute);
            }
            // The dictionary stores this same List object, so the Dante mutes added to
            // tempTelChannels below also fall under the Mute key.
            _ctrlDic.Add(Mute, tempTelChannels);
            // On Dante1616 modules, all 16 Dante views are added whether visible or not, to every
            // master except Phant.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                foreach (var item in DanteViewList)
                {
                    tempTelChannels.Add((item as InputView).InpViewData.Mute);
                    _ctrlDic[ShowTip].Add((item as InputView).InpViewData.ShowTip);
                    _ctrlDic[AgcBypass].Add((item as InputView).InpViewData.AgcBypass);
                    _ctrlDic[ExpanderBypass].Add((item as InputView).InpViewData.ExpanderBypass);
                    _ctrlDic[CommpressBypass].Add((item as InputView).InpViewData.CommpressBypass);
                    _ctrlDic[EqualizerBypass].Add((item as InputView).InpViewData.EqualizerBypass);
                }
            }
            // Masters other than ShowTip are recomputed from their channels before the handlers
            // are attached, so that write does not push back down. ShowTip works the other way:
            // its value is sent to every channel through a direct call, and the guard stops the
            // element handlers that were just attached from reacting.
            foreach (var kvp in _ctrlDic)
            {
                if (kvp.Key != ShowTip)
                    kvp.Key.Value = _checkFalse.Contains(kvp.Key) ? kvp.Value.Exists(d => d.Value) : !kvp.Value.Exists(d => !d.Value);
                foreach (var notify in kvp.Value)
                {
                    notify.PropertyChanged += QuickControl_ElementPropertyChanged;
                }
                kvp.Key.PropertyChanged += QuickControl_PropertyChanged;

                if (kvp.Key == ShowTip)
                    QuickControl_PropertyChanged(kvp.Key, null);
            }


        }
    }
}
