/*
 * Shows a 16 by 16 routing grid, with output slots as rows and input slots as columns, plus 16
 * tree selectors for network receive sources. Each crosspoint has a toggle button, a fader and a
 * value box. Init builds the controls, UpdateUi lays them out from the module's channel counts,
 * and the ViewData setter binds names, gains and routing flags and subscribes to their changes.
 * Page buttons and selectors edit the static CurMatrixParm shared by every instance and pass it to
 * ViewCollection.UpdateViewData. UpdateMixerStatus maps slots to absolute channels and disables
 * crosspoints that other mixing paths block.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Presenters;
using Ixdenex.app.Service;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.UDP;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.app.Lib;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;
using System.Text.RegularExpressions;
using Ixdenex.bas.Configuration;
using ToolBar = Ixdenex.gui.UserControls.ToolBar;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// DIn:负责接收Simple数据的View。
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class MatrixMixerView : BaseView
    {
        #region Field

        /// <summary>
        /// The grid has 16 rows by 16 columns. The hover handlers decode ControlId as row * _outCol
        /// + column, so ControlId layout depends on _outCol.
        /// </summary>
        private readonly int _inRow = 16;

        /// <summary>
        /// This is also the page width in UpdateMixerStatus's input mapping, where column c of page
        /// p reads channel p * 16 + c. It therefore fixes how many input channels one page holds as
        /// well as the column count of every per-crosspoint array.
        /// </summary>
        private readonly int _outCol = 16;

        /// <summary>
        /// Used in UpdateUi only to find the right edge of the grid: 102 + 16 * 45 = 822 px, which
        /// is where the output index labels and the output paging panel go.
        /// </summary>
        private readonly uint _inNum = 16;

        /// <summary>
        /// Feeds only the _endY computation in UpdateUi, as 16 rows of 18 px each.
        /// </summary>
        private readonly uint _outNum = 16;

        /// <summary>
        /// A 45 px horizontal pitch for 43 px buttons and an 18 px vertical pitch for 16 px buttons
        /// leave a 2 px gap each way.
        /// </summary>
        private readonly int _wdistance = 45;

        /// <summary>
        /// Besides spacing rows, it sizes the grid for vertical centring: 16 output rows take 16 *
        /// 18 = 288 px of the view height.
        /// </summary>
        private readonly int _hdistance = 18;

        /// <summary>
        /// Also the height of every value box, index label and row label created in Init, so they
        /// line up with the button rows.
        /// </summary>
        private readonly int _btnHight = 16;

        /// <summary>
        /// Faders and value boxes take this width too, so each one sits exactly in its button's
        /// column.
        /// </summary>
        private readonly int _btnWidth = 43;

        //分隔符
        private readonly string _splitString = ":";

        //鼠标选择区域
        private readonly Rectangle _mouseRect = Rectangle.Empty;

        //Dante输入列表
        private readonly List<CheckedButton> _allInCtn = new List<CheckedButton>();

        //Dante输出列表
        private readonly List<CheckedButton> _allOutCtn = new List<CheckedButton>();

        //隐藏的输入索引
        private readonly List<int> _hideInIndexs = new List<int>();

        //隐藏的输出索引
        private readonly List<int> _hideOutIndexs = new List<int>();

        //Mixer 全局参数
        public static MatrixParm CurMatrixParm = new MatrixParm();

        /// <summary>
        /// These members are static, so the page list and CurMatrixParm are shared by every
        /// instance of this view.
        /// </summary>
        public static List<int> CurViList = new List<int>();

        /// <summary>
        /// True between a right-button press on any crosspoint and the matching right-button
        /// release.
        /// </summary>
        private bool _isRightMouseDown;

        /// <summary>
        /// Created once in the constructor from this control and kept for the life of the view.
        /// </summary>
        private readonly Graphics _gMem;

        /// <summary>
        /// Indexed [row, column]: the row is the output slot and the column the input slot on the
        /// current page, not an absolute channel.
        /// </summary>
        private CheckedButton[,] _checkedButton;

        /// <summary>
        /// Parallel to _checkedButton and bound to the same Gain objects as _myTextBoxs.
        /// lbl_MouseDown shows them one output row at a time.
        /// </summary>
        private LevelTrackBar[,] _levelTrackBars;

        /// <summary>
        /// Value boxes paired with the faders. Each shares its fader's Gain object, so both show
        /// one value.
        /// </summary>
        private MyTextBox[,] _myTextBoxs;

        /// <summary>
        /// Column headers, one per input slot, bound to InputChanName by the ViewData setter.
        /// </summary>
        private List<MyLabel> _lblIn;

        /// <summary>
        /// Row headers, one per output slot. When mixer levels are shown, clicking one toggles that
        /// row's faders. A null value means Init has not run, which Visible_Changed and OnPaint
        /// test before touching the grid.
        /// </summary>
        private List<MyLabel> _lblOut;

        /// <summary>
        /// The 16 designer labels beside the receive selectors, bound to DanteInChanName in the
        /// ViewData setter.
        /// </summary>
        private List<MyLabel> _lblDtIn;

        /// <summary>
        /// Bound to VisiInIndexs. UpdateUi places one under each column and keeps them hidden.
        /// </summary>
        private List<MyLabel> _lblInIndex;

        /// <summary>
        /// Bound to VisiOutIndexs. UpdateUi places one beside each row at the grid's right edge and
        /// keeps them hidden.
        /// </summary>
        private List<MyLabel> _lblOutIndex;

        /// <summary>
        /// The 16 receive selectors in numeric order. A selector's position j is also its tree tag,
        /// so position alone decides that it routes receive channel j + 1.
        /// </summary>
        private List<ComboBoxTree> _danteBoxTrees;

        /// <summary>
        /// Indexed by absolute input and output channel, not by grid position.
        /// </summary>
        private bool[,] _saveStatus;

        /// <summary>
        /// Refreshed from the module info each time UpdateUi runs.
        /// </summary>
        private bool _isHaveDante1616;

        /// <summary>
        /// Set in UpdateUi to the bottom of the 16 rows less 2 px.
        /// </summary>
        private int _endY;

        /// <summary>
        /// Set in UpdateUi to the grid's right edge less 2 px, 822 - 2 = 820.
        /// </summary>
        private int _endX;

        /// <summary>
        /// Allocated in Init with the grid's 16 by 16 bounds.
        /// </summary>
        private bool[,] _saveValue;

        /// <summary>
        /// Allocated in Init with the grid's 16 by 16 bounds, like _saveValue.
        /// </summary>
        private bool[,] _saveEnabled;

        #endregion

        #region 构造函数

        /// <summary>
        /// ctor
        /// </summary>
        public MatrixMixerView()
            : base(EViewType.Preset, true)
        {
            // These styles paint the control through a back buffer, which reduces flicker when
            // many child buttons redraw.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            // Applies the style bits set above at once rather than on the next style change.
            UpdateStyles();
            DoubleBuffered = true;
            // The designer controls must exist before the handlers below are attached to them.
            InitializeComponent();
            // Replaces the designer font with the shared application font.
            Font = DevManager.GlobalFont;
            // Both page toolbars share one handler, which copies both indexes every time.
            _outTooBar.SelectedIndexChanged += IndexChanged;
            _inTooBar.SelectedIndexChanged += IndexChanged;
            // These selectors switch each side between the local and the network channel set.
            _outSel.SelectedIndexChanged += OutSelChanged;
            _inSel.SelectedIndexChanged += InSelChanged;
            // CreateGraphics forces this control's window handle to be created now, during
            // construction.
            _gMem = CreateGraphics();
            // A starting width only. UpdateUi recomputes Width from the input channel count.
            Width = 1155;
            // A starting position only. UpdateUi moves the receive panel 20 px past the last
            // visible input column.
            _dtRecvPnl.Location = new Point(900, 24);
            // Topology analysis reloads the view data. Logoff resets every receive selector.
            DevManager.TopoAnalysised += PresetManager_TopoDownLoaded;
            DevManager.DeviceLogoff += Dev_Logoff;
            // The layout is redone on every show and hide, not only on the first show.
            VisibleChanged += Visible_Changed;
        }

       
        
        /// <summary>
        /// Needs _danteBoxTrees, so it relies on Init having run before a logoff event arrives.
        /// </summary>
        private void Dev_Logoff(object sender, NetEventArgs e)
        {

            // Each receive selector is cut back to the single no-selection node. Its "noselect"
            // tag is what DanteDevSelectChanged2 checks for.
            for (var i = 0; i < _danteBoxTrees.Count; i++)
            {
                //没有对象，清空ComboBox。
                _danteBoxTrees[i].Nodes.Clear();
                var tn = new TreeNode(Resources.Dante_NoSel)
                {
                    Tag = "noselect"
                };
                _danteBoxTrees[i].Nodes.Add(tn);
                // The text is set directly so the collapsed box shows the no-selection text
                // without a node being selected.
                _danteBoxTrees[i].Text = tn.Text;
            }
        }
        /// <summary>
        /// Runs on both show and hide, since VisibleChanged fires for each.
        /// </summary>
        private void Visible_Changed(object sender, EventArgs e)
        {
            // Under Mono the handle made by CreateGraphics above can hide the view while Init is
            // still building the grid; there is nothing to lay out yet.
            if (_lblOut == null) return;
            UpdateUi();
        }
        private void ViewLayout()
        {
        }
        /// <summary>
        /// Runs when DevManager reports that topology analysis is finished, and refreshes the view
        /// data from the module.
        /// </summary>
        void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
           
            UpdateViewData();
        }
        /// <summary>
        /// Handles both page toolbars. Both indexes are copied, so a change in either one leaves
        /// CurMatrixParm matching both toolbars.
        /// </summary>
        void IndexChanged(object sender, EventArgs e)
        {
            CurMatrixParm.CurInIndex = _inTooBar.SelectedIndex;
            CurMatrixParm.CurOutIndex = _outTooBar.SelectedIndex;
            //更新可见索引，更新矩阵映射，由View判断矩阵是否可用。
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm,CurViList);
        }
        /// <summary>
        /// The page index is set directly rather than through the paging buttons. With TotalInNum
        /// 40, (40 - 1) / 16 is 2, so page 2 is the last page and UpdateMixerStatus maps the
        /// columns to channels 24 to 39.
        /// </summary>
        void InSelChanged(object sender, EventArgs e)
        {
            // Index 0 is the local side and sets page 0. Any other index sets page 2.
            if (_inSel.SelectedIndex == 0)
            {
                CurMatrixParm.CurInIndex = 0;
            }
            else
            {
                CurMatrixParm.CurInIndex = 2;
            }
            // Page buttons are updated before the data request so they match the new index.
            InBtnStatus();
            //更新可见索引，更新矩阵映射，由View判断矩阵是否可用。
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm,CurViList);
            // Layout runs after the data request, so column visibility follows the channel count
            // of the newly selected set.
            UpdateUi();
            // Blocking is recomputed because every column now maps to a different absolute
            // channel.
            UpdateMixerStatus();
        }
        /// <summary>
        /// Mirror of InSelChanged for the output side. Index 0 sets page 0 and any other index sets
        /// page 2. With TotalOutnum 24, page 2 is past the last page index 1, so rows map to
        /// channels 8 to 23.
        /// </summary>
        void OutSelChanged(object sender, EventArgs e)
        {
            if (_outSel.SelectedIndex == 0)
            {
                CurMatrixParm.CurOutIndex = 0;
            }
            else
            {
                CurMatrixParm.CurOutIndex = 2;
            }
            OutBtnStatus();
            //更新可见索引，更新矩阵映射，由View判断矩阵是否可用。
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm,CurViList);
            UpdateUi();
            UpdateMixerStatus();
        }
        private void UpdateUi()
        {
            // The local/network selectors and the receive panel are shown only on IsDante1616
            // modules.
            _isHaveDante1616 = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            _outSel.Visible = _isHaveDante1616;
             _inSel.Visible = _isHaveDante1616;
            _dtRecvPnl.Visible = _isHaveDante1616;
            // A null sender matches no output label, so every fader and value box is hidden and
            // the row highlights reset.
            lbl_MouseDown(this, null);

            // After the centring below, this holds the top of the header row. It then moves down
            // one pitch to become the top of the first button row.
            int btnPosTop;

            int lblTop = _lblIn[0].Height;
            // With Height 365 and 16 output rows, (365 - 60 - 16 * 18) / 2 = 8, so the grid starts
            // 8 px below the input label height.
            const int lblToBarHeightOffset = 60;
            //底部位置 60 = OutTooBar 高度

            if (_outSel.SelectedIndex == 0)
            {
                //本地
                btnPosTop = (Height - lblToBarHeightOffset - (int)(BasicConfig.ModuleInfo.OutChnnNum * _hdistance)) / 2 + lblTop;
            }
            else
            {
                //Dante
                btnPosTop = (Height - lblToBarHeightOffset - (int)(BasicConfig.ModuleInfo.OutDigitChnNum * _hdistance)) / 2 + lblTop;
            }
            // The grid is never placed above the input label row, even when the view is shorter
            // than the grid.
            btnPosTop = btnPosTop < lblTop ? lblTop : btnPosTop;

            // Left edge of the grid in px. Row labels end here, and column i starts at 102 + i *
            // 45.
            int outTooLeftDis = 102;

            // Both page toolbars are anchored to the grid's top-left corner: the input toolbar
            // sits just above the header row and the output toolbar just left of the row labels.
            _inTooBar.Location = new Point(outTooLeftDis - _lblOut[0].Width, btnPosTop - _inTooBar.Height);
            _outTooBar.Location = new Point(outTooLeftDis - _outTooBar.Width - _lblOut[0].Width, btnPosTop);

            
            // Right edge of all 16 columns: 16 * 45 + 102 = 822 px.
            int btnHeightDis = (int)_inNum * _wdistance + outTooLeftDis;
            int btnLeft = 0;
            int btnTop = 0;
            for (int j = 0; j < _inRow; j++)
            {
                // Input labels run across the top, one per column.
                _lblIn[j].Location = new Point(outTooLeftDis + j * _wdistance, btnPosTop);
                if (_inSel.SelectedIndex == 0)
                {
                    _lblIn[j].Visible = j < BasicConfig.ModuleInfo.InChnnNum;
                }
                else
                {
                    _lblIn[j].Visible = j < BasicConfig.ModuleInfo.InDigitChnNum;
                }
               
            }
            btnLeft = btnHeightDis;
            // From here btnPosTop is the top of the first button row, one 18 px pitch below the
            // input labels.
            btnPosTop += _hdistance;
        
            int tempI = 0;
            for (int j = 0; j < _inRow; j++)
            {
                // Each row starts again at the left edge of the grid.
                btnLeft = outTooLeftDis;

                // Row j's top. With btnPosTop 50, row 3 starts at 50 + 3 * 18 = 104.
                btnTop = btnPosTop + j * _hdistance;
                //输出
                _lblOut[j].Location = new Point(outTooLeftDis - _lblOut[j].Width, btnTop);

                // A row label shows only while its row is within the selected output count.
                if (_outSel.SelectedIndex == 0)
                {
                    _lblOut[j].Visible = j < BasicConfig.ModuleInfo.OutChnnNum;
                }
                else
                {
                    _lblOut[j].Visible = j < BasicConfig.ModuleInfo.OutDigitChnNum;
                }
               
                //btnPosTop 同时也是排位编号位置
                for (int i = 0; i < _outCol; i++, btnLeft += _wdistance)
                {
                    // btnLeft advances 45 px per column in the loop header, so column 15 starts at
                    // 102 + 15 * 45 = 777.
                    _checkedButton[j, i].Location = new Point(btnLeft, btnTop);
                    // A crosspoint shows only where its column is within the selected input count
                    // and its row is within the selected output count, local or network.
                    if (_outSel.SelectedIndex == 0)
                    {
                        if (_inSel.SelectedIndex == 0)
                        {
                            _checkedButton[j, i].Visible = i < BasicConfig.ModuleInfo.InChnnNum && j < BasicConfig.ModuleInfo.OutChnnNum;
                        }
                        else
                        {
                            _checkedButton[j, i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum && j < BasicConfig.ModuleInfo.OutChnnNum;
                        }
                       
                    }
                    else
                    {
                        if (_inSel.SelectedIndex == 0)
                        {
                            _checkedButton[j, i].Visible = i < BasicConfig.ModuleInfo.InChnnNum && j < BasicConfig.ModuleInfo.OutDigitChnNum;
                        }
                        else
                        {
                            _checkedButton[j, i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum && j < BasicConfig.ModuleInfo.OutDigitChnNum;
                        }
                        
                    }
                }
                // After each row, btnLeft is left at the grid's right edge, 822. The index labels
                // and the output paging panel below use that value.
                btnLeft = outTooLeftDis + (int)_inNum * _wdistance;
            }
            
            if (_inSel.SelectedIndex == 0)
            {
                // With 16 inputs the width is 102 + 16 * 45 + 40 = 862 px, plus the receive panel
                // width when that panel is visible.
                _dtRecvPnl.Location = new Point(outTooLeftDis + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 20, 24);
                Width = _dtRecvPnl.Visible ?
                    outTooLeftDis + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40 + _dtRecvPnl.Width :
                    outTooLeftDis + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40;
            }
            else
            {
                _dtRecvPnl.Location = new Point(outTooLeftDis + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 20, 24);
                Width = _dtRecvPnl.Visible ?
                    outTooLeftDis + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40 + _dtRecvPnl.Width :
                    outTooLeftDis + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40;
            }
            
            if (Parent != null)
            {
                // The parent is resized to match, so the view is not clipped.
                Parent.Width = Width;
            }
            // The output paging panel sits just right of the grid, at 822 + 43 = 865, level with
            // the first button row.
            _pnlUd.Location = new Point(btnLeft + _btnWidth, btnPosTop);
            for (var i = 0; i < _inRow; i++)
            {
                // Output index labels run down the grid's right edge, one beside each row.
                int topImg = btnPosTop + i * _hdistance;
                _lblOutIndex[i].Location = new Point(btnLeft, topImg);
                _lblOutIndex[i].Visible = false;
            }
            // The input paging panel sits left of the row labels at x 102 - 25 - 60 = 17. Its
            // bottom is level with the bottom of the last row, btnTop + 18.
            _pnlRl.Location = new Point(outTooLeftDis - _pnlRl.Width - 60, btnTop + _hdistance - _pnlRl.Height);
           
            // Input index labels go one pitch below the last row, one under each column.
            for (int i = 0; i < _outCol; i++)
            {
                int w = outTooLeftDis + i * _wdistance;
                _lblInIndex[i].Location = new Point(w, btnTop + _hdistance);
                _lblInIndex[i].Visible = false;
            }
            _endX = btnLeft - 2;
            // With the first row label at y 50, this gives 16 * 18 + 50 - 2 = 336.
            _endY = (int)(_outNum + tempI) * _hdistance + _lblOut[0].Top - 2;
            // The input caption is centred across the view, 40 px above the first row. Init hides
            // it, so only its position is kept up to date.
            _label1Input.Location = new Point(Width / 2, btnPosTop - 40);

            //fader放的位置
            for (int r = 0; r < _inRow; r++)
            {
                for (int c = 0; c < _outCol; c++)
                {
                    // Fader and value box go below the button when they fit (138 + 16 + 5 px with
                    // the sizes set in Init). Otherwise they go above it.
                    if (Height - _checkedButton[r, c].Bottom > _levelTrackBars[r, c].Height + _myTextBoxs[r, c].Height + 5)
                    {
                        _levelTrackBars[r, c].Location = new Point(_checkedButton[r, c].Left, _checkedButton[r, c].Bottom);
                        _myTextBoxs[r, c].Location = new Point(_levelTrackBars[r, c].Left, _levelTrackBars[r, c].Bottom);
                    }
                    else
                    {
                        _levelTrackBars[r, c].Location = new Point(_checkedButton[r, c].Left, _checkedButton[r, c].Top - _levelTrackBars[r, c].Height);
                        _myTextBoxs[r, c].Location = new Point(_levelTrackBars[r, c].Left, _levelTrackBars[r, c].Top - _myTextBoxs[r, c].Height);
                    }
                    // All of them are hidden here. lbl_MouseDown shows one output row at a time.
                    _levelTrackBars[r, c].Visible = false;
                    _myTextBoxs[r, c].Visible = false;
                }
            }
        }
        /// <summary>
        /// Once the view is disposed, DevManager no longer calls these handlers, because they are
        /// removed here.
        /// </summary>
        public override void ViewDispose()
        {
            // The base teardown runs before this control is disposed.
            DevManager.TopoAnalysised -= PresetManager_TopoDownLoaded;
            DevManager.DeviceLogoff -= Dev_Logoff;
            // DanteEvent was subscribed by RegisterEvent, which Init calls.
            DevManager.DanteEvent -= DanteEventPro;
            base.ViewDispose();
            // Dispose goes through the Dispose(bool) override, which releases the designer
            // components and then the base control.
            Dispose();
        }
        #region Dante读取
        /// <summary>
        ///     获取dante事件模块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DanteEventPro(object sender, NetEventArgs e)
        {
            // Only EVENT_DANTE_ROUTE is forwarded. EVENT_GET_DANTE_ROUTE is accepted and ignored.
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.EVENT_GET_DANTE_ROUTE:
                    break;
                case EMsgDante.EVENT_DANTE_ROUTE:
                    DanteGetRxHandle(e);
                    break;
            }
        }

        private void DanteGetRxHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.ConstMagic)
            {
            }
        }
        /// <summary>
        ///     查找控件所属的ComboBoxTree
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private ComboBoxTree GetTreeView(Control obj)
        {
            // Walks up the parent chain. Returns null when no ComboBoxTree encloses the control.
            if (obj.Parent is ComboBoxTree)
                return (ComboBoxTree)obj.Parent;
            if (obj.Parent == null)
                return null;
            return GetTreeView(obj.Parent);
        }

        /// <summary>
        ///     Dante输入选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DanteDevSelectChanged2(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Runs when a node in one of the receive selectors is double-clicked. The sender is
            // the inner tree view, whose Tag Init set to the selector's position.
            var treeViewSender = sender as TreeView;
            // Only leaf nodes act. A device node that has channel nodes under it is ignored.
            if (e.Node.Nodes.Count<=0)
            {
                // The first node, tagged "noselect", clears the route with Status 0.
                if (e.Node.Tag != null && e.Node.Index == 0 && e.Node.Tag.ToString() == "noselect")
                {
                    // Init set tree tag j for selector j, so receive channel ids are 1-based:
                    // selector 0 sends id 1.
                    var danteRxChn = new DanteRxChannel
                    {
                        Id = Convert.ToByte(Convert.ToInt32(treeViewSender.Tag) + 1),
                        Status = 0
                    };
                    // Only the channel id and a zero status are sent, with no device or channel
                    // names.
                    DantePresenters.DanteSetRoute(danteRxChn);
                }
                else if (e.Node.Parent != null)
                {
                    // The device name comes from the parent node and the channel name from the
                    // leaf. Each is packed into 16 bytes.
                    var danteRxChn = new DanteRxChannel
                    {
                        Id = Convert.ToByte(Convert.ToInt32(treeViewSender.Tag) + 1),
                        Status = 1,
                        SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text),
                        SubChannel = DantePresenters.StringToBytes(16, e.Node.Text)
                    };
                    // The route names its source only by node text. What is routed therefore
                    // depends on the labels that AddDanteDev, AddDanteLable and AddDanteChn gave
                    // those nodes.
                    DantePresenters.DanteSetRoute(danteRxChn);
                }
            }
        }

        #endregion
        
        /// <summary>
        /// 更新语言
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            // The base texts are updated first, then this view's own title and labels.
            base.ChangeLanguage();
            Title = Resources.MianView_MatrixRouter;
            _lblRecv.Text = Resources.InputSourceView_DanteLbl;
            // Item 0 is local and item 1 is network. The selection handlers test SelectedIndex ==
            // 0 and rely on that order.
            _inSel.Items[0].Text = Resources.Local_IN_Text;
            _inSel.Items[1].Text = Resources.Dante_IN_Text;
            _outSel.Items[0].Text = Resources.Local_OUT_Text;
            _outSel.Items[1].Text = Resources.Dante_OUT_Text;

            // Font sizes are adjusted for every child control after the new texts are set, so
            // sizing uses the translated text.
            FormCommons.ChangeFontSize(Controls);
        }

        /// <summary>
        /// Must run after the constructor and before any layout or data call. UpdateUi, the
        /// ViewData setter, the selector handlers and UpdateMixerStatus all index the arrays and
        /// lists built here.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Both captions stay hidden. UpdateUi still moves the input caption.
            _label1Input.Visible = false;
            _label2Output.Visible = false;
            // Every per-crosspoint array shares these bounds. The handlers index them with the
            // same row and column.
            _checkedButton = new CheckedButton[_inRow, _outCol];
            _saveValue = new bool[_inRow, _outCol];
            _saveEnabled = new bool[_inRow, _outCol];
            _levelTrackBars = new LevelTrackBar[_inRow, _outCol];
            _myTextBoxs = new MyTextBox[_inRow, _outCol];
            for (var i = 0; i < _inRow; i++)
            {
                for (var j = 0; j < _outCol; j++)
                {

                    // The gain text on a button is drawn only when the system setting to show
                    // mixer levels is on. That same setting decides below whether row labels open
                    // faders.
                    _checkedButton[i, j] = new CheckedButton
                    {
                        ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                        ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel,
                        Size = new Size(_btnWidth, _btnHight),
                        ShowPic = true,
                        CheckedBackPic = Resources.mix_btn3,
                        UnCheckedBackPic = Resources.mix_btn1,
                        UnCheckedColor = ColorTranslator.FromHtml("#e1e0e0"),
                        UnEnabledColor = Color.Gray,
                        CheckedColor = Color.Gray,
                    };
                    Controls.Add(_checkedButton[i, j]);
                    _checkedButton[i, j].EnabledChanged += btn_EnabledChanged;
                    // MouseHover reuses the enter handler, so the row and column highlight is
                    // applied again while the pointer rests on a button.
                    _checkedButton[i, j].MouseEnter += Checkbtn_MouseEnter;
                    _checkedButton[i, j].MouseHover += Checkbtn_MouseEnter;
                    _checkedButton[i, j].MouseLeave += Checkbtn_MouseLeave;

                    // Right-button press and release on any crosspoint keep _isRightMouseDown up
                    // to date.
                    _checkedButton[i, j].MouseDown += Checkbtn_MouseDown;
                    _checkedButton[i, j].MouseUp += Checkbtn_MouseUp;
                    // Position is encoded as row * 16 + column, so row 2, column 5 gives 37.
                    _checkedButton[i, j].ControlId = (ushort)(i * _outCol + j);

                    // Each fader is 138 px tall and one button wide. UpdateUi decides whether it
                    // sits below or above its button.
                    _levelTrackBars[i, j] = new LevelTrackBar
                    {
                        Visible = false,
                        ButtonImage = Resources.Track_VerticalBtn,
                        Size = new Size(_btnWidth, 138),
                        BackColor = BackColor
                    };
                    Controls.Add(_levelTrackBars[i, j]);
                    // Brought to front so faders draw over the neighbouring crosspoint buttons.
                    _levelTrackBars[i, j].BringToFront();

                    // The value box is bound later to the same Gain object as its fader, so the
                    // two show one value.
                    _myTextBoxs[i, j] = new MyTextBox
                    {
                        Visible = false,
                        DecimalOffset = 1,
                        Size = new Size(_btnWidth, _btnHight),
                        BackColor = Color.Black
                    };
                    // Value boxes are also brought to front, so they stay above the crosspoint
                    // buttons they overlap.
                    Controls.Add(_myTextBoxs[i, j]);
                    _myTextBoxs[i, j].BringToFront();
                }
            }
            // Row labels store their row in labelDis.Tag. lbl_MouseDown identifies the clicked row
            // by the label's parent instead.
            _lblOut = new List<MyLabel>();
            for (var i = 0; i < _inRow; i++)
            {
                var lbl = new MyLabel
                {
                    Size = new Size(60, _btnHight),
                    BackColor = Color.FromArgb(60, 60, 60),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                    Value = new NotifyValue<string>()
                };
                lbl.labelDis.Tag = i;
                _lblOut.Add(lbl);
                Controls.Add(lbl);
                // Clicking a row label to show its faders is wired only when mixer levels are
                // shown.
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    lbl.labelDis.MouseDown += lbl_MouseDown;
                    lbl.labelDis.MouseEnter += lbl_MouseEnter;
                    lbl.labelDis.MouseLeave += lbl_MouseLeave;
                }
            }
            // One output index label per row. The loop bound _outCol is also 16.
            _lblOutIndex = new List<MyLabel>();
            for (var i = 0; i < _outCol; i++)
            {
                var lbl = new MyLabel
                {
                    Size = new Size(_btnWidth, _btnHight),
                    BackColor = Color.FromArgb(60, 60, 60),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                    Value = new NotifyValue<string>()
                };
                lbl.labelDis.Tag = i;
                _lblOutIndex.Add(lbl);
                Controls.Add(lbl);
            }

            // One input index label per column. The loop bound _inRow is also 16.
            _lblInIndex = new List<MyLabel>();
            for (var i = 0; i < _inRow; i++)
            {
                var lbl = new MyLabel
                {
                    Size = new Size(_btnWidth, _btnHight),
                    BackColor = Color.FromArgb(60, 60, 60),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                    Value = new NotifyValue<string>()
                };
                lbl.labelDis.Tag = i;
                _lblInIndex.Add(lbl);
                Controls.Add(lbl);
            }

            // Column headers. Padding and size are set after construction so the label fits the 43
            // by 16 column exactly.
            _lblIn = new List<MyLabel>();
            for (var i = 0; i < _outCol; i++)
            {
                var lbl = new MyLabel
                {
                    Value = new NotifyValue<string>(),
                    BackColor = Color.FromArgb(60, 60, 60),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),             
                };
                lbl.labelDis.Tag = i;
                lbl.Padding = new Padding(0);
                lbl.Size = new Size(_btnWidth, _btnHight);
                _lblIn.Add(lbl);
                Controls.Add(lbl);
            }
            // Label r sits in the same panel row as selector r, so both describe receive channel r
            // + 1.
            _lblDtIn =
                new List<MyLabel> { _dtIn1, _dtIn2, _dtIn3, _dtIn4, _dtIn5, _dtIn6, _dtIn7, _dtIn8, _dtIn9, _dtIn10, _dtIn11, _dtIn12, _dtIn13, _dtIn14, _dtIn15, _dtIn16 };
            // Listed in numeric order rather than designer order, because list position becomes
            // the tree tag and the routed channel id.
            _danteBoxTrees = new List<ComboBoxTree>
            {
                _comboBoxTree1,
                _comboBoxTree2,
                _comboBoxTree3,
                _comboBoxTree4,
                _comboBoxTree5,
                _comboBoxTree6,
                _comboBoxTree7,
                _comboBoxTree8,
                _comboBoxTree9,
                _comboBoxTree10,
                _comboBoxTree11,
                _comboBoxTree12,
                _comboBoxTree13,
                _comboBoxTree14,
                _comboBoxTree15,
                _comboBoxTree16
            };
            for (var j = 0; j < _danteBoxTrees.Count; j++)
            {
                var tn = new TreeNode(Resources.Dante_NoSel)
                {
                    Tag = "noselect"
                };
                // The selector index is stored on the inner tree view. The node handler adds 1 to
                // it to get the receive channel id.
                _danteBoxTrees[j].TvTreeView.Tag = j;
                // Existing nodes are dropped, so each selector starts with only the no-selection
                // node at index 0.
                _danteBoxTrees[j].Nodes.Clear();
                _danteBoxTrees[j].Nodes.Add(tn);
                _danteBoxTrees[j].Text = tn.Text;
                // Double-click is the only selection event this view handles for the selectors.
                _danteBoxTrees[j].NodeDClicked += DanteDevSelectChanged2;
            }

            // Subscribes to DevManager.DanteEvent. ViewDispose removes the subscription.
            RegisterEvent();

            // 16 hidden buttons for inputs and 16 for outputs, styled like crosspoints and each
            // holding a false Value. ControlId is the plain index.
            for (int i = 0; i < _inRow; i++)
            {
                _allInCtn.Add(new CheckedButton());
                _allInCtn[i].Size = new Size(_btnWidth, _btnHight);
                _allInCtn[i].ControlId = (ushort)i;
                ForeColor = ColorTranslator.FromHtml("#e1e0e0");
                _allInCtn[i].ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel;
                _allInCtn[i].Size = new Size(_btnWidth, _btnHight);
                _allInCtn[i].ShowPic = true;
                _allInCtn[i].CheckedBackPic = Resources.mix_btn3;
                _allInCtn[i].UnCheckedBackPic = Resources.mix_btn1;
                _allInCtn[i].UnCheckedColor = ColorTranslator.FromHtml("#e1e0e0");
                _allInCtn[i].UnEnabledColor = Color.Gray;
                _allInCtn[i].CheckedColor = Color.Gray;
                _allInCtn[i].Value = new NotifyValue<bool>(false);

                Controls.Add(_allInCtn[i]);
                _allInCtn[i].Visible = false;

            }
            for (int i = 0; i < _outCol; i++)
            {
                _allOutCtn.Add(new CheckedButton());
                _allOutCtn[i].Size = new Size(_btnWidth, _btnHight);
                _allOutCtn[i].ControlId = (ushort)i;
                ForeColor = ColorTranslator.FromHtml("#e1e0e0");
                _allOutCtn[i].ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel;
                _allOutCtn[i].Size = new Size(_btnWidth, _btnHight);
                _allOutCtn[i].ShowPic = true;
                _allOutCtn[i].CheckedBackPic = Resources.mix_btn3;
                _allOutCtn[i].UnCheckedBackPic = Resources.mix_btn1;
                _allOutCtn[i].UnCheckedColor = ColorTranslator.FromHtml("#e1e0e0");
                _allOutCtn[i].UnEnabledColor = Color.Gray;
                _allOutCtn[i].CheckedColor = Color.Gray;
                _allOutCtn[i].Value = new NotifyValue<bool>(false);

                Controls.Add(_allOutCtn[i]);
                _allOutCtn[i].Location=new Point();
                _allOutCtn[i].Visible = false;

            }
        }

        //鼠标选择区域范围
        private void DrawRectangle()
        {
            // DrawReversibleFrame works in screen coordinates and inverts pixels, so drawing the
            // same frame twice removes it.
            var desRect = RectangleToScreen(_mouseRect);
            ControlPaint.DrawReversibleFrame(desRect, Color.White, FrameStyle.Dashed);
        }

        /// <summary>
        /// Called once from Init.
        /// </summary>
        private void RegisterEvent()
        {
            //接收其它模块广播信息
            DevManager.DanteEvent += DanteEventPro;
        }


        /// <summary>
        ///     dante设备信息处理
        /// </summary>
        /// <param name="e"></param>
        private void DanteGetDInfoHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.ConstMagic && e.MsgSrc == BitConverter.ToUInt32(LocalIP.GetAddressBytes(), 0))
            {
            }
        }
        /// <summary>
        /// 显示所选通道名称。
        /// </summary>
        /// <param name="chnIndex"></param>
        
       public void ShowSelChnName(int chnIndex)
        {
            // An out-of-range index, a missing receive list or a null device leaves the selector
            // text unchanged.
            if (_danteBoxTrees.Count > chnIndex)
            {
                var tvt = _danteBoxTrees[chnIndex];
                if (DantePresenters.DanteRxChn != null)
                    if (DantePresenters.DanteRxChn.Count > chnIndex)
                        if (DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
                        {
                            // Each byte field is decoded as UTF-8 after GetValBytes. The two parts
                            // are joined with ':', the same separator the selectors use between
                            // branch levels.
                            var sizesub = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubDevice)) + _splitString + System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubChannel));
                            // When both names are empty, only the separator remains and the
                            // selector shows its first node, the no-selection text.
                            if (sizesub == _splitString)
                            {
                                tvt.Text = tvt.Nodes[0].Text;
                            }
                            else
                            {
                                tvt.Text = sizesub;
                            }                      
                        }
            }
        }

        /// <summary>
        ///     从设备添加Dante
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="chnName"></param>
        /// <param name="defname"></param>
        /// <param name="id"></param>
        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            // id is 1-based. If the device has fewer than id channel nodes, empty nodes pad it
            // first. With 2 nodes and id 5, three are added and node 4 is named.
            foreach (var tvt in _danteBoxTrees)
            {
                // Only selectors that already hold a device node with key dname are changed, so
                // AddDanteDevname or AddDanteDev must have added the device first.
                if (tvt.Nodes.ContainsKey(dname))
                {
                    if (tvt.Nodes[dname].Nodes.Count >= id)
                    {
                        // An existing slot is renamed in place, and the loop moves on to the next
                        // selector.
                        tvt.Nodes[dname].Nodes[id - 1].Text = chnName;
                        // Name is set together with Text so the node can be found by key.
                        tvt.Nodes[dname].Nodes[id - 1].Name = chnName;
                        continue;
                    }
                    var len = tvt.Nodes[dname].Nodes.Count;
                    for (var i = 0; i < id - len; i++)
                    {
                        var tn = new TreeNode
                        {
                            Text = string.Empty
                        };
                        tvt.Nodes[dname].Nodes.Add(tn);
                    }
                    // After padding the count equals id, so the last added node takes the channel
                    // name.
                    if (tvt.Nodes[dname].Nodes.Count >= id)
                    {
                        tvt.Nodes[dname].Nodes[id - 1].Text = chnName;
                        tvt.Nodes[dname].Nodes[id - 1].Name = chnName;
                    }
                }
            }
        }

        /// <summary>
        ///     添加Dante通道
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="chnName"></param>
        /// <param name="defname"></param>
        /// <param name="id"></param>
        public void AddDanteChn(string dname, string chnName, string defname, int id)
        {
            //更新本地Dante文本。
            foreach (var tvt in _danteBoxTrees)
            {
                // Same lookup and padding as AddDanteLable, but every name written here is
                // defname.
                if (tvt.Nodes.ContainsKey(dname))
                {
                    if (tvt.Nodes[dname].Nodes.Count >= id)
                    {
                        // An existing slot is renamed to defname only when it already has text. An
                        // empty padding slot stays empty.
                        if (tvt.Nodes[dname].Nodes[id - 1].Text != string.Empty)
                        {
                            tvt.Nodes[dname].Nodes[id - 1].Text = defname;
                            tvt.Nodes[dname].Nodes[id - 1].Name = defname;
                        }

                        // Moves on to the next selector whether or not the slot was renamed.
                        continue;
                    }
                    var len = tvt.Nodes[dname].Nodes.Count;
                    for (var i = 0; i < id - len; i++)
                    {
                        // Padding nodes here take defname, not an empty string.
                        var tn = new TreeNode
                        {
                            Text = defname
                        };
                        tvt.Nodes[dname].Nodes.Add(tn);
                    }
                    if (tvt.Nodes[dname].Nodes.Count >= id)
                    {
                        // The id-th node takes defname, the same as its padding.
                        tvt.Nodes[dname].Nodes[id - 1].Text = defname;
                        tvt.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
            }
        }

        /// <summary>
        ///     移除Dante通道
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="chnName"></param>
        public void RemoveDanteChn(string dname, string chnName, string defname, int id)
        {
            // A selector that lacks the device, or has fewer than id channel nodes, is left as it
            // is.
            foreach (var tvt in _danteBoxTrees)
            {
                if (tvt.Nodes.ContainsKey(dname))
                {
                    // The channel node is renamed to its default rather than removed, so later
                    // channels keep their positions and ids.
                    if (tvt.Nodes[dname].Nodes.Count >= id)
                    {
                        tvt.Nodes[dname].Nodes[id - 1].Text = defname;
                        tvt.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
            }
        }

        /// <summary>
        ///     增加一个Dante设备
        /// </summary>
        /// <param name="dname"></param>
        public void AddDanteDevname(string dname)
        {
            foreach (var tvt in _danteBoxTrees)
            {
                // Devices already present by key are skipped, checked per selector.
                if (!tvt.Nodes.ContainsKey(dname))
                {
                    // Name is the key that ContainsKey and RemoveByKey look up, so it is set to
                    // dname as well as Text.
                    var tn = new TreeNode {Text = dname, Name = dname};
                    tvt.Nodes.Add(tn);
                }
            }
        }

        /// <summary>
        ///     移除Dante设备
        /// </summary>
        /// <param name="dname"></param>
        public void RemoveDanteDev(string dname)
        {
            foreach (var tvt in _danteBoxTrees)
            {
                if (tvt.Nodes.ContainsKey(dname))
                {
                    // Removing the device node also removes its channel nodes, in every selector
                    // that holds it.
                    tvt.Nodes.RemoveByKey(dname);
                }
            }
        }

        /// <summary>
        ///     添加一个Dante设备
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="danteDev"></param>
        public void AddDanteDev(string dname, DanteDevice danteDev)
        {
            foreach (var tvt in _danteBoxTrees)
            {
                // A new node is built per selector, because a WinForms TreeNode can belong to only
                // one tree at a time.
                var devTn = new TreeNode
                {
                    Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)),
                    Name = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName))
                };
                // Presence is checked by dname, while the new node's Name is the decoded device
                // name. The two must agree for later key lookups to find the node.
                if (!tvt.Nodes.ContainsKey(dname))
                {
                    // At most 64 channel nodes are added. The cap is written back into
                    // danteDev.Nchannels.
                    if (danteDev.Nchannels > 64)
                        danteDev.Nchannels = 64;
                    // Channel nodes follow TxChannel order, so node i is the slot that
                    // AddDanteLable and AddDanteChn address as id i + 1.
                    for (var i = 0; i < danteDev.Nchannels; i++)
                    {
                        
                        var dChn = danteDev.TxChannel[i];
                        var chnName =
                            new TreeNode { Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dChn.ChannelName)) };
                        devTn.Nodes.Add(chnName);
                    }
                    // The device node goes into the selector only after all its channel nodes are
                    // attached.
                    tvt.Nodes.Add(devTn);
                }
            }
        }

        private void Checkbtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button is handled. A left press changes nothing here.
            var ctn = sender as CheckedButton;
            if (e.Button == MouseButtons.Right)
            {
                
                // Releasing capture lets other buttons receive mouse events while the right button
                // is held. _isRightMouseDown marks that state.
                ctn.Capture = false;
                _isRightMouseDown = true;
            }
        }

        /// <summary>
        /// Only a right-button release clears the flag.
        /// </summary>
        private void Checkbtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                _isRightMouseDown = false;
        }
       

        /// <summary>
        /// Highlights the hovered button's row and column. The row is ControlId / 16 and the column
        /// is ControlId % 16, so ControlId 37 is row 2, column 5.
        /// </summary>
        private void Checkbtn_MouseEnter(object sender, EventArgs e)
        {
            
            // The sender must be a grid button, because its ControlId is decoded as a grid
            // position.
            var ctn = sender as CheckedButton;

            // Row pass: every other button in the hovered row.
            for (var i = 0; i < _outCol; i++)
            {
                if (_checkedButton[ctn.ControlId / _outCol, i] != ctn)
                {
                    if (_checkedButton[ctn.ControlId / _outCol, i].Enabled)
                    {
                        // Enabled unchecked buttons get the hover picture. Disabled ones get their
                        // block colours at alpha 140.
                        if (!_checkedButton[ctn.ControlId / _outCol, i].Checked)
                            _checkedButton[ctn.ControlId / _outCol, i].UnCheckedBackPic = Resources.mix_btn2; ;
                    }
                    else
                    {
                        // Alpha is lowered in place on each block colour. Checkbtn_MouseLeave sets
                        // it back to 255.
                        for (var j = 0; j < _checkedButton[ctn.ControlId / _outCol, i].UnEnabledColors.Count; j++)
                        {
                            var c = _checkedButton[ctn.ControlId / _outCol, i].UnEnabledColors[j];
                            _checkedButton[ctn.ControlId / _outCol, i].UnEnabledColors[j] = Color.FromArgb(140, c.R, c.G, c.B); ;
                        }
                    }
                    // Invalidate queues a repaint with the new picture or colours.
                    _checkedButton[ctn.ControlId / _outCol, i].Invalidate();
                }
            }
            // Column pass: the same treatment down the hovered column. The hovered button is
            // skipped in both passes.
            for (var i = 0; i < _inRow; i++)
            {
                if (_checkedButton[i, ctn.ControlId % _outCol] != ctn)
                {
                    if (_checkedButton[i, ctn.ControlId % _outCol].Enabled)
                    {
                        if (!_checkedButton[i, ctn.ControlId % _outCol].Checked)
                            _checkedButton[i, ctn.ControlId % _outCol].UnCheckedBackPic = Resources.mix_btn2; ;
                    }
                    else
                    {
                        for (var j = 0; j < _checkedButton[i, ctn.ControlId % _outCol].UnEnabledColors.Count; j++)
                        {
                            var c = _checkedButton[i, ctn.ControlId % _outCol].UnEnabledColors[j];
                            _checkedButton[i, ctn.ControlId % _outCol].UnEnabledColors[j] = Color.FromArgb(140, c.R, c.G, c.B); ;
                        }
                    }
                    _checkedButton[i, ctn.ControlId % _outCol].Invalidate();
                }
            }
        }

        /// <summary>
        /// 矩阵中每个按钮的移除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Checkbtn_MouseLeave(object sender, EventArgs e)
        {
            var ctn = sender as CheckedButton;
            // Restores the whole row and column, the hovered button included, to the normal
            // picture and full alpha 255.
            for (var i = 0; i < _outCol; i++)
            {
                // Checked buttons keep their checked picture, so only unchecked enabled buttons
                // switch back.
                if (_checkedButton[ctn.ControlId / _outCol, i].Enabled)
                {
                    if (!_checkedButton[ctn.ControlId / _outCol, i].Checked)
                       _checkedButton[ctn.ControlId / _outCol, i].UnCheckedBackPic = Resources.mix_btn1;
                }
                else
                {
                    for (var j = 0; j < _checkedButton[ctn.ControlId / _outCol, i].UnEnabledColors.Count; j++)
                    {
                        var c = _checkedButton[ctn.ControlId / _outCol, i].UnEnabledColors[j];
                        _checkedButton[ctn.ControlId / _outCol, i].UnEnabledColors[j] = Color.FromArgb(255, c.R, c.G, c.B); ;
                    }
                }
                _checkedButton[ctn.ControlId / _outCol, i].Invalidate();
            }
            for (var i = 0; i < _inRow; i++)
            {
                if (_checkedButton[i, ctn.ControlId % _outCol].Enabled)
                {
                    if (!_checkedButton[i, ctn.ControlId % _outCol].Checked)
                        _checkedButton[i, ctn.ControlId % _outCol].UnCheckedBackPic = Resources.mix_btn1; 
                }
                else
                {
                    for (var j = 0; j < _checkedButton[i, ctn.ControlId % _outCol].UnEnabledColors.Count; j++)
                    {
                        var c = _checkedButton[i, ctn.ControlId % _outCol].UnEnabledColors[j];
                        _checkedButton[i, ctn.ControlId % _outCol].UnEnabledColors[j] = Color.FromArgb(255, c.R, c.G, c.B); ;
                    }
                }
                _checkedButton[i, ctn.ControlId % _outCol].Invalidate();
            }
        }

        /// <summary>
        /// Wired to each row label's inner label and to the view's own MouseDown. A click on the
        /// view background passes the view as sender, which is not a Label, so every fader closes.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            var lbl = sender as Label;
            // Count means no row. That index is used when the sender is null or is not an output
            // label, and then every fader ends hidden.
            int index = _lblOut.Count;
            if (lbl != null)
            {
                // The sender is the inner label, so its Parent is compared with each row's MyLabel
                // to find the row.
                for (var i = 0; i < _lblOut.Count; i++)
                    if (lbl.Parent.Equals(_lblOut[i]))
                    {
                        index = i;
                        break;
                    }
            }
            for (var i = 0; i < _inRow; i++)
            {
                // The row label turns gray when its faders are about to open and back to normal
                // when they close, judged from column 0's fader before the toggle below. This line
                // runs only when i equals index, so an index of Count never reads the array.
                if (i == index)
                    _lblOut[i].BackColor = _levelTrackBars[index, 0].Visible ? Color.FromArgb(60, 60, 60) : Color.Gray;
                else
                {
                    _lblOut[i].BackColor = Color.FromArgb(60, 60, 60);
                }
                // Only visible crosspoints in the clicked row toggle, so a second click on the
                // same row closes them. Every other row is closed.
                for (var j = 0; j < _outCol; j++)
                    if (i == index && _checkedButton[i, j].Visible )
                    {
                        _levelTrackBars[i, j].Visible = !_levelTrackBars[i, j].Visible;
                        _myTextBoxs[i, j].Visible = !_myTextBoxs[i, j].Visible;
                        // Refresh repaints the value box at once rather than waiting for the next
                        // paint.
                        _myTextBoxs[i, j].Refresh();
                    }
                    else
                    {
                        _levelTrackBars[i, j].Visible = false;
                        _myTextBoxs[i, j].Visible = false;
                    }
            }
        }

        /// <summary>
        /// The hand cursor marks a row label as clickable. It is wired only when mixer levels are
        /// shown.
        /// </summary>
        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            // Fader and value box follow their button's enabled state, so blocked crosspoints
            // can't be adjusted.
            for (var r = 0; r < _inRow; r++)
            {
                // The sender is found by scanning all 256 buttons, and only its own fader and
                // value box follow it.
                for (var c = 0; c < _outCol; c++)
                    if (_checkedButton[r, c].Equals(sender))
                    {
                        _myTextBoxs[r, c].Enabled = _checkedButton[r, c].Enabled;
                        _levelTrackBars[r, c].Enabled = _checkedButton[r, c].Enabled;
                    }
            }
        }

        /// <summary>
        ///     收到simple数据。
        /// </summary>
        public void UpdateViewData()
        {
            //判断是否是1616，只有1616才有此View。
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                // The data type is found by name: this class's full name plus "Data". With
                // throwOnError false, a missing type yields null.
                var dvType = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + "." +
                                                                     GetType().Name + "Data", false);
               
                // The result goes through the ViewData setter, which rebinds every control. On
                // modules that are not IsDante1616 the current data stays as it is.
                ViewData = ViewDataService.GetViewData(dvType, CurMatrixParm, CurViList);
            }
        }
        /// <summary>
        /// The current data set. It stays null until a MatrixMixerViewData is assigned.
        /// </summary>
        private MatrixMixerViewData _allMixerData;
        /// <summary>
        /// A value that is not a MatrixMixerViewData still unbinds the old data and leaves the
        /// field null, while the controls keep their last bindings.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _allMixerData; }
            set
            {
                // The previous data set's handlers are removed first, so replacing the data
                // neither leaves handlers on old objects nor doubles them on new ones.
                if (_allMixerData != null)
                {
                    for (var r = 0; r < _inRow; r++)
                    {
                        for (var c = 0; c < _outCol; c++)
                            _allMixerData.Gain[r][c].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
                    }
                    foreach (var t in _allMixerData.ExtBypass)
                    {
                        if (t != null)
                        {
                            t.PropertyChanged -= Ext_PropertyChanged;
                        }
                    }
                    foreach (var t in _allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> item in t)
                        {
                            if (item != null)
                                item.PropertyChanged -= Ext_PropertyChanged;
                        }
                    }
                    //接收数据后，把需要及时处理的事件取消。
                    for (var i = 0; i < 4; i++)
                    {
                        // Rows 16 to 19 of MixMatrixValues are the entries UpdateMixerStatus reads
                        // as blocking paths. A change in any of them triggers a recompute.
                        for (var c = 0; c < CurMatrixParm.TotalOutnum; c++)
                            //减16个FortChn的偏移。
                            if (_allMixerData.MixMatrixValues[16 + i, c] != null)
                                _allMixerData.MixMatrixValues[16 + i, c].PropertyChanged -= Mixer_PropertyChanged;
                    }

                }

                _allMixerData = value as MatrixMixerViewData;
                if (_allMixerData != null)
                {
                    // Totals are set before InBtnStatus and OutBtnStatus, which read them to
                    // enable the page buttons.
                    CurMatrixParm.TotalOutnum = _allMixerData.OutputNum.Value;
                    CurMatrixParm.TotalInNum = _allMixerData.InputNum.Value;
                    // _saveStatus is allocated on the first data set and again when later data
                    // reports larger totals.
                    if (_saveStatus == null || _saveStatus.GetLength(0) < CurMatrixParm.TotalInNum
                        || _saveStatus.GetLength(1) < CurMatrixParm.TotalOutnum)
                        _saveStatus = new bool[CurMatrixParm.TotalInNum, CurMatrixParm.TotalOutnum];
                    InBtnStatus();
                    OutBtnStatus();
                    
                    // Any gain change updates that crosspoint's button text through
                    // LevelTrackBarValue_PropertyChanged.
                    for (var r = 0; r < _inRow; r++)
                    {
                        for (var c = 0; c < _outCol; c++)
                            _allMixerData.Gain[r][c].PropertyChanged += LevelTrackBarValue_PropertyChanged;
                    }
                    // ExtBypass and ExtMixer changes both rerun the blocking pass through
                    // Ext_PropertyChanged.
                    foreach (var t in _allMixerData.ExtBypass)
                    {
                        if (t != null)
                        {
                            t.PropertyChanged += Ext_PropertyChanged;
                        }
                    }
                    foreach (var t in _allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> item in t)
                        {
                            if (item != null)
                                item.PropertyChanged += Ext_PropertyChanged;
                        }
                    }
                    for (var i = 0; i < 4; i++)
                    {
                        for (var c = 0; c < CurMatrixParm.TotalOutnum; c++)
                            //减16个FortChn的偏移。
                            if (_allMixerData.MixMatrixValues[16 + i, c] != null)
                                    _allMixerData.MixMatrixValues[16 + i, c].PropertyChanged += Mixer_PropertyChanged;
                    }

                    // Index labels take the visible channel indexes for this page.
                    for (var r = 0; r < _inRow; r++)
                    {
                        _lblInIndex[r].Value = _allMixerData.VisiInIndexs[r];
                    }
                    for (var c = 0; c < _outCol; c++)
                    {
                        _lblOutIndex[c].Value = _allMixerData.VisiOutIndexs[c];
                    }

                    //label
                    for (var r = 0; r < 16; r++)
                    {
                        // Label r on each side shows name r of the data.
                        _lblIn[r].Value = _allMixerData.InputChanName[r];
                        _lblOut[r].Value = _allMixerData.OutputChanName[r];

                    }

                    // The receive labels beside the selectors take the network input names.
                    for (var r = 0; r < 16; r++)
                    {
                        _lblDtIn[r].Value = _allMixerData.DanteInChanName[r];
                    }
                    
                       //binded label
                    //首次加载 为16
                    for (var r = 0; r < 16; r++)
                    {
                        _lblIn[r].Value = _allMixerData.InputChanName[r];
                        _lblOut[r].Value = _allMixerData.OutputChanName[r];
                    }

                    //matrix button
                    for (var r = 0; r < _inRow; r++)
                    {
                        for (var c = 0; c < _outCol; c++)
                        {
                            // The fader and value box share one Gain object.
                            // LevelTrackBarValue_PropertyChanged finds a crosspoint by that
                            // object's identity.
                            _checkedButton[r, c].Value = _allMixerData.MixerValues[r][c];
                            _levelTrackBars[r, c].Value = _allMixerData.Gain[r][c];
                            _myTextBoxs[r, c].Value = _allMixerData.Gain[r][c];
                            // ToString uses the current culture, so the decimal separator follows
                            // the system settings.
                            var g = _allMixerData.Gain[r][c].Value;
                            // Gain is held in hundredths, so a raw 150 shows as 1.5 on the button.
                            float f = (float)g / 100;
                            _checkedButton[r, c].MyText = f.ToString();
                        }
                    }
                    // Layout runs last, so visibility reflects the channel counts just loaded.
                    UpdateUi();
                }
            }
        }

        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }
        /// <summary>
        /// Any ExtBypass or ExtMixer change recomputes blocking for the whole page.
        /// </summary>
        private void Ext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }
        private void LevelTrackBarValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for(var r=0;r<_inRow;r++)
            {
                // Finds the row whose Gain array holds the sender by reference. Its position in
                // that row is the column.
                var index =Array.IndexOf(_allMixerData.Gain[r], sender);
                if (index >= 0)
                {
                    // The value is read through the fader bound to the same object and shown in
                    // hundredths.
                    var value = (short)_levelTrackBars[r, index].Value.Value;
                    var f = (float)value / 100;
                    _checkedButton[r, index].MyText = f.ToString();
                    // The search stops at the first row holding the sender.
                    break;
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Under Mono the view also paints while Init builds the grid (see Visible_Changed).
            if (_lblOut == null) return;

            // A new Graphics from CreateGraphics is used rather than e.Graphics, and the using
            // block releases it after the fill.
            using (var g = CreateGraphics())
            ////UI美化
            using (var br = new SolidBrush(Color.Black))
            {
            // Fills black behind the grid. The area runs from the first output label's right edge
            // and the first input label's bottom to the last input label's right edge, and 2 px
            // past the last output label's bottom.
            g.FillRectangle(br, _lblOut[0].Right, _lblIn[0].Bottom, _lblIn[_lblIn.Count-1].Right - _lblOut[0].Right,
                _lblOut[_lblOut.Count - 1].Bottom - _lblIn[0].Bottom+2);
            }

        }




        #endregion

        #region 组件定义

        /// <summary>
        /// Input paging buttons inside _pnlRl. Their Click handlers step CurInIndex down and up.
        /// </summary>
        private CheckedButton _inLeft;
        private CheckedButton _inRight;
        /// <summary>
        /// Input page toolbar with four 16-channel pages. It is hidden in the designer.
        /// </summary>
        private ToolBar _inTooBar;
        private Label _label1Input;
        private Label _label2Output;
        /// <summary>
        /// Output paging buttons inside _pnlUd. Their Click handlers step CurOutIndex.
        /// </summary>
        private CheckedButton _outDown;
        /// <summary>
        /// Output page toolbar with the same four pages, also hidden in the designer.
        /// </summary>
        private ToolBar _outTooBar;
        private CheckedButton _outUp;
        private ToolTip _toolTip;
        /// <summary>
        /// Owns the tooltip, so Dispose(bool) releases it.
        /// </summary>
        private IContainer components;
        private Panel _pnlRl;
        private Panel _pnlUd;
        private MyLabel _dtIn3;
        private MyLabel _dtIn2;
        private MyLabel _dtIn4;
        private MyLabel _dtIn6;
        private MyLabel _dtIn7;
        private MyLabel _dtIn1;
        private MyLabel _dtIn5;
        /// <summary>
        /// A two-column table: selectors in column 0 and receive name labels in column 1, one row
        /// per receive channel below the caption row.
        /// </summary>
        private TableLayoutPanel _dtRecvPnl;
        private ComboBoxTree _comboBoxTree1;
        private ComboBoxTree _comboBoxTree12;
        private ComboBoxTree _comboBoxTree2;
        private ComboBoxTree _comboBoxTree11;
        private ComboBoxTree _comboBoxTree3;
        private ComboBoxTree _comboBoxTree4;
        private ComboBoxTree _comboBoxTree10;
        private ComboBoxTree _comboBoxTree5;
        private ComboBoxTree _comboBoxTree9;
        private ComboBoxTree _comboBoxTree7;
        private ComboBoxTree _comboBoxTree8;
        private ComboBoxTree _comboBoxTree13;
        private ComboBoxTree _comboBoxTree14;
        private ComboBoxTree _comboBoxTree15;
        private ComboBoxTree _comboBoxTree16;
        private ComboBoxTree _comboBoxTree6;
        private MyLabel _dtIn8;
        private MyLabel _dtIn9;
        private MyLabel _dtIn10;
        private MyLabel _dtIn11;
        private MyLabel _dtIn12;
        private MyLabel _dtIn13;
        private MyLabel _dtIn14;
        private MyLabel _dtIn15;
        private MyLabel _dtIn16;
        /// <summary>
        /// Local/network input selector. The local item comes first, then the network item.
        /// </summary>
        private ToolBar _inSel;
        /// <summary>
        /// Output counterpart of _inSel, drawn vertically at 270 degrees.
        /// </summary>
        private ToolBar _outSel;
        /// <summary>
        /// Caption row of the receive panel. ChangeLanguage sets its text.
        /// </summary>
        private Label _lblRecv;

        #endregion

        #region 组件释放

        /// <summary>
        ///     释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is assigned in InitializeComponent and owns the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls added to Controls.
            base.Dispose(disposing);
        }
        #region 组件代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要使用代码编辑器修改
        ///     此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolItem toolItem1 = new ToolItem();
            ToolItem toolItem2 = new ToolItem();
            ToolItem toolItem3 = new ToolItem();
            ToolItem toolItem4 = new ToolItem();
            ToolItem toolItem5 = new ToolItem();
            ToolItem toolItem6 = new ToolItem();
            ToolItem toolItem7 = new ToolItem();
            ToolItem toolItem8 = new ToolItem();
            ToolItem toolItem9 = new ToolItem();
            ToolItem toolItem10 = new ToolItem();
            ToolItem toolItem11 = new ToolItem();
            ToolItem toolItem12 = new ToolItem();
            _toolTip = new ToolTip(components);
            _label2Output = new Label();
            _label1Input = new Label();
            _outTooBar = new ToolBar();
            _inTooBar = new ToolBar();
            _inLeft = new CheckedButton();
            _outUp = new CheckedButton();
            _outDown = new CheckedButton();
            _inRight = new CheckedButton();
            _pnlRl = new Panel();
            _pnlUd = new Panel();
            _dtIn3 = new MyLabel();
            _dtIn2 = new MyLabel();
            _dtIn4 = new MyLabel();
            _dtIn6 = new MyLabel();
            _dtIn7 = new MyLabel();
            _dtIn1 = new MyLabel();
            _dtIn5 = new MyLabel();
            _dtRecvPnl = new TableLayoutPanel();
            _comboBoxTree1 = new ComboBoxTree();
            _comboBoxTree12 = new ComboBoxTree();
            _comboBoxTree2 = new ComboBoxTree();
            _comboBoxTree11 = new ComboBoxTree();
            _comboBoxTree3 = new ComboBoxTree();
            _comboBoxTree4 = new ComboBoxTree();
            _comboBoxTree10 = new ComboBoxTree();
            _comboBoxTree5 = new ComboBoxTree();
            _comboBoxTree16 = new ComboBoxTree();
            _comboBoxTree15 = new ComboBoxTree();
            _comboBoxTree14 = new ComboBoxTree();
            _comboBoxTree13 = new ComboBoxTree();
            _comboBoxTree9 = new ComboBoxTree();
            _comboBoxTree8 = new ComboBoxTree();
            _comboBoxTree7 = new ComboBoxTree();
            _comboBoxTree6 = new ComboBoxTree();
            _dtIn8 = new MyLabel();
            _dtIn9 = new MyLabel();
            _dtIn10 = new MyLabel();
            _dtIn11 = new MyLabel();
            _dtIn12 = new MyLabel();
            _dtIn13 = new MyLabel();
            _dtIn14 = new MyLabel();
            _dtIn15 = new MyLabel();
            _dtIn16 = new MyLabel();
            _lblRecv = new Label();
            _inSel = new ToolBar();
            _outSel = new ToolBar();
            _pnlRl.SuspendLayout();
            _pnlUd.SuspendLayout();
            _dtRecvPnl.SuspendLayout();
            SuspendLayout();
            // 
            // _toolTip
            // 
            _toolTip.AutoPopDelay = 5000;
            _toolTip.InitialDelay = 500;
            _toolTip.ReshowDelay = 500;
            _toolTip.ShowAlways = true;
            // 
            // _label2Output
            // 
            _label2Output.AutoSize = true;
            _label2Output.Font = new Font("微软雅黑", 9F);
            _label2Output.Location = new Point(3, 184);
            _label2Output.Name = "_label2Output";
            _label2Output.Size = new Size(32, 17);
            _label2Output.TabIndex = 77;
            _label2Output.Text = "输出";
            // 
            // _label1Input
            // 
            _label1Input.AutoSize = true;
            _label1Input.Location = new Point(257, 18);
            _label1Input.Name = "_label1Input";
            _label1Input.Size = new Size(35, 19);
            _label1Input.TabIndex = 76;
            _label1Input.Text = "输入";
            // 
            // _outTooBar
            // 
            _outTooBar.BackColor = Color.Transparent;
            _outTooBar.IsNormal = false;
            toolItem1.Image = null;
            toolItem1.Tag = null;
            toolItem1.Text = "1-16";
            toolItem2.Image = null;
            toolItem2.Tag = null;
            toolItem2.Text = "17-32";
            toolItem3.Image = null;
            toolItem3.Tag = null;
            toolItem3.Text = "33-48";
            toolItem4.Image = null;
            toolItem4.Tag = null;
            toolItem4.Text = "49-64";
            _outTooBar.Items.Add(toolItem1);
            _outTooBar.Items.Add(toolItem2);
            _outTooBar.Items.Add(toolItem3);
            _outTooBar.Items.Add(toolItem4);
            _outTooBar.ItemSize = new Size(40, 50);
            _outTooBar.ItemSpace = 5;
            _outTooBar.Location = new Point(41, 91);
            _outTooBar.Name = "_outTooBar";
            _outTooBar.SelColor = Color.DarkGray;
            _outTooBar.Size = new Size(40, 216);
            _outTooBar.StringAngle = 0F;
            _outTooBar.TabIndex = 78;
            _outTooBar.Text = "toolBar1";
            _outTooBar.Visible = false;
            // 
            // _inTooBar
            // 
            _inTooBar.BackColor = Color.Transparent;
            _inTooBar.IsNormal = true;
            toolItem5.Image = null;
            toolItem5.Tag = null;
            toolItem5.Text = "1-16";
            toolItem6.Image = null;
            toolItem6.Tag = null;
            toolItem6.Text = "17-32";
            toolItem7.Image = null;
            toolItem7.Tag = null;
            toolItem7.Text = "33-48";
            toolItem8.Image = null;
            toolItem8.Tag = null;
            toolItem8.Text = "49-64";
            _inTooBar.Items.Add(toolItem5);
            _inTooBar.Items.Add(toolItem6);
            _inTooBar.Items.Add(toolItem7);
            _inTooBar.Items.Add(toolItem8);
            _inTooBar.ItemSize = new Size(50, 30);
            _inTooBar.ItemSpace = 5;
            _inTooBar.Location = new Point(66, 26);
            _inTooBar.Name = "_inTooBar";
            _inTooBar.SelColor = Color.DarkGray;
            _inTooBar.Size = new Size(226, 30);
            _inTooBar.StringAngle = 0F;
            _inTooBar.TabIndex = 78;
            _inTooBar.Text = "toolBar1";
            _inTooBar.Visible = false;
            // 
            // _inLeft
            // 
            _inLeft.BackColor = Color.Transparent;
            _inLeft.Checked = false;
            _inLeft.CheckedBackPic = Resources.leftcon;
            _inLeft.CheckedColor = Color.Transparent;
            _inLeft.CheckText = null;
            _inLeft.ControlId = (ushort)0;
            _inLeft.Cursor = Cursors.Default;
            _inLeft.DefalutColor = Color.Red;
            _inLeft.EnterColor = Color.Yellow;
            _inLeft.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _inLeft.ForeColor = Color.White;
            _inLeft.IsChangeMvColor = false;
            _inLeft.IsExternalPaint = false;
            _inLeft.IsSetp = false;
            _inLeft.LinkControlId = (ushort)0;
            _inLeft.Location = new Point(2, 12);
            _inLeft.MyText = " ";
            _inLeft.Name = "_inLeft";
            _inLeft.ShowCheckedPic = true;
            _inLeft.ShowMytext = true;
            _inLeft.ShowPic = true;
            _inLeft.ShowRound = false;
            _inLeft.ShowText = true;
            _inLeft.Size = new Size(17, 17);
            _inLeft.TabIndex = 79;
            _inLeft.TextAlign = ContentAlignment.MiddleCenter;
            _inLeft.TextHAlign = StringAlignment.Center;
            _inLeft.TextVAlign = StringAlignment.Center;
            _inLeft.UnCheckedBackPic = Resources.leftcon;
            _inLeft.UnCheckedColor = Color.Transparent;
            _inLeft.UnCheckText = null;
            _inLeft.UnEnabledColor = Color.FromArgb(133, 146, 159);
            _inLeft.UnEnabledColors = null;
            _inLeft.UnEnablePic = Resources.leftcon2;
            _inLeft.UnEnableText = null;
            _inLeft.Click += left_Click;
            // 
            // _outUp
            // 
            _outUp.BackColor = Color.Transparent;
            _outUp.Checked = false;
            _outUp.CheckedBackPic = Resources.upcon;
            _outUp.CheckedColor = Color.Transparent;
            _outUp.CheckText = null;
            _outUp.ControlId = (ushort)0;
            _outUp.Cursor = Cursors.Default;
            _outUp.DefalutColor = Color.Red;
            _outUp.EnterColor = Color.Yellow;
            _outUp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _outUp.ForeColor = Color.White;
            _outUp.IsChangeMvColor = false;
            _outUp.IsExternalPaint = false;
            _outUp.IsSetp = false;
            _outUp.LinkControlId = (ushort)0;
            _outUp.Location = new Point(0, 0);
            _outUp.MyText = " ";
            _outUp.Name = "_outUp";
            _outUp.ShowCheckedPic = true;
            _outUp.ShowMytext = true;
            _outUp.ShowPic = true;
            _outUp.ShowRound = false;
            _outUp.ShowText = true;
            _outUp.Size = new Size(17, 17);
            _outUp.TabIndex = 79;
            _outUp.TextAlign = ContentAlignment.MiddleCenter;
            _outUp.TextHAlign = StringAlignment.Center;
            _outUp.TextVAlign = StringAlignment.Center;
            _outUp.UnCheckedBackPic = Resources.upcon;
            _outUp.UnCheckedColor = Color.Transparent;
            _outUp.UnCheckText = null;
            _outUp.UnEnabledColor = Color.FromArgb(133, 146, 159);
            _outUp.UnEnabledColors = null;
            _outUp.UnEnablePic = Resources.upcon2;
            _outUp.UnEnableText = null;
            _outUp.Click += checkedButton1_Click;
            // 
            // _outDown
            // 
            _outDown.BackColor = Color.Transparent;
            _outDown.Checked = false;
            _outDown.CheckedBackPic = Resources.downcon;
            _outDown.CheckedColor = Color.Transparent;
            _outDown.CheckText = null;
            _outDown.ControlId = (ushort)0;
            _outDown.Cursor = Cursors.Default;
            _outDown.DefalutColor = Color.Red;
            _outDown.EnterColor = Color.Yellow;
            _outDown.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _outDown.ForeColor = Color.White;
            _outDown.IsChangeMvColor = false;
            _outDown.IsExternalPaint = false;
            _outDown.IsSetp = false;
            _outDown.LinkControlId = (ushort)0;
            _outDown.Location = new Point(0, 23);
            _outDown.MyText = " ";
            _outDown.Name = "_outDown";
            _outDown.ShowCheckedPic = true;
            _outDown.ShowMytext = true;
            _outDown.ShowPic = true;
            _outDown.ShowRound = false;
            _outDown.ShowText = true;
            _outDown.Size = new Size(17, 17);
            _outDown.TabIndex = 79;
            _outDown.TextAlign = ContentAlignment.MiddleCenter;
            _outDown.TextHAlign = StringAlignment.Center;
            _outDown.TextVAlign = StringAlignment.Center;
            _outDown.UnCheckedBackPic = Resources.downcon;
            _outDown.UnCheckedColor = Color.Transparent;
            _outDown.UnCheckText = null;
            _outDown.UnEnabledColor = Color.FromArgb(133, 146, 159);
            _outDown.UnEnabledColors = null;
            _outDown.UnEnablePic = Resources.downcon2;
            _outDown.UnEnableText = null;
            _outDown.Click += checkedButton2_Click;
            // 
            // _inRight
            // 
            _inRight.BackColor = Color.Transparent;
            _inRight.Checked = false;
            _inRight.CheckedBackPic = Resources.rightcon;
            _inRight.CheckedColor = Color.Transparent;
            _inRight.CheckText = null;
            _inRight.ControlId = (ushort)0;
            _inRight.Cursor = Cursors.Default;
            _inRight.DefalutColor = Color.Red;
            _inRight.EnterColor = Color.Yellow;
            _inRight.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _inRight.ForeColor = Color.White;
            _inRight.IsChangeMvColor = false;
            _inRight.IsExternalPaint = false;
            _inRight.IsSetp = false;
            _inRight.LinkControlId = (ushort)0;
            _inRight.Location = new Point(2, 32);
            _inRight.MyText = " ";
            _inRight.Name = "_inRight";
            _inRight.ShowCheckedPic = true;
            _inRight.ShowMytext = true;
            _inRight.ShowPic = true;
            _inRight.ShowRound = false;
            _inRight.ShowText = true;
            _inRight.Size = new Size(17, 17);
            _inRight.TabIndex = 79;
            _inRight.TextAlign = ContentAlignment.MiddleCenter;
            _inRight.TextHAlign = StringAlignment.Center;
            _inRight.TextVAlign = StringAlignment.Center;
            _inRight.UnCheckedBackPic = Resources.rightcon;
            _inRight.UnCheckedColor = Color.Transparent;
            _inRight.UnCheckText = null;
            _inRight.UnEnabledColor = Color.FromArgb(133, 146, 159);
            _inRight.UnEnabledColors = null;
            _inRight.UnEnablePic = Resources.rightcon2;
            _inRight.UnEnableText = null;
            _inRight.Click += checkedButton3_Click;
            // 
            // _pnlRl
            // 
            _pnlRl.Controls.Add(_inLeft);
            _pnlRl.Controls.Add(_inRight);
            _pnlRl.Location = new Point(894, 295);
            _pnlRl.Name = "_pnlRl";
            _pnlRl.Size = new Size(25, 52);
            _pnlRl.TabIndex = 80;
            _pnlRl.Visible = false;
            // 
            // _pnlUd
            // 
            _pnlUd.Controls.Add(_outUp);
            _pnlUd.Controls.Add(_outDown);
            _pnlUd.Location = new Point(895, 35);
            _pnlUd.Name = "_pnlUd";
            _pnlUd.Size = new Size(24, 55);
            _pnlUd.TabIndex = 80;
            _pnlUd.Visible = false;
            // 
            // _dtIn3
            // 
            _dtIn3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn3.BackColor = Color.Gray;
            _dtIn3.ControlId = (ushort)0;
            _dtIn3.CurrentValue = null;
            _dtIn3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn3.ForeColor = Color.White;
            _dtIn3.IsExternalPaint = false;
            _dtIn3.IsSetp = false;
            _dtIn3.LinkControlId = (ushort)0;
            _dtIn3.Location = new Point(178, 57);
            _dtIn3.Margin = new Padding(1);
            _dtIn3.MyCursor = Cursors.Default;
            _dtIn3.MyText = "";
            _dtIn3.Name = "_dtIn3";
            _dtIn3.Size = new Size(57, 16);
            _dtIn3.TabIndex = 82;
            _dtIn3.Text = "myLabel1";
            _dtIn3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn2
            // 
            _dtIn2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn2.BackColor = Color.Gray;
            _dtIn2.ControlId = (ushort)0;
            _dtIn2.CurrentValue = null;
            _dtIn2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn2.ForeColor = Color.White;
            _dtIn2.IsExternalPaint = false;
            _dtIn2.IsSetp = false;
            _dtIn2.LinkControlId = (ushort)0;
            _dtIn2.Location = new Point(178, 39);
            _dtIn2.Margin = new Padding(1);
            _dtIn2.MyCursor = Cursors.Default;
            _dtIn2.MyText = "";
            _dtIn2.Name = "_dtIn2";
            _dtIn2.Size = new Size(57, 16);
            _dtIn2.TabIndex = 82;
            _dtIn2.Text = "myLabel1";
            _dtIn2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn4
            // 
            _dtIn4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn4.BackColor = Color.Gray;
            _dtIn4.ControlId = (ushort)0;
            _dtIn4.CurrentValue = null;
            _dtIn4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn4.ForeColor = Color.White;
            _dtIn4.IsExternalPaint = false;
            _dtIn4.IsSetp = false;
            _dtIn4.LinkControlId = (ushort)0;
            _dtIn4.Location = new Point(178, 75);
            _dtIn4.Margin = new Padding(1);
            _dtIn4.MyCursor = Cursors.Default;
            _dtIn4.MyText = "";
            _dtIn4.Name = "_dtIn4";
            _dtIn4.Size = new Size(57, 16);
            _dtIn4.TabIndex = 82;
            _dtIn4.Text = "myLabel1";
            _dtIn4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn6
            // 
            _dtIn6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn6.BackColor = Color.Gray;
            _dtIn6.ControlId = (ushort)0;
            _dtIn6.CurrentValue = null;
            _dtIn6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn6.ForeColor = Color.White;
            _dtIn6.IsExternalPaint = false;
            _dtIn6.IsSetp = false;
            _dtIn6.LinkControlId = (ushort)0;
            _dtIn6.Location = new Point(178, 111);
            _dtIn6.Margin = new Padding(1);
            _dtIn6.MyCursor = Cursors.Default;
            _dtIn6.MyText = "";
            _dtIn6.Name = "_dtIn6";
            _dtIn6.Size = new Size(57, 16);
            _dtIn6.TabIndex = 82;
            _dtIn6.Text = "myLabel1";
            _dtIn6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn7
            // 
            _dtIn7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn7.BackColor = Color.Gray;
            _dtIn7.ControlId = (ushort)0;
            _dtIn7.CurrentValue = null;
            _dtIn7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn7.ForeColor = Color.White;
            _dtIn7.IsExternalPaint = false;
            _dtIn7.IsSetp = false;
            _dtIn7.LinkControlId = (ushort)0;
            _dtIn7.Location = new Point(178, 129);
            _dtIn7.Margin = new Padding(1);
            _dtIn7.MyCursor = Cursors.Default;
            _dtIn7.MyText = "";
            _dtIn7.Name = "_dtIn7";
            _dtIn7.Size = new Size(57, 16);
            _dtIn7.TabIndex = 82;
            _dtIn7.Text = "myLabel1";
            _dtIn7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn1
            // 
            _dtIn1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn1.BackColor = Color.Gray;
            _dtIn1.ControlId = (ushort)0;
            _dtIn1.CurrentValue = null;
            _dtIn1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn1.ForeColor = Color.White;
            _dtIn1.IsExternalPaint = false;
            _dtIn1.IsSetp = false;
            _dtIn1.LinkControlId = (ushort)0;
            _dtIn1.Location = new Point(178, 21);
            _dtIn1.Margin = new Padding(1);
            _dtIn1.MyCursor = Cursors.Default;
            _dtIn1.MyText = "";
            _dtIn1.Name = "_dtIn1";
            _dtIn1.Size = new Size(57, 16);
            _dtIn1.TabIndex = 82;
            _dtIn1.Text = "myLabel1";
            _dtIn1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn5
            // 
            _dtIn5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn5.BackColor = Color.Gray;
            _dtIn5.ControlId = (ushort)0;
            _dtIn5.CurrentValue = null;
            _dtIn5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn5.ForeColor = Color.White;
            _dtIn5.IsExternalPaint = false;
            _dtIn5.IsSetp = false;
            _dtIn5.LinkControlId = (ushort)0;
            _dtIn5.Location = new Point(178, 93);
            _dtIn5.Margin = new Padding(1);
            _dtIn5.MyCursor = Cursors.Default;
            _dtIn5.MyText = "";
            _dtIn5.Name = "_dtIn5";
            _dtIn5.Size = new Size(57, 16);
            _dtIn5.TabIndex = 82;
            _dtIn5.Text = "myLabel1";
            _dtIn5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtRecvPnl
            // 
            _dtRecvPnl.ColumnCount = 2;
            _dtRecvPnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
            _dtRecvPnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            _dtRecvPnl.Controls.Add(_comboBoxTree1, 0, 1);
            _dtRecvPnl.Controls.Add(_comboBoxTree12, 0, 12);
            _dtRecvPnl.Controls.Add(_comboBoxTree2, 0, 2);
            _dtRecvPnl.Controls.Add(_comboBoxTree11, 0, 11);
            _dtRecvPnl.Controls.Add(_comboBoxTree3, 0, 3);
            _dtRecvPnl.Controls.Add(_comboBoxTree4, 0, 4);
            _dtRecvPnl.Controls.Add(_comboBoxTree10, 0, 10);
            _dtRecvPnl.Controls.Add(_comboBoxTree5, 0, 5);
            _dtRecvPnl.Controls.Add(_comboBoxTree16, 0, 16);
            _dtRecvPnl.Controls.Add(_comboBoxTree15, 0, 15);
            _dtRecvPnl.Controls.Add(_comboBoxTree14, 0, 14);
            _dtRecvPnl.Controls.Add(_comboBoxTree13, 0, 13);
            _dtRecvPnl.Controls.Add(_comboBoxTree9, 0, 9);
            _dtRecvPnl.Controls.Add(_comboBoxTree8, 0, 8);
            _dtRecvPnl.Controls.Add(_comboBoxTree7, 0, 7);
            _dtRecvPnl.Controls.Add(_comboBoxTree6, 0, 6);
            _dtRecvPnl.Controls.Add(_dtIn7, 1, 7);
            _dtRecvPnl.Controls.Add(_dtIn6, 1, 6);
            _dtRecvPnl.Controls.Add(_dtIn5, 1, 5);
            _dtRecvPnl.Controls.Add(_dtIn4, 1, 4);
            _dtRecvPnl.Controls.Add(_dtIn2, 1, 2);
            _dtRecvPnl.Controls.Add(_dtIn3, 1, 3);
            _dtRecvPnl.Controls.Add(_dtIn8, 1, 8);
            _dtRecvPnl.Controls.Add(_dtIn9, 1, 9);
            _dtRecvPnl.Controls.Add(_dtIn10, 1, 10);
            _dtRecvPnl.Controls.Add(_dtIn11, 1, 11);
            _dtRecvPnl.Controls.Add(_dtIn12, 1, 12);
            _dtRecvPnl.Controls.Add(_dtIn13, 1, 13);
            _dtRecvPnl.Controls.Add(_dtIn14, 1, 14);
            _dtRecvPnl.Controls.Add(_dtIn15, 1, 15);
            _dtRecvPnl.Controls.Add(_dtIn16, 1, 16);
            _dtRecvPnl.Controls.Add(_dtIn1, 1, 1);
            _dtRecvPnl.Controls.Add(_lblRecv, 0, 0);
            _dtRecvPnl.Location = new Point(593, 42);
            _dtRecvPnl.Name = "_dtRecvPnl";
            _dtRecvPnl.RowCount = 17;
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _dtRecvPnl.Size = new Size(236, 308);
            _dtRecvPnl.TabIndex = 81;
            // 
            // _comboBoxTree1
            // 
            _comboBoxTree1.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree1.BranchSeparator = ":";
            _comboBoxTree1.Font = new Font("宋体", 7.25F);
            _comboBoxTree1.Imagelist = null;
            _comboBoxTree1.Location = new Point(0, 20);
            _comboBoxTree1.Margin = new Padding(0);
            _comboBoxTree1.Name = "_comboBoxTree1";
            _comboBoxTree1.Size = new Size(163, 18);
            _comboBoxTree1.TabIndex = 3;
            // 
            // _comboBoxTree12
            // 
            _comboBoxTree12.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree12.BranchSeparator = ":";
            _comboBoxTree12.Font = new Font("宋体", 7.25F);
            _comboBoxTree12.Imagelist = null;
            _comboBoxTree12.Location = new Point(0, 218);
            _comboBoxTree12.Margin = new Padding(0);
            _comboBoxTree12.Name = "_comboBoxTree12";
            _comboBoxTree12.Size = new Size(163, 18);
            _comboBoxTree12.TabIndex = 3;
            // 
            // _comboBoxTree2
            // 
            _comboBoxTree2.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            _comboBoxTree2.BranchSeparator = ":";
            _comboBoxTree2.Font = new Font("宋体", 7.25F);
            _comboBoxTree2.Imagelist = null;
            _comboBoxTree2.Location = new Point(0, 38);
            _comboBoxTree2.Margin = new Padding(0);
            _comboBoxTree2.Name = "_comboBoxTree2";
            _comboBoxTree2.Size = new Size(163, 18);
            _comboBoxTree2.TabIndex = 3;
            // 
            // _comboBoxTree11
            // 
            _comboBoxTree11.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree11.BranchSeparator = ":";
            _comboBoxTree11.Font = new Font("宋体", 7.25F);
            _comboBoxTree11.Imagelist = null;
            _comboBoxTree11.Location = new Point(0, 200);
            _comboBoxTree11.Margin = new Padding(0);
            _comboBoxTree11.Name = "_comboBoxTree11";
            _comboBoxTree11.Size = new Size(163, 18);
            _comboBoxTree11.TabIndex = 3;
            // 
            // _comboBoxTree3
            // 
            _comboBoxTree3.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            _comboBoxTree3.BranchSeparator = ":";
            _comboBoxTree3.Font = new Font("宋体", 7.25F);
            _comboBoxTree3.Imagelist = null;
            _comboBoxTree3.Location = new Point(0, 56);
            _comboBoxTree3.Margin = new Padding(0);
            _comboBoxTree3.Name = "_comboBoxTree3";
            _comboBoxTree3.Size = new Size(163, 18);
            _comboBoxTree3.TabIndex = 3;
            // 
            // _comboBoxTree4
            // 
            _comboBoxTree4.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            _comboBoxTree4.BranchSeparator = ":";
            _comboBoxTree4.Font = new Font("宋体", 7.25F);
            _comboBoxTree4.Imagelist = null;
            _comboBoxTree4.Location = new Point(0, 74);
            _comboBoxTree4.Margin = new Padding(0);
            _comboBoxTree4.Name = "_comboBoxTree4";
            _comboBoxTree4.Size = new Size(163, 18);
            _comboBoxTree4.TabIndex = 3;
            // 
            // _comboBoxTree10
            // 
            _comboBoxTree10.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree10.BranchSeparator = ":";
            _comboBoxTree10.Font = new Font("宋体", 7.25F);
            _comboBoxTree10.Imagelist = null;
            _comboBoxTree10.Location = new Point(0, 182);
            _comboBoxTree10.Margin = new Padding(0);
            _comboBoxTree10.Name = "_comboBoxTree10";
            _comboBoxTree10.Size = new Size(163, 18);
            _comboBoxTree10.TabIndex = 3;
            // 
            // _comboBoxTree5
            // 
            _comboBoxTree5.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            _comboBoxTree5.BranchSeparator = ":";
            _comboBoxTree5.Font = new Font("宋体", 7.25F);
            _comboBoxTree5.Imagelist = null;
            _comboBoxTree5.Location = new Point(0, 92);
            _comboBoxTree5.Margin = new Padding(0);
            _comboBoxTree5.Name = "_comboBoxTree5";
            _comboBoxTree5.Size = new Size(163, 18);
            _comboBoxTree5.TabIndex = 3;
            // 
            // _comboBoxTree16
            // 
            _comboBoxTree16.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree16.BranchSeparator = ":";
            _comboBoxTree16.Font = new Font("宋体", 7.25F);
            _comboBoxTree16.Imagelist = null;
            _comboBoxTree16.Location = new Point(0, 290);
            _comboBoxTree16.Margin = new Padding(0);
            _comboBoxTree16.Name = "_comboBoxTree16";
            _comboBoxTree16.Size = new Size(163, 18);
            _comboBoxTree16.TabIndex = 3;
            // 
            // _comboBoxTree15
            // 
            _comboBoxTree15.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree15.BranchSeparator = ":";
            _comboBoxTree15.Font = new Font("宋体", 7.25F);
            _comboBoxTree15.Imagelist = null;
            _comboBoxTree15.Location = new Point(0, 272);
            _comboBoxTree15.Margin = new Padding(0);
            _comboBoxTree15.Name = "_comboBoxTree15";
            _comboBoxTree15.Size = new Size(163, 18);
            _comboBoxTree15.TabIndex = 3;
            // 
            // _comboBoxTree14
            // 
            _comboBoxTree14.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree14.BranchSeparator = ":";
            _comboBoxTree14.Font = new Font("宋体", 7.25F);
            _comboBoxTree14.Imagelist = null;
            _comboBoxTree14.Location = new Point(0, 254);
            _comboBoxTree14.Margin = new Padding(0);
            _comboBoxTree14.Name = "_comboBoxTree14";
            _comboBoxTree14.Size = new Size(163, 18);
            _comboBoxTree14.TabIndex = 3;
            // 
            // _comboBoxTree13
            // 
            _comboBoxTree13.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree13.BranchSeparator = ":";
            _comboBoxTree13.Font = new Font("宋体", 7.25F);
            _comboBoxTree13.Imagelist = null;
            _comboBoxTree13.Location = new Point(0, 236);
            _comboBoxTree13.Margin = new Padding(0);
            _comboBoxTree13.Name = "_comboBoxTree13";
            _comboBoxTree13.Size = new Size(163, 18);
            _comboBoxTree13.TabIndex = 3;
            // 
            // _comboBoxTree9
            // 
            _comboBoxTree9.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree9.BranchSeparator = ":";
            _comboBoxTree9.Font = new Font("宋体", 7.25F);
            _comboBoxTree9.Imagelist = null;
            _comboBoxTree9.Location = new Point(0, 164);
            _comboBoxTree9.Margin = new Padding(0);
            _comboBoxTree9.Name = "_comboBoxTree9";
            _comboBoxTree9.Size = new Size(163, 18);
            _comboBoxTree9.TabIndex = 3;
            // 
            // _comboBoxTree8
            // 
            _comboBoxTree8.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree8.BranchSeparator = ":";
            _comboBoxTree8.Font = new Font("宋体", 7.25F);
            _comboBoxTree8.Imagelist = null;
            _comboBoxTree8.Location = new Point(0, 146);
            _comboBoxTree8.Margin = new Padding(0);
            _comboBoxTree8.Name = "_comboBoxTree8";
            _comboBoxTree8.Size = new Size(163, 18);
            _comboBoxTree8.TabIndex = 3;
            // 
            // _comboBoxTree7
            // 
            _comboBoxTree7.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree7.BranchSeparator = ":";
            _comboBoxTree7.Font = new Font("宋体", 7.25F);
            _comboBoxTree7.Imagelist = null;
            _comboBoxTree7.Location = new Point(0, 128);
            _comboBoxTree7.Margin = new Padding(0);
            _comboBoxTree7.Name = "_comboBoxTree7";
            _comboBoxTree7.Size = new Size(163, 18);
            _comboBoxTree7.TabIndex = 3;
            // 
            // _comboBoxTree6
            // 
            _comboBoxTree6.AbsoluteChildrenSelectableOnly = true;
            _comboBoxTree6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            _comboBoxTree6.BranchSeparator = ":";
            _comboBoxTree6.Font = new Font("宋体", 7.25F);
            _comboBoxTree6.Imagelist = null;
            _comboBoxTree6.Location = new Point(0, 110);
            _comboBoxTree6.Margin = new Padding(0);
            _comboBoxTree6.Name = "_comboBoxTree6";
            _comboBoxTree6.Size = new Size(163, 18);
            _comboBoxTree6.TabIndex = 3;
            // 
            // _dtIn8
            // 
            _dtIn8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn8.BackColor = Color.Gray;
            _dtIn8.ControlId = (ushort)0;
            _dtIn8.CurrentValue = null;
            _dtIn8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn8.ForeColor = Color.White;
            _dtIn8.IsExternalPaint = false;
            _dtIn8.IsSetp = false;
            _dtIn8.LinkControlId = (ushort)0;
            _dtIn8.Location = new Point(178, 147);
            _dtIn8.Margin = new Padding(1);
            _dtIn8.MyCursor = Cursors.Default;
            _dtIn8.MyText = "";
            _dtIn8.Name = "_dtIn8";
            _dtIn8.Size = new Size(57, 16);
            _dtIn8.TabIndex = 82;
            _dtIn8.Text = "myLabel1";
            _dtIn8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn9
            // 
            _dtIn9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn9.BackColor = Color.Gray;
            _dtIn9.ControlId = (ushort)0;
            _dtIn9.CurrentValue = null;
            _dtIn9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn9.ForeColor = Color.White;
            _dtIn9.IsExternalPaint = false;
            _dtIn9.IsSetp = false;
            _dtIn9.LinkControlId = (ushort)0;
            _dtIn9.Location = new Point(178, 165);
            _dtIn9.Margin = new Padding(1);
            _dtIn9.MyCursor = Cursors.Default;
            _dtIn9.MyText = "";
            _dtIn9.Name = "_dtIn9";
            _dtIn9.Size = new Size(57, 16);
            _dtIn9.TabIndex = 82;
            _dtIn9.Text = "myLabel1";
            _dtIn9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn10
            // 
            _dtIn10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn10.BackColor = Color.Gray;
            _dtIn10.ControlId = (ushort)0;
            _dtIn10.CurrentValue = null;
            _dtIn10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn10.ForeColor = Color.White;
            _dtIn10.IsExternalPaint = false;
            _dtIn10.IsSetp = false;
            _dtIn10.LinkControlId = (ushort)0;
            _dtIn10.Location = new Point(178, 183);
            _dtIn10.Margin = new Padding(1);
            _dtIn10.MyCursor = Cursors.Default;
            _dtIn10.MyText = "";
            _dtIn10.Name = "_dtIn10";
            _dtIn10.Size = new Size(57, 16);
            _dtIn10.TabIndex = 82;
            _dtIn10.Text = "myLabel1";
            _dtIn10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn11
            // 
            _dtIn11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn11.BackColor = Color.Gray;
            _dtIn11.ControlId = (ushort)0;
            _dtIn11.CurrentValue = null;
            _dtIn11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn11.ForeColor = Color.White;
            _dtIn11.IsExternalPaint = false;
            _dtIn11.IsSetp = false;
            _dtIn11.LinkControlId = (ushort)0;
            _dtIn11.Location = new Point(178, 201);
            _dtIn11.Margin = new Padding(1);
            _dtIn11.MyCursor = Cursors.Default;
            _dtIn11.MyText = "";
            _dtIn11.Name = "_dtIn11";
            _dtIn11.Size = new Size(57, 16);
            _dtIn11.TabIndex = 82;
            _dtIn11.Text = "myLabel1";
            _dtIn11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn12
            // 
            _dtIn12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn12.BackColor = Color.Gray;
            _dtIn12.ControlId = (ushort)0;
            _dtIn12.CurrentValue = null;
            _dtIn12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn12.ForeColor = Color.White;
            _dtIn12.IsExternalPaint = false;
            _dtIn12.IsSetp = false;
            _dtIn12.LinkControlId = (ushort)0;
            _dtIn12.Location = new Point(178, 219);
            _dtIn12.Margin = new Padding(1);
            _dtIn12.MyCursor = Cursors.Default;
            _dtIn12.MyText = "";
            _dtIn12.Name = "_dtIn12";
            _dtIn12.Size = new Size(57, 16);
            _dtIn12.TabIndex = 82;
            _dtIn12.Text = "myLabel1";
            _dtIn12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn13
            // 
            _dtIn13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn13.BackColor = Color.Gray;
            _dtIn13.ControlId = (ushort)0;
            _dtIn13.CurrentValue = null;
            _dtIn13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn13.ForeColor = Color.White;
            _dtIn13.IsExternalPaint = false;
            _dtIn13.IsSetp = false;
            _dtIn13.LinkControlId = (ushort)0;
            _dtIn13.Location = new Point(178, 237);
            _dtIn13.Margin = new Padding(1);
            _dtIn13.MyCursor = Cursors.Default;
            _dtIn13.MyText = "";
            _dtIn13.Name = "_dtIn13";
            _dtIn13.Size = new Size(57, 16);
            _dtIn13.TabIndex = 82;
            _dtIn13.Text = "myLabel1";
            _dtIn13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn14
            // 
            _dtIn14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn14.BackColor = Color.Gray;
            _dtIn14.ControlId = (ushort)0;
            _dtIn14.CurrentValue = null;
            _dtIn14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn14.ForeColor = Color.White;
            _dtIn14.IsExternalPaint = false;
            _dtIn14.IsSetp = false;
            _dtIn14.LinkControlId = (ushort)0;
            _dtIn14.Location = new Point(178, 255);
            _dtIn14.Margin = new Padding(1);
            _dtIn14.MyCursor = Cursors.Default;
            _dtIn14.MyText = "";
            _dtIn14.Name = "_dtIn14";
            _dtIn14.Size = new Size(57, 16);
            _dtIn14.TabIndex = 82;
            _dtIn14.Text = "myLabel1";
            _dtIn14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn15
            // 
            _dtIn15.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn15.BackColor = Color.Gray;
            _dtIn15.ControlId = (ushort)0;
            _dtIn15.CurrentValue = null;
            _dtIn15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn15.ForeColor = Color.White;
            _dtIn15.IsExternalPaint = false;
            _dtIn15.IsSetp = false;
            _dtIn15.LinkControlId = (ushort)0;
            _dtIn15.Location = new Point(178, 273);
            _dtIn15.Margin = new Padding(1);
            _dtIn15.MyCursor = Cursors.Default;
            _dtIn15.MyText = "";
            _dtIn15.Name = "_dtIn15";
            _dtIn15.Size = new Size(57, 16);
            _dtIn15.TabIndex = 82;
            _dtIn15.Text = "myLabel1";
            _dtIn15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _dtIn16
            // 
            _dtIn16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _dtIn16.BackColor = Color.Gray;
            _dtIn16.ControlId = (ushort)0;
            _dtIn16.CurrentValue = null;
            _dtIn16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _dtIn16.ForeColor = Color.White;
            _dtIn16.IsExternalPaint = false;
            _dtIn16.IsSetp = false;
            _dtIn16.LinkControlId = (ushort)0;
            _dtIn16.Location = new Point(178, 291);
            _dtIn16.Margin = new Padding(1);
            _dtIn16.MyCursor = Cursors.Default;
            _dtIn16.MyText = "";
            _dtIn16.Name = "_dtIn16";
            _dtIn16.Size = new Size(57, 16);
            _dtIn16.TabIndex = 82;
            _dtIn16.Text = "myLabel1";
            _dtIn16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _lblRecv
            // 
            _lblRecv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _lblRecv.AutoSize = true;
            _lblRecv.Location = new Point(3, 0);
            _lblRecv.Name = "_lblRecv";
            _lblRecv.Size = new Size(171, 20);
            _lblRecv.TabIndex = 83;
            _lblRecv.Text = "label1";
            _lblRecv.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _inSel
            // 
            _inSel.BackColor = Color.Transparent;
            _inSel.IsNormal = true;
            toolItem9.Image = null;
            toolItem9.Tag = null;
            toolItem9.Text = "本地输入";
            toolItem10.Image = null;
            toolItem10.Tag = null;
            toolItem10.Text = "Dante输入";
            _inSel.Items.Add(toolItem9);
            _inSel.Items.Add(toolItem10);
            _inSel.ItemSize = new Size(80, 20);
            _inSel.ItemSpace = 5;
            _inSel.Location = new Point(36, 342);
            _inSel.Name = "_inSel";
            _inSel.SelColor = Color.DarkGray;
            _inSel.Size = new Size(168, 20);
            _inSel.StringAngle = 0F;
            _inSel.TabIndex = 78;
            _inSel.Text = "toolBar1";
            // 
            // _outSel
            // 
            _outSel.BackColor = Color.Transparent;
            _outSel.IsNormal = false;
            toolItem11.Image = null;
            toolItem11.Tag = null;
            toolItem11.Text = "本地输出";
            toolItem12.Image = null;
            toolItem12.Tag = null;
            toolItem12.Text = "Dante输出";
            _outSel.Items.Add(toolItem11);
            _outSel.Items.Add(toolItem12);
            _outSel.ItemSize = new Size(20, 100);
            _outSel.ItemSpace = 5;
            _outSel.Location = new Point(6, 117);
            _outSel.Name = "_outSel";
            _outSel.SelColor = Color.DarkGray;
            _outSel.Size = new Size(20, 208);
            _outSel.StringAngle = 270F;
            _outSel.TabIndex = 78;
            _outSel.Text = "toolBar1";
            // 
            // MatrixMixerView
            // 
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.Add(_dtRecvPnl);
            Controls.Add(_inSel);
            Controls.Add(_inTooBar);
            Controls.Add(_pnlUd);
            Controls.Add(_pnlRl);
            Controls.Add(_label2Output);
            Controls.Add(_label1Input);
            Controls.Add(_outSel);
            Controls.Add(_outTooBar);
            Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            IsShowTitle = true;
            Name = "MatrixMixerView";
            Size = new Size(951, 365);
            Title = "输出混音";
            MouseDown += lbl_MouseDown;
            _pnlRl.ResumeLayout(false);
            _pnlUd.ResumeLayout(false);
            _dtRecvPnl.ResumeLayout(false);
            _dtRecvPnl.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #endregion

        #region 按钮状态变化

        /// <summary>
        /// 输入Index变化左按钮事件处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void left_Click(object sender, EventArgs e)
        {
            // Clamped at page 0.
            CurMatrixParm.CurInIndex = CurMatrixParm.CurInIndex <= 0 ? CurMatrixParm.CurInIndex : CurMatrixParm.CurInIndex - 1;
            InBtnStatus();
            // The new page is passed to ViewCollection before blocking is recomputed for it.
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm,CurViList);
            UpdateMixerStatus();
        }
        /// <summary>
        /// 输入Index变化按钮事件处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void checkedButton3_Click(object sender, EventArgs e)
        {
            // Clamped at the last page, the same bound InBtnStatus uses.
            CurMatrixParm.CurInIndex = CurMatrixParm.CurInIndex >= (CurMatrixParm.TotalInNum - 1) / 16 ? CurMatrixParm.CurInIndex : CurMatrixParm.CurInIndex + 1;
            // With TotalInNum 40 the last page is 2, so a click on page 2 keeps page 2 and
            // InBtnStatus then disables the button.
            InBtnStatus();
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm,CurViList);
            UpdateMixerStatus();
        }

        /// <summary>
        /// 输出index变化上按钮事件处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void checkedButton1_Click(object sender, EventArgs e)
        {
            // Clamped at page 0, like the input left button.
            CurMatrixParm.CurOutIndex = CurMatrixParm.CurOutIndex <= 0 ? CurMatrixParm.CurOutIndex : CurMatrixParm.CurOutIndex - 1;
            OutBtnStatus();
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm,CurViList);
            UpdateMixerStatus();
        }

        /// <summary>
        /// 输出index变化下按钮事件处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void checkedButton2_Click(object sender, EventArgs e)
        {
            // Clamped at the last output page, matching OutBtnStatus.
            CurMatrixParm.CurOutIndex = CurMatrixParm.CurOutIndex >= (CurMatrixParm.TotalOutnum - 1) / 16 ? CurMatrixParm.CurOutIndex : CurMatrixParm.CurOutIndex + 1;
            // With TotalOutnum 24 the last page is 1, so a click there stays on page 1.
            OutBtnStatus();
            ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm,CurViList);
            UpdateMixerStatus();
        }

        #endregion
        /// <summary>
        /// 设置输入按钮状态。
        /// 当前索引为0时，Index左边按钮不可用
        /// TotalInNum - 1) / 16
        /// 当前索引为最大时时，右边按钮不可用。
        /// </summary>
        private void InBtnStatus()
        {
            // The last page index is (TotalInNum - 1) / 16, so 40 inputs give pages 0 to 2. With
            // TotalInNum 0 the integer division yields 0, so the right button is disabled.
            _inLeft.Enabled = CurMatrixParm.CurInIndex != 0;
            // When the network selector sets page 2 and there are 40 inputs, 2 < 2 is false, so
            // the right button is disabled.
            _inRight.Enabled = CurMatrixParm.CurInIndex < (CurMatrixParm.TotalInNum - 1) / 16;
        }

        /// <summary>
        /// 设置输出按钮状态。
        /// </summary>
        private void OutBtnStatus()
        {
            // Same bound for outputs: 24 outputs give pages 0 and 1.
            _outDown.Enabled = CurMatrixParm.CurOutIndex < (CurMatrixParm.TotalOutnum - 1) / 16;
            // Up is disabled on page 0.
            _outUp.Enabled = CurMatrixParm.CurOutIndex != 0;
        }

        /// <summary>
        /// Recomputes, for the visible page, which crosspoints other mixing paths block. Rows 16 to
        /// 19 of MixMatrixValues and ExtMixer[0] to ExtMixer[3] describe those paths.
        /// </summary>
        private void UpdateMixerStatus()
        {
            // Covers all 256 slots, hidden ones too. It reads _allMixerData, so a data set must be
            // assigned before any caller runs it.
            for (int outChnIndex = 0; outChnIndex < _outCol; outChnIndex++)
            {
                for (int inChnIndex = 0; inChnIndex < _inRow; inChnIndex++)
                {
                    // A fresh list per crosspoint. It is handed to the button at the end of this
                    // pass.
                    List<Color> unColor = new List<Color>();
                    // The column picks the input channel. Pages before the last start at page*16.
                    // The last page is pulled back so its final column lands on the last channel.
                    // With TotalInNum 20 and CurInIndex 1, (20 - 1) / 16 is 1, so the last page
                    // starts at 20 - 16 = 4 and columns 0 to 15 map to channels 4 to 19.
                    int inChnIndex1 = CurMatrixParm.CurInIndex < (CurMatrixParm.TotalInNum - 1) / 16 ?
                         CurMatrixParm.CurInIndex * _outCol + outChnIndex :
                         Math.Max(0, CurMatrixParm.TotalInNum - _outCol) + outChnIndex;
                    // The row picks the output channel the same way. With TotalOutnum 24 and
                    // CurOutIndex 1, rows 0 to 15 map to channels 8 to 23.
                    int outChnIndex1 = CurMatrixParm.CurOutIndex < (CurMatrixParm.TotalOutnum - 1) / 16 ?
                        CurMatrixParm.CurOutIndex * _inRow + inChnIndex :
                        Math.Max(0, CurMatrixParm.TotalOutnum - _inRow) + inChnIndex;
                    // Channels from 23 upward are shifted down by 7 to index the ExtMixer tables,
                    // so channel 23 reads slot 16.
                    int inIndex = inChnIndex1 < 16 ? inChnIndex1 : inChnIndex1 - 7;
                    // For the ExtMixer[0] to ExtMixer[2] lookups, indexes of 16 and above move 2
                    // further. Channel 23 therefore reads slot 18 there, while ExtMixer[3] reads
                    // slot 16.
                    int extIndex = inIndex < 16 ? inIndex : inIndex + 2;

                    int outIndex = outChnIndex1 < 16
                        ? outChnIndex1
                        : outChnIndex1;
                    // Input channels 16 to 22 are never blocked, so every row in this column is
                    // enabled and the blocking rules below are skipped.
                    if (inChnIndex1 >= 16 && inChnIndex1 < 23)
                    {
                        _checkedButton[inChnIndex, outChnIndex].Enabled = true;
                        continue;
                    }
                    
                    // If any of paths 0 to 2 has slot 16 set in ExtMixer and is routed to this
                    // output, an input set in ExtMixer[3] takes the same colour as the row-19
                    // check below.
                    if ((_allMixerData.ExtMixer[0][16].Value && _allMixerData.MixMatrixValues[16, outIndex].Value) |
                        (_allMixerData.ExtMixer[1][16].Value && _allMixerData.MixMatrixValues[17, outIndex].Value) |
                        (_allMixerData.ExtMixer[2][16].Value && _allMixerData.MixMatrixValues[18, outIndex].Value))
                        
                    {
                        if (_allMixerData.ExtMixer[3][inIndex].Value)
                            unColor.Add(Color.FromArgb(231, 217, 144));
                    }
                    // Each blocking rule adds its own colour, so a crosspoint blocked by several
                    // paths carries several colours.
                    if (_allMixerData.MixMatrixValues[19, outIndex].Value && _allMixerData.ExtMixer[3][inIndex].Value)
                        unColor.Add(Color.FromArgb(231, 217, 144));
                    if (_allMixerData.MixMatrixValues[16, outIndex].Value && _allMixerData.ExtMixer[0][extIndex].Value)
                        unColor.Add(Color.FromArgb(11, 234, 206));
                    if (_allMixerData.MixMatrixValues[18, outIndex].Value && _allMixerData.ExtMixer[2][extIndex].Value)
                        unColor.Add(Color.FromArgb(255, 128, 128));
                    if (_allMixerData.MixMatrixValues[17, outIndex].Value && _allMixerData.ExtMixer[1][extIndex].Value)
                        unColor.Add(Color.FromArgb(162, 239, 125));

                    // The previous state is read first, so the two transitions below fire only
                    // when the state changes.
                    bool isEnable = _checkedButton[inChnIndex, outChnIndex].Enabled;
                    // The button is enabled only when none of the rules that added a colour above
                    // holds. This list must stay in step with those checks.
                    _checkedButton[inChnIndex, outChnIndex].Enabled =
                        !(_allMixerData.MixMatrixValues[19, outIndex].Value &&
                        _allMixerData.ExtMixer[3][inIndex].Value) &&
                        !(_allMixerData.MixMatrixValues[16, outIndex].Value &&
                        _allMixerData.ExtMixer[0][extIndex].Value) &&
                        !(_allMixerData.MixMatrixValues[17, outIndex].Value &&
                        _allMixerData.ExtMixer[1][extIndex].Value) &&
                        !(_allMixerData.MixMatrixValues[18, outIndex].Value &&
                        _allMixerData.ExtMixer[2][extIndex].Value) &&
                        !(_allMixerData.ExtMixer[0][16].Value &&
                        _allMixerData.MixMatrixValues[16, outIndex].Value &&
                        _allMixerData.ExtMixer[3][inIndex].Value) &&
                        !(_allMixerData.ExtMixer[1][16].Value &&
                        _allMixerData.MixMatrixValues[17, outIndex].Value &&
                        _allMixerData.ExtMixer[3][inIndex].Value) &&
                        !((_allMixerData.ExtMixer[2][16].Value &&
                        _allMixerData.MixMatrixValues[18, outIndex].Value) &&
                        _allMixerData.ExtMixer[3][inIndex].Value);
                    // On a change from enabled to disabled, the crosspoint's routing is stored in
                    // _saveStatus and then cleared in the data, so a blocked crosspoint does not
                    // stay routed.
                    if (isEnable && !_checkedButton[inChnIndex, outChnIndex].Enabled)
                    {
                        _saveStatus[inChnIndex1, outChnIndex1] = _allMixerData.MixMatrixValues[inChnIndex1, outChnIndex1].Value;
                        _allMixerData.MixMatrixValues[inChnIndex1, outChnIndex1].Value = false;
                    }
                    // On a change from disabled to enabled, the stored routing is written back.
                    // Both indexes are absolute channels, so _saveStatus must cover TotalInNum by
                    // TotalOutnum.
                    if (!isEnable && _checkedButton[inChnIndex, outChnIndex].Enabled)
                        _allMixerData.MixMatrixValues[inChnIndex1, outChnIndex1].Value = _saveStatus[inChnIndex1, outChnIndex1];
                    // Colours are assigned after Enabled, so a disabled button paints the colours
                    // of the rules that blocked it.
                    _checkedButton[inChnIndex, outChnIndex].UnEnabledColors = unColor;
                }
            }
        }
    }
}
