/*
 * Shows one channel's parametric EQ bands and its low and high crossover filters, with ten band
 * panels declared, each holding a knob, text box and track bar for frequency, gain and Q, plus a
 * bypass button and a type combo. Assigning ViewData hands each band's values to the per-band
 * control lists by index, re-subscribes the change handlers and draws the crossover once. A band
 * type change goes through SubType_PropertyChanged, and crossover changes go through
 * XOVERParam_Changed into xoverDiagram1. Two page labels switch between bands 1–5 and 6–10, and
 * resizing stretches the curve diagram and shifts the other controls down.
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
using Ixdenex.bas;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using FilterType = Ixdenex.gui.UserControls.FilterType;

namespace Ixdenex.app.View.SimpleView
{ 
    [ToolboxItem(false)]
    public partial class EqView3 : BaseView
    {
        /// <summary>
        /// The per-band lists below are indexed like EqParam.EQFilter, so entry i of each list
        /// belongs to filter i; the ViewData setter and SubType_PropertyChanged rely on this
        /// alignment.
        /// </summary>
        private List<CheckedButton> _checkedButtonBypass;
        private EqView3Data _eqViewData;
        private List<Label> _labelList;
        private List<MyTextBox> _textBoxFreq;
        private List<MyTextBox> _textBoxGain;
        private List<MyTextBox> _textBoxQValue;
        private List<TurnKnob> _turnKnobFreq;
        private List<TurnKnob> _turnKnobGain;
        private List<TurnKnob> _turnKnobQValue;
        /// <summary>
        /// Type combos per band, in band order; their DataSource items carry a TBQ_Type in Value,
        /// which is matched against a filter's SubType.
        /// </summary>
        List<ComboFormBox> comboBoxes;
        private List<CoboxEx> coboxIces;
        private List<LevelTrackBar> _TrackFreq;
        private List<LevelTrackBar> _TrackGain;
        private List<LevelTrackBar> _TrackOct;
        /// <summary>
        /// Band panels in band order; the page labels show indexes 0–4 or 5–9 of this list.
        /// </summary>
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
        private List<float> lfpos = new List<float>() { 88, 160, 232, 306, 379, 451, 520, 598, 669, 742 };
        /// <summary>
        /// Maps a control's Name to the Top it should have at the base height; EqView_Resize moves
        /// only controls that have an entry here.
        /// </summary>
        private Dictionary<string, int> ControlInitTop = new Dictionary<string, int>();
        /// <summary>
        /// Parallel to _modeName by position: index 0 is PK/"PEQ", 1 is LS, 2 is HS.
        /// </summary>
        private TBQ_Type[] _modeData = new TBQ_Type[]{TBQ_Type.PK, TBQ_Type.LS, TBQ_Type.HS};
        private readonly string[] _modeName = new string[]{"PEQ", "LS", "HS"};
        private IContainer components = null;
        /// <summary>
        /// The page labels share one click handler, which tells them apart by the sender's Name.
        /// </summary>
        public EqView3() : base(EViewType.Demo, true)
        {
            InitializeComponent();
            SetView(EViewType.Demo);
            Resize += EqView_Resize;
            Ratio = 2.246f;

            peq1to5.Click += Peq1to5_VisibleChanged;
            peq6to10.Click += Peq1to5_VisibleChanged;
        }
        /// <summary>
        /// Despite its name this runs on a page label's Click, not on a visibility change. The
        /// clicked label gets the highlighted image and checkForeColor, the other the plain look,
        /// and only the panels of that page stay visible.
        /// </summary>
        private void Peq1to5_VisibleChanged(object sender, EventArgs e)
        {
            Label label = sender as Label;
            if (label.Name.Equals(peq1to5.Name)) {
                peq1to5.Image = Resources.静音按钮4_4;
                peq6to10.Image = Resources.静音按钮3_3;
                peq1to5.ForeColor = checkForeColor;
                peq6to10.ForeColor = normalForeColor;
                for (int i = 0; i < _panelList.Count; i++) {
                    // Panels 0–4 are the first page, so with ten panels indexes 5–9 are hidden
                    // here.
                    _panelList[i].Visible = i < 5;
                }
            } else {
                peq6to10.Image = Resources.静音按钮4_4;
                peq1to5.Image = Resources.静音按钮3_3;
                peq1to5.ForeColor = normalForeColor;
                peq6to10.ForeColor = checkForeColor;
                for (int i = 0; i < _panelList.Count; i++) {
                    // The second page shows every panel from index 5 on, so with ten panels that
                    // is indexes 5–9.
                    _panelList[i].Visible = i < 5 ? false : true;
                }
            }
        }

       /// <summary>
       /// Keeps the layout anchored to the bottom as the view grows or shrinks. h is the change in
       /// height from initHeight, for example 40 when the view is 40 pixels taller.
       /// </summary>
       private void EqView_Resize(object sender, EventArgs e)
        {
            int h = Height - initHeight;
            // The curve diagram absorbs the whole change: with h = 40 it becomes 178 pixels high.
            peqDiagram.Height = 138 + h;
            foreach (object control in Controls)
            {
                Control c = control as Control;
                // The diagram is resized rather than moved, and fastChannels1 is left where it is
                // even if it has a recorded top.
                if (c.Name.Equals(peqDiagram.Name) == false)
                {
                    if (ControlInitTop.ContainsKey(c.Name))
                    {
                        if (c.Name.Equals(fastChannels1.Name) == false)
                            c.Location = new Point(c.Left, ControlInitTop[c.Name] + h);
                    }
                }
            }
            // Both crossover controls follow the first band panel, sitting 17 pixels below its top
            // after the panels have been moved.
            monoFilterControl_High.Top = uPanel1.Top + 17;
            monoFilterControl_Low.Top = uPanel1.Top + 17;

        }

        /// <summary>
        /// Puts a band's combo selection back in line with its filter's SubType. The sender must be
        /// the SubType value object of one of the filters; if no filter owns it, or no ViewData is
        /// set, nothing changes.
        /// </summary>
        private void Type_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<TBQ_Type> old = sender as NotifyValue<TBQ_Type>;
            if (_eqViewData != null)
            {
                // The matching compares the value objects themselves, not their TBQ_Type values,
                // so two bands with the same type are still told apart.
                int i = _eqViewData.EqParam.EQFilter.FindIndex(d => d.SubType == old);
                if (i >= 0)
                {
                    // Picks the DataSource item whose Value equals the filter's type, for example
                    // the item holding TBQ_Type.LS, and selects it only if one exists.
                    var ny = comboBoxes[i].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[i].SubType.Value);
                    if (ny != null) comboBoxes[i].DorpDownSelectItem = comboBoxes[i].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[i].SubType.Value);
                }
            }
        }

		/// <summary>
		/// Setting a value that is not an EqView3Data leaves _eqViewData null and skips all syncing
		/// below.
		/// </summary>
		public override IViewData ViewData
		{
			get
			{
				return _eqViewData;
			}
			set
			{
                // The curve diagram's band-index handler is removed before the new data is taken,
                // so it is never attached twice.
                if (_eqViewData != null) peqDiagram.CurrentEqIndexChanged -= peqDiagram_CurrentEQIndexChanged;
				_eqViewData = value as EqView3Data;
				if (_eqViewData != null)
				{
					peqDiagram.PeqParam = this._eqViewData.EqParam;
					checkedButton_ByPassAll.Value = _eqViewData.EqParam.ByPassAll;
					checkedButton_xover_bypass.Value = _eqViewData.XoverParam.ByPass;

					SubTitleValue = _eqViewData.ChannelName;
                    // The loop runs over the filter count, so every per-band list needs at least
                    // that many entries. Each band's knob, text box and track bar all receive the
                    // same Freq, Gain and QValue.
                    for (int i = 0; i < _eqViewData.EqParam.EQFilter.Count; i++)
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

						// Giving the combo the SubType value lets it show the band's current type;
						// the selected item is set separately in SubType_PropertyChanged.
						comboBoxes[i].Value = _eqViewData.EqParam.EQFilter[i].SubType;
                    }
                    // Paging only matters past five bands, so with five or fewer filters both page
                    // labels are hidden.
                    peq1to5.Visible = peq6to10.Visible = _eqViewData.EqParam.EQFilter.Count> 5 ;
                    for (int k = 0; k < _eqViewData.EqParam.EQFilter.Count; k++)
					{
                        // Removing before adding keeps a single subscription per filter when the
                        // same data is assigned again.
                        _eqViewData.EqParam.EQFilter[k].SubType.PropertyChanged -= SubType_PropertyChanged;
						_eqViewData.EqParam.EQFilter[k].SubType.PropertyChanged += SubType_PropertyChanged;
						// Called directly with null args so the Q box visibility and combo
						// selection match each band's current type right away.
						SubType_PropertyChanged(_eqViewData.EqParam.EQFilter[k].SubType, null);
					}
                    // Same remove-then-add pattern for the channel name, the crossover bypass and
                    // the four settings of each crossover control, all of which end in
                    // XOVERParam_Changed except the channel name.
                    _eqViewData.ChannelName.PropertyChanged-=XOVERParam_Changed2;
                    _eqViewData.XoverParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;

                    monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;



                    _eqViewData.ChannelName.PropertyChanged+=XOVERParam_Changed2;
                    _eqViewData.XoverParam.ByPass.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;

                    monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                    monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;

                    peqDiagram.CurrentEqIndexChanged += peqDiagram_CurrentEQIndexChanged;

                    
                    // Draws the crossover diagram once from the current values, since no change
                    // notification has fired yet.
                    XOVERParam_Changed(null, null);

				}
			}
        }
        /// <summary>
        /// Attached to the channel-name notification in the ViewData setter; it takes no action.
        /// </summary>
        public void XOVERParam_Changed2(object sender, EventArgs args)
        {
        }
        /// <summary>
        /// Copies both crossover filters into xoverDiagram1. It reads _eqViewData, so it must only
        /// run after ViewData has been set to an EqView3Data.
        /// </summary>
        public void XOVERParam_Changed(object sender, EventArgs args)
        {
            if (_eqViewData.XoverParam != null)  
            {
                // The diagram flags are the negation of the bypass values: a bypassed crossover
                // gives AllBypass false.
                xoverDiagram1.AllBypass = !_eqViewData.XoverParam.ByPass.Value;
                // FType 0, 1 and 2 map to BW, LR and BS; any other value leaves the diagram's
                // previous low filter type in place.
                switch (monoFilterControl_Low.MonoFilterParam.FType.Value)
                {
                    case 0:
                        xoverDiagram1.LFilterType = FilterType.BW;
                        break;
                    case 1:
                        xoverDiagram1.LFilterType = FilterType.LR;
                        break;
                    case 2:
                        xoverDiagram1.LFilterType = FilterType.BS;
                        // For type 2 an odd SubType below 17 is raised to the next even value, for
                        // example 3 becomes 4. SubType is not among the notifications the setter
                        // subscribes, so this write does not re-enter this handler through them.
                        if (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) < 17)
                            monoFilterControl_Low.MonoFilterParam.SubType.Value = (Topo_S.FilterType_e)(Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value) + 1);
                        break;
                }
                xoverDiagram1.LowFrep = monoFilterControl_Low.MonoFilterParam.Freq.Value;
                
                // Folds the SubType number onto 1–8: 4 gives (3 % 8) + 1 = 4, 12 gives (11 % 8) +
                // 1 = 4. A SubType of 0 gives (-1 % 8) + 1 = 0, because C# keeps the sign of the
                // dividend.
                xoverDiagram1.LowOct = (Convert.ToInt32(monoFilterControl_Low.MonoFilterParam.SubType.Value)-1) % 8 + 1;
                xoverDiagram1.LBypass = !monoFilterControl_Low.MonoFilterParam.ByPass.Value;
                // Same mapping and BS adjustment as for the low filter, applied to the high
                // filter.
                switch (monoFilterControl_High.MonoFilterParam.FType.Value)
                {
                    case 0:
                        xoverDiagram1.HFilterType = FilterType.BW;
                        break;
                    case 1:
                        xoverDiagram1.HFilterType = FilterType.LR;
                        break;
                    case 2:
                        xoverDiagram1.HFilterType = FilterType.BS;
                        if (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) < 17)
                            monoFilterControl_High.MonoFilterParam.SubType.Value = (Topo_S.FilterType_e)(Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value) + 1);
                        break;
                }
                // Both controls are called after any SubType adjustment above, so they see the
                // adjusted values. The low frequency and order were already copied to the diagram
                // before this call, while the high ones are copied after it.
                monoFilterControl_High.Type_PropertyChanging(null, null);
                monoFilterControl_Low.Type_PropertyChanging(null, null);
                xoverDiagram1.HighFrep = monoFilterControl_High.MonoFilterParam.Freq.Value;
                // The high order uses the same folding onto 1–8 as the low one, for example 10
                // gives (9 % 8) + 1 = 2.
                xoverDiagram1.HighOct = (Convert.ToInt32(monoFilterControl_High.MonoFilterParam.SubType.Value)-1) % 8 + 1;
                xoverDiagram1.HBypass = !monoFilterControl_High.MonoFilterParam.ByPass.Value;
            }
        }

		/// <summary>
		/// Runs when a band's type changes, and once per band from the ViewData setter with null
		/// args, which it never reads. The sender is the filter's SubType value object.
		/// </summary>
		private void SubType_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            NotifyValue<TBQ_Type> notifyValue = sender as NotifyValue<TBQ_Type>;
            // The owning filter is found by identity of the value object, and idx is its position
            // in all the per-band lists.
            Filter filter = _eqViewData.EqParam.EQFilter.Find(d => d.SubType.Equals(sender));
            int idx = _eqViewData.EqParam.EQFilter.IndexOf(filter);
            // A sender that belongs to no filter stops here, so nothing below indexes the lists
            // with -1.
            if (idx < 0) return;
            if (filter != null)
			{
				// Only a peaking band uses Q, so its Q text box is shown for PK and hidden for LS
				// and HS; the Q knob and track bar are left as they are.
				switch (filter.SubType.Value)
				{
					case TBQ_Type.PK:
						_textBoxQValue[idx].Visible =true;
						break;
					case TBQ_Type.LS:
                        _textBoxQValue[idx].Visible = false;

						break;
					case TBQ_Type.HS:
                        _textBoxQValue[idx].Visible = false;
						break;
				}
			}
			if (_eqViewData != null)
			{
                if (idx >= 0) {
                    // Selects the combo item whose Value equals the band's type, and moves the
                    // matching CoboxEx only if such an item exists.
                    var ny = comboBoxes[idx].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[idx].SubType.Value);
                    if (ny != null) {
                        comboBoxes[idx].DorpDownSelectItem = comboBoxes[idx].DataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[idx].SubType.Value);
                        // The CoboxEx index is worked out from the selected item's Name and
                        // _modeName, so those names have to match the entries "PEQ", "LS" and
                        // "HS".
                        coboxIces[idx].SetItemIndex(Getindex(_modeName, comboBoxes[idx].DorpDownSelectItem.Name));
                    }
                }
			}
            // The curve diagram is repainted so its drawing picks up the band's new type.
            peqDiagram.Invalidate();
		}
    }
}
