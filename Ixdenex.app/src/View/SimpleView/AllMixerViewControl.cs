/*
 * Renders a routing matrix of 19 inputs by 19 outputs as painted cells, and a click on a cell
 * flips the matching MixerValues entry of the bound MatrixViewData. Assigning ViewData subscribes
 * the view to the data's NotifyValue objects. Their change events update cell checks, gain text
 * and labels, and rerun UpdateMixerStatus, which locks and colours cells from the MixMatrixValues
 * processing rows and the ExtMixer flags and saves or restores routing values as locks come and
 * go. UpdateData runs on resize and on data binding and lays out headers and cells. It shows only
 * the channels IsInView and IsOutView allow and, on Dante1616 modules, the analog or Dante half
 * chosen by two selectors. The constructor builds the selectors and the lock grid, Init creates
 * the labels, sliders and gain boxes that data binding needs, and a button beside each output
 * label opens sliders that edit every input's gain to that output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using ToolBar = Ixdenex.gui.UserControls.ToolBar;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using Ixdenex.gui.Lib;
using MyLabel = Ixdenex.gui.UserControls.MyLabel;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Works in three coordinate systems: indices 0 to 18 for data and controls, visible positions
    /// for layout, and a pair space of up to 32 by 32 in UpdateMixerStatus that spans the analog
    /// and Dante halves.
    /// </summary>
    public class AllMixerViewControl : BaseView
    {
        /// <summary>
        /// Shared by every instance. The ViewData setter records the total channel counts here, and
        /// the selector handlers record the chosen half (0 analog, 1 Dante) before passing it to
        /// ViewCollection.UpdateViewData.
        /// </summary>
        public static MatrixParm CurMatrixParm = new MatrixParm();

        /// <summary>
        /// Title cells for the inputs, one per input index. UpdateData fills their Content from
        /// InputName and InputNameChanged updates it, but DrawMixerButton paints only
        /// _listMixerButtons.
        /// </summary>
        private readonly List<MixerButton> _listInTitle = new List<MixerButton>();

        /// <summary>
        /// The matrix cells, indexed [input][output], 19 by 19 once InitData has run. MixRect holds
        /// each cell's pixel rectangle, and hit testing, painting and the enabled state all read
        /// from here.
        /// </summary>
        private readonly List<List<MixerButton>> _listMixerButtons = new List<List<MixerButton>>();
        /// <summary>
        /// Output title cells. _listOutTitle2 receives the very same MixerButton objects, so both
        /// lists see the same changes.
        /// </summary>
        private readonly List<MixerButton> _listOutTitle = new List<MixerButton>();
        private readonly List<MixerButton> _listOutTitle2 = new List<MixerButton>();

        /// <summary>
        /// A 34-by-34 grid of lock states that UpdateMixerStatus walks as [i][j]. It spans both the
        /// analog and the Dante half, so a quadrant keeps its saved routing values while the other
        /// quadrant is on screen.
        /// </summary>
        private readonly List<List<VirtualButton>> _listVirtualButtons = new List<List<VirtualButton>>();
        //矩阵数据对象
        private MatrixViewData _allMixerData;
        //按钮高度、宽度
        private int _btnHight = 20;
        //按钮垂直、水平间距
        private int _hdistance = 20;

        /// <summary>
        /// Alpha for filling a locked cell translucently while the cursor's row or column crosses
        /// it.
        /// </summary>
        private const int alpha = 120;
        /// <summary>
        /// Width of the sliders, the gain boxes and the narrowest input header.
        /// AllMixerViewControl_Resize resets it to 55.
        /// </summary>
        private int _btnWidth = 45;
        /// <summary>
        /// Output row that the gain sliders are positioned against. Lbl_MouseDown maps rows 16 to
        /// 18 onto OutChnnNum.
        /// </summary>
        private int _curOutIndex;
        /// <summary>
        /// Cursor position of the last mouse-down, read by GetMixButton.
        /// </summary>
        private Point _curPoint;
        /// <summary>
        /// Horizontal pitch of the cells. Each column advances _wdistance + 1 pixels, and that
        /// extra pixel lets the black fill DrawMixerButton draws behind the grid show through as a
        /// divider.
        /// </summary>
        private int _wdistance = 45;
        /// <summary>
        /// True during an input selector change or a topology download. While it is set,
        /// UpdateMixerStatus skips saving and restoring MixMatrixValues, so locks recomputed from
        /// reloaded data do not rewrite the routing.
        /// </summary>
        private bool _isInSelChange = false;
        /// <summary>
        /// Same role for output selector changes.
        /// </summary>
        private bool _isOutSelChange = false;
        //文字显示对象
        private readonly Font _formattedText = DevManager.GlobalFont;
        //窗口出入混音器大小
        private readonly uint _inNum = 19;

        /// <summary>
        /// Indices 0 to 15 are regular channels. Slots 16, 17 and 18 are the ones IsInView and
        /// IsOutView tie to the USB, USB stereo and TEL flags.
        /// </summary>
        private readonly uint _outNum = 19;
        //实际入混音器大小，<=输入数
        private int _mixInNum = 19;
        //实际出混音器大小，<=输出数

        private int _mixOutNum = 19;

        /// <summary>
        /// Output whose sliders were opened last. Clicking that output again toggles the sliders
        /// instead of moving them, and the selector handlers rebind gains to it.
        /// </summary>
        private int _lastOutIndex;
        //输出切换按钮所在区间
        private int _lblWidth = 80;

        /// <summary>
        /// Input half selector, where index 0 is analog and 1 is Dante. UpdateData moves it on
        /// screen only on Dante1616 modules.
        /// </summary>
        private ToolBar _inSel;

        /// <summary>
        /// Input header labels created in Init, one per input. Each Tag holds the input index that
        /// LblIn_Changed reads.
        /// </summary>
        private List<MyLabel> _lblIn;

        /// <summary>
        /// Output header labels. Beside each one, _lblOut2 holds the small button that opens that
        /// output's gain sliders.
        /// </summary>
        private List<MyLabel> _lblOut;
        private List<CheckedButton> _lblOut2;

        /// <summary>
        /// Output half selector, drawn vertically.
        /// </summary>
        private ToolBar _outSel;
        //音量调节对象
        private LevelTrackBar[] _levelTrackBars;
        //增益显示文本对象
        private MyTextBox[] _myTextBoxs;
        /// <summary>
        /// Height of each gain slider. The slider placement in Lbl_MouseDown and UpdateData offsets
        /// by it.
        /// </summary>
        private int _lvHeight = 138;

        /// <summary>
        /// Caption placed above the sliders that names the output they send to.
        /// </summary>
        private MyLabel tipLable;
        //确定混音器展示的起始位置
        private int _startX = 80;

        /// <summary>
        /// Top of the input header row. UpdateData recomputes it so the visible output rows are
        /// centred.
        /// </summary>
        private int _startY = 20;
        private bool[,] _saveStatus;

        /// <summary>
        /// Area inside which the cursor highlights cells; both paint paths show the hover look only
        /// when it contains the cursor. UpdateData rebuilds it, and widening labels stretches it.
        /// </summary>
        private Rectangle disPlayRec;

        /// <summary>
        /// Last width change applied by UpdateUibyText or UpdateUibyOutText. UpdateData adds it
        /// when it rebuilds disPlayRec.
        /// </summary>
        private int addWidth;

        /// <summary>
        /// Raised with a null sender and null args at the end of every UpdateData, so a listener
        /// can follow the new width.
        /// </summary>
        public static EventHandler EventHandler_ParentSizeChanged;

        private System.Windows.Forms.Label labelOutput;

        private System.Windows.Forms.Label labelInput;

        private IContainer components = null;

        private Image Track_VerticalBtn = Resources.Track_VerticalBtn;
        /// <summary>
        /// Shared list passed with CurMatrixParm to ViewCollection.UpdateViewData on each selector
        /// change.
        /// </summary>
        public static List<int> CurViList = new List<int>();

        /// <summary>
        /// Order matters here. InitializeComponent creates _inSel and _outSel, which RegistEvent
        /// subscribes to and InitData reads for SelectedIndex; the labels, sliders and reset label
        /// come later from Init.
        /// </summary>
        public AllMixerViewControl()
            : base(EViewType.SimpleView, true)
        {
            InitializeComponent();
            RegistEvent();
            InitData();
            labelOutput.ForeColor = normalForeColor;
            labelInput.ForeColor = normalForeColor;
            _inSel.ForeColor = normalForeColor;
            _outSel.ForeColor = normalForeColor;
        }

        /// <summary>
        /// Binding is a three-step swap. Handlers are first removed from the new object's cell,
        /// name and routing-row values, the layout is then rebuilt, and finally the handlers are
        /// added again and each cell handler runs once to copy in the current values. Removing
        /// first means that assigning the same object twice still leaves one handler per value.
        /// </summary>
        public override IViewData ViewData
        {
            set
            {
                _allMixerData = value as MatrixViewData;
                _mixInNum = _allMixerData.InputNum.Value;
                _mixOutNum = _allMixerData.OutputNum.Value;

                // The processing indices must be set before the removal loop below, which uses
                // afcIndex to find the routing rows.
                afcIndex = _allMixerData.AfcIndex.Value;
                ansIndex = _allMixerData.AnsIndex.Value;
                aecIndex = _allMixerData.AecIndex.Value;
                amIndex = _allMixerData.AmIndex.Value;

                if (_allMixerData != null)
                {
                    for (int i = 0; i < _inNum; i++)
                    {
                        for (int j = 0; j < _outNum; j++)
                        {
                            _allMixerData.MixerValues[i][j].PropertyChanged -= new PropertyChangedEventHandler(MixerValues_Changed);
                            _allMixerData.Gain[i][j].PropertyChanged -= new PropertyChangedEventHandler(GainValue_Changed);
                        }
                    }
                    for (int i = 0; i < _inNum; i++)
                        _allMixerData.InputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(InputNameChanged);
                    for (int i = 0; i < _outNum; i++)
                        _allMixerData.OutputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(OutputNameChanged);
                }

                // Rows afcIndex to afcIndex + 3. With the default indices 16 to 19, these are the
                // afc, ans, aec and am rows whose changes alter the cell locks.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < _outNum; j++)
                        if (_allMixerData.MixMatrixValues[afcIndex+i, j] != null)
                            _allMixerData.MixMatrixValues[afcIndex+i, j].PropertyChanged -=
                                Mixer_PropertyChanged;
                }


                // The relayout runs while the handlers are detached, so writes that
                // UpdateMixerStatus makes inside it do not reach this view's routing-row handlers.
                UpdateData();

                if (_allMixerData != null)
                {
                    // Totals go into the shared CurMatrixParm that the selector handlers later
                    // pass along.
                    CurMatrixParm.TotalOutnum = _allMixerData.OutputNum.Value;
                    CurMatrixParm.TotalInNum = _allMixerData.InputNum.Value;
                    afcIndex = _allMixerData.AfcIndex.Value;
                    ansIndex = _allMixerData.AnsIndex.Value;
                    aecIndex = _allMixerData.AecIndex.Value;
                    amIndex = _allMixerData.AmIndex.Value;

                    for (int i = 0; i < _inNum; i++)
                    {
                        for (int j = 0; j < _outNum; j++)
                        {
                            _allMixerData.MixerValues[i][j].PropertyChanged += new PropertyChangedEventHandler(MixerValues_Changed);
                            // Calling the handler with null args pushes the current checked state
                            // and gain text into the cell without waiting for a change.
                            MixerValues_Changed(_allMixerData.MixerValues[i][j], null);
                            _allMixerData.Gain[i][j].PropertyChanged += new PropertyChangedEventHandler(GainValue_Changed);
                            GainValue_Changed(_allMixerData.Gain[i][j], null);
                        }
                    }
                    for (int i = 0; i < _inNum; i++)
                    {
                        // The label is bound to the channel name object itself, so a rename
                        // reaches it through the shared NotifyValue.
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _allMixerData.InputChanName[i].PropertyChanged += new PropertyChangedEventHandler(InputNameChanged);

                    }
                    for (int i = 0; i < _outNum; i++)
                    {
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                        _allMixerData.OutputChanName[i].PropertyChanged += new PropertyChangedEventHandler(OutputNameChanged);
                    }

                    // Runs only when the configuration allows resizing, in which case the labels
                    // grow to fit renamed channels. The -= before += keeps one handler per name
                    // across repeated assignments; both lists hold 19 labels, so the _outNum bound
                    // covers both.
                    for (int i = 0; i < _outNum; i++)
                        if (DeviceConfig.SysConfig.IsChangeMixerSize)
                        {
                            _lblIn[i].Value.PropertyChanged -= new PropertyChangedEventHandler(LblIn_Changed);
                            _lblOut[i].Value.PropertyChanged -= new PropertyChangedEventHandler(LblOut_Changed);
                            _lblIn[i].Value.PropertyChanged += new PropertyChangedEventHandler(LblIn_Changed);
                            _lblOut[i].Value.PropertyChanged += new PropertyChangedEventHandler(LblOut_Changed);
                        }

                    // A change to any of these bypass or routing flags recomputes the locks for
                    // the whole grid.
                    foreach (NotifyValue<bool> item in _allMixerData.ExtBypass)
                        if (item != null)
                            item.PropertyChanged += new PropertyChangedEventHandler(Ext_PropertyChanged);

                    foreach (NotifyValue<bool>[] item in _allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> item1 in item)
                            if (item1 != null)
                                item1.PropertyChanged += new PropertyChangedEventHandler(Ext_PropertyChanged);
                    }

                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < _allMixerData.MixMatrixValues.GetLength(1); j++)
                            if (_allMixerData.MixMatrixValues[afcIndex + i, j] != null)
                                _allMixerData.MixMatrixValues[afcIndex + i, j].PropertyChanged +=
                                    Mixer_PropertyChanged;
                    }
                }

                Invalidate();
            }
            get { return _allMixerData; }
        }

        /// <summary>
        /// All output labels share one width, so the widest output name decides it. Example: names
        /// measuring 60, 104 and 70 pixels with _lblWidth 80 make every output label 104 wide and
        /// shift the grid 24 pixels right. When every name fits again, the labels go back to
        /// _lblWidth.
        /// </summary>
        private void LblOut_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;

            // Matching is by reference, because the sender is the NotifyValue the label was bound
            // to in the ViewData setter.
            int index = _lblOut.FindIndex(d => d.Value == mystring);
            MyLabel Lbl = null;

            if (index >= 0)
                Lbl = _lblOut[index];

            if (Lbl != null)
            {
                int startCol = (int)Lbl.Tag;
                Size size = TextRenderer.MeasureText(Lbl.MyText,
                    Lbl.Font);

                int textWidth = size.Width;
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    Size size2 = TextRenderer.MeasureText(_lblOut[i].MyText,
                        Lbl.Font);

                    if (size2.Width > textWidth)
                        textWidth = size2.Width;

                }
                if (textWidth > _lblWidth)
                {
                    UpdateUibyOutText(startCol, textWidth);
                }
                else if (textWidth != _btnWidth)
                {
                    UpdateUibyOutText(startCol, _lblWidth);
                }
            }
        }

        /// <summary>
        /// offset is measured against the label at startCol, and since all output labels share one
        /// width, any of them gives the same result. The output labels keep their Left and grow
        /// rightward, so the input headers and every cell shift right by offset, and the control,
        /// its parent and disPlayRec widen by the same amount.
        /// </summary>
        private void UpdateUibyOutText(int startCol, int width)
        {
            int offset = width - _lblOut[startCol].Width;

            //更新左侧标题宽度
            for (int i = 0; i < _outNum; i++)
                _lblOut[i].Width = width;

            // The reset label sits above the output labels and keeps their width.
            lbl_reset.Width = width;

            //更新顶部标题位置
            for (int i = 0; i < _inNum; i++)
                _lblIn[i].Left = _lblIn[i].Left + offset;
            //更新混音器按钮位置
            for (int i = 0; i < _outNum; i++)
            {
                for (int j = 0; j < _inNum; j++)
                {
                    _listMixerButtons[j][i].MixRect = new Rectangle(
                        _listMixerButtons[j][i].MixRect.X + offset,
                        _listMixerButtons[j][i].MixRect.Y,
                        _listMixerButtons[j][i].MixRect.Width,
                        _listMixerButtons[j][i].MixRect.Height);
                }
            }

            addWidth = offset;
            Width += offset;
            disPlayRec = new Rectangle(
                disPlayRec.X, disPlayRec.Y, disPlayRec.Width + offset,
                disPlayRec.Height
                );
            if (Parent != null)
            {
                Parent.Width = this.Width;
                Invalidate();
            }
        }

        /// <summary>
        /// Each input column is sized on its own. A name wider than _btnWidth widens only its own
        /// column, and a column whose name fits again shrinks back to _btnWidth. Example: column 3
        /// at 55 pixels with a name measuring 70 gives an offset of 15, so column 3 widens and the
        /// later headers shift 15 pixels right.
        /// </summary>
        private void LblIn_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;

            int index = _lblIn.FindIndex(d => d.Value == mystring);
            MyLabel Lbl = null;

            if (index >= 0)
                Lbl = _lblIn[index];
            if (Lbl != null)
            {
                int startCol = (int)Lbl.Tag;
                Size size = TextRenderer.MeasureText(Lbl.MyText,
                    Lbl.Font);

                int textWidth = size.Width;
                if (textWidth > _btnWidth)
                {
                    UpdateUibyText(startCol, textWidth);
                }
                else if (Lbl.Width != _btnWidth)
                {
                    UpdateUibyText(startCol, _btnWidth);
                }
            }
        }

        /// <summary>
        /// The cells, slider and gain box of column startCol take the new width. Later columns'
        /// cells shift by offsetn, which is taken from the current cell width, while later headers
        /// shift by offset, which is taken from the header width.
        /// </summary>
        private void UpdateUibyText(int startCol, int width)
        {
            int offset = width - _lblIn[startCol].Width;

            //更新顶部标题位置
            _lblIn[startCol].Width = width;
            for (int i = startCol + 1; i < _inNum; i++)
                _lblIn[i].Left = _lblIn[i].Left + offset;

            //更新混音器按钮位置
            for (int i = 0; i < _outNum; i++)
            {
                int offsetn = width - _listMixerButtons[startCol][i].MixRect.Width;

                _listMixerButtons[startCol][i].MixRect.Width = width;
                _levelTrackBars[startCol].Width = width;
                _myTextBoxs[startCol].Width = width;

                for (int j = startCol + 1; j < _outNum; j++)
                {
                    _listMixerButtons[j][i].MixRect = new Rectangle(
                        _listMixerButtons[j][i].MixRect.X + offsetn,
                        _listMixerButtons[j][i].MixRect.Y,
                        _listMixerButtons[j][i].MixRect.Width,
                        _listMixerButtons[j][i].MixRect.Height);
                }
            }

            addWidth = offset;
            Width += offset;
            disPlayRec = new Rectangle(
                disPlayRec.X, disPlayRec.Y, disPlayRec.Width + offset,
                disPlayRec.Height
                );
            if (Parent != null)
            {
                Parent.Width = this.Width;
                Invalidate();
            }
        }

        /// <summary>
        /// A downloaded topology turns off the save and restore in UpdateMixerStatus until
        /// DevManager_TopoAnalysised clears the flag.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            _isInSelChange = true;
        }


        /// <summary>
        /// Slots 16 to 18 carry fixed resource captions instead of channel names: RECTitle and
        /// TEL_Title on the outputs, PLAYTitle and TEL_Title on the inputs. They are rewritten on
        /// every language change, and the guard skips them until Init has created all 19 labels on
        /// each side.
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            if (_lblOut != null && _lblIn != null)
                if (_lblOut.Count > 18 && _lblIn.Count > 18)
                {
                    _lblOut[16].MyText = Resources.RECTitle;
                    _lblOut[17].MyText = Resources.RECTitle;
                    _lblOut[18].MyText = Resources.TEL_Title;
                    _lblIn[16].MyText = Resources.PLAYTitle;
                    _lblIn[17].MyText = Resources.PLAYTitle;
                    _lblIn[18].MyText = Resources.TEL_Title;

                }
            Title = Resources.MianView_MatrixRouter;
            _inSel.Items[0].Text = Resources.Analog_Text;
            _inSel.Items[1].Text = Resources.Dante_Text;
            _inSel.Invalidate();

            _outSel.Items[0].Text = Resources.Analog_Text;
            _outSel.Items[1].Text = Resources.Dante_Text;

            labelOutput.Text = Resources.MainView_Output;
            labelInput.Text = Resources.MainView_Input;
            _outSel.Invalidate();
            if (lbl_reset != null)
                lbl_reset.Text = Resources.AllMixerView_Clear;

            base.ChangeLanguage();
            FormCommons.ChangeFontSize(Controls);
            Invalidate();
        }

        /// <summary>
        /// Binds every input's slider and gain box to that input's Gain value for outIndex, so
        /// moving a slider edits the gain of exactly one cell. It runs after each output click and
        /// selector change, so the sliders follow the current output.
        /// </summary>
        private void UpdateGain(int outIndex)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _levelTrackBars.Length; i++)
                {
                    _levelTrackBars[i].Value = _allMixerData.Gain[i][outIndex];
                    _myTextBoxs[i].Value = _allMixerData.Gain[i][outIndex];
                }
            }
        }

        /// <summary>
        /// Mixer_PropertyChanged, Ext_PropertyChanged and OutputNameChanged all rerun
        /// UpdateMixerStatus, which recomputes the locks for the whole grid and repaints.
        /// </summary>
        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void Ext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void OutputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        /// <summary>
        /// Looks the sender up by reference in InputName and, when it is found within range of the
        /// title list, copies its text into that input's title cell.
        /// </summary>
        private void InputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                int i;

                object[] temObjects = _allMixerData.InputName;

                i = Array.IndexOf(temObjects, sender);

                if (i >= 0)
                {
                    if (i < _listInTitle.Count && i < _allMixerData.InputName.Length)
                    {
                        _listInTitle[i].Content = _allMixerData.InputName[i].Value;
                        Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the per-channel controls the rest of the view indexes: 19 hidden sliders, 19
        /// gain boxes and 19 input headers, then 19 output labels with their open buttons, then the
        /// reset label. The ViewData setter and the data branch of UpdateData use these lists, so
        /// Init has to run before data is bound. The sliders and boxes are brought to the front so
        /// that, once shown, they cover the painted cells.
        /// </summary>
        public override void Init()
        {
            base.Init();

            _lblIn = new List<MyLabel>();
            _levelTrackBars = new LevelTrackBar[_inNum];
            _myTextBoxs = new MyTextBox[_inNum];
            for (int i = 0; i < _inNum; i++)
            {
                _levelTrackBars[i] = new LevelTrackBar()
                {
                    Visible = false,
                    ButtonImage = Track_VerticalBtn,
                    Size = new Size(_btnWidth, _lvHeight),
                    BackColor = Color.FromArgb(32, 46, 59)
                };
                Controls.Add(_levelTrackBars[i]);
                _levelTrackBars[i].BringToFront();

                _myTextBoxs[i] = new MyTextBox
                {
                    DecimalOffset = 1,
                    MaxLength = 4
                    ,
                    Visible = false,
                    Size = new Size(_btnWidth, _btnHight),
                    BackColor = Color.Black
                };
                Controls.Add(_myTextBoxs[i]);
                _myTextBoxs[i].BringToFront();

                MyLabel lbl = new MyLabel
                {
                    Value = new NotifyValue<string>(),
                    ForeColor = ColorTranslator.FromHtml("#e1e0e0"),
                    BackColor = Color.FromArgb(60, 60, 60),
                    labelDis =
                    {
                        Tag = i
                    },
                    Padding = new Padding(0),
                    Size = new Size(_btnWidth, _btnHight),
                    Tag = i,
                    Font = _formattedText
                };
                _lblIn.Add(lbl);
                Controls.Add(lbl);
            }
            _lblOut = new List<MyLabel>();
            _lblOut2 = new List<CheckedButton>();
            for (int i = 0; i < _outNum; i++)
            {
                MyLabel lbl = new MyLabel();
                lbl.Size = new System.Drawing.Size(_lblWidth, _btnHight);
                lbl.ForeColor = ColorTranslator.FromHtml("#e1e0e0");
                lbl.BackColor = Color.FromArgb(60, 60, 60);
                lbl.Value = new NotifyValue<string>();
                lbl.Font = _formattedText;
                lbl.Tag = i;
                lbl.labelDis.Tag = i;

                // This button opens its output's gain sliders through Lbl_MouseDown. Its jia_white
                // image changes to jian_white while those sliders are open.
                CheckedButton cbn = new CheckedButton();
                cbn.Size = new System.Drawing.Size(20, _btnHight);
                cbn.ForeColor = ColorTranslator.FromHtml("#e1e0e0");
                cbn.BackColor = Color.FromArgb(60, 60, 60);
                cbn.Value = new NotifyValue<bool>();
                cbn.Font = _formattedText;
                cbn.UnCheckedBackPic = Resources.jia_white;
                cbn.CheckedBackPic = Resources.jia_white;
                cbn.ShowPic = true;
                cbn.BackgroundImageLayout = ImageLayout.Center;
                cbn.Tag = i;
                cbn.MouseDown += new MouseEventHandler(Lbl_MouseDown);
                _lblOut.Add(lbl);
                Controls.Add(lbl);
                _lblOut2.Add(cbn);
                Controls.Add(cbn);
            }

            // Created here but placed and sized by UpdateData.
            lbl_reset = new System.Windows.Forms.Label();
            lbl_reset.Size = new System.Drawing.Size(_lblWidth, _btnHight);
            lbl_reset.ForeColor = System.Drawing.ColorTranslator.FromHtml("#e1e0e0");
            lbl_reset.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            lbl_reset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl_reset.Text = "Reset";
            lbl_reset.Click += new EventHandler(NormalButton_ResetAll_Click);
            lbl_reset.Visible = true;
            Controls.Add(lbl_reset);
        }
        private Label lbl_reset;
        /// <summary>
        /// Sets every entry of MixMatrixValues, across both dimensions, to false, and leaves
        /// MixerValues, which holds the cell check marks, as it is. Each write can fire that
        /// value's change handlers, including the lock recomputation for the processing rows.
        /// </summary>
        private void NormalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _allMixerData.MixMatrixValues.GetLength(0); i++)
                {
                    for (int j = 0; j < _allMixerData.MixMatrixValues.GetLength(1); j++)
                        _allMixerData.MixMatrixValues[i, j].Value = false;
                }
            }
            Invalidate();
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens, moves or closes the gain sliders for the clicked output. The sender's index in
        /// _lblOut2 selects the output, and the sliders are bound to that output's gains, placed
        /// against its row, shown only for inputs in view and enabled only where the cell is not
        /// locked.
        /// </summary>
        private void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            CheckedButton cbn = sender as CheckedButton;

            int selectOut = _lblOut2.Count;
            //判断出输出切换按钮
            if (cbn != null)
                for (int i = 0; i < _lblOut2.Count; i++)
                    if (cbn.Equals(_lblOut2[i]))
                    {
                        selectOut = i;
                        break;
                    }

            _curOutIndex = selectOut;

            UpdateGain(selectOut);
            //16~18行按模拟输出通道数定位
            _curOutIndex = _curOutIndex == 16 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            _curOutIndex = _curOutIndex == 17 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            _curOutIndex = _curOutIndex == 18 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            // The preferred layout starts the sliders at the output's row and hangs them downward,
            // with the gain boxes underneath. Example: _startY 20, row pitch 21, row 2 and
            // _lvHeight 138 give a top of 221, so the sliders start at 83, the row's own Y. If
            // that would land within 20 pixels of the bottom edge, top falls back to the row's Y
            // and the sliders extend upward.
            int top = _startY + (_curOutIndex+1) * (_hdistance + 1) + _lvHeight;
            if (top >= Height - 20)
                top = _startY + (_curOutIndex + 1) * (_hdistance + 1);
            // top never goes above 20 pixels plus one slider height below the first input header,
            // so the sliders never cover the headers.
            if (top <= _lblIn[0].Bottom + _levelTrackBars[0].Height + 20)
                top = _lblIn[0].Bottom + _levelTrackBars[0].Height + 20;

            for (int i = 0; i < _inNum; i++)
            {
                bool isVisible = _levelTrackBars[i].Visible;
                bool _isInView = IsInView(i);

                _levelTrackBars[i].Location = new Point(_listMixerButtons[i][0].MixRect.X, top - _lvHeight);
                _myTextBoxs[i].Location = new Point(_listMixerButtons[i][0].MixRect.X, top);

                // A second click on the same output hides the sliders, while a click on a
                // different output shows them there.
                if (_lastOutIndex == selectOut)
                {
                    _levelTrackBars[i].Visible = !isVisible & _isInView;
                    _myTextBoxs[i].Visible = !isVisible & _isInView;
                }
                else
                {
                    _levelTrackBars[i].Visible = _isInView;
                    _myTextBoxs[i].Visible = _isInView;
                }
                // Sliders over a locked cell are disabled so its gain cannot be changed.
                _levelTrackBars[i].Enabled = _listMixerButtons[i][selectOut].IsEnabled;
                _myTextBoxs[i].Enabled = _listMixerButtons[i][selectOut].IsEnabled;
            }
            // The caption spans the analog input columns plus one more for USB, each column being
            // the slider width plus the 1-pixel gap. Example: 55-pixel sliders with 8 inputs and
            // USB give 56 × 9 = 504.
            tipLable.Width = (_levelTrackBars[0].Width + 1) * ((int)BasicConfig.ModuleConfig.ModuleInfo.InChnnNum + (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? 1 : 0));
            tipLable.MyText = "send to " + _allMixerData.OutputChanName[selectOut].Value;
            tipLable.Location = new Point(_levelTrackBars[0].Location.X, _levelTrackBars[0].Location.Y - tipLable.Height);
            tipLable.Visible = _levelTrackBars[0].Visible;
            tipLable.BringToFront();
            // Only the selected output's button shows jian_white, and only while the sliders are
            // visible; every other button returns to jia_white.
            for (int i = 0; i < _outNum; i++)
                if (i == selectOut)
                {
                    if (i < 16)
                    {
                        _lblOut2[i].CheckedBackPic = _levelTrackBars[0].Visible == false ? Resources.jia_white : Resources.jian_white;
                        _lblOut2[i].UnCheckedBackPic = _levelTrackBars[0].Visible == false ? Resources.jia_white : Resources.jian_white;
                    }
                    else
                    {
                        _lblOut2[i].CheckedBackPic = _levelTrackBars[0].Visible == false ? Resources.jia_white : Resources.jian_white;
                        _lblOut2[i].UnCheckedBackPic = _levelTrackBars[0].Visible == false ? Resources.jia_white : Resources.jian_white;
                    }
                }
                else
                {
                    _lblOut2[i].CheckedBackPic = Resources.jia_white;
                    _lblOut2[i].UnCheckedBackPic = Resources.jia_white;
                }
            _lastOutIndex = selectOut;
        }

        /// <summary>
        /// Decides whether output slot j gets a row. Below 16, the analog half shows the first
        /// OutChnnNum slots, except that an IsUnNormal module shows 0–3 and 8–15 whatever the
        /// count, and the Dante half shows the first OutDigitChnNum. Slots 16, 17 and 18 follow the
        /// USB, USB stereo and TEL flags. Example: analog with OutChnnNum 8 shows rows 0–7.
        /// </summary>
        private bool IsOutView(int j)
        {
            if (j < 16)
            {
                if (_outSel.SelectedIndex == 0)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                    {
                        if (j < 4 || j >= 8)
                        {
                            return true;
                        }
                        return false;
                    }
                    if (j < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        return true;
                    }
                    return false;
                }

                if (j < BasicConfig.ModuleInfo.OutDigitChnNum)
                {
                    return true;
                }
                return false;
            }

            if (j == 16)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)
                {
                    return true;
                }
                return false;
            }

            if (j == 17)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUsbStereo)
                {
                    return true;
                }
                return false;
            }

            if (j == 18)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same rule for input slot i, using the input selector together with InChnnNum or
        /// InDigitChnNum.
        /// </summary>
        private bool IsInView(int i)
        {
            if (i < 16)
            {
                if (_inSel.SelectedIndex == 0)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                    {
                        if (i < 4 || i >= 8)
                        {
                            return true;
                        }
                        return false;
                    }
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        return true;
                    }
                    return false;
                }

                if (i < BasicConfig.ModuleInfo.InDigitChnNum)
                {
                    return true;
                }
                return false;
            }

            if (i == 16)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)
                {
                    return true;
                }
                return false;
            }

            if (i == 17)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUsbStereo)
                {
                    return true;
                }
                return false;
            }

            if (i == 18)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds the lock grid and a first cell layout before any data is bound. Visible input k
        /// sits at column _startX + (k + 1) × (_wdistance + 1), and visible output k at row _startY
        /// + (k + 1) × (_hdistance + 1). With _startX 80 and _wdistance 45, the first visible
        /// column sits at 126 and the second at 172.
        /// </summary>
        private void InitData()
        {
            _listVirtualButtons.Clear();
            for (int i = 0; i < 34; i++)
            {
                List<VirtualButton> tmpVirtualButtons = new List<VirtualButton>();
                for (int j = 0; j < 34; j++)
                {
                    VirtualButton vbt = new VirtualButton();
                    tmpVirtualButtons.Add(vbt);
                }
                _listVirtualButtons.Add(tmpVirtualButtons);
            }
            // The channel counts of the half each selector picks size the control, whose width is
            // 250 pixels plus one pitch per input.
            int out1 = _outSel.SelectedIndex == 0 ? (int)BasicConfig.ModuleInfo.OutChnnNum : (int)BasicConfig.ModuleInfo.OutDigitChnNum;
            int in1 = _inSel.SelectedIndex == 0 ? (int)BasicConfig.ModuleInfo.InChnnNum : (int)BasicConfig.ModuleInfo.InDigitChnNum;

            Width = (in1) * _wdistance + 250;
            if (Parent != null)
                Parent.Width = Width;
            // Centres the output rows in the space below the title. With Height 365, a title
            // height of 30, 8 rows and a pitch of 20, _startY = 30 + (365 − 160 − 30 − 20) / 2 =
            // 107.
            _startY = TitleHeight + (Height - out1 * _hdistance - TitleHeight - 20) / 2;


            _listMixerButtons.Clear();
            _listInTitle.Clear();
            _listOutTitle.Clear();
            _listOutTitle2.Clear();
            int ik = 1, jk = 1;

            int visNum = -1;
            for (int n = 0; n < _inNum; n++)
            {
                MixerButton _x = new MixerButton();
                if (IsInView(n))
                {
                    _x.Visible = true;
                    visNum++;
                }
                else
                {
                    _x.Visible = false;
                }
                _listInTitle.Add(_x);
            }

            visNum = -1;
            for (int n = 0; n < _outNum; n++)
            {
                MixerButton _y = new MixerButton();
                if (IsOutView(n))
                {
                    _y.Visible = true;
                    visNum++;
                }
                else
                {
                    _y.Visible = false;
                }
                _listOutTitle.Add(_y);
                _listOutTitle2.Add(_y);
            }

            //创建混音矩阵
            int positionI = -1, positionJ = 0;
            bool isInVisible = true, isOutVisible = true;
            // positionI advances before the inner loop, but positionJ only after the cell's
            // rectangle is made. Either way a visible cell gets its visible column and row index,
            // while a hidden input shares the last visible column and a hidden output shares the
            // spot of the next visible row.
            for (int i = 0; i < _inNum; i++)
            {
                if (IsInView(i))
                {
                    isInVisible = true;
                    positionI++;
                }
                else
                    isInVisible = false;
                List<MixerButton> tempList = new List<MixerButton>();
                positionJ = 0;
                for (int j = 0; j < _outNum; j++)
                {
                    var tempMixerBtn = new MixerButton
                    {
                        MixRect = new Rectangle(_startX + (positionI + 1) * (_wdistance + ik),
                                _startY + (positionJ + 1) * (_hdistance + jk), _wdistance, _hdistance),
                        InIndex = i,
                        OutIndex = j
                    };
                    if (IsOutView(j))
                    {
                        isOutVisible = true;
                        positionJ++;
                    }
                    else
                        isOutVisible = false;
                    // A cell is painted only when both its input and its output are in view.
                    tempMixerBtn.Visible = isInVisible & isOutVisible;
                    tempList.Add(tempMixerBtn);
                }
                _listMixerButtons.Add(tempList);
            }
        }

        /// <summary>
        /// Recomputes the whole layout from the current sizes and selectors: it places the
        /// selectors, reset label, headers, sliders and cells, rebuilds disPlayRec, reruns
        /// UpdateMixerStatus and raises EventHandler_ParentSizeChanged. Without bound data only the
        /// selectors, the control width and the reset label move, and UpdateMixerStatus returns at
        /// once.
        /// </summary>
        private void UpdateData()
        {

            int out1 = _outSel.SelectedIndex == 0 ? (int)BasicConfig.ModuleInfo.OutChnnNum : (int)BasicConfig.ModuleInfo.OutDigitChnNum;
            int in1 = _inSel.SelectedIndex == 0 ? (int)BasicConfig.ModuleInfo.InChnnNum : (int)BasicConfig.ModuleInfo.InDigitChnNum;

            // Only Dante1616 modules get the selectors on screen, 50 extra pixels of width and a
            // grid start of 130. Elsewhere the selectors and their captions are parked at negative
            // coordinates, outside the visible area.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                Width = (in1) * _wdistance + 250 + 50;
                if (Parent != null)
                    Parent.Width = Width;
                _startX = 130;

                _inSel.Location = new Point(185, 24);
                _outSel.Location = new Point(15, 127);

                labelInput.Location = new Point(85, 24);
                labelOutput.Location = new Point(15, 40);
            }
            else
            {

                _inSel.Location = new Point(-20, -20);
                _outSel.Location = new Point(-20, -20);
                labelInput.Location = new Point(-100, -100);
                labelOutput.Location = new Point(-100, -100);
                Width = (in1) * _wdistance + 250;
                if (Parent != null)
                    Parent.Width = Width;
            }
            _startY = TitleHeight + (Height - out1 * _hdistance - TitleHeight - 20) / 2;
            //重置按钮
            if (lbl_reset != null)
            {
                // The left edge matches the output labels, so the reset label fills the corner
                // above them and to the left of the input headers.
                lbl_reset.Location = new Point(_startX-(_lblWidth-_wdistance), _startY);//进收音按钮的左边
                lbl_reset.Size = new Size(_lblWidth, _hdistance);
            }
            if (_allMixerData != null)
            {
                int ik = 1, jk = 1;

                int positionI = -1;
                for (int i = 0; i < _inNum; i++)
                {
                    MixerButton _x = _listInTitle[i];
                    _x.Content = _allMixerData.InputName[i].Value;

                    _x.MixRect = new Rectangle(_startX + (positionI + 1) * (_wdistance + ik),
                        _startY, _wdistance, _hdistance);

                    if (IsInView(i))
                    {
                        _x.Visible = true;
                        positionI++;
                    }
                    else
                    {
                        _x.Visible = false;
                    }
                    // Headers take the cell size, while the slider and gain box sizes come from
                    // the button size, which Resize keeps equal to the cell pitch.
                    _lblIn[i].Size = new Size(_wdistance, _hdistance);
                    _myTextBoxs[i].Size = new Size(_btnWidth, _btnHight);
                    _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);

                    // Placed after positionI advances, so a visible header lines up with its
                    // column. A hidden header stacks on the visible one before it, and
                    // GetMixButton, which takes the first match in index order, then hits the
                    // visible one.
                    _lblIn[i].Location = new Point(_startX + (positionI + 1) * (_wdistance + ik), _startY);
                    // Same slider placement rule as Lbl_MouseDown, except that the fallback limit
                    // is the bottom of the input grid rather than the control.
                    int top = _startY + (_curOutIndex+1) * (_hdistance + 1) + _lvHeight;
                    if (top >= _startY + _inNum * (_hdistance + 1))
                        top = _startY + (_curOutIndex + 1) * (_hdistance + 1);
                    if (top <= _lblIn[0].Bottom + _levelTrackBars[0].Height + 20)
                        top = _lblIn[0].Bottom + _levelTrackBars[0].Height + 20;
                    _levelTrackBars[i].Location = new Point(_startX + (positionI + 1) * (_wdistance + ik),
                       top - _lvHeight);
                    _myTextBoxs[i].Location = new Point(_startX + (positionI + 1) * (_wdistance + ik),
                      top);
                    tipLable.Location = new Point(_levelTrackBars[0].Location.X, _levelTrackBars[0].Location.Y - tipLable.Height);
                }

                positionI = -1;
                for (int i = 0; i < _outNum; i++)
                {
                    MixerButton tempMixerBtn = _listOutTitle[i];
                    tempMixerBtn.Content = _allMixerData.OutputName[i].Value;

                    tempMixerBtn.MixRect = new Rectangle(_startX, _startY + (positionI + 1) * (_hdistance + jk),
                        _wdistance, _hdistance);

                    if (IsOutView(i))
                    {
                        tempMixerBtn.Visible = true;
                        positionI++;
                    }
                    else
                    {
                        tempMixerBtn.Visible = false;
                    }
                    _lblOut[i].Size = new Size(_lblWidth, _hdistance);
                     // The right edge is _startX + _wdistance, one pixel left of the first cell.
                     // With _startX 50, _lblWidth 80 and _wdistance 55, the label spans 25 to 105
                     // and the first cell starts at 106; the open button sits 22 pixels further
                     // left.
                     _lblOut[i].Location = new Point(_startX - (_lblWidth- _wdistance), _startY + (positionI + 1) * (_hdistance + jk));
                    _lblOut2[i].Size = new Size(20, _hdistance);
                    
                    _lblOut2[i].Location = new Point(_startX - (_lblWidth - _wdistance)-22, _startY + (positionI + 1) * (_hdistance + jk));
                }

                positionI = -1;
                int positionJ = 0;
                bool isInVisible = true, isOutVisible = true;
                for (int i = 0; i < _inNum; i++)
                {
                    if (IsInView(i))
                    {
                        isInVisible = true;
                        positionI++;
                    }
                    else
                        isInVisible = false;
                    positionJ = 0;
                    for (int j = 0; j < _outNum; j++)
                    {
                        MixerButton tempMixerBtn = _listMixerButtons[i][j];
                        // Gain is held in hundredths, so a stored 1250 shows as 12.5.
                        tempMixerBtn.Content = (_allMixerData.Gain[i][j].Value / 100f).ToString("F1");
                        tempMixerBtn.IsChecked = _allMixerData.MixerValues[i][j].Value;
                        tempMixerBtn.MixRect = new Rectangle(_startX + (positionI + 1) * (_wdistance + ik),
                            _startY + (positionJ + 1) * (_hdistance + jk), _wdistance, _hdistance);
                        tempMixerBtn.InIndex = i;
                        tempMixerBtn.OutIndex = j;
                        if (IsOutView(j))
                        {
                            isOutVisible = true;
                            positionJ++;
                        }
                        else
                            isOutVisible = false;
                        tempMixerBtn.Visible = isInVisible & isOutVisible;
                    }
                }

                // After the loops, positionI is the last visible column index and positionJ the
                // visible row count of the last input, and both size the hover area.
                disPlayRec = new Rectangle(
                   _startX, _startY,
                  _startX + (positionI + 1) * (_wdistance + ik) + addWidth,
                 _startY + (positionJ - 1) * (_hdistance + jk)
                   );
            }

            _saveStatus = new bool[_inNum, _outNum];
            // Locks depend on which cells are visible and which half is selected, so they are
            // recomputed after every layout.
            UpdateMixerStatus();
            if (EventHandler_ParentSizeChanged != null)
                EventHandler_ParentSizeChanged(null, null);
        }

        /// <summary>
        ///     绘制界面
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The Paint handlers that base.OnPaint raises run after the grid is drawn, so they
            // draw over it.
            DrawMixerButton(e.Graphics);
            base.OnPaint(e);
            e.Dispose();
        }

        /// <summary>
        /// Recomputes, for each pair (i, j), whether the pair is locked and which colours mark it.
        /// A pair locks when MixMatrixValues has j set in the afcIndex, ansIndex, aecIndex or
        /// amIndex row and ExtMixer list 0, 1, 2 or 3 flags i. It also locks when ExtMixer flags
        /// the current algorithm for afc, ans or aec with that row set and ExtMixer[3] flags i.
        /// Example: MixMatrixValues[afcIndex, 3] and ExtMixer[0][5] both true lock pair (5, 3) in
        /// colour (11, 234, 206).
        /// </summary>
        private void UpdateMixerStatus()
        {
            bool IsDante1616 = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            // 32 by 32 covers both halves on Dante1616 modules; on other modules the loops reach
            // only the first quadrant.
            int MaxInput = 16;
            int MaxOutput = 16;
            if (IsDante1616)
            {
                MaxInput = 32;
                MaxOutput = 32;
            }
            else
            {
                MaxInput = 16;
                MaxOutput = 16;
            }


            if (_allMixerData == null)
                return;
            int currentAlg = _allMixerData.AlgIndex.Value;
            // i and j index both the virtual grid and MixMatrixValues for the save and restore below.
            for (int j = 0; j < MaxInput; j++)
            {
                for (int i = 0; i < MaxOutput; i++)
                {
                    var tmp = new List<Color>();
                    // Pairs locked through the current algorithm's flag get the same colour as the
                    // amIndex row.
                    if ((_allMixerData.ExtMixer[0][currentAlg].Value && _allMixerData.MixMatrixValues[afcIndex, j].Value) ||
                        (_allMixerData.ExtMixer[1][currentAlg].Value && _allMixerData.MixMatrixValues[ansIndex, j].Value) ||
                        (_allMixerData.ExtMixer[2][currentAlg].Value && _allMixerData.MixMatrixValues[aecIndex, j].Value))
                    if (_allMixerData.ExtMixer[3][i].Value)
                        tmp.Add(Color.FromArgb(231, 217, 144));
                    if (_allMixerData.ExtMixer[3][i] != null)
                        if ((_allMixerData.MixMatrixValues[amIndex, j].Value 
                            && _allMixerData.ExtMixer[3][i].Value))
                            tmp.Add(Color.FromArgb(231, 217, 144));
                    if (_allMixerData.MixMatrixValues[afcIndex, j].Value 
                        && _allMixerData.ExtMixer[0][i].Value)
                        tmp.Add(Color.FromArgb(11, 234, 206));
                    if (_allMixerData.MixMatrixValues[aecIndex, j].Value
                        && _allMixerData.ExtMixer[2][i].Value)
                        tmp.Add(Color.FromArgb(255, 128, 128));
                    if (_allMixerData.MixMatrixValues[ansIndex, j].Value 
                        && _allMixerData.ExtMixer[1][i].Value)
                        tmp.Add(Color.FromArgb(162, 239, 125));

                    // The previous state is kept so that the save and restore below happen only
                    // when the lock state changes.
                    var tempBooleen = _listVirtualButtons[i][j].Enabled;

                    _listVirtualButtons[i][j].Enabled =
                        !(
                        _allMixerData.MixMatrixValues[amIndex, j].Value && 
                        _allMixerData.ExtMixer[3][i].Value
                        ||
                        _allMixerData.MixMatrixValues[afcIndex, j].Value && 
                        _allMixerData.ExtMixer[0][i].Value
                        ||
                        _allMixerData.MixMatrixValues[ansIndex, j].Value && 
                        _allMixerData.ExtMixer[1][i].Value
                        ||
                        _allMixerData.MixMatrixValues[aecIndex, j].Value && 
                        _allMixerData.ExtMixer[2][i].Value
                        ||
                        ((_allMixerData.ExtMixer[0][currentAlg].Value && _allMixerData.MixMatrixValues[afcIndex, j].Value) 
                        && _allMixerData.ExtMixer[3][i].Value)
                        ||
                        ((_allMixerData.ExtMixer[1][currentAlg].Value && _allMixerData.MixMatrixValues[ansIndex, j].Value
                        ) && _allMixerData.ExtMixer[3][i].Value)
                        ||
                        ((_allMixerData.ExtMixer[2][currentAlg].Value && _allMixerData.MixMatrixValues[aecIndex, j].Value
                        ) && _allMixerData.ExtMixer[3][i].Value));

                    _listVirtualButtons[i][j].UnEnabledColors = tmp;
                    // Pairs map into the on-screen grid by quadrant. i below 16 or from 16 up
                    // picks the analog or Dante input half, and j does the same for outputs; only
                    // the quadrant matching both selectors is copied, with cell [i % 16][j % 16].
                    // Example: i 20 and j 3 with Dante inputs and analog outputs land on cell
                    // [4][3].
                    if ((i < 16) && (j < 16))
                    {
                        if ((_inSel.SelectedIndex == 0) && (_outSel.SelectedIndex == 0))
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = tmp;
                        }
                    }
                    else if ((i < 16) && (j >= 16))
                    {
                        if (_inSel.SelectedIndex == 0 && _outSel.SelectedIndex == 1)
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = tmp;
                        }
                    }
                    else if ((i >= 16) && (j < 16))
                    {
                        if (_inSel.SelectedIndex == 1 && _outSel.SelectedIndex == 0)
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = tmp;
                        }
                    }
                    else if ((i >= 16) && (j >= 16))
                    {
                        if (_inSel.SelectedIndex == 1 && _outSel.SelectedIndex == 1)
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = tmp;
                        }
                    }
                    // When a pair becomes locked outside a selector change, its routing value is
                    // saved and cleared, and when it unlocks the saved value is put back. Example:
                    // a true entry locked by an ExtMixer flag turns false, then returns to true
                    // once the flag clears.
                    if (tempBooleen && !_listVirtualButtons[i][j].Enabled && !_isInSelChange && !_isOutSelChange)
                    {
                        _listVirtualButtons[i][j].SaveValue = _allMixerData.MixMatrixValues[i, j].Value;
                        _allMixerData.MixMatrixValues[i, j].Value = false;
                    }
                    if (!tempBooleen && _listVirtualButtons[i][j].Enabled && !_isInSelChange && !_isOutSelChange)
                    {
                        _allMixerData.MixMatrixValues[i, j].Value = _listVirtualButtons[i][j].SaveValue;
                    }
                }
            }

            Invalidate();
        }

        /// <summary>
        /// Draws one cell immediately, using the same images, stripes and hover rule as
        /// DrawMixerButton, for a cell whose checked state has just changed.
        /// </summary>
        private void UpdateButton(Graphics drawingContext, MixerButton mbt, Point cp)
        {
            if (mbt.IsEnabled)
            {
                //如果得到焦点
                if ((((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)) ||
                    ((mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y)))
                    && disPlayRec.Contains(cp))
                {
                    if (!mbt.IsChecked)
                    {
                        drawingContext.DrawImage(hover_imgae, mbt.MixRect);
                    }
                    else
                    {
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
                if (mbt.UnEnabledColors != null)
                    if (mbt.UnEnabledColors.Count > 0)
                    {
                        // A locked cell is split into equal vertical stripes, one per lock colour.
                        int width = mbt.MixRect.Width/mbt.UnEnabledColors.Count;
                        for (int i = 0; i < mbt.UnEnabledColors.Count; i++)
                        {
                            Rectangle tempRect = new Rectangle(
                                    mbt.MixRect.X + i*width,
                                    mbt.MixRect.Y,
                                    width,
                                    mbt.MixRect.Height);

                            if ((((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)) ||
                    ((mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y)))
                    && disPlayRec.Contains(cp))
                            {
                                using (Brush myBrush = new SolidBrush(Color.FromArgb(alpha, mbt.UnEnabledColors[i])))
                                {
                                    drawingContext.FillRectangle(myBrush, tempRect);
                                }
                            }
                            else
                            {
                                using (Brush myBrush = new SolidBrush(mbt.UnEnabledColors[i]))
                                {
                                    drawingContext.FillRectangle(myBrush, tempRect);
                                }
                            }
                        }
                    }
                    else
                    {
                        if ((((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)) ||
                    ((mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y)))
                    && disPlayRec.Contains(cp))
                        {
                            drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(alpha, Color.DarkGray)), mbt.MixRect);
                        }
                        else
                        {
                            drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                        }
                    }
                else
                {
                    if ((((mbt.MixRect.X < cp.X) && (cp.X - mbt.MixRect.X < mbt.MixRect.Width) && (mbt.MixRect.X + mbt.MixRect.Width > cp.X)) ||
                    ((mbt.MixRect.Y < cp.Y) && (cp.Y - mbt.MixRect.Y < mbt.MixRect.Height) && (mbt.MixRect.Y + mbt.MixRect.Height > cp.Y)))
                    && disPlayRec.Contains(cp))
                    {
                        drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(alpha, Color.DarkGray)), mbt.MixRect);
                    }
                    else
                    {
                        drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                    }
                }
            }
        }

        /// <summary>
        /// Paints the grid from _listMixerButtons on every repaint. Hidden or zero-sized cells are
        /// skipped, enabled cells draw the default, hover or checked image, and locked cells draw
        /// colour stripes, lighter under hover, or dark grey when no colour is set. Each cell then
        /// gets its Content text centred.
        /// </summary>
        private void DrawMixerButton(Graphics drawingContext)
        {
            if (drawingContext == null)
            {
                return;
            }

            //补正分割线
            drawingContext.FillRectangle(new SolidBrush(Color.Black), _lblOut[0].Right, _lblIn[0].Bottom,
                _lblIn[_lblIn.Count - 1].Right - _lblOut[0].Right, _lblOut[_lblOut.Count - 1].Bottom - _lblIn[0].Bottom + 2);

            // Hover comes from the live mouse position, which is why a mouse move invalidates the
            // control.
            Point cp = PointToClient(MousePosition);
            if (_allMixerData != null)
            {
                for (int j = 0; j < _listMixerButtons.Count; j++)
                {
                    for (int i = 0; i < _listMixerButtons[j].Count; i++)
                    {
                        if (!_listMixerButtons[j][i].Visible)
                            continue;
                        if (_listMixerButtons[j][i].MixRect.Width <= 0 || _listMixerButtons[j][i].MixRect.Height <= 0)
                            continue;
                        if (_listMixerButtons[j][i].IsEnabled)
                        {
                            // The test is true when the cursor's X falls within the cell's column
                            // or its Y within its row, so the whole row and column under the
                            // cursor light up, but only while disPlayRec contains the cursor.
                            if ((((_listMixerButtons[j][i].MixRect.X < cp.X) && (cp.X - _listMixerButtons[j][i].MixRect.X < _listMixerButtons[j][i].MixRect.Width)
                                && (_listMixerButtons[j][i].MixRect.X + _listMixerButtons[j][i].MixRect.Width > cp.X)) ||
                    ((_listMixerButtons[j][i].MixRect.Y < cp.Y) && (cp.Y - _listMixerButtons[j][i].MixRect.Y < _listMixerButtons[j][i].MixRect.Height)
                    && (_listMixerButtons[j][i].MixRect.Y + _listMixerButtons[j][i].MixRect.Height > cp.Y)))
                    && disPlayRec.Contains(cp))
                            {
                                if (!_listMixerButtons[j][i].IsChecked)
                                {
                                    drawingContext.DrawImage(hover_imgae, _listMixerButtons[j][i].MixRect);
                                }
                                else
                                {
                                    drawingContext.DrawImage(checked_image, _listMixerButtons[j][i].MixRect);
                                }
                            }
                            else
                            {
                                if (!_listMixerButtons[j][i].IsChecked)
                                {
                                    drawingContext.DrawImage(mix_default_image, _listMixerButtons[j][i].MixRect);
                                }
                                else
                                {
                                    drawingContext.DrawImage(checked_image, _listMixerButtons[j][i].MixRect);
                                }
                            }
                        }
                        else
                        {
                            if (_listMixerButtons[j][i].UnEnabledColors != null)
                                if (_listMixerButtons[j][i].UnEnabledColors.Count > 0)
                                {
                                    // Integer division sets the stripe width: a 55-pixel cell with
                                    // two colours gets two 27-pixel stripes, and the last pixel
                                    // column stays unpainted.
                                    int width = _listMixerButtons[j][i].MixRect.Width / _listMixerButtons[j][i].UnEnabledColors.Count;
                                    for (int k = 0; k < _listMixerButtons[j][i].UnEnabledColors.Count; k++)
                                    {
                                        Rectangle tempRec = new Rectangle(
                                            _listMixerButtons[j][i].MixRect.X + k * width,
                                            _listMixerButtons[j][i].MixRect.Y, width,
                                            _listMixerButtons[j][i].MixRect.Height);
                                        if ((((_listMixerButtons[j][i].MixRect.X < cp.X) && (cp.X - _listMixerButtons[j][i].MixRect.X < _listMixerButtons[j][i].MixRect.Width)
                                            && (_listMixerButtons[j][i].MixRect.X + _listMixerButtons[j][i].MixRect.Width > cp.X)) ||
                    ((_listMixerButtons[j][i].MixRect.Y < cp.Y) && (cp.Y - _listMixerButtons[j][i].MixRect.Y < _listMixerButtons[j][i].MixRect.Height)
                    && (_listMixerButtons[j][i].MixRect.Y + _listMixerButtons[j][i].MixRect.Height > cp.Y)))
                    && disPlayRec.Contains(cp))
                                        {
                                            using (Brush myBrush = new SolidBrush(Color.FromArgb(alpha, _listMixerButtons[j][i].UnEnabledColors[k])))
                                            {
                                                drawingContext.FillRectangle(myBrush, tempRec);
                                            }
                                        }
                                        else
                                        {
                                            using (Brush myBrush = new SolidBrush(_listMixerButtons[j][i].UnEnabledColors[k]))
                                            {
                                                drawingContext.FillRectangle(myBrush, tempRec);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), _listMixerButtons[j][i].MixRect);
                                }
                            else
                                drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), _listMixerButtons[j][i].MixRect);
                        }
                        if (_listMixerButtons[j][i].Content != null)
                            UpdateContent(drawingContext, _listMixerButtons[j][i].Content,
                                _listMixerButtons[j][i].MixRect, normalForeColor);
                    }
                }
            }

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                // 把上下margin线连接起来
                drawingContext.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                drawingContext.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                drawingContext.DrawLine(new Pen(ColorTranslator.FromHtml("#2c3234"), (float)0.5),
                    new Point(0, TitleHeight),
                    new Point(lbl_reset.Left, lbl_reset.Top));
            }
        }

        /// <summary>
        /// Centres the text in the rectangle both ways, using the shared global font.
        /// </summary>
        private void UpdateContent(Graphics g, string ct, Rectangle rec, Color color)
        {
            var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            g.DrawString(ct, _formattedText, new SolidBrush(color), rec, format);
        }

        /// <summary>
        /// Hooks the device, mouse, selector and resize events once, from the constructor. Mouse
        /// moves only invalidate, which is enough for the hover highlight to follow the cursor.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.TopoAnalysised += DevManager_TopoAnalysised;
            this.MouseDown += MixerView_MouseDown;
            this.MouseMove += MixerView_move;

            _outSel.SelectedIndexChanged += OutSelChanged;
            _inSel.SelectedIndexChanged += InSelChanged;

            DevManager.DeviceLogined += DevManager_DeviceLogined;
            Resize += AllMixerViewControl_Resize;
            Ratio = 2.605f;
        }

        /// <summary>
        /// Every resize starts again from fixed sizes, and only the row pitch follows the height:
        /// it is (Height − 30) / 21 when that exceeds 16, otherwise 16. Example: Height 365 gives
        /// 335 / 21 = 15, so the pitch stays at 16, while Height 500 gives 470 / 21 = 22.
        /// </summary>
        void AllMixerViewControl_Resize(object sender, EventArgs e)
        {
            int outlblHeight = 30;
            int btnHeight = 16;

            _wdistance = 55;
            _hdistance = 20;
            _btnHight = 20;
            _btnWidth = 55;
            _lblWidth = 80;
            _lvHeight = 138;
            _startX = 50;
            _startY = 20;

            _hdistance = (Height - outlblHeight) / (_outNum + 2) > btnHeight ? 
                (Height - outlblHeight) / (int)(_outNum + 2) : btnHeight;
            _btnHight = (Height - outlblHeight) / (_outNum + 2) > btnHeight ? 
                (Height - outlblHeight) / (int)(_outNum + 2) : btnHeight;

            UpdateData();
            Invalidate();
        }

        /// <summary>
        /// Ends the suppression that PresetManager_TopoDownLoaded started.
        /// </summary>
        private void DevManager_TopoAnalysised(object sender, NetEventArgs e)
        {
            _isInSelChange = false;
        }

        /// <summary>
        /// Closes the gain sliders on login. Because they are already hidden when the colours are
        /// chosen, every branch below leaves each output label at the (60, 60, 60) background.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            for (int i = 0; i < _levelTrackBars.Length; i++)
            {
                _levelTrackBars[i].Visible = false;
                _myTextBoxs[i].Visible = false;
            }
            for (int i = 0; i < _outNum; i++)
                if (i == _curOutIndex)
                {
                    if (i < 16)
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible == false ? Color.FromArgb(60, 60, 60) : Color.Gray;
                    else
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible == false ? Color.FromArgb(60, 60, 60) : Color.FromArgb(60, 60, 60);
                }
                else
                    _lblOut[i].BackColor = i < 16 ? Color.FromArgb(60, 60, 60) : Color.FromArgb(60, 60, 60);
        }

        private void DevManager_ChangeDevEvent(object sender, NetEventArgs e)
        {
            ChangeIndex();
        }

        /// <summary>
        ///     变更标识位
        /// </summary>
        public void ChangeIndex()
        {
            // Resets both selectors to analog. isign makes InSelChanged skip its reload, which
            // leaves _isInSelChange set until DevManager_TopoAnalysised or a later InSelChanged
            // clears it; OutSelChanged does not check isign and reloads.
            isign = true;
            _inSel.ChangeSelectIndex(0);
            _outSel.ChangeSelectIndex(0);
            isign = false;
        }

        private bool isign = false;
        /// <summary>
        ///     输入输出方向发生切换变更界面显示
        /// </summary>
        private void InSelChanged(object sender, EventArgs e)
        {
            // Raising the flag first keeps the data reload and the lock recomputation from saving
            // or restoring routing values. The chosen half goes into CurMatrixParm and
            // ViewCollection is asked to refresh this view type; then the sliders are rebound to
            // the last output and the locks recomputed before the flag drops.
            _isInSelChange = true;
            if ((_inSel.SelectedIndex == 0))
            {
                CurMatrixParm.CurInIndex = 0;
            }
            else
            {
                CurMatrixParm.CurInIndex = 1;
            }
            if (isign) return;
            ViewCollection.UpdateViewData(typeof(AllMixerViewControl), CurMatrixParm, CurViList);

            UpdateGain(_lastOutIndex);
            UpdateMixerStatus();
            _isInSelChange = false;
        }

        private void OutSelChanged(object sender, EventArgs e)
        {
            // Same sequence for the output selector.
            _isOutSelChange = true;
            if ((_outSel.SelectedIndex == 0))
            {
                CurMatrixParm.CurOutIndex = 0;
            }
            else
            {
                CurMatrixParm.CurOutIndex = 1;
            }
            ViewCollection.UpdateViewData(typeof(AllMixerViewControl), CurMatrixParm, CurViList);
            UpdateGain(_lastOutIndex);
            UpdateMixerStatus();
            _isOutSelChange = false;
        }

        private void MixerViewControl_Resize(object sender, EventArgs e)
        {
        }

        private void MixerView_move(object sender, MouseEventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Finds the changed gain by scanning all 19 × 19 cells, refreshes that cell's text and
        /// draws it at once on a new Graphics, then invalidates so the next paint redraws the grid.
        /// </summary>
        private void GainValue_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _inNum; i++)
                {
                    for (int j = 0; j < _outNum; j++)
                    {
                        if (_allMixerData.Gain[i][j].Equals(sender))
                        {
                            _listMixerButtons[i][j].Content = (_allMixerData.Gain[i][j].Value / 100f).ToString("F1");
                            UpdateContent(CreateGraphics(), _listMixerButtons[i][j].Content,
                                _listMixerButtons[i][j].MixRect, normalForeColor);
                        }
                    }
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Copies the changed routing flag into its cell's checked state and draws the cell
        /// straight away, using the current cursor for hover, then invalidates.
        /// </summary>
        private void MixerValues_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                Point point = PointToClient(MousePosition);
                for (int i = 0; i < _inNum; i++)
                {
                    for (int j = 0; j < _outNum; j++)
                        if (_allMixerData.MixerValues[i][j].Equals(sender))
                        {
                            _listMixerButtons[i][j].IsChecked = _allMixerData.MixerValues[i][j].Value;
                            UpdateButton(CreateGraphics(), _listMixerButtons[i][j], point);
                        }
                }

                this.Invalidate();
            }
        }

        //获取点击的对象，得到索引
        private MixerButton GetMixButton()
        {
            // The column comes from the input header whose X range holds the click, and the row
            // from the output label whose Y range holds it. Each test substitutes the label's own
            // Y or X, so only one axis counts. A click in a column whose slider is showing returns
            // null, so clicks on the open sliders do not toggle cells.
            int tempI = -1;
            int tempJ = -1;
            for (int i = 0; i < _lblIn.Count; i++)
            {
                Rectangle rec = _lblIn[i].Bounds;
                if (rec.Contains(new Point(_curPoint.X, _lblIn[i].Bounds.Y)))
                {
                    tempI = i;

                    if (tempI < _levelTrackBars.Length)
                    {
                        if (_levelTrackBars[tempI].Visible)
                            return null;
                    }
                    break;
                }
            }

            for (int i = 0; i < _lblOut.Count; i++)
            {
                Rectangle rec = _lblOut[i].Bounds;
                if (rec.Contains(new Point(_lblOut[i].Bounds.X, _curPoint.Y)))
                {
                    tempJ = i;
                    break;
                }
            }
            if (tempI > -1 && tempJ > -1)
                return _listMixerButtons[tempI][tempJ];
            return null;
        }

        private void MixerView_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks are ignored while the control is locked or Win32.IsAdmin is false.
            if (Win32.LockControl || !Win32.IsAdmin)
                return;

            _curPoint = new Point(e.X, e.Y);
            MixerButton mb = GetMixButton();
            if (mb != null)
            {
                // A click on a locked cell is ignored. Otherwise it only flips MixerValues, and
                // MixerValues_Changed then updates the cell.
                if (!mb.IsEnabled)
                    return;
                if (_allMixerData != null)
                    _allMixerData.MixerValues[mb.InIndex][mb.OutIndex].Value = !_allMixerData.MixerValues[mb.InIndex][mb.OutIndex].Value;
            }
        }

        /// <summary>
        /// Rows of MixMatrixValues used for the processing locks. These defaults are replaced from
        /// AecIndex, AfcIndex, AmIndex and AnsIndex when data is bound.
        /// </summary>
        private int aecIndex = 18;

        private int afcIndex = 16;

        private int amIndex = 19;

        private int ansIndex = 17;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the selectors, their captions and the slider caption. Both selectors start at
        /// (−20, −20), outside the visible area, until UpdateData places them, and ChangeLanguage
        /// replaces their item texts. _outSel uses tall items with text at 270 degrees so that it
        /// reads vertically beside the output rows.
        /// </summary>
        private void InitializeComponent()
        {
            ToolItem toolItem1 = new ToolItem();
            ToolItem toolItem2 = new ToolItem();
            ToolItem toolItem3 = new ToolItem();
            ToolItem toolItem4 = new ToolItem();
            this.labelInput = new System.Windows.Forms.Label();
            this.labelOutput = new System.Windows.Forms.Label();
            this._inSel = new ToolBar();
            this._outSel = new ToolBar();
            this.tipLable = new MyLabel();
            this.SuspendLayout();
            // 
            // labelInput
            // 
            this.labelInput.Location = new System.Drawing.Point(50, 345);
            this.labelInput.Name = "labelInput";
            this.labelInput.Size = new System.Drawing.Size(85, 20);
            this.labelInput.TabIndex = 81;
            this.labelInput.Text = "Input";
            this.labelInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutput
            // 
            this.labelOutput.Location = new System.Drawing.Point(19, 66);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.Size = new System.Drawing.Size(16, 86);
            this.labelOutput.TabIndex = 81;
            this.labelOutput.Text = "Output";
            this.labelOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _inSel
            // 
            this._inSel.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this._inSel.IsNormal = true;
            toolItem1.Image = null;
            toolItem1.Tag = null;
            toolItem1.Text = "本地输入";
            toolItem2.Image = null;
            toolItem2.Tag = null;
            toolItem2.Text = "Dante输入";
            this._inSel.Items.Add(toolItem1);
            this._inSel.Items.Add(toolItem2);
            this._inSel.ItemSize = new System.Drawing.Size(80, 20);
            this._inSel.ItemSpace = 5;
            this._inSel.Location = new System.Drawing.Point(-20, -20);
            this._inSel.Name = "_inSel";
            this._inSel.SelColor = System.Drawing.Color.DarkGray;
            this._inSel.Size = new System.Drawing.Size(168, 20);
            this._inSel.StringAngle = 0F;
            this._inSel.TabIndex = 79;
            this._inSel.Text = "toolBar1";
            // 
            // _outSel
            // 
            this._outSel.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this._outSel.IsNormal = false;
            toolItem3.Image = null;
            toolItem3.Tag = null;
            toolItem3.Text = "本地输出";
            toolItem4.Image = null;
            toolItem4.Tag = null;
            toolItem4.Text = "Dante输出";
            this._outSel.Items.Add(toolItem3);
            this._outSel.Items.Add(toolItem4);
            this._outSel.ItemSize = new System.Drawing.Size(20, 100);
            this._outSel.ItemSpace = 5;
            this._outSel.Location = new System.Drawing.Point(-20, -20);
            this._outSel.Name = "_outSel";
            this._outSel.SelColor = System.Drawing.Color.DarkGray;
            this._outSel.Size = new System.Drawing.Size(20, 208);
            this._outSel.StringAngle = 270F;
            this._outSel.TabIndex = 80;
            this._outSel.Text = "toolBar1";
            // 
            // tipLable
            // 
            this.tipLable.BackColor = System.Drawing.Color.FromArgb(32, 46, 59);
            this.tipLable.ControlId = 0;
            this.tipLable.CurrentValue = null;
            this.tipLable.IsExternalPaint = false;
            this.tipLable.IsSetp = false;
            this.tipLable.LinkControlId = 0;
            this.tipLable.Location = new System.Drawing.Point(250, 159);
            this.tipLable.MyCursor = System.Windows.Forms.Cursors.Default;
            this.tipLable.MyText = "";
            this.tipLable.Name = "tipLable";
            this.tipLable.Size = new System.Drawing.Size(365, 20);
            this.tipLable.TabIndex = 82;
            this.tipLable.Text = "myLabel1";
            this.tipLable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tipLable.Visible = false;
            // 
            // AllMixerViewControl
            // 
            this.Controls.Add(this.tipLable);
            this.Controls.Add(this.labelInput);
            this.Controls.Add(this.labelOutput);
            this.Controls.Add(this._inSel);
            this.Controls.Add(this._outSel);
            this.IsShowTitle = true;
            this.Name = "AllMixerViewControl";
            this.Size = new System.Drawing.Size(951, 365);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Per-pair lock state for UpdateMixerStatus. Enabled is false while the pair is locked,
        /// SaveValue holds the routing value cleared when the lock began, and UnEnabledColors holds
        /// the colours of the active locks.
        /// </summary>
        public class VirtualButton
        {
            public bool Enabled = true;

            public bool LastEnabled;

            public bool SaveValue;

            public bool Value;
            public List<Color> UnEnabledColors = new List<Color>();
            public VirtualButton()
            { }
        }

        /// <summary>
        /// A painted cell, not a control. MixRect is its pixel area, InIndex and OutIndex give its
        /// place in the matrix, Content is the gain text, IsChecked is the routing flag, and
        /// IsEnabled with UnEnabledColors is its lock state.
        /// </summary>
        public class MixerButton
        {
            private bool _isChecked;

            public string Content;

            public int InIndex;

            public bool IsEnabled = true;

            public Rectangle MixRect;

            public int OutIndex;

            public bool Visible = true;

            public List<Color> UnEnabledColors { get; set; }

            public bool IsChecked
            {
                set
                {
                    if (_isChecked != value)
                        _isChecked = value;
                }
                get { return _isChecked; }
            }
        }
    }
}
