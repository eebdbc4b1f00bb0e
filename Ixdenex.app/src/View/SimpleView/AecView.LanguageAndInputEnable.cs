/*
 * Refreshes the AEC view's localized text and level drop lists, and keeps the enabled state of its
 * mixer routing buttons in step with the shared mixer data. ChangeLanguage rebuilds the level
 * lookup tables and drop items from comma-separated resource strings, re-selects the current items
 * by name, then runs both level change handlers. The three property change handlers recompute the
 * SPL and Ducker buttons, then call one routine that locks or unlocks each local and Dante input
 * button. That routine saves each channel's mixer value when its button is locked and puts it back
 * when the button is unlocked.
 */
using System;
using System.ComponentModel;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AecView : BaseView
    {
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            label_Output.Text = Resources.Local_OUT_Text;
            checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
            checkedButton_TEL.MyText = Resources.TEL_Title;
            checkedButton_USB.MyText = Resources.RECTitle;
            checkedButton_SPL.MyText = Resources.AECView_SPL;
            checkedButton_Ducker.MyText = Resources.AECView_Ducker;
            lbl_Ans_level.Text = Resources.ANS_Level_Text;
            lbl_Aec_level.Text = Resources.AEC_Level_Text;
            label_Remote.Text = Resources.Remote_IN_Text;
            label_Local.Text = Resources.Local_IN_Text;
            label_DanteInput.Text = Resources.Dante_IN_Text;
            label_DanteOutput.Text = Resources.Dante_OUT_Text;
            label_DanteRInput.Text = Resources.Dante_Remote_IN_Text;
            Title = Resources.AECView_Text;
            // Drop lists and lookup tables are cleared first so a repeated language switch
            // rebuilds them instead of appending duplicates; Dictionary.Add would throw on a key
            // already present.
            coboxEx_Ans_level.ItemClear();
            coboxEx_level.ItemClear();
            _levelDic.Clear();
            _levelName = Resources.InAECView_AECLevel.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries);
            // AEC level names pair with these values by position, so the first name maps to 160
            // and the third to 500.
            short[] levelIntName = {160, 300, 500};
            for (int i = 0; i < _levelName.Length; i++)
                _levelDic.Add(levelIntName[i], _levelName[i]);
            // The loop runs over the combo's existing item count, not the name count; each item is
            // renamed in place, and drop index i carries the value levelIntName[i].
            for (int i = 0; i < comboBox_level.DataSource.Count; i++)
            {
                comboBox_level.DataSource[i].Name = _levelName[i];
                coboxEx_level.AddDropItems(_levelName[i], i);
                coboxEx_level.AddValues(i, levelIntName[i]);
            }
            _levelNsDic.Clear();
            _levelNsName = Resources.InAECView_ANSLevel.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The noise level name at position i maps to i * 6, so the names map to 0, 6, 12 and
            // so on; for example the third name (i = 2) gets 12.
            for (int i = 0; i < _levelNsName.Length; i++)
            {
                _levelNsDic.Add(i * 6, _levelNsName[i]);
                coboxEx_Ans_level.AddValues(i, i * 6);
            }
            for (int i = 0; i < comboBox_ns_level.DataSource.Count; i++)
            {
                comboBox_ns_level.DataSource[i].Name = _levelNsName[i];
                coboxEx_Ans_level.AddDropItems(_levelNsName[i], i);
            }
            // Selection is restored by name after renaming: Getindex finds the new name in the
            // freshly split array to set the matching drop index.
            if (comboBox_ns_level.DorpDownSelectItem != null)
            {
                comboBox_ns_level.MyText = comboBox_ns_level.DorpDownSelectItem.Name;
                coboxEx_Ans_level.SetItemIndex(Getindex(_levelNsName, comboBox_ns_level.DorpDownSelectItem.Name));
            }

            if (comboBox_level.DorpDownSelectItem != null)
            {
                comboBox_level.MyText = comboBox_level.DorpDownSelectItem.Name;
                coboxEx_level.SetItemIndex(Getindex(_levelName, comboBox_level.DorpDownSelectItem.Name));
            }
            // Both level handlers run with null sender and arguments so they act on the current
            // data after the lists were rebuilt.
            AECLevel_PropertyChanged(null, null);
            AECNsLevel_PropertyChanged(null, null);
        }

        public override void ViewDispose()
        {
            // Base view cleanup runs before this control's own Dispose, which releases the
            // designer components.
            base.ViewDispose();
            this.Dispose();
        }

        #region Dante IN Event
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // SPL stays usable while any entry in ExtMixerValues[2] is on and ExtBypass[2] is off,
            // or while InAnCrouter is below 255.
            if (_localAecMixerData != null)
                checkedButton_SPL.Enabled = (Array.Exists(_localAecMixerData.ExtMixerValues[2], d => d.Value) && !_localAecMixerData.ExtBypass[2].Value) || _localAecMixerData.InAnCrouter.Value < 255;
            // Input and output button states are recomputed after every change, even when no mixer
            // data is attached.
            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same rule as the SPL button, but on index 1 of ExtMixerValues and ExtBypass, with
            // InDuckerrouter below 255 as the alternative.
            if (_localAecMixerData != null)
                checkedButton_Ducker.Enabled = (Array.Exists(_localAecMixerData.ExtMixerValues[1], d => d.Value) && !_localAecMixerData.ExtBypass[1].Value) || _localAecMixerData.InDuckerrouter.Value < 255;
            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// While Ducker or SPL mixing is on, a channel's button is locked when that channel is
        /// routed to remote or, on modules with an auto mixer and Ducker on, to the auto mixer.
        /// </summary>
        private void IsMyCheckButtonApEnable()
        {
            //Local IN
            if (_localAecMixerData != null && (_localAecMixerData.DuckerMixerValues.Value || _localAecMixerData.SplMixerValues.Value))
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    // The previous enabled state marks the transition: the local value is saved
                    // and cleared only when a button goes from enabled to disabled, and restored
                    // only when it goes from disabled to enabled, so repeated calls never
                    // overwrite the saved value with the forced false.
                    bool wasEnable = _checkedButtonList[i].Enabled;
                    bool isShareEnable = false;

                    bool isRemoteEnable = _localAecMixerData.RemoteMixerValues[i].Value;
                    bool isAuterMixerEnable = BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                                              _localAecMixerData.DuckerMixerValues.Value &&
                                              _localAecMixerData.InAutoMixerValues[i].Value;

                    if (isShareEnable || isRemoteEnable || isAuterMixerEnable)
                    {
                        _checkedButtonList[i].Enabled = false;
                        if (wasEnable)
                        {
                            // Example: channel 0 is on and its remote routing is switched on;
                            // _saveStatus[0] becomes true and the local value is set false; once
                            // remote routing is off, the next call sets it back to true.
                            _saveStatus[i] = _localAecMixerData.LocalMixerValues[i].Value;
                            _localAecMixerData.LocalMixerValues[i].Value = false;
                        }
                    }
                    else
                    {
                        if (!wasEnable)
                            _localAecMixerData.LocalMixerValues[i].Value = _saveStatus[i];
                        _checkedButtonList[i].Enabled = true;
                    }
                }
            else
            {
                // With Ducker and SPL both off, every button is unlocked, and any channel that was
                // locked gets its saved local value back.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool wasEnable = _checkedButtonList[i].Enabled;
                    if (!wasEnable)
                        _localAecMixerData.LocalMixerValues[i].Value = _saveStatus[i];
                    _checkedButtonList[i].Enabled = true;
                }
            }

            //Dante IN
            if (_localAecMixerData != null && (_localAecMixerData.DuckerMixerValues.Value || _localAecMixerData.SplMixerValues.Value))
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    // Dante inputs follow the same save, clear and restore rule, using
                    // _saveDanteStatus and the Dante mixer arrays over InDigitChnNum channels.
                    bool wasEnable = _danteInBtnList[i].Enabled;

                    bool isShareEnable = false;
                    bool isAuterMixerEnable = BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                                              _localAecMixerData.DuckerMixerValues.Value &&
                                              _localAecMixerData.DanteInAutoMixerValues[i].Value;
                    bool isRemoteEnable = _localAecMixerData.DanteRemoteMixerValues[i].Value;


                    if (isShareEnable || isRemoteEnable || isAuterMixerEnable)
                    {
                        if (wasEnable)
                        {
                            _saveDanteStatus[i] = _localAecMixerData.DanteMixerValues[i].Value;
                            _localAecMixerData.DanteMixerValues[i].Value = false;
                        }

                        _danteInBtnList[i].Enabled = false;
                    }
                    else
                    {
                        if (!wasEnable)
                            _localAecMixerData.DanteMixerValues[i].Value = _saveDanteStatus[i];
                        _danteInBtnList[i].Enabled = true;
                    }
                }
            else
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool wasEnable = _danteInBtnList[i].Enabled;
                    if (!wasEnable)
                        _localAecMixerData.DanteMixerValues[i].Value = _saveDanteStatus[i];
                    _danteInBtnList[i].Enabled = true;
                }
            }

        }

        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base call runs in
            // both cases to finish cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
