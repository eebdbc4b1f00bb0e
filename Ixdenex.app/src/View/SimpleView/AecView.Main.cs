/*
 * Shows and edits one AecViewData object: the ViewData setter copies its two levels and its mixer
 * flag arrays onto the level pickers and the checked buttons, then rebinds them. The constructor
 * fills the pickers' choices, links each visible picker to a hidden one, and gathers the
 * designer's buttons into lists. Each list's order matches the index order of the data array it is
 * loaded from. Channel counts from BasicConfig.ModuleInfo decide how many buttons of each row are
 * shown.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas.Configuration;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// AEC：回声消除与降噪电平，本地、远端与 Dante 输入选择
    /// </summary>
    [ToolboxItem(false)]
    public partial class AecView
    {
        /// <summary>
        /// The data object currently shown, or null; the ViewData getter returns it.
        /// </summary>
        private AecViewData _localAecMixerData;
        /// <summary>
        /// Local inputs 0-15, then the auto mixer (16), ducker (17) and SPL (18) buttons.
        /// </summary>
        private readonly List<CheckedButton> _checkedButtonList = new List<CheckedButton>();
        /// <summary>
        /// Remote inputs, loaded from RemoteMixerValues by the same index.
        /// </summary>
        private readonly List<CheckedButton> _remoteCheckedList = new List<CheckedButton>();
        /// <summary>
        /// Local outputs, loaded from OutMixerValues indices 0-15.
        /// </summary>
        private readonly List<CheckedButton> _checkedOutButtonList = new List<CheckedButton>();
        /// <summary>
        /// Dante inputs, loaded from DanteMixerValues by the same index.
        /// </summary>
        private readonly List<CheckedButton> _danteInBtnList = new List<CheckedButton>();
        /// <summary>
        /// Dante outputs, loaded from OutMixerValues starting at index 18.
        /// </summary>
        private readonly List<CheckedButton> _danteOutBtnList = new List<CheckedButton>();
        /// <summary>
        /// Dante remote inputs, loaded from DanteRemoteMixerValues by the same index.
        /// </summary>
        private readonly List<CheckedButton> _danteRtmInBtnList = new List<CheckedButton>();
        private readonly Dictionary<short, string> _levelDic = new Dictionary<short, string>();
        private readonly Dictionary<int, string> _levelNsDic = new Dictionary<int, string>();
        private string[] _levelName = new string[0];
        private string[] _levelNsName = new string[0];
        private readonly bool[] _saveStatus = new bool[32];
        private readonly bool[] _saveDanteStatus = new bool[32];

        public AecView()
            : base(EViewType.AfcInMixer, true)
        {
            // Creates the designer's controls, so it must run before any button below is put into
            // a list.
            InitializeComponent();
            // The level pickers' values; ChangeLanguage names them.
            comboBox_level.DataSource = Levels(160, 300, 500);
            comboBox_ns_level.DataSource = Levels(0, 6, 12, 18);
            // The visible pickers set the levels through the hidden lists bound to the parameters.
            coboxEx_level.ItemIndexChanged += (s, e) => comboBox_level.SetValue(coboxEx_level.keyValuePairs_Value[coboxEx_level.ItemSelectedIndex]);
            coboxEx_Ans_level.ItemIndexChanged += (s, e) => comboBox_ns_level.SetValue(coboxEx_Ans_level.keyValuePairs_Value[coboxEx_Ans_level.ItemSelectedIndex]);
            // The designer's panels: Local IN holds the InAllMixer buttons, Remote IN checkedButton4-19,
            // Local OUT the OutAllMixer ones (with REC and TEL), Dante IN, Dante Remote IN and Dante
            // OUT the In, RmtIn and Out ones.
            _checkedButtonList.AddRange(new[] { checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, checkedButton_InAllMixer_2, checkedButton_InAllMixer_3, checkedButton_InAllMixer_4, checkedButton_InAllMixer_5, checkedButton_InAllMixer_6, checkedButton_InAllMixer_7, checkedButton_InAllMixer_8, checkedButton_InAllMixer_9, checkedButton_InAllMixer_10, checkedButton_InAllMixer_11, checkedButton_InAllMixer_12, checkedButton_InAllMixer_13, checkedButton_InAllMixer_14, checkedButton_InAllMixer_15, checkedButton_AutoMixer, checkedButton_Ducker, checkedButton_SPL });
            _remoteCheckedList.AddRange(new[] { checkedButton4, checkedButton5, checkedButton6, checkedButton7, checkedButton8, checkedButton9, checkedButton10, checkedButton11, checkedButton12, checkedButton13, checkedButton14, checkedButton15, checkedButton16, checkedButton17, checkedButton18, checkedButton19 });
            _checkedOutButtonList.AddRange(new[] { checkedButton_OutAllMixer_0, checkedButton_OutAllMixer_1, checkedButton_OutAllMixer_2, checkedButton_OutAllMixer_3, checkedButton_OutAllMixer_4, checkedButton_OutAllMixer_5, checkedButton_OutAllMixer_6, checkedButton_OutAllMixer_7, checkedButton_OutAllMixer_8, checkedButton_OutAllMixer_9, checkedButton_OutAllMixer_10, checkedButton_OutAllMixer_11, checkedButton_OutAllMixer_12, checkedButton_OutAllMixer_13, checkedButton_OutAllMixer_14, checkedButton_OutAllMixer_15 });
            _danteInBtnList.AddRange(new[] { checkedButtonIn1, checkedButtonIn2, checkedButtonIn3, checkedButtonIn4, checkedButtonIn5, checkedButtonIn6, checkedButtonIn7, checkedButtonIn8, checkedButtonIn9, checkedButtonIn10, checkedButtonIn11, checkedButtonIn12, checkedButtonIn13, checkedButtonIn14, checkedButtonIn15, checkedButtonIn16 });
            _danteOutBtnList.AddRange(new[] { checkedButtonOut1, checkedButtonOut2, checkedButtonOut3, checkedButtonOut4, checkedButtonOut5, checkedButtonOut6, checkedButtonOut7, checkedButtonOut8, checkedButtonOut9, checkedButtonOut10, checkedButtonOut11, checkedButtonOut12, checkedButtonOut13, checkedButtonOut14, checkedButtonOut15, checkedButtonOut16 });
            _danteRtmInBtnList.AddRange(new[] { checkedButtonRmtIn1, checkedButtonRmtIn2, checkedButtonRmtIn3, checkedButtonRmtIn4, checkedButtonRmtIn5, checkedButtonRmtIn6, checkedButtonRmtIn7, checkedButtonRmtIn8, checkedButtonRmtIn9, checkedButtonRmtIn10, checkedButtonRmtIn11, checkedButtonRmtIn12, checkedButtonRmtIn13, checkedButtonRmtIn14, checkedButtonRmtIn15, checkedButtonRmtIn16 });
            // Runs last, once every button list is filled.
            Uiinit();
        }

        internal static List<DorpDownPair<string, object>> Levels(params short[] values)
        {
            // Each short becomes one choice whose text is its decimal form and whose value is the
            // boxed short. For example, Levels(0, 6) gives the pairs ("0", 0) and ("6", 6).
            return values.Select(v => new DorpDownPair<string, object>(v.ToString(), v)).ToList();
        }

        public override IViewData ViewData
        {
            get { return _localAecMixerData; }
            set
            {
                // Runs before the field is replaced, so it acts on the data object being left.
                UnBindValue();
                _localAecMixerData = value as AecViewData;
                // Runs even when the new value is null or not an AecViewData.
                UpdateUi();
                // With no data, the controls keep whatever values they last held.
                if (_localAecMixerData == null) return;
                comboBox_level.Value = _localAecMixerData.AecLevel;
                comboBox_ns_level.Value = _localAecMixerData.AecNsLevel;
                // Reads indices 0-15 of each per-channel array, so each of those arrays needs at
                // least 16 entries.
                for (var i = 0; i < 16; i++)
                {
                    _checkedButtonList[i].Value = _localAecMixerData.LocalMixerValues[i];
                    _remoteCheckedList[i].Value = _localAecMixerData.RemoteMixerValues[i];
                    _danteInBtnList[i].Value = _localAecMixerData.DanteMixerValues[i];
                    // A button is shown only below the module's channel count. For example, with
                    // InDigitChnNum 8, Dante input buttons 0-7 are shown and 8-15 are hidden.
                    _danteInBtnList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                    _danteRtmInBtnList[i].Value = _localAecMixerData.DanteRemoteMixerValues[i];
                    _danteRtmInBtnList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                    _checkedOutButtonList[i].Value = _localAecMixerData.OutMixerValues[i];
                    _checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    // OutMixerValues holds local outputs at 0-15, USB at 16, TEL at 17 and Dante
                    // outputs from 18. Dante output 0 therefore reads index 18 and output 15 reads
                    // index 33, so the array needs at least 34 entries.
                    _danteOutBtnList[i].Value = _localAecMixerData.OutMixerValues[18 + i];
                    _danteOutBtnList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;
                }
                checkedButton_USB.Value = _localAecMixerData.OutMixerValues[16];
                checkedButton_TEL.Value = _localAecMixerData.OutMixerValues[17];
                // Index 17 of _checkedButtonList is the ducker button and index 18 is the SPL
                // button. The auto mixer button at index 16 gets no value here.
                _checkedButtonList[17].Value = _localAecMixerData.DuckerMixerValues;
                _checkedButtonList[18].Value = _localAecMixerData.SplMixerValues;
                // Binding happens only after every control holds the new data's values.
                BindValue();
                // These handlers are called directly with null sender and args, so the dependent
                // UI is refreshed once for the new data.
                AECLevel_PropertyChanged(null, null);
                AECNsLevel_PropertyChanged(null, null);
                localAECMixerData_PropertyChanged(null, null);
            }
        }

        private void MixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change to the mixer values makes the output buttons' enabled state be worked out
            // again.
            IsOutButtonEnabledd();
        }
    }
}
