/*
 * Shows an audio routing matrix as a grid of toggle buttons, with output channels as rows and
 * input sources as columns, and lets the user edit a gain for each crosspoint. Init builds 18 by
 * 22 buttons, each with its own level track bar and text box, plus the row and column header
 * labels. The ViewData setter then binds them to an AllMixerViewData and sizes the view from the
 * module's channel counts. Later resizes run LayoutLocation to place the cells. Columns 16 to 19
 * are external bus columns: routing an output row into a bus can disable that row's input
 * crosspoints for inputs that belong to the bus, and UpdateMixerStatus keeps those enabled states,
 * tints and routing values consistent. Init has to run before the view is shown, resized or given
 * data, because those paths read the arrays and label lists that Init creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.bas.Configuration;
using Ixdenex.app.Configuration;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Hidden from the designer toolbox, so it is only created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class AllMixerView : BaseView
    {
        /// <summary>
        /// Output rows: 0 to 15 are channel outputs, 16 is the REC row and 17 the TEL row. The same
        /// value is also used as the index of input column 18, the AEC column.
        /// </summary>
        private const Int32 TotalRow = 18;
        /// <summary>
        /// Input columns: 0 to 15 are channel inputs, then 16 AFC, 17 ANS, 18 AEC, 19 AM, 20 PLAY
        /// and 21 TEL, following the header texts set in Init.
        /// </summary>
        private const Int32 TotalCol = 22;
        /// <summary>
        /// Minimum width of the output label column. The same number is also used as each RGB
        /// component of the gray label background, Color.FromArgb(60, 60, 60).
        /// </summary>
        private const Int32 Outlblwidth = 60;
        private readonly Int32 _wdistance = 45;
        private readonly Int32 _hdistance = 18;
        private readonly Int32 _btnHight = 16;
        /// <summary>
        /// Minimum width of an input column. GetTitleWidth never returns less than this, and Init
        /// creates every button, track bar and text box at this width.
        /// </summary>
        private readonly Int32 _btnWidth = 43;
        /// <summary>
        /// When set, LayoutLocation adds one more row height to its vertical centring. It is false
        /// here.
        /// </summary>
        private readonly bool _dante = false;
        private Boolean _isLeaveUnEableBtn;
        /// <summary>
        /// Channel counts read from the module configuration by GetViewSize. Only the first _inNum
        /// input columns and the first _outNum output rows among 0 to 15 are shown.
        /// </summary>
        private UInt32 _inNum;
        private UInt32 _outNum;
        /// <summary>
        /// Whether the AFC, AEC, AM and ANS columns are shown. GetViewSize sets all four to false,
        /// so those columns stay hidden. The USB and TEL flags below come from the module
        /// configuration.
        /// </summary>
        private Boolean _afc;
        private Boolean _aec;
        private Boolean _amx;
        private Boolean _ans;
        private Boolean _usbrec;
        private Label lbl_reset;
        private Boolean _tel;
        private List<List<CheckedButton>> _visiBtnList = new List<List<CheckedButton>>();
        /// <summary>
        /// Init fills this with one default width per column.
        /// </summary>
        private readonly List<Int32> _mixeBtnWidths = new List<Int32>();

        /// <summary>
        /// Routing state saved when a bus disables a crosspoint, kept in the first slot, then
        /// output row, then input column. It is restored when the crosspoint is enabled again.
        /// </summary>
        private readonly bool[, ,] _saveStatus = new bool[5, 22, 18];
        /// <summary>
        /// Becomes true once the first ViewData binding has copied the current routing into
        /// _saveStatus. A later rebinding then keeps the saved routing instead of overwriting it.
        /// </summary>
        private Boolean _isSaveInit;
        /// <summary>
        /// Indexed [output row, input column]. Each button's ControlId holds row * TotalCol +
        /// column, so mouse handlers can get the row and column back from the button alone.
        /// </summary>
        private CheckedButton[,] _checkedButton;
        /// <summary>
        /// These track bars and text boxes are the pop-up gain editors for the matching crosspoint.
        /// They are hidden until lbl_MouseDown opens a row.
        /// </summary>
        private LevelTrackBar[,] _levelTrackBars;
        private MyTextBox[,] _myTextBoxs;
        /// <summary>
        /// Column headers, 22 in all, and row headers, 18 in all. The list index equals each
        /// label's Tag, which the name-change handlers read back as the column or row number.
        /// </summary>
        private List<MyLabel> _lblIn;
        private List<MyLabel> _lblOut;
        private Int32 _endY;
        private Int32 _endX;
        private bool[,] _saveValue;
        private bool[,] _saveEnabled;
        /// <summary>
        /// Current data source. The setter of ViewData replaces it and moves every change
        /// subscription from the old instance to the new one.
        /// </summary>
        private AllMixerViewData _allMixerData;
        private ToolTip toolTip;
        private Label label2_Output;
        private Label label1_Input;
        private IContainer components = null;

        /// <summary>
        /// The event handlers are attached after InitializeComponent. As a result, the designer
        /// size set there does not run LayoutLocation before Init has created the grid.
        /// </summary>
        public AllMixerView()
            : base(EViewType.ExpInView, true)
        {
            InitializeComponent();
            Visible = true;
            VisibleChanged += Visible_Changed;
            Resize += AllMixerView_Resize;
            label2_Output.ForeColor = normalForeColor;
            label1_Input.ForeColor = normalForeColor;
        }

        #region 窗体大小变化

        private void AllMixerView_Resize(object sender, EventArgs e)
        {
            LayoutLocation();
        }

        /// <summary>
        /// Fits the grid to the current height. Each row gets (Height - TitleHeight) / TotalRow - 2
        /// pixels. For example, if 360 px remain below the title, a row is 360 / 18 - 2 = 18 px
        /// high. Column widths come from the measured header texts, and editor placement is chosen
        /// per cell.
        /// </summary>
        private void LayoutLocation()
        {
            // Called with a sender that is not a Label, so no row is selected. This closes every
            // open gain editor and resets every row header colour before the cells move.
            lbl_MouseDown(this, null);
            Int32 distance = 1;
            Int32 btnHeight = (Height - TitleHeight) / TotalRow - 2;
            Int32 maxWidth = GetMaxOutWidth();
            Int32 locationX = 10;
            bool hasUsb = BasicConfig.ModuleInfo.IsHaveUSB;
            bool hasTel = BasicConfig.ModuleInfo.IsHaveTEL;
            int totalChn = (int)BasicConfig.ModuleInfo.OutChnnNum;
            // Vertical start of the grid. It subtracts totalChn row pitches (row height plus 2)
            // from the area below the title and adds one pitch each for USB, TEL and _dante. It
            // then halves the result and subtracts TitleHeight. With 360 px, an 18 px row, 8
            // outputs and USB only, this gives (360 - 160 + 20) / 2 - TitleHeight = 110 -
            // TitleHeight.
            Int32 locationY = (Height - TitleHeight - (btnHeight + 2 * distance) * totalChn + (hasUsb ? btnHeight + 2 * distance : 0) + (hasTel ? btnHeight + 2 * distance : 0) + (_dante ? btnHeight + 2 * distance : 0)) / 2 - TitleHeight;
            Int32 firstLocationY = locationY;
            // The reset label takes the top-left corner cell, at the output column's width. Output
            // rows start one row below it.
            lbl_reset.Size = new Size(maxWidth, btnHeight);
            lbl_reset.Location = new Point(locationX, firstLocationY);
            firstLocationY += btnHeight + distance;
            for (int i = 0; i < _lblOut.Count; i++)
            {
                _lblOut[i].Size = new Size(maxWidth, btnHeight);
                // Hidden rows keep their size but neither move nor advance the Y position, so
                // visible rows pack together with no gaps. Buttons take their Top from these
                // labels.
                if (_lblOut[i].Visible)
                {
                    _lblOut[i].Location = new Point(lbl_reset.Left, firstLocationY);
                    firstLocationY += (btnHeight + distance);
                }
            }
            // Input headers start 1 px right of the reset label, on the same row. A hidden header
            // is still positioned but does not advance X, so the next visible header takes its
            // place.
            locationX = lbl_reset.Right + 1;
            firstLocationY = locationY;
            for (int i = 0; i < _lblIn.Count; i++)
            {
                _lblIn[i].Size = new Size(GetTitleWidth(_lblIn[i].MyText, _lblIn[i].Font), btnHeight);
                _lblIn[i].Location = new Point(locationX, firstLocationY);
                if (_lblIn[i].Visible)
                    locationX += _lblIn[i].Width + distance;
            }

            for (int i = 0; i < TotalRow; i++)
            {
                for (int j = 0; j < TotalCol; j++)
                {
                    // Each button copies its column header's Left and Width and its row header's
                    // Top. It is shown only when both its row and its column are visible. Any open
                    // editor is hidden by this relayout.
                    _checkedButton[i, j].Size = new Size(_lblIn[j].Width, btnHeight);
                    _checkedButton[i, j].Location = new Point(_lblIn[j].Left, _lblOut[i].Top);
                    _checkedButton[i, j].Visible = _lblOut[i].Visible && _lblIn[j].Visible;
                    _levelTrackBars[i, j].Visible = false;
                    _myTextBoxs[i, j].Visible = false;
                    // The editor goes below the button when more than track bar height + text box
                    // height + 5 px remain under it. Otherwise it opens upwards. With a 138 px
                    // track bar and a 16 px text box, more than 159 px must remain below.
                    if (Height - _checkedButton[i, j].Bottom > _levelTrackBars[i, j].Height + _myTextBoxs[i, j].Height + 5)
                    {
                        _levelTrackBars[i, j].Location = new Point(_checkedButton[i, j].Left, _checkedButton[i, j].Bottom);
                        _myTextBoxs[i, j].Location = new Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Bottom);
                    }
                    else
                    {
                        _levelTrackBars[i, j].Location = new Point(_checkedButton[i, j].Left, _checkedButton[i, j].Top - _levelTrackBars[i, j].Height);
                        _myTextBoxs[i, j].Location = new Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Top - _myTextBoxs[i, j].Height);
                    }
                }
            }
        }

        /// <summary>
        /// Widest measured text among all output labels, hidden ones included. Each measurement is
        /// already at least _btnWidth, and the result is raised to at least Outlblwidth. Labels
        /// measuring 35 and 75 px give 75; if all are narrower than 60, the result is 60.
        /// </summary>
        public Int32 GetMaxOutWidth()
        {
            Int32 maxWidth = 0;
            for (int i = 0; i < _lblOut.Count; i++)
            {
                Int32 tempWidth = GetTitleWidth(_lblOut[i].MyText, _lblOut[i].Font);
                if (maxWidth < tempWidth)
                    maxWidth = tempWidth;
            }
            return maxWidth > Outlblwidth ? maxWidth : Outlblwidth;
        }

        /// <summary>
        /// Width needed to show str in font, never below _btnWidth. A 30 px text returns 43.
        /// </summary>
        public Int32 GetTitleWidth(string str, Font font)
        {
            Size s = TextRenderer.MeasureText(str, font);
            return s.Width > _btnWidth ? s.Width : _btnWidth;
        }

        #endregion

        #region override

        /// <summary>
        /// The view has a single layout, so it ignores the in/out view type.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
        }

        #endregion

        /// <summary>
        /// Runs when any bound gain value changes. The row is found by looking for the sender in
        /// each row's Gain array. The crosspoint caption is rewritten as the gain divided by 100
        /// with one decimal, read through the track bar bound to that same Gain object. For
        /// example, -1250 is shown as -12.5 and 0 as 0.0.
        /// </summary>
        private void LevelTrackBarValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (Int32 i = 0; i < TotalRow; i++)
            {
                int n = Array.IndexOf(_allMixerData.Gain[i], sender);
                if (n >= 0)
                {
                    Int16 value = (Int16)_levelTrackBars[i, n].Value.Value;
                    var m = value / 100f;
                    _checkedButton[i, n].MyText = m.ToString("F1");
                    return;
                }
            }
        }

        /// <summary>
        /// Releases base-view resources first, then disposes this control and its components.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }

        private void Visible_Changed(object sender, EventArgs e)
        {
            LayoutLocation();
        }

        private void UpdateUi()
        {
            Int32 distance = 1;
            if (BasicConfig.ModuleInfo.InChnnNum == _inNum && BasicConfig.ModuleInfo.OutChnnNum == _outNum && BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB == _usbrec && BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL == _tel)
                return;
            lbl_MouseDown(this, null);
            _inNum = BasicConfig.ModuleInfo.InChnnNum;
            _outNum = BasicConfig.ModuleInfo.OutChnnNum;
            _amx = false;
            _aec = false;
            _afc = false;
            _ans = false;
            _usbrec = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            _tel = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;

            Int32 firstlocationY;
            Int32 secondlocationY;
            int height = _lblIn[0].Height;
            distance = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? distance + 1 : distance;
            distance = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? distance + 1 : distance;
            firstlocationY = height + (Int32)((Height - height - (_outNum + distance) * _hdistance) / 2);
            firstlocationY = firstlocationY < height ? height : firstlocationY;

            Int32 firstlocationX = 65;
            Int32 secondlocationX = (Int32)_inNum * _wdistance + 65;
            Int32 locationY = 0;
            Int32 locateX = 0;
            for (int j = 0; j < 16; j++)
            {
                _lblIn[j].Location = new Point(65 + j * _wdistance, firstlocationY);
                _lblIn[j].Visible = j < _inNum;
            }
            locateX = secondlocationX;
            _lblIn[20].Visible = _usbrec;
            _lblIn[20].Location = new Point(locateX, firstlocationY);
            locateX += (_usbrec ? _wdistance : 0);
            _lblIn[21].Visible = _tel;
            _lblIn[21].Location = new Point(locateX, firstlocationY);
            locateX += (_tel ? _wdistance : 0);
            _lblIn[19].Visible = _amx;
            _lblIn[19].Location = new Point(locateX, firstlocationY);
            locateX += (_amx ? _wdistance : 0);
            _lblIn[16].Visible = _afc;
            _lblIn[16].Location = new Point(locateX, firstlocationY);
            locateX += (_afc ? _wdistance : 0);
            _lblIn[TotalRow].Visible = _aec;
            _lblIn[TotalRow].Location = new Point(locateX, firstlocationY);
            locateX += (_aec ? _wdistance : 0);
            _lblIn[17].Visible = _ans;
            _lblIn[17].Location = new Point(locateX, firstlocationY);
            locateX += (_ans ? _wdistance : 0);
            secondlocationY = firstlocationY + _lblIn[17].Height;
            distance = 0;
            lbl_reset.Location = new Point(firstlocationX - lbl_reset.Width, secondlocationY - lbl_reset.Height - 2);

            for (int i = 0; i < TotalRow; i++)
            {
                distance = 0;
                distance = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? distance + 1 : distance;
                distance = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? distance + 1 : distance;
                locateX = firstlocationX;
                locationY = i >= 16 ? secondlocationY + (Int32)_outNum * _hdistance : secondlocationY + i * _hdistance;
                locationY = (i == 17 && _usbrec) ? locationY + _hdistance : locationY;
                locationY = i >= TotalRow ? locationY + (i - TotalRow + distance) * _hdistance : locationY;
                _lblOut[i].Location = new Point(firstlocationX - _lblOut[i].Width, locationY);
                _lblOut[i].Visible = (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante));
                for (int j = 0; j < 16; j++, locateX += _wdistance)
                {
                    _checkedButton[i, j].Location = new Point(locateX, locationY);
                    _checkedButton[i, j].Visible = (j < _inNum && (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante)));
                }
                locateX = firstlocationX + (Int32)_inNum * _wdistance;
                _checkedButton[i, 20].Location = new Point(locateX, locationY);
                _checkedButton[i, 20].Visible = _usbrec && (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante));
                locateX += _usbrec ? _wdistance : 0;
                _checkedButton[i, 21].Location = new Point(locateX, locationY);
                _checkedButton[i, 21].Visible = _tel && (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante));
                locateX += _tel ? _wdistance : 0;
                _checkedButton[i, 19].Location = new Point(locateX, locationY);
                _checkedButton[i, 19].Visible = _amx && (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante));
                locateX += _amx ? _wdistance : 0;
                _checkedButton[i, 16].Location = new Point(locateX, locationY);
                _checkedButton[i, 16].Visible = _afc && (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante));
                locateX += _afc ? _wdistance : 0;
                _checkedButton[i, TotalRow].Location = new Point(locateX, locationY);
                _checkedButton[i, TotalRow].Visible = _aec && (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante));
                locateX += _aec ? _wdistance : 0;
                _checkedButton[i, 17].Location = new Point(locateX, locationY);
                _checkedButton[i, 17].Visible = _ans && (i < _outNum || (i == 16 && _usbrec) || (i == 17 && _tel) || (i >= TotalRow && _dante));
                locateX += _ans ? _wdistance : 0;
            }
            _endX = locateX - 2;
            _endY = (Int32)(_outNum + distance) * _hdistance + _lblOut[0].Top - 2;
            Width = locateX + 10;
            label1_Input.Location = new Point(Width / 2, secondlocationY - 40);
            if (Parent != null)
            {
                Point p = Parent.Location;
                Parent.Width = Width;
                Parent.Location = p;
            }
            for (int i = 0; i < TotalRow; i++)
            {
                for (int j = 0; j < TotalCol; j++)
                {
                    if ((Height - _checkedButton[i, j].Bottom) > (_levelTrackBars[i, j].Height + _myTextBoxs[i, j].Height + 5))
                    {
                        _levelTrackBars[i, j].Location = new Point(_checkedButton[i, j].Left, _checkedButton[i, j].Bottom);
                        _myTextBoxs[i, j].Location = new Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Bottom);
                    }
                    else
                    {
                        _levelTrackBars[i, j].Location = new Point(_checkedButton[i, j].Left, _checkedButton[i, j].Top - _levelTrackBars[i, j].Height);
                        _myTextBoxs[i, j].Location = new Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Top - _myTextBoxs[i, j].Height);
                    }
                    _levelTrackBars[i, j].Visible = false;
                    _myTextBoxs[i, j].Visible = false;
                }
            }
        }

        /// <summary>
        /// Relabels the fixed REC/TEL rows and the PLAY/TEL columns, the title and the reset label
        /// in the current language. The count checks and the null check let this run before Init
        /// has built the labels: the row list must reach index 17 and the column list index 21.
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            if (_lblOut != null && _lblIn != null)
                if (_lblOut.Count > 17 && _lblIn.Count > 21)
                {
                    _lblOut[16].MyText = Resources.RECTitle;
                    _lblOut[17].MyText = Resources.TEL_Title;
                    _lblIn[20].MyText = Resources.PLAYTitle;
                    _lblIn[21].MyText = Resources.TEL_Title;
                }
            Title = Resources.MianView_MatrixRouter;
            if (lbl_reset != null)
                lbl_reset.Text = Resources.AllMixerView_Clear;
            base.ChangeLanguage();
        }

        /// <summary>
        /// Builds every control of the grid once. For each of the 18 by 22 crosspoints it creates a
        /// toggle button, a hidden track bar and a hidden text box. It then creates the reset
        /// label, 18 row headers and 22 column headers. Positions and visibility are left to
        /// GetViewSize and LayoutLocation. Arrays are recreated on each call, but controls already
        /// added are not removed here.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _mixeBtnWidths.Clear();
            for (Int32 i = 0; i < TotalCol; i++)
                _mixeBtnWidths.Add(_btnWidth);
            label1_Input.Visible = false;
            label2_Output.Visible = false;
            _checkedButton = new CheckedButton[TotalRow, TotalCol];
            _saveValue = new bool[TotalRow, TotalCol];
            _saveEnabled = new bool[TotalRow, TotalCol];
            _levelTrackBars = new LevelTrackBar[TotalRow, TotalCol];
            _myTextBoxs = new MyTextBox[TotalRow, TotalCol];
            WaitForm.ShowMessageImp(Outlblwidth, "");

            for (Int32 i = 0; i < TotalRow; i++)
            {
                for (Int32 j = 0; j < TotalCol; j++)
                {
                    // ShowMytext follows the IsShowMixerLevel setting, so the gain caption appears
                    // on the buttons only when mixer levels are enabled.
                    CheckedButton checkedButton = new CheckedButton
                    {
                        ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                        ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel,
                        Size = new Size(_btnWidth, _btnHight),
                        ShowPic = true,
                        CheckedBackPic = Resources.mix_btn3,
                        UnCheckedBackPic = Resources.mix_btn1,
                        UnCheckedColor = ColorTranslator.FromHtml("#e1e0e0"),
                        UnEnabledColor = Color.Gray,
                        CheckedColor = Color.Gray
                    };
                    Controls.Add(checkedButton);
                    _checkedButton[i, j] = checkedButton;
                    // EnabledChanged mirrors a button's enabled state to its editors. The hover
                    // handlers highlight its row and column.
                    checkedButton.EnabledChanged += btn_EnabledChanged;
                    _checkedButton[i, j].MouseEnter += Checkbtn_MouseEnter;
                    _checkedButton[i, j].MouseHover += Checkbtn_MouseEnter;
                    _checkedButton[i, j].MouseLeave += Checkbtn_MouseLeave;
                    // Encodes the cell position. Row 2, column 5 gives 2 * 22 + 5 = 49; the
                    // handlers decode it as 49 / 22 = 2 and 49 % 22 = 5.
                    _checkedButton[i, j].ControlId = (ushort)(i * TotalCol + j);
                    LevelTrackBar levelTrackBar = new LevelTrackBar
                    {
                        Visible = false,
                        ButtonImage = Resources.Track_VerticalBtn,
                        Size = new Size(_btnWidth, 138)
                    };
                    Controls.Add(levelTrackBar);
                    // Editors are brought above the buttons so an open editor covers the
                    // neighbouring cells instead of hiding behind them.
                    levelTrackBar.BringToFront();
                    _levelTrackBars[i, j] = levelTrackBar;
                    MyTextBox myTextBox = new MyTextBox
                    {
                        Visible = false,
                        DecimalOffset = 1,
                        Size = new Size(_btnWidth, _btnHight)
                    };
                    Controls.Add(myTextBox);
                    myTextBox.BringToFront();
                    _myTextBoxs[i, j] = myTextBox;
                }
            }
            WaitForm.ShowMessageImp(70, "");
            // Corner cell that clears all routing when clicked. Its text is replaced by
            // ChangeLanguage.
            lbl_reset = new Label()
            {
                Size = new Size(Outlblwidth, _btnHight),
                BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth),
                ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "Reset",
            };
            lbl_reset.MouseHover += lbl_MouseEnter;
            lbl_reset.MouseLeave += lbl_MouseLeave;
            lbl_reset.Click += normalButton_ResetAll_Click;
            lbl_reset.Visible = true;
            Controls.Add(lbl_reset);
            _lblOut = new List<MyLabel>();
            // The 16 channel row headers get their own NotifyValue, which the ViewData setter
            // later replaces with the data's output channel names.
            for (int i = 0; i < 16; i++)
            {
                MyLabel myLabel = new MyLabel
                {
                    Size = new Size(Outlblwidth, _btnHight),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                    Value = new NotifyValue<string>(),
                    Tag = i,
                };
                _lblOut.Add(myLabel);
                Controls.Add(myLabel);
                // Clicking a row header opens that row's gain editors, but only when mixer levels
                // are enabled. The events are attached to the inner labelDis, which lbl_MouseDown
                // maps back to its MyLabel through Parent.
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    myLabel.labelDis.MouseDown += lbl_MouseDown;
                    myLabel.labelDis.MouseEnter += lbl_MouseEnter;
                    myLabel.labelDis.MouseLeave += lbl_MouseLeave;
                }
            }
            // Rows 16 and 17 start hidden. GetViewSize shows them only when the module has USB or
            // TEL.
            for (int i = 16; i < TotalRow; i++)
            {
                MyLabel myLabel = new MyLabel
                {
                    Size = new Size(Outlblwidth, _btnHight),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                    Padding = new Padding(0),
                    Text = @"Out" + i,
                    MyText = @"Out" + i,
                    Tag = i,
                };
                _lblOut.Add(myLabel);
                Controls.Add(myLabel);
                myLabel.Visible = false;
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    myLabel.labelDis.MouseDown += lbl_MouseDown;
                    myLabel.labelDis.MouseEnter += lbl_MouseEnter;
                    myLabel.labelDis.MouseLeave += lbl_MouseLeave;
                }
            }
            _lblOut[16].MyText = Resources.RECTitle;
            _lblOut[17].MyText = Resources.TEL_Title;

            _lblIn = new List<MyLabel>();
            // The 16 channel column headers get NotifyValue holders for the input channel names
            // bound in ViewData.
            for (int i = 0; i < 16; i++)
            {
                MyLabel inlabel = new MyLabel
                {
                    Value = new NotifyValue<string>(),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                    BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth),
                    Tag = i,
                    Padding = new Padding(0),
                    Size = new Size(_btnWidth, _btnHight)
                };
                _lblIn.Add(inlabel);
                Controls.Add(inlabel);
            }
            // Columns 16 to 21 have fixed titles and start hidden. GetViewSize decides which of
            // them appear.
            for (int i = 16; i < TotalCol; i++)
            {
                MyLabel inlabel = new MyLabel
                {
                    Tag = i,
                    Text = @"In" + i,
                    Size = new Size(_btnWidth, _btnHight)
                };
                _lblIn.Add(inlabel);
                inlabel.Visible = false;
                Controls.Add(inlabel);
            }
            // Fixed column titles. Columns 16 to 19 correspond, in order, to the external bus
            // lists ExtMixer[0] to ExtMixer[3] used in UpdateMixerStatus.
            _lblIn[16].MyText = "AFC";
            _lblIn[17].MyText = "ANS";
            _lblIn[TotalRow].MyText = "AEC";
            _lblIn[19].MyText = "AM";
            _lblIn[20].MyText = Resources.PLAYTitle;
            _lblIn[21].MyText = Resources.TEL_Title;
            _lblIn[16].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
            _lblIn[17].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
            _lblIn[TotalRow].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
            _lblIn[19].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
            _lblIn[20].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
            _lblIn[21].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
            WaitForm.ShowMessageImp(80, "");
        }

        private void AllMixerView_MouseMove(object sender, MouseEventArgs e)
        {
            Control control = GetChildAtPoint(e.Location);
            if (control != null && control is CheckedButton)
            {
                if (!control.Enabled && !_isLeaveUnEableBtn)
                {
                    _isLeaveUnEableBtn = true;
                    CheckedButton btn = sender as CheckedButton;
                    for (int i = 0; i < TotalCol; i++)
                    {
                        if (_checkedButton[btn.ControlId / TotalCol, i].Enabled)
                        {
                            _checkedButton[btn.ControlId / TotalCol, i].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                            _checkedButton[btn.ControlId / TotalCol, i].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                        }
                        else
                        {
                            for (int j = 0; j < _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors.Count; j++)
                            {
                                Color 未选中的颜色 = _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors[j];
                                _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors[j] = Color.FromArgb(140, 未选中的颜色.R, 未选中的颜色.G, 未选中的颜色.B);
                            }
                        }
                        _checkedButton[btn.ControlId / TotalCol, i].Invalidate();
                    }
                    for (int i = 0; i < TotalRow; i++)
                    {
                        if (_checkedButton[i, btn.ControlId % TotalCol].Enabled)
                        {
                            _checkedButton[i, btn.ControlId % TotalCol].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                            _checkedButton[i, btn.ControlId % TotalCol].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                        }
                        else
                        {
                            for (int j = 0; j < _checkedButton[i, btn.ControlId % TotalCol].UnEnabledColors.Count; j++)
                            {
                                Color 未选中的颜色 = _checkedButton[i, btn.ControlId % TotalCol].UnEnabledColors[j];
                                _checkedButton[i, btn.ControlId % TotalCol].UnEnabledColors[j] = Color.FromArgb(140, 未选中的颜色.R, 未选中的颜色.G, 未选中的颜色.B);
                            }
                        }
                        _checkedButton[i, btn.ControlId % TotalCol].Invalidate();
                    }
                    btn.UnCheckedColor = Color.FromArgb(64, 255, 255, 255);
                    btn.CheckedColor = Color.FromArgb(64, 51, 202, 111);
                    btn.Invalidate();
                }
            }
            else
            {
                if (_isLeaveUnEableBtn)
                    Invalidate();
                _isLeaveUnEableBtn = false;
            }
        }

        /// <summary>
        /// Highlights the hovered crosspoint's whole row and column. Enabled, unchecked neighbours
        /// get the hover picture. Disabled neighbours get their bus tint colours redrawn at alpha
        /// 140. The hovered button itself is skipped in both loops.
        /// </summary>
        private void Checkbtn_MouseEnter(object sender, EventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            for (int i = 0; i < TotalCol; i++)
            {
                if (_checkedButton[btn.ControlId / TotalCol, i] == btn) continue;
                if (_checkedButton[btn.ControlId / TotalCol, i].Enabled)
                {
                    if (!_checkedButton[btn.ControlId / TotalCol, i].Checked)
                        _checkedButton[btn.ControlId / TotalCol, i].UnCheckedBackPic = Resources.mix_btn2;
                }
                else
                {
                    for (int j = 0; j < _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors.Count; j++)
                    {
                        Color 未选中的颜色 = _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors[j];
                        _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors[j] = Color.FromArgb(140, 未选中的颜色.R, 未选中的颜色.G, 未选中的颜色.B);
                    }
                }
                _checkedButton[btn.ControlId / TotalCol, i].Invalidate();
            }
            for (int i = 0; i < TotalRow; i++)
            {
                if (_checkedButton[i, btn.ControlId % TotalCol] == btn) continue;
                if (_checkedButton[i, btn.ControlId % TotalCol].Enabled)
                {
                    if (!_checkedButton[i, btn.ControlId % TotalCol].Checked)
                        _checkedButton[i, btn.ControlId % TotalCol].UnCheckedBackPic = Resources.mix_btn2;
                }
                else
                {
                    for (int j = 0; j < _checkedButton[i, btn.ControlId % TotalCol].UnEnabledColors.Count; j++)
                    {
                        Color 未选中的颜色 = _checkedButton[i, btn.ControlId % TotalCol].UnEnabledColors[j];
                        _checkedButton[i, btn.ControlId % TotalCol].UnEnabledColors[j] = Color.FromArgb(140, 未选中的颜色.R, 未选中的颜色.G, 未选中的颜色.B);
                    }
                }
                _checkedButton[i, btn.ControlId % TotalCol].Invalidate();
            }
        }

        /// <summary>
        /// Reads the module configuration, shows or hides rows and columns, and sets the view
        /// width. Width = 10 + output column + 1, plus the measured width + 1 for each visible
        /// input, plus _btnWidth + 1 for each visible fixed column, plus 10. With 60 px labels, 4
        /// inputs of 43 px and USB only: 10 + 60 + 1 + 4 * 44 + 44 + 10 = 301. This method does no
        /// positioning. A width change raises Resize, which runs LayoutLocation.
        /// </summary>
        private void GetViewSize()
        {
            _amx = false;
            _aec = false;
            _afc = false;
            _ans = false;
            _usbrec = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            _tel = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;
            _inNum = BasicConfig.ModuleInfo.InChnnNum;
            _outNum = BasicConfig.ModuleInfo.OutChnnNum;

            const Int32 distance = 1;
            Int32 maxOutLblWidth = GetMaxOutWidth();
            Int32 width = 10 + maxOutLblWidth + distance;
            for (int i = 0; i < 16; i++)
            {
                _lblIn[i].Visible = i < _inNum;
                width += (i < _inNum) ? GetTitleWidth(_lblIn[i].MyText, _lblIn[i].Font) + distance : 0;
                _lblOut[i].Visible = i < _outNum;
            }
            _lblIn[21].Visible = _tel;
            _lblIn[20].Visible = _usbrec;
            _lblIn[19].Visible = _amx;
            _lblIn[TotalRow].Visible = _aec;
            _lblIn[17].Visible = _ans;
            _lblIn[16].Visible = _afc;
            // The REC row follows the USB flag and the TEL row follows the TEL flag. The PLAY
            // column follows USB as well.
            _lblOut[16].Visible = _usbrec;
            _lblOut[17].Visible = _tel;
            width += _tel ? _btnWidth + distance : 0;
            width += _usbrec ? _btnWidth + distance : 0;
            width += _amx ? _btnWidth + distance : 0;
            width += _aec ? _btnWidth + distance : 0;
            width += _ans ? _btnWidth + distance : 0;
            width += _afc ? _btnWidth + distance : 0;
            Width = width + 10;
            // The parent form is widened to match, and its location is read first and written back
            // so the resize does not move it.
            if (Parent != null)
            {
                Point p = Parent.Location;
                Parent.Width = Width;
                Parent.Location = p;
            }
        }

        /// <summary>
        /// Undoes Checkbtn_MouseEnter for the row and column. Unchecked enabled buttons go back to
        /// the normal picture, and tint colours go back to full alpha. Unlike MouseEnter, the
        /// hovered button is included.
        /// </summary>
        private void Checkbtn_MouseLeave(object sender, EventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            for (int i = 0; i < TotalCol; i++)
            {
                if (_checkedButton[btn.ControlId / TotalCol, i].Enabled)
                {
                    if (!_checkedButton[btn.ControlId / TotalCol, i].Checked)
                        _checkedButton[btn.ControlId / TotalCol, i].UnCheckedBackPic = Resources.mix_btn1;
                }
                else
                {
                    for (int j = 0; j < _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors.Count; j++)
                    {
                        Color 未选中的颜色 = _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors[j];
                        _checkedButton[btn.ControlId / TotalCol, i].UnEnabledColors[j] = Color.FromArgb(255, 未选中的颜色.R, 未选中的颜色.G, 未选中的颜色.B);
                    }
                }
                _checkedButton[btn.ControlId / TotalCol, i].Invalidate();
            }
            for (int k = 0; k < TotalRow; k++)
            {
                if (_checkedButton[k, btn.ControlId % TotalCol].Enabled)
                {
                    if (!_checkedButton[k, btn.ControlId % TotalCol].Checked)
                        _checkedButton[k, btn.ControlId % TotalCol].UnCheckedBackPic = Resources.mix_btn1;
                }
                else
                {
                    for (int j = 0; j < _checkedButton[k, btn.ControlId % TotalCol].UnEnabledColors.Count; j++)
                    {
                        Color 未选中的颜色 = _checkedButton[k, btn.ControlId % TotalCol].UnEnabledColors[j];
                        _checkedButton[k, btn.ControlId % TotalCol].UnEnabledColors[j] = Color.FromArgb(255, 未选中的颜色.R, 未选中的颜色.G, 未选中的颜色.B);
                    }
                }
                _checkedButton[k, btn.ControlId % TotalCol].Invalidate();
            }
        }

        #region 按键写的鼠标事件

        /// <summary>
        /// Toggles the gain editors of the clicked output row and closes every other row's editors.
        /// Any sender that is not a Label leaves selectedIndex equal to the list count, which
        /// matches no row, so all editors close. Both the view's own MouseDown and the internal
        /// calls with this rely on that.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            Int32 selectedIndex = _lblOut.Count;
            if (label != null)
                for (int i = 0; i < _lblOut.Count; i++)
                    if (label.Parent.Equals(_lblOut[i]))
                    {
                        selectedIndex = i;
                        break;
                    }
            for (int i = 0; i < TotalRow; i++)
            {
                // Column 0's editor state before the toggle decides the colour. If it was open,
                // the row is closing and gets the normal background; if it was closed, the row
                // turns gray as selected.
                if (i == selectedIndex)
                    _lblOut[i].BackColor = _levelTrackBars[selectedIndex, 0].Visible ? Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth) : Color.Gray;
                else
                    _lblOut[i].BackColor = Color.FromArgb(Outlblwidth, Outlblwidth, Outlblwidth);
                for (int j = 0; j < TotalCol; j++)
                {
                    // Only cells with a visible button toggle, so hidden rows and columns never
                    // open editors. Refresh redraws the text box at once after it is shown.
                    if (i == selectedIndex && _checkedButton[i, j].Visible)
                    {
                        _levelTrackBars[i, j].Visible = !_levelTrackBars[i, j].Visible;
                        _myTextBoxs[i, j].Visible = !_myTextBoxs[i, j].Visible;
                        _levelTrackBars[i, j].BringToFront();
                        _myTextBoxs[i, j].BringToFront();
                        _myTextBoxs[i, j].Refresh();
                    }
                    else
                    {
                        _levelTrackBars[i, j].Visible = false;
                        _myTextBoxs[i, j].Visible = false;
                    }
                }
            }
        }

        private void lbl_MouseEnter(object sender, EventArgs e)//鼠标经过是指针变形
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        private void lbl_MouseLeave(object sender, EventArgs e)//离开时恢复原样
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Keeps a crosspoint's editors in step with its button. The picture is drawn only while
        /// the button is enabled. The sender's row and column are found by a full scan of the grid.
        /// </summary>
        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            btn.ShowPic = btn.Enabled;
            for (int i = 0; i < TotalRow; i++)
            {
                for (int j = 0; j < TotalCol; j++)
                {
                    if (_checkedButton[i, j].Equals(sender))
                    {
                        _myTextBoxs[i, j].Enabled = _checkedButton[i, j].Enabled ;
                        _levelTrackBars[i, j].Enabled = _checkedButton[i, j].Enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Binds the view to an AllMixerViewData. The setter first removes every handler from the
        /// previous data, then subscribes to the new data and binds buttons, editors and names. It
        /// then recomputes sizes and enabled states. Assigning null, or data of another type,
        /// leaves the grid unbound, but GetViewSize and the status pass still run.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _allMixerData; }
            set
            {
                if (_allMixerData != null)
                {
                    foreach (NotifyValue<bool> b in _allMixerData.ExtBypass)
                        b.PropertyChanged -= ExtBypass_PropertyChanged;
                    foreach (NotifyValue<bool>[] items in _allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> i in items)
                            i.PropertyChanged -= ExtMix_PropertyChanged;
                    }
                    // Mirrors the subscription loop below. Only columns 16 to 19 of each row's
                    // routing are watched, because routing a row into a bus changes which of its
                    // input crosspoints are blocked.
                    for (int j = 0; j < 4; j++)
                    {
                        for (int i = 0; i < TotalRow; i++)
                            _allMixerData.MixerValues[i][16 - 0 + j].PropertyChanged -= Mixer_PropertyChanged;
                    }
                    for (int i = 0; i < TotalRow; i++)
                    {
                        for (int j = 0; j < TotalCol; j++)
                            _allMixerData.Gain[i][j].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
                    }
                }
                _allMixerData = value as AllMixerViewData;
                if (_allMixerData != null)
                {
                    foreach (NotifyValue<bool> b in _allMixerData.ExtBypass)
                        b.PropertyChanged += ExtBypass_PropertyChanged;
                    foreach (NotifyValue<bool>[] items in _allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> i in items)
                            i.PropertyChanged += ExtMix_PropertyChanged;
                    }
                    for (int j = 0; j < 4; j++)
                    {
                        for (int i = 0; i < TotalRow; i++)
                            _allMixerData.MixerValues[i][16 - 0 + j].PropertyChanged += Mixer_PropertyChanged;
                    }
                    for (int i = 0; i < TotalRow; i++)
                    {
                        for (int j = 0; j < TotalCol; j++)
                            _allMixerData.Gain[i][j].PropertyChanged += LevelTrackBarValue_PropertyChanged;
                    }
                    // Only the 16 channel headers get data-driven names. The fixed rows and
                    // columns keep the titles set in Init and ChangeLanguage.
                    for (int i = 0; i < 16; i++)
                    {
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                    }
                    // When the mixer size setting allows it, header widths follow name changes.
                    // Removing each handler before adding it keeps a rebinding from attaching it
                    // twice.
                    for (int i = 0; i < 16; i++)
                        if (DeviceConfig.SysConfig.IsChangeMixerSize)
                        {
                            _lblIn[i].Value.PropertyChanged -= LblIn_Changed;
                            _lblOut[i].Value.PropertyChanged -= LblOut_Changed;
                            _lblIn[i].Value.PropertyChanged += LblIn_Changed;
                            _lblOut[i].Value.PropertyChanged += LblOut_Changed;
                        }
                    for (int i = 0; i < TotalRow; i++)
                    {
                        // Whether each of the four buses has at least one member. The result is
                        // the same for every row and enables the bus columns 16 to 19.
                        bool[] bs = new[]
                                        {
                                            Array.Exists(_allMixerData.ExtMixer[0],d => d.Value),
                                            Array.Exists(_allMixerData.ExtMixer[1],d => d.Value),
                                            Array.Exists(_allMixerData.ExtMixer[2],d => d.Value),
                                            Array.Exists(_allMixerData.ExtMixer[3],d => d.Value)
                                         };
                        for (int j = 0; j < TotalCol; j++)
                        {
                            _checkedButton[i, j].Value = _allMixerData.MixerValues[i][j];
                            // On the first binding only, the current routing is copied into every
                            // save slot. This gives UpdateMixerStatus a value to restore later.
                            if (!_isSaveInit)
                            {
                                for (int k=0;k<5;k++)
                                {
                                    _saveStatus[k,i,j] = _allMixerData.MixerValues[i][j].Value;
                                    _isSaveInit = true;
                                }
                            }
                            _levelTrackBars[i, j].Value = _allMixerData.Gain[i][j];
                            _myTextBoxs[i, j].Value = _allMixerData.Gain[i][j];

                            // The initial caption is gain / 100 without a format string. 1250
                            // shows as 12.5 and 1200 as 12, while
                            // LevelTrackBarValue_PropertyChanged later shows 12.0.
                            Int16 n = _allMixerData.Gain[i][j].Value;
                            var m = (float)n / 100;
                            _checkedButton[i, j].MyText = m.ToString();
                            // For input columns, k equals the column and is below 16, so
                            // UpdateMixerStatus only clears the tint list. Bus columns are enabled
                            // when their bus has members; PLAY and TEL columns are always enabled.
                            if (j < 16)
                            {
                                UpdateMixerStatus(j, i, j);
                            }
                            else
                            {
                                if (j < 20)
                                    _checkedButton[i, j].Enabled = bs[j - 16];
                                else
                                    _checkedButton[i, j].Enabled = true;
                            }
                        }
                    }
                }
                GetViewSize();
                // Re-evaluates every cell against the bus rules with k set to 16 through 21.
                // UpdateMixerStatus only checks that k is at least 16, so each pass of the outer
                // loop repeats the same work. Input columns get their blocked state and tint;
                // fixed columns get their enabled state.
                for (Int32 i = 16; i < TotalCol; i++)
                    for (Int32 j = 0; j < TotalCol; j++)
                        for (Int32 k = 0; k < TotalRow; k++)
                            UpdateMixerStatus(j, k, i);
            }
        }

        /// <summary>
        /// Recomputes the shared output label width when an output name changes. The widest of all
        /// output names, measured in the changed label's font, is used if it exceeds 60 px.
        /// Otherwise the width falls back to 60. A widest name of 75 px makes every row header 75
        /// px wide.
        /// </summary>
        private void LblOut_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;
            Int32 labelIndex = _lblOut.FindIndex(d => d.Value == mystring);
            MyLabel label = null;
            if (labelIndex >= 0)
                label = _lblOut[labelIndex];
            if (label != null)
            {
                Int32 startCol = (int)label.Tag;
                Size s = TextRenderer.MeasureText(label.MyText, label.Font);
                Int32 width = s.Width;
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    Size s1 = TextRenderer.MeasureText(_lblOut[i].MyText, label.Font);
                    if (s1.Width > width)
                        width = s1.Width;
                }
                if (width > Outlblwidth)
                {
                    UpdateUibyOutText(startCol, width);
                }
                else if (width != _btnWidth)
                {
                    UpdateUibyOutText(startCol, Outlblwidth);
                }
            }
        }
        /// <summary>
        /// All row headers share one width, so the change is measured against the startCol label.
        /// The delta shifts every column header, button and editor right. For example, going from
        /// 60 to 75 moves everything 15 px and makes the view and its parent 15 px wider.
        /// </summary>
        private void UpdateUibyOutText(Int32 startCol, Int32 width)
        {
            Int32 widthAdd = width - _lblOut[startCol].Width;
            for (int i = 0; i < TotalRow; i++)
            {
                _lblOut[i].Width = width;
            }
            for (int i = 0; i < TotalCol; i++)
            {
                _lblIn[i].Left = _lblIn[i].Left + widthAdd;
            }
            for (Int32 i = 0; i < TotalRow; i++)
            {
                for (Int32 j = 0; j < TotalCol; j++)
                {
                    _checkedButton[i, j].Left = _checkedButton[i, j].Left + widthAdd;
                    _levelTrackBars[i, j].Left = _levelTrackBars[i, j].Left + widthAdd;
                    _myTextBoxs[i, j].Left = _myTextBoxs[i, j].Left + widthAdd;
                }
            }
            Width += widthAdd;
            if (Parent != null)
            {
                Parent.Width = Width;
                Invalidate();
            }
        }
        /// <summary>
        /// Widens or narrows a single input column. The column's header, buttons and editors take
        /// the new width, and every later header, button and text box moves by the difference.
        /// Track bars are then realigned to their button's Left. Going from 43 to 70 px moves later
        /// columns 27 px right and makes the view 27 px wider.
        /// </summary>
        private void UpdateUibyText(Int32 startCol, Int32 width)
        {
            Int32 widthAdd = width - _lblIn[startCol].Width;
            _lblIn[startCol].Width = width;
            for (int i = startCol + 1; i < TotalCol; i++)
            {
                _lblIn[i].Left = _lblIn[i].Left + widthAdd;
            }
            for (Int32 i = 0; i < TotalRow; i++)
            {
                // The delta is taken per row from that row's button, before the width is assigned.
                Int32 widthAdd1 = width - _checkedButton[i, startCol].Width;
                _checkedButton[i, startCol].Width = width;
                _levelTrackBars[i, startCol].Width = width;
                _myTextBoxs[i, startCol].Width = width;
                for (int j = startCol + 1; j < TotalCol; j++)
                {
                    _checkedButton[i, j].Left = _checkedButton[i, j].Left + widthAdd1;
                    _myTextBoxs[i, j].Left = _myTextBoxs[i, j].Left + widthAdd1;
                }
                for (int j = 0; j < TotalCol; j++)
                {
                    _levelTrackBars[i, j].Left = _checkedButton[i, j].Left;
                    _levelTrackBars[i, j].Invalidate();
                }
            }
            Width += widthAdd;
            if (Parent != null)
            {
                Parent.Width = Width;
                Invalidate();
            }
        }

        /// <summary>
        /// Sizes a column to its changed input name. A name measured wider than 43 px sets that
        /// width. A narrower one returns the column to 43 px, but only if it has a different width
        /// now.
        /// </summary>
        private void LblIn_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;
            Int32 labelIndex = _lblIn.FindIndex(d => d.Value == mystring);
            MyLabel label = null;
            if (labelIndex >= 0)
                label = _lblIn[labelIndex];
            if (label != null)
            {
                Int32 startCol = (int)label.Tag;
                Size s = TextRenderer.MeasureText(label.MyText, label.Font);
                if (s.Width > _btnWidth)
                {
                    UpdateUibyText(startCol, s.Width);
                }
                else if (label.Width != _btnWidth)
                {
                    UpdateUibyText(startCol, _btnWidth);
                }
            }
        }

        /// <summary>
        /// Paints a black rectangle behind the grid. It starts at the right edge of row header 0
        /// and the bottom of column header 0, and its size is the sum of the visible header widths
        /// and row heights plus 1 px each, plus 2. The 1 px gaps between cells therefore show
        /// black.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = this.CreateGraphics();
            int width = 0;
            int height = 0;
            for (int i = 0; i < _lblIn.Count; i++)
                if (_lblIn[i].Visible)
                    width += _lblIn[i].Width + 1;
            for (int i = 0; i < _lblOut.Count; i++)
                if (_lblOut[i].Visible)
                    height += _lblOut[i].Height + 1;
            g.FillRectangle(new SolidBrush(Color.Black), _lblOut[0].Right, _lblIn[0].Bottom, width + 2, height + 2);

        }

        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (Int32 i = 0; i < TotalRow; i++)
            {
                // The sender is found by scanning each row's routing array. The first match gives
                // both the row and the column.
                int n = Array.IndexOf(_allMixerData.MixerValues[i], sender);
                if (n >= 0)
                {
                    // Routing into a bus column changes the blocking of all 16 input crosspoints
                    // of that row. A change to an input column only affects its own cell.
                    if (n < 16)
                        UpdateMixerStatus(n, i, n);
                    else
                    {
                        for (Int32 j = 0; j < 16; j++)
                            UpdateMixerStatus(j, i, n);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Reacts to a bus bypass flag. The index of the flag is the bus number n, and its column
        /// is n + 16. The column is enabled only while the bus has members and is not bypassed.
        /// Routing into that column is switched off on every row, whether the column was enabled or
        /// disabled.
        /// </summary>
        private void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int n = Array.IndexOf(_allMixerData.ExtBypass, sender);
            Boolean isEnable = Array.Exists(_allMixerData.ExtMixer[n], d => d.Value) && !_allMixerData.ExtBypass[n].Value;
            for (int i = 0; i < TotalRow; i++)
            {
                _checkedButton[i, n + 16].Enabled = isEnable;
                if (_allMixerData.MixerValues[i][n + 16].Value == true)
                    _allMixerData.MixerValues[i][n + 16].Value = false;
            }
        }

        /// <summary>
        /// Here i is the input column, j is the output row, and k selects the branch. With k below
        /// 16 only the tint list is cleared. Otherwise, an input column is blocked when row j is
        /// routed into a bus that contains input i, and a bus or fixed column is enabled according
        /// to its bus membership.
        /// </summary>
        private void UpdateMixerStatus(Int32 i, Int32 j, Int32 k)
        {
            if (_allMixerData != null)
            {
                List<Color> mixerButtonUnEnabledColors = new List<Color>();
                // Input crosspoint case. Bus columns 16, 17, 18 and 19 are matched with
                // ExtMixer[0], [1], [2] and [3].
                if (k >= 16 && i < 16)
                {
                    // Chained case: row j is routed into bus 0, 1 or 2, that bus lists entry 16,
                    // and input i is in bus 3. The cell then gets the bus 3 tint.
                    if (_allMixerData.ExtMixer[0][16].Value && _allMixerData.MixerValues[j][16].Value ||
                    _allMixerData.ExtMixer[1][16].Value && _allMixerData.MixerValues[j][17].Value ||
                    _allMixerData.ExtMixer[2][16].Value && _allMixerData.MixerValues[j][TotalRow].Value)
                        if (_allMixerData.ExtMixer[3][i].Value)
                            mixerButtonUnEnabledColors.Add(Color.FromArgb(231, 217, 144));
                    // One tint is added per direct reason. Bus 3 adds (231,217,144), bus 0
                    // (11,234,206), bus 2 (255,128,128) and bus 1 (162,239,125).
                    if (_allMixerData.MixerValues[j][19].Value && _allMixerData.ExtMixer[3][i].Value)
                        mixerButtonUnEnabledColors.Add(Color.FromArgb(231, 217, 144));
                    if (_allMixerData.MixerValues[j][16].Value && _allMixerData.ExtMixer[0][i].Value)
                        mixerButtonUnEnabledColors.Add(Color.FromArgb(11, 234, 206));
                    if (_allMixerData.MixerValues[j][TotalRow].Value && _allMixerData.ExtMixer[2][i].Value)
                        mixerButtonUnEnabledColors.Add(Color.FromArgb(255, 128, 128));
                    if (_allMixerData.MixerValues[j][17].Value && _allMixerData.ExtMixer[1][i].Value)
                        mixerButtonUnEnabledColors.Add(Color.FromArgb(162, 239, 125));

                    // The enabled state before the update is kept so that only a transition saves
                    // or restores the routing.
                    var b = _checkedButton[j, i].Enabled;
                    // Disabled when any direct or chained rule above matches. For example, if row
                    // 2 is routed into column 16 and input 5 is in ExtMixer[0], then cell [2,5] is
                    // disabled and tinted (11,234,206).
                    _checkedButton[j, i].Enabled =
                        !((_allMixerData.MixerValues[j][19].Value && _allMixerData.ExtMixer[3][i].Value) ||
                        (_allMixerData.MixerValues[j][16].Value && _allMixerData.ExtMixer[0][i].Value) ||
                        (_allMixerData.MixerValues[j][17].Value && _allMixerData.ExtMixer[1][i].Value) ||
                        (_allMixerData.MixerValues[j][TotalRow].Value && _allMixerData.ExtMixer[2][i].Value) ||
                        (_allMixerData.ExtMixer[0][16].Value && _allMixerData.MixerValues[j][16].Value && _allMixerData.ExtMixer[3][i].Value) ||
                        (_allMixerData.ExtMixer[1][16].Value && _allMixerData.MixerValues[j][17].Value && _allMixerData.ExtMixer[3][i].Value) ||
                        (_allMixerData.ExtMixer[2][16].Value && _allMixerData.MixerValues[j][TotalRow].Value && _allMixerData.ExtMixer[3][i].Value));
                    // When a bus starts blocking this crosspoint, remember its routing in the
                    // first slot and switch it off, so the input is not routed twice.
                    if ( b && !_checkedButton[j, i].Enabled)
                    {
                        _saveStatus[0, j, i] = _allMixerData.MixerValues[j][i].Value;
                        _allMixerData.MixerValues[j][i].Value = false;
                    }
                    // When no bus blocks the cell any more, its routing is set back to the value
                    // saved when it was blocked.
                    if (!b && _checkedButton[j, i].Enabled)
                    {
                        _allMixerData.MixerValues[j][i].Value = _saveStatus[0, j, i];
                    }
                       
                }
                else if (k >= 16)
                {
                    // Bus and fixed column case. Columns 16 to 19 are enabled only while their bus
                    // has at least one member. Columns 20 and 21 keep their current enabled state.
                    var b = _checkedButton[j, i].Enabled;
                    if (i < 20)
                        _checkedButton[j, i].Enabled = Array.Exists(_allMixerData.ExtMixer[i - 16], d => d.Value);
                    // A disabled column must not stay routed, so its value is cleared.
                    if (!_checkedButton[j, i].Enabled && _allMixerData.MixerValues[j][i].Value == true)
                    {
                        _allMixerData.MixerValues[j][i].Value = false;
                        Console.WriteLine(@" _allMixerData.MixerValues[j][i].Value = false==================8888");
                    }
                }

                // The tint list is replaced on every call, so a cell that no rule matches ends up
                // with an empty list.
                _checkedButton[j, i].UnEnabledColors = mixerButtonUnEnabledColors;
            }
        }

        /// <summary>
        /// Runs when a bus membership flag changes. i is the bus and n is the member index. For an
        /// input member below 16, each row's crosspoint for input n and the bus column i + 16 are
        /// re-evaluated. For entry 16, which takes part in the chained bus 3 rule, every column of
        /// every row is re-evaluated.
        /// </summary>
        private void ExtMix_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (Int32 i = 0; i < _allMixerData.ExtMixer.Count(); i++)
            {
                int n = Array.IndexOf(_allMixerData.ExtMixer[i], sender);
                if (n >= 0)
                {
                    for (Int32 j = 0; j < TotalRow; j++)
                        if (n < 16)
                        {
                            UpdateMixerStatus(n, j, i + 16);
                            UpdateMixerStatus(i + 0 + 16, j, i + 16);
                        }
                        else
                        {
                            for (Int32 k = 0; k < TotalCol; k++)
                            {
                                UpdateMixerStatus(k, j, i + 16);
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Sets every routing value to false, on all rows and columns. Nothing happens while no
        /// data is bound.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _allMixerData.MixerValues.Length; i++)
                {
                    for (int j = 0; j < _allMixerData.MixerValues[i].Length; j++)
                    {
                        _allMixerData.MixerValues[i][j].Value = false;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, which holds the tool tip, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the tool tip timings, the two caption labels that Init hides, the dark
        /// background and the default size. The view's own MouseDown goes to lbl_MouseDown, so
        /// clicking empty space closes any open gain editors. The title set here is replaced by
        /// ChangeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            toolTip = new ToolTip(components);
            label2_Output = new Label();
            label1_Input = new Label();
            SuspendLayout();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            label2_Output.AutoSize = true;
            label2_Output.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label2_Output.Location = new Point(3, 184);
            label2_Output.Name = "label2_Output";
            label2_Output.Size = new Size(29, 12);
            label2_Output.TabIndex = 77;
            label2_Output.Text = "输出";
            label1_Input.AutoSize = true;
            label1_Input.Location = new Point(257, 18);
            label1_Input.Name = "label1_Input";
            label1_Input.Size = new Size(29, 12);
            label1_Input.TabIndex = 76;
            label1_Input.Text = "输入";
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.Add(label2_Output);
            Controls.Add(label1_Input);
            IsShowTitle = true;
            Name = "AllMixerView";
            Size = new Size(1200, 365);
            Title = "输出混音";
            MouseDown += lbl_MouseDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
