/*
 * Shows and edits one channel's parametric EQ bands and its crossover high and low corner filters.
 * Setting ViewData copies every band's frequency, gain, Q, bypass and type into parallel per-band
 * control lists indexed by band position, so those lists need at least as many entries as the band
 * list. It then subscribes to change notifications: a band type change toggles that band's Q text
 * box and re-syncs its combo boxes, and any crossover change rebuilds the crossover diagram's
 * settings. Two page labels switch between bands 1–5 and 6–10, and resizing stretches the diagrams
 * and shifts other controls down by the height gained.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using FilterType = Ixdenex.gui.UserControls.FilterType;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class EqView2 : BaseView
    {
        /// <summary>
        /// Bypass buttons, one per band, at the same index as the band in EqParam.EQFilter; the
        /// other per-band lists below follow the same indexing.
        /// </summary>
        private List<CheckedButton> _checkedButtonBypass;

        /// <summary>
        /// Current data, or null until ViewData receives an EqView2Data; the change handlers read
        /// it without first checking it.
        /// </summary>
        private EqView2Data _eqViewData;

        private List<float> lfpos = new List<float>() { 91, 163, 235, 309, 382, 454, 523, 601, 672, 745 };

        private List<Label> _labelList;
        private List<MyTextBox> _textBoxFreq;
        private List<MyTextBox> _textBoxGain;
        private List<MyTextBox> _textBoxQValue;
        private List<TurnKnob> _turnKnobFreq;
        private List<TurnKnob> _turnKnobGain;
        private List<TurnKnob> _turnKnobQValue;

        /// <summary>
        /// Type selectors whose DataSource items carry a TBQ_Type Value; the selected item's Name
        /// is what picks the matching coboxIces entry.
        /// </summary>
        private List<ComboFormBox> comboBoxes;
        /// <summary>
        /// Companion boxes kept in step with comboBoxes via SetItemIndex, using the index Getindex
        /// returns for the selected name in _modeName.
        /// </summary>
        private List<CoboxEx> coboxIces;
        private List<LevelTrackBar> _TrackFreq;
        private List<LevelTrackBar> _TrackGain;
        private List<LevelTrackBar> _TrackOct;
        private List<UPanel> _panelList;

        private FastChannels fastChannels1;
        private PeqDiagram peqDiagram;
        private CheckedButton normalButton_ResetAll;
        private CheckedButton checkedButton_ByPassAll;
        private TurnKnob turnKnob_Freq5;
        private Label label_QValue;
        private TurnKnob turnKnob_Freq0;
        private Label label_Gain;
        private Label label_Freq;
        private TurnKnob turnKnob_Freq9;
        private TurnKnob turnKnob_Freq4;
        private TurnKnob turnKnob_Gain9;
        private TurnKnob turnKnob_Gain4;
        private TurnKnob turnKnob_Freq8;
        private TurnKnob turnKnob_Freq3;
        private TurnKnob turnKnob_QValue9;
        private TurnKnob turnKnob_QValue4;
        private TurnKnob turnKnob_Gain8;
        private Label label14;
        private TurnKnob turnKnob_Gain3;
        private TurnKnob turnKnob_Freq7;
        private TurnKnob turnKnob_Freq2;
        private TurnKnob turnKnob_QValue8;
        private TurnKnob turnKnob_QValue5;
        private TurnKnob turnKnob_QValue3;
        private TurnKnob turnKnob_Gain7;
        private TurnKnob turnKnob_QValue0;
        private TurnKnob turnKnob_Gain2;
        private TurnKnob turnKnob_Gain5;
        private TurnKnob turnKnob_Gain0;
        private TurnKnob turnKnob_QValue6;
        private TurnKnob turnKnob_QValue1;
        private TurnKnob turnKnob_Freq6;
        private TurnKnob turnKnob_Freq1;
        private TurnKnob turnKnob_QValue7;
        private TurnKnob turnKnob_QValue2;
        private TurnKnob turnKnob_Gain6;
        private TurnKnob turnKnob_Gain1;
        private Label peq6to10;
        private Label peq1to5;
        private MonoFilterSimpleComboControl monoFilterControl_High;
        private MonoFilterSimpleComboControl monoFilterControl_Low;
        private UPanel uPanel6;
        private CoboxEx coboxEx6;
        private ComboFormBox comboFormBox6;
        private LevelTrackBar levelTrackBar_oct5;
        private LevelTrackBar levelTrackBar_gain5;
        private LevelTrackBar levelTrackBar_freq5;
        private CheckedButton checkedButton_ByPass5;
        private MyTextBox myTextBox_Freq5;
        private MyTextBox myTextBox_Gain5;
        private MyTextBox myTextBox_QValue5;
        private UPanel uPanel7;
        private CoboxEx coboxEx7;
        private ComboFormBox comboFormBox7;
        private LevelTrackBar levelTrackBar_oct6;
        private LevelTrackBar levelTrackBar_gain6;
        private LevelTrackBar levelTrackBar_freq6;
        private MyTextBox myTextBox_QValue6;
        private MyTextBox myTextBox_Gain6;
        private MyTextBox myTextBox_Freq6;
        private CheckedButton checkedButton_ByPass6;
        private UPanel uPanel8;
        private CoboxEx coboxEx8;
        private ComboFormBox comboFormBox8;
        private LevelTrackBar levelTrackBar_oct7;
        private LevelTrackBar levelTrackBar_gain7;
        private LevelTrackBar levelTrackBar_freq7;
        private MyTextBox myTextBox_QValue7;
        private MyTextBox myTextBox_Gain7;
        private MyTextBox myTextBox_Freq7;
        private CheckedButton checkedButton_ByPass7;
        private UPanel uPanel9;
        private CoboxEx coboxEx9;
        private ComboFormBox comboFormBox9;
        private LevelTrackBar levelTrackBar_oct8;
        private LevelTrackBar levelTrackBar_gain8;
        private LevelTrackBar levelTrackBar_freq8;
        private MyTextBox myTextBox_QValue8;
        private MyTextBox myTextBox_Gain8;
        private MyTextBox myTextBox_Freq8;
        private CheckedButton checkedButton_ByPass8;
        private UPanel uPanel10;
        private CoboxEx coboxEx10;
        private ComboFormBox comboFormBox10;
        private LevelTrackBar levelTrackBar_oct9;
        private LevelTrackBar levelTrackBar_gain9;
        private LevelTrackBar levelTrackBar_freq9;
        private MyTextBox myTextBox_QValue9;
        private MyTextBox myTextBox_Gain9;
        private MyTextBox myTextBox_Freq9;
        private CheckedButton checkedButton_ByPass9;
        private UPanel uPanel1;
        private CoboxEx coboxEx1;
        private ComboFormBox comboFormBox1;
        private LevelTrackBar levelTrackBar_oct0;
        private LevelTrackBar levelTrackBar_gain0;
        private LevelTrackBar levelTrackBar_freq0;
        private CheckedButton checkedButton_ByPass0;
        private MyTextBox myTextBox_Freq0;
        private MyTextBox myTextBox_Gain0;
        private MyTextBox myTextBox_QValue0;
        private UPanel uPanel2;
        private CoboxEx coboxEx2;
        private ComboFormBox comboFormBox2;
        private LevelTrackBar levelTrackBar_oct1;
        private LevelTrackBar levelTrackBar_gain1;
        private LevelTrackBar levelTrackBar_freq1;
        private MyTextBox myTextBox_QValue1;
        private MyTextBox myTextBox_Gain1;
        private MyTextBox myTextBox_Freq1;
        private CheckedButton checkedButton_ByPass1;
        private UPanel uPanel3;
        private CoboxEx coboxEx3;
        private ComboFormBox comboFormBox3;
        private LevelTrackBar levelTrackBar_oct2;
        private LevelTrackBar levelTrackBar_gain2;
        private LevelTrackBar levelTrackBar_freq2;
        private MyTextBox myTextBox_QValue2;
        private MyTextBox myTextBox_Gain2;
        private MyTextBox myTextBox_Freq2;
        private CheckedButton checkedButton_ByPass2;
        private UPanel uPanel4;
        private CoboxEx coboxEx4;
        private ComboFormBox comboFormBox4;
        private LevelTrackBar levelTrackBar_oct3;
        private LevelTrackBar levelTrackBar_gain3;
        private LevelTrackBar levelTrackBar_freq3;
        private MyTextBox myTextBox_QValue3;
        private MyTextBox myTextBox_Gain3;
        private MyTextBox myTextBox_Freq3;
        private CheckedButton checkedButton_ByPass3;
        private UPanel uPanel5;
        private CoboxEx coboxEx5;
        private ComboFormBox comboFormBox5;
        private LevelTrackBar levelTrackBar_oct4;
        private LevelTrackBar levelTrackBar_gain4;
        private LevelTrackBar levelTrackBar_freq4;
        private MyTextBox myTextBox_QValue4;
        private MyTextBox myTextBox_Gain4;
        private MyTextBox myTextBox_Freq4;
        private CheckedButton checkedButton_ByPass4;
        private CheckedButton checkedButton_xover_bypass;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private FilterViewBase xoverDiagram1;

        /// <summary>
        /// Initial Top of each control, keyed by control Name; on resize a control found here is
        /// placed at this value plus the height gained, and a control not found here is not moved.
        /// </summary>
        private Dictionary<string, int> ControlInitTop = new Dictionary<string, int>();
        private TBQ_Type[] _modeData = { TBQ_Type.PEQ, TBQ_Type.HS, TBQ_Type.LS };
        /// <summary>
        /// Name order searched by Getindex when syncing coboxIces; it is PEQ, LS, HS, which differs
        /// from the order of _modeData.
        /// </summary>
        private readonly string[] _modeName = { "PEQ", "LS", "HS" };

        private IContainer components = null;

        public EqView2()
            : base(EViewType.XOVER, true)
        {
            // peq1to5 and peq6to10 are dereferenced right below, so InitializeComponent has to run
            // first.
            InitializeComponent();
            SetView(EViewType.XOVER);
            this.Resize += new EventHandler(EqView_Resize);
            Ratio = 2.246f;

            // Both page labels share one Click handler, which tells them apart by the sender's
            // Name.
            peq1to5.Click += Peq1to5_VisibleChanged;
            peq6to10.Click += Peq1to5_VisibleChanged;
        }

        /// <summary>
        /// Switches the visible page of band panels. Clicking peq1to5 shows panels with index below
        /// 5; clicking peq6to10 shows index 5 and up, e.g. with ten panels only indices 5–9 remain
        /// visible. The clicked label gets the 4_4 image and checkForeColor, the other one the 3_3
        /// image and normalForeColor.
        /// </summary>
        private void Peq1to5_VisibleChanged(object sender, EventArgs e)
        {
            Label s = sender as Label;
            if (s.Name.Equals(this.peq1to5.Name))
            {
                this.peq1to5.Image = Resources.静音按钮4_4;
                this.peq6to10.Image = Resources.静音按钮3_3;
                this.peq1to5.ForeColor = checkForeColor;
                this.peq6to10.ForeColor = normalForeColor;
                for (int i = 0; i < _panelList.Count; i++)
                {
                    _panelList[i].Visible = i < 5;
                }
            }
            else
            {
                this.peq6to10.Image = Resources.静音按钮4_4;
                this.peq1to5.Image = Resources.静音按钮3_3;
                this.peq1to5.ForeColor = normalForeColor;
                this.peq6to10.ForeColor = checkForeColor;
                for (int i = 0; i < _panelList.Count; i++)
                {
                    _panelList[i].Visible = i >= 5;
                }
            }
        }

        /// <summary>
        /// Grows the two diagrams and shifts controls by how far the view's height differs from
        /// initHeight. Example: 50 px taller gives diagrams 188 px high and moves each remembered
        /// control to its initial top + 50; a shorter view gives a negative shift.
        /// </summary>
        private void EqView_Resize(object sender, EventArgs e)
        {
            int controlMoveLength = this.Height - initHeight;
            this.peqDiagram.Height = 138 + controlMoveLength;
            this.xoverDiagram1.Height = 138 + controlMoveLength;

            foreach (Control control in Controls)
            {
                // peqDiagram, fastChannels1 and xoverDiagram1 keep their position; only their
                // height (for the diagrams) follows the resize.
                if (!control.Name.Equals(this.peqDiagram.Name) && ControlInitTop.ContainsKey(control.Name)
                    && !control.Name.Equals(this.fastChannels1.Name) && !control.Name.Equals(this.xoverDiagram1.Name))
                {
                    control.Location = new System.Drawing.Point(control.Left, ControlInitTop[control.Name] + controlMoveLength);
                }
            }

            // Done after the loop so both filter controls sit 17 px below uPanel1's already moved
            // top.
            this.monoFilterControl_High.Top = this.uPanel1.Top + 17;
            this.monoFilterControl_Low.Top = this.uPanel1.Top + 17;
        }

        /// <summary>
        /// Re-syncs a band's type selectors when its SubType raises a change; the band is found by
        /// matching its SubType against the sender.
        /// </summary>
        private void Type_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<TBQ_Type> t = sender as NotifyValue<TBQ_Type>;
            if (_eqViewData != null)
            {
                int index = this._eqViewData.EqParam.EQFilter.FindIndex(d => d.SubType == t);
                if (index >= 0)
               
                        if (comboBoxes[index].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[index].SubType.Value) != null)
                        {
                            // The DataSource is searched first so the selection is only replaced
                            // when the current type has an item; otherwise both boxes keep their
                            // previous selection.
                            comboBoxes[index].DorpDownSelectItem = comboBoxes[index].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[index].SubType.Value);
                            coboxIces[index].SetItemIndex(Getindex(_modeName, comboBoxes[index].DorpDownSelectItem.Name));
                        }
                
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return _eqViewData;
            }
            set
            {
                // Detaches the diagram's index handler before the data is replaced; it is attached
                // again only if the new value is an EqView2Data. Any other value leaves
                // _eqViewData null and the controls showing the old data.
                if (this._eqViewData != null)
                    peqDiagram.CurrentEqIndexChanged -= peqDiagram_CurrentEQIndexChanged;
                this._eqViewData = value as EqView2Data;
                if (this._eqViewData != null)
                {
                    peqDiagram.PeqParam = this._eqViewData.EqParam;
                    checkedButton_ByPassAll.Value = _eqViewData.EqParam.ByPassAll;
                    checkedButton_xover_bypass.Value = _eqViewData.XoverParam.ByPass;
                    monoFilterControl_High.MonoFilterParam = _eqViewData.XoverParam.HighCorner;
                    monoFilterControl_Low.MonoFilterParam = _eqViewData.XoverParam.LowCorner;
                    SubTitleValue = _eqViewData.ChannelName;
                    // Each band's Freq, Gain and QValue go to a knob, a text box and a track bar,
                    // and its SubType to the type combo box, all at the band's index.
                    for (int i = 0; i < this._eqViewData.EqParam.EQFilter.Count; i++)
                    {
                        _turnKnobFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _turnKnobGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _turnKnobQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        _textBoxFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _textBoxGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _textBoxQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        _checkedButtonBypass[i].Value = _eqViewData.EqParam.EQFilter[i].ByPass;
                        _TrackFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _TrackGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _TrackOct[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        comboBoxes[i].Value = _eqViewData.EqParam.EQFilter[i].SubType;
                    }
                    // The page labels appear only with more than five bands; with five or fewer
                    // there is no page to switch to.
                    this.peq1to5.Visible = _eqViewData.EqParam.EQFilter.Count > 5;
                    this.peq6to10.Visible = _eqViewData.EqParam.EQFilter.Count > 5;

                    // Removing before adding keeps one subscription per SubType when the same data
                    // is set again. The direct call with null arguments sets each band's Q
                    // visibility and type selection for its current type.
                    for (int i = 0; i < this._eqViewData.EqParam.EQFilter.Count; i++)
                    {
                        _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged -= SubType_PropertyChanged;
                        _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged += SubType_PropertyChanged;
                        SubType_PropertyChanged(_eqViewData.EqParam.EQFilter[i].SubType, null);
                    }
                    // Same remove-then-add pattern for the channel name and every crossover field,
                    // so repeated sets do not stack handlers.
                    _eqViewData.ChannelName.PropertyChanged -= XOVERParam_Changed2;
                    _eqViewData.XoverParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;

                    monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;

                    // Channel name changes are routed to XOVERParam_Changed2, whose body is empty.
                    _eqViewData.ChannelName.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed2);
                    _eqViewData.XoverParam.ByPass.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_High.MonoFilterParam.FType.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);
                    monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged += new PropertyChangedEventHandler(XOVERParam_Changed);

                    this.peqDiagram.CurrentEqIndexChanged += new EventHandler(peqDiagram_CurrentEQIndexChanged);
                    // Draws the crossover diagram from the new data once; the handler ignores its
                    // arguments, so nulls work.
                    XOVERParam_Changed(null, null);
                }
            }
        }

        public void XOVERParam_Changed2(object sender, EventArgs args)
        {

        }
        /// <summary>
        /// Rebuilds every crossover diagram setting from the current parameters, whichever field
        /// raised the change. _eqViewData is dereferenced before the XoverParam check, so ViewData
        /// must already have been set.
        /// </summary>
        public void XOVERParam_Changed(object sender, EventArgs args)
        {
            if (_eqViewData.XoverParam != null)
            {

                // The diagram flags take the negation of the bypass values: ByPass true gives
                // AllBypass false, and the same holds for LBypass and HBypass.
                xoverDiagram1.AllBypass = !_eqViewData.XoverParam.ByPass.Value;
                // FType is matched against the integer values of the DSP FilterType enum; a value
                // outside the three cases leaves LFilterType as it was.
                switch (monoFilterControl_Low.MonoFilterParam.FType.Value)
                {
                    case (int)Ixdenex.bas.DspParams.FilterType.Bessel:
                        xoverDiagram1.LFilterType = FilterType.BESSEL;
                        break;
                    case (int)Ixdenex.bas.DspParams.FilterType.Butterworth:
                        xoverDiagram1.LFilterType = FilterType.BUTTERWORTH;
                        break;
                    case (int)Ixdenex.bas.DspParams.FilterType.Linkwitz_Riley:
                        xoverDiagram1.LFilterType = FilterType.LINKWITZ;
                        // For Linkwitz-Riley, an odd SubType of 17 or more is raised to the next
                        // even value, e.g. 17 becomes 18 and 19 becomes 20, while 15 or 16 stay
                        // unchanged. This writes to the parameter itself, not only to the diagram.
                        if (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) % 2 != 0 && Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) >= 17)
                            monoFilterControl_Low.MonoFilterParam.SubType.Value = monoFilterControl_Low.MonoFilterParam.SubType.Value + 1;
                        break;
                }
                xoverDiagram1.LowFrep = monoFilterControl_Low.MonoFilterParam.Freq.Value;
                // Folds SubType into 1–8, repeating every 8: 1→1, 8→8, 9→1, 18→2. A SubType of 0
                // gives 0, because C#'s remainder keeps the sign of the dividend (-1 % 8 is -1).
                xoverDiagram1.LowOct = (((int)monoFilterControl_Low.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                xoverDiagram1.LBypass = !monoFilterControl_Low.MonoFilterParam.ByPass.Value;

                switch (monoFilterControl_High.MonoFilterParam.FType.Value)
                {
                    case (int)Ixdenex.bas.DspParams.FilterType.Bessel:
                        xoverDiagram1.HFilterType = FilterType.BESSEL;
                        break;
                    case (int)Ixdenex.bas.DspParams.FilterType.Butterworth:
                        xoverDiagram1.HFilterType = FilterType.BUTTERWORTH;
                        break;
                    case (int)Ixdenex.bas.DspParams.FilterType.Linkwitz_Riley:
                        xoverDiagram1.HFilterType = FilterType.LINKWITZ;
                        // Same odd-to-even adjustment as the low corner, applied to the high
                        // corner's SubType.
                        if (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) % 2 != 0 && Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) >= 17)
                            monoFilterControl_High.MonoFilterParam.SubType.Value = monoFilterControl_High.MonoFilterParam.SubType.Value + 1;
                        break;
                }
                // Runs after both Linkwitz-Riley adjustments, so both filter controls see any
                // SubType just raised.
                monoFilterControl_High.Type_PropertyChanging(null, null);
                monoFilterControl_Low.Type_PropertyChanging(null, null);
                xoverDiagram1.HighFrep = monoFilterControl_High.MonoFilterParam.Freq.Value;
                // Same 1–8 folding as LowOct, applied to the high corner's possibly adjusted
                // SubType.
                xoverDiagram1.HighOct = (((int)monoFilterControl_High.MonoFilterParam.SubType.Value) - 1) % 8 + 1;
                xoverDiagram1.HBypass = !monoFilterControl_High.MonoFilterParam.ByPass.Value;
            }

        }

        /// <summary>
        /// Reacts to a band's type change by showing the Q text box only for PEQ and re-syncing
        /// that band's selectors. The band is located by Equals on its SubType, so a sender not in
        /// the current band list returns early.
        /// </summary>
        private void SubType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<TBQ_Type> t = sender as NotifyValue<TBQ_Type>;
            Filter f = _eqViewData.EqParam.EQFilter.Find(d => d.SubType.Equals(sender));
            int idx = _eqViewData.EqParam.EQFilter.IndexOf(f);
            if (idx < 0) return;
            if (f != null)
            {
                // LS and HS hide the Q text box and PEQ shows it; any other type leaves its
                // visibility unchanged. The Q knob and Q track bar are never toggled here.
                switch (f.SubType.Value)
                {
                    case TBQ_Type.PEQ:
                        _textBoxQValue[idx].Visible = true;
                        break;
                    case TBQ_Type.LS:
                        _textBoxQValue[idx].Visible = false;
                        break;
                    case TBQ_Type.HS:
                        _textBoxQValue[idx].Visible = false;
                        break;
                }
            }
            #region comboBox new method

            if (_eqViewData != null)
            {
                // Same guarded sync as Type_Changed: the selection changes only when comboBoxes
                // holds an item for the new type.
                if (idx >= 0)
               
                        if (comboBoxes[idx].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[idx].SubType.Value) != null)
                        {
                            comboBoxes[idx].DorpDownSelectItem = comboBoxes[idx].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[idx].SubType.Value);
                            coboxIces[idx].SetItemIndex(Getindex(_modeName, comboBoxes[idx].DorpDownSelectItem.Name));
                        }
                
            }
            #endregion

            // Repaints the PEQ curve so it reflects the new band type.
            peqDiagram.Invalidate();
        }
    }
}
