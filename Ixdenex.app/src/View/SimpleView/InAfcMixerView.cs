/*
 * Keeps an input mixer panel's buttons in step with a shared mixer data object. BindValue
 * subscribes handlers to the object's flags, router values and per-channel arrays. UnBindValue
 * removes the same set, and ViewDispose calls it before disposing. When a ducker, SPL or
 * auto-mixer input set changes, the handlers first recompute the view's enable flags and then call
 * IscheckedButtonApEnable. That method disables each input button whose channel is claimed, saves
 * and clears its mixer value, and restores the saved value when the claim ends. Language changes
 * rename the level list entries in place, so the current selection survives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class InAfcMixerView : BaseView
    {
        #region CONSTRUCTOR & DECONSTRUCTOR

        #endregion

        #region PUBLIC METHODS

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Network-input counterpart of _saveStatus, keyed by digital input index. A key is written
        /// only when a button goes from enabled to disabled, so a channel that was never claimed
        /// has no entry and restores as false.
        /// </summary>
        private readonly Dictionary<int, bool> _danteSaveStatus = new Dictionary<int, bool>();

        /// <summary>
        /// Rebuilds the level choices from the comma-separated resource list, giving entry i the
        /// value i: as Int16 in the pairs and the dictionary, and as int in coboxEx_level. For a
        /// resource holding three names, the pairs are (name0, 0), (name1, 1) and (name2, 2).
        /// </summary>
        private void UpdateData()
        {

            // Both stores are cleared first because Dictionary.Add throws on a key already
            // present, and the combo box would otherwise append a second copy of each item.
            _levelDic.Clear();
            coboxEx_level.ItemClear();

			// RemoveEmptyEntries drops the empty pieces left by doubled or trailing commas, so
			// they add no blank level.
			_levelName = Resources.InAfcView_level.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            var list = new List<DorpDownPair<String, Object>>();
            DorpDownPair<String, Object> pair;
            for (int i = 0; i < _levelName.Length; i++)
            {
                pair = new DorpDownPair<string, object>(_levelName[i], (Int16)i);
                list.Add(pair);
                _levelDic.Add((Int16)i, _levelName[i]);
                coboxEx_level.AddValues(i, i);
                coboxEx_level.AddDropItems(_levelName[i], i);
            }

            _comboBoxLevel.DataSource = list;
        }

        /// <summary>
        /// Each += adds another subscription, so UnBindValue must remove exactly these handlers. A
        /// second BindValue without an unbind in between makes each handler run twice per change.
        /// </summary>
        private void BindValue()
        {
            if (_afcMixerData != null)
            {
                _afcMixerData.DuckerMixerValues.PropertyChanged += DuckerMixerValues_PropertyChanged;
                // The ducker flag drives two handlers: one clears routed mixer values, and the
                // other only refreshes button states.
                _afcMixerData.DuckerMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged += SPLMixerValues_PropertyChanged;

                _afcMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                // Bypass changes go to the auto-mixer handler because bypass is part of its enable
                // condition.
                _afcMixerData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;

                // One loop bound serves three arrays, so InAncMixerValues and InDuckerMixerValues
                // must be at least as long as InAutoMixerValues.
                for (var i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged += InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged += InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                }
                
                // Indexed by the button count, so InputChanName needs at least that many entries.
                for (var i = 0; i < _checkedButtonList.Count; i++) _afcMixerData.InputChanName[i].PropertyChanged += afcMixerView_PropertyChanged;
                foreach (var v in _afcMixerData.MixerValues.Concat(_afcMixerData.DanteMixerValues)) v.PropertyChanged += MixerValues_PropertyChanged;
            }
        }

        /// <summary>
        /// Called from ViewDispose so the data objects no longer invoke handlers on a view whose
        /// controls are being released.
        /// </summary>
        private void UnBindValue()
        {
            if (_afcMixerData != null)
            {
                _afcMixerData.DuckerMixerValues.PropertyChanged -= DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged -= SPLMixerValues_PropertyChanged;

                _afcMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;

                for (var i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                }

                for (var i = 0; i < _checkedButtonList.Count; i++) _afcMixerData.InputChanName[i].PropertyChanged -= afcMixerView_PropertyChanged;
                foreach (var v in _afcMixerData.MixerValues.Concat(_afcMixerData.DanteMixerValues)) v.PropertyChanged -= MixerValues_PropertyChanged;
            }
        }

        /// <summary>
        /// Ignores sender and e, so ChangeLanguage can call it with nulls. It rebuilds every
        /// tooltip as the alias prefix plus the channel's current name, which requires at least
        /// InputChanName.Length buttons.
        /// </summary>
        private void afcMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                for (var i = 0; i < _afcMixerData.InputChanName.Length; i++) _toolTip.SetToolTip(_checkedButtonList[i], Resources.InputChanAlias + _afcMixerData.InputChanName[i].Value);
            }
        }

        #endregion

        #region INTERFACE METHODS

        /// <summary>
        /// Unbinding runs before Dispose, so later data changes cannot reach controls that are
        /// already disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            Dispose();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            
            label_In.Text = Resources.Local_IN_Text;
            label_Out.Text = Resources.Local_OUT_Text;

            checkedButton_TEL.MyText = Resources.TEL_Title;
            checkedButton_USB.MyText = Resources.RECTitle;
            checkedButton_SPL.MyText = Resources.AECView_SPL;
            checkedButton_Ducker.MyText = Resources.AECView_Ducker;
            checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;

            Title = Resources.InAFCMixerView_Text;

            label_DanteInput.Text = Resources.Dante_IN_Text;
            label_DanteOutput.Text = Resources.Dante_OUT_Text;

            // Reapplies the translated alias prefix to all channel tooltips.
            afcMixerView_PropertyChanged(null, null);


            _levelDic.Clear();
            coboxEx_level.ItemClear();

            _levelName = Resources.InAfcView_level.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Renames the existing DataSource pairs in place rather than rebuilding the list, so
            // the pairs keep their values and the current selection. The translated list needs at
            // least as many names as DataSource has entries.
            for (var index = 0; index < _comboBoxLevel.DataSource.Count; index++)
            {
                _comboBoxLevel.DataSource[index].Name = _levelName[index];
                coboxEx_level.AddDropItems(_levelName[index], index);
            }

            // This loop starts at 0, so after a language change _levelDic keeps every key, and
            // coboxEx_level maps value i to item i.
            for (var i = 0; i < _levelName.Length; i++)
            {
                _levelDic.Add((Int16)i, _levelName[i]);
                coboxEx_level.AddValues(i, i);
            }

            // With a selection present, both the box text and the coboxEx_level index are taken
            // from the renamed item, so both show the new language.
            if (_comboBoxLevel.DorpDownSelectItem != null)
            {
                _comboBoxLevel.MyText = _comboBoxLevel.DorpDownSelectItem.Name;
                coboxEx_level.SetItemIndex(Getindex(_levelName, _comboBoxLevel.DorpDownSelectItem.Name));
            }

            ANSLevel_PropertyChanged(null, null);
        }

        #endregion

        #region EVENTS HANDLERS

        /// <summary>
        /// When the ducker flag is on, switches off the mixer value of each analog input in the
        /// ducker set and of the router's target channel, then refreshes the buttons. A router
        /// value of 255 or more counts as no target and clears nothing; router 3 clears
        /// MixerValues[3].
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                if (_afcMixerData.DuckerMixerValues.Value)
                {
                    for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_afcMixerData.InDuckerMixerValues[i].Value) _afcMixerData.MixerValues[i].Value = false;
                    }
                    var router = _afcMixerData.InDuckerrouter.Value;
                    if (router < 255) _afcMixerData.MixerValues[router].Value = false;
                }
            }
            IscheckedButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Works like the ducker handler, but uses the SPL flag, the ANC input set and the ANC
        /// router.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                if (_afcMixerData.SplMixerValues.Value)
                {
                    for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_afcMixerData.InAncMixerValues[i].Value) _afcMixerData.MixerValues[i].Value = false;
                    }
                    var router = _afcMixerData.InAnCrouter.Value;
                    if (router < 255) _afcMixerData.MixerValues[router].Value = false; 
                }
            }
            IscheckedButtonApEnable();
            IsOutButtonEnabledd();
        }

       

        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IscheckedButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Each button's Enabled state doubles as the record of whether its channel is claimed. The
        /// value is saved only on the step from enabled to disabled, so repeat calls during a claim
        /// do not overwrite the save with false. Example: channel 2 is on, the ducker flag is on
        /// and InDuckerMixerValues[2] is set. The method saves true, clears the value and disables
        /// the button; a repeat call changes nothing. Once InDuckerMixerValues[2] clears, the
        /// disabled button gets true back and is enabled again.
        /// </summary>
        private void IscheckedButtonApEnable()
        {
            // A disabled view (Mono disables the main window under a modal dialog) shows every
            // button disabled, which would read as a claim and overwrite the mixer values.
            if (!Enabled) return;
            #region 处理国际导播

            if (_afcMixerData != null && (_afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value))
            {
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    var isEnable = _checkedButtonList[i].Enabled;
                    if (_afcMixerData.DuckerMixerValues.Value && _afcMixerData.InDuckerMixerValues[i].Value)
                    {
                        if (isEnable)
                        {
                            _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _afcMixerData.MixerValues[i].Value = false;
                        }
                        _checkedButtonList[i].Enabled = false;
                    }
                    else if (_afcMixerData.SplMixerValues.Value && _afcMixerData.InAncMixerValues[i].Value || (BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.DuckerMixerValues.Value && _afcMixerData.InAutoMixerValues[i].Value))
                    {
                        // An ANC claim needs the SPL flag, and an auto-mixer claim needs
                        // IsHaveAutoMixer plus the ducker flag. Either one blocks the channel the
                        // same way a ducker claim does.
                        if (isEnable)
                        {
                            _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _afcMixerData.MixerValues[i].Value = false;
                        }
                        _checkedButtonList[i].Enabled = false;
                    }
                    else
                    {
                        // Only a button disabled on an earlier pass gets its saved value back; a
                        // button that is already enabled keeps whatever the user set.
                        if (!isEnable) _afcMixerData.MixerValues[i].Value = _saveStatus[i];
                        _checkedButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither flag on, no analog channel can be claimed, so every disabled analog
                // button is restored and enabled.
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    var isEnable = _checkedButtonList[i].Enabled;
                    if (!isEnable) _afcMixerData.MixerValues[i].Value = _saveStatus[i];
                    _checkedButtonList[i].Enabled = true;
                }
            }
            #endregion

            #region 处理数字


            // Digital network inputs follow the same save and restore rules, indexed over the
            // first InDigitChnNum channels. The ducker and ANC take analog inputs only, so only
            // the auto mixer claims a network input.
            if (_afcMixerData != null && (_afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value))
            {
                for (var i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    var isEnable = _danteInBtnList[i].Enabled;

                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.DuckerMixerValues.Value && _afcMixerData.DanteInAutoMixerValues[i].Value)
                    {
                        if (isEnable)
                        {
                            _danteSaveStatus[i] = _afcMixerData.DanteMixerValues[i].Value;
                            _afcMixerData.DanteMixerValues[i].Value = false;
                        }
                        _danteInBtnList[i].Enabled = false;
                    }
                    else
                    {
                        // The ContainsKey test covers channels that were never saved, and they
                        // restore as false.
                        if (!isEnable) _afcMixerData.DanteMixerValues[i].Value = _danteSaveStatus.ContainsKey(i) && _danteSaveStatus[i];
                        _danteInBtnList[i].Enabled = true;
                    }
                }
            }
            else
            {
                for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    var isEnable = _danteInBtnList[i].Enabled;
                    if (!isEnable) _afcMixerData.DanteMixerValues[i].Value = _danteSaveStatus.ContainsKey(i) && _danteSaveStatus[i];
                    _danteInBtnList[i].Enabled = true;
                }
            }

            #endregion
        }

        /// <summary>
        /// IsAncEnable is true when any ANC input is selected or the ANC router is below 255; with
        /// no inputs and router 255 it is false. The handler then reruns the SPL handler so mixer
        /// values and buttons follow the new set.
        /// </summary>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                if (_afcMixerData != null)
                {
                    IsAncEnable = !_afcMixerData.InAncMixerValues.All(v => !v.Value) || _afcMixerData.InAnCrouter.Value < 255;
                    SPLMixerValues_PropertyChanged(null, null);
                }
            }
        }

        

        /// <summary>
        /// Ducker counterpart of the ANC handler: it sets IsDuckerEnable from the ducker input set
        /// and router, then reruns the ducker handler.
        /// </summary>
        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                if (_afcMixerData != null)
                {
                    IsDuckerEnable = !_afcMixerData.InDuckerMixerValues.All(v => !v.Value) || _afcMixerData.InDuckerrouter.Value < 255;
                    DuckerMixerValues_PropertyChanged(null, null);
                }
            }
        }

        /// <summary>
        /// IsAutoMixerEnable needs bypass off and at least one selected input, either analog or
        /// among the first InDigitChnNum network inputs. The ducker flag is forced off when no
        /// analog input is selected or bypass is on. That assignment can raise both ducker-flag
        /// handlers through BindValue's subscriptions, and the final call refreshes the buttons
        /// either way.
        /// </summary>
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                IsAutoMixerEnable = (!_afcMixerData.InAutoMixerValues.All(v => !v.Value) || _afcMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value)) && !_afcMixerData.ByPass.Value;
                if (_afcMixerData.InAutoMixerValues.All(v => !v.Value) || _afcMixerData.ByPass.Value) _afcMixerData.DuckerMixerValues.Value = false;
                AutoMixerValues_PropertyChanged(null, null);
            }
        }



        private void checkedButton_OutAllMixer_0_Click(object sender, EventArgs e)
        {

        }

        private void checkedButton_InAllMixer_0_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region DISPOSE METHODS

        /// <summary>
        /// Disposes the component container only on an explicit dispose, not from a finalizer, then
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
