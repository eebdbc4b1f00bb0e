/*
 * Each instance is one output channel strip that binds its controls to an OutputViewData.
 * Assigning OutpViewData runs UpdateParam, which binds every control, subscribes change handlers
 * and recomputes the effective gain from the linked DCA and group views. Init must run before any
 * data is assigned, because UpdateParam reads the meter scale that Init builds. Right-click
 * submenus add the selected strips to, or remove them from, the eight shared DCA slots in
 * ViewCollection.DcaViewList. A mouse-down anywhere on the strip makes it the current output and
 * switches every output editor to this channel. ViewDispose removes the static event subscriptions
 * made here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static Ixdenex.bas.Core.SubDevice;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Configuration;
using Ixdenex.app.Configuration;
using System.Reflection;
using Ixdenex.gui.Lib;
using Ixdenex.app.Properties;
using System.ComponentModel;
using System.Linq;
using Ixdenex.gui.UserControls;


namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输出通道
    /// </summary>
    [ToolboxItem(false)]
    public partial class OutputView : BaseView
    {
        /// <summary>
        /// Inclusive range of GroupId values that show the Dante logo on a single-DSP Dante module;
        /// DisDanteView compares against both ends.
        /// </summary>
        readonly int _danteEndIndex = 15;
        readonly int _danteStartIndex = 8;

        /// <summary>
        /// Last meter-update tick, masked with Int32.MaxValue so it stays non-negative when
        /// Environment.TickCount wraps.
        /// </summary>
        private int _tickCount = 0;

        /// <summary>
        /// Base colour applied by InitUi and restored by SetInitBackColor.
        /// </summary>
        private Color _iBackColor = Color.Transparent;


        /// <summary>
        /// 组选择的id都是组合，这个id专用于dca选择.
        /// </summary>
        private const int gpId = 37;

        /// <summary>
        /// 右键添加菜单
        /// </summary>
        UToolStripMenuItem additem1, additem2;

        /// <summary>
        /// 删除菜单
        /// </summary>
        UToolStripMenuItem delitem1, delitem2;
        /// <summary>
        /// 链接的编组界面
        /// </summary>
        private List<DcaView> _outputDcaViewList = new List<DcaView>();

        /// <summary>
        /// 输出通道数据
        /// </summary>
        private OutputViewData _outpViewData;

        /// <summary>
        /// One list instance is reused and refilled on each CopyViewDataList read, so a caller
        /// holding an earlier result sees it change.
        /// </summary>
        private readonly List<IViewData> _copyViewDataListlist = new List<IViewData>();

        /// <summary>
        /// Meter division points from GetMeterRange; UpdateParam takes the first and last entries
        /// as the meter minimum and maximum.
        /// </summary>
        private float[] _divis;

        public OutputView()
        {
            InitializeComponent();
            // DevManager events are static, so these subscriptions outlive the control unless
            // ViewDispose removes them.
            DevManager.DeviceLogined += new System.EventHandler<NetEventArgs>(DevLoginedHandle);
            DevManager.DeviceLogoff += new System.EventHandler<NetEventArgs>(DevLoginedHandle);


            // A change of the current in/out channel closes the name editor on every strip except
            // the newly current one.
            CurrentIoView.InOrOutChannelChange += new EventHandler(UpdateAllMixerData);
            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;
            lbl_chnindex.MouseDoubleClick += new MouseEventHandler(lbl_chnindex_MouseDoubleClick);
            InitUi();
            RightMenuInit();
            IsShowQicBtn();
            this.Resize += new EventHandler(OutputView_Resize);
            ChangeLanguage();
        }

        /// <summary>
        /// Example with the designer sizes: dantePic.Top is 84 and the gain box is at 263 with
        /// height 22, so the fader height is 263 - 84 - 5 + 11 = 185. The fader therefore ends
        /// halfway down the gain box.
        /// </summary>
        void OutputView_Resize(object sender, EventArgs e)
        {
            levelTrackBar_Gain.Location = new Point(levelTrackBar_Gain.Location.X, dantePic.Top);
            levelTrackBar_Gain.Height = myTextBox_Gain.Top-dantePic.Top-5+myTextBox_Gain.Height/2;

            // Centres the name box and gain box horizontally; with the 77-pixel strip and a
            // 65-pixel box, x = (77 - 65) / 2 = 6.
            myTextBox_ChnnName.Location = new Point((this.Width - myTextBox_ChnnName.Width) / 2, lbl_chnindex.Top);
            myTextBox_Gain.Location = new Point((this.Width - myTextBox_Gain.Width) / 2, myTextBox_Gain.Top);

            // Shortening the meter by the knob image height and offsetting it by half that height
            // makes the meter span the same range as the knob centre's travel.
            levelDisplay_Meter.Height = levelTrackBar_Gain.Height - levelTrackBar_Gain.ButtonImage.Height;
            //测量表控件（横轴位置）
            levelDisplay_Meter.Location = new Point(levelDisplay_Meter.Left, levelTrackBar_Gain.ButtonImage.Height / 2 + levelTrackBar_Gain.Top);
        }


        private void IsShowQicBtn()
        {
        }

        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
            // Login and logoff both re-evaluate the Dante logo, because the module info it reads
            // may change with the device.
            DisDanteView();
        }

        public void SetImage(Image[] images)
        {
            // Expects at least five images in this fixed order: Dante logo, tip background, fader
            // knob, meter fill, meter background. Fewer entries throw IndexOutOfRangeException.
            dantePic.Image = images[0];
            panel_levelTipBg.BackgroundImage = images[1];
            levelTrackBar_Gain.ButtonImage = images[2];
            levelDisplay_Meter.DownToUpImage = images[3];
            levelDisplay_Meter.MeterBackImage = images[4];
        }

        public void DisDanteView()
        {
            // Single-DSP Dante module: only channels 8 through 15 carry the logo. Dual-DSP module:
            // channels 16 and above. No Dante module: always hidden.
            if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                if (GroupId >= _danteStartIndex && GroupId <= _danteEndIndex)
                    dantePic.Visible = true;
                else
                    dantePic.Visible = false;
            else if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                if (GroupId >= 16)
                    dantePic.Visible = true;
                else
                    dantePic.Visible = false;
            else
            {
                dantePic.Visible = false;
            }
        }

        public void DisPowerView()
        {
            // On a power module, channel 0 is labelled CH A and channel 1 CH B. For GroupId 2 or
            // more, the label's visibility is left as it was.
            if (BasicConfig.ModuleInfo.IsHavePower)
            {
                if (GroupId < 2)
                {
                    LblAmp.MyText = GroupId == 0 ? "CH A" : "CH B";
                    LblAmp.Visible = true;
                }
            }
            else
            {
                LblAmp.Visible = false;
            }
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            // Nothing to restore before data is bound, because the name handler reads the channel
            // name.
            if (_outpViewData == null)
                return;

            // Sender and args are ignored; the handler is called with nulls only to close the
            // editor and re-show the label.
            if (CurrentIoView.CurrentOutNumber != _outpViewData.ChanNumber)
                MyTextBox_ChnnName_LostFocus(null, null);
        }


        /// <summary>
        /// 初始化视图数据
        /// </summary>
        public override void Init()
        {
            // Does not call UpdateParam; data bound later uses the _divis array built here.
            // Repeated calls add the DevManager_DeviceLogined handler again.
            base.Init();

            int y = myTextBox_Gain.Bottom + 4;
            int x = myTextBox_Gain.Left + 1;
            int width = myTextBox_Gain.Width / 8 - 2;
            int heght = width;
            Color checkColor = Color.Red;
            Color noCheckColor = radioCheckButton2.UnCheckedColor;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogined;

            // Must run before any OutpViewData is assigned, or UpdateParam dereferences a null
            // _divis.
            _divis = GetMeterRange();

            levelDisplay_Meter.DividedPoints = _divis;
            // Fifteen fader marks from -7200 to 1200 in steps of 600, which is the designer range
            // of -72 to 12 multiplied by 100.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -6600, -6000, -5400, -4800, -4200, -3600, -3000, -2400, -1800, -1200, -600, 0, 600,1200};

            Refresh();
        }

        private float[] GetMeterRange()
        {
            // Parses a comma-separated list such as "-60,-30,0" into {-60, -30, 0}, giving a meter
            // minimum of -60 and maximum of 0. Conversion uses the current culture, and an empty
            // or non-numeric entry throws FormatException. The list should run from lowest to
            // highest.
            if (DeviceConfig.SysConfig.OutMeterConf != null)
            {
                string[] strTmp1 = DeviceConfig.SysConfig.OutMeterConf.Split(new char[] { ',' });

                float[] dMeterDistance = new float[strTmp1.Length];

                for (int i = 0; i < strTmp1.Length; i++)
                {
                    dMeterDistance[i] = Convert.ToSingle(strTmp1[i]);
                }
                return dMeterDistance;
            }
            // Default scale of ten points from -78 to 36 in steps of 12, except the first step of
            // 18.
            return new[] { -78F, -60F, -48F, -36F, -24F, -12F, 0F, 12F, 24F, 36F };
           
        }


        /// <summary>
        /// 添加整体事件接受
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks before data is bound do nothing, because the rest reads the channel number.
            if (OutpViewData == null)
                return;

            Focus();

            // A click on the MIX button takes focus but does not make this strip the current
            // output.
            if (sender == radioCheckButton6)
                return;

 
            // Must be set before the editors refresh so they and the menus act on this channel.
            CurrentIoView.CurrentOutNumber = OutpViewData.ChanNumber;

            // Points every open output editor at this channel's data.
            foreach (BaseView item in ViewCollection.BaseMainViewDic.Values)
                if (item.InOrOut == EViewType.OUTPUT)
                    ViewCollection.UpdateViewData(item.GetType(), OutpViewData.ChanNumber, EViewType.OUTPUT);


            var mainView = ViewCollection.GetView<MainView>();
            mainView.SetBtnPanel("Output");
            mainView.CloseViews();

            //设置右键菜单是否使能
            RightMenuDis();

            // Recolours all strips so the current-channel highlight follows the click.
            var outCollectView = ViewCollection.GetView<OutputCollectionView>();
            outCollectView.SetAllViewColor();

            base.OnControlAndChild_MouseDown(sender,e);
        }

        public override void ViewDispose()
        {
            // Removes every static and shared-event handler added in the constructor and Init
            // before disposing. Otherwise the static events would keep this control alive and keep
            // calling into it.
            DevManager.DeviceLogined -= DevLoginedHandle;
            DevManager.DeviceLogoff -= DevLoginedHandle;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= DevManager_DeviceLogined;
            CurrentIoView.InOrOutChannelChange -= UpdateAllMixerData;
            base.ViewDispose();
            UnBindValue();
            Dispose();
        }

        #region 控制

        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            // When ShowTip is on, the tip panel stays visible permanently, so hover and leave
            // leave it alone.
            if (_outpViewData.ShowTip.Value)
                return;
            panel_levelTipBg.Visible = true;
            // N0 rounds to a whole number with group separators; for example -12.6 is shown as
            // "-13".
            label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (_outpViewData.ShowTip.Value)
                return;
            panel_levelTipBg.Visible = false;
        }

        #endregion

        #region 事件
        /// <summary>
        /// 订阅事件，请务必回收
        /// </summary>
        private void RegistEvent()
        {
            // The two data handlers are attached to the current _outpViewData only, so
            // UnRegistEvent must run before the data object is replaced.
            _outpViewData.ChanName.PropertyChanged += ChanName_PropertyChanged;
            _outpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
            levelDisplay_Meter.Value.PropertyChanged += Value_PropertyChanged;
        }

        void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // BeginInvoke queues the label update on the control's UI thread, so the change may be
            // raised from another thread. It needs the window handle to exist.
            this.BeginInvoke((new Action(() => { this.lbl_chnindex.Text = this.OutpViewData.ChanName.Value.ToString(); })));
        }

        /// <summary>
        /// 取消订阅事件
        /// </summary>
        private void UnRegistEvent()
        {
            // Removing a handler that was never added is harmless, which is why UpdateParam can
            // call this before RegistEvent.
            _outpViewData.ChanName.PropertyChanged -= ChanName_PropertyChanged;
            _outpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
            levelDisplay_Meter.Value.PropertyChanged -= Value_PropertyChanged;
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Masking both tick values with Int32.MaxValue keeps them non-negative across the
            // TickCount wrap.
            int tempVal = (Environment.TickCount & Int32.MaxValue) - _tickCount;
            _tickCount = Environment.TickCount & Int32.MaxValue;

            // UpdateParam also calls this with nulls to show the first meter value.
            this.BeginInvoke(new Action(() =>
            {
                label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
            }));
        }
        #endregion

        #region 初始化UI

        private void InitUi()
        {
            // An OUT_Track.png in the image folder under the startup path replaces the designer
            // knob image when the file exists.
            string path = Path.Combine(System.Windows.Forms.Application.StartupPath, @"image\OUT_Track.png");
            if (File.Exists(path))
                levelTrackBar_Gain.ButtonImage = Image.FromFile(path);
            //控件的初始样式，控件的数据属性默认没有属性绑定，一旦修改，颜色数据变立即变化
            panel_levelTipBg.Visible = false;

            string[] _chnColor = DeviceConfig.SysConfig.OutViewColor.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            this.BackColor = _iBackColor;

            // The fader overlaps the Dante logo and gain box, so it goes to the back and those two
            // come to the front to stay visible and clickable.
            levelTrackBar_Gain.SendToBack();
            myTextBox_Gain.BringToFront();
            dantePic.BringToFront();
            // Only direct children are hooked, so label_level inside the tip panel does not close
            // the name editor.
            foreach (Control c in this.Controls)
            {
                c.MouseDown += _ctrl_Click;
            }
            this.MouseDown += _ctrl_Click;
            initControlForeColor(Resources.txtbkg3, false);
        }

        /// <summary>
        /// Also called directly with nulls. It reads the channel name, so bound data is required.
        /// </summary>
        private void MyTextBox_ChnnName_LostFocus(object sender, EventArgs e)
        {
            lbl_chnindex.Visible = true;
            myTextBox_ChnnName.Visible = false;
            lbl_chnindex.Text = _outpViewData.ChanName.Value.ToString();              
        }

        /// <summary>
        /// Double-clicking the channel label swaps it for the editable name box at the same place.
        /// </summary>
        void lbl_chnindex_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            lbl_chnindex.Visible = false;
            myTextBox_ChnnName.Visible = true;
        }

        private void _ctrl_Click(object sender, EventArgs e)
        {
            // Any mouse-down on a control other than the name box closes an open name editor.
            // Matching is by control Name.
            if ((sender as Control).Name != myTextBox_ChnnName.Name)
            {
                if (myTextBox_ChnnName.Visible)
                    MyTextBox_ChnnName_LostFocus(null, null);
            }
        }

        public void SetInitBackColor()
        {
            this.BackColor = _iBackColor;
        }
        #endregion


        /// <summary>
        /// 刷新编组界面的绑定关系
        /// </summary>
        public void ReBindGroupAndDca()
        {
            //一定要有解绑，否则一个通道的控制会引起多个通道的变化
            for (int i = 0; i < OutputDcaViewList.Count; i++)
                _outputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;

            // The loop above removes this handler from every linked view first, so each
            // subscription exists once.
            for (int i = 0; i < OutputDcaViewList.Count; i++)
                _outputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;

            // The fader shows group points only while at least one DCA or group view is linked.
            if (OutputDcaViewList.Count > 0)
                levelTrackBar_Gain.IsShowGroupPoint = true;
            else
                levelTrackBar_Gain.IsShowGroupPoint = false;

            // Recomputes the effective gain immediately, because the set of linked views has
            // changed.
            ChanGain_PropertyChanged(this, null);
        }

        private void AddMenuItem()
        {
            // Builds a four-entry DCA submenu tagged 37 through 40. Unlike RightMenuInit, it adds
            // the item without checking for an existing key.
            ToolStripMenuItem[] addEvent = new ToolStripMenuItem[4];

            for (int i = 0; i < 4; i++)
            {
                ToolStripMenuItem ii = new UToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click) {Tag = i + gpId};
                ii.Name = (i + gpId).ToString();
                addEvent[i] = ii;
            }
            ToolStripMenuItem item1 = new UToolStripMenuItem(Resources.MouseMeun_DcaSet, null, addEvent) { Name = "AddToDcaInput" };
            RightMenu.Items.Add(item1);
        }

        /// <summary>
        /// 语言改变
        /// </summary>
        public override void ChangeLanguage()
        {
            // Each lookup is guarded by key, so missing menu items are skipped.
            if (RightMenu.Items.ContainsKey("AddToDcaInput"))
                RightMenu.Items["AddToDcaInput"].Text = Resources.MouseMeun_DcaSet;
            if (RightMenu.Items.ContainsKey("AddToGroupInput"))
                RightMenu.Items["AddToGroupInput"].Text = Resources.MouseMeun_GroupSet;
            if (RightMenu.Items.ContainsKey("DelFromDcaInput"))
                RightMenu.Items["DelFromDcaInput"].Text = Resources.MouseMeun_DcaCancel;
            if (RightMenu.Items.ContainsKey("DelFromGroupInput"))
                RightMenu.Items["DelFromGroupInput"].Text = Resources.MouseMeun_GroupCancel;
            if (RightMenu.Items.ContainsKey("Copy"))
                RightMenu.Items["Copy"].Text = Resources.MouseMeun_Copy;
            if (RightMenu.Items.ContainsKey("Paste"))
                RightMenu.Items["Paste"].Text = Resources.MouseMeun_Paste;
            radioCheckButton_M.MyText = Resources.MainForm_Mute;
            checkedButton_Invert.MyText = Resources.InputSourceView_Invert;
            base.ChangeLanguage();
        }

        private void RightMenuInit()
        {
            // Each submenu holds eight entries labelled 1 to 8, with Tag and Name 37 to 44. The
            // click handlers subtract gpId from Tag to get the slot index 0 to 7 in
            // ViewCollection.DcaViewList.
            ToolStripMenuItem[] addEvent = new ToolStripMenuItem[8];

            for (int i = 0; i < 8; i++)
            {
                ToolStripMenuItem ii = new UToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click) {Tag = i + gpId};
                ii.Name = (i + gpId).ToString();
                addEvent[i] = ii;
                
            }
            additem1 = new UToolStripMenuItem(Resources.MouseMeun_DcaSet, null, addEvent) {Name = "AddToDcaInput"};
            // Skipped when a top-level item with this name already exists in RightMenu, so the
            // same key never appears twice.
            if (!RightMenu.Items.ContainsKey(additem1.Name))
                RightMenu.Items.Add(additem1);

            ToolStripMenuItem[] addEvent2 = new ToolStripMenuItem[8];
            for (int i = 0; i < 8; i++)
            {
                ToolStripMenuItem ii = new UToolStripMenuItem((i + 1).ToString(), null, GroupInadd_Click) {Tag = i + gpId};
                ii.Name = (i + gpId).ToString();
                addEvent2[i] = ii;
            }
            additem2 = new UToolStripMenuItem(Resources.MouseMeun_GroupSet, null, addEvent2) {Name = "AddToGroupInput"};
            if (!RightMenu.Items.ContainsKey(additem2.Name))
                RightMenu.Items.Add(additem2);

            ToolStripMenuItem[] delEvent = new ToolStripMenuItem[8];
            for (int i = 0; i < 8; i++)
            {
                ToolStripMenuItem ii = new UToolStripMenuItem((i + 1).ToString(), null, DcaIndel_Click) {Tag = i + gpId};
                ii.Name = (i + gpId).ToString();
                delEvent[i] = ii;
            }
            delitem1 = new UToolStripMenuItem(Resources.MouseMeun_DcaCancel, null, delEvent) {Name = "DelFromDcaInput"};
            if (!RightMenu.Items.ContainsKey(delitem1.Name))
                RightMenu.Items.Add(delitem1);

            ToolStripMenuItem[] delEvent2 = new ToolStripMenuItem[8];
            for (int i = 0; i < 8; i++)
            {
                ToolStripMenuItem ii = new UToolStripMenuItem((i + 1).ToString(), null, GroupIndel_Click) {Tag = i + gpId};
                ii.Name = (i + gpId).ToString();
                delEvent2[i] = ii;
            }
            delitem2 = new UToolStripMenuItem(Resources.MouseMeun_GroupCancel, null, delEvent2) {Name = "DelFromGroupInput"};

            if (!RightMenu.Items.ContainsKey(delitem2.Name))
                RightMenu.Items.Add(delitem2);
        }

        /// <summary>
        /// 把编组界面与输出通道界面绑定
        /// </summary>
        /// <param name="dcaview"></param>
        public void BindDcaView(DcaView dcaview)
        {
            // Null and duplicate views are ignored, so a view is never linked twice and its gain
            // handler is never doubled.
            if (dcaview != null && !_outputDcaViewList.Contains(dcaview))
            {
                _outputDcaViewList.Add(dcaview);
                ReBindGroupAndDca();
            }
        }

        public void UnBindDcaView(DcaView dcaview)
        {
            // Unlinking a view that is not in the list does nothing.
            if (dcaview != null && _outputDcaViewList.Contains(dcaview))
            {
                _outputDcaViewList.Remove(dcaview);
                ReBindGroupAndDca();
            }
        }

        public void ClearDcaView()
        {
            // The rebind loop runs over the already-cleared list, so handlers attached to the
            // removed views are not detached here.
            _outputDcaViewList.Clear();
            ReBindGroupAndDca();
        }
        private void GroupIndel_Click(object sender, EventArgs e)
        {
            // Tag holds a boxed int from RightMenuInit; subtracting gpId gives the slot index.
            int index = (int)((sender as UToolStripMenuItem).Tag);
            // ToList copies the selection before the writes below, which may raise change
            // notifications.
            foreach (BaseView view in Ixdenex.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                // Removal only clears membership for each selected channel; the slot's ChanType is
                // left as it is.
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }

        private void DcaIndel_Click(object sender, EventArgs e)
        {
            int index = (int)((sender as UToolStripMenuItem).Tag);
            foreach (BaseView view in Ixdenex.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }

        private void GroupInadd_Click(object sender, EventArgs e)
        {
            int index = (int)((sender as UToolStripMenuItem).Tag);
            OutputCollectionView itemView = ViewCollection.GetView<OutputCollectionView>();
            // Marks the slot as a group (ChanType 3) before adding the selected channels to it.
            ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanType.Value = 3;
            foreach (BaseView view in Ixdenex.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = true;
            }
        }

        private void DcaInadd_Click(object sender, EventArgs e)
        {
            int index = (int)((sender as UToolStripMenuItem).Tag);
            // Marks the slot as a DCA (ChanType 1). This changes the type for channels already in
            // the slot too.
            ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanType.Value = 1;
            foreach (BaseView view in Ixdenex.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = true;
            }
        }

        private void RightMenu_VisibleChanged(object sender, EventArgs e)
        {
            // On a Dante 16x16 module, all four DCA and group submenus are hidden.
            RightMenu.Items["AddToDcaInput"].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 ? false : true;
            RightMenu.Items["AddToGroupInput"].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 ? false : true;
            RightMenu.Items["DelFromDcaInput"].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 ? false : true;
            RightMenu.Items["DelFromGroupInput"].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 ? false : true;
        }

        private void RightMenuDis()
        {
            OutputCollectionView itemView = ViewCollection.GetView<OutputCollectionView>();

            RightMenu.Items["AddToDcaInput"].Enabled = true;
            RightMenu.Items["AddToGroupInput"].Enabled = true;
            RightMenu.Items["DelFromDcaInput"].Enabled = true;
            RightMenu.Items["DelFromGroupInput"].Enabled = true;

            for (int i = 0; i < 8; i++)
            {
                // An add entry is shown when the channel is not a member and the slot type is 1,
                // or when the slot is not in use. For example, an in-use slot of type 3 that lacks
                // this channel hides DCA add and shows group add.
                bool visible = !((ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value) || ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 1) || !ViewCollection.DcaViewList[i].IsDcaUse();
                // A delete entry is shown only when the channel is a member and the slot's type
                // matches the submenu.
                bool visibleDel = (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value) && (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 1);

                //输入增加
                ((RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()]).Visible = visible;
                //输入删除
                ((RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()]).Visible = visibleDel;

                // Same rule for group entries, with ChanType 3 in place of 1.
                visible = !((ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value) || ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 3) || !ViewCollection.DcaViewList[i].IsDcaUse();
                visibleDel = (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value) && (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 3);
                //输入增加
                ((RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()]).Visible = visible;
                //输入删除
                ((RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()]).Visible = visibleDel;
            }
        }
        #region Binding

        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // preMuteVal is a percentage that starts at 100. Each linked view with ChanType 1 or
            // less scales it by its own gain divided by 100, with integer truncation. The gains of
            // all other linked views add to othersOffset.
            int othersOffset = 0;
            int preMuteVal = 100, preOffsetVal;

            for (int i = 0; i < OutputDcaViewList.Count; i++)
            {
                if (OutputDcaViewList[i].DViewData.DcAerParam.ChanType.Value <= 1)
                    preMuteVal = preMuteVal * OutputDcaViewList[i].DViewData.DcAerParam.Gain.Value / 100;
                else
                    othersOffset += OutputDcaViewList[i].DViewData.DcAerParam.Gain.Value;
            }

            // Distance of the channel gain above its minimum. The part of that distance plus
            // othersOffset that lies outside preMuteVal percent is subtracted.
            preOffsetVal = _outpViewData.chanGain.Value - (int)_outpViewData.chanGain.Min;
            int tmp = 0;

            // Example: min -7200, gain -1200, one type-1 view at 50 and one type-3 view at 300.
            // Then preMuteVal is 50, othersOffset is 300 and preOffsetVal is 6000. So tmp = 6300 *
            // 50 / 100 = 3150, and the valid value is -1200 + 300 - 3150 = -4050.
            if (preOffsetVal + othersOffset > 0)
            {
                tmp = preOffsetVal + othersOffset;
                tmp = tmp * (100 - preMuteVal) / 100;
                levelTrackBar_Gain.CurrentValidValue = _outpViewData.chanGain.Value + othersOffset - tmp;
            }
            else
            {
                // When the summed offset is zero or negative, the effective gain is pinned to the
                // minimum.
                levelTrackBar_Gain.CurrentValidValue = (int)_outpViewData.chanGain.Min;
            }

            // Publishes the effective gain so other bindings see the same value as the fader.
            _outpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }
        #endregion

        #region 属性
        public OutputViewData OutpViewData
        {
            get { return _outpViewData; }
            set
            {
                // Detaches this strip's handlers from the previous data object so it no longer
                // drives this view.
                if (_outpViewData != null)
                {
                    UnRegistEvent();
                    _outpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                }
                _outpViewData = value;
                // Assigning null leaves the controls bound to the old values, because UpdateParam
                // skips null.
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return OutpViewData; }
            set
            {
                // A non-null value that is not OutputViewData throws InvalidCastException.
                OutpViewData = (OutputViewData)value;
            }
        }

        /// <summary>
        /// 解绑数据
        /// </summary>
        private void UnBindValue()
        {
        }
        #endregion
        public void UpdateParam()
        {
            if (_outpViewData != null)
            {
                myTextBox_ChnnName.Value = _outpViewData.ChanName;
                lbl_chnindex.Text = _outpViewData.ChanName.Value;

                levelTrackBar_Gain.Value = _outpViewData.ChanGain;

                radioCheckButton_Pre.Value = _outpViewData.IsPreMeter;

                radioCheckButton_M.Value = _outpViewData.Mute;
                checkedButton_Invert.Value = _outpViewData.Invert;

                // Relies on _divis from Init; the meter range becomes the first and last division
                // points.
                _outpViewData.MeterValue.min = _divis[0];
                _outpViewData.MeterValue.max = _divis[_divis.Length - 1];

                levelDisplay_Meter.Value = _outpViewData.MeterValue;

                myTextBox_Gain.Value = _outpViewData.ChanGain;

                // GroupId drives the Dante logo, power label, right-menu rules and DCA membership
                // index.
                GroupId = _outpViewData.ChanNumber;

                Value_PropertyChanged(null, null);

                radioCheckButton1.Value = _outpViewData.Delay_bypass;
                radioCheckButton2.Value = _outpViewData.Xover_bypass;
                radioCheckButton3.Value = _outpViewData.Equalizer_bypass;
                radioCheckButton4.Value = _outpViewData.Invert_disable;
                radioCheckButton5.Value = _outpViewData.Limit_bypass;
                panel_levelTipBg.Visible = _outpViewData.ShowTip.Value;
                // Removing before adding keeps a single ShowTip handler when the same data is
                // bound again.
                _outpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                _outpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;

                // Rebinding recomputes the effective gain for the new channel.
                ReBindGroupAndDca();

                UnRegistEvent();
                RegistEvent();

                // Applies the current user's rights to this strip without waiting for a login
                // event.
                DevManager_DeviceLogined(null, null);

                // Drops any copy list built for the previous channel.
                _copyViewDataListlist.Clear();
            }
        }

        void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Sender is expected to be a NotifyValue<bool>; any other sender makes binding null
            // and throws.
            var binding = sender as NotifyValue<bool>;
            panel_levelTipBg.Visible = binding.Value;
        }

        /// <summary>
        /// LogLin成功后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Nothing changes while no device is connected.
            if (DevManager.CurrentDevice == null)
                return;
            if (DevManager.CurrentUser.UserType == eUserType.admin)
            {
                // Win32.IsAdmin is shared state, so every strip handling this event writes the
                // same value.
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;

                // IgnoreLock is only ever set to true here; an admin login does not clear it.
                levelTrackBar_Gain.IgnoreLock = true;
            }
        }

        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // Rebuilt on each read: this channel's data first, then one data object per open
                // output editor.
                _copyViewDataListlist.Clear();
                _copyViewDataListlist.Add(_outpViewData);

                // When _outpViewData is null the lifted comparison is false, so the list holds
                // just that null entry.
                if (_outpViewData?.ChanNumber >= 0)
                    foreach (BaseView item in ViewCollection.BaseMainViewDic.Values)
                        if (item.InOrOut == EViewType.OUTPUT)
                        {
                            // Resolves the data type by convention, namespace plus view name plus
                            // "Data", in this assembly. With throwOnError false, a missing type
                            // yields null, which is passed on to ViewDataService.
                            Type type = Assembly.GetExecutingAssembly().GetType(item.GetType().Namespace + "." + item.GetType().Name + "Data", false);
                            _copyViewDataListlist.Add(ViewDataService.GetViewData(type, _outpViewData.ChanNumber, EViewType.OUTPUT));
                        }
                return _copyViewDataListlist;
            }
        }

        public List<DcaView> OutputDcaViewList
        {
            get { return _outputDcaViewList; }
            set
            {
                // Replacing the whole list does not move gain handlers between views the way
                // ReBindGroupAndDca does; it only recomputes the effective gain.
                _outputDcaViewList = value;
                ChanGain_PropertyChanged(null, null);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Two one-pixel lines directly under the channel label, from x = 3 to Width - 4: the
            // darker grey on the first row and the lighter grey one row below.
            Point p1 = new Point(3, this.lbl_chnindex.Bottom);
            Point p2 = new Point(this.Width - 4, this.lbl_chnindex.Bottom);
            Point p3 = new Point(3, this.lbl_chnindex.Bottom + 1);
            Point p4 = new Point(this.Width - 4, this.lbl_chnindex.Bottom + 1);
            using (Pen pen1 = new Pen(ColorTranslator.FromHtml("#676363"), 1f))
                g.DrawLine(pen1, p1, p2);
            using (Pen pen2 = new Pen(ColorTranslator.FromHtml("#929292"), 1f))
                g.DrawLine(pen2, p3, p4);

            base.OnPaint(e);
        }
    }
}
