/*
 * Shows a grid of mixer check buttons whose number, visibility and values come from module
 * configuration and two mixer data objects, and keeps them in step with the model through
 * PropertyChanged handlers. UpdateParam detaches every handler, sets visibility and values, runs
 * each change handler once by hand to refresh dependent state, lays out the view and reattaches
 * the handlers. BindValue and UnBindValue must stay exact mirrors so that every handler is
 * attached once at most. ChangeLanguage rebuilds the level names and the level combo from a
 * comma-separated resource, and ViewDispose detaches from the model before disposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas;
using Ixdenex.gui.UserControls;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.app.UserControls;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    public partial class InAnsMixerView : BaseView
    {
        /// <summary>
        /// Calling UnBindValue first means the BindValue at the end re-adds each handler once, so
        /// repeated calls do not stack duplicate subscriptions.
        /// </summary>
        private void UpdateParam()
        {
            UnBindValue();
            _checkedButtonUsb.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            _checkedButtonTel.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            // The AutoMixer button is always hidden here, yet its value is still set below.
            _myCheckButtonAutoMixer.Visible = false;
            _myCheckButtonDucker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            _myCheckButtonSpl.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (_ansMixerViewData != null)
            {
                // Buttons past InChnnNum are hidden. A value is copied only while i is within
                // MixerValues, so extra buttons keep whatever value they already had.
                for (int i = 0; i < _myCheckButtonList.Count; i++)
                {
                    _myCheckButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < _ansMixerViewData.MixerValues.Length)
                        _myCheckButtonList[i].Value = _ansMixerViewData.MixerValues[i];
                }

                for (int i = 0; i < _danteInBtnList.Count; i++)
                {
                    _danteInBtnList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                    if (i < _ansMixerViewData.DanteMixerValues.Length)
                        _danteInBtnList[i].Value = _ansMixerViewData.DanteMixerValues[i];
                }

                for (int i = 0; i < _danteOutBtnList.Count; i++)
                {
                    _danteOutBtnList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;
                    if (i < _ansMixerViewData.DanteOutMixerValues.Length)
                        _danteOutBtnList[i].Value = _ansMixerViewData.DanteOutMixerValues[i];
                }

                // The handler is removed before the combo value is assigned and added again
                // afterwards. The direct call then syncs the selection once; removing a handler
                // that is not attached does nothing.
                _ansMixerViewData.AnsLevel.PropertyChanged -= ANSLevel_PropertyChanged;
                // The AutoMixer and Ducker buttons both bind to DuckerMixerValues.
                _myCheckButtonAutoMixer.Value = _ansMixerViewData.DuckerMixerValues;

                _myCheckButtonDucker.Value = _ansMixerViewData.DuckerMixerValues;
                _myCheckButtonSpl.Value = _ansMixerViewData.SplMixerValues;
                _comboBoxLevel.Value = _ansMixerViewData.AnsLevel;
                _ansMixerViewData.AnsLevel.PropertyChanged += ANSLevel_PropertyChanged;
                ANSLevel_PropertyChanged(null, null);
            }

            

            if (_allMixerViewData != null)
            {
                // USB reads row 16 and TEL row 17, both at column 17, the same column every output
                // button reads. MixerValues therefore needs at least 18 rows of at least 18
                // entries, or indexing throws.
                _checkedButtonUsb.Value = _allMixerViewData.MixerValues[16][17];
                _checkedButtonTel.Value = _allMixerViewData.MixerValues[17][17];
                for (int i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    _checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < _allMixerViewData.MixerValues.Length)
                        _checkedOutButtonList[i].Value = _allMixerViewData.MixerValues[i][17];
                }
            }

            // Each handler is called with null arguments to force a refresh; none of them reads
            // sender or e.
            IsOutButtonEnabledd();
            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            ansMixerView_PropertyChanged(null, null);
            AutoLayOut();
            BindValue();
        }

        void ANSLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // Looks for the DataSource item whose Value, cast to short, equals the model
                // level. With no match, the current selection is left as it is.
                if (_comboBoxLevel.DataSource.Find(d => (short)d.Value == _ansMixerViewData.AnsLevel.Value)!=null)
                {
                    _comboBoxLevel.DorpDownSelectItem = _comboBoxLevel.DataSource.Find(d => (short)d.Value == _ansMixerViewData.AnsLevel.Value);

                    // The combo index is the position of the name in _levelName minus one, because
                    // entry 0 is skipped when the items are built. For example, a name at
                    // _levelName[3] selects combo item 2.
                    this.coboxEx_level.SetItemIndex(Getindex(_levelName, _comboBoxLevel.DorpDownSelectItem.Name) - 1);
                }
            }
        }

        private void BindValue()
        {
            if (_ansMixerViewData != null)
            {
                _ansMixerViewData.DuckerMixerValues.PropertyChanged += DuckerMixerValues_PropertyChanged;
                // DuckerMixerValues gets two handlers, one for the Ducker button and one for the
                // AutoMixer button.
                _ansMixerViewData.DuckerMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                _ansMixerViewData.SplMixerValues.PropertyChanged += SPLMixerValues_PropertyChanged;
                _ansMixerViewData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                _ansMixerViewData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                _ansMixerViewData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;
                // The loop is bounded by InAutoMixerValues.Length but also indexes
                // InAncMixerValues and InDuckerMixerValues, so those arrays must be at least as
                // long.
                for (int i = 0; i < _ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    _ansMixerViewData.InAncMixerValues[i].PropertyChanged += InANCMixerView_PropertyChanged;
                    _ansMixerViewData.InDuckerMixerValues[i].PropertyChanged += InDuckerMixerView_PropertyChanged;
                    _ansMixerViewData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                }

                // InputChanName is indexed up to the button count, while the tooltip handler loops
                // over InputChanName.Length and indexes the buttons. Together these assume both
                // lengths are equal.
                for (int i = 0; i < _myCheckButtonList.Count; i++)
                    _ansMixerViewData.InputChanName[i].PropertyChanged += ansMixerView_PropertyChanged;
                // Analog and Dante input values share one handler through Concat.
                foreach (var v in _ansMixerViewData.MixerValues.Concat(_ansMixerViewData.DanteMixerValues)) v.PropertyChanged += MixerValues_PropertyChanged;
            }
        }

        /// <summary>
        /// Must remove exactly what BindValue adds. Any handler left attached keeps firing into
        /// this view after it is disposed.
        /// </summary>
        private void UnBindValue()
        {
            if (_ansMixerViewData != null)
            {
                _ansMixerViewData.DuckerMixerValues.PropertyChanged -= DuckerMixerValues_PropertyChanged;
                _ansMixerViewData.DuckerMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                _ansMixerViewData.SplMixerValues.PropertyChanged -= SPLMixerValues_PropertyChanged;
                _ansMixerViewData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                _ansMixerViewData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _ansMixerViewData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;
                for (int i = 0; i < _ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    _ansMixerViewData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                    _ansMixerViewData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                    _ansMixerViewData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                }

                for (int i = 0; i < _myCheckButtonList.Count; i++)
                    _ansMixerViewData.InputChanName[i].PropertyChanged -= ansMixerView_PropertyChanged;
                foreach (var v in _ansMixerViewData.MixerValues.Concat(_ansMixerViewData.DanteMixerValues)) v.PropertyChanged -= MixerValues_PropertyChanged;
            }
        }

        void ansMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // A change to any single name rewrites the tooltips of all channels, each as the
                // alias prefix plus the channel name.
                for (int i = 0; i < _ansMixerViewData.InputChanName.Length; i++)
                    _toolTip.SetToolTip(_myCheckButtonList[i], Resources.InputChanAlias + _ansMixerViewData.InputChanName[i].Value);
            }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            _labelInput.Text = Resources.Local_IN_Text;
            _label1.Text = Resources.Local_OUT_Text;
            _myCheckButtonAutoMixer.MyText = Resources.AECView_AutoMixer;
            _checkedButtonTel.MyText = Resources.TEL_Title;
            _checkedButtonUsb.MyText = Resources.RECTitle;
            _myCheckButtonSpl.MyText = Resources.AECView_SPL;
            _myCheckButtonDucker.MyText = Resources.AECView_Ducker;
            _lblAnsLevel.Text =Resources.ANS_Level_Text;
            Title = Resources.InANSMixerView_Text;
            _labelDanteInput.Text = Resources.Dante_IN_Text;
            _labelDanteOutput.Text = Resources.Dante_OUT_Text;
            ansMixerView_PropertyChanged(null, null);
            // The dictionary and the combo items are cleared before being rebuilt, so a second
            // language change does not add duplicates.
            this._levelDic.Clear();

        
            coboxEx_level.ItemClear();
           
            // Empty entries are dropped and entry 0 is never used as a level. DataSource[i] takes
            // entry i+1, so the resource needs at least DataSource.Count + 1 entries.
            _levelName = Resources.InAECView_ANSLevel.Split(new char[]{','},System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < _comboBoxLevel.DataSource.Count; i++)
            {
                _comboBoxLevel.DataSource[i].Name = _levelName[i + 1];

                coboxEx_level.AddDropItems(_levelName[i+1],i);
            }
            // Level keys are multiples of 6. With names at indices 1 to 4, the keys are 6, 12, 18
            // and 24, and the combo items are 0 to 3.
            for (int j = 1; j < _levelName.Length; j++)
            {
                _levelDic.Add(j * 6, _levelName[j]);

                coboxEx_level.AddValues(j-1, j * 6);
            }

            
            // Re-applies the translated name of the current selection to the combo text and index.
            if (_comboBoxLevel.DorpDownSelectItem != null)
            {
                _comboBoxLevel.MyText = _comboBoxLevel.DorpDownSelectItem.Name;
                this.coboxEx_level.SetItemIndex(Getindex(_levelName, _comboBoxLevel.DorpDownSelectItem.Name) - 1);
            }
            
            // Re-syncs the selection with the model level now that the names have changed.
            ANSLevel_PropertyChanged(null, null);
            
        }

        public override void ViewDispose()
        {
            // The base cleanup runs first, then the handlers are detached from the model, and only
            // then is the control disposed.
            base.ViewDispose();
            UnBindValue();
            Dispose();
        }
    }
}
