/*
 * Shows one input channel strip. Assigning ViewData runs UpdateParam, which binds the channel's
 * NotifyValue objects to the child controls and re-attaches the property-changed handlers.
 * ChanGain_PropertyChanged folds the gains of the bound DcaView entries into an effective fader
 * value and writes it back as ValidChanGain. The right-click menu has four submenus of eight DCA
 * or group entries; their handlers set membership flags on ViewCollection.DcaViewList for every
 * selected view. Init must run before ViewData is assigned, because UpdateParam reads _divis and
 * MixInBtn, and Init creates both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.app.Configuration;
using Ixdenex.app.Service;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using System.IO;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.app.Properties;
using System.Drawing;
using static Ixdenex.bas.Configuration.BasicConfig;
using static Ixdenex.app.Configuration.DeviceConfig;


namespace Ixdenex.app.View.SimpleView {
    [ToolboxItem(false)]
    public partial class InputView : BaseView {
        /// <summary>
        /// First Tag and Name of the eight submenu entries (37..44). Handlers subtract it to get
        /// the DcaViewList index, and RightMenuDis and SetText look entries up with a literal 37,
        /// so both must stay equal.
        /// </summary>
        private const int gpId = 37;
        #region 变量设置

        /// <summary>
        /// With one DSP and a Dante module, channels from _danteStartIndex to this value, inclusive
        /// (8..15), count as Dante channels.
        /// </summary>
        private int _danteEndIndex = 15;//dante设置
        private int _danteStartIndex = 8;//dante设置
        /// <summary>
        /// Applied as the strip's BackColor in InitUi.
        /// </summary>
        private Color _iBackColor = Color.Transparent;//背景色
        /// <summary>
        /// Submenu holders built in RightMenuInit; each holds eight numbered children.
        /// </summary>
        UToolStripMenuItem additem1; //右键菜单：添加到Dca
        UToolStripMenuItem additem2;//添加到编组 
        UToolStripMenuItem delitem1;//取消Dca
        UToolStripMenuItem delitem2;  //取消编组

         //输入分组Dca对象列表
        List<DcaView> _inputDcaViewList = new List<DcaView>();
      
        /// <summary>
        /// Created in Init with the gain box's size, just below it; UpdateParam shows it only when
        /// SysConfig.IsShowMixIn is set.
        /// </summary>
        public CheckedButton MixInBtn;//mix in按钮
        /// <summary>
        /// Meter division points from GetMeterRange; the first and last entries become the bound
        /// MeterValue's min and max.
        /// </summary>
        float[] _divis;//电平显示
        /// <summary>
        /// Last masked Environment.TickCount reading taken in Value_PropertyChanged.
        /// </summary>
        private int _tickCount;
        #endregion
        /// <summary>
        /// 输入音源对象
        /// </summary>
        public InputViewData InpViewData { get; private set; }
        /// <summary>
        /// 绑定数据对象
        /// </summary>
        public override IViewData ViewData {
            get { return InpViewData; }
            set {
                // A value that is not an InputViewData makes the cast throw; null is stored and
                // UpdateParam then returns early.
                InpViewData = (InputViewData)value;
                UpdateParam();
            }
        }

        /// <summary>
        /// 输入分组Dca对象列表
        /// </summary>
        public List<DcaView> InputDcaViewList {
            get { return _inputDcaViewList; }
            // Replacing the list recomputes the effective gain at once; handlers on the new
            // entries' Gain values are attached only by ReBindGroupAndDca.
            set {
                _inputDcaViewList = value;
                ChanGain_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// One buffer reused by CopyViewDataList and cleared again in UpdateParam.
        /// </summary>
        private readonly List<IViewData> _copyViewDataListlist = new List<IViewData>();
        /// <summary>
        /// 拷贝数据
        /// </summary>
        public override List<IViewData> CopyViewDataList {
            get {
                // The same list instance is returned on every get, so a caller's earlier result is
                // overwritten by the next read.
                _copyViewDataListlist.Clear();
                _copyViewDataListlist.Add(InpViewData);

                // Without data (a Dante strip off the Dante module) or with a negative ChanNumber
                // only this strip's own data is returned.
                if (InpViewData?.ChanNumber >= 0) {
                    // Adds, for each main view of input type, that view's data for this channel.
                    foreach (var item in ViewCollection.BaseMainViewDic.Values) {
                        if (item.InOrOut != EViewType.Input) {
                            continue;
                        }
                        // Finds the data type by naming convention in this assembly: the view's
                        // full type name plus "Data", so a view type X in namespace N maps to
                        // N.XData; with throwOnError false a missing type yields null rather than
                        // an exception.
                        var vtype = Assembly.GetExecutingAssembly().GetType(item.GetType().Namespace + "." + item.GetType().Name + "Data", false);
                        _copyViewDataListlist.Add(ViewDataService.GetViewData(vtype, InpViewData.ChanNumber, EViewType.Input));
                    }
                }
                return _copyViewDataListlist;
            }
        }
        /// <summary>
        /// 绘制直线
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            // Draws a two-pixel divider under the name label from x=3 to Width-4: a darker line on
            // the label's bottom row and a lighter one just below. Both pens are disposed before
            // the base paint runs.
            System.Drawing.Pen ppen = new Pen(ColorTranslator.FromHtml("#676363"), 1);
            Point pstart = new Point(3, lbl_chnindex.Bottom);
            Point pend = new Point(this.Width - 4, lbl_chnindex.Bottom);
            Point pstart2 = new Point(3, lbl_chnindex.Bottom + 1);
            Point pend2= new Point(this.Width - 4, lbl_chnindex.Bottom+ 1);
           
            g.DrawLine(ppen, pstart, pend);
            System.Drawing.Pen ppen2 = new Pen(ColorTranslator.FromHtml("#929292"), 1);
            g.DrawLine(ppen2, pstart2, pend2);
            ppen.Dispose();
            ppen2.Dispose();
          
            base.OnPaint(e);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public InputView() {
            // InitializeComponent runs first so the child controls exist; RightMenuInit runs
            // before ChangeLanguage so the added submenus receive translated texts.
            InitializeComponent();
            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            // Login and logoff both re-run DisDanteView; ViewDispose removes these two static
            // subscriptions.
            DevManager.DeviceLogined += DevLoginedHandle;
            DevManager.DeviceLogoff += DevLoginedHandle;
            RightMenuInit();
            InitUi();
            lbl_chnindex.MouseDoubleClick += new MouseEventHandler(Lbl_chnindex_MouseDoubleClick);
            this.Resize += new EventHandler(InputView_Resize);
            ChangeLanguage();
        }

        private void Lbl_chnindex_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the label swaps it for the editable name box;
            // MyTextBox_ChnnName_LostFocus swaps them back.
            lbl_chnindex.Visible = false;
            myTextBox_ChnnName.Visible = true;
        }

        private void InputView_Resize(object sender, EventArgs e)
        {
            // Puts the fader top at the Dante logo's top and makes it reach to half the gain box's
            // height, less 5. Example: logo top 84, box top 263, box height 22 gives 263 - 84 - 5
            // + 11 = 185.
            levelTrackBar_Gain.Location = new Point(levelTrackBar_Gain.Location.X, dantePic.Top);
            levelTrackBar_Gain.Height = myTextBox_Gain.Top - dantePic.Top - 5+ myTextBox_Gain.Height / 2;
            // Centres the name box and the gain box horizontally. Example: width 77 and box width
            // 65 give x = 6.
            myTextBox_ChnnName.Location = new System.Drawing.Point((this.Width - myTextBox_ChnnName.Width) / 2, lbl_chnindex.Top);
            myTextBox_Gain.Location = new System.Drawing.Point((this.Width - myTextBox_Gain.Width) / 2, myTextBox_Gain.Top);
            // The meter is shorter than the fader by the thumb image's height and starts half a
            // thumb below the fader top, so it spans the thumb's travel.
            levelDisplay_Meter.Height = levelTrackBar_Gain.Height - levelTrackBar_Gain.ButtonImage.Height;
            levelDisplay_Meter.Location = new Point(levelDisplay_Meter.Left, levelTrackBar_Gain.ButtonImage.Height/2+levelTrackBar_Gain.Top);
        }

        //Dante显示控制
        private void RightMenu_VisibleChanged(object sender, EventArgs e) {
            // Hides all four DCA and group submenus when the module is a Dante1616. This relies on
            // RightMenuInit having added items with these names.
            RightMenu.Items["AddToDcaInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
            RightMenu.Items["AddToGroupInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
            RightMenu.Items["DelFromDcaInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
            RightMenu.Items["DelFromGroupInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
        }
        /// <summary>
        /// 登录或签退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevLoginedHandle(object sender, NetEventArgs e) {
            DisDanteView();
        }
        /// <summary>
        /// 设置背景图
        /// </summary>
        /// <param name="images"></param>
        public void SetImage(Image[] images) {
            // The array needs at least five images, in this order: Dante logo, level-tip
            // background, fader thumb, meter fill, meter background.
            dantePic.Image = images[0];
            panel_levelTipBg.BackgroundImage = images[1];
            levelTrackBar_Gain.ButtonImage = images[2];
            levelDisplay_Meter.DownToUpImage = images[3];
            levelDisplay_Meter.MeterBackImage = images[4];
        }
        /// <summary>
        /// 显示Dante图
        /// </summary>
        public void DisDanteView() {

            // Chooses among three cases. With Dante and one DSP, GroupId 8..15 is a Dante channel;
            // with Dante and two DSPs, any GroupId of 16 or more is; otherwise none is. On a Dante
            // channel the logo is shown and radioCheckButton1 is disabled. Example: one DSP and
            // GroupId 10 gives a Dante channel.
            if (ModuleInfo.IsHaveDante && !ModuleInfo.IsHaveDoubleDsp) {
                if (GroupId >= _danteStartIndex && GroupId <= _danteEndIndex) {
                    dantePic.Visible = true;
                    radioCheckButton1.Enabled = false;
                } else {
                    dantePic.Visible = false;
                    radioCheckButton1.Enabled = true;
                }
            } else if (ModuleInfo.IsHaveDante && ModuleInfo.IsHaveDoubleDsp) {
                if (GroupId >= 16) {
                    radioCheckButton1.Enabled = false;
                    dantePic.Visible = true;
                } else {
                    radioCheckButton1.Enabled = true;
                    dantePic.Visible = false;
                }
            } else {
                radioCheckButton1.Enabled = true;
                dantePic.Visible = false;
            }
        }
        /// <summary>
        /// 重新绑定数据
        /// </summary>
        public void ReBindGroupAndDca() {
            // Removing every handler before adding it again leaves each Gain value with exactly
            // one subscription, however often this runs; removing a handler that was never
            // attached does nothing.
            for (int i = 0; i < InputDcaViewList.Count; i++) {
                _inputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            for (int i = 0; i < InputDcaViewList.Count; i++) {
                _inputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }
            // The fader shows its group marker only while at least one DcaView is bound.
            if (InputDcaViewList.Count > 0)
                levelTrackBar_Gain.IsShowGroupPoint = true;
            else
                levelTrackBar_Gain.IsShowGroupPoint = false;
            ChanGain_PropertyChanged(this, null);
        }


        /// <summary>
        /// 初始化右击菜单
        /// </summary>
        private void RightMenuInit() {
            // Builds four submenus: add to DCA, add to group, remove from DCA, remove from group.
            // Each has eight children labelled "1".."8" whose Tag (a boxed int) and Name are j +
            // gpId, i.e. 37..44. A submenu is added only if RightMenu has no item of that name
            // yet, so an existing item keeps its own children and handlers.
            int i;
            ToolStripItem[] itemchild = new ToolStripItem[8];
            for (int j = 0; j < 8; j++) {
                i = j + 1;
                var c = new UToolStripMenuItem(i.ToString(), null, DcaInadd_Click) { Tag = j + gpId };
                i = j + gpId;
                c.Name = i.ToString();
                itemchild[j] = c;
            }
            additem1 = new UToolStripMenuItem(Resources.MouseMeun_DcaSet, null, itemchild) { Name = "AddToDcaInput" };
            if (!RightMenu.Items.ContainsKey(additem1.Name))
                RightMenu.Items.Add(additem1);

            ToolStripItem[] itemchild1 = new ToolStripItem[8];
            for (int j = 0; j < 8; j++) {
                i = j + 1;
                var c = new UToolStripMenuItem(i.ToString(), null, GroupInadd_Click) { Tag = j + gpId };
                i = j + gpId;
                c.Name = i.ToString();
                itemchild1[j] = c;
            }
            additem2 = new UToolStripMenuItem(Resources.MouseMeun_GroupSet, null, itemchild1) { Name = "AddToGroupInput" };
            if (!RightMenu.Items.ContainsKey(additem2.Name))
                RightMenu.Items.Add(additem2);

            ToolStripItem[] itemchild2 = new ToolStripItem[8];
            for (int j = 0; j < 8; j++) {
                i = j + 1;
                var c = new UToolStripMenuItem(i.ToString(), null, DcaIndel_Click) { Tag = j + gpId };
                i = j + gpId;
                c.Name = i.ToString();
                itemchild2[j] = c;
            }
            delitem1 = new UToolStripMenuItem(Resources.MouseMeun_DcaCancel, null, itemchild2) { Name = "DelFromDcaInput" };
            if (!RightMenu.Items.ContainsKey(delitem1.Name))
                RightMenu.Items.Add(delitem1);

            ToolStripItem[] itemchild3 = new ToolStripItem[8];
            for (int j = 0; j < 8; j++) {
                i = j + 1;
                var c = new UToolStripMenuItem(i.ToString(), null, GroupIndel_Click) { Tag = j + gpId };
                i = j + gpId;
                c.Name = i.ToString();
                itemchild3[j] = c;
            }
            delitem2 = new UToolStripMenuItem(Resources.MouseMeun_GroupCancel, null, itemchild3) { Name = "DelFromGroupInput" };
            if (!RightMenu.Items.ContainsKey(delitem2.Name))
                RightMenu.Items.Add(delitem2);
        }
        /// <summary>
        /// 绑定Dca对象
        /// </summary>
        /// <param name="dcaview"></param>
        public void BindDcaView(DcaView dcaview) {
            // Null and already-bound views are ignored; otherwise the view is added and every Gain
            // handler is rebound.
            if (dcaview != null && !_inputDcaViewList.Contains(dcaview)) {
                _inputDcaViewList.Add(dcaview);
                ReBindGroupAndDca();
            }
        }
        /// <summary>
        /// 解绑Dca对象
        /// </summary>
        /// <param name="dcaview"></param>
        public void UnBindDcaView(DcaView dcaview) {
            // Does nothing for null or for a view not in the list.
            if (dcaview != null && _inputDcaViewList.Contains(dcaview)) {
                _inputDcaViewList.Remove(dcaview);
                ReBindGroupAndDca();
            }
        }

        /// <summary>
        /// Parses SysConfig.InMeterConf as comma-separated floats with the current culture. A
        /// non-numeric or empty entry makes Convert.ToSingle throw FormatException. Without a
        /// setting, ten points from -78 to 36 are used. Callers take the first and last entries as
        /// minimum and maximum, so the list should be ascending.
        /// </summary>
        private float[] GetMeterRange() {
            if (SysConfig.InMeterConf != null) {
                var mri = SysConfig.InMeterConf.Split(',');
                var divis = new float[mri.Length];
                for (int i = 0; i < mri.Length; i++) {
                    divis[i] = Convert.ToSingle(mri[i]);
                }
                return divis;
            }
            return new float[] { -78f, -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f, 36f };
        }
        /// <summary>
        /// 将选中对象移出编组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupIndel_Click(object sender, EventArgs e) {
            // The Tag (37..44) minus gpId selects DcaViewList entry 0..7; each selected view's
            // GroupId is the index into that entry's ChanValueList.
            var id = (int)(sender as UToolStripMenuItem).Tag;
            // ToList takes a snapshot, so changes to the selection while flags are written cannot
            // break the loop.
            foreach (var item in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
                ViewCollection.DcaViewList[id - gpId].DViewData.DcAerParam.ChanValueList[item.GroupId].Value = false;
            }

        }
        /// <summary>
        /// Clears the same membership flag as GroupIndel_Click; only the menu it hangs under
        /// differs.
        /// </summary>
        private void DcaIndel_Click(object sender, EventArgs e) {
            var id = (int)(sender as UToolStripMenuItem).Tag;
            foreach (var item in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
                ViewCollection.DcaViewList[id - gpId].DViewData.DcAerParam.ChanValueList[item.GroupId].Value = false;
            }
        }
        private void GroupInadd_Click(object sender, EventArgs e) {
            var id = (int)(sender as UToolStripMenuItem).Tag;
            // Marks the entry as a group (ChanType 2) before adding members.
            // ChanGain_PropertyChanged adds the gains of type 2 entries, and scales by the gains
            // of entries of type 1 or less.
            ViewCollection.DcaViewList[id - gpId].DViewData.DcAerParam.ChanType.Value = 2;
            foreach (var item in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
                ViewCollection.DcaViewList[id - gpId].DViewData.DcAerParam.ChanValueList[item.GroupId].Value = true;
            }
        }
        private void DcaInadd_Click(object sender, EventArgs e) {
            var id = (int)(sender as UToolStripMenuItem).Tag;
            // Marks the entry as a DCA (ChanType 0) before adding the selected channels as
            // members.
            ViewCollection.DcaViewList[id - gpId].DViewData.DcAerParam.ChanType.Value = 0;
            foreach (var item in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
                ViewCollection.DcaViewList[id - gpId].DViewData.DcAerParam.ChanValueList[item.GroupId].Value = true;
            }
        }

        /// <summary>
        /// 右键菜单显示选项
        /// </summary>
        private void RightMenuDis() {
            var im = ViewCollection.GetView<InputCollectionView>();
            // Enables all four submenus, then sets each of their eight entries' visibility from
            // this channel's membership and the entry's type.
            RightMenu.Items["AddToDcaInput"].Enabled = true;
            RightMenu.Items["AddToGroupInput"].Enabled = true;
            RightMenu.Items["DelFromDcaInput"].Enabled = true;
            RightMenu.Items["DelFromGroupInput"].Enabled = true;
            for (var i = 0; i < 8; i++) {
                // Shown when this channel is not a member and the entry's type is 0, or whenever
                // IsDcaUse is false. Example: an entry of type 2 that includes this channel and is
                // in use hides its "add to DCA" item.
                var btndis = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value ||
                               (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 0)) || !ViewCollection.DcaViewList[i].IsDcaUse();
                // "Remove from DCA" appears only for a type 0 entry that already includes this
                // channel.
                var btndis1 = ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value &&
                              ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 0;
                ((RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Visible = btndis;
                ((RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Visible = btndis1;

                // Same rule as the DCA case, with type 2 marking a group.
                var btndis2 = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value ||
                                (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 2)) || !ViewCollection.DcaViewList[i].IsDcaUse();
                var btndis3 = ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value &&
                              ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 2;
                ((RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Visible = btndis2;
                ((RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Visible = btndis3;

            }
        }
        /// <summary>
        /// 多语言
        /// </summary>
        public override void ChangeLanguage() {
            // Each menu text is set only if that item exists; Copy and Paste are not added by this
            // class.
            if (RightMenu.Items.ContainsKey("AddToDcaInput")) RightMenu.Items["AddToDcaInput"].Text = Properties.Resources.MouseMeun_DcaSet;
            if (RightMenu.Items.ContainsKey("AddToGroupInput")) RightMenu.Items["AddToGroupInput"].Text = Properties.Resources.MouseMeun_GroupSet;
            if (RightMenu.Items.ContainsKey("DelFromDcaInput")) RightMenu.Items["DelFromDcaInput"].Text = Properties.Resources.MouseMeun_DcaCancel;
            if (RightMenu.Items.ContainsKey("DelFromGroupInput")) RightMenu.Items["DelFromGroupInput"].Text = Properties.Resources.MouseMeun_GroupCancel;
            if (RightMenu.Items.ContainsKey("Copy")) RightMenu.Items["Copy"].Text = Properties.Resources.MouseMeun_Copy;
            if (RightMenu.Items.ContainsKey("Paste")) RightMenu.Items["Paste"].Text = Properties.Resources.MouseMeun_Paste;
            // Button captions come from resources, replacing the designer texts.
            radioCheckButton_M.MyText = Resources.MainForm_Mute;
            checkedButton_Invert.MyText = Resources.InputSourceView_Invert;
            base.ChangeLanguage();
        }
        private void SetText() {
            // Titles all four submenus' entries with the DCAName of DcaViewList entries 0..7, so
            // that list needs at least eight entries.
            for (int i = 0; i < 8; i++) {
                ((RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Text =
                    ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
                ((RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Text =
                    ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
                ((RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Text =
                    ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
                ((RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 37).ToString()] as ToolStripMenuItem).Text =
                    ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
            }
        }

        /// <summary>
        /// 鼠标按通道变化刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateAllMixerData(object sender, EventArgs e) {
            // When the current input channel becomes another channel, any open name editing here
            // is closed.
            if (null == InpViewData) { return; }
            if (!(CurrentIoView.CurrentInNumber == InpViewData.ChanNumber)) {
                MyTextBox_ChnnName_LostFocus(null,null);
            }
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Init() {
            // base.Init runs first; the meter range and fader points are then set before the final
            // Refresh.
            base.Init();
            IsShowQicBtn();
            int btm = myTextBox_Gain.Bottom+4,
                left = myTextBox_Gain.Left+1,
                width = myTextBox_Gain.Width / 8-2,
                height = width;

            // The button is created here, not in the designer, and stays hidden until UpdateParam
            // applies SysConfig.IsShowMixIn.
            MixInBtn = new CheckedButton() {
                Width = myTextBox_Gain.Width,
                Height = myTextBox_Gain.Height,
                Location = new System.Drawing.Point(myTextBox_Gain.Left, myTextBox_Gain.Bottom+2),
                CheckedColor = Color.Red,
                UnCheckedColor = radioCheckButton2.UnCheckedColor,
                Visible = false,
            };
            this.Controls.Add(MixInBtn);

            _divis = GetMeterRange();
            //电平表显示范围
            levelDisplay_Meter.DividedPoints = _divis;
            // 15 points from -7200 to 1200 in steps of 600, a hundred times the designer's -72..12
            // range.
            levelTrackBar_Gain.DividedPoints =
                new int[] { -7200, -6600, -6000, -5400, -4800, -4200, -3600, -3000, -2400, -1800, -1200, -600, 0, 600, 1200 };
            this.Refresh();
        }

        private void IsShowQicBtn() {
        }

        /// <summary>
        /// 刷新参数
        /// </summary>
        private void UpdateParam() {
            if (null == InpViewData) { return; }

            // Each button and box takes the bound NotifyValue itself, not a copy of its value.
            radioCheckButton1.Value = InpViewData.Phant;
            radioCheckButton2.Value = InpViewData.ExpanderBypass;
            radioCheckButton3.Value = InpViewData.EqualizerBypass;
            radioCheckButton4.Value = InpViewData.CommpressBypass;
            radioCheckButton5.Value = InpViewData.AgcBypass;
            checkedButton_Invert.Value = InpViewData.Invert;
            radioCheckButton_M.Value = InpViewData.Mute;
            panel_levelTipBg.Visible = InpViewData.ShowTip.Value;
            // Detach-then-attach keeps a single ShowTip subscription; the direct call applies the
            // current value with ShowTip as sender, which the handler casts.
            InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
            InpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
            ShowTip_PropertyChanged(InpViewData.ShowTip, null);
            // Refreshes the level label at once; it goes through BeginInvoke, so the control's
            // handle must already exist.
            Value_PropertyChanged(null, null);

            //通道名称
            myTextBox_ChnnName.Value = InpViewData.ChanName;
            lbl_chnindex.Text = InpViewData.ChanName.Value;
            //Chn增益
            levelTrackBar_Gain.Value = InpViewData.ChanGain;
            myTextBox_Gain.Value = InpViewData.ChanGain;
            radioCheckButton_Pre.Value = InpViewData.IsPreMeter;
            // Throws if Init has not yet set _divis.
            InpViewData.MeterValue.min = _divis[0];
            InpViewData.MeterValue.max = _divis[_divis.Length - 1];

            //电平表
            levelDisplay_Meter.Value = InpViewData.MeterValue;


            // GroupId becomes the channel number that the menus, the Dante checks and the
            // membership flags all index by.
            GroupId = InpViewData.ChanNumber;

            levelTrackBar_Gain.IgnoreLock = true;

            MixInBtn.Visible = SysConfig.IsShowMixIn;
            // Rebinds the DCA handlers, which also recomputes the effective gain for the new data.
            ReBindGroupAndDca();
            // Removing before registering avoids double handlers when the same data is bound
            // again.
            UnRegistEvent();
            RegistEvent();
            _copyViewDataListlist.Clear();
        }
        /// <summary>
        /// 刷新增益
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (null == InpViewData) { return; }
            // The effective gain is derived in three steps. Entries of ChanType 1 or less multiply
            // a percentage that starts at 100 (gains). Other entries add their Gain to gainvalue.
            // The channel's offset above its minimum is then shrunk by (100 - gains) percent,
            // using integer division.
            int gainvalue = 0;
            int gains = 100;
            for (int i = 0; i < InputDcaViewList.Count; i++) {
                if (InputDcaViewList[i].DViewData.DcAerParam.ChanType.Value <= 1) {
                    gains = gains * InputDcaViewList[i].DViewData.DcAerParam.Gain.Value / 100;//静音系数
                } else {
                    gainvalue += InputDcaViewList[i].DViewData.DcAerParam.Gain.Value;//增益系数
                }
            }
            // Example: Min -7200 and Value 0 give gain 7200. One type 0 entry at 50 gives gains
            // 50; one type 2 entry at -600 gives gainvalue -600. newvalue is 6600 * 50 / 100 =
            // 3300, so the valid value is 0 - 600 - 3300 = -3900.
            int gain = InpViewData.chanGain.Value - (int)InpViewData.chanGain.Min;
            int newvalue = 0;
            // With no entries, gains stays 100 and newvalue is 0, so the result is the raw gain
            // plus gainvalue. A type 0 entry at 0 gives gains 0, which pulls the result down to
            // Min.
            if (gain + gainvalue > 0) {//输入桥接最高值的话还是最高值
                newvalue = gain + gainvalue;//增益系数
                newvalue = newvalue * (100 - gains) / 100;//静音系数
                levelTrackBar_Gain.CurrentValidValue = InpViewData.chanGain.Value + gainvalue - newvalue;
            } else {
                // If the group offsets push the gain to or below the minimum, the fader is pinned
                // at Min.
                levelTrackBar_Gain.CurrentValidValue = (int)InpViewData.chanGain.Min;
            }
            // Publishes the computed value so other parts of the program can read the gain in
            // effect.
            InpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;

        }
        private void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            var d = sender as NotifyValue<bool>;
            panel_levelTipBg.Visible = d.Value;
        }
        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // BeginInvoke moves the label update onto the UI thread. The name is read when the
            // delegate runs, not when the event fired.
            this.BeginInvoke(new Action(() => {
                lbl_chnindex.Text = InpViewData.ChanName.Value.ToString();
            }));
        }
        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e) {
            if (null == InpViewData) { return; }
            // Clicks on the MIX button stop here, after focus is taken, so they do not change the
            // current channel.
            this.Focus();
            if (sender == radioCheckButton6) { return; }//Mix按钮排除
            int lastChannelNUm = CurrentIoView.CurrentInNumber;
            // Makes this the current input channel, then reloads every input-type main view with
            // this channel's data.
            CurrentIoView.CurrentInNumber = InpViewData.ChanNumber;
            foreach (var item in ViewCollection.BaseMainViewDic.Values.Where(b => b.InOrOut == EViewType.Input)) {
                ViewCollection.UpdateViewData(item.GetType(), InpViewData.ChanNumber, EViewType.Input);
            }
            //更改关系
            var ms = ViewCollection.GetView<MainView>();
            ms.SetBtnPanel("Input", true);
            ms.CloseViews();
            var sv = ViewCollection.GetView<InputSourceView>();
            // Converts the channel number into a 1-based Dante channel. For Dante1616 it is
            // channel - 15, so 16 gives 1. Otherwise it is channel - 7, so 8 gives 1 and 15 gives
            // 8. DanteDevChanged receives that number minus one.
            if (ModuleConfig.ModuleInfo.IsDante1616)
                sv.CurDanteChnNum = CurrentIoView.CurrentInNumber - 15;
            else
                sv.CurDanteChnNum = (8 - _danteEndIndex + CurrentIoView.CurrentInNumber);
            sv.Sensitivity_Changed(null, null);
            //显示dante页面。
            if (ModuleInfo.IsHaveDante && !ModuleInfo.IsHaveDoubleDsp) {
                if (CurrentIoView.CurrentInNumber >= _danteStartIndex && CurrentIoView.CurrentInNumber <= _danteEndIndex) {//Dante
                    sv.ChangeView(true);
                    sv.DanteDevChanged(sv.CurDanteChnNum - 1);
                } else {
                    sv.ChangeView(false);
                }

            } else if (ModuleInfo.IsHaveDante && ModuleInfo.IsHaveDoubleDsp) {
                if (CurrentIoView.CurrentInNumber >= 16) {
                    sv.ChangeView(true);
                    sv.DanteDevChanged(sv.CurDanteChnNum - 1);
                } else {
                    sv.ChangeView(false);
                }
            }

            //对激活的控件右键菜单的处理
            RightMenuDis();
            var cv = ViewCollection.GetView<InputCollectionView>();
            cv.SetAllViewColor();
            base.OnControlAndChild_MouseDown(sender, e);
        }

        public override void ViewDispose() {
            // Removes the static device handlers so the disposed strip is no longer called on
            // login or logoff.
            DevManager.DeviceLogined -= DevLoginedHandle;
            DevManager.DeviceLogoff -= DevLoginedHandle;
            base.ViewDispose();
            base.Dispose();
        }

        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e) {
            // When ShowTip is on, the tip panel stays visible permanently and hovering does not
            // toggle it.
            if (InpViewData.ShowTip.Value)
                return;
            panel_levelTipBg.Visible = true;
            // N0 rounds to a whole number with group separators; for example -47.6 shows as "-48".
            label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e) {
            if (InpViewData.ShowTip.Value)
                return;
            panel_levelTipBg.Visible = false;
        }

        /// <summary>
        /// Must be paired with UnRegistEvent on the same data, which UpdateParam calls first.
        /// </summary>
        private void RegistEvent(){
            InpViewData.ChanName.PropertyChanged += ChanName_PropertyChanged;
            InpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
            levelDisplay_Meter.Value.PropertyChanged += Value_PropertyChanged;
        }

        private void UnRegistEvent(){
            InpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
            InpViewData.ChanName.PropertyChanged -= ChanName_PropertyChanged;
            levelDisplay_Meter.Value.PropertyChanged -= Value_PropertyChanged;
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Masking with Int32.MaxValue keeps the reading non-negative after
            // Environment.TickCount wraps past Int32.MaxValue.
            var deltaTickCount = ((Environment.TickCount & Int32.MaxValue) - _tickCount);
            _tickCount = Environment.TickCount & Int32.MaxValue;

            this.BeginInvoke(new Action(() => {
                label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
            }));
        }

        private void InitUi(){
            // An optional IN_Track.png in the image folder under the startup path replaces the
            // fader thumb from the resources.
            string path = Path.Combine(Application.StartupPath, "image\\IN_Track.png");
            if (File.Exists(path)){
                levelTrackBar_Gain.ButtonImage = System.Drawing.Image.FromFile(path);
            }

            radioCheckButton6.Visible = SysConfig.IsShowInputMixer;
            // When neither mixer is shown, every direct child moves down 3 pixels.
            if (!SysConfig.IsShowInputMixer && !SysConfig.IsShowOutputMixer){
                foreach (Control cts in this.Controls) {
                    cts.Top = cts.Top + 3;
                }
            }
            panel_levelTipBg.Visible = false;
            


            var clrs = SysConfig.InViewColor.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries);
            this.BackColor = _iBackColor;
            // Z-order puts the fader behind the gain box and the Dante logo, which overlap it.
            levelTrackBar_Gain.SendToBack();
            myTextBox_Gain.BringToFront();
            dantePic.BringToFront();//Dante Pic

            // Only direct children are hooked, so label_level inside the tip panel does not end
            // name editing.
            foreach (Control ctl in this.Controls) {
                ctl.MouseDown += _ctrl_Click;
            }
            MouseDown += _ctrl_Click;

            initControlForeColor(Resources.txtbkg3, false);

        }

        private void _ctrl_Click(object sender, EventArgs e) {
            // The sender is matched by Name; clicks on the name box itself keep editing open.
            if((sender as Control).Name != myTextBox_ChnnName.Name) {
                if (myTextBox_ChnnName.Visible)
                    MyTextBox_ChnnName_LostFocus(null, null);
            }

        }

        private void MyTextBox_ChnnName_LostFocus(object sender, EventArgs e) {
            lbl_chnindex.Visible = true;
            myTextBox_ChnnName.Visible = false;
            // The label is refreshed from the bound data, so InpViewData must be set when editing
            // ends.
            lbl_chnindex.Text = InpViewData.ChanName.Value.ToString();
        }
        #region 释放设计器变量
        /// <summary>
        /// 释放页面资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    

    }
}
