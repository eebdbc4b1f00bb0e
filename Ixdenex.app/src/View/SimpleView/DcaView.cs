/*
 * DcaView is a strip that drives a set of member channel views, picked by a list of selection
 * flags and a channel type, through the input and output collection views held by ViewCollection.
 * Assigning ViewData detaches the old model, copies the new model's name, gain and mute into the
 * controls, sets the gain range for the type, and subscribes to changes of the flags, type and
 * name. A flag or type change rebinds each member slot on the input or output side and updates
 * _isControl, whose handler adds this strip to a collection or removes it. ChanType 0 and 1 use a
 * 0 to 100 gain and 2 and 3 use -8400 to 0. The delete menu item unbinds the members, clears every
 * flag and restores the member colours, which ChangeViewColor also repaints on each mouse press.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// DCA 视图
    /// </summary>
    public class DcaView : BaseView
    {
        
        //背景颜色
        readonly Color _dcaBackColor = Color.FromArgb(127, 151, 200);
        /// <summary>
        /// ViewUiChange applies _dcaBackColor for viewType 0 and _groupBackColor for any other
        /// viewType.
        /// </summary>
        readonly Color _groupBackColor = Color.FromArgb(100, 125, 166);
        
        //条件是否满足
        readonly NotifyValue<bool> _isControl = new NotifyValue<bool>(false);

        //选择的通道
        List<InputView> _assignViewList = new List<InputView>();

        //普通输入视图的颜色
        private Color _inViewColor = Color.FromArgb(9, 23, 38);

        //普通输出视图的颜色
        private Color _outViewColor = Color.FromArgb(45, 74, 104);

        /// <summary>
        /// These controls are created in InitializeComponent. The gain track and gain box are
        /// always re-ranged together, in ChnTypeChanged and in ViewUiChange.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_ChnnName;
        private Ixdenex.gui.UserControls.CheckedButton radioCheckButton_M;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label labelType;

        /// <summary>
        /// Nothing in this class assigns components, so Dispose disposes it only if it has been
        /// set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: the child controls must exist before the configured colours, the menu
        /// and the _isControl handler are set up. Everything here runs before any model is
        /// assigned, so the first ViewData assignment already finds the handler in place.
        /// </summary>
        public DcaView()
        {
            // This builds the child controls that every later step configures.
            InitializeComponent();

            // The configured colours replace the defaults before ChangeViewColor can use them.
            ViewInit();
           
            // RightMenu comes from the base view, and the delete item is appended to it.
            RightMenuInit();
            
            RegisterEvent();
            // The handler is attached after InitializeComponent, so the designer's size setting
            // does not run it. The track keeps its designed height of 160 until the next resize.
            this.Resize += new EventHandler(DcaView_Resize);
        }

        /// <summary>
        /// For example, a height of 300 gives a track height of 227.
        /// </summary>
        void DcaView_Resize(object sender, EventArgs e)
        {
            // The gain track keeps a fixed 73-pixel margin. At the designed height of 233 the
            // track is 160, matching its designer size.
            this.levelTrackBar_Gain.Height = this.Height-73;
        }

        /// <summary>
        /// DCA数据模型
        /// </summary>
        public DcaViewData DViewData { get; set; }

        /// <summary>
        /// 从接口获取的视图数据模型
        /// </summary>
        public override IViewData ViewData
        {
            // The setter casts to DcaViewData, so a model of any other type throws
            // InvalidCastException. Null passes the cast and leaves the view with no model,
            // because UpdateParam and Bind both skip null.
            get { return DViewData; }
            // Handlers are detached from the old model before the new one is stored, so changes in
            // the old model no longer reach this view. Bind comes last so the refresh in
            // UpdateParam uses the new model before any subscription exists.
            set { UnBind(); DViewData = (DcaViewData)value; UpdateParam(); Bind(); }
        }

        /// <summary>
        /// This hands the model's name, gain and mute to the controls, subscribes ChnTypeChanged,
        /// and then applies the current selection and gain range.
        /// </summary>
        private void UpdateParam()
        {
            // With no model nothing is refreshed, and the controls keep whatever they showed
            // before.
            if (DViewData != null)
            {
                myTextBox_ChnnName.Value = DViewData.DcAerParam.DCAName;//名称
                myTextBox_Gain.Value = DViewData.DcAerParam.Gain; //增益值
                levelTrackBar_Gain.Value = DViewData.DcAerParam.Gain;//增益值
                radioCheckButton_M.Value = DViewData.DcAerParam.Mute; //静音

                // Removing the handler before adding it keeps one subscription when UpdateParam
                // runs again for the same model.
                DViewData.DcAerParam.ChanType.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ChnTypeChanged);
                DViewData.DcAerParam.ChanType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ChnTypeChanged);

                // The current selection is applied once at load, because the handler otherwise
                // only runs on later changes. This also sets _isControl.
                chanChecked_PropertyChanged(null, null);
                // ChnTypeChanged reads DViewData directly, so its arguments only fill the handler
                // signature. It sets the track range and the model limits, and it can reset the
                // gain.
                ChnTypeChanged(DViewData.DcAerParam.ChanType, null);
            }
        }

        /// <summary>
        /// This runs on each ChanType PropertyChanged and once from UpdateParam. It ignores sender
        /// and e and reads the current ChanType.
        /// </summary>
        private void ChnTypeChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // ChanType 0 and 1 use a gain range of 0 to 100. ChanType 2 and 3 use -8400 to 0 with
            // a decimal offset of 1. The same ranges are used in ViewUiChange.
            if (DViewData.DcAerParam.ChanType.Value <= 1)//普通IO
            {
                // The display limits and the model's Gain.max and Gain.min are set together, so
                // the track, the text box and the stored limits agree.
                myTextBox_Gain.DecimalOffset = 0;
                levelTrackBar_Gain.ValueDecimalOffset = 0;
                levelTrackBar_Gain.MaxValue = 100;
                levelTrackBar_Gain.MinValue = 0;
                DViewData.DcAerParam.Gain.max = 100;
                DViewData.DcAerParam.Gain.min = 0;
                // A gain outside the new range is reset to the top of that range: 100 here and 0
                // below.
                if (DViewData.DcAerParam.Gain.Value > 100 || DViewData.DcAerParam.Gain.Value < 0)
                    DViewData.DcAerParam.Gain.Value = 100;
            }
            else//ndanteIO
            {
                // Both controls get decimal offset 1, so they present the stored integer gain in
                // the same way.
                myTextBox_Gain.DecimalOffset = 1;
                levelTrackBar_Gain.ValueDecimalOffset = 1;
                levelTrackBar_Gain.MaxValue = 0;
                levelTrackBar_Gain.MinValue = -8400;
                DViewData.DcAerParam.Gain.max = 0;
                DViewData.DcAerParam.Gain.min = -8400;
                // For example, moving from ChanType 0 with a gain of 50 to ChanType 2 finds 50
                // above 0, so the gain becomes 0.
                if (DViewData.DcAerParam.Gain.Value > 0 || DViewData.DcAerParam.Gain.Value < -8400)
                    DViewData.DcAerParam.Gain.Value = 0;
            }
           
        }

        /// <summary>
        /// 构造函数中复制使用，初始化一次
        /// </summary>
        private void ViewInit()
        {
            //输入视图颜色
            string[] tmpInStr = Ixdenex.app.Configuration.DeviceConfig.SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The value is read as "r,g,b". With fewer than three parts the default colour stays.
            // Non-numeric parts make Convert.ToInt32 throw, and parts outside 0-255 make
            // Color.FromArgb throw.
            if (tmpInStr.Length >= 3)
                _inViewColor = Color.FromArgb(Convert.ToInt32(tmpInStr[0]), Convert.ToInt32(tmpInStr[1]), Convert.ToInt32(tmpInStr[2]));

            //获取输出视图的背景色
            string[] tmpOutStr = Ixdenex.app.Configuration.DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The same "r,g,b" rules apply to the output colour.
            if (tmpOutStr.Length >= 3)
                _outViewColor = Color.FromArgb(Convert.ToInt32(tmpOutStr[0]), Convert.ToInt32(tmpOutStr[1]), Convert.ToInt32(tmpOutStr[2]));

        }

        /// <summary>
        /// 构造函数中复制使用，初始化一次
        /// </summary>
        private void RegisterEvent( )
        {
            // The handler is attached once here because the constructor is the only caller of
            // RegisterEvent.
            _isControl.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewDisChanged);
        }

        /// <summary>
        /// 查看所关联的对象是否显示
        /// </summary>
        private void ViewDisChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Both collection views are fetched on every change instead of being stored in the
            // strip.
            InputCollectionView iCV = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView oCV = ViewCollection.GetView<OutputCollectionView>();
            // tmpType is 0 for ChanType 0 and 1, and 1 for ChanType 2 and 3.
            int tmpType = DViewData.DcAerParam.ChanType.Value <= 1 ? 0 : 1;
            // This handler runs on each PropertyChanged of _isControl. True adds the strip to the
            // side chosen by ChanType, and false removes it.
            if (_isControl.Value)
            {
                // An even ChanType (0 or 2) places this view in the input collection. An odd
                // ChanType places it in the output collection. AddDcaView receives GroupId - 37,
                // so GroupId 37 passes index 0.
                if ((DViewData.DcAerParam.ChanType.Value == 0) || (DViewData.DcAerParam.ChanType.Value == 2))
                    iCV.AddDcaView(GroupId - 37, tmpType);
                else
                    oCV.AddDcaView(GroupId - 37, tmpType);
            }
            else
            {
                // The view is removed only from a collection that holds it, so a collection that
                // never received it is left alone.
                if (iCV.ViewList.Contains(this))
                    iCV.RemoveDcaView(GroupId);
                // Both collections are checked, so a strip is still removed when ChanType changed
                // after it was added to one side. Removal passes GroupId itself, not the offset
                // index used when adding.
                if (oCV.ViewList.Contains(this))
                    oCV.RemoveDcaView(GroupId);
            }
        }

        /// <summary>
        /// 这个函数是派生类重载函数，初始化是调用
        /// </summary>
        public override void Init()
        { 
            // These tick points match the 0 to 100 DCA range. ViewUiChange replaces them for a
            // group.
            base.Init();
            //刻度设置
            levelTrackBar_Gain.DividedPoints = new int[] { 0, 10, 20, 30, 50, 60, 80, 100 };
        }

        /// <summary>
        /// 右键菜单加载控制
        /// </summary>
        private void RightMenuInit()
        {
            // The item is named "Delete" and releases every member channel through Delect_Click.
            RightMenu.Items.Add(new UToolStripMenuItem(Ixdenex.app.Properties.Resources.MainForm_Del, null, new EventHandler(Delect_Click))
            {
                Name = "Delete"
            });
        }

        /// <summary>
        /// DCA通道是否使用
        /// </summary>
        public bool IsDcaUse()
        {
            // This checks the whole ChanValueList, not only the first 32 entries.
            return DViewData.DcAerParam.ChanValueList.Exists(d => d.Value);
        }

        /// <summary>
        /// DCA当前使用的通道数
        /// </summary>
        public int DcaUseCount()
        { 
            // This counts selected flags across the whole list. An empty list gives 0.
            return DViewData.DcAerParam.ChanValueList.FindAll(d => d.Value).ToList().Count;
          
        }

        /// <summary>
        /// 删除DCA
        /// </summary>
        private void Delect_Click(object sender, EventArgs e)
        {
            // Unbinding has to run before the flags are cleared, because UnBindDcaView only visits
            // channels whose flag is still set. Clearing first would leave the member views bound
            // to this strip.
            UnBindDcaView();
            // This clears the whole list, including flags past index 31. Through the handlers
            // attached in Bind, clearing a flag can run chanChecked_PropertyChanged, which
            // re-evaluates the member slots and _isControl.
            for (int i = 0; i < DViewData.DcAerParam.ChanValueList.Count; i++)
            {
                // The flag objects stay in the list; only their values change, so the
                // subscriptions made in Bind remain.
                DViewData.DcAerParam.ChanValueList[i].Value = false;
            }
            // All flags are now false, so this returns every member view to its configured default
            // colour.
            ChangeViewColor();

        }

        /// <summary>
        /// 解除和DCA的绑定
        /// </summary>
        private void UnBindDcaView()
        {
            // Members are reached by flag index in these two collections.
            InputCollectionView iCView = ViewCollection.GetView<InputCollectionView>();//获取输入视图集合容器
            OutputCollectionView oCView = ViewCollection.GetView<OutputCollectionView>();//获取输出视图集合容器
            // This loop covers the whole list. Index i from 16 up reads DanteViewList[i - 16], so
            // i = 31 reads DanteViewList[15].
            for (int i = 0; i < DViewData.DcAerParam.ChanValueList.Count; i++)
            {  
                if (DViewData.DcAerParam.ChanValueList[i].Value)
                {
                    // The first 16 flags address regular views and the rest address DanteViewList
                    // at i - 16.
                    if (i < 16)
                    {
                        // Input and output are tested separately, so a ChanType outside 0 to 3
                        // unbinds nothing for this flag.
                        if ((DViewData.DcAerParam.ChanType.Value == 0) || (DViewData.DcAerParam.ChanType.Value == 2))
                            (iCView.ViewList[i] as InputView).UnBindDcaView(this);
                        if ((DViewData.DcAerParam.ChanType.Value == 1) || (DViewData.DcAerParam.ChanType.Value == 3))
                            (oCView.ViewList[i] as OutputView).UnBindDcaView(this);
                    }
                    else
                    {
                        // The Dante half uses the same type tests as the regular half.
                        if ((DViewData.DcAerParam.ChanType.Value == 0) || (DViewData.DcAerParam.ChanType.Value == 2))
                            (iCView.DanteViewList[i-16] as InputView).UnBindDcaView(this);
                        if ((DViewData.DcAerParam.ChanType.Value == 1) || (DViewData.DcAerParam.ChanType.Value == 3))
                            (oCView.DanteViewList[i-16] as OutputView).UnBindDcaView(this);
                    }

                }
              
            }
            // The strip is removed from the input collection for ChanType 0 and 2, and from the
            // output collection for every other type.
            if ((DViewData.DcAerParam.ChanType.Value == 0) || (DViewData.DcAerParam.ChanType.Value == 2))
                iCView.RemoveDcaView(GroupId);
            else
                oCView.RemoveDcaView(GroupId); 

        }

        /// <summary>
        /// 绑定数据  
        /// </summary>
        private void Bind()
        {
            // Bind adds handlers without removing them first, so it must pair with an UnBind on
            // the same model. The ViewData setter keeps that pairing by calling UnBind first.
            // ChnTypeChanged is subscribed in UpdateParam, not here.
            if (DViewData != null)
            {
                // Every flag is watched, including any past the first 32 that the handler does not
                // read.
                foreach (var t in DViewData.DcAerParam.ChanValueList)
                    t.PropertyChanged += chanChecked_PropertyChanged;
                // ChanType also drives the selection handler, so a type change moves the bindings
                // between input and output views.
                DViewData.DcAerParam.ChanType.PropertyChanged += chanChecked_PropertyChanged;
                DViewData.DcAerParam.DCAName.PropertyChanged += ChanName_PropertyChanged;
        
            }
        }

        /// <summary>
        /// 解除绑定数据 
        /// </summary>
        private void UnBind()
        {
            // This runs on the outgoing model before DViewData is replaced. On the first
            // assignment there is no model, so it does nothing.
            if (DViewData != null)
            {
                foreach (var t in DViewData.DcAerParam.ChanValueList)
                    t.PropertyChanged -= chanChecked_PropertyChanged;
                DViewData.DcAerParam.ChanType.PropertyChanged -= chanChecked_PropertyChanged;
                // ChnTypeChanged is removed here because UpdateParam adds it. Removing a handler
                // that is not attached has no effect.
                DViewData.DcAerParam.ChanType.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ChnTypeChanged);
                DViewData.DcAerParam.DCAName.PropertyChanged -= ChanName_PropertyChanged;
            }
        }

        /// <summary>
        /// 通道选择
        /// </summary>
        private void chanChecked_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // This runs for any flag or ChanType change, and once from UpdateParam with null
            // arguments, which it ignores.
            InputCollectionView iCView=ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView oCView = ViewCollection.GetView<OutputCollectionView>();
            // The first 32 flags are read, so ChanValueList must hold at least 32 entries or
            // GetRange throws. Setting _isControl runs ViewDisChanged through the subscription
            // made in RegisterEvent.
            _isControl.Value = DViewData.DcAerParam.ChanValueList.GetRange(0,32).ToList().FindAll(d => d.Value).ToList().Count != 0;
            // Flags 0-15 map to ViewList[i] and flags 16-31 to DanteViewList[i - 16]. For example,
            // flag 20 maps to DanteViewList[4].
            for (int i = 0; i < 16; i++)
            {
                // An unselected flag unbinds that slot on both sides. After a ChanType change,
                // this releases the members left on the other side.
                if (DViewData.DcAerParam.ChanValueList[i].Value)//遍历选中的输入视图
                {
                    // ChanType 0 and 2 bind input views. Every other value binds output views.
                    if ((DViewData.DcAerParam.ChanType.Value == 0) || (DViewData.DcAerParam.ChanType.Value == 2))
                        (iCView.ViewList[i] as InputView).BindDcaView(this);
                    else
                        (oCView.ViewList[i] as OutputView).BindDcaView(this);
                }
                else
                {
                    (iCView.ViewList[i] as InputView).UnBindDcaView(this);
                    (oCView.ViewList[i] as OutputView).UnBindDcaView(this);
                }
            }
            // In the Dante half, flag i + 16 controls DanteViewList[i], so i = 0 reads flag 16.
            for (int i = 0; i < 16; i++)
            {
                if (DViewData.DcAerParam.ChanValueList[i + 16].Value)//遍历选中的dante输入视图
                {
                    // The same even/odd type rule chooses input or output for Dante slots.
                    if ((DViewData.DcAerParam.ChanType.Value == 0) || (DViewData.DcAerParam.ChanType.Value == 2))
                        (iCView.DanteViewList[i] as InputView).BindDcaView(this);
                    else
                        (oCView.DanteViewList[i] as OutputView).BindDcaView(this);
                }
                else
                {
                    (iCView.DanteViewList[i] as InputView).UnBindDcaView(this);
                    (oCView.DanteViewList[i] as OutputView).UnBindDcaView(this);
                }
            }

        }

        /// <summary>
        /// 静音：输入视图以及输出视图静音属性值被某处所修改
        /// </summary>
        private void Mute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every selected flag in the whole list is visited, and the strip's mute is written to
            // that member's model.
            InputCollectionView iCView = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView oCView = ViewCollection.GetView<OutputCollectionView>();
            // The strip's mute value is copied onto the mute of every selected member. Even
            // ChanType values write to input views and odd values to output views.
            for (int i = 0; i < DViewData.DcAerParam.ChanValueList.Count; i++)//遍历选中的输入视图
            {
                if (DViewData.DcAerParam.ChanValueList[i].Value)
                {
                    // A ChanType outside 0 to 3 matches no case and writes no mute.
                    switch (DViewData.DcAerParam.ChanType.Value)
                    {
                        case 0://dca输入绑定
                            // An index below 16 targets a regular view. From 16 up it targets
                            // DanteViewList[i - 16].
                            if (i < 16)
                            {
                                (iCView.ViewList[i] as InputView).InpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            else
                            {
                                (iCView.DanteViewList[i - 16] as InputView).InpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            break;
                        case 1://dca输出绑定
                            if (i < 16)
                            {
                                (oCView.ViewList[i] as OutputView).OutpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            else
                            {
                                (oCView.DanteViewList[i - 16] as OutputView).OutpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            break;
                        case 2://group输入绑定
                            if (i < 16)
                            {
                                (iCView.ViewList[i] as InputView).InpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            else
                            {
                                (iCView.DanteViewList[i - 16] as InputView).InpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            break;
                        case 3://group输出绑定
                            if (i < 16)
                            {
                                (oCView.ViewList[i] as OutputView).OutpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            else
                            {
                                (oCView.DanteViewList[i - 16] as OutputView).OutpViewData.Mute.Value = DViewData.DcAerParam.Mute.Value;
                            }
                            break;
                    }
                }

             
            }
        }
        /// <summary>
        /// 通道名称改变
        /// </summary>
        private void ChanName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// dca改变前后UI显示的改变
        /// </summary>
        internal void ViewUiChange(int viewType)
        {
            // A viewType of 0 selects the DCA layout. Any other value selects the GROUP layout.
            if (viewType == 0)//DCA
            {
                // Only the display ranges change here. The model's Gain.max and Gain.min are set
                // in ChnTypeChanged.
                levelTrackBar_Gain.MaxValue = 100;
                levelTrackBar_Gain.MinValue = 0;
                levelTrackBar_Gain.ValueDecimalOffset = 0;
                myTextBox_Gain.DecimalOffset = 0;
                // These ticks are the same ones Init sets.
                levelTrackBar_Gain.DividedPoints = new int[] { 0, 10, 20, 30, 50, 60, 80, 100 }; //刻度设置
                BackColor = _dcaBackColor;
                // The number shown is GroupId - 36, so GroupId 37 shows "DCA1". The same text
                // overwrites the model name, replacing any earlier name.
                labelType.Text = "DCA"+(GroupId-36);
                // Writing the name raises its PropertyChanged, which reaches
                // ChanName_PropertyChanged through Bind.
                DViewData.DcAerParam.DCAName.Value = "DCA"+(GroupId-36);
            }
            else//GROUP
            {
                // The group range here matches the one ChnTypeChanged uses for ChanType 2 and 3.
                levelTrackBar_Gain.MaxValue = 0;
                levelTrackBar_Gain.MinValue = -8400;
                levelTrackBar_Gain.ValueDecimalOffset = 1;
                myTextBox_Gain.DecimalOffset = 1;
                // The tick points are matched to the -8400 to 0 group range.
                levelTrackBar_Gain.DividedPoints = new int[] { -8400, -7200, -6000, -4800, -3600, -2400, -1200, 0 };
                BackColor = _groupBackColor;
                // For example, GroupId 40 gives the label and name "GROUP4".
                labelType.Text = "GROUP" + (GroupId - 36);
                DViewData.DcAerParam.DCAName.Value = "GROUP" + (GroupId - 36);
            }
        }

        //改变视图的背景颜色
        private void ChangeViewColor()
        {
            // Every slot on the active side is painted, selected or not. The flags must therefore
            // be in their final state first, as in Delect_Click.
            InputCollectionView iCView = ViewCollection.GetView<InputCollectionView>();
            OutputCollectionView oCView = ViewCollection.GetView<OutputCollectionView>();
            //改变输入 输出 视图的背景颜色
            for (int i = 0; i < DViewData.DcAerParam.ChanValueList.Count; i++)
            {
                // DCA types (0 and 1) tint members with (185,121,0) and group types (2 and 3) with
                // (150,174,0). Unselected channels return to the configured input or output
                // colour, so stale tints are cleared as well.
                switch (DViewData.DcAerParam.ChanType.Value)
                { 
                    // Cases 0 and 1 use the DCA tint on input and output views, and cases 2 and 3
                    // use the group tint. A value outside 0 to 3 leaves all colours unchanged.
                    case 0:
                        if (i < 16)
                        {
                            // For example, with ChanType 0 and flag 3 set, ViewList[3] turns
                            // (185,121,0). With flag 3 clear, it returns to _inViewColor.
                            iCView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(185, 121, 0) : _inViewColor;
                        }
                        else
                        {
                            // Flags from 16 up paint the Dante input views at i - 16.
                            iCView.DanteViewList[i - 16].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(185, 121, 0) : _inViewColor;
                        }
                        break;
                    case 1:
                        if (i < 16)
                        {
                            // Output members fall back to _outViewColor instead of the input
                            // colour.
                            oCView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(185, 121, 0) : _outViewColor;
                        }
                        else
                        {
                            oCView.DanteViewList[i - 16].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(185, 121, 0) : _outViewColor;
                        }
                        break;
                    // Group input members use the group tint over the same input slots as case 0.
                    case 2:
                        if (i < 16)
                        {
                            iCView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(150, 174, 0) : _inViewColor;
                        }
                        else
                        {
                            iCView.DanteViewList[i - 16].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(150, 174, 0) : _inViewColor;
                        }
                        break;
                    case 3:
                        if (i < 16)
                        {
                            oCView.ViewList[i].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(150, 174, 0) : _outViewColor;
                        }
                        else
                        {
                            // Flag 16 or higher paints DanteViewList[i - 16] on the output side.
                            oCView.DanteViewList[i  - 16].BackColor = DViewData.DcAerParam.ChanValueList[i].Value ?
                                Color.FromArgb(150, 174, 0) : _outViewColor;
                        }
                        break;
                }
                
            }
            
        }

        /// <summary>
        /// Each press on the strip or its children repaints the member colours, so the tints follow
        /// flags changed since the last press.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Member tints are refreshed before base mouse handling runs.
            ChangeViewColor();
            // Base handling runs only after the colours are refreshed.
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer, as in the
            // standard dispose pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases and releases the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are laid out for a 62x233 strip: the name box at the top, the mute button
        /// and gain track below it, and the gain box and type label anchored bottom-left so they
        /// follow height changes. The designed track range of 0 to 100 and its ticks are replaced
        /// later by Init, ChnTypeChanged and ViewUiChange.
        /// </summary>
        private void InitializeComponent()
        {
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.myTextBox_ChnnName = new Ixdenex.gui.UserControls.MyTextBox();
            this.radioCheckButton_M = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = Ixdenex.app.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { 0, 100 };
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = true;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(22, 33);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelTrackBar_Gain.MarkWidth = 19;
            this.levelTrackBar_Gain.MaxValue = 100;
            this.levelTrackBar_Gain.MinValue = 0;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(35, 160);
            this.levelTrackBar_Gain.TabIndex = 16;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 0;
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.ControlId = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsDisRealValue = true;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsFloat = true;
            this.myTextBox_ChnnName.IsLimiter = false;
            this.myTextBox_ChnnName.IsNegative = true;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsRestricted = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlId = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 9);
            this.myTextBox_ChnnName.MaxLength = 16;
            this.myTextBox_ChnnName.MaxVal = 0F;
            this.myTextBox_ChnnName.MinVal = 0F;
            this.myTextBox_ChnnName.MyPattern = "[1-9]";
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.RegexString = "";
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.ShowInvert = false;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(56, 15);
            this.myTextBox_ChnnName.TabIndex = 15;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = Ixdenex.app.Properties.Resources.MuteRed;
            this.radioCheckButton_M.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlId = ((ushort)(0));
            this.radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_M.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton_M.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton_M.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.IsChangeMvColor = false;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlId = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(3, 33);
            this.radioCheckButton_M.MyText = "M";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.ShowCheckedPic = true;
            this.radioCheckButton_M.ShowMytext = true;
            this.radioCheckButton_M.ShowPic = false;
            this.radioCheckButton_M.ShowRound = false;
            this.radioCheckButton_M.ShowText = true;
            this.radioCheckButton_M.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton_M.TabIndex = 18;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_M.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_M.UnCheckedBackPic = Ixdenex.app.Properties.Resources.MuteGreen;
            this.radioCheckButton_M.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_M.UnEnabledColors = null;
            this.radioCheckButton_M.UnEnablePic = Ixdenex.app.Properties.Resources.MuteGray;
            this.radioCheckButton_M.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 0;
            this.myTextBox_Gain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(3, 202);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MaxVal = 0F;
            this.myTextBox_Gain.MinVal = 0F;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.RegexString = "";
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(56, 15);
            this.myTextBox_Gain.TabIndex = 17;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelType
            // 
            this.labelType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelType.Location = new System.Drawing.Point(2, 217);
            this.labelType.Margin = new System.Windows.Forms.Padding(0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(58, 15);
            this.labelType.TabIndex = 19;
            this.labelType.Text = "GROUP1";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DcaView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(43)))), ((int)(((byte)(98)))));
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.myTextBox_Gain);
            this.Name = "DcaView";
            this.Size = new System.Drawing.Size(62, 233);
            this.ResumeLayout(false);

        }
    }
}
