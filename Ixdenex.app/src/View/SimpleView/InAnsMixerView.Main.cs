/*
 * Drives a view that picks the ANS level and which local and Dante inputs and outputs are routed.
 * The constructor builds the level choices, links the visible level picker to the bound level
 * list, and gathers the designer's buttons into four lists of 16 in label order. Assigning
 * ViewData unbinds the old data, takes the new InAnsMixerViewData, looks up the shared
 * AllMixerViewData, pushes the level, then calls UpdateParam. Output buttons are then enabled or
 * disabled from IsFed each time a watched property changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// ANS 的电平与输入选择
    /// </summary>
    [ToolboxItem(false)]
    public partial class InAnsMixerView
    {
        /// <summary>
        /// Set only by the ViewData setter. It is null whenever the assigned object is not an
        /// InAnsMixerViewData, because the setter uses "as"; IsOutButtonEnabledd then does nothing.
        /// </summary>
        private InAnsMixerViewData _ansMixerViewData;
        /// <summary>
        /// Fetched again from the view-data service on every ViewData assignment rather than passed
        /// in. It is null if the service returns another type.
        /// </summary>
        private AllMixerViewData _allMixerViewData;
        /// <summary>
        /// Index i holds the local input button labelled i+1. For example,
        /// _myCheckButtonInAllMixer0 shows "1", so it sits at index 0.
        /// </summary>
        private readonly List<CheckedButton> _myCheckButtonList = new List<CheckedButton>();
        /// <summary>
        /// Local output buttons in label order. For example, _myCheckButtonOutAllMixer9 shows "10"
        /// and sits at index 9. The first OutChnnNum entries are the routes cleared when nothing
        /// feeds the ANS.
        /// </summary>
        private readonly List<CheckedButton> _checkedOutButtonList = new List<CheckedButton>();
        /// <summary>
        /// Dante input buttons. Their names start at 1, so _checkedButtonIn1 sits at index 0.
        /// </summary>
        private readonly List<CheckedButton> _danteInBtnList = new List<CheckedButton>();
        private readonly List<CheckedButton> _danteOutBtnList = new List<CheckedButton>();
        private readonly Dictionary<int, string> _levelDic = new Dictionary<int, string>();
        private string[] _levelName = new string[0];
        private readonly bool[] _saveStatus = new bool[32];

        /// <summary>
        /// Created by InitializeComponent and null before it runs. The In/Out Dante buttons are
        /// named from 1, while the InAllMixer/OutAllMixer buttons are named from 0.
        /// </summary>
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn1;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn10;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn11;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn12;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn13;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn14;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn15;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn16;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn2;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn3;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn4;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn5;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn6;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn7;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn8;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonIn9;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut1;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut10;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut11;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut12;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut13;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut14;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut15;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut16;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut2;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut3;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut4;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut5;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut6;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut7;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut8;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonOut9;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonTel;
        private Ixdenex.gui.UserControls.CheckedButton _checkedButtonUsb;
        /// <summary>
        /// Its data source is set from AecView.Levels in the constructor. Its Value is reset from
        /// AnsLevel on every ViewData assignment.
        /// </summary>
        private Ixdenex.gui.UserControls.ComboFormBox _comboBoxLevel;
        private System.Windows.Forms.Label _label1;
        private System.Windows.Forms.Label _labelDanteInput;
        private System.Windows.Forms.Label _labelDanteOutput;
        private System.Windows.Forms.Label _labelInput;
        private System.Windows.Forms.Label _lblAnsLevel;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonAutoMixer;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonDucker;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer0;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer1;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer10;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer11;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer12;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer13;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer14;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer15;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer2;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer3;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer4;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer5;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer6;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer7;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer8;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonInAllMixer9;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer0;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer1;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer10;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer11;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer12;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer13;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer14;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer15;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer2;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer3;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer4;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer5;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer6;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer7;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer8;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer9;
        private Ixdenex.gui.UserControls.CheckedButton _myCheckButtonSpl;
        private System.Windows.Forms.Panel _panelLevel;
        private System.Windows.Forms.Panel _pnlLocalIn;
        private System.Windows.Forms.Panel _pnlLocalOut;
        private System.Windows.Forms.Panel _pnlRemoteIn;
        private System.Windows.Forms.Panel _pnlRemoteOut;
        private System.Windows.Forms.ToolTip _toolTip;
        private Ixdenex.gui.UserControls.UPanel _uPanel1;
        private Ixdenex.gui.UserControls.UPanel _uPanel2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton10;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton11;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton13;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton14;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton15;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton16;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton9;
        /// <summary>
        /// The level picker the user sees. Its selected index picks an entry of
        /// keyValuePairs_Value, which is forwarded to _comboBoxLevel.
        /// </summary>
        private Ixdenex.app.UserControls.CoboxEx coboxEx_level;

        /// <summary>
        /// The base view receives EViewType.AfcInMixer and true.
        /// </summary>
        public InAnsMixerView()
            : base(EViewType.AfcInMixer, true)
        {
            // Must run before the lists are filled. Until it runs, every button field is null, and
            // AddRange would store nulls.
            InitializeComponent();
            // The three numbers 6, 12 and 18 go to AecView.Levels to build the selectable level
            // entries.
            _comboBoxLevel.DataSource = AecView.Levels(6, 12, 18);
            // The visible picker sets the level through the hidden list bound to the parameter.
            coboxEx_level.ItemIndexChanged += (s, e) => _comboBoxLevel.SetValue(coboxEx_level.keyValuePairs_Value[coboxEx_level.ItemSelectedIndex]);
            // The designer's panels: Local IN holds the InAllMixer buttons, Local OUT the OutAllMixer
            // ones (with USB and TEL), Dante IN the In buttons, Dante OUT the Out ones.
            _myCheckButtonList.AddRange(new[] { _myCheckButtonInAllMixer0, _myCheckButtonInAllMixer1, _myCheckButtonInAllMixer2, _myCheckButtonInAllMixer3, _myCheckButtonInAllMixer4, _myCheckButtonInAllMixer5, _myCheckButtonInAllMixer6, _myCheckButtonInAllMixer7, _myCheckButtonInAllMixer8, _myCheckButtonInAllMixer9, _myCheckButtonInAllMixer10, _myCheckButtonInAllMixer11, _myCheckButtonInAllMixer12, _myCheckButtonInAllMixer13, _myCheckButtonInAllMixer14, _myCheckButtonInAllMixer15 });
            _checkedOutButtonList.AddRange(new[] { _myCheckButtonOutAllMixer0, _myCheckButtonOutAllMixer1, _myCheckButtonOutAllMixer2, _myCheckButtonOutAllMixer3, _myCheckButtonOutAllMixer4, _myCheckButtonOutAllMixer5, _myCheckButtonOutAllMixer6, _myCheckButtonOutAllMixer7, _myCheckButtonOutAllMixer8, _myCheckButtonOutAllMixer9, _myCheckButtonOutAllMixer10, _myCheckButtonOutAllMixer11, _myCheckButtonOutAllMixer12, _myCheckButtonOutAllMixer13, _myCheckButtonOutAllMixer14, _myCheckButtonOutAllMixer15 });
            // The order matches the names, so the Dante input at index i is _checkedButtonIn(i+1).
            _danteInBtnList.AddRange(new[] { _checkedButtonIn1, _checkedButtonIn2, _checkedButtonIn3, _checkedButtonIn4, _checkedButtonIn5, _checkedButtonIn6, _checkedButtonIn7, _checkedButtonIn8, _checkedButtonIn9, _checkedButtonIn10, _checkedButtonIn11, _checkedButtonIn12, _checkedButtonIn13, _checkedButtonIn14, _checkedButtonIn15, _checkedButtonIn16 });
            // Same numbering as the Dante inputs: _checkedButtonOut16 ends up at index 15.
            _danteOutBtnList.AddRange(new[] { _checkedButtonOut1, _checkedButtonOut2, _checkedButtonOut3, _checkedButtonOut4, _checkedButtonOut5, _checkedButtonOut6, _checkedButtonOut7, _checkedButtonOut8, _checkedButtonOut9, _checkedButtonOut10, _checkedButtonOut11, _checkedButtonOut12, _checkedButtonOut13, _checkedButtonOut14, _checkedButtonOut15, _checkedButtonOut16 });
        }

        /// <summary>
        /// The getter returns the typed field, so reading it right after assigning an incompatible
        /// object gives null.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _ansMixerViewData; }
            set
            {
                // Called before the field is replaced, so anything it reads from _ansMixerViewData
                // is still the previous object.
                UnBindValue();
                _ansMixerViewData = value as InAnsMixerViewData;
                // The mixer data is re-fetched on each assignment, so a later change in the
                // service is picked up the next time ViewData is set.
                _allMixerViewData = Service.ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;
                // The null-conditional leaves the level value null when no valid data was
                // assigned.
                _comboBoxLevel.Value = _ansMixerViewData?.AnsLevel;
                // Runs last, after both data fields and the level value are in place.
                UpdateParam();
            }
        }

        /// <summary>
        /// Reads and writes the enabled state of the SPL button. The designer hides that button, so
        /// enabling it does not make it visible.
        /// </summary>
        private bool IsAncEnable
        {
            get { return _myCheckButtonSpl.Enabled; }
            set { _myCheckButtonSpl.Enabled = value; }
        }

        /// <summary>
        /// Controls only the Ducker button's enabled state; that button is also hidden by the
        /// designer.
        /// </summary>
        private bool IsDuckerEnable
        {
            get { return _myCheckButtonDucker.Enabled; }
            set { _myCheckButtonDucker.Enabled = value; }
        }

        /// <summary>
        /// Controls only the AutoMixer button's enabled state; the designer starts that button
        /// hidden.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return _myCheckButtonAutoMixer.Enabled; }
            set { _myCheckButtonAutoMixer.Enabled = value; }
        }

        /// <summary>
        /// The output, Dante output, USB and TEL buttons are usable only while some input feeds
        /// the ANS. When none does, the first OutChnnNum output routes are cleared.
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            // Without data there is no IsFed flag, so the buttons keep their current state.
            if (_ansMixerViewData == null) return;
            // The 16 local outputs are passed on their own. The Dante outputs are joined with USB
            // and TEL, which are appended after the 16 Dante buttons, so the second group has 18
            // buttons.
            EnableOutputsWhileFed(_ansMixerViewData.IsFed, _checkedOutButtonList, _danteOutBtnList.Concat(new[] { _checkedButtonUsb, _checkedButtonTel }));
        }

        private void MixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change re-checks the outputs, whatever the property's name, so an IsFed
            // change is never missed.
            IsOutButtonEnabledd();
        }

        private void AutoLayOut()
        {
            // Forces the layout pass now rather than waiting for the next resize.
            PerformLayout();
            // Queues a repaint, so moved or re-enabled buttons are redrawn with their current
            // pictures.
            Invalidate();
        }
    }
}
