/*
 * Shows one channel's equalizer bands and its low and high crossover filters in a BaseView. Init
 * collects the designer's per-band controls into parallel lists and records each child control's
 * starting Top. Init must run before ViewData is set, because the setter indexes those lists. The
 * setter copies an EqView2Data into the controls, gives the EQ parameters to the PEQ diagram and
 * the crossover corners to the two filter controls, and subscribes to their change events. Each
 * crossover change runs XOVERParam_Changed, which copies filter type, frequency, order and bypass
 * into the crossover diagram, while resizing stretches the PEQ diagram and shifts the other
 * controls.
 */
namespace Ixdenex.app.View.SimpleView
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using Ixdenex.app;
    using Ixdenex.app.Properties;
    using Ixdenex.bas;
    using static Ixdenex.bas.Core.Topo_S;
    using Ixdenex.bas.Helper;
    using Ixdenex.bas.Manager;
    using Ixdenex.bas.NetData;
    using Ixdenex.gui;
    using Ixdenex.gui.UserControls;
    using Ixdenex.gui.UserControls.Diagram;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public partial class EqView : BaseView
    {
        /// <summary>
        /// Start of the parallel per-band lists. Each holds five entries in band order 0 to 4 and
        /// is filled in Init. The ViewData setter and the Init loop use one index across all of
        /// them, so their order must match.
        /// </summary>
        private List<Ixdenex.gui.UserControls.CheckedButton> _checkedButtonBypass;
        /// <summary>
        /// Stays null until ViewData receives an EqView2Data. XOVERParam_Changed does nothing while
        /// it is null.
        /// </summary>
        private EqView2Data _eqViewData;
        /// <summary>
        /// Only its Count, which is five, is used here, as the loop bound in Init and in
        /// peqDiagram_CurrentEQIndexChanged.
        /// </summary>
        private List<Label> _labelList;
        private List<Ixdenex.gui.UserControls.MyTextBox> _textBoxFreq;
        private List<Ixdenex.gui.UserControls.MyTextBox> _textBoxGain;
        private List<Ixdenex.gui.UserControls.MyTextBox> _textBoxQValue;
        private List<Ixdenex.gui.UserControls.TurnKnob> _turnKnobFreq;
        private List<Ixdenex.gui.UserControls.TurnKnob> _turnKnobGain;
        private List<Ixdenex.gui.UserControls.TurnKnob> _turnKnobQValue;
        private List<Ixdenex.gui.UserControls.LevelTrackBar> _TrackFreq;
        private List<Ixdenex.gui.UserControls.LevelTrackBar> _TrackGain;
        private List<Ixdenex.gui.UserControls.LevelTrackBar> _TrackOct;
        /// <summary>
        /// One panel per band in band order, so panel i gets the colour peqDiagram.EqColorList[i]
        /// when band i is highlighted.
        /// </summary>
        private List<Ixdenex.gui.UserControls.UPanel> _panelList;
        /// <summary>
        /// Maps each direct child control's Name to its Top as Init found it. EqView_Resize moves
        /// controls relative to these stored values, not to their current position, so repeated
        /// resizes do not add up.
        /// </summary>
        private Dictionary<string, int> ControlInitTop = new Dictionary<string, int>();
        private FastChannels fastChannels1;
        private Ixdenex.gui.UserControls.CheckedButton normalButton_ResetAll;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Freq4;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Gain4;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Freq3;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_QValue4;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Gain3;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Freq2;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_QValue3;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Gain2;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Freq1;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_QValue2;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Gain1;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_QValue1;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Freq0;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_Gain0;
        private Ixdenex.gui.UserControls.TurnKnob turnKnob_QValue0;
        private Ixdenex.gui.UserControls.Diagram.PeqDiagram peqDiagram;
        private Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_Low;
        private Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_High;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_xover_bypass;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPassAll;
        private Ixdenex.gui.UserControls.UPanel uPanel5;
        private Ixdenex.app.UserControls.CoboxEx coboxEx5;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox5;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_oct4;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_gain4;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_freq4;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_QValue4;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain4;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass4;
        private Ixdenex.gui.UserControls.UPanel uPanel3;
        private Ixdenex.app.UserControls.CoboxEx coboxEx3;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox3;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_oct2;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_gain2;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_freq2;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_QValue2;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain2;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass2;
        private Ixdenex.gui.UserControls.UPanel uPanel4;
        private Ixdenex.app.UserControls.CoboxEx coboxEx4;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox4;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_oct3;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_gain3;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_freq3;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_QValue3;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain3;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass3;
        private Ixdenex.gui.UserControls.UPanel uPanel2;
        private Ixdenex.app.UserControls.CoboxEx coboxEx2;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox2;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_oct1;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_gain1;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_freq1;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_QValue1;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain1;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass1;
        private Ixdenex.gui.UserControls.UPanel uPanel1;
        private Ixdenex.app.UserControls.CoboxEx coboxEx1;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox1;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_oct0;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_gain0;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_freq0;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass0;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq0;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain0;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_QValue0;
        private Label label_QValue;
        private Label label_Gain;
        private Label label_Freq;
        private Label label14;
        private FilterViewBase xoverDiagram1;
        private Label label5;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label1;

        private List<float> lfpos = new List<float>() { 88f, 160f, 232f, 306f, 379f };

        /// <summary>
        /// Designer component container, released in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EqView()
            : base(EViewType.InputView, true)
        {
            // InitializeComponent runs first because SetView writes to fastChannels1 and
            // BackColor. The Resize handler is attached only after the child controls exist.
            InitializeComponent();
            SetView(EViewType.InputView);
            Resize += new EventHandler(EqView_Resize);
            Ratio = 1.2f;
        }

        /// <summary>
        /// Stretches the PEQ diagram by the change in view height and shifts every recorded control
        /// down by the same amount. For example, if Height is 40 more than initHeight, peqDiagram
        /// becomes 178 tall and each recorded control sits 40 below its initial Top. If Height
        /// shrinks, dif is negative and controls move up.
        /// </summary>
        private void EqView_Resize(object sender, EventArgs e)
        {
            int dif = Height - initHeight;
            peqDiagram.Height = 138 + dif;
            foreach (Control control in Controls)
            {
                // The two diagrams and fastChannels1 keep their place. Controls missing from
                // ControlInitTop are also left alone, which covers every control if Init has not
                // run yet, so that the dictionary lookup below cannot fail.
                if (control.Name.Equals(peqDiagram.Name)
                    || !ControlInitTop.ContainsKey(control.Name)
                    || control.Name.Equals(fastChannels1.Name)
                    || control.Name.Equals(xoverDiagram1.Name))
                    continue;

                control.Location = new Point(control.Left, ControlInitTop[control.Name] + dif);
            }
            // Placed after the loop so both filter controls follow uPanel1's new position and
            // override any value the loop gave them.
            monoFilterControl_High.Top = uPanel1.Top + 17;
            monoFilterControl_Low.Top = uPanel1.Top + 17;
        }

        /// <summary>
        /// 传入的数据
        /// </summary>
        public override IViewData ViewData
        {
            get => _eqViewData;
            // Binds a new data object. Its values are copied into every band and crossover
            // control, and then the change handlers are rewired.
            set
            {
                // Only the diagram's index event is detached from the previous binding. It is
                // attached again further down once the new data is accepted.
                if (_eqViewData != null)
                    peqDiagram.CurrentEqIndexChanged -= peqDiagram_CurrentEQIndexChanged;

                // A value that is null or not an EqView2Data leaves _eqViewData null. In that case
                // nothing below runs, so the controls keep showing the previous values.
                _eqViewData = value as EqView2Data;
                if (_eqViewData != null)
                {
                    // The diagram receives the whole EQ parameter set. The band controls below
                    // receive per-filter values taken from the same set.
                    peqDiagram.PeqParam = _eqViewData.EqParam;

                    // PEQ参数
                    checkedButton_ByPassAll.Value = _eqViewData.EqParam.ByPassAll;
                    // XOVERParam
                    checkedButton_xover_bypass.Value = _eqViewData.XoverParam.ByPass;
                    monoFilterControl_High.MonoFilterParam = _eqViewData.XoverParam.HighCorner;
                    monoFilterControl_Low.MonoFilterParam = _eqViewData.XoverParam.LowCorner;

                    SubTitleValue = _eqViewData.ChannelName;

                    // Each EQFilter index selects the same slot in all the lists built by Init.
                    // Those lists have five entries, so the lists must exist and the filter count
                    // must not exceed five, or the indexing throws.
                    for (int index = 0; index < _eqViewData.EqParam.EQFilter.Count; ++index)
                    {
                        // Bind旋钮与PEQ
                        _turnKnobFreq[index].Value = _eqViewData.EqParam.EQFilter[index].Freq;
                        _turnKnobGain[index].Value = _eqViewData.EqParam.EQFilter[index].Gain;
                        _turnKnobQValue[index].Value = _eqViewData.EqParam.EQFilter[index].QValue;

                        _textBoxFreq[index].Value = _eqViewData.EqParam.EQFilter[index].Freq;
                        _textBoxGain[index].Value = _eqViewData.EqParam.EQFilter[index].Gain;
                        _textBoxQValue[index].Value = _eqViewData.EqParam.EQFilter[index].QValue;

                        _TrackFreq[index].Value = _eqViewData.EqParam.EQFilter[index].Freq;
                        _TrackGain[index].Value = _eqViewData.EqParam.EQFilter[index].Gain;
                        _TrackOct[index].Value = _eqViewData.EqParam.EQFilter[index].QValue;

                        _checkedButtonBypass[index].Value = _eqViewData.EqParam.EQFilter[index].ByPass;
                    }

                    // Each handler is removed before it is added. Setting ViewData again therefore
                    // never attaches the same handler twice.
                    _eqViewData.ChannelName.PropertyChanged -= XOVERParam_Changed2;

                    // XOVERParam
                    _eqViewData.XoverParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    // H
                    monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;
                    // L
                    monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;

                    // These subscriptions attach to the objects just handed to the filter
                    // controls, so they track the newly bound data.
                    _eqViewData.ChannelName.PropertyChanged += XOVERParam_Changed2;

                    // XOVERParam
                    _eqViewData.XoverParam.ByPass.PropertyChanged += XOVERParam_Changed;
                    // H
                    monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;
                    //  L
                    monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;

                    peqDiagram.CurrentEqIndexChanged += peqDiagram_CurrentEQIndexChanged;

                    // Pushes the new crossover state into the diagram at once, without waiting for
                    // a property change.
                    XOVERParam_Changed(null, null);
                }
            }
        }

        public void XOVERParam_Changed2(object sender, EventArgs args)
        {

        }

        /// <summary>
        /// Copies the crossover state into xoverDiagram1. The diagram's bypass flags are the
        /// negation of each parameter's ByPass value. For both corners, FType selects the filter
        /// type and Freq the frequency, while SubType gives the order value through a modulo step.
        /// Low-side values are read before the Type_PropertyChanging calls and high-side values
        /// after them.
        /// </summary>
        public void XOVERParam_Changed(object sender, EventArgs args)
        {
            // Does nothing unless both _eqViewData and its XoverParam are set. The ViewData
            // setter calls this once data is set.
            if (_eqViewData?.XoverParam != null)
            {
                xoverDiagram1.AllBypass = !_eqViewData.XoverParam.ByPass.Value;
                // FType 0, 1 and 2 map to Butterworth, Bessel and Linkwitz. Any other value leaves
                // the diagram's current low filter type unchanged.
                switch (monoFilterControl_Low.MonoFilterParam.FType.Value)
                {
                    case 0:
                        xoverDiagram1.LFilterType = FilterType.Butterworth;
                        break;
                    case 1:
                        xoverDiagram1.LFilterType = FilterType.Bessel;
                        break;
                    case 2:
                        xoverDiagram1.LFilterType = FilterType.Linkwitz;
                        // For Linkwitz, an odd SubType of 17 or more is moved to the next even
                        // value, for example 17 becomes 18 and 19 becomes 20. Lower or even values
                        // stay as they are.
                        if (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) >= 17)
                        {
                            // SubType is not among the properties this view subscribes to, so this
                            // write does not re-enter the handler through those subscriptions.
                            monoFilterControl_Low.MonoFilterParam.SubType.Value = (FilterType_e)(Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) + 1);
                        }
                        break;
                    default:
                        break;

                }

                xoverDiagram1.LowFrep = monoFilterControl_Low.MonoFilterParam.Freq.Value;
                // Maps SubType onto 1 to 8 in repeating groups of eight. SubType 10 gives (9 % 8)
                // + 1 = 2, and an adjusted 18 gives (17 % 8) + 1 = 2. Because C# keeps the sign in
                // %, SubType 0 gives 0.
                xoverDiagram1.LowOct = (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                xoverDiagram1.LBypass = !monoFilterControl_Low.MonoFilterParam.ByPass.Value;

                switch (monoFilterControl_High.MonoFilterParam.FType.Value)
                {
                    case 0:
                        xoverDiagram1.HFilterType = FilterType.Butterworth;
                        break;
                    case 1:
                        xoverDiagram1.HFilterType = FilterType.Bessel;
                        break;
                    case 2:
                        xoverDiagram1.HFilterType = FilterType.Linkwitz;
                        if (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) >= 17)
                        {
                            monoFilterControl_High.MonoFilterParam.SubType.Value = (FilterType_e)(Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) + 1);
                        }

                        break;
                    default:
                        break;
                }
                // Called for both corners after any SubType adjustment on either side. The
                // high-side frequency, order and bypass are read after these calls.
                monoFilterControl_High.Type_PropertyChanging(null, null);
                monoFilterControl_Low.Type_PropertyChanging(null, null);

                xoverDiagram1.HighFrep = monoFilterControl_High.MonoFilterParam.Freq.Value;
                xoverDiagram1.HighOct = (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                xoverDiagram1.HBypass = !monoFilterControl_High.MonoFilterParam.ByPass.Value;
            }
        }


        /// <summary>
        /// One-time setup that must run before ViewData is set or the view is resized. It fills the
        /// band lists, hides the knobs and track bars, styles the text boxes, centres each panel's
        /// children, and records every child's initial Top.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // The same ten-value list is passed to every frequency knob through InitTurnKnob.
            int[] safeFreqList = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            // Five colours, one per band, indexed by band number when highlighting the current
            // band.
            peqDiagram.EqColorList = new List<Color>() { Color.FromArgb(0, 0, 0), Color.FromArgb(255, 0, 0), Color.FromArgb(255, 255, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 255, 255) };
            _panelList = new List<UPanel>()
            {
                uPanel1,
                uPanel2,
                uPanel3,
                uPanel4,
                uPanel5,
            };
            _labelList = new List<Label>()
            {
                label2,
                label2,
                label3,
                label4,
                label5
            };

            _turnKnobFreq = new List<TurnKnob>()
            {
                turnKnob_Freq0,
                turnKnob_Freq1,
                turnKnob_Freq2,
                turnKnob_Freq3,
                turnKnob_Freq4
            };

            _turnKnobGain = new List<TurnKnob>()
            {
                turnKnob_Gain0,
                turnKnob_Gain1,
                turnKnob_Gain2,
                turnKnob_Gain3,
                turnKnob_Gain4
            };

            _turnKnobQValue = new List<TurnKnob>()
            {
                turnKnob_QValue0,
                turnKnob_QValue1,
                turnKnob_QValue2,
                turnKnob_QValue3,
                turnKnob_QValue4
            };

            _textBoxFreq = new List<MyTextBox>()
            {
                myTextBox_Freq0,
                myTextBox_Freq1,
                myTextBox_Freq2,
                myTextBox_Freq3,
                myTextBox_Freq4
            };

            _textBoxGain = new List<MyTextBox>()
            {
                myTextBox_Gain0,
                myTextBox_Gain1,
                myTextBox_Gain2,
                myTextBox_Gain3,
                myTextBox_Gain4
            };

            _textBoxQValue = new List<MyTextBox>()
            {
                myTextBox_QValue0,
                myTextBox_QValue1,
                myTextBox_QValue2,
                myTextBox_QValue3,
                myTextBox_QValue4
            };

            _checkedButtonBypass = new List<CheckedButton>()
            {
                checkedButton_ByPass0,
                checkedButton_ByPass1,
                checkedButton_ByPass2,
                checkedButton_ByPass3,
                checkedButton_ByPass4
            };

            _TrackFreq = new List<LevelTrackBar>()
            {
                levelTrackBar_freq0,
                levelTrackBar_freq1,
                levelTrackBar_freq2,
                levelTrackBar_freq3,
                levelTrackBar_freq4
            };

            _TrackGain = new List<LevelTrackBar>()
            {
                levelTrackBar_gain0,
                levelTrackBar_gain1,
                levelTrackBar_gain2,
                levelTrackBar_gain3,
                levelTrackBar_gain4
            };


            _TrackOct = new List<LevelTrackBar>()
            {
                levelTrackBar_oct0,
                levelTrackBar_oct1,
                levelTrackBar_oct2,
                levelTrackBar_oct3,
                levelTrackBar_oct4
            };


            // Runs five times, matching the five entries in each band list. Knobs and track bars
            // are hidden, so the text boxes are the visible value fields.
            for (int index = 0; index < _labelList.Count; ++index)
            {
                // 初始化旋钮
                _turnKnobFreq[index].Visible = false;
                _turnKnobGain[index].Visible = false;
                _turnKnobQValue[index].Visible =  false;

                // textBox
                _textBoxFreq[index].BackgroundImage = Resources.txtbkg;
                _textBoxGain[index].BackgroundImage = Resources.txtbkg;
                _textBoxQValue[index].BackgroundImage = Resources.txtbkg;

                _textBoxFreq[index].BackgroundImageLayout = ImageLayout.Stretch;
                _textBoxGain[index].BackgroundImageLayout = ImageLayout.Stretch;
                _textBoxQValue[index].BackgroundImageLayout = ImageLayout.Stretch;

                _TrackFreq[index].Visible = false;
                _TrackGain[index].Visible = false;
                _TrackOct[index].Visible = false;

            }

            // 对数据进行格式化
            foreach (TurnKnob turnKnob in _turnKnobFreq)
            {
                turnKnob.InitTurnKnob(safeFreqList);
            }
            //对组合框的位置设置
            foreach (var panel in _panelList)
            {
                // Centres each child horizontally and keeps its vertical position. For example, a
                // 50-wide child in a 70-wide panel gets x = (70 - 50) / 2 = 10.
                for (int i = 0; i < panel.Controls.Count; i++)
                {
                    panel.Controls[i].Location = new Point((panel.Width - panel.Controls[i].Width) / 2, panel.Controls[i].Top);
                }

            }

            // Dictionary.Add throws on an existing key. A second Init call, or two direct children
            // sharing a Name, therefore throws here.
            foreach (Control control in Controls)
            {
                ControlInitTop.Add(control.Name, control.Top);
            }

            // All the static labels use the base view's normal foreground colour.
            label_Freq.ForeColor=BaseView.normalForeColor;
            label_Gain.ForeColor = BaseView.normalForeColor;
            label_QValue.ForeColor = BaseView.normalForeColor;
            label14.ForeColor = BaseView.normalForeColor;
            label1.ForeColor = BaseView.normalForeColor;
            label2.ForeColor = BaseView.normalForeColor;
            label3.ForeColor = BaseView.normalForeColor;
            label4.ForeColor = BaseView.normalForeColor;
            label5.ForeColor = BaseView.normalForeColor;
        }

        /// <summary>
        /// 窗体输入输出样式
        /// </summary>
        /// <param name="inOrOut">输入或者输出</param>
        public override void SetView(EViewType inOrOut)
        {
            // Stores the input or output mode for this view and its channel strip. Then it picks
            // the background colour from the input or output setting in the system configuration.
            base.SetView(inOrOut);
            InOrOut = inOrOut;
            fastChannels1.InOrOut = inOrOut;
            
            BackColor = ConfigHelper.GetColor(InOrOut == EViewType.InputView ? Configuration.DeviceConfig.SysConfig.InViewColor : Configuration.DeviceConfig.SysConfig.OutViewColor);

        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Reloads every caption from Resources. Unit suffixes are added to the column labels,
            // and tags are added to the two bypass-all buttons.
            base.ChangeLanguage();

            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;

            label_Freq.Text = Resources.EQView_Freq + "(Hz)";
            label_Gain.Text = Resources.EQView_Gain + "(dB)";
            label_QValue.Text = Resources.EQView_QValue + "(oct)";
            label14.Text = Resources.UserForm_ListviewType;

            checkedButton_ByPass0.UnCheckText = Resources.EQView_ByPass0_UnChecked;
            checkedButton_ByPass0.CheckText = Resources.EQView_ByPass0_Checked;

            checkedButton_ByPass1.UnCheckText = Resources.EQView_ByPass1_UnChecked;
            checkedButton_ByPass1.CheckText = Resources.EQView_ByPass1_Checked;

            checkedButton_ByPass2.UnCheckText = Resources.EQView_ByPass2_UnChecked;
            checkedButton_ByPass2.CheckText = Resources.EQView_ByPass2_Checked;

            checkedButton_ByPass3.UnCheckText = Resources.EQView_ByPass3_UnChecked;
            checkedButton_ByPass3.CheckText = Resources.EQView_ByPass3_Checked;

            checkedButton_ByPass4.UnCheckText = Resources.EQView_ByPass4_UnChecked;
            checkedButton_ByPass4.CheckText = Resources.EQView_ByPass4_Checked;

            // Both bypass-all buttons use the same resource strings. The "[P]" and "[X]" suffixes
            // tell the PEQ bypass apart from the crossover bypass.
            checkedButton_ByPassAll.UnCheckText = Resources.EQView_ByPassAll_UnChecked + "[P]";
            checkedButton_ByPassAll.CheckText = Resources.EQView_ByPassAll_Checked + "[P]";

            checkedButton_xover_bypass.UnCheckText = Resources.EQView_ByPassAll_UnChecked + "[X]";
            checkedButton_xover_bypass.CheckText = Resources.EQView_ByPassAll_Checked + "[X]";


            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;

            // The filter controls refresh their own texts first. Their bypass button captions are
            // then set here, so these values are the last ones written by this method.
            monoFilterControl_Low.ChangeLanguage();
            monoFilterControl_High.ChangeLanguage();

            monoFilterControl_Low.ByPassButtonUnCheckText = Resources.XOVERView_LowByPassButtonUnCheckText;
            monoFilterControl_Low.ByPassButtonCheckText = Resources.XOVERView_LowByPassButtonCheckText;

            monoFilterControl_High.ByPassButtonUnCheckText = Resources.XOVERView_HighByPassButtonUnCheckText;
            monoFilterControl_High.ByPassButtonCheckText = Resources.XOVERView_HighByPassButtonCheckText;

            Title = Resources.EQView_Text;
        }

        #region 重置

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Asks for confirmation and resets the view data for the current input or output mode
            // only when the dialog returns OK.
            var msg = new ThemeForm.MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            if (msg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ResetViewData(InOrOut);
            }
            // Cleared whatever the answer, so the reset button never stays checked.
            normalButton_ResetAll.Checked = false;

        }

        #endregion

        /// <summary>
        /// Highlights the panel of the diagram's current band with that band's colour at alpha 25
        /// and clears the other panels. An index outside 0 to 4, such as -1, leaves every panel
        /// transparent.
        /// </summary>
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < _labelList.Count; i++)
            {
                if (i == peqDiagram.CurrentEqIndex)
                    _panelList[i].BackColor = Color.FromArgb(25, peqDiagram.EqColorList[i]);
                else
                    _panelList[i].BackColor = Color.Transparent;

            }
        }

        /// <summary>
        /// After the base view's cleanup, calls Component.Dispose, which reaches Dispose(true)
        /// below.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            base.Dispose();
        }

        /// <summary>
        /// Standard disposal pattern: the designer container is released only on an explicit
        /// dispose, and the base class always finishes the work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
