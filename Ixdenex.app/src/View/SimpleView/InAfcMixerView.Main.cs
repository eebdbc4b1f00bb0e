/*
 * Lets the AFC pick its inputs and outputs: local and Dante input buttons, local and Dante output
 * buttons plus USB and TEL, the ducker and SPL feeds, and a noise compensation level picker. The
 * constructor builds the designer controls, links the visible level picker to the hidden level
 * box, and gathers the sixteen buttons of each panel into lists whose index is the channel number.
 * Assigning ViewData unbinds the old data, writes the new values into the buttons while unbound,
 * hides buttons beyond the model's channel counts, binds, and then calls each change handler once
 * so the derived enabled states match the new data. Local output states do not come from the AFC
 * data but from the AFC's column of the shared routing matrix in AllMixerViewData.
 */
using System;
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
    /// AFC 的输入选择：本地与 Dante 输入、自动混音、闪避、噪声补偿的接入
    /// </summary>
    [ToolboxItem(false)]
    public partial class InAfcMixerView : BaseView
    {
        /// <summary>
        /// Null until ViewData receives an InAfcMixerViewData; every handler shown returns early
        /// while it is null.
        /// </summary>
        private InAfcMixerViewData _afcMixerData;
        /// <summary>
        /// Local input buttons; index i shows MixerValues[i] of the AFC data.
        /// </summary>
        private readonly List<CheckedButton> _checkedButtonList = new List<CheckedButton>();
        /// <summary>
        /// Local output buttons; index i shows row i of the routing matrix at the AFC's column.
        /// </summary>
        private readonly List<CheckedButton> _checkedOutButtonList = new List<CheckedButton>();
        /// <summary>
        /// Dante input buttons in channel order, so checkedButtonIn1 is index 0 and shows
        /// DanteMixerValues[0].
        /// </summary>
        private readonly List<CheckedButton> _danteInBtnList = new List<CheckedButton>();
        private readonly List<CheckedButton> _danteOutBtnList = new List<CheckedButton>();
        /// <summary>
        /// Maps a level value to its display name; ANSLevel_PropertyChanged uses it to go from the
        /// stored level to a picker position.
        /// </summary>
        private readonly Dictionary<short, string> _levelDic = new Dictionary<short, string>();
        /// <summary>
        /// Level names in the visible picker's order, searched by Getindex to turn a name into an
        /// item index.
        /// </summary>
        private string[] _levelName = new string[0];
        private readonly bool[] _saveStatus = new bool[32];

        /// <summary>
        /// Carries the AFCLevel parameter assigned in the ViewData setter; the visible
        /// coboxEx_level only writes into it.
        /// </summary>
        private Ixdenex.gui.UserControls.ComboFormBox _comboBoxLevel;
        private System.Windows.Forms.Label _lblAnsLevel;
        private System.Windows.Forms.ToolTip _toolTip;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn10;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn11;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn13;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn14;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn15;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn16;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonIn9;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut10;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut11;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut13;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut14;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut15;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut16;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButtonOut9;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_AutoMixer;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_Ducker;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_0;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_10;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_11;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_13;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_14;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_15;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_InAllMixer_9;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_0;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_10;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_11;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_13;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_14;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_15;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_9;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_SPL;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_TEL;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_USB;
        private Ixdenex.app.UserControls.CoboxEx coboxEx_level;
        private Ixdenex.gui.UserControls.ComboFormBox comboBox_level;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_DanteInput;
        private System.Windows.Forms.Label label_DanteOutput;
        private System.Windows.Forms.Label label_In;
        private System.Windows.Forms.Label label_Out;
        private System.Windows.Forms.Panel panelLevel;
        private System.Windows.Forms.Panel pnlLocalIn;
        private System.Windows.Forms.Panel pnlLocalOut;
        private System.Windows.Forms.Panel pnlRemoteIn;
        private System.Windows.Forms.Panel pnlRemoteOut;
        private Ixdenex.gui.UserControls.UPanel uPanel1;
        private Ixdenex.gui.UserControls.UPanel uPanel2;

        public InAfcMixerView()
            : base(EViewType.AfcInMixer, true)
        {
            // The designer fields below have no initializers and are null until this runs, so the
            // event hookup and the list building must follow it.
            InitializeComponent();
            // The visible picker sets the level through the hidden list bound to the parameter.
            coboxEx_level.ItemIndexChanged += (s, e) => _comboBoxLevel.SetValue(coboxEx_level.keyValuePairs_Value[coboxEx_level.ItemSelectedIndex]);
            // The designer's panels: Local IN holds the InAllMixer buttons, Local OUT the
            // OutAllMixer ones (with USB and TEL), Dante IN the In buttons, Dante OUT the Out ones.
            _checkedButtonList.AddRange(new[] { checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, checkedButton_InAllMixer_2, checkedButton_InAllMixer_3, checkedButton_InAllMixer_4, checkedButton_InAllMixer_5, checkedButton_InAllMixer_6, checkedButton_InAllMixer_7,
                checkedButton_InAllMixer_8, checkedButton_InAllMixer_9, checkedButton_InAllMixer_10, checkedButton_InAllMixer_11, checkedButton_InAllMixer_12, checkedButton_InAllMixer_13, checkedButton_InAllMixer_14, checkedButton_InAllMixer_15 });
            // All four lists rely on sixteen buttons each, because the setter indexes the local
            // and Dante output lists with one shared counter.
            _checkedOutButtonList.AddRange(new[] { checkedButton_OutAllMixer_0, checkedButton_OutAllMixer_1, checkedButton_OutAllMixer_2, checkedButton_OutAllMixer_3, checkedButton_OutAllMixer_4, checkedButton_OutAllMixer_5, checkedButton_OutAllMixer_6, checkedButton_OutAllMixer_7,
                checkedButton_OutAllMixer_8, checkedButton_OutAllMixer_9, checkedButton_OutAllMixer_10, checkedButton_OutAllMixer_11, checkedButton_OutAllMixer_12, checkedButton_OutAllMixer_13, checkedButton_OutAllMixer_14, checkedButton_OutAllMixer_15 });
            _danteInBtnList.AddRange(new[] { checkedButtonIn1, checkedButtonIn2, checkedButtonIn3, checkedButtonIn4, checkedButtonIn5, checkedButtonIn6, checkedButtonIn7, checkedButtonIn8,
                checkedButtonIn9, checkedButtonIn10, checkedButtonIn11, checkedButtonIn12, checkedButtonIn13, checkedButtonIn14, checkedButtonIn15, checkedButtonIn16 });
            _danteOutBtnList.AddRange(new[] { checkedButtonOut1, checkedButtonOut2, checkedButtonOut3, checkedButtonOut4, checkedButtonOut5, checkedButtonOut6, checkedButtonOut7, checkedButtonOut8,
                checkedButtonOut9, checkedButtonOut10, checkedButtonOut11, checkedButtonOut12, checkedButtonOut13, checkedButtonOut14, checkedButtonOut15, checkedButtonOut16 });
            UpdateData();
        }

        public override IViewData ViewData
        {
            get { return _afcMixerData; }
            set
            {
                // Runs while the field still holds the previous data, so it acts on the old
                // bindings before they are replaced.
                UnBindValue();
                _afcMixerData = value as InAfcMixerViewData;
                // For null or another type the buttons keep their old values and no binding is
                // restored.
                if (_afcMixerData == null) return;
                _comboBoxLevel.Value = _afcMixerData.AfcParam.AFCLevel;
                for (var i = 0; i < _checkedButtonList.Count; i++)
                {
                    // Values are read for all sixteen indexes, even for hidden buttons, so
                    // MixerValues must have at least sixteen entries.
                    _checkedButtonList[i].Value = _afcMixerData.MixerValues[i];
                    // With InChnnNum = 8, buttons 0 to 7 show and 8 to 15 hide, but all sixteen
                    // still hold values.
                    _checkedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                }
                for (var i = 0; i < _danteInBtnList.Count; i++)
                {
                    _danteInBtnList[i].Value = _afcMixerData.DanteMixerValues[i];
                    _danteInBtnList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                }
                // Local OUT: the AFC's row of the routing matrix, to the outputs, USB (16) and TEL (17).
                var all = (AllMixerViewData)Service.ViewDataService.GetViewData(typeof(AllMixerViewData));
                // The AFC's column in the matrix; with AfcIndex = 20, output button i reads
                // MixerValues[i][20].
                int afc = all.AfcIndex.Value;
                for (var i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    // This loop fills both local and Dante outputs with the same index, so the
                    // Dante output list must be as long as the local one.
                    _checkedOutButtonList[i].Value = all.MixerValues[i][afc];
                    _checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    _danteOutBtnList[i].Value = _afcMixerData.DanteOutMixerValues[i];
                    _danteOutBtnList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;
                }
                // Rows 16 and 17 are read even when USB or TEL is hidden, so the matrix needs
                // those rows on every model.
                checkedButton_USB.Value = all.MixerValues[16][afc];
                checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
                checkedButton_TEL.Value = all.MixerValues[17][afc];
                checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
                // The ducker and SPL feeds are single values, not per-channel lists.
                checkedButton_Ducker.Value = _afcMixerData.DuckerMixerValues;
                checkedButton_SPL.Value = _afcMixerData.SplMixerValues;
                // Binding comes after every value has been written, then the handlers are called
                // directly.
                BindValue();
                // The handlers are called with null sender and arguments, so each must work
                // without them, as ANSLevel_PropertyChanged does by reading only the data.
                afcMixerView_PropertyChanged(null, null);
                InANCMixerView_PropertyChanged(null, null);
                InDuckerMixerView_PropertyChanged(null, null);
                InAutoMixerView_PropertyChanged(null, null);
                ANSLevel_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// ANC enablement has no field of its own; it is the Enabled state of the SPL button.
        /// </summary>
        private bool IsAncEnable
        {
            get { return checkedButton_SPL.Enabled; }
            set { checkedButton_SPL.Enabled = value; }
        }

        /// <summary>
        /// Stored as the Enabled state of the ducker button.
        /// </summary>
        private bool IsDuckerEnable
        {
            get { return checkedButton_Ducker.Enabled; }
            set { checkedButton_Ducker.Enabled = value; }
        }

        /// <summary>
        /// Stored as the Enabled state of the auto mixer button.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return checkedButton_AutoMixer.Enabled; }
            set { checkedButton_AutoMixer.Enabled = value; }
        }

        /// <summary>
        /// The output, Dante output, REC and TEL buttons are usable only while some input feeds the
        /// AFC. When none does, the AFC's routes to the first OutChnnNum outputs are cleared.
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            if (_afcMixerData == null) return;
            // The local output list goes as its own argument, apart from the Dante output, USB and
            // TEL buttons, because only the local routes are cleared while the others are merely
            // enabled or disabled.
            EnableOutputsWhileFed(_afcMixerData.IsFed, _checkedOutButtonList, _danteOutBtnList.Concat(new[] { checkedButton_USB, checkedButton_TEL }));
        }

        private void MixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change to the mixer values re-evaluates whether the AFC is fed and so whether
            // the output buttons are usable.
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Shows the AFC level of the data in the level box.
        /// </summary>
        private void ANSLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData == null) return;
            // The level goes value to name through _levelDic, name to position through Getindex
            // over _levelName, then to the picker; the constructor's handler takes the opposite
            // path through keyValuePairs_Value.
            short level = _afcMixerData.AfcParam.AFCLevel.Value;
            // A level missing from the dictionary leaves the picker on its current item rather
            // than failing.
            if (_levelDic.ContainsKey(level))
                coboxEx_level.SetItemIndex(Getindex(_levelName, _levelDic[level]));
        }
    }
}
