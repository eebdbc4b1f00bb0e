/*
 * Draws and edits a 32-by-32 routing matrix in which each cell joins one input column to one
 * output row, shows that route's gain as text and toggles the route's flag when clicked. Data
 * arrives through the ViewData setter. The setter rebuilds the cell list with UpdateData, derives
 * each cell's enabled state and colour stripes in UpdateMixerStatus, and subscribes to the data's
 * change notifications so later edits redraw single cells. OnPaint draws from the prebuilt cell
 * list and highlights the row and column under the mouse, and every mouse move forces a repaint.
 * Clicking an output label pops up one gain slider and text box per input, bound to that output.
 * Init must run before data is set or the control is painted, because layout and painting index
 * the label and editor lists it creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Owns the matrix cells, the input and output name labels and the pop-up gain editors, and
    /// passes EViewType.Routing to the base view.
    /// </summary>
    public class MixerViewControl : BaseView
    {
        /// <summary>
        /// Static, so every instance shares it; UpdateViewData passes it to ViewDataService to
        /// fetch this view's data.
        /// </summary>
        public static MatrixParm CurMatrixParm = new MatrixParm();
        /// <summary>
        /// Static list handed to ViewDataService together with CurMatrixParm in UpdateViewData.
        /// </summary>
        public static List<int> CurViList = new List<int>();
        /// <summary>
        /// Title buttons for the input columns, rebuilt by UpdateData; InputNameChanged keeps their
        /// Content in step with the input names.
        /// </summary>
        private readonly List<MixerButton> _listInTitle = new List<MixerButton>();
        /// <summary>
        /// Matrix cells indexed [input][output] as UpdateData builds them, each holding its drawing
        /// rectangle, gain text, checked flag and enabled state.
        /// </summary>
        private readonly List<List<MixerButton>> _listMixerButtons = new List<List<MixerButton>>();
        /// <summary>
        /// Title buttons for the output rows, rebuilt by UpdateData alongside the input titles.
        /// </summary>
        private readonly List<MixerButton> _listOutTitle = new List<MixerButton>();
        /// <summary>
        /// Current data, or null when nothing or an object of another type was assigned; most
        /// handlers check it before reading.
        /// </summary>
        private MatrixMixerViewData _allMixerData;
        /// <summary>
        /// Size of the pop-up gain text boxes; the resize handler resets these to the defaults and
        /// then recomputes them from the client size.
        /// </summary>
        private int _btnHight = 20;
        private int _btnWidth = 55;
        /// <summary>
        /// Opacity out of 255 used for disabled cells in the hovered row or column, so the colour
        /// under them still shows through.
        /// </summary>
        private const int alpha = 120;
        private readonly Font _formattedText = DevManager.GlobalFont;
        /// <summary>
        /// Row pitch in pixels before the 1-pixel gap; the y of output row j is _startY + (j + 1) *
        /// (_hdistance + 1).
        /// </summary>
        private int _hdistance = 20;
        /// <summary>
        /// Number of input columns; every per-input array and loop uses this size.
        /// </summary>
        private readonly uint _inNum = 32;
        /// <summary>
        /// Width of the output name labels, which reach left of _startX by _lblWidth - _wdistance
        /// so that they end just before the first column.
        /// </summary>
        private int _lblWidth = 80;
        /// <summary>
        /// Height of each pop-up gain slider; a slider sits directly above its text box.
        /// </summary>
        private int _lvHeight = 138;
        /// <summary>
        /// Number of output rows.
        /// </summary>
        private readonly uint _outNum = 32;
        /// <summary>
        /// Column i of the matrix starts at _startX + (i + 1) * (_wdistance + 1); the slot at
        /// _startX itself holds the output names.
        /// </summary>
        private int _startX = 40;      //行内容起始位置
        /// <summary>
        /// Input titles sit at this y, and every row lies below it.
        /// </summary>
        private int _startY = 20;      //列表题起始位置
        /// <summary>
        /// Column pitch in pixels before the 1-pixel gap, and also the width of each cell and each
        /// input label.
        /// </summary>
        private int _wdistance = 55;

        /// <summary>
        /// Matrix rows read as AFC, ANS, AEC and AM in UpdateMixerStatus; the ViewData setter
        /// replaces these four defaults with the data's AfcIndex, AnsIndex, AecIndex and AmIndex.
        /// </summary>
        private int afcIndex = 16;
        private  int ansIndex = 17;
        private  int aecIndex = 18;
        private  int amIndex = 19;

        /// <summary>
        /// Output whose gain editors were last opened; UpdateData uses it to keep the pop-up on
        /// that row after a relayout.
        /// </summary>
        private int _curOutIndex;
        /// <summary>
        /// Client point of the last mouse press on the control, read by GetMixButton.
        /// </summary>
        private Point _curPoint;

        /// <summary>
        /// Output clicked before the current one; clicking the same output again toggles the
        /// editors rather than just showing them.
        /// </summary>
        private int _lastOutIndex;
        /// <summary>
        /// Input name labels from Init, one per column; GetMixButton uses their bounds to find the
        /// clicked column.
        /// </summary>
        private List<MyLabel> _lblIn;
        /// <summary>
        /// Output name labels from Init; clicking one opens that output's gain editors.
        /// </summary>
        private List<MyLabel> _lblOut;
        /// <summary>
        /// One slider per input, shown as a row for the selected output and given the same gain
        /// objects as the matching text boxes.
        /// </summary>
        private LevelTrackBar[] _levelTrackBars;
        private MyTextBox[] _myTextBoxs;
        private bool[,] _saveStatus;
        /// <summary>
        /// dispaly rec
        /// </summary>
        private Rectangle disPlayRec;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Registers the mouse, resize and topology-download handlers right after designer setup,
        /// so they are attached from construction on.
        /// </summary>
        public MixerViewControl() : base(EViewType.Routing, true)
        {
            InitializeComponent();
            RegistEvent();
        }

        /// <summary>
        /// Assigning data swaps subscriptions: handlers on the old data's matrix cells and names
        /// are detached first, so those objects stop redrawing this control.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _allMixerData; }
            set
            {
                if (_allMixerData != null)
                {
                    for (var i = 0; i < _inNum; ++i)
                    {
                        for (var j = 0; j < _outNum; ++j)
                        {
                            _allMixerData.MixMatrixValues[i, j].PropertyChanged -= MixerValues_Changed;
                            _allMixerData.MixMatrixGain[i, j].PropertyChanged -= GainValue_Changed;
                        }
                    }
                    for (var j = 0; j < _inNum; ++j)
                    {
                        _allMixerData.InputName[j].PropertyChanged -= InputNameChanged;
                    }
                    for (var j = 0; j < _outNum; ++j)
                    {
                        _allMixerData.OutputName[j].PropertyChanged -= OutputNameChanged;
                    }
                }
                // An object of another type gives null here, which leaves the view empty and skips
                // every subscription below.
                _allMixerData = value as MatrixMixerViewData;
                // UpdateData already refreshes the status, but it does so with the indices kept
                // from the previous data, so UpdateMixerStatus runs again once the new indices are
                // read.
                UpdateData();
                if (_allMixerData != null)
                {
                    afcIndex = _allMixerData.AfcIndex.Value;
                    ansIndex = _allMixerData.AnsIndex.Value;
                    aecIndex = _allMixerData.AecIndex.Value;
                    amIndex = _allMixerData.AmIndex.Value;
                    UpdateMixerStatus();
                    // Each cell's routing flag and gain are watched so that a change redraws only
                    // that cell.
                    for (var i = 0; i < _inNum; ++i)
                    {
                        for (var j = 0; j < _outNum; ++j)
                        {
                            _allMixerData.MixMatrixValues[i, j].PropertyChanged += MixerValues_Changed;
                            _allMixerData.MixMatrixGain[i, j].PropertyChanged += GainValue_Changed;
                        }
                    }

                    // Labels receive the data's name objects, and each name's change handler keeps
                    // the matching title button up to date.
                    for (var j = 0; j < _inNum; ++j)
                    {
                        _lblIn[j].Value = _allMixerData.InputName[j];
                        _allMixerData.InputName[j].PropertyChanged += InputNameChanged;
                    }
                    for (var j = 0; j < _outNum; ++j)
                    {
                        _lblOut[j].Value = _allMixerData.OutputName[j];
                        _allMixerData.OutputName[j].PropertyChanged += OutputNameChanged;
                    }
                    // A change to any external bypass or mixer flag triggers a full status
                    // recompute; null entries are skipped.
                    foreach (var nv in _allMixerData.ExtBypass)
                    {
                        if (nv != null)
                            nv.PropertyChanged += Ext_PropertyChanged;
                    }
                    foreach (var ff in _allMixerData.ExtMixer)
                    {
                        foreach (var nv1 in ff)
                        {
                            if (nv1 != null)
                                nv1.PropertyChanged += Ext_PropertyChanged;
                        }
                    }
                    // Rows afcIndex through afcIndex + 3 also trigger a status recompute; with the
                    // default indices 16 to 19 these are exactly the AFC, ANS, AEC and AM rows,
                    // and those cells still keep their MixerValues_Changed handler too.
                    for (var i = 0; i < 4; ++i)
                    {
                        for (var j = 0; j < _outNum; ++j)
                        {
                            if (_allMixerData.MixMatrixValues[afcIndex + i, j] != null)
                                _allMixerData.MixMatrixValues[afcIndex + i, j].PropertyChanged += Mixer_PropertyChanged;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the data after a topology download, going through the same ViewData setter that
        /// rewires the subscriptions.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            UpdateViewData();
        }

        /// <summary>
        /// Points each slider and text box at its input's gain for the given output, so for
        /// outIndex 3 slider 5 gets MixMatrixGain[5, 3]; without data nothing changes.
        /// </summary>
        private void UpdateGain(int outIndex)
        {
            if (_allMixerData != null)
            {
                for (var i = 0; i < _levelTrackBars.Length; ++i)
                {
                    _levelTrackBars[i].Value = _allMixerData.MixMatrixGain[i, outIndex];
                    _myTextBoxs[i].Value = _allMixerData.MixMatrixGain[i, outIndex];
                }
            }
        }

        /// <summary>
        /// Finds the MatrixMixerViewData type by name in this control's namespace; GetType with
        /// false returns null instead of throwing when it is absent, and the result goes to
        /// ViewDataService with the shared static parameters.
        /// </summary>
        public void UpdateViewData()
        {
            Type viewDataType = Assembly.GetExecutingAssembly()
                .GetType(GetType().Namespace + ".MatrixMixerViewData", false);
            ViewData = ViewDataService.GetViewData(viewDataType, CurMatrixParm, CurViList);
        }

        /// <summary>
        /// AFC changed.
        /// </summary>
        private void Mixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The routes of the processing rows feed every cell's enable test, so a change to one
            // of them re-evaluates the whole grid.
            UpdateMixerStatus();
        }

        /// <summary>
        /// ext changed.
        /// </summary>
        private void Ext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void OutputNameChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputing the status ends with Invalidate, so the new output name appears on the
            // next paint.
            UpdateMixerStatus();
        }

        private void InputNameChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                // Finds which input the sender belongs to by searching the name array; -1 means
                // the sender is not one of the current names, and then nothing changes.
                var index = Array.IndexOf(_allMixerData.InputName, sender);
                if (index >= 0)
                {
                    _listInTitle[index].Content = _allMixerData.InputName[index].Value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Creates the hidden sliders and text boxes and the input and output labels, one of each
        /// per channel; UpdateData and DrawMixerButton index these lists.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _lblIn = new List<MyLabel>();
            _levelTrackBars = new LevelTrackBar[_inNum];
            _myTextBoxs = new MyTextBox[_inNum];
            var i = 0;
            for (i = 0; i < _inNum; i++)
            {
                _levelTrackBars[i] = new LevelTrackBar
                    {
                        Visible = false,
                        ButtonImage = Resources.Track_VerticalBtn,
                        Size = new Size(_btnWidth, _lvHeight),
                        BackColor = BackColor
                    };
                Controls.Add(_levelTrackBars[i]);
                // BringToFront moves each editor to the top of the z-order, above the labels that
                // are added afterwards.
                _levelTrackBars[i].BringToFront();
                _myTextBoxs[i] = new MyTextBox
                    {
                        DecimalOffset = 1,
                        Visible = false,
                        Size = new Size(_btnWidth, _btnHight),
                        BackColor = Color.Black
                    };
                Controls.Add(_myTextBoxs[i]);
                _myTextBoxs[i].BringToFront();

                // Input labels carry their column index in Tag, both on the label and on its inner
                // labelDis.
                var lbl = new MyLabel
                    {
                        Value = new NotifyValue<string>(),
                        ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                        BackColor = Color.FromArgb(60, 60, 60),
                        Tag = i,
                        Padding = new Padding(0),
                        Size = new Size(_btnWidth, _btnHight),
                        Font = _formattedText
                    };
                lbl.labelDis.Tag = i;
                _lblIn.Add(lbl);
                Controls.Add(lbl);
            }
            _lblOut = new List<MyLabel>();
            for (i = 0; i < _outNum; i++)
            {
                var lbl = new MyLabel
                    {
                        Size = new Size(_lblWidth, _btnHight),
                        ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                        BackColor = Color.FromArgb(60, 60, 60),
                        Value = new NotifyValue<string>(),
                        Font = _formattedText,
                        Tag = i
                    };
                lbl.labelDis.Tag = i;
                // Only the inner labelDis gets mouse handlers, so lbl_MouseDown maps a click back
                // to its output through that inner label's Parent.
                lbl.labelDis.MouseDown += lbl_MouseDown;
                lbl.labelDis.MouseEnter += lbl_MouseEnter;
                lbl.labelDis.MouseLeave += lbl_MouseLeave;
                _lblOut.Add(lbl);
                Controls.Add(lbl);
            }
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens, moves or closes the gain editors for the clicked output, which it finds by
        /// matching the inner label's Parent against _lblOut.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            var lb = sender as Label;
            var index = _lblOut.Count;
            if (lb != null)
                for (var i = 0; i < _lblOut.Count; i++)
                {
                    if (lb.Parent.Equals(_lblOut[i]))
                    {
                        index = i;
                        break;
                    }
                }
            _curOutIndex = index;
            UpdateGain(index);
            // Editor placement (x holds a vertical coordinate): with the defaults and output 0, 20
            // + 21 + 138 = 179 is below the limit 20 + 32 * 21 = 692, so the text box goes at y
            // 179 and the slider at 41; for output 30, 809 exceeds the limit, so the text box sits
            // on row 30 at 671 and the slider above it at 533.
            var x = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
            if (x >= _startY + _inNum * (_hdistance + 1))
                x = _startY + (_curOutIndex + 1) * (_hdistance + 1);
            for (var i = 0; i < _inNum; i++)
            {
                // Each editor shares the x of its input column, using the same 1-pixel gap that
                // UpdateData uses as hspace.
                _levelTrackBars[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), x - _lvHeight);
                    //tag:40起始测量点40， 后续的处理要把起始坐标宽度加上
                _myTextBoxs[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), x);
                // A repeated click on the same output flips visibility; a click on another output
                // always shows the editors at the new row.
                if (_lastOutIndex == index)
                {
                    _levelTrackBars[i].Visible = !_levelTrackBars[i].Visible;
                    _myTextBoxs[i].Visible = !_myTextBoxs[i].Visible;
                }
                else
                {
                    _levelTrackBars[i].Visible = true;
                    _myTextBoxs[i].Visible = true;
                }
                // An editor is usable only where the cell for that input and this output is
                // enabled, so locked routes can't have their gain changed here; the Count check
                // covers a grid that has no cells.
                _levelTrackBars[i].Enabled = _listMixerButtons.Count > i && _listMixerButtons[i][index].IsEnabled;
                _myTextBoxs[i].Enabled = _listMixerButtons.Count > i && _listMixerButtons[i][index].IsEnabled;
            }
            // Among the first 16 outputs, only the clicked label turns gray while the sliders are
            // shown; every other label, and every case from output 16 on, uses the dark gray
            // 60,60,60.
            for (var i = 0; i < _outNum; i++)
            {
                if (i == index)
                {
                    if (i < 16)
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible ? Color.Gray : Color.FromArgb(60, 60, 60);
                    else
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible
                                                   ? Color.FromArgb(60, 60, 60)
                                                   : Color.FromArgb(60, 60, 60);
                }
                else _lblOut[i].BackColor = i < 16 ? Color.FromArgb(60, 60, 60) : Color.FromArgb(60, 60, 60);
            }
            _lastOutIndex = index;
        }

        /// <summary>
        /// Update data
        /// </summary>
        private void UpdateData()
        {
            // Clears and rebuilds all cells from the current data and layout fields; with no data
            // the lists stay empty and painting draws only the backdrop.
            _listMixerButtons.Clear();
            _listInTitle.Clear();
            _listOutTitle.Clear();
            if (_allMixerData != null)
            {
                int hspace = 1;
                int vspace = 1;

                for (var i = 0; i < _inNum; i++)
                {
                    // Input title cells sit in the top row, one column per input.
                    var btn = new MixerButton
                        {
                            Content = _allMixerData.InputName[i].Value,
                            MixRect = new Rectangle(_startX + (i + 1) * (_wdistance + hspace), _startY, _wdistance,
                                _hdistance)
                        };
                    _listInTitle.Add(btn);
                    // Labels, sliders and text boxes are resized and moved here because the resize
                    // handler changes the layout fields before it calls this method.
                    _lblIn[i].Size = new Size(_wdistance, _hdistance);
                    _myTextBoxs[i].Size = new Size(_btnWidth, _btnHight);
                    _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);
                    _lblIn[i].Location = new Point(_startX + (i + 1) * (_wdistance + hspace), _startY);
                    // Same placement rule as lbl_MouseDown, so an open editor row follows the
                    // selected output after a resize.
                    var y = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
                    if (y >= _startY + _inNum * (_hdistance + 1))
                        y = _startY + (_curOutIndex + 1) * (_hdistance + 1);
                    _levelTrackBars[i].Location = new Point(_startX + (i + 1) * (_wdistance + hspace), y - _lvHeight);
                    _myTextBoxs[i].Location = new Point(_startX + (i + 1) * (_wdistance + hspace), y);
                }
                for (var i = 0; i < _outNum; i++)
                {
                    var btn = new MixerButton
                        {
                            Content = _allMixerData.OutputName[i].Value,
                            MixRect = new Rectangle(_startX, _startY + (i + 1) * (_hdistance + vspace), _wdistance,
                                _hdistance)
                        };
                    _listOutTitle.Add(btn);
                    _lblOut[i].Size = new Size(_lblWidth, _hdistance);
                    // The left edge _startX - (_lblWidth - _wdistance) makes the label end at
                    // _startX + _wdistance; with the defaults that is x 15 to 95, one pixel before
                    // column 0 at 96.
                    _lblOut[i].Location = new Point(_startX - (_lblWidth - _wdistance), _startY + (i + 1) * (_hdistance + vspace));
                }
                for (var i = 0; i < _inNum; i++)
                {
                    var btns = new List<MixerButton>();
                    for (var j = 0; j < _outNum; j++)
                    {
                        // Content shows the gain divided by 100 with one decimal, so a stored 1250
                        // gives "12.5" and -300 gives "-3.0"; each cell also records its input and
                        // output for clicks.
                        var btn = new MixerButton
                            {
                                Content = (_allMixerData.MixMatrixGain[i, j].Value/100f).ToString("F1"),
                                IsChecked = _allMixerData.MixMatrixValues[i, j].Value,
                                MixRect = new Rectangle(_startX + (i + 1) * (_wdistance + hspace),
                                    _startY + (j + 1) * (_hdistance + vspace), _wdistance, _hdistance),
                                InIndex = i,
                                OutIndex = j
                            };
                        btns.Add(btn);
                    }
                    _listMixerButtons.Add(btns);
                }
                // Hover highlighting is limited to this rectangle, whose size adds _startX and
                // _startY to the grid size; with the defaults it starts at (40, 20) and spans 40 +
                // 32 * 56 = 1832 by 20 + 32 * 21 = 692.
                disPlayRec = new Rectangle(_startX, _startY,
                    (int) (_startX + (_inNum)*(_wdistance + hspace)),
                    (int) (_startY + (_outNum)*(_hdistance + vspace)));
            }
            _saveStatus = new bool[_inNum,_outNum];
            UpdateMixerStatus();
        }

        /// <summary>
        /// Cells are drawn before base.OnPaint runs, so anything the base paint step draws lands
        /// over them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawMixerButton(e.Graphics);
            base.OnPaint(e);
        }

        /// <summary>
        /// Derives each cell's enabled flag and stripe colours from the processing-row routes and
        /// the external flags; a cell is disabled exactly when at least one colour is added, so
        /// IsEnabled is true only for an empty colour list.
        /// </summary>
        private void UpdateMixerStatus()
        {
            if (_allMixerData == null)
            {
                Invalidate();
                return;
            }
            for (var i = 0; i < _inNum; i++)
            {
                for (var j = 0; j < _outNum; j++)
                {
                    // Stripe colours collect in this order: yellow, yellow, cyan for AFC, pink for
                    // AEC, green for ANS, so a cell shows up to five stripes.
                    var colors = new List<Color>();
                    //如果afc被一个回声管理模块控制, 他会显示在所有被其控制的启动过的混音矩阵的路由上;
                    var ofs = j;

                    //如果回声处理模块被任意一个回声管理模块控制,他会显示在所有被其控制的启动过的混音矩阵的路由上;
                    var m = (_allMixerData.ExtMixer[0][32].Value && _allMixerData.MixMatrixValues[afcIndex, i].Value)
                            || (_allMixerData.ExtMixer[1][32].Value && _allMixerData.MixMatrixValues[ansIndex, i].Value)
                            || (_allMixerData.ExtMixer[2][32].Value && _allMixerData.MixMatrixValues[aecIndex, i].Value);
                    // m is true when a gate flag at entry 32 of ExtMixer[0], [1] or [2] is set
                    // while the matching AFC, ANS or AEC row routes to output i; together with
                    // ExtMixer[3][j] it adds the first yellow stripe.
                    if (m && _allMixerData.ExtMixer[3][ofs].Value)
                        colors.Add(Color.FromArgb(231, 217, 144));
                    // The AM row adds a second, identical yellow stripe when it routes to output i
                    // and ExtMixer[3][j] is set, so a cell can show two yellow stripes side by
                    // side.
                    if (_allMixerData.MixMatrixValues[amIndex, i].Value
                        && _allMixerData.ExtMixer[3][ofs].Value)
                        colors.Add(Color.FromArgb(231, 217, 144));
                    //如果AFC被其控制的話
                    if (_allMixerData.MixMatrixValues[afcIndex, i].Value && _allMixerData.ExtMixer[0][ofs].Value)
                        colors.Add(Color.FromArgb(11, 234, 206));

                    //如果AEC被其控制的話
                    if (_allMixerData.MixMatrixValues[aecIndex, i].Value && _allMixerData.ExtMixer[2][ofs].Value)
                        colors.Add(Color.FromArgb(255, 128, 128));

                    //如果ANS被其控制的話
                    if (_allMixerData.MixMatrixValues[ansIndex, i].Value && _allMixerData.ExtMixer[1][ofs].Value)
                        colors.Add(Color.FromArgb(162, 239, 125));

                    // Negation of the same conditions that add stripes: if the AFC row routes to
                    // output i and ExtMixer[0][j] is set, the cell gets one cyan stripe and
                    // becomes disabled; the outer list index and the ExtMixer entry both come from
                    // j here.
                    _listMixerButtons[j][i].IsEnabled = !((_allMixerData.ExtMixer[0][32].Value
                         && _allMixerData.MixMatrixValues[afcIndex, i].Value
                         && _allMixerData.ExtMixer[3][ofs].Value)
                        || (_allMixerData.ExtMixer[1][32].Value
                            && _allMixerData.MixMatrixValues[ansIndex, i].Value
                            && _allMixerData.ExtMixer[3][ofs].Value)
                        || (_allMixerData.ExtMixer[2][32].Value
                            && _allMixerData.MixMatrixValues[aecIndex, i].Value
                            && _allMixerData.ExtMixer[3][ofs].Value)
                        || (_allMixerData.MixMatrixValues[amIndex, i].Value
                         && _allMixerData.ExtMixer[3][ofs].Value)
                        || (_allMixerData.MixMatrixValues[afcIndex, i].Value
                            && _allMixerData.ExtMixer[0][ofs].Value)
                        || (_allMixerData.MixMatrixValues[ansIndex, i].Value
                            && _allMixerData.ExtMixer[1][ofs].Value)
                        || (_allMixerData.MixMatrixValues[aecIndex, i].Value
                            && _allMixerData.ExtMixer[2][ofs].Value))
                        ;
                    // A new list is assigned on each pass, so painting always reads the colours
                    // from the latest recompute.
                    _listMixerButtons[j][i].UnEnabledColors = colors;
                }
            }

            Invalidate();
        }

        /// <summary>
        /// Draws one cell with the same rules as DrawMixerButton, for immediate redraws from
        /// MixerValues_Changed; cp is the cursor in client coordinates.
        /// </summary>
        private void UpdateButton(Graphics drawingContext, MixerButton mbt, Point cp)
        {
            //已經開啟
            if (mbt.IsEnabled)
            {
                // True when the cursor's x lies strictly inside the cell's column span or its y
                // strictly inside its row span, so the whole row and column under the cursor light
                // up as a crosshair.
                if (((mbt.MixRect.X < cp.X) && ((cp.X - mbt.MixRect.X) < (mbt.MixRect.Width))
                     && ((mbt.MixRect.X + mbt.MixRect.Width) > cp.X))
                    || (((mbt.MixRect.Y < cp.Y) && ((cp.Y - mbt.MixRect.Y) < (mbt.MixRect.Height))
                         && ((mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y))))
                {
                    // Outside disPlayRec the crosshair result is ignored and the normal image is
                    // drawn.
                    if (disPlayRec.Contains(cp))
                    {
                        if (!mbt.IsChecked)
                        {
                            //没有选中则显示外围高亮图片
                            drawingContext.DrawImage(hover_imgae, mbt.MixRect);
                        }
                        else
                        {
                            //已经选中则显示选中状态高亮图片
                            drawingContext.DrawImage(checked_image, mbt.MixRect);
                        }
                    }
                    else
                    {
                        if (!mbt.IsChecked)
                            drawingContext.DrawImage(mix_default_image, mbt.MixRect);
                        else
                            drawingContext.DrawImage(checked_image, mbt.MixRect);
                    }
                }
                else
                {
                    if (!mbt.IsChecked)
                        drawingContext.DrawImage(mix_default_image, mbt.MixRect);
                    else
                        drawingContext.DrawImage(checked_image, mbt.MixRect);
                }
            }
            else //未開啟
            {
                if (mbt.UnEnabledColors != null)
                    if (mbt.UnEnabledColors.Count > 0)
                    {
                        // Splits the width evenly between stripes by integer division: with width
                        // 55 and 3 colours each stripe is 18 pixels, covering 54 and leaving the
                        // last pixel unpainted.
                        int height = mbt.MixRect.Width / mbt.UnEnabledColors.Count;
                        for (var i = 0; i < mbt.UnEnabledColors.Count; i++)
                        {
                            var rec = new Rectangle(mbt.MixRect.X + (i * height), mbt.MixRect.Y, height,
                                mbt.MixRect.Height);
                            if (((mbt.MixRect.X < cp.X) && ((cp.X - mbt.MixRect.X) < (mbt.MixRect.Width))
                                 && ((mbt.MixRect.X + mbt.MixRect.Width) > cp.X))
                                ||
                                (((mbt.MixRect.Y < cp.Y) && ((cp.Y - mbt.MixRect.Y) < (mbt.MixRect.Height))
                                  && ((mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y))))
                            {
                                if (disPlayRec.Contains(cp))
                                {
                                    // Stripes in the hovered row or column use the alpha-120 form
                                    // of their colour; all others are opaque.
                                    using (Brush brush = new SolidBrush(Color.FromArgb(alpha, mbt.UnEnabledColors[i])))
                                    {
                                        drawingContext.FillRectangle(brush, rec);
                                    }
                                }
                                else
                                {
                                    using (Brush brush = new SolidBrush(mbt.UnEnabledColors[i]))
                                    {
                                        drawingContext.FillRectangle(brush, rec);
                                    }
                                }
                            }
                            else
                            {
                                using (Brush brush = new SolidBrush(mbt.UnEnabledColors[i]))
                                {
                                    drawingContext.FillRectangle(brush, rec);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A disabled cell with no stripes is dark gray, drawn translucent when
                        // hovered inside disPlayRec.
                        if (((mbt.MixRect.X < cp.X) && ((cp.X - mbt.MixRect.X) < (mbt.MixRect.Width))
                             && ((mbt.MixRect.X + mbt.MixRect.Width) > cp.X))
                            || (((mbt.MixRect.Y < cp.Y) && ((cp.Y - mbt.MixRect.Y) < (mbt.MixRect.Height))
                                 && ((mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y))))
                        {
                            if (disPlayRec.Contains(cp))
                                drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(alpha,Color.DarkGray)),
                                    mbt.MixRect);
                            else
                                drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                        }
                        else
                        {
                             drawingContext.FillRectangle( new SolidBrush(Color.DarkGray),mbt.MixRect);
                        }
                    }
                else
                {
                    // A null colour list is drawn the same way as an empty one.
                    if (((mbt.MixRect.X < cp.X) && ((cp.X - mbt.MixRect.X) < (mbt.MixRect.Width))
                         && ((mbt.MixRect.X + mbt.MixRect.Width) > cp.X))
                        || (((mbt.MixRect.Y < cp.Y) && ((cp.Y - mbt.MixRect.Y) < (mbt.MixRect.Height))
                             && ((mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y))))
                    {
                        if (disPlayRec.Contains(cp))
                            drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(alpha, Color.DarkGray)),
                                    mbt.MixRect);
                        else
                            drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                    }
                    else
                    {
                        drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                    }
                }
            }
        }

        /// <summary>
        /// Draw Mixer button content
        /// </summary>
        private void DrawMixerButton(Graphics drawingContext)
        {
            // Returns without drawing when no Graphics is given.
            if (drawingContext == null)
                return;
            // Black backdrop from the right edge of the first output label to the right edge of
            // the last input label, and from below the input labels to 2 pixels past the last
            // output label; it reads both label lists even without data.
            drawingContext.FillRectangle(new SolidBrush(Color.Black), _lblOut[0].Right, _lblIn[0].Bottom,
                _lblIn[_lblIn.Count - 1].Right - _lblOut[0].Right, _lblOut[_lblOut.Count - 1].Bottom - _lblIn[0].Bottom + 2);
            //外层循环为 I，即输入通道  input
            Point cp = PointToClient(MousePosition);
            // The cursor is read at paint time, which together with the repaint on every mouse
            // move keeps the crosshair under the pointer.
            if (_allMixerData != null)
            {
                for (var i = 0; i < _listMixerButtons.Count; i++)
                {
                    //内层循环为 O，即输出通道 output
                    for (var j = 0; j < _listMixerButtons[i].Count; j++)
                    {
                        // Cells flagged invisible or with no area are skipped entirely, text
                        // included.
                        if (!_listMixerButtons[i][j].Visible) continue;
                        if ((_listMixerButtons[i][j].MixRect.Width <= 0) || (_listMixerButtons[i][j].MixRect.Height <= 0))
                            continue;
                        //已經開啟
                        if (_listMixerButtons[i][j].IsEnabled)
                        {
                            // Same crosshair test as in UpdateButton: the cursor's x inside this
                            // column or its y inside this row.
                            if (((_listMixerButtons[i][j].MixRect.X < cp.X)
                                 && ((cp.X - _listMixerButtons[i][j].MixRect.X) < (_listMixerButtons[i][j].MixRect.Width))
                                 && ((_listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width) > cp.X))
                                || (((_listMixerButtons[i][j].MixRect.Y < cp.Y)
                                     && ((cp.Y - _listMixerButtons[i][j].MixRect.Y) <
                                         (_listMixerButtons[i][j].MixRect.Height))
                                     && ((_listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height) >
                                         cp.Y))))
                            {
                                if (disPlayRec.Contains(cp))
                                {
                                    if (!_listMixerButtons[i][j].IsChecked)
                                    {
                                        //没有选中则显示外围高亮图片
                                        drawingContext.DrawImage(hover_imgae, _listMixerButtons[i][j].MixRect);
                                    }
                                    else
                                    {
                                        //已经选中则显示选中状态高亮图片
                                        drawingContext.DrawImage(checked_image, _listMixerButtons[i][j].MixRect);
                                    }
                                }
                                else
                                {
                                    if (!_listMixerButtons[i][j].IsChecked)
                                    {
                                        drawingContext.DrawImage(mix_default_image, _listMixerButtons[i][j].MixRect);
                                    }
                                    else
                                    {
                                        drawingContext.DrawImage(checked_image, _listMixerButtons[i][j].MixRect);
                                    }
                                }
                            }
                            else
                            {
                                if (!_listMixerButtons[i][j].IsChecked)
                                {
                                    drawingContext.DrawImage(mix_default_image, _listMixerButtons[i][j].MixRect);
                                }
                                else
                                {
                                    drawingContext.DrawImage(checked_image, _listMixerButtons[i][j].MixRect);
                                }
                            }
                        }
                        else //未開啟
                        {
                            if (_listMixerButtons[i][j].UnEnabledColors != null)
                                if (_listMixerButtons[i][j].UnEnabledColors.Count > 0)
                                {
                                    // Same even stripe split as in UpdateButton.
                                    int height = _listMixerButtons[i][j].MixRect.Width /
                                                 _listMixerButtons[i][j].UnEnabledColors.Count;
                                    for (var jj = 0; jj < _listMixerButtons[i][j].UnEnabledColors.Count; jj++)
                                    {
                                        var rec = new Rectangle(_listMixerButtons[i][j].MixRect.X + (jj*height),
                                            _listMixerButtons[i][j].MixRect.Y, height,
                                            _listMixerButtons[i][j].MixRect.Height);
                                        if (((_listMixerButtons[i][j].MixRect.X < cp.X)
                                             &&
                                             ((cp.X - _listMixerButtons[i][j].MixRect.X) <
                                              (_listMixerButtons[i][j].MixRect.Width))
                                             &&
                                             ((_listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width) >
                                              cp.X))
                                            ||
                                            (((_listMixerButtons[i][j].MixRect.Y < cp.Y)
                                              && ((cp.Y - _listMixerButtons[i][j].MixRect.Y) <
                                                  (_listMixerButtons[i][j].MixRect.Height))
                                              &&
                                              ((_listMixerButtons[i][j].MixRect.Y +
                                                _listMixerButtons[i][j].MixRect.Height) > cp.Y))))
                                        {
                                            if (disPlayRec.Contains(cp))
                                            {
                                                using (
                                                    Brush brush =
                                                        new SolidBrush(
                                                            Color.FromArgb(alpha,
                                                                _listMixerButtons[i][j].UnEnabledColors[jj])))
                                                {
                                                    drawingContext.FillRectangle(brush, rec);
                                                }
                                            }
                                            else
                                            {
                                                using (
                                                    Brush brush =
                                                        new SolidBrush(_listMixerButtons[i][j].UnEnabledColors[jj]))
                                                {
                                                    drawingContext.FillRectangle(brush, rec);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            using (
                                                Brush brush = new SolidBrush(_listMixerButtons[i][j].UnEnabledColors[jj]))
                                            {
                                                drawingContext.FillRectangle(brush, rec);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    drawingContext.FillRectangle(new SolidBrush(Color.DarkGray),
                                        _listMixerButtons[i][j].MixRect);
                                }
                                else
                                    drawingContext.FillRectangle(new SolidBrush(Color.DarkGray),
                                        _listMixerButtons[i][j].MixRect);
                        }
                        // Gain text is drawn last, centred over the image or stripes in
                        // normalForeColor.
                        if (_listMixerButtons[i][j].Content != null)
                            UpdateContent(drawingContext, _listMixerButtons[i][j].Content, _listMixerButtons[i][j].MixRect, normalForeColor);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the text with its top-left at p in the given colour.
        /// </summary>
        private void UpdateContent(Graphics g, String ct, Point p, Color c)
        {
            g.DrawString(ct, _formattedText, new SolidBrush(c), p);
        }

        /// <summary>
        /// Centres the text in rec both horizontally and vertically.
        /// </summary>
        private void UpdateContent(Graphics g, string ct, Rectangle rec, Color color)
        {
            var sf = new StringFormat
                { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center};
            g.DrawString(ct, _formattedText, new SolidBrush(color), rec, sf);
        }

        /// <summary>
        /// Centred black text; GainValue_Changed uses this overload for its direct redraw.
        /// </summary>
        private void UpdateContent(Graphics g, string ct, Rectangle rec)
        {
            var sf = new StringFormat
                         {Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center};
            g.DrawString(ct, _formattedText, new SolidBrush(Color.Black), rec, sf);
        }

        /// <summary>
        /// DevManager.TopoDownLoaded is static, so while this handler stays attached DevManager
        /// holds a reference to the control.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            MouseDown += MixerView_MouseDown;
            MouseMove += MixerView_move;
            Resize += MixerViewControl_Resize;
        }

        /// <summary>
        /// Resets the layout fields to their defaults, then scales cell width and height to the
        /// control size: 160 pixels of width and 140 of height are reserved, the rest is split over
        /// 32 columns and 32 rows, and the results have floors of 45 and 18.
        /// </summary>
        private void MixerViewControl_Resize(object sender, EventArgs e)
        {
            int spaceWidth = 160;
            int spaceHeight = 140;
            _wdistance = 55;
            _hdistance = 20;
            _btnHight = 20;
            _btnWidth = 55;
            _lblWidth = 80;
            _lvHeight = 138;
            _startX = 40;
            _startY = 20;
            int minWidth = 45;
            int minHeight = 18;
            // Division by the uint _inNum is integer division: at the designer width 951, (951 -
            // 160) / 32 = 24 is below 45, so cells are 45 wide; at width 2000, 1840 / 32 = 57.
            _wdistance = (this.Width - spaceWidth)/_inNum > minWidth ? (int) ((this.Width - spaceWidth)/_inNum) : minWidth;
            _btnWidth = (this.Width - spaceWidth) / _inNum > minWidth ? (int)((this.Width - spaceWidth) / _inNum) : minWidth;
            // At height 365, (365 - 140) / 32 = 7 is below 18, so rows are 18 high; at 1000, 860 /
            // 32 = 26.
            _hdistance = (this.Height - spaceHeight) / _outNum > minHeight ? (int)((this.Height - spaceHeight) / _outNum) : minHeight;
            _btnHight =( this.Height -spaceHeight)/_outNum > minHeight? (int)((this.Height-spaceHeight)/_outNum):minHeight;
            // Rebuilds every cell rectangle from the new sizes; _lblWidth, _lvHeight and the start
            // offsets stay at their defaults.
            UpdateData();
            this.Invalidate();
        }

        /// <summary>
        /// Mixer view move
        /// </summary>
        private void MixerView_move(object sender, MouseEventArgs e)
        {
            // Every move repaints the whole control so the crosshair and the translucent highlight
            // follow the cursor.
            Invalidate();
        }

        /// <summary>
        /// Gain value changed 
        /// </summary>
        private void GainValue_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Finds the changed gain by scanning all 1024 cells with Equals, updates that cell's
            // text and draws it at once through CreateGraphics without invalidating.
            if (_allMixerData != null)
            {
                for (var i = 0; i < _inNum; i++)
                {
                    for (var j = 0; j < _outNum; j++)
                    {
                        if (_allMixerData.MixMatrixGain[i, j].Equals(sender))
                        {
                            _listMixerButtons[i][j].Content = (_allMixerData.MixMatrixGain[i, j].Value / 100f).ToString("F1");
                            UpdateContent(CreateGraphics(), _listMixerButtons[i][j].Content, _listMixerButtons[i][j].MixRect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matrix values changed
        /// </summary>
        private void MixerValues_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Finds the cell whose routing flag changed, copies the flag into IsChecked and
            // redraws only that cell using the current cursor position for its hover look.
            if (_allMixerData != null)
            {
                var p = PointToClient(MousePosition);
                for (var i = 0; i < _inNum; i++)
                {
                    for (var j = 0; j < _outNum; j++)
                    {
                        if (!_allMixerData.MixMatrixValues[i, j].Equals(sender)) continue;
                        _listMixerButtons[i][j].IsChecked = _allMixerData.MixMatrixValues[i, j].Value;
                        UpdateButton(CreateGraphics(), _listMixerButtons[i][j], p);
                    }
                }
            }
        }

        /// <summary>
        /// Maps _curPoint to a cell by column and row separately: the column comes from the input
        /// label whose horizontal span holds x, the row from the output label whose vertical span
        /// holds y. If either is missing it returns null. With the default layout, input label 0
        /// spans x 96 to 150, so a click at x 100 in any row selects column 0.
        /// </summary>
        private MixerButton GetMixButton()
        {
            var colIndex = -1;
            var rowIndex = -1;
            for (var j = 0; j < _lblIn.Count; j++)
            {
                var rec = _lblIn[j].Bounds;
                if (rec.Contains(new Point(_curPoint.X, _lblIn[j].Bounds.Y)))
                {
                    colIndex = j;
                    break;
                }
            }
            for (var j = 0; j < _lblOut.Count; j++)
            {
                var rec = _lblOut[j].Bounds;
                if (rec.Contains(new Point(_lblOut[j].Bounds.X, _curPoint.Y)))
                {
                    rowIndex = j;
                    break;
                }
            }
            // Indexed [column][row], matching the [input][output] order of UpdateData.
            if (colIndex > -1 && rowIndex > -1)
                return _listMixerButtons[colIndex][rowIndex];
            return null;
        }

        /// <summary>
        /// Only enabled cells toggle; the flip is written to the data, and the button changes later
        /// through MixerValues_Changed rather than here.
        /// </summary>
        private void MixerView_MouseDown(object sender, MouseEventArgs e)
        {
            _curPoint = new Point(e.X, e.Y);
            MixerButton btn = GetMixButton();
            if (btn != null)
            {
                if (!btn.IsEnabled) return;
                if (_allMixerData != null)
                    _allMixerData.MixMatrixValues[btn.InIndex,btn.OutIndex].Value =
                        !_allMixerData.MixMatrixValues[btn.InIndex,btn.OutIndex].Value;
            }
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            SuspendLayout();
            Font = DevManager.GlobalFont;
            Name = "MixerViewControl";
            Size = new Size(951, 365);
            ResumeLayout(false);
        }

        #endregion

        #region Interface Implement

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Mixer button

        /// <summary>
        /// Plain state for one drawn cell or title, with no drawing code of its own;
        /// DrawMixerButton and UpdateButton paint it.
        /// </summary>
        public class MixerButton
        {
            private bool _isChecked;
            /// <summary>
            /// Gain text for a matrix cell, or the channel name for a title button.
            /// </summary>
            public String Content;
            /// <summary>
            /// Input and output of the MixMatrixValues entry this cell toggles when clicked.
            /// </summary>
            public int InIndex;
            public Rectangle MixRect;
            public int OutIndex;
            /// <summary>
            /// Stripe colours shown while the cell is disabled, set by UpdateMixerStatus.
            /// </summary>
            public List<Color> UnEnabledColors { get; set; }

            public bool IsChecked
            {
                get { return _isChecked; }
                set
                {
                    if (_isChecked != value)
                        _isChecked = value;
                }
            }

            /// <summary>
            /// UpdateMixerStatus clears this when an external condition locks the cell; disabled
            /// cells ignore clicks and disable their gain editors.
            /// </summary>
            public bool IsEnabled = true;
            /// <summary>
            /// Painting skips cells that have this cleared.
            /// </summary>
            public bool Visible = true;
        }

        #endregion
    }
}
