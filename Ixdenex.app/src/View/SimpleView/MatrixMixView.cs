/*
 * Shows a crosspoint mixer page of 16x16 buttons, with a USB PLAY column and a REC row, binds it
 * to a MatrixMixerViewData, and keeps per-cell faders, label widths and receive-channel trees in
 * step with that data. Init builds all runtime controls and must run first. The ViewData setter
 * then binds buttons, faders and labels to the data's values and ends with UpdateUi, which lays
 * everything out from the module's channel counts. Page selectors and arrow buttons change the
 * static CurMatrixParm, reload data and rerun UpdateMixerStatus, which disables and colours
 * crosspoints claimed by processing rows and saves or restores their routes in _saveStatus. Value
 * changes on those rows and on ExtMixer entries rerun that pass. Public methods add, name and
 * remove device and channel nodes in all 16 trees, and a double-click on a channel node sends a
 * route for that tree's receive channel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Lib;
using Ixdenex.app.Presenters;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.UDP;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;
using Label = System.Windows.Forms.Label;
using TreeView = System.Windows.Forms.TreeView;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Input-to-output crosspoint grid, 16x16 per page, plus a USB PLAY column and a REC row. Cells
    /// claimed by processing rows are disabled and colour-marked, and their routes are saved and
    /// restored. It also holds one source tree per network receive channel.
    /// </summary>
    [ToolboxItem(true)]
    public sealed class MatrixMixView : BaseView
    {
        #region myVar
        private readonly Rectangle _mouseRect = Rectangle.Empty;
        /// <summary>
        /// _inRow is the number of grid rows and _outCol the number of grid columns.
        /// UpdateMixerStatus also uses _outCol as the input page width and _inRow as the output
        /// page width. Keep both equal to the literal 16 in the last-page tests, or the page bounds
        /// and page offsets stop agreeing.
        /// </summary>
        private readonly int _inRow = 16;
        private readonly  int _outCol = 16;
        private readonly uint _inNum = 16;
        private readonly uint _outNum = 16;
        /// <summary>
        /// Column step is 45 px and row step 18 px, and a button is 43x16, which leaves a 2 px gap
        /// each way. Column 3 of the grid therefore starts at x = 102 + 3*45 = 237.
        /// </summary>
        private readonly int _wdistance = 45;
        private readonly int _hdistance = 18;
        private readonly int _btnHight = 16;
        private readonly int _btnWidth = 43;
        /// <summary>
        /// Output label width. The same constant is also the red, green and blue component of the
        /// dark label colour (60,60,60), so changing it changes that colour as well.
        /// </summary>
        private const int Outlblwidth = 60;

        /// <summary>
        /// Joins device and channel names in ShowSelChnName. It matches the trees' BranchSeparator,
        /// which is also ":".
        /// </summary>
        private readonly string splitString = ":";

        //行列显示映射关系
        private readonly int[,] vMap = new int[17,17];// bounds 0-16

        /// <summary>
        /// Init fills these: 17 PLAY-column buttons in _usbInCtn and 16 REC-row buttons in
        /// _usbOutCtn. The same objects also sit in column 16 and row 16 of _checkedButton, so a
        /// change made through either reference reaches one control.
        /// </summary>
        private readonly List<CheckedButton> _usbInCtn = new List<CheckedButton>();
        private readonly List<CheckedButton> _usbOutCtn = new List<CheckedButton>();
        private readonly List<int> _hideInIndexs = new List<int>();
        private readonly List<int> _hideOutIndexs = new List<int>();
        /// <summary>
        /// Static, so every instance shares the same page state and list.
        /// </summary>
        public static List<int> CurViList = new List<int>();

        //extmixer  afc  ans  aec  am
        private int afcIndex = 16;
        /// <summary>
        /// Each of these selects a row of MixMatrixValues. A true entry in that row for an output
        /// index, together with the matching ExtMixer entry for a channel, claims the crosspoint in
        /// UpdateMixerStatus.
        /// </summary>
        private int ansIndex = 17;
        private int aecIndex = 18;
        private int amIndex = 19;//16 -19

        #endregion

        /// <summary>
        /// Static page state: current input and output page plus the two totals. The selectors, the
        /// arrows and the ViewData setter write it, and all paging math reads it, so paging in one
        /// instance is seen by every instance.
        /// </summary>
        public static MatrixParm CurMatrixParm;
        private bool _isRightMouseDown;
        /// <summary>
        /// Sets up painting, the claim-state arrays and the event wiring. The grid controls are
        /// created in Init, not here, so the handlers wired here that touch the grid
        /// (Visible_Changed and the selector handlers) need Init to have run before they fire.
        /// </summary>
        public MatrixMixView() : base(EViewType.BeyondUi, true)
        {
            // Double buffering reduces flicker when many buttons repaint together.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            DoubleBuffered = true;
            InitializeComponent();
            Font = DevManager.GlobalFont;
            // Every cell starts as enabled. A cell already claimed on the first update therefore
            // counts as a fresh claim, and its route is saved and cleared.
            _lastEnableds = new bool[39, 39];
            for (int i = 0; i < _lastEnableds.GetLength(0); i++)
            {
                for (int j = 0; j < _lastEnableds.GetLength(1); j++)
                    _lastEnableds[i, j] = true; 
            }
            // Both claim arrays are indexed by the chnIndex and newIOindex that UpdateMixerStatus
            // computes, so they cover channel and output indices 0..38.
            _curEnableds = new bool[39, 39];
            for (int i = 0; i < _curEnableds.GetLength(0); i++)
            {
                for (int j = 0; j < _curEnableds.GetLength(1); j++)
                    _curEnableds[i, j] = true;
            }
            // The two tool bars are hidden in the designer. Their shared handler copies both
            // selected indices into CurMatrixParm and reloads data.
            outTooBar.SelectedIndexChanged += IndexChanged;
            inTooBar.SelectedIndexChanged += IndexChanged;
            // outSel and inSel are the visible page selectors. Each selection re-runs data
            // loading, layout and the claim pass.
            outSel.SelectedIndexChanged += outSelChanged;
            inSel.SelectedIndexChanged += InSelChanged;
            _gMem = CreateGraphics();

            // A starting width only. UpdateUi later sets Width from the visible columns and copies
            // it to the parent.
            Width = 1155;
            dtRecvPnl.Location = new Point(900, 24);
            // While the panel is hidden, UpdateUi still places it but leaves its width out of the
            // view's right edge.
            dtRecvPnl.Visible = false;
            // These two subscriptions, and the DanteEvent one made in RegisterEvent, are removed
            // again in ViewDispose.
            DevManager.TopoAnalysised += PresetManager_TopoDownLoaded;
            DevManager.DeviceLogoff += Dev_Logoff;
            VisibleChanged += Visible_Changed;
        }

        /// <summary>
        /// Finds which gain in the 16 rows raised the change and shows it in hundredths on the
        /// matching button. For example, 600 shows as "6.0".
        /// </summary>
        private void LevelTrackBarValue_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            for( int i = 0; i < _inRow; i++ )
            {
                // Locates sender in row i of Gain. The row loop stops at the first row that holds
                // it, and rows that do not hold it give -1 and are skipped.
                int index = Array.IndexOf( _allMixerData.Gain[i] , sender );
                if( index < 0 )
                    continue;
                // Reads through the fader that the ViewData setter bound to this same Gain value,
                // so the text follows the new gain.
                short val = (short)_levelTrackBars[i , index].Value.Value;
                float di = val / 100.0f;
                _checkedButton[i , index].MyText = di.ToString( "0.0" );
                break;
            }
        }

        /// <summary>
        /// Walks the visible 16x16 grid. For each cell it maps the page position to a channel index
        /// and an output index, builds the marker colour list, sets Enabled, and then updates the
        /// claim state for every page combination of that cell. It runs after page changes and from
        /// Mixer_PropertyChanged and Ext_PropertyChanged, so any change on a processing row or an
        /// ExtMixer value reruns the whole pass.
        /// </summary>
        void UpdateMixerStatus()
        {
            // Outer loop over columns, inner over rows, so buttons are addressed as
            // _checkedButton[ir, oc]: row first, then column.
            for ( int oc = 0; oc < _outCol; oc++ )
            {
                for ( int ir = 0; ir < _inRow; ir++ )
                {
                    //大算法
                    List<Color> colorList = new List<Color>();
                    // Maps the page and output column to a channel index. On any page before the
                    // last it is page*16+oc. The last page is pulled back so it ends at the last
                    // channel. With TotalInNum 24, (24-1)/16 = 1, so page 1 is last and gives
                    // 24-16+oc = oc+8, covering channels 8..23.
                    int chnIndex = ( CurMatrixParm.CurInIndex < (( CurMatrixParm.TotalInNum - 1 ) / 16) )
                        ? ( CurMatrixParm.CurInIndex * _outCol + oc )
                        : ( Math.Max( 0 , CurMatrixParm.TotalInNum - _outCol ) + oc );

                    // Same paging rule for outputs, by ir. With TotalOutnum 24, page 1 gives ir+8.
                    int newIOindex = ( CurMatrixParm.CurOutIndex < (( CurMatrixParm.TotalOutnum - 1 ) / 16) )
                        ? ( CurMatrixParm.CurOutIndex * _inRow + ir )
                        : ( Math.Max( 0 , CurMatrixParm.TotalOutnum - _inRow ) + ir );

                    // The ExtMixer entry for this cell is looked up by channel index, so extatt
                    // always equals chnIndex here.
                    int extatt = chnIndex;

                    // Index 32 of each ExtMixer row is read as a block-wide switch, separate from
                    // the per-channel entries. Here it only adds a marker colour when ExtMixer[3]
                    // also holds this channel.
                    if ( ( _allMixerData.ExtMixer[0][32].Value && _allMixerData.MixMatrixValues[afcIndex, newIOindex].Value )
                        || ( _allMixerData.ExtMixer[1][32].Value &&
                            _allMixerData.MixMatrixValues[ansIndex, newIOindex].Value )
                        || ( _allMixerData.ExtMixer[2][32].Value &&
                            _allMixerData.MixMatrixValues[aecIndex, newIOindex].Value ) )
                        if ( _allMixerData.ExtMixer[3][extatt].Value == true )
                            colorList.Add( Color.FromArgb( 231, 217, 144 ) );

                    // Pairing used by every test below: ExtMixer[3] with the amIndex row,
                    // ExtMixer[0] with afcIndex, ExtMixer[1] with ansIndex and ExtMixer[2] with
                    // aecIndex. The colours are appended in test order, so a cell claimed twice
                    // carries two entries.
                    if ( _allMixerData.MixMatrixValues[amIndex, newIOindex].Value &&
                        _allMixerData.ExtMixer[3][extatt].Value )
                        colorList.Add( Color.FromArgb( 231, 217, 144 ) );

                    if ( _allMixerData.MixMatrixValues[afcIndex, newIOindex].Value &&
                        _allMixerData.ExtMixer[0][extatt].Value )
                        colorList.Add( Color.FromArgb( 11, 234, 206 ) );

                    if ( _allMixerData.MixMatrixValues[aecIndex, newIOindex].Value &&
                        _allMixerData.ExtMixer[2][extatt].Value )
                        colorList.Add( Color.FromArgb( 255, 128, 128 ) );

                    if ( _allMixerData.MixMatrixValues[ansIndex, newIOindex].Value &&
                        _allMixerData.ExtMixer[1][extatt].Value )
                        colorList.Add( Color.FromArgb( 162, 239, 125 ) );


                    // Disabled whenever any marker condition above holds. This expression must
                    // stay in step with the colour tests and with the _curEnableds expression
                    // below.
                    _checkedButton[ir , oc].Enabled = !( ( _allMixerData.MixMatrixValues[amIndex , newIOindex].Value &&
                                                        _allMixerData.ExtMixer[3][extatt].Value )
                                                        || ( _allMixerData.MixMatrixValues[afcIndex , newIOindex].Value
                                                            && _allMixerData.ExtMixer[0][extatt].Value )
                                                        || ( _allMixerData.MixMatrixValues[ansIndex , newIOindex].Value
                                                            && _allMixerData.ExtMixer[1][extatt].Value )
                                                        || ( _allMixerData.MixMatrixValues[aecIndex , newIOindex].Value
                                                            && _allMixerData.ExtMixer[2][extatt].Value )
                                                        || ( _allMixerData.ExtMixer[0][32].Value
                                                            && _allMixerData.MixMatrixValues[afcIndex , newIOindex]
                                                                .Value && _allMixerData.ExtMixer[3][extatt].Value )
                                                        || ( _allMixerData.ExtMixer[1][32].Value
                                                            && _allMixerData.MixMatrixValues[ansIndex , newIOindex]
                                                                .Value && _allMixerData.ExtMixer[3][extatt].Value )
                                                        || ( _allMixerData.ExtMixer[2][32].Value
                                                            && _allMixerData.MixMatrixValues[aecIndex , newIOindex]
                                                                .Value && _allMixerData.ExtMixer[3][extatt].Value ) );

                    // Recomputes the claim state of this cell for both input pages and both output
                    // pages, not just the page on screen. This way routes on hidden pages are also
                    // saved and cleared, or restored, when processing claims or releases them.
                    for ( int oc1 = 0; oc1 < 2; oc1++ )
                    {
                        for ( int ir1 = 0; ir1 < 2; ir1++ )
                        {
                            // Worked example. With TotalInNum 32, oc1=0 gives oc and oc1=1 gives
                            // 16+oc. With TotalInNum 16, both oc1 values take the last-page branch
                            // and give oc, so the cell is visited twice with the same indices. The
                            // second visit copies cur into last, so neither transition below fires
                            // again.
                            chnIndex = ( oc1 < (( CurMatrixParm.TotalInNum - 1 ) / 16) )
                                ? ( oc1 * _outCol + oc )
                                : ( Math.Max( 0 , CurMatrixParm.TotalInNum - _outCol ) + oc );


                            newIOindex = ( ir1 < (( CurMatrixParm.TotalOutnum - 1 ) / 16) )
                                ? ( ir1 * _inRow + ir )
                                : ( Math.Max( 0 , CurMatrixParm.TotalOutnum - _inRow ) + ir );


                            // Packs the pair as chnIndex*100+newIOindex, so channel 20 and index 5
                            // give 2005. Each pass overwrites it, so after the loops it holds the
                            // oc1=1, ir1=1 pair.
                            vMap[ir , oc] = chnIndex * 100 + newIOindex;

                            extatt = chnIndex;
                            
                            // The previous state must be copied before the new one is computed.
                            // The transition checks below compare the two.
                            _lastEnableds[chnIndex, newIOindex] = _curEnableds[chnIndex, newIOindex];

                            _curEnableds[chnIndex , newIOindex] = !( ( _allMixerData.MixMatrixValues[amIndex , newIOindex]
                                                                        .Value &&
                                                                    _allMixerData.ExtMixer[3][extatt].Value )
                                                                  || ( _allMixerData.MixMatrixValues[afcIndex ,
                                                                        newIOindex].Value &&
                                                                      _allMixerData.ExtMixer[0][extatt].Value )
                                                                  || ( _allMixerData.MixMatrixValues[ansIndex ,
                                                                        newIOindex].Value &&
                                                                      _allMixerData.ExtMixer[1][extatt].Value )
                                                                  || ( _allMixerData.MixMatrixValues[aecIndex ,
                                                                        newIOindex].Value &&
                                                                      _allMixerData.ExtMixer[2][extatt].Value )
                                                                  || ( _allMixerData.ExtMixer[0][32].Value &&
                                                                      _allMixerData.MixMatrixValues[afcIndex ,
                                                                          newIOindex].Value &&
                                                                      _allMixerData.ExtMixer[3][extatt].Value )
                                                                  || ( _allMixerData.ExtMixer[1][32].Value &&
                                                                      _allMixerData.MixMatrixValues[ansIndex ,
                                                                          newIOindex].Value &&
                                                                      _allMixerData.ExtMixer[3][extatt].Value )
                                                                  || ( _allMixerData.ExtMixer[2][32].Value &&
                                                                      _allMixerData.MixMatrixValues[aecIndex ,
                                                                          newIOindex].Value &&
                                                                      _allMixerData.ExtMixer[3][extatt].Value ) );

                            // A crosspoint that has just become claimed: its route is saved and
                            // then forced off. Reversing these two lines would save false.
                            if( _lastEnableds[chnIndex , newIOindex] == true &&
                                _curEnableds[chnIndex , newIOindex] == false )
                            {
                                _saveStatus[chnIndex , newIOindex] =
                                    _allMixerData.MixMatrixValues[chnIndex , newIOindex].Value;
                                _allMixerData.MixMatrixValues[chnIndex , newIOindex].Value = false;
                            }

                            // On release the saved route comes back. This relies on the save
                            // having run on the matching enabled-to-disabled transition.
                            if( _lastEnableds[chnIndex , newIOindex] == false &&
                                _curEnableds[chnIndex , newIOindex] == true )
                                _allMixerData.MixMatrixValues[chnIndex , newIOindex].Value =
                                    _saveStatus[chnIndex , newIOindex];
                        }
                    }

                    // A new list on every pass. Hover fading in Checkbtn_MouseEnter edits the
                    // entries of this list, and the next pass replaces them with full-alpha
                    // colours.
                    _checkedButton[ir , oc].UnEnabledColors = colorList;


                }
            }
        }

        /// <summary>
        /// Per channel and output index, whether the crosspoint was unclaimed on the previous and
        /// the current pass of UpdateMixerStatus. True means unclaimed, so a true-to-false change
        /// is a new claim.
        /// </summary>
        private readonly bool[,] _lastEnableds;
        private readonly bool[,] _curEnableds;
        /// <summary>
        /// Typed form of ViewData. It stays null until the setter receives a MatrixMixerViewData,
        /// and every handler that indexes it relies on that having happened.
        /// </summary>
        private MatrixMixerViewData _allMixerData;

        /// <summary>
        /// Removes the DevManager subscriptions made in the constructor and RegisterEvent before
        /// base teardown. Dispose() then runs Dispose(true), which disposes components.
        /// </summary>
        public override void ViewDispose()
        {
            DevManager.TopoAnalysised -= PresetManager_TopoDownLoaded;
            DevManager.DeviceLogoff -= Dev_Logoff;
            DevManager.DanteEvent -= DanteEventPro;
            base.ViewDispose();
            Dispose();
        }

        #region 左右按钮状态及事件处理

        void InBtnStatus()
        {
            // The last page is (Total-1)/16. 16 channels give page 0 only, and 17 or 24 give pages
            // 0 and 1.
            inLeft.Enabled = CurMatrixParm.CurInIndex != 0;
            inRight.Enabled = CurMatrixParm.CurInIndex < ( ( CurMatrixParm.TotalInNum - 1 ) / 16 );
        }

        /// <summary>
        /// outDown moves to a later output page and outUp to an earlier one, using the same
        /// last-page rule as the input arrows. With TotalOutnum 16 both are disabled on page 0.
        /// </summary>
        void OutBtnStatus()
        {
            outDown.Enabled = CurMatrixParm.CurOutIndex < ( ( CurMatrixParm.TotalOutnum - 1 ) / 16 );
            outUp.Enabled = CurMatrixParm.CurOutIndex != 0;
        }

        /// <summary>
        /// Click handler of outUp. It steps the output page back, refreshes the arrows, reloads
        /// data and recomputes claims.
        /// </summary>
        private void checkedButton1_Click( object sender , EventArgs e )
        {
            // Clamped at page 0.
            CurMatrixParm.CurOutIndex = CurMatrixParm.CurOutIndex <= 0 ? CurMatrixParm.CurOutIndex :
                CurMatrixParm.CurOutIndex - 1;
            OutBtnStatus();
            // When data is reloaded, the ViewData setter also rebinds and lays out the grid.
            // UpdateMixerStatus therefore runs last, on the newly bound data.
            UpdateViewData();
            UpdateMixerStatus();
        }

        /// <summary>
        /// Click handler of outDown. It steps the output page forward, then follows the same reload
        /// and claim order as outUp.
        /// </summary>
        private void checkedButton2_Click( object sender , EventArgs e )
        {
            // Clamped at the last page.
            CurMatrixParm.CurOutIndex = CurMatrixParm.CurOutIndex >= ( ( CurMatrixParm.TotalOutnum - 1 ) / 16 )
                ? CurMatrixParm.CurOutIndex
                : ( CurMatrixParm.CurOutIndex + 1 );
            OutBtnStatus();
            UpdateViewData();
            UpdateMixerStatus();
        }

        private void left_Click( object sender , EventArgs e )
        {
            CurMatrixParm.CurInIndex = CurMatrixParm.CurInIndex <= 0 ? CurMatrixParm.CurInIndex :
                CurMatrixParm.CurInIndex - 1;
            InBtnStatus();
            // Unlike the other three arrows, this one loads data directly and skips the Dante1616
            // check.
            ViewData = ViewDataService.GetViewData( typeof(MatrixMixerView) , CurMatrixParm , CurViList );
            UpdateMixerStatus();
        }

        /// <summary>
        /// Click handler of inRight. It steps the input page forward, stops at the last page, and
        /// then reloads and recomputes like the output arrows.
        /// </summary>
        private void checkedButton3_Click( object sender , EventArgs e )
        {
            CurMatrixParm.CurInIndex = CurMatrixParm.CurInIndex >= ( ( CurMatrixParm.TotalInNum - 1 ) / 16 )
                ? CurMatrixParm.CurInIndex
                : ( CurMatrixParm.CurInIndex + 1 );
            InBtnStatus();
            UpdateViewData();
            UpdateMixerStatus();
        }

        #endregion

        /// <summary>
        /// components owns the tool tip, so the tool tip is disposed here only on explicit
        /// disposal. Base disposal then releases the child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Ixdenex.gui.UserControls.ToolItem toolItem210 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem211 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem212 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem213 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem214 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem215 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem216 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem217 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem218 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem219 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem220 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem221 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem222 = new Ixdenex.gui.UserControls.ToolItem();
            Ixdenex.gui.UserControls.ToolItem toolItem223 = new Ixdenex.gui.UserControls.ToolItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label2_Output = new System.Windows.Forms.Label();
            this.label1_Input = new System.Windows.Forms.Label();
            this.outTooBar = new Ixdenex.gui.UserControls.ToolBar();
            this.inTooBar = new Ixdenex.gui.UserControls.ToolBar();
            this.inLeft = new Ixdenex.gui.UserControls.CheckedButton();
            this.outUp = new Ixdenex.gui.UserControls.CheckedButton();
            this.outDown = new Ixdenex.gui.UserControls.CheckedButton();
            this.inRight = new Ixdenex.gui.UserControls.CheckedButton();
            this.pnlRL = new System.Windows.Forms.Panel();
            this.pnlUD = new System.Windows.Forms.Panel();
            this.dtIn3 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn2 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn4 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn6 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn7 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn1 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn5 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtRecvPnl = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxTree1 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree12 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree2 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree11 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree3 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree4 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree10 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree5 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree16 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree15 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree14 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree13 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree9 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree8 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree7 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.comboBoxTree6 = new Ixdenex.gui.Controls.ComboBoxTree();
            this.dtIn8 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn9 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn10 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn11 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn12 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn13 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn14 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn15 = new Ixdenex.gui.UserControls.MyLabel();
            this.dtIn16 = new Ixdenex.gui.UserControls.MyLabel();
            this.lblRecv = new System.Windows.Forms.Label();
            this.inSel = new Ixdenex.gui.UserControls.ToolBar();
            this.outSel = new Ixdenex.gui.UserControls.ToolBar();
            this.toolBar1 = new Ixdenex.gui.UserControls.ToolBar();
            this.toolBar2 = new Ixdenex.gui.UserControls.ToolBar();
            this.pnlRL.SuspendLayout();
            this.pnlUD.SuspendLayout();
            this.dtRecvPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // label2_Output
            // 
            this.label2_Output.AutoSize = true;
            this.label2_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2_Output.Location = new System.Drawing.Point(131, 62);
            this.label2_Output.Name = "label2_Output";
            this.label2_Output.Size = new System.Drawing.Size(32, 17);
            this.label2_Output.TabIndex = 77;
            this.label2_Output.Text = "输出";
            // 
            // label1_Input
            // 
            this.label1_Input.AutoSize = true;
            this.label1_Input.Location = new System.Drawing.Point(406, 22);
            this.label1_Input.Name = "label1_Input";
            this.label1_Input.Size = new System.Drawing.Size(35, 19);
            this.label1_Input.TabIndex = 76;
            this.label1_Input.Text = "输入";
            // 
            // outTooBar
            // 
            this.outTooBar.BackColor = System.Drawing.Color.Transparent;
            this.outTooBar.IsNormal = false;
            toolItem210.Image = null;
            toolItem210.Tag = null;
            toolItem210.Text = "1-16";
            toolItem211.Image = null;
            toolItem211.Tag = null;
            toolItem211.Text = "17-32";
            toolItem212.Image = null;
            toolItem212.Tag = null;
            toolItem212.Text = "33-48";
            toolItem213.Image = null;
            toolItem213.Tag = null;
            toolItem213.Text = "49-64";
            this.outTooBar.Items.Add(toolItem210);
            this.outTooBar.Items.Add(toolItem211);
            this.outTooBar.Items.Add(toolItem212);
            this.outTooBar.Items.Add(toolItem213);
            this.outTooBar.ItemSize = new System.Drawing.Size(40, 50);
            this.outTooBar.ItemSpace = 5;
            this.outTooBar.Location = new System.Drawing.Point(41, 91);
            this.outTooBar.Name = "outTooBar";
            this.outTooBar.SelColor = System.Drawing.Color.DarkGray;
            this.outTooBar.Size = new System.Drawing.Size(40, 216);
            this.outTooBar.StringAngle = 0F;
            this.outTooBar.TabIndex = 78;
            this.outTooBar.Text = "toolBar1";
            this.outTooBar.Visible = false;
            // 
            // inTooBar
            // 
            this.inTooBar.BackColor = System.Drawing.Color.Transparent;
            this.inTooBar.IsNormal = true;
            toolItem214.Image = null;
            toolItem214.Tag = null;
            toolItem214.Text = "1-16";
            toolItem215.Image = null;
            toolItem215.Tag = null;
            toolItem215.Text = "17-32";
            toolItem216.Image = null;
            toolItem216.Tag = null;
            toolItem216.Text = "33-48";
            toolItem217.Image = null;
            toolItem217.Tag = null;
            toolItem217.Text = "49-64";
            this.inTooBar.Items.Add(toolItem214);
            this.inTooBar.Items.Add(toolItem215);
            this.inTooBar.Items.Add(toolItem216);
            this.inTooBar.Items.Add(toolItem217);
            this.inTooBar.ItemSize = new System.Drawing.Size(50, 30);
            this.inTooBar.ItemSpace = 5;
            this.inTooBar.Location = new System.Drawing.Point(174, 22);
            this.inTooBar.Name = "inTooBar";
            this.inTooBar.SelColor = System.Drawing.Color.DarkGray;
            this.inTooBar.Size = new System.Drawing.Size(226, 30);
            this.inTooBar.StringAngle = 0F;
            this.inTooBar.TabIndex = 78;
            this.inTooBar.Text = "toolBar1";
            this.inTooBar.Visible = false;
            // 
            // inLeft
            // 
            this.inLeft.BackColor = System.Drawing.Color.Transparent;
            this.inLeft.Checked = false;
            this.inLeft.CheckedBackPic = global::Ixdenex.app.Properties.Resources.leftcon;
            this.inLeft.CheckedColor = System.Drawing.Color.Transparent;
            this.inLeft.CheckText = null;
            this.inLeft.ControlId = ((ushort)(0));
            this.inLeft.Cursor = System.Windows.Forms.Cursors.Default;
            this.inLeft.DefalutColor = System.Drawing.Color.Red;
            this.inLeft.EnterColor = System.Drawing.Color.Yellow;
            this.inLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inLeft.ForeColor = System.Drawing.Color.White;
            this.inLeft.IsChangeMvColor = false;
            this.inLeft.IsExternalPaint = false;
            this.inLeft.IsSetp = false;
            this.inLeft.LinkControlId = ((ushort)(0));
            this.inLeft.Location = new System.Drawing.Point(2, 12);
            this.inLeft.MyText = " ";
            this.inLeft.Name = "inLeft";
            this.inLeft.ShowCheckedPic = true;
            this.inLeft.ShowMytext = true;
            this.inLeft.ShowPic = true;
            this.inLeft.ShowRound = false;
            this.inLeft.ShowText = true;
            this.inLeft.Size = new System.Drawing.Size(17, 17);
            this.inLeft.TabIndex = 79;
            this.inLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inLeft.TextHAlign = System.Drawing.StringAlignment.Center;
            this.inLeft.TextVAlign = System.Drawing.StringAlignment.Center;
            this.inLeft.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.leftcon;
            this.inLeft.UnCheckedColor = System.Drawing.Color.Transparent;
            this.inLeft.UnCheckText = null;
            this.inLeft.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.inLeft.UnEnabledColors = null;
            this.inLeft.UnEnablePic = global::Ixdenex.app.Properties.Resources.leftcon2;
            this.inLeft.UnEnableText = null;
            this.inLeft.Click += new System.EventHandler(this.left_Click);
            // 
            // outUp
            // 
            this.outUp.BackColor = System.Drawing.Color.Transparent;
            this.outUp.Checked = false;
            this.outUp.CheckedBackPic = global::Ixdenex.app.Properties.Resources.upcon;
            this.outUp.CheckedColor = System.Drawing.Color.Transparent;
            this.outUp.CheckText = null;
            this.outUp.ControlId = ((ushort)(0));
            this.outUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.outUp.DefalutColor = System.Drawing.Color.Red;
            this.outUp.EnterColor = System.Drawing.Color.Yellow;
            this.outUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outUp.ForeColor = System.Drawing.Color.White;
            this.outUp.IsChangeMvColor = false;
            this.outUp.IsExternalPaint = false;
            this.outUp.IsSetp = false;
            this.outUp.LinkControlId = ((ushort)(0));
            this.outUp.Location = new System.Drawing.Point(0, 0);
            this.outUp.MyText = " ";
            this.outUp.Name = "outUp";
            this.outUp.ShowCheckedPic = true;
            this.outUp.ShowMytext = true;
            this.outUp.ShowPic = true;
            this.outUp.ShowRound = false;
            this.outUp.ShowText = true;
            this.outUp.Size = new System.Drawing.Size(17, 17);
            this.outUp.TabIndex = 79;
            this.outUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.outUp.TextHAlign = System.Drawing.StringAlignment.Center;
            this.outUp.TextVAlign = System.Drawing.StringAlignment.Center;
            this.outUp.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.upcon;
            this.outUp.UnCheckedColor = System.Drawing.Color.Transparent;
            this.outUp.UnCheckText = null;
            this.outUp.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.outUp.UnEnabledColors = null;
            this.outUp.UnEnablePic = global::Ixdenex.app.Properties.Resources.upcon2;
            this.outUp.UnEnableText = null;
            this.outUp.Click += new System.EventHandler(this.checkedButton1_Click);
            // 
            // outDown
            // 
            this.outDown.BackColor = System.Drawing.Color.Transparent;
            this.outDown.Checked = false;
            this.outDown.CheckedBackPic = global::Ixdenex.app.Properties.Resources.downcon;
            this.outDown.CheckedColor = System.Drawing.Color.Transparent;
            this.outDown.CheckText = null;
            this.outDown.ControlId = ((ushort)(0));
            this.outDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.outDown.DefalutColor = System.Drawing.Color.Red;
            this.outDown.EnterColor = System.Drawing.Color.Yellow;
            this.outDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outDown.ForeColor = System.Drawing.Color.White;
            this.outDown.IsChangeMvColor = false;
            this.outDown.IsExternalPaint = false;
            this.outDown.IsSetp = false;
            this.outDown.LinkControlId = ((ushort)(0));
            this.outDown.Location = new System.Drawing.Point(0, 23);
            this.outDown.MyText = " ";
            this.outDown.Name = "outDown";
            this.outDown.ShowCheckedPic = true;
            this.outDown.ShowMytext = true;
            this.outDown.ShowPic = true;
            this.outDown.ShowRound = false;
            this.outDown.ShowText = true;
            this.outDown.Size = new System.Drawing.Size(17, 17);
            this.outDown.TabIndex = 79;
            this.outDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.outDown.TextHAlign = System.Drawing.StringAlignment.Center;
            this.outDown.TextVAlign = System.Drawing.StringAlignment.Center;
            this.outDown.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.downcon;
            this.outDown.UnCheckedColor = System.Drawing.Color.Transparent;
            this.outDown.UnCheckText = null;
            this.outDown.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.outDown.UnEnabledColors = null;
            this.outDown.UnEnablePic = global::Ixdenex.app.Properties.Resources.downcon2;
            this.outDown.UnEnableText = null;
            this.outDown.Click += new System.EventHandler(this.checkedButton2_Click);
            // 
            // inRight
            // 
            this.inRight.BackColor = System.Drawing.Color.Transparent;
            this.inRight.Checked = false;
            this.inRight.CheckedBackPic = global::Ixdenex.app.Properties.Resources.rightcon;
            this.inRight.CheckedColor = System.Drawing.Color.Transparent;
            this.inRight.CheckText = null;
            this.inRight.ControlId = ((ushort)(0));
            this.inRight.Cursor = System.Windows.Forms.Cursors.Default;
            this.inRight.DefalutColor = System.Drawing.Color.Red;
            this.inRight.EnterColor = System.Drawing.Color.Yellow;
            this.inRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inRight.ForeColor = System.Drawing.Color.White;
            this.inRight.IsChangeMvColor = false;
            this.inRight.IsExternalPaint = false;
            this.inRight.IsSetp = false;
            this.inRight.LinkControlId = ((ushort)(0));
            this.inRight.Location = new System.Drawing.Point(2, 32);
            this.inRight.MyText = " ";
            this.inRight.Name = "inRight";
            this.inRight.ShowCheckedPic = true;
            this.inRight.ShowMytext = true;
            this.inRight.ShowPic = true;
            this.inRight.ShowRound = false;
            this.inRight.ShowText = true;
            this.inRight.Size = new System.Drawing.Size(17, 17);
            this.inRight.TabIndex = 79;
            this.inRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inRight.TextHAlign = System.Drawing.StringAlignment.Center;
            this.inRight.TextVAlign = System.Drawing.StringAlignment.Center;
            this.inRight.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.rightcon;
            this.inRight.UnCheckedColor = System.Drawing.Color.Transparent;
            this.inRight.UnCheckText = null;
            this.inRight.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.inRight.UnEnabledColors = null;
            this.inRight.UnEnablePic = global::Ixdenex.app.Properties.Resources.rightcon2;
            this.inRight.UnEnableText = null;
            this.inRight.Click += new System.EventHandler(this.checkedButton3_Click);
            // 
            // pnlRL
            // 
            this.pnlRL.Controls.Add(this.inLeft);
            this.pnlRL.Controls.Add(this.inRight);
            this.pnlRL.Location = new System.Drawing.Point(894, 295);
            this.pnlRL.Name = "pnlRL";
            this.pnlRL.Size = new System.Drawing.Size(25, 52);
            this.pnlRL.TabIndex = 80;
            this.pnlRL.Visible = false;
            // 
            // pnlUD
            // 
            this.pnlUD.Controls.Add(this.outUp);
            this.pnlUD.Controls.Add(this.outDown);
            this.pnlUD.Location = new System.Drawing.Point(895, 35);
            this.pnlUD.Name = "pnlUD";
            this.pnlUD.Size = new System.Drawing.Size(24, 55);
            this.pnlUD.TabIndex = 80;
            this.pnlUD.Visible = false;
            // 
            // dtIn3
            // 
            this.dtIn3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn3.BackColor = System.Drawing.Color.Gray;
            this.dtIn3.ControlId = ((ushort)(0));
            this.dtIn3.CurrentValue = null;
            this.dtIn3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn3.ForeColor = System.Drawing.Color.White;
            this.dtIn3.IsExternalPaint = false;
            this.dtIn3.IsSetp = false;
            this.dtIn3.LinkControlId = ((ushort)(0));
            this.dtIn3.Location = new System.Drawing.Point(178, 57);
            this.dtIn3.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn3.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn3.MyText = "";
            this.dtIn3.Name = "dtIn3";
            this.dtIn3.Size = new System.Drawing.Size(57, 16);
            this.dtIn3.TabIndex = 82;
            this.dtIn3.Text = "myLabel1";
            this.dtIn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn2
            // 
            this.dtIn2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn2.BackColor = System.Drawing.Color.Gray;
            this.dtIn2.ControlId = ((ushort)(0));
            this.dtIn2.CurrentValue = null;
            this.dtIn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn2.ForeColor = System.Drawing.Color.White;
            this.dtIn2.IsExternalPaint = false;
            this.dtIn2.IsSetp = false;
            this.dtIn2.LinkControlId = ((ushort)(0));
            this.dtIn2.Location = new System.Drawing.Point(178, 39);
            this.dtIn2.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn2.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn2.MyText = "";
            this.dtIn2.Name = "dtIn2";
            this.dtIn2.Size = new System.Drawing.Size(57, 16);
            this.dtIn2.TabIndex = 82;
            this.dtIn2.Text = "myLabel1";
            this.dtIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn4
            // 
            this.dtIn4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn4.BackColor = System.Drawing.Color.Gray;
            this.dtIn4.ControlId = ((ushort)(0));
            this.dtIn4.CurrentValue = null;
            this.dtIn4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn4.ForeColor = System.Drawing.Color.White;
            this.dtIn4.IsExternalPaint = false;
            this.dtIn4.IsSetp = false;
            this.dtIn4.LinkControlId = ((ushort)(0));
            this.dtIn4.Location = new System.Drawing.Point(178, 75);
            this.dtIn4.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn4.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn4.MyText = "";
            this.dtIn4.Name = "dtIn4";
            this.dtIn4.Size = new System.Drawing.Size(57, 16);
            this.dtIn4.TabIndex = 82;
            this.dtIn4.Text = "myLabel1";
            this.dtIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn6
            // 
            this.dtIn6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn6.BackColor = System.Drawing.Color.Gray;
            this.dtIn6.ControlId = ((ushort)(0));
            this.dtIn6.CurrentValue = null;
            this.dtIn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn6.ForeColor = System.Drawing.Color.White;
            this.dtIn6.IsExternalPaint = false;
            this.dtIn6.IsSetp = false;
            this.dtIn6.LinkControlId = ((ushort)(0));
            this.dtIn6.Location = new System.Drawing.Point(178, 111);
            this.dtIn6.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn6.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn6.MyText = "";
            this.dtIn6.Name = "dtIn6";
            this.dtIn6.Size = new System.Drawing.Size(57, 16);
            this.dtIn6.TabIndex = 82;
            this.dtIn6.Text = "myLabel1";
            this.dtIn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn7
            // 
            this.dtIn7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn7.BackColor = System.Drawing.Color.Gray;
            this.dtIn7.ControlId = ((ushort)(0));
            this.dtIn7.CurrentValue = null;
            this.dtIn7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn7.ForeColor = System.Drawing.Color.White;
            this.dtIn7.IsExternalPaint = false;
            this.dtIn7.IsSetp = false;
            this.dtIn7.LinkControlId = ((ushort)(0));
            this.dtIn7.Location = new System.Drawing.Point(178, 129);
            this.dtIn7.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn7.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn7.MyText = "";
            this.dtIn7.Name = "dtIn7";
            this.dtIn7.Size = new System.Drawing.Size(57, 16);
            this.dtIn7.TabIndex = 82;
            this.dtIn7.Text = "myLabel1";
            this.dtIn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn1
            // 
            this.dtIn1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn1.BackColor = System.Drawing.Color.Gray;
            this.dtIn1.ControlId = ((ushort)(0));
            this.dtIn1.CurrentValue = null;
            this.dtIn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn1.ForeColor = System.Drawing.Color.White;
            this.dtIn1.IsExternalPaint = false;
            this.dtIn1.IsSetp = false;
            this.dtIn1.LinkControlId = ((ushort)(0));
            this.dtIn1.Location = new System.Drawing.Point(178, 21);
            this.dtIn1.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn1.MyText = "";
            this.dtIn1.Name = "dtIn1";
            this.dtIn1.Size = new System.Drawing.Size(57, 16);
            this.dtIn1.TabIndex = 82;
            this.dtIn1.Text = "myLabel1";
            this.dtIn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn5
            // 
            this.dtIn5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn5.BackColor = System.Drawing.Color.Gray;
            this.dtIn5.ControlId = ((ushort)(0));
            this.dtIn5.CurrentValue = null;
            this.dtIn5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn5.ForeColor = System.Drawing.Color.White;
            this.dtIn5.IsExternalPaint = false;
            this.dtIn5.IsSetp = false;
            this.dtIn5.LinkControlId = ((ushort)(0));
            this.dtIn5.Location = new System.Drawing.Point(178, 93);
            this.dtIn5.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn5.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn5.MyText = "";
            this.dtIn5.Name = "dtIn5";
            this.dtIn5.Size = new System.Drawing.Size(57, 16);
            this.dtIn5.TabIndex = 82;
            this.dtIn5.Text = "myLabel1";
            this.dtIn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtRecvPnl
            // 
            this.dtRecvPnl.ColumnCount = 2;
            this.dtRecvPnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.dtRecvPnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.dtRecvPnl.Controls.Add(this.comboBoxTree1, 0, 1);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree12, 0, 12);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree2, 0, 2);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree11, 0, 11);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree3, 0, 3);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree4, 0, 4);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree10, 0, 10);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree5, 0, 5);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree16, 0, 16);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree15, 0, 15);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree14, 0, 14);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree13, 0, 13);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree9, 0, 9);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree8, 0, 8);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree7, 0, 7);
            this.dtRecvPnl.Controls.Add(this.comboBoxTree6, 0, 6);
            this.dtRecvPnl.Controls.Add(this.dtIn7, 1, 7);
            this.dtRecvPnl.Controls.Add(this.dtIn6, 1, 6);
            this.dtRecvPnl.Controls.Add(this.dtIn5, 1, 5);
            this.dtRecvPnl.Controls.Add(this.dtIn4, 1, 4);
            this.dtRecvPnl.Controls.Add(this.dtIn2, 1, 2);
            this.dtRecvPnl.Controls.Add(this.dtIn3, 1, 3);
            this.dtRecvPnl.Controls.Add(this.dtIn8, 1, 8);
            this.dtRecvPnl.Controls.Add(this.dtIn9, 1, 9);
            this.dtRecvPnl.Controls.Add(this.dtIn10, 1, 10);
            this.dtRecvPnl.Controls.Add(this.dtIn11, 1, 11);
            this.dtRecvPnl.Controls.Add(this.dtIn12, 1, 12);
            this.dtRecvPnl.Controls.Add(this.dtIn13, 1, 13);
            this.dtRecvPnl.Controls.Add(this.dtIn14, 1, 14);
            this.dtRecvPnl.Controls.Add(this.dtIn15, 1, 15);
            this.dtRecvPnl.Controls.Add(this.dtIn16, 1, 16);
            this.dtRecvPnl.Controls.Add(this.dtIn1, 1, 1);
            this.dtRecvPnl.Controls.Add(this.lblRecv, 0, 0);
            this.dtRecvPnl.Location = new System.Drawing.Point(593, 42);
            this.dtRecvPnl.Name = "dtRecvPnl";
            this.dtRecvPnl.RowCount = 17;
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.dtRecvPnl.Size = new System.Drawing.Size(236, 308);
            this.dtRecvPnl.TabIndex = 81;
            // 
            // comboBoxTree1
            // 
            this.comboBoxTree1.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree1.BranchSeparator = ":";
            this.comboBoxTree1.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree1.Imagelist = null;
            this.comboBoxTree1.Location = new System.Drawing.Point(0, 20);
            this.comboBoxTree1.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree1.Name = "comboBoxTree1";
            this.comboBoxTree1.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree1.TabIndex = 3;
            // 
            // comboBoxTree12
            // 
            this.comboBoxTree12.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree12.BranchSeparator = ":";
            this.comboBoxTree12.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree12.Imagelist = null;
            this.comboBoxTree12.Location = new System.Drawing.Point(0, 218);
            this.comboBoxTree12.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree12.Name = "comboBoxTree12";
            this.comboBoxTree12.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree12.TabIndex = 3;
            // 
            // comboBoxTree2
            // 
            this.comboBoxTree2.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxTree2.BranchSeparator = ":";
            this.comboBoxTree2.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree2.Imagelist = null;
            this.comboBoxTree2.Location = new System.Drawing.Point(0, 38);
            this.comboBoxTree2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree2.Name = "comboBoxTree2";
            this.comboBoxTree2.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree2.TabIndex = 3;
            // 
            // comboBoxTree11
            // 
            this.comboBoxTree11.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree11.BranchSeparator = ":";
            this.comboBoxTree11.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree11.Imagelist = null;
            this.comboBoxTree11.Location = new System.Drawing.Point(0, 200);
            this.comboBoxTree11.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree11.Name = "comboBoxTree11";
            this.comboBoxTree11.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree11.TabIndex = 3;
            // 
            // comboBoxTree3
            // 
            this.comboBoxTree3.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxTree3.BranchSeparator = ":";
            this.comboBoxTree3.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree3.Imagelist = null;
            this.comboBoxTree3.Location = new System.Drawing.Point(0, 56);
            this.comboBoxTree3.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree3.Name = "comboBoxTree3";
            this.comboBoxTree3.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree3.TabIndex = 3;
            // 
            // comboBoxTree4
            // 
            this.comboBoxTree4.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxTree4.BranchSeparator = ":";
            this.comboBoxTree4.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree4.Imagelist = null;
            this.comboBoxTree4.Location = new System.Drawing.Point(0, 74);
            this.comboBoxTree4.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree4.Name = "comboBoxTree4";
            this.comboBoxTree4.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree4.TabIndex = 3;
            // 
            // comboBoxTree10
            // 
            this.comboBoxTree10.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree10.BranchSeparator = ":";
            this.comboBoxTree10.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree10.Imagelist = null;
            this.comboBoxTree10.Location = new System.Drawing.Point(0, 182);
            this.comboBoxTree10.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree10.Name = "comboBoxTree10";
            this.comboBoxTree10.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree10.TabIndex = 3;
            // 
            // comboBoxTree5
            // 
            this.comboBoxTree5.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxTree5.BranchSeparator = ":";
            this.comboBoxTree5.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree5.Imagelist = null;
            this.comboBoxTree5.Location = new System.Drawing.Point(0, 92);
            this.comboBoxTree5.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree5.Name = "comboBoxTree5";
            this.comboBoxTree5.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree5.TabIndex = 3;
            // 
            // comboBoxTree16
            // 
            this.comboBoxTree16.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree16.BranchSeparator = ":";
            this.comboBoxTree16.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree16.Imagelist = null;
            this.comboBoxTree16.Location = new System.Drawing.Point(0, 290);
            this.comboBoxTree16.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree16.Name = "comboBoxTree16";
            this.comboBoxTree16.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree16.TabIndex = 3;
            // 
            // comboBoxTree15
            // 
            this.comboBoxTree15.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree15.BranchSeparator = ":";
            this.comboBoxTree15.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree15.Imagelist = null;
            this.comboBoxTree15.Location = new System.Drawing.Point(0, 272);
            this.comboBoxTree15.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree15.Name = "comboBoxTree15";
            this.comboBoxTree15.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree15.TabIndex = 3;
            // 
            // comboBoxTree14
            // 
            this.comboBoxTree14.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree14.BranchSeparator = ":";
            this.comboBoxTree14.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree14.Imagelist = null;
            this.comboBoxTree14.Location = new System.Drawing.Point(0, 254);
            this.comboBoxTree14.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree14.Name = "comboBoxTree14";
            this.comboBoxTree14.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree14.TabIndex = 3;
            // 
            // comboBoxTree13
            // 
            this.comboBoxTree13.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree13.BranchSeparator = ":";
            this.comboBoxTree13.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree13.Imagelist = null;
            this.comboBoxTree13.Location = new System.Drawing.Point(0, 236);
            this.comboBoxTree13.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree13.Name = "comboBoxTree13";
            this.comboBoxTree13.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree13.TabIndex = 3;
            // 
            // comboBoxTree9
            // 
            this.comboBoxTree9.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree9.BranchSeparator = ":";
            this.comboBoxTree9.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree9.Imagelist = null;
            this.comboBoxTree9.Location = new System.Drawing.Point(0, 164);
            this.comboBoxTree9.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree9.Name = "comboBoxTree9";
            this.comboBoxTree9.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree9.TabIndex = 3;
            // 
            // comboBoxTree8
            // 
            this.comboBoxTree8.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree8.BranchSeparator = ":";
            this.comboBoxTree8.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree8.Imagelist = null;
            this.comboBoxTree8.Location = new System.Drawing.Point(0, 146);
            this.comboBoxTree8.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree8.Name = "comboBoxTree8";
            this.comboBoxTree8.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree8.TabIndex = 3;
            // 
            // comboBoxTree7
            // 
            this.comboBoxTree7.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree7.BranchSeparator = ":";
            this.comboBoxTree7.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree7.Imagelist = null;
            this.comboBoxTree7.Location = new System.Drawing.Point(0, 128);
            this.comboBoxTree7.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree7.Name = "comboBoxTree7";
            this.comboBoxTree7.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree7.TabIndex = 3;
            // 
            // comboBoxTree6
            // 
            this.comboBoxTree6.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxTree6.BranchSeparator = ":";
            this.comboBoxTree6.Font = new System.Drawing.Font("宋体", 7.25F);
            this.comboBoxTree6.Imagelist = null;
            this.comboBoxTree6.Location = new System.Drawing.Point(0, 110);
            this.comboBoxTree6.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTree6.Name = "comboBoxTree6";
            this.comboBoxTree6.Size = new System.Drawing.Size(163, 18);
            this.comboBoxTree6.TabIndex = 3;
            // 
            // dtIn8
            // 
            this.dtIn8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn8.BackColor = System.Drawing.Color.Gray;
            this.dtIn8.ControlId = ((ushort)(0));
            this.dtIn8.CurrentValue = null;
            this.dtIn8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn8.ForeColor = System.Drawing.Color.White;
            this.dtIn8.IsExternalPaint = false;
            this.dtIn8.IsSetp = false;
            this.dtIn8.LinkControlId = ((ushort)(0));
            this.dtIn8.Location = new System.Drawing.Point(178, 147);
            this.dtIn8.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn8.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn8.MyText = "";
            this.dtIn8.Name = "dtIn8";
            this.dtIn8.Size = new System.Drawing.Size(57, 16);
            this.dtIn8.TabIndex = 82;
            this.dtIn8.Text = "myLabel1";
            this.dtIn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn9
            // 
            this.dtIn9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn9.BackColor = System.Drawing.Color.Gray;
            this.dtIn9.ControlId = ((ushort)(0));
            this.dtIn9.CurrentValue = null;
            this.dtIn9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn9.ForeColor = System.Drawing.Color.White;
            this.dtIn9.IsExternalPaint = false;
            this.dtIn9.IsSetp = false;
            this.dtIn9.LinkControlId = ((ushort)(0));
            this.dtIn9.Location = new System.Drawing.Point(178, 165);
            this.dtIn9.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn9.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn9.MyText = "";
            this.dtIn9.Name = "dtIn9";
            this.dtIn9.Size = new System.Drawing.Size(57, 16);
            this.dtIn9.TabIndex = 82;
            this.dtIn9.Text = "myLabel1";
            this.dtIn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn10
            // 
            this.dtIn10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn10.BackColor = System.Drawing.Color.Gray;
            this.dtIn10.ControlId = ((ushort)(0));
            this.dtIn10.CurrentValue = null;
            this.dtIn10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn10.ForeColor = System.Drawing.Color.White;
            this.dtIn10.IsExternalPaint = false;
            this.dtIn10.IsSetp = false;
            this.dtIn10.LinkControlId = ((ushort)(0));
            this.dtIn10.Location = new System.Drawing.Point(178, 183);
            this.dtIn10.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn10.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn10.MyText = "";
            this.dtIn10.Name = "dtIn10";
            this.dtIn10.Size = new System.Drawing.Size(57, 16);
            this.dtIn10.TabIndex = 82;
            this.dtIn10.Text = "myLabel1";
            this.dtIn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn11
            // 
            this.dtIn11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn11.BackColor = System.Drawing.Color.Gray;
            this.dtIn11.ControlId = ((ushort)(0));
            this.dtIn11.CurrentValue = null;
            this.dtIn11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn11.ForeColor = System.Drawing.Color.White;
            this.dtIn11.IsExternalPaint = false;
            this.dtIn11.IsSetp = false;
            this.dtIn11.LinkControlId = ((ushort)(0));
            this.dtIn11.Location = new System.Drawing.Point(178, 201);
            this.dtIn11.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn11.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn11.MyText = "";
            this.dtIn11.Name = "dtIn11";
            this.dtIn11.Size = new System.Drawing.Size(57, 16);
            this.dtIn11.TabIndex = 82;
            this.dtIn11.Text = "myLabel1";
            this.dtIn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn12
            // 
            this.dtIn12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn12.BackColor = System.Drawing.Color.Gray;
            this.dtIn12.ControlId = ((ushort)(0));
            this.dtIn12.CurrentValue = null;
            this.dtIn12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn12.ForeColor = System.Drawing.Color.White;
            this.dtIn12.IsExternalPaint = false;
            this.dtIn12.IsSetp = false;
            this.dtIn12.LinkControlId = ((ushort)(0));
            this.dtIn12.Location = new System.Drawing.Point(178, 219);
            this.dtIn12.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn12.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn12.MyText = "";
            this.dtIn12.Name = "dtIn12";
            this.dtIn12.Size = new System.Drawing.Size(57, 16);
            this.dtIn12.TabIndex = 82;
            this.dtIn12.Text = "myLabel1";
            this.dtIn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn13
            // 
            this.dtIn13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn13.BackColor = System.Drawing.Color.Gray;
            this.dtIn13.ControlId = ((ushort)(0));
            this.dtIn13.CurrentValue = null;
            this.dtIn13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn13.ForeColor = System.Drawing.Color.White;
            this.dtIn13.IsExternalPaint = false;
            this.dtIn13.IsSetp = false;
            this.dtIn13.LinkControlId = ((ushort)(0));
            this.dtIn13.Location = new System.Drawing.Point(178, 237);
            this.dtIn13.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn13.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn13.MyText = "";
            this.dtIn13.Name = "dtIn13";
            this.dtIn13.Size = new System.Drawing.Size(57, 16);
            this.dtIn13.TabIndex = 82;
            this.dtIn13.Text = "myLabel1";
            this.dtIn13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn14
            // 
            this.dtIn14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn14.BackColor = System.Drawing.Color.Gray;
            this.dtIn14.ControlId = ((ushort)(0));
            this.dtIn14.CurrentValue = null;
            this.dtIn14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn14.ForeColor = System.Drawing.Color.White;
            this.dtIn14.IsExternalPaint = false;
            this.dtIn14.IsSetp = false;
            this.dtIn14.LinkControlId = ((ushort)(0));
            this.dtIn14.Location = new System.Drawing.Point(178, 255);
            this.dtIn14.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn14.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn14.MyText = "";
            this.dtIn14.Name = "dtIn14";
            this.dtIn14.Size = new System.Drawing.Size(57, 16);
            this.dtIn14.TabIndex = 82;
            this.dtIn14.Text = "myLabel1";
            this.dtIn14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn15
            // 
            this.dtIn15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn15.BackColor = System.Drawing.Color.Gray;
            this.dtIn15.ControlId = ((ushort)(0));
            this.dtIn15.CurrentValue = null;
            this.dtIn15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn15.ForeColor = System.Drawing.Color.White;
            this.dtIn15.IsExternalPaint = false;
            this.dtIn15.IsSetp = false;
            this.dtIn15.LinkControlId = ((ushort)(0));
            this.dtIn15.Location = new System.Drawing.Point(178, 273);
            this.dtIn15.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn15.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn15.MyText = "";
            this.dtIn15.Name = "dtIn15";
            this.dtIn15.Size = new System.Drawing.Size(57, 16);
            this.dtIn15.TabIndex = 82;
            this.dtIn15.Text = "myLabel1";
            this.dtIn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtIn16
            // 
            this.dtIn16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIn16.BackColor = System.Drawing.Color.Gray;
            this.dtIn16.ControlId = ((ushort)(0));
            this.dtIn16.CurrentValue = null;
            this.dtIn16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtIn16.ForeColor = System.Drawing.Color.White;
            this.dtIn16.IsExternalPaint = false;
            this.dtIn16.IsSetp = false;
            this.dtIn16.LinkControlId = ((ushort)(0));
            this.dtIn16.Location = new System.Drawing.Point(178, 291);
            this.dtIn16.Margin = new System.Windows.Forms.Padding(1);
            this.dtIn16.MyCursor = System.Windows.Forms.Cursors.Default;
            this.dtIn16.MyText = "";
            this.dtIn16.Name = "dtIn16";
            this.dtIn16.Size = new System.Drawing.Size(57, 16);
            this.dtIn16.TabIndex = 82;
            this.dtIn16.Text = "myLabel1";
            this.dtIn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecv
            // 
            this.lblRecv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecv.AutoSize = true;
            this.lblRecv.Location = new System.Drawing.Point(3, 0);
            this.lblRecv.Name = "lblRecv";
            this.lblRecv.Size = new System.Drawing.Size(171, 20);
            this.lblRecv.TabIndex = 83;
            this.lblRecv.Text = "label1";
            this.lblRecv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // inSel
            // 
            this.inSel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(13)))), ((int)(((byte)(36)))));
            this.inSel.IsNormal = true;
            toolItem218.Image = null;
            toolItem218.Tag = null;
            toolItem218.Text = "1 - 16";
            toolItem219.Image = null;
            toolItem219.Tag = null;
            toolItem219.Text = "17 - 32";
            this.inSel.Items.Add(toolItem218);
            this.inSel.Items.Add(toolItem219);
            this.inSel.ItemSize = new System.Drawing.Size(80, 20);
            this.inSel.ItemSpace = 5;
            this.inSel.Location = new System.Drawing.Point(150, 342);
            this.inSel.Name = "inSel";
            this.inSel.SelColor = System.Drawing.Color.DarkGray;
            this.inSel.Size = new System.Drawing.Size(168, 20);
            this.inSel.StringAngle = 0F;
            this.inSel.TabIndex = 78;
            this.inSel.Text = "toolBar1";
            // 
            // outSel
            // 
            this.outSel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(13)))), ((int)(((byte)(36)))));
            this.outSel.IsNormal = false;
            toolItem220.Image = null;
            toolItem220.Tag = null;
            toolItem220.Text = "1 - 16";
            toolItem221.Image = null;
            toolItem221.Tag = null;
            toolItem221.Text = "17 - 32";
            this.outSel.Items.Add(toolItem220);
            this.outSel.Items.Add(toolItem221);
            this.outSel.ItemSize = new System.Drawing.Size(20, 80);
            this.outSel.ItemSpace = 5;
            this.outSel.Location = new System.Drawing.Point(7, 140);
            this.outSel.Name = "outSel";
            this.outSel.SelColor = System.Drawing.Color.DarkGray;
            this.outSel.Size = new System.Drawing.Size(20, 168);
            this.outSel.StringAngle = 90F;
            this.outSel.TabIndex = 78;
            this.outSel.Text = "toolBar1";
            // 
            // toolBar1
            // 
            this.toolBar1.BackColor = System.Drawing.Color.Transparent;
            this.toolBar1.IsNormal = true;
            toolItem222.Image = null;
            toolItem222.Tag = null;
            toolItem222.Text = "输入：";
            this.toolBar1.Items.Add(toolItem222);
            this.toolBar1.ItemSize = new System.Drawing.Size(64, 20);
            this.toolBar1.ItemSpace = 5;
            this.toolBar1.Location = new System.Drawing.Point(60, 342);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.SelColor = System.Drawing.Color.Transparent;
            this.toolBar1.Size = new System.Drawing.Size(70, 20);
            this.toolBar1.StringAngle = 0F;
            this.toolBar1.TabIndex = 82;
            this.toolBar1.Text = "toolBar1";
            // 
            // toolBar2
            // 
            this.toolBar2.BackColor = System.Drawing.Color.Transparent;
            this.toolBar2.IsNormal = false;
            toolItem223.Image = null;
            toolItem223.Tag = null;
            toolItem223.Text = "输出：";
            this.toolBar2.Items.Add(toolItem223);
            this.toolBar2.ItemSize = new System.Drawing.Size(20, 70);
            this.toolBar2.ItemSpace = 5;
            this.toolBar2.Location = new System.Drawing.Point(7, 64);
            this.toolBar2.Name = "toolBar2";
            this.toolBar2.SelColor = System.Drawing.Color.Transparent;
            this.toolBar2.Size = new System.Drawing.Size(20, 70);
            this.toolBar2.StringAngle = 90F;
            this.toolBar2.TabIndex = 78;
            this.toolBar2.Text = "toolBar1";
            // 
            // MatrixMixView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.dtRecvPnl);
            this.Controls.Add(this.inSel);
            this.Controls.Add(this.inTooBar);
            this.Controls.Add(this.pnlUD);
            this.Controls.Add(this.pnlRL);
            this.Controls.Add(this.label2_Output);
            this.Controls.Add(this.label1_Input);
            this.Controls.Add(this.toolBar2);
            this.Controls.Add(this.outSel);
            this.Controls.Add(this.outTooBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "MatrixMixView";
            this.Size = new System.Drawing.Size(951, 365);
            this.Title = "输出混音";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseDown);
            this.pnlRL.ResumeLayout(false);
            this.pnlUD.ResumeLayout(false);
            this.dtRecvPnl.ResumeLayout(false);
            this.dtRecvPnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container created in InitializeComponent. It owns the tool tip so the tool tip goes away
        /// with the view.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckedButton inLeft;
        private CheckedButton inRight;
        private Ixdenex.gui.UserControls.ToolBar inTooBar;
        private Label label1_Input;
        private Label label2_Output;
        private CheckedButton outDown;
        private Ixdenex.gui.UserControls.ToolBar outTooBar;
        private CheckedButton outUp;
        private System.Windows.Forms.ToolTip toolTip;
        private Panel pnlRL;
        private Panel pnlUD;
        private MyLabel dtIn3;
        private MyLabel dtIn2;
        private MyLabel dtIn4;
        private MyLabel dtIn6;
        private MyLabel dtIn7;
        private MyLabel dtIn1;
        private MyLabel dtIn5;
        /// <summary>
        /// A 17-row table. Row 0 holds the header label, and each of rows 1..16 holds one tree in
        /// column 0 and one MyLabel in column 1.
        /// </summary>
        private TableLayoutPanel dtRecvPnl;
        private ComboBoxTree comboBoxTree1;
        private ComboBoxTree comboBoxTree12;
        private ComboBoxTree comboBoxTree2;
        private ComboBoxTree comboBoxTree11;
        private ComboBoxTree comboBoxTree3;
        private ComboBoxTree comboBoxTree4;
        private ComboBoxTree comboBoxTree10;
        private ComboBoxTree comboBoxTree5;
        private ComboBoxTree comboBoxTree9;
        private ComboBoxTree comboBoxTree7;
        private ComboBoxTree comboBoxTree8;
        private ComboBoxTree comboBoxTree13;
        private ComboBoxTree comboBoxTree14;
        private ComboBoxTree comboBoxTree15;
        private ComboBoxTree comboBoxTree16;
        private ComboBoxTree comboBoxTree6;
        private MyLabel dtIn8;
        private MyLabel dtIn9;
        private MyLabel dtIn10;
        private MyLabel dtIn11;
        private MyLabel dtIn12;
        private MyLabel dtIn13;
        private MyLabel dtIn14;
        private MyLabel dtIn15;
        private MyLabel dtIn16;
        /// <summary>
        /// Two-item selectors. Item 0 sets page 0 and makes UpdateUi use the analog channel counts.
        /// Item 1 sets page 1 and makes it use the digital counts.
        /// </summary>
        private Ixdenex.gui.UserControls.ToolBar inSel;
        private Ixdenex.gui.UserControls.ToolBar outSel;
        private Label lblRecv;
        private Ixdenex.gui.UserControls.ToolBar toolBar1;
        private Ixdenex.gui.UserControls.ToolBar toolBar2;

        private bool isHaveDante1616;
        private int _endY;
        private int _endX;
        /// <summary>
        /// Width added to the output label column beyond Outlblwidth. The size passes set it, and
        /// UpdateUibyText uses it as the start offset of the input columns.
        /// </summary>
        private int olAddwidth;

        /// <summary>
        /// Route values saved when a crosspoint becomes claimed, indexed like the claim arrays by
        /// channel and output index. GrowSaveStatus enlarges it when the data reports larger
        /// totals.
        /// </summary>
        private bool[,] _saveStatus;
        /// <summary>
        /// 17x17 and indexed [row, column]. Rows pair with output labels and columns with input
        /// labels. Row 16 is the REC row and column 16 the PLAY column.
        /// </summary>
        private CheckedButton[,] _checkedButton;
        private bool[,] _saveValue;
        private bool[,] _saveEnabled;
        /// <summary>
        /// One fader and one text box per cell, with the same [row, column] shape as
        /// _checkedButton. They are hidden until their output label is clicked.
        /// </summary>
        private LevelTrackBar[,] _levelTrackBars;
        private MyTextBox[,] _myTextBoxs;
        /// <summary>
        /// 17 input labels: 16 channel columns plus PLAY at index 16. Each Tag holds its column
        /// index.
        /// </summary>
        private List<MyLabel> _lblIn;
        /// <summary>
        /// 17 output labels: 16 rows plus REC at index 16. Each Tag holds its row index, which
        /// LblOut_Changed reads back.
        /// </summary>
        private List<MyLabel> _lblOut;
        /// <summary>
        /// The 16 labels beside the receive trees, in row order.
        /// </summary>
        private List<MyLabel> _lblDtIn;
        /// <summary>
        /// Index labels for inputs and outputs. They are bound to the data's visible index values,
        /// but UpdateUi keeps them hidden.
        /// </summary>
        private List<MyLabel> _lblInIndex;
        private List<MyLabel> _lblOutIndex;
        /// <summary>
        /// The 16 receive trees. A tree's list position equals the Tag that Init puts on its inner
        /// tree view.
        /// </summary>
        private List<ComboBoxTree> _danteBoxTrees;

        private void DrawRectangle()
        {
            // A reversible frame is drawn by inversion, so drawing the same rectangle again erases
            // it.
            Rectangle rect = RectangleToScreen( _mouseRect );
            ControlPaint.DrawReversibleFrame( rect , Color.White , FrameStyle.Dashed );
        }

        /// <summary>
        /// Called at the end of Init. ViewDispose removes this subscription.
        /// </summary>
        private void RegisterEvent()
        {
            DevManager.DanteEvent += DanteEventPro;
        }

        /// <summary>
        /// Lays out the whole view from the module's channel counts: input and output labels, grid,
        /// USB column and row, arrow panels, receive panel and faders. Then, if IsChangeMixerSize
        /// is set, it widens columns to their label texts. Finally it sets Width, copies it to the
        /// parent and recolours the labels. Positions are recomputed from x = 102 on every pass.
        /// </summary>
        private void UpdateUi()
        {
        	isHaveDante1616 = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
        	// Both page selectors show only when the module reports IsDante1616, the same flag
        	// that lets UpdateViewData reload data. Their SelectedIndex still picks analog or
        	// digital counts below either way.
        	outSel.Visible = isHaveDante1616;
            inSel.Visible = isHaveDante1616;
			// A sender that is not a Label leaves index at _lblOut.Count (17), which no row
			// matches. This call therefore hides every fader and text box and resets all output
			// label colours.
			lbl_MouseDown( this , null );
			int outy;
			int ltop = _lblIn[0].Height;

			int l = Outlblwidth;
			// Reserves an extra row when USB is present, for the REC row under the grid.
			l = BasicConfig.ModuleInfo.IsHaveUSB ? l + _hdistance : l;

			// Centres the visible output rows vertically. With Height 365, USB (l=78) and 16
			// outputs at 18 px, (365-78-288)/2 truncates to 0, so outy equals ltop. Without USB it
			// is 17/2 = 8 above ltop.
			if ( outSel.SelectedIndex == 0 )
				outy = ( Height - l
				         - (int)BasicConfig.ModuleInfo.OutChnnNum * _hdistance ) / 2 + ltop;
			else
				outy = ( Height - l
				         - (int)BasicConfig.ModuleInfo.OutDigitChnNum * _hdistance ) / 2 + ltop;

			// Keeps the grid from starting above the input label row.
			outy = outy < ltop ? ltop : outy;


			inTooBar.Location = new Point( 102 - _lblOut[0].Width , outy - inTooBar.Height );
            outTooBar.Location = new Point( 102 - outTooBar.Width - _lblOut[0].Width , outy );

			// 102 + 16*45 = 822, the right edge of column 15 plus its gap. xend starts here and is
			// reset inside the row loop.
			int xstart = (int)_inNum * _wdistance + 102;
			int xend = 0;
			int yend = 0;

			// Input labels sit on row outy. A label is shown only if its column is below the count
			// for the selected input page, so InChnnNum 8 shows labels 0..7.
			for ( int i = 0 ; i < _inRow ; i++ ) {
				_lblIn[i] .Location = new Point( 102 + i * _wdistance , outy );
				if ( inSel.SelectedIndex == 0 )
					_lblIn[i] .Visible = i < (int)BasicConfig.ModuleInfo.InChnnNum;
				else
					_lblIn[i] .Visible = i < (int)BasicConfig.ModuleInfo.InDigitChnNum;
			}

			// PLAY label at x = 102 + 16*45 = 822, on the same row as the input labels. It is
			// shown only when USB is present.
			_lblIn[16] .Visible = BasicConfig.ModuleInfo.IsHaveUSB;
			_lblIn[16] .Location = new Point( 102 + 16 * _wdistance , outy );

            xend = xstart;
            // Steps down one row so the output rows start under the input labels.
            outy += _hdistance;

            int k = 0;
            for ( int i = 0 ; i < _inRow ; i++ ) {
				xend = 102;
				// Row i sits at outy + i*18. After the loop, yend holds row 15's y, which the REC
				// row and pnlRL are placed from.
				yend = outy + i * _hdistance;
				// Right-aligns the output label to x 102 by subtracting its current width.
				_lblOut[i] .Location = new Point( 102 - _lblOut[i] .Width , yend );
				if ( outSel.SelectedIndex == 0 )
					_lblOut[i].Visible = i < (int)BasicConfig.ModuleInfo.OutChnnNum;
				else
					_lblOut[i].Visible = i < (int)BasicConfig.ModuleInfo.OutDigitChnNum;

                for ( int j = 0 ; j < _outCol ; j++ ) {
					// Every button gets a position whether visible or not. Visibility needs both
					// the column under the input count and the row under the output count of the
					// selected pages, so 8 inputs and 4 outputs show an 8-wide, 4-high block.
					_checkedButton[i, j] .Location = new Point( xend, yend );
					if ( outSel.SelectedIndex == 0 ) {
						if ( inSel.SelectedIndex == 0 )
							_checkedButton[i, j].Visible = j < (int)BasicConfig.ModuleInfo.InChnnNum
							                               && i < (int)BasicConfig.ModuleInfo.OutChnnNum;
						else
							_checkedButton[i, j].Visible = j < (int)BasicConfig.ModuleInfo.InDigitChnNum
							                               && i < (int)BasicConfig.ModuleInfo.OutChnnNum;
					} else {
						if ( inSel.SelectedIndex == 0 )
							_checkedButton[i, j].Visible = j < (int)BasicConfig.ModuleInfo.InChnnNum
							                               && i < (int)BasicConfig.ModuleInfo.OutDigitChnNum;
						else
							_checkedButton[i, j].Visible = j < (int)BasicConfig.ModuleInfo.InDigitChnNum
							                               && i < (int)BasicConfig.ModuleInfo.OutDigitChnNum;
					}

					xend += _wdistance;
				}
				// Each row resets xend to the right edge of all 16 columns (102+16*45 = 822),
				// whatever the visible count. The USB column and pnlUD are placed from this value.
				xend = 102 + (int)_inNum * _wdistance;

			}
            // REC label one row under row 15, at outy + 16*18 = outy + 288.
            _lblOut[16] .Location = new Point( 102 - _lblOut[0] .Width , outy + 16 * _hdistance );
			_lblOut[16] .Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            int last = 0;
            if ( inSel.SelectedIndex == 0 ) {
				// The receive panel starts 20 px right of the last visible input column.
				dtRecvPnl.Location = new Point( 102
				                                + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 20, 24 );
				// When the receive panel is visible, its width is added after a 40 px margin. The
				// panel starts 20 px right of the last column, so the view ends 20 px past the
				// panel's right edge.
				last = dtRecvPnl.Visible ? 102 + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40
					+ dtRecvPnl.Width : 102 + (int)BasicConfig.ModuleInfo.InChnnNum * _wdistance + 40;
			} else {
				dtRecvPnl.Location = new Point( 102
				                                + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 20, 24 );
				last = dtRecvPnl.Visible ? 102 + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40
					+ dtRecvPnl.Width : 102 + (int)BasicConfig.ModuleInfo.InDigitChnNum * _wdistance + 40;
			}

            // last is the right edge of the view. With 16 inputs, the receive panel hidden and USB
            // present: 102+720+40+45 = 907.
            last = BasicConfig.ModuleInfo.IsHaveUSB ? last + _wdistance : last;

            //USB
            for ( int i = 0; i < _inRow + 1; i++ )
            {
                // All 17 PLAY buttons run down x = xend (822), including the one on the REC row at
                // outy + 288.
                int y = outy + i * _hdistance;
                _usbInCtn[i].Location = new Point( xend , y );
                _usbInCtn[i].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            }

            for ( int i = 0; i < _outCol; i++ )
            {
                int x = 102 + i * _wdistance;
                // yend is the last grid row's y, so the USB output row sits one row below the
                // grid.
                _usbOutCtn[i].Location = new Point( x , yend + _hdistance );
                _usbOutCtn[i].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            }

            // Arrow panel right after the PLAY column: 822 + 43 = 865 on the first grid row.
            pnlUD.Location = new Point( xend + _btnWidth , outy );

            // These index labels are given the PLAY column positions but stay hidden.
            for ( int i = 0; i < _inRow; i++ )
            {
                int y = outy + i * _hdistance;
                _lblOutIndex[i].Location = new Point( xend , y );
                _lblOutIndex[i].Visible = false;
            }
            // Left of the output labels at x = 102 - 25 - 60 = 17, with its bottom aligned to the
            // REC row's bottom edge.
            pnlRL.Location = new Point(102 - pnlRL.Width - Outlblwidth ,yend +_hdistance - pnlRL.Height );
            for ( int i = 0; i < _outCol; i++ )
            {
                int x = 102 + i * _wdistance;
                _lblInIndex[i].Location = new Point( x , yend + _hdistance );
                _lblInIndex[i].Visible = false;
            }


            _endX = xend - 2;
			_endY = ( (int)_outNum + k ) * _hdistance + _lblOut[0] .Top - 2;
			label1_Input.Location = new Point( Width / 2, outy - 40 );

			for ( int i = 0 ; i < _inRow + 1 ; i++ ) {
				for ( int j = 0 ; j < _outCol + 1 ; j++ ) {
					// The fader and text box go below the button when 138+16+5 px remain.
					// Otherwise they go above it.
					if ( Height - _checkedButton[i, j] .Bottom
					     > ( _levelTrackBars[i, j] .Height + _myTextBoxs[i, j] .Height + 5 ) ) {
						_levelTrackBars[i, j].Location = new Point( _checkedButton[i, j] .Left, _checkedButton[i, j] .Bottom );
						_myTextBoxs[i, j].Location = new Point( _levelTrackBars[i, j] .Left, _levelTrackBars[i, j] .Bottom );
					} else {
						_levelTrackBars[i, j].Location = new Point( _checkedButton[i, j] .Left
						                                            , _checkedButton[i, j] .Top - _levelTrackBars[i, j] .Height );
						_myTextBoxs[i, j].Location = new Point( _levelTrackBars[i, j] .Left
						                                        , _levelTrackBars[i, j] .Top - _myTextBoxs[i, j] .Height );
					}
					// Every layout pass closes all faders and text boxes. lbl_MouseDown opens them
					// again one row at a time.
					_levelTrackBars[i, j] .Visible = false;
					_myTextBoxs[i, j] .Visible = false;
				}
			}

			int last1 = last;
			// Widens every output label to the longest measured name and shifts the grid right by
			// the excess over Outlblwidth.
			if ( DeviceConfig.SysConfig.IsChangeMixerSize ) {
				olAddwidth = 0;

				int maxwidth = Outlblwidth;
				for ( int i = 0 ; i < _outCol ; i++ ) {
					Size size = TextRenderer.MeasureText( _lblOut[i] .MyText, _lblOut[i] .Font );
					if ( size.Width > maxwidth )
						maxwidth = size.Width;
				}


				// olAddwidth is 0 when no name is wider than 60. With a 75 px name it is 15, and
				// every grid row shifts 15 px right.
				olAddwidth = maxwidth - Outlblwidth;

				for ( int i = 0 ; i < _inRow ; i++ ) {
					_lblOut[i] .Width = maxwidth;
					// x = 42 is 102 - Outlblwidth, so a label of width maxwidth ends at 102 +
					// olAddwidth, right where the shifted grid begins.
					_lblOut[i].Left = 42;
					for ( int j = 0 ; j < _outCol ; j++ ) {
						_checkedButton[i, j] .Left = _checkedButton[i, j] .Left + olAddwidth;
						_levelTrackBars[i, j] .Left = _levelTrackBars[i, j] .Left + olAddwidth;
						_myTextBoxs[i, j] .Left = _myTextBoxs[i, j] .Left + olAddwidth;
					}
				}



				// Re-lays the input columns at their measured label widths, with a floor of
				// _btnWidth and a 2 px gap. ll sums the extra width so the view can grow by it.
				int vx = 102 + olAddwidth;
				int ll = 0;

				for ( int i = 0 ; i < _inRow ; i++ ) {
					int myWidth = _btnWidth;
					Size size = TextRenderer.MeasureText( _lblIn[i] .MyText, _lblIn[i] .Font );
					if ( size.Width < _btnWidth ) {
						myWidth = _btnWidth;
					} else {
						myWidth = size.Width;
						// Only the excess counts. A 55 px name adds 12 to ll, and names narrower
						// than 43 add nothing.
						ll += size.Width - _btnWidth;
					}

					_lblIn[i] .Left = vx;
					_lblIn[i] .Width = myWidth;

					for ( int j = 0 ; j < _outCol ; j++ ) {
						// Indexed [j, i] with j over rows 0..15, so column i gets one width in
						// every grid row. The REC row keeps its 43 px buttons.
						_checkedButton[j, i] .Width = myWidth;
						_levelTrackBars[j, i] .Width = myWidth;
						_myTextBoxs[j, i] .Width = myWidth;
						_checkedButton[j, i] .Left = vx;
						_levelTrackBars[j, i] .Left = vx;
						_myTextBoxs[j, i] .Left = vx;
					}
					// 2 px gap between columns. With default widths the step is 43 + 2 = 45, equal
					// to _wdistance.
					vx += myWidth + 2;
				}

				// The view grows by both the input excess ll and the output-label excess
				// olAddwidth.
				last1 = last + ll + olAddwidth;
			}

			// The parent is resized to match, so the view is not clipped.
			this.Width = last1;

			if ( this.Parent != null ) {
				this.Parent.Width = Width;
			}

			// Runs after the fader reset above, so every output label ends grey here.
			ChangeInLableColor();
			ChangeOutLableColor();
			Invalidate();
		}

		/// <summary>
		/// Dispatches by message subtype. Only the receive subtype is forwarded, and every other
		/// subtype returns at once.
		/// </summary>
		private void DanteEventPro( object sender , NetEventArgs e )
		{
			switch ( e.MsgSub ) {
				case IxdenexMsgSub.DANTE_INFO_HAND :
					return;
				case IxdenexMsgSub.DANTE_GETRX_HAND :
					DanteGetRxHandle( e );
					return;
				default :
					return;
			}
		}

		/// <summary>
		/// An output label is dark (60,60,60) while its row's first fader is shown and grey while
		/// it is hidden.
		/// </summary>
		private void ChangeOutLableColor()
		{
			if ( outSel.SelectedIndex == 0 ) {
				for ( int i = 0 ; i < _lblOut.Count ; i++ )
					_lblOut[i].BackColor = _levelTrackBars[i, 0].Visible ? Color.FromArgb( Outlblwidth, Outlblwidth, Outlblwidth ) : Color.Gray;
			} else {
				for ( int i = 0 ; i < _lblIn.Count ; i++ )
					_lblOut[i].BackColor = _levelTrackBars[i, 0].Visible ? Color.FromArgb( Outlblwidth, Outlblwidth, Outlblwidth ) : Color.Gray;
			}
		}

		private void DanteGetRxHandle( NetEventArgs e )
		{
			if ( e.Result != StrCode.YES )
				return;
		}

		private ComboBoxTree GetTreeView( Control obj )
		{
			if ( obj.Parent is ComboBoxTree )
				return obj.Parent as ComboBoxTree;
			return obj.Parent == null ? null : GetTreeView( obj.Parent );
		}

		/// <summary>
		/// Double-click handler for every tree. It turns the clicked channel node into a route
		/// request for that tree's receive channel and sends it through
		/// DantePresenters.DanteSetRoute.
		/// </summary>
		private void DanteDevSelectChanged2( object sender , TreeNodeMouseClickEventArgs e )
		{
			TreeView treeView = sender as TreeView;
			// Only leaf nodes, which are channels, set a route. Clicks on device nodes are
			// ignored.
			if ( e.Node.Nodes.Count > 0 )
				return;
			if ( e.Node.Tag != null ) {
				// The first node, tagged "noselect", clears the route with Status 0.
				if ( ( e.Node.Index == 0 ) && ( e.Node.Tag.ToString() == "noselect" ) ) {
					// The tree's Tag holds its 0-based index, set in Init. Trees 0..15 map to
					// receive channel ids 1..16.
					DanteRxChannel dr = new DanteRxChannel {
						Id = Convert.ToByte( Convert.ToInt32( treeView.Tag ) + 1 ) ,
						Status = 0
					};

					DantePresenters.DanteSetRoute( dr );
					return;
				}
			}
			// A childless node with no parent is a device node that has no channel nodes yet. It
			// has no device name to send, so the click is ignored.
			if ( e.Node.Parent == null )
				return;
			// Device name comes from the parent node and channel name from the clicked node. Each
			// is packed into 16 bytes.
			DanteRxChannel dante = new DanteRxChannel {
				Id = Convert.ToByte( Convert.ToInt32( treeView.Tag ) + 1 ) ,
				Status = 1 ,
				SubDevice = DantePresenters.StringToBytes( 16, e.Node.Parent.Text ) ,
				SubChannel = DantePresenters.StringToBytes( 16, e.Node.Text )
			};
			DantePresenters.DanteSetRoute( dante );
		}


		/// <summary>
		/// Subscribed only with IsChangeMixerSize. On an output name change it measures every
		/// output name and takes the widest. All labels widen to that width if it is above 60.
		/// Otherwise they return to 60, unless the widest measure is exactly _btnWidth.
		/// </summary>
		private void LblOut_Changed( object sender , PropertyChangedEventArgs e )
		{
			NotifyValue<string> mystring = sender as NotifyValue<string>;
			// Matches by the bound value object, not by text, so two labels with equal names
			// cannot be confused.
			int index = _lblOut.FindIndex( d => d.Value == mystring );
			MyLabel lblout = null;
			if ( index >= 0 )
				lblout = _lblOut[index];
			if ( lblout != null ) {
				// Tag holds the row index set in Init. It picks the label whose current width is
				// the baseline for the width change.
				int startIndex = (int)lblout.Tag;
				Size size = TextRenderer.MeasureText( lblout.MyText , lblout.Font );
				int width = size.Width;
				for ( int i = 0 ; i < _lblOut.Count ; i++ ) {
					Size size1 = TextRenderer.MeasureText( _lblOut[i] .MyText , lblout.Font );
					if ( size1.Width > width )
						width = size1.Width;
				}
				if ( width > Outlblwidth ) {
					UpdateUibyOutText( startIndex , width );
				} else {
					if ( width != _btnWidth )
						UpdateUibyOutText( startIndex , Outlblwidth );
				}
			}
		}

		private void UpdateUibyOutText( int startCol , int width )
		{
			// w is the change from the current width. Going from 60 to 75 shifts the grid 15 px
			// right and grows the view by 15.
			int w = width - _lblOut[startCol] .Width;
			// Only the 16 row labels take the new width. The REC label at index 16 keeps its
			// width.
			for ( int j = 0 ; j < _inRow ; j++ )
				_lblOut[j] .Width = width;
			// Only the 16 input labels move with the grid. Column 16 keeps its place.
			for ( int j = 0 ; j < _outCol ; j++ )
				_lblIn[j] .Left = _lblIn[j] .Left + w;
			for ( int i = 0 ; i < _inRow ; i++ ) {
				for ( int j = 0 ; j < _outCol ; j++ ) {
					_checkedButton[i, j] .Left = _checkedButton[i, j] .Left + w;
					_levelTrackBars[i, j] .Left = _levelTrackBars[i, j] .Left + w;
					_myTextBoxs[i, j] .Left = _myTextBoxs[i, j] .Left + w;
				}
			}
			Width += w;
			if ( Parent != null ) {
				Parent.Width = Width;
				Invalidate();
			}
		}

		private void UpdateUibyOutText()
		{
			olAddwidth = 0;

			int maxwidth = Outlblwidth;
			for ( int i = 0 ; i < _outCol ; i++ ) {
				Size size = TextRenderer.MeasureText( _lblOut[i] .MyText, _lblOut[i] .Font );
				if ( size.Width > maxwidth )
					maxwidth = size.Width;
			}

			olAddwidth = maxwidth - Outlblwidth;

			for ( int i = 0 ; i < _inRow ; i++ ) {
				_lblOut[i] .Width = maxwidth;
				_lblOut[i].Left = 42;
				for ( int j = 0 ; j < _outCol ; j++ ) {
					_checkedButton[i, j] .Left = _checkedButton[i, j] .Left + olAddwidth;
					_levelTrackBars[i, j] .Left = _levelTrackBars[i, j] .Left + olAddwidth;
					_myTextBoxs[i, j] .Left = _myTextBoxs[i, j] .Left + olAddwidth;
				}
			}

			Width += olAddwidth;
			if ( Parent != null ) {
				Parent.Width = Width;
				Invalidate();
			}
		}

		private void UpdateUibyText( int startCol , int width )
		{
			// Widens one input column. Only the columns after it shift right, each row by the
			// change in its own button width.
			int w = width - _lblIn[startCol] .Width;
			_lblIn[startCol] .Width = width;
			for ( int j = startCol + 1 ; j < _outCol ; j++ )
				_lblIn[j] .Left = _lblIn[j] .Left + w;
			for ( int i = 0 ; i < _inRow ; i++ ) {
				// lw is taken per row from that row's button in the column. It matches w whenever
				// the column's buttons and label share one width.
				int lw = width - _checkedButton[i, startCol] .Width;
				_checkedButton[i, startCol] .Width = width;
				_levelTrackBars[i, startCol] .Width = width;
				_myTextBoxs[i, startCol] .Width = width;
				for ( int j = startCol + 1 ; j < _outCol ; j++ ) {
					_checkedButton[i, j] .Left = _checkedButton[i, j] .Left + lw;
					_levelTrackBars[i, j] .Left = _levelTrackBars[i, j] .Left + lw;
					_myTextBoxs[i, j] .Left = _myTextBoxs[i, j] .Left + lw;
				}
			}
			// The view grows by the label change w, and the parent is resized to match.
			Width += w;
			if ( Parent != null ) {
				Parent.Width = Width;
				Invalidate();
			}
		}

		private void UpdateUibyText()
		{
			int vx = 102 + olAddwidth;
			int ll = 0;

			for ( int i = 0 ; i < _inRow ; i++ ) {
				int myWidth = _btnWidth;
				Size size = TextRenderer.MeasureText( _lblIn[i] .MyText, _lblIn[i] .Font );
				if ( size.Width < _btnWidth ) {
					myWidth = _btnWidth;
				} else {
					myWidth = size.Width;
					ll += size.Width - _btnWidth;
				}

				_lblIn[i] .Left = vx;
				_lblIn[i] .Width = myWidth;

				for ( int j = 0 ; j < _outCol ; j++ ) {
					_checkedButton[j, i] .Width = myWidth;
					_levelTrackBars[j, i] .Width = myWidth;
					_myTextBoxs[j, i] .Width = myWidth;
					_checkedButton[j, i] .Left = vx;
					_levelTrackBars[j, i] .Left = vx;
					_myTextBoxs[j, i] .Left = vx;
				}
				vx += myWidth + 2;
			}

			if ( Parent != null ) {
				Parent.Width = Width + ll;
				Width = Parent.Width;
			}
		}

		private void LblIn_Changed( object sender , PropertyChangedEventArgs e )
		{
			NotifyValue<string> mystring = sender as NotifyValue<string>;

			int index = _lblIn.FindIndex( d => d.Value == mystring );
			MyLabel lblIn = null;
			if ( index >= 0 )
				lblIn = _lblIn[index];
			if ( lblIn != null ) {
				int startIndex = (int)lblIn.Tag;
				Size size = TextRenderer.MeasureText( lblIn.MyText , lblIn.Font );
				// Input columns never go narrower than _btnWidth.
				if ( size.Width > _btnWidth ) {
					UpdateUibyText( startIndex , size.Width );
				} else {
					// When the new name is short, a label that is already 43 px wide is left
					// alone, so no relayout happens.
					if ( lblIn.Width != _btnWidth )
						UpdateUibyText( startIndex , _btnWidth );
				}
			}
		}

		/// <summary>
		/// Replaces visible texts with resource strings. Selector item 0 takes Analog_Text and item
		/// 1 takes Dante_Text, replacing the designer's page ranges. The axis captions get a
		/// trailing colon.
		/// </summary>
		public override void ChangeLanguage()
		{
			SuspendLayout();
			base.ChangeLanguage();
			Title = Resources.MianView_MatrixRouter;
			lblRecv.Text = Resources.InputSourceView_DanteLbl;
			inSel.Items[0] .Text = Resources.Analog_Text;
			inSel.Items[1] .Text = Resources.Dante_Text;
			inSel.Invalidate();
			outSel.Items[0] .Text = Resources.Analog_Text;
			outSel.Items[1] .Text = Resources.Dante_Text;
			outSel.Invalidate();

			toolBar2.Items[0] .Text = Resources.LimiterView_Output + ":";
			toolBar1.Items[0] .Text = Resources.InputSourceView_Text + ":";
			FormCommons.ChangeFontSize( Controls );
		}

		/// <summary>
		/// Builds every runtime control: the 17x17 buttons, faders and text boxes, the label lists
		/// and the tree list. It then subscribes DanteEvent. It must run before ViewData is set or
		/// UpdateUi runs, because both index these arrays and lists.
		/// </summary>
		public override void Init()
		{
			base.Init();
			label1_Input.Visible = false;
			label2_Output.Visible = false;
			// One extra row and column hold the REC row and the PLAY column.
			_checkedButton = new CheckedButton[_inRow + 1, _outCol + 1];
			_saveValue = new bool[_inRow, _outCol];
			_saveEnabled = new bool[_inRow, _outCol];

			// Faders and text boxes use the same 17x17 shape as the buttons, so the USB row and
			// column get them too.
			_levelTrackBars = new LevelTrackBar[_inRow + 1, _outCol + 1];
			_myTextBoxs = new MyTextBox[_inRow + 1, _outCol + 1];

			// vMap starts as row*100+column and is later overwritten per cell by
			// UpdateMixerStatus.
			for ( int i = 0; i < vMap.GetLength( 0 ); i++ )
		    {
		        for ( int j = 0; j < vMap.GetLength( 1 ); j++ )
		            vMap[i , j] = i*100 + j;
		    }
            for ( int i = 0 ; i < _inRow + 1 ; i++ ) {
                _usbInCtn.Add( new CheckedButton() );
                _usbInCtn[i].Size = new Size( _btnWidth , _btnHight );
                _usbInCtn[i].ControlId = (ushort)( i );
                ForeColor = ColorTranslator.FromHtml( "#e1e0e0" );
                // Gain text on the buttons shows only when IsShowMixerLevel is set. The same flag
                // decides whether output labels answer clicks below.
                _usbInCtn[i].ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel;
                _usbInCtn[i].Size = new Size( _btnWidth , _btnHight );
                _usbInCtn[i].ShowPic = true;
                _usbInCtn[i].CheckedBackPic = Resources.mix_btn3;
                _usbInCtn[i].UnCheckedBackPic = Resources.mix_btn1;
                _usbInCtn[i].UnCheckedColor = ColorTranslator.FromHtml( "#e1e0e0" );
                _usbInCtn[i].UnEnabledColor = Color.Gray;
                _usbInCtn[i].CheckedColor = Color.Gray;
                // Placeholder value so the button has something to show before the ViewData setter
                // binds UsbInValues.
                _usbInCtn[i].Value = new NotifyValue<bool>( false );
                _usbInCtn[i].Visible = false;
            }

            for ( int i = 0; i < _outCol; i++ )
            {
                _usbOutCtn.Add( new CheckedButton() );
                _usbOutCtn[i].Size = new Size( _btnWidth , _btnHight );
                _usbOutCtn[i].ControlId = (ushort)( i );
                ForeColor = ColorTranslator.FromHtml( "#e1e0e0" );
                _usbOutCtn[i].ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel;
                _usbOutCtn[i].Size = new Size( _btnWidth , _btnHight );
                _usbOutCtn[i].ShowPic = true;
                _usbOutCtn[i].CheckedBackPic = Resources.mix_btn3;
                _usbOutCtn[i].UnCheckedBackPic = Resources.mix_btn1;
                _usbOutCtn[i].UnCheckedColor = ColorTranslator.FromHtml( "#e1e0e0" );
                _usbOutCtn[i].UnEnabledColor = Color.Gray;
                _usbOutCtn[i].CheckedColor = Color.Gray;
                _usbOutCtn[i].Value = new NotifyValue<bool>( false );
                _usbOutCtn[i].Location = new Point( 0 , 0 );
                _usbOutCtn[i].Visible = false;
            }

			for ( int i = 0 ; i < _inRow + 1 ; i++ ) {
				for ( int j = 0 ; j < _outCol + 1 ; j++ ) {
                    // Row 16 and column 16 reuse the USB buttons rather than new ones. Column 16
                    // takes _usbInCtn[i] and row 16 takes _usbOutCtn[j]. Cell [16,16] falls under
                    // j==16, which is why _usbInCtn has 17 entries and _usbOutCtn has 16.
                    if ( i < 16 && j < 16 )
					_checkedButton[i, j] = new CheckedButton();
                    else
                        _checkedButton[i , j] = j == 16 ? _usbInCtn[i] : _usbOutCtn[j];
					_checkedButton[i, j].ForeColor = ColorTranslator.FromHtml( "#e1e0e0" );
					_checkedButton[i, j].ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel;
					_checkedButton[i, j].Size = new Size( _btnWidth, _btnHight );
					_checkedButton[i, j].ShowPic = true;
					_checkedButton[i, j].CheckedBackPic = Resources.mix_btn3; //Navy_Blue_On
					_checkedButton[i, j].UnCheckedBackPic = Resources.mix_btn1; //Navy_Blue_2
					_checkedButton[i, j].UnCheckedColor = ColorTranslator.FromHtml( "#e1e0e0" );
					_checkedButton[i, j].UnEnabledColor = Color.Gray;
					_checkedButton[i, j].CheckedColor = Color.Gray;
					Controls.Add( _checkedButton[i, j] );
					// Every cell, the USB ones included, reports Enabled changes so its fader and
					// text box can follow.
					_checkedButton[i, j].EnabledChanged += btn_EnabledChanged;
					// Hover handlers are attached only inside the 16x16 grid. ControlId is only
					// decoded back to a row and column there, so decoding stays within 0..15.
					if ( i != 16 && j != 16 ) {
						_checkedButton[i, j].MouseEnter += Checkbtn_MouseEnter;
						_checkedButton[i, j].MouseHover += Checkbtn_MouseEnter;
						_checkedButton[i, j].MouseLeave += Checkbtn_MouseLeave;
						_checkedButton[i, j].MouseDown += Checkbtn_MouseDown;
						_checkedButton[i, j].MouseUp += Checkbtn_MouseUp;
					}

					// Encodes row and column as i*16+j. Row 3, column 5 gives 53, and the hover
					// handlers decode it as 53/16=3 and 53%16=5. This also overwrites the
					// ControlId given to the shared USB buttons.
					_checkedButton[i, j].ControlId = (ushort)( i * _outCol + j );
					// 138 px tall. This is the height UpdateUi checks when it decides whether a
					// fader fits below its button.
					_levelTrackBars[i, j] = new LevelTrackBar { Visible = false };
					_levelTrackBars[i, j].ButtonImage = Resources.Track_VerticalBtn;
					_levelTrackBars[i, j].Size = new Size( _btnWidth, 138 );
					_levelTrackBars[i, j].BackColor = BackColor;
					Controls.Add( _levelTrackBars[i, j] );
					// Faders and text boxes are brought above the buttons they cover when a row is
					// opened.
					_levelTrackBars[i, j].BringToFront();

					_myTextBoxs[i, j] = new MyTextBox { DecimalOffset = 1 };
					_myTextBoxs[i, j].Visible = false;
					_myTextBoxs[i, j].Size = new Size( _btnWidth, _btnHight );
					_myTextBoxs[i, j].BackColor = Color.Black;
					Controls.Add( _myTextBoxs[i, j] );
					_myTextBoxs[i, j].BringToFront();
				}
			}

			_lblOut = new List<MyLabel>();

			for ( int i = 0 ; i < _inRow + 1 ; i++ ) {
				MyLabel lblOut = new MyLabel { Size = new Size( Outlblwidth , _btnHight )
				                               , BackColor = Color.Gray
				                               , ForeColor = Color.White
				                               , Value = new NotifyValue<string>() };
				lblOut.Tag = i;
				lblOut.labelDis.Tag = i;
				_lblOut.Add( lblOut );
				Controls.Add( lblOut );
				// Handlers go on the inner labelDis. lbl_MouseDown finds the row again by
				// comparing the clicked label's Parent with each output label.
				if ( DeviceConfig.SysConfig.IsShowMixerLevel ) {
					lblOut.labelDis.MouseDown += lbl_MouseDown;
					lblOut.labelDis.MouseEnter += lbl_MouseEnter;
					lblOut.labelDis.MouseLeave += lbl_MouseLeave;
				}
			}
			// Row 16 is the USB record row.
			_lblOut[16] .MyText = "REC";

			// 16 output index labels and 16 input index labels. They are placed by UpdateUi and
			// kept hidden.
			_lblOutIndex = new List<MyLabel>();
			for ( int i = 0 ; i < _outCol ; i++ ) {
				MyLabel lblOut = new MyLabel { Size = new Size( _btnWidth , _btnHight )
				                               , BackColor = Color.FromArgb( Outlblwidth , Outlblwidth , Outlblwidth )
				                               , ForeColor = ColorTranslator.FromHtml( "#e1e0e0" )
				                               , Value = new NotifyValue<string>() };
				lblOut.labelDis.Tag = i;
				lblOut.Tag = i;
				_lblOutIndex.Add( lblOut );
				Controls.Add( lblOut );
			}
			_lblInIndex = new List<MyLabel>();
			for ( int i = 0 ; i < _inRow ; i++ ) {
				MyLabel lblOut = new MyLabel { Size = new Size( _btnWidth , _btnHight )
				                               , BackColor = Color.FromArgb( Outlblwidth , Outlblwidth , Outlblwidth )
				                               , ForeColor = ColorTranslator.FromHtml( "#e1e0e0" )
				                               , Value = new NotifyValue<string>() };
				lblOut.labelDis.Tag = i;
				lblOut.Tag = i;
				_lblInIndex.Add( lblOut );
				Controls.Add( lblOut );
			}

			_lblIn = new List<MyLabel>();
			for ( int i = 0 ; i < _outCol + 1 ; i++ ) {
				MyLabel lblIn = new MyLabel {
					Value = new NotifyValue<string>() ,
					BackColor = Color.FromArgb( Outlblwidth , Outlblwidth , Outlblwidth )
					,
					ForeColor = ColorTranslator.FromHtml( "#e1e0e0" ) ,
				};
				lblIn.labelDis.Tag = i;
				lblIn.Padding = new Padding( 0 );
				lblIn.Size = new Size( _btnWidth , _btnHight );
				lblIn.Tag = i;
				_lblIn.Add( lblIn );
				Controls.Add( lblIn );
			}
			// Column 16 is the USB playback column.
			_lblIn[16] .MyText = "PLAY";

			// In row order, so _lblDtIn[i] sits beside tree i in the receive panel.
			_lblDtIn = new List<MyLabel>() {
				dtIn1, dtIn2
				, dtIn3, dtIn4
				, dtIn5, dtIn6
				, dtIn7, dtIn8
				, dtIn9, dtIn10
				, dtIn11, dtIn12
				, dtIn13, dtIn14
				, dtIn15, dtIn16
			};
			// In row order, so list index i is the tree for receive channel id i + 1.
			_danteBoxTrees = new List<ComboBoxTree> {
				comboBoxTree1, comboBoxTree2
				, comboBoxTree3, comboBoxTree4
				, comboBoxTree5, comboBoxTree6
				, comboBoxTree7, comboBoxTree8
				, comboBoxTree9, comboBoxTree10
				, comboBoxTree11, comboBoxTree12
				, comboBoxTree13, comboBoxTree14
				, comboBoxTree15, comboBoxTree16
			};
			for ( int i = 0 ; i < _danteBoxTrees.Count ; i++ ) {
				// Each tree starts with only the no-selection node. Device and channel nodes are
				// added later by name.
				TreeNode node = new TreeNode( Resources.Dante_NoSel ) { Tag = "noselect" };
				_danteBoxTrees[i].TvTreeView .Tag = i;
				_danteBoxTrees[i].Nodes.Clear();
				_danteBoxTrees[i].Nodes.Add( node );
				_danteBoxTrees[i].Text = node.Text;
				// A double-click, not a single click, sends a route.
				_danteBoxTrees[i].NodeDClicked += DanteDevSelectChanged2;
			}
			// Subscribes DanteEvent once per Init call. ViewDispose removes it.
			RegisterEvent();
		}

		private readonly Graphics _gMem;

		/// <summary>
		/// Clears device and channel nodes from all 16 trees and leaves a fresh no-selection node
		/// in each. _saveStatus and the bound data are left as they are.
		/// </summary>
		private void Dev_Logoff(object sender, NetEventArgs e)
		{
			for (int i = 0; i < _danteBoxTrees.Count; i++)
			{
				_danteBoxTrees[i].Nodes.Clear();
				TreeNode node = new TreeNode(Resources.Dante_NoSel) { Tag = "noselect" };
				_danteBoxTrees[i].Nodes.Add(node);
				_danteBoxTrees[i].Text = node.Text;
			}

			// All cells are reset to enabled, so the next status update treats every claimed
			// crosspoint as newly claimed.
			for (int i = 0; i < _lastEnableds.GetLength(0); i++)
			{
				for (int j = 0; j < _lastEnableds.GetLength(1); j++)
					_lastEnableds[i, j] = true;
			}
			for (int i = 0; i < _curEnableds.GetLength(0); i++)
			{
				for (int j = 0; j < _curEnableds.GetLength(1); j++)
					_curEnableds[i, j] = true;
			}
		}

		private void Visible_Changed(object sender, EventArgs e)
		{
			// Re-running both selectors refreshes page indexes, arrows, data, layout and claim
			// state whenever visibility changes.
			outSelChanged(null, null);
			InSelChanged(null, null);
		}

		private void ViewLayout()
		{
		}

		private void ChangeInLableColor()
		{
			if (inSel.SelectedIndex == 0)
			{
				for (int i = 0; i < _lblIn.Count; i++)
					_lblIn[i].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
			}
			else
			{
				for (int i = 0; i < _lblIn.Count; i++)
					_lblIn[i].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
			}
		}

		/// <summary>
		/// A downloaded topology triggers a data reload, which the ViewData setter follows with a
		/// layout pass.
		/// </summary>
		private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
		{
			UpdateViewData();
		}

		/// <summary>
		/// Copies both hidden tool bars' selections into CurMatrixParm and reloads. The arrows and
		/// the claim state are not refreshed here.
		/// </summary>
		private void IndexChanged(object sender, EventArgs e)
		{
			CurMatrixParm.CurInIndex = inTooBar.SelectedIndex;
			CurMatrixParm.CurOutIndex = outTooBar.SelectedIndex;
			UpdateViewData();
		}

		private void InSelChanged(object sender, EventArgs e)
		{
			// The selector offers two pages only, so the page index is 0 or 1.
			if (inSel.SelectedIndex == 0)
				CurMatrixParm.CurInIndex = 0;
			else
				CurMatrixParm.CurInIndex = 1;
			InBtnStatus();
			ChangeInLableColor();

			// Data first, so UpdateUi measures the new names and UpdateMixerStatus reads the new
			// values.
			UpdateViewData();
			UpdateUi();
			UpdateMixerStatus();

		}

		private void outSelChanged(object sender, EventArgs e)
		{
			if (outSel.SelectedIndex == 0)
				CurMatrixParm.CurOutIndex = 0;
			else
				CurMatrixParm.CurOutIndex = 1;

			OutBtnStatus();

			UpdateViewData();
			UpdateUi();
			UpdateMixerStatus();
		}

		private void DanteGetDInfoHandle(NetEventArgs e)
		{
			if ((e.Result == StrCode.YES) &&
				(e.MsgSrc == BitConverter.ToUInt32(LocalIP.GetAddressBytes(), 0)))
			{
			}
		}

		/// <summary>
		/// Shows the current route of receive channel chnIndex (0-based) as its tree's text. The
		/// index is checked against both the tree list and DanteRxChn, and a null SubDevice leaves
		/// the text unchanged.
		/// </summary>
		public void ShowSelChnName(int chnIndex)
		{
			if (_danteBoxTrees.Count > chnIndex)
			{
				ComboBoxTree cb = _danteBoxTrees[chnIndex];
				if (DantePresenters.DanteRxChn != null)
					if (DantePresenters.DanteRxChn.Count > chnIndex)
						if (DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
						{
							// Shown as device:channel. When both names decode to nothing, only the
							// separator remains and the no-selection text is shown instead.
							string str = Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubDevice)) + splitString + Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubChannel));
							if (str == splitString)
								cb.Text = cb.Nodes[0].Text;
							else
								cb.Text = str;
						}
			}
		}

		public void AddDanteLable(string dname, string chnName, string defname, int id)
		{
			foreach (ComboBoxTree cb in _danteBoxTrees)
			{
				// Only trees that already hold the device node change. ContainsKey matches node
				// Name, which AddDanteDevname and AddDanteDev set.
				if (cb.Nodes.ContainsKey(dname))
				{
					// id is 1-based. If the device has fewer channel nodes, blank nodes are added
					// up to id before naming it. With 3 nodes and id 6, three are added and index
					// 5 is set.
					if (cb.Nodes[dname].Nodes.Count >= id)
					{
						cb.Nodes[dname].Nodes[id - 1].Text = chnName;
						cb.Nodes[dname].Nodes[id - 1].Name = chnName;
					}
					else
					{
						int delta = cb.Nodes[dname].Nodes.Count;
						for (int i = 0; i < (id - delta); i++)
						{
							var curNode = new TreeNode
							{
								Text = String.Empty,
							};
							cb.Nodes[dname].Nodes.Add(curNode);
						}
						if (cb.Nodes[dname].Nodes.Count >= id)
						{
							cb.Nodes[dname].Nodes[id - 1].Text = chnName;
							cb.Nodes[dname].Nodes[id - 1].Name = chnName;
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes defname into channel id (1-based) of device dname in every tree. An existing
		/// entry is reset only if its text is not empty. A missing one is created by padding with
		/// defname.
		/// </summary>
		public void AddDanteChn(string dname, string chnName, string defname, int id)
		{
			foreach (ComboBoxTree cb in _danteBoxTrees)
			{
				if (cb.Nodes.ContainsKey(dname))
				{
					if (cb.Nodes[dname].Nodes.Count >= id)
					{
						// Only a channel that already has a name is reset to defname. Padding
						// nodes are created with defname.
						if (cb.Nodes[dname].Nodes[id - 1].Text != String.Empty)
						{
							cb.Nodes[dname].Nodes[id - 1].Text = defname;
							cb.Nodes[dname].Nodes[id - 1].Name = defname;
						}
					}
					else
					{
						int delta = cb.Nodes[dname].Nodes.Count;
						for (int i = 0; i < (id - delta); i++)
						{
							var curNode = new TreeNode
							{
								Text = defname,
							};
							cb.Nodes[dname].Nodes.Add(curNode);
						}
						if (cb.Nodes[dname].Nodes.Count >= id)
						{
							cb.Nodes[dname].Nodes[id - 1].Text = defname;
							cb.Nodes[dname].Nodes[id - 1].Name = defname;
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes defname back into channel id (1-based) of device dname in every tree. The node
		/// stays, so later channel ids keep their positions.
		/// </summary>
		public void RemoveDanteChn(string dname, string chnName, string defname, int id)
		{
			foreach (ComboBoxTree cb in _danteBoxTrees)
			{
				if (cb.Nodes.ContainsKey(dname))
				{
					// Does nothing when id is past the existing channel nodes.
					if (cb.Nodes[dname].Nodes.Count >= id)
					{
						cb.Nodes[dname].Nodes[id - 1].Text = defname;
						cb.Nodes[dname].Nodes[id - 1].Name = defname;
					}
				}
			}
		}

		/// <summary>
		/// New device nodes have no channel children. Until AddDanteLable or AddDanteChn pads them,
		/// a double-click on such a node sends nothing.
		/// </summary>
		public void AddDanteDevname(string dname)
		{
			foreach (ComboBoxTree cb in _danteBoxTrees)
			{
				if (!cb.Nodes.ContainsKey(dname))
				{
					TreeNode curNode = new TreeNode
					{
						Text = dname,
						Name = dname,
					};
					cb.Nodes.Add(curNode);
				}
			}
		}

		/// <summary>
		/// RemoveByKey removes the node whose Name matches, along with its channel nodes.
		/// </summary>
		public void RemoveDanteDev(string dname)
		{
			foreach (ComboBoxTree cb in _danteBoxTrees)
			{
				if (cb.Nodes.ContainsKey(dname))
					cb.Nodes.RemoveByKey(dname);
			}
		}

		/// <summary>
		/// Adds a device node with one child per transmit channel to every tree that lacks dname.
		/// Channel names and the device name are decoded as UTF-8.
		/// </summary>
		public void AddDanteDev(string dname, DanteDevice danteDev)
		{
			foreach (ComboBoxTree cb in _danteBoxTrees)
			{
				// A fresh node is built for each tree, because a TreeNode can belong to only one
				// tree at a time.
				TreeNode curNode = new TreeNode
				{
					Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)),
					Name = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)),
				};
				// Presence is checked by dname, but the node's key is the decoded DevName. The two
				// must match for later lookups by dname.
				if (!cb.Nodes.ContainsKey(dname))
				{
					// At most 64 channel nodes. This also lowers Nchannels on the caller's object.
					if (danteDev.Nchannels > 64)
						danteDev.Nchannels = 64;
					for (int i = 0; i < danteDev.Nchannels; i++)
					{
						// Reads TxChannel[0..Nchannels-1], so the array must hold at least
						// Nchannels entries after the cap of 64.
						DanteOtherTxChannel curTChannel = danteDev.TxChannel[i];
						TreeNode childnode = new TreeNode { Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(curTChannel.ChannelName)) };
						curNode.Nodes.Add(childnode);
					}

					cb.Nodes.Add(curNode);
				}
			}
		}

		private void Checkbtn_MouseDown(object sender, MouseEventArgs e)
		{
		    CheckedButton btn = sender as CheckedButton;
			if (e.Button == MouseButtons.Right)
			{
                // Releasing capture lets other controls get mouse events while the right button is
                // held.
                btn.Capture = false;
				_isRightMouseDown = true;
			}
		}

		private void Checkbtn_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				_isRightMouseDown = false;
			}
		}

		private void Checkbtn_MouseEnter(object sender, EventArgs e)
		{
		    CheckedButton btn = sender as CheckedButton;
			// Highlights the hovered button's row. Enabled, unchecked neighbours get the hover
			// picture. Disabled neighbours have their marker colours faded to alpha 140, and
			// MouseLeave restores alpha 255.
			for (int i = 0; i < _outCol; i++)
			{
                if ( _checkedButton[btn.ControlId / _outCol , i] == btn )
					continue;
                if ( _checkedButton[btn.ControlId / _outCol , i].Enabled ) {
                    if ( !_checkedButton[btn.ControlId / _outCol , i].Checked )
                        _checkedButton[btn.ControlId / _outCol , i].UnCheckedBackPic = Resources.mix_btn2; //Navy_Blue_1;
                } else {
                    // The list is edited in place. The fade lasts until MouseLeave or until the
                    // next UpdateMixerStatus replaces the list.
                    for ( int j = 0; j < _checkedButton[btn.ControlId / _outCol , i].UnEnabledColors.Count; j++ ) {

                        Color color = _checkedButton[btn.ControlId / _outCol , i].UnEnabledColors[j];
                        _checkedButton[btn.ControlId / _outCol , i].UnEnabledColors[j] = Color.FromArgb( 140 , color.R , color.G , color.B );
                    }
                }
                _checkedButton[btn.ControlId / _outCol , i].Invalidate();
            }
			// Same highlight for the hovered button's column.
			for (int i = 0; i < _inRow; i++)
			{
                if ( _checkedButton[i , btn.ControlId % _outCol] == btn )
					continue;
                if ( _checkedButton[i , btn.ControlId % _outCol].Enabled ) {
                    if ( !_checkedButton[i , btn.ControlId % _outCol].Checked )
                        _checkedButton[i , btn.ControlId % _outCol].UnCheckedBackPic = Resources.mix_btn2; //Navy_Blue_1;
                } else {
                    for ( int j = 0; j < _checkedButton[i , btn.ControlId % _outCol].UnEnabledColors.Count; j++ ) {

                        Color color = _checkedButton[i , btn.ControlId % _outCol].UnEnabledColors[j];
                        _checkedButton[i , btn.ControlId % _outCol].UnEnabledColors[j] = Color.FromArgb( 140 , color.R , color.G , color.B );
                    }
                }
                _checkedButton[i , btn.ControlId % _outCol].Invalidate();
            }
		}

		/// <summary>
		/// Restores the normal picture and full alpha across the same row and column. Unlike
		/// MouseEnter it does not skip the hovered button itself.
		/// </summary>
		private void Checkbtn_MouseLeave(object sender, EventArgs e)
		{
		    CheckedButton btn = sender as CheckedButton;
			for (int i = 0; i < _outCol; i++)
            {
                if ( _checkedButton[btn.ControlId / _outCol , i].Enabled ) {
                    if ( !_checkedButton[btn.ControlId / _outCol , i].Checked )
                        _checkedButton[btn.ControlId / _outCol , i].UnCheckedBackPic = Resources.mix_btn1; //Navy_Blue_2;
                } else {
                    for ( int j = 0; j < _checkedButton[btn.ControlId / _outCol , i].UnEnabledColors.Count; j++ ) {
                        Color color = _checkedButton[btn.ControlId / _outCol , i].UnEnabledColors[j];
                        _checkedButton[btn.ControlId / _outCol , i].UnEnabledColors[j] = Color.FromArgb( 255 , color.R , color.G , color.B );
                    }
                }
                _checkedButton[btn.ControlId / _outCol , i].Invalidate();
            }
			for (int i = 0; i < _inRow; i++)
            {
                if ( _checkedButton[i , btn.ControlId % _outCol].Enabled ) {
                    if ( !_checkedButton[i , btn.ControlId % _outCol].Checked )
                        _checkedButton[i , btn.ControlId % _outCol].UnCheckedBackPic = Resources.mix_btn1; //Navy_Blue_2;
                } else {
                    for ( int j = 0; j < _checkedButton[i , btn.ControlId % _outCol].UnEnabledColors.Count; j++ ) {
                        Color color = _checkedButton[i , btn.ControlId % _outCol].UnEnabledColors[j];
                        _checkedButton[i , btn.ControlId % _outCol].UnEnabledColors[j] = Color.FromArgb( 255 , color.R , color.G , color.B );
                    }
                }
                _checkedButton[i , btn.ControlId % _outCol].Invalidate();
            }
		}

		private void lbl_MouseDown(object sender, MouseEventArgs e)
		{
			Label lbl = sender as Label;
			// index starts at 17, past the last row. No row matches unless the sender's Parent is
			// one of the output labels.
			int index = _lblOut.Count;
			if (lbl != null)
			{
				for (int i = 0; i < _lblOut.Count; i++)
					if (lbl.Parent.Equals(_lblOut[i]))
					{
						index = i;
						break;
					}
			}

			// Clicking an output label toggles the faders for that row's visible buttons and hides
			// all others, so at most one row is open.
			for (int i = 0; i < _inRow + 1; i++)
			{
				// The colour comes from the state before the toggle below. A row being opened
				// turns grey, and a row being closed turns dark.
				if (i == index)
					_lblOut[i].BackColor = _levelTrackBars[index, 0].Visible ? Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth) : Color.Gray;
				else
					_lblOut[i].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
				// Only visible buttons of the clicked row toggle their fader and text box. Every
				// other fader is forced hidden, so hidden columns never open.
				for (int j = 0; j < _outCol + 1; j++)
					if ((i == index) && _checkedButton[i, j].Visible)
					{
						_levelTrackBars[i, j].Visible = !_levelTrackBars[i, j].Visible;
						_myTextBoxs[i, j].Visible = !_myTextBoxs[i, j].Visible;
						_myTextBoxs[i, j].Refresh();
					}
					else
					{
						_levelTrackBars[i, j].Visible = false;
						_myTextBoxs[i, j].Visible = false;
					}
			}
		}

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
			// Keeps the fader and text box enabled in step with their button, including the shared
			// USB buttons.
			for (int i = 0; i < _inRow + 1; i++)
			{
				// Searches all 289 cells (17x17) for the sender. Each USB button sits at only one
				// grid position.
				for (int j = 0; j < _outCol + 1; j++)
					if (_checkedButton[i, j].Equals(sender))
					{
						_myTextBoxs[i, j].Enabled = _checkedButton[i, j].Enabled;
						_levelTrackBars[i, j].Enabled = _checkedButton[i, j].Enabled;
					}
			}
		}

		public void UpdateViewData()
		{
            // Data is reloaded only for Dante1616 modules. Otherwise ViewData is left unchanged.
            // The data type is looked up by name in this namespace.
            if ( BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 ) {
                Type type = Assembly.GetExecutingAssembly().GetType( GetType().Namespace + ".MatrixMixerViewData" , false );
                ViewData = ViewDataService.GetViewData( type , CurMatrixParm , CurViList );
            }
		}

        /// <summary>
        /// The getter returns the typed data. The setter detaches the previous data's gain and
        /// ExtMixer handlers, then binds the grid, the USB row and column, and the labels to the
        /// new data. It subscribes the processing rows for claim updates and ends with a layout
        /// pass.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _allMixerData; }
            set
            {
                // Detaches from the old data before replacing it, so the old values stop calling
                // back into this view.
                if ( _allMixerData != null )
                {
                    // Gain is read as 16 rows of 16 values, matching the grid.
                    for ( int i = 0; i < _inRow; i++ ) {
                        for ( int j = 0; j < _outCol; j++ ) {
                            _allMixerData.Gain[i][j].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
                        }
                    }
                    foreach ( NotifyValue<bool> bypass in _allMixerData.ExtBypass ) {
                        if ( bypass != null )
                            bypass.PropertyChanged -= Ext_PropertyChanged;
                    }
                    foreach ( NotifyValue<bool>[] mixer in _allMixerData.ExtMixer ) {
                        foreach ( NotifyValue<bool> matrix in mixer ) {
                            if ( matrix != null )
                                matrix.PropertyChanged -= Ext_PropertyChanged;
                        }
                    }
                }
                // A value of another type gives null here, so nothing is bound and _allMixerData
                // stays null.
                _allMixerData = value as MatrixMixerViewData;

                if( _allMixerData != null )
                {
                    // Totals and processing row indices come from the data. They replace the field
                    // defaults 16..19 before any mixer status is computed.
                    CurMatrixParm.TotalOutnum = _allMixerData.OutputNum.Value;
                    CurMatrixParm.TotalInNum = _allMixerData.InputNum.Value;
                    afcIndex = _allMixerData.AfcIndex.Value;
                    ansIndex = _allMixerData.AnsIndex.Value;
                    aecIndex = _allMixerData.AecIndex.Value;
                    amIndex = _allMixerData.AmIndex.Value;
                    // Allocated on the first non-null data and grown when later data reports
                    // larger totals, keeping the saved routes. UpdateMixerStatus indexes it with
                    // chnIndex and newIOindex.
                    if( _saveStatus == null || _saveStatus.GetLength( 0 ) < CurMatrixParm.TotalInNum
                        || _saveStatus.GetLength( 1 ) < CurMatrixParm.TotalOutnum )
                        this._saveStatus = GrowSaveStatus( _saveStatus , CurMatrixParm.TotalInNum , CurMatrixParm.TotalOutnum );

                    // Arrows are refreshed with the totals just read from the data.
                    InBtnStatus();
                    OutBtnStatus();
                    for( int i = 0; i < _inRow; i++ )
                    {
                        for( int j = 0; j < _outCol; j++ )
                        {
                            _allMixerData.Gain[i][j].PropertyChanged += LevelTrackBarValue_PropertyChanged;
                        }
                    }
                    // UsbInGain is read with 17 entries (PLAY rows plus REC) and UsbOutGain with
                    // 16.
                    for ( int i = 0; i < _outCol + 1; i++ ) {
                        _allMixerData.UsbInGain[i].PropertyChanged += UsbInGain_PropertyChanged;
                    }
                    for ( int i = 0; i < _inRow; i++ ) {
                        _allMixerData.UsbOutGain[i].PropertyChanged += UsbOutGain_PropertyChanged;
                    }
                    foreach( NotifyValue<bool> bypass in _allMixerData.ExtBypass )
                    {
                        if( bypass != null )
                            bypass.PropertyChanged += Ext_PropertyChanged;
                    }
                    foreach( NotifyValue<bool>[] mixer in _allMixerData.ExtMixer )
                    {
                        foreach( NotifyValue<bool> matrix in mixer )
                        {
                            if( matrix != null )
                                matrix.PropertyChanged += Ext_PropertyChanged;
                        }
                    }
                    // Subscribes four consecutive rows starting at afcIndex. This assumes the four
                    // processing rows from the data are adjacent and begin at afcIndex.
                    for( int i = 0;i <4;i++ )
                    {
                        for( int j = 0;j < CurMatrixParm.TotalOutnum;j++ )
                        {
                            if( _allMixerData.MixMatrixValues[afcIndex + i , j] != null )
                                _allMixerData.MixMatrixValues[afcIndex + i , j].PropertyChanged += Mixer_PropertyChanged;
                        }
                    }
                    // The hidden index labels follow the data's visible index values.
                    for( int i = 0; i < _inRow; i++ )
                        _lblInIndex[i].Value = _allMixerData.VisiInIndexs[i];
                    for( int i = 0; i < _outCol; i++ )
                        _lblOutIndex[i].Value = _allMixerData.VisiOutIndexs[i];
                    for( int i = 0; i < 16; i++ )
                    {
                        _lblIn[i].Value = _allMixerData.InputChanName[i];

                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                    }
                    for( int i = 0; i < 16; i++ )
                    {
                        // Tree row i shows DanteInChanName[i] in its side label.
                        _lblDtIn[i].Value = _allMixerData.DanteInChanName[i];
                    }
                    for( int i = 0; i < 16; i++ )
                    {
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                    }
					// Removing before adding keeps repeated data loads from stacking a second
					// handler on the same label value.
					if ( DeviceConfig.SysConfig.IsChangeMixerSize ) {
						for ( int i = 0 ; i < 16 ; i++ ) {
							_lblIn[i] .Value.PropertyChanged -= LblIn_Changed;
							_lblOut[i] .Value.PropertyChanged -= LblOut_Changed;
							_lblIn[i] .Value.PropertyChanged += LblIn_Changed;
							_lblOut[i] .Value.PropertyChanged += LblOut_Changed;
						}
					}
                    for( int i = 0; i < _inRow; i++ )
                    {
                        for( int j = 0; j < _outCol; j++ )
                        {
                            // Buttons bind to MixerValues, the per-page grid. The claim tests in
                            // UpdateMixerStatus read MixMatrixValues by channel and output index
                            // instead.
                            _checkedButton[i, j].Value = _allMixerData.MixerValues[i][j];
                            _levelTrackBars[i, j].Value = _allMixerData.Gain[i][j];
                            _myTextBoxs[i, j].Value = _allMixerData.Gain[i][j];
                            // Gain is held in hundredths. -1250 shows as "-12.5".
                            short val = _allMixerData.Gain[i][j].Value;
                            float di = val / 100.0f;
                            _checkedButton[i, j].MyText = di.ToString( "0.0" );
                        }
                    }
                    // The USB column has 17 entries in the data. Rows 0..15 are bound here, and
                    // the REC cell [16,16] is bound separately below.
                    for ( int i = 0; i < _inRow; i++ ) {
                        _usbInCtn[i].Value = _allMixerData.UsbInValues[i];
                        _levelTrackBars[i, 16].Value = _allMixerData.UsbInGain[i];
                        _myTextBoxs[i, 16].Value = _allMixerData.UsbInGain[i];
                        short val = _allMixerData.UsbInGain[i].Value;
                        float di = val / 100.0f;
                        _checkedButton[i , 16].MyText = di.ToString( "0.0" );
                    }

                    _usbInCtn[16].Value = _allMixerData.UsbInValues[16];
                    _levelTrackBars[16 , 16].Value = _allMixerData.UsbInGain[16];
                    _myTextBoxs[16 , 16].Value = _allMixerData.UsbInGain[16];
                        short val1 = _allMixerData.UsbInGain[16].Value;
                        float di1 = val1 / 100.0f;
                        _checkedButton[16 , 16].MyText = di1.ToString( "0.0" );

                    // REC row: button, fader and text box bind to UsbOutGain and UsbOutValues. The
                    // gain text uses the same hundredths rule.
                    for ( int i = 0; i < _outCol; i++ ) {
                        _usbOutCtn[i].Value = _allMixerData.UsbOutValues[i];
                        _levelTrackBars[16, i].Value = _allMixerData.UsbOutGain[i];
                        _myTextBoxs[16, i].Value = _allMixerData.UsbOutGain[i];
                        short val = _allMixerData.UsbOutGain[i].Value;
                        float di = val / 100.0f;
                        _checkedButton[16 , i].MyText = di.ToString( "0.0" );
                    }

					// Layout runs last because it measures label texts that were only just bound.
					UpdateUi();
                }
            }
        }

        /// <summary>
        /// Finds sender's position in UsbInGain, 0..16, which is also the PLAY button's row. 250
        /// shows as "2.5", and values not in the array are ignored.
        /// </summary>
        private void UsbInGain_PropertyChanged( object sender , PropertyChangedEventArgs e ) {
            NotifyValue<short> val = sender as NotifyValue<short>;
            if ( val != null ) {
                int index = Array.IndexOf( _allMixerData.UsbInGain , sender );
                var value = val.Value;
                float di = value / 100.0f;
                if ( index >= 0 ) _usbInCtn[index].MyText = di.ToString( "0.0" );
            }
        }

        /// <summary>
        /// Same as the PLAY handler, for the 16 REC buttons, by position in UsbOutGain.
        /// </summary>
        private void UsbOutGain_PropertyChanged( object sender , PropertyChangedEventArgs e ) {
            NotifyValue<short> val = sender as NotifyValue<short>;
            if ( val != null ) {
                int index = Array.IndexOf( _allMixerData.UsbOutGain , sender );
                var value = val.Value;
                float di = value / 100.0f;
                if ( index >= 0 ) _usbOutCtn[index].MyText = di.ToString( "0.0" );
            }
        }

        /// <summary>
        /// Default layout example: the PLAY label ends at 822 + 43 = 865 and output label 0 ends at
        /// 102, so the fill is 763 px wide.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Graphics g = CreateGraphics())
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                // Fills black behind the grid, from the first output label's right edge to the PLAY
                // label's right edge and down to the REC label's bottom plus 2 px.
                g.FillRectangle(brush,
                    _lblOut[0].Right, _lblIn[0].Bottom,
                    _lblIn[_lblIn.Count - 1].Right - _lblOut[0].Right,
                    _lblOut[_lblOut.Count - 1].Bottom - _lblIn[0].Bottom + 2);
            }
        }

        /// <summary>
        /// Each dimension is the larger of the old and the requested size, so the array never
        /// shrinks. Old entries keep their indices: 24x16 grown for 24x32 becomes 24x32 with cells
        /// [0..23, 0..15] copied.
        /// </summary>
        private static bool[,] GrowSaveStatus( bool[,] old , int inNum , int outNum )
        {
            if( old == null )
                return new bool[inNum , outNum];
            bool[,] grown = new bool[Math.Max( old.GetLength( 0 ) , inNum ) , Math.Max( old.GetLength( 1 ) , outNum )];
            for( int i = 0; i < old.GetLength( 0 ); i++ )
                for( int j = 0; j < old.GetLength( 1 ); j++ )
                    grown[i , j] = old[i , j];
            return grown;
        }

        /// <summary>
        /// A change on a processing row or an ExtMixer value reruns the full claim and colour pass.
        /// </summary>
        private void Mixer_PropertyChanged( object sender , PropertyChangedEventArgs e ) {
            UpdateMixerStatus();
        }
        private void Ext_PropertyChanged( object sender , PropertyChangedEventArgs e ) {
            UpdateMixerStatus();
        }
    }
}
