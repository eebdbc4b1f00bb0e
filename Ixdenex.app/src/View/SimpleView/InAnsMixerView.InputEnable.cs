/*
 * Keeps the input mixer's per-input buttons consistent with which inputs the ducker, ANC (SPL) and
 * auto mixer have taken. Each property change handler first clears the mixer values of the inputs
 * its feature claims, then calls IsMyCheckButtonApEnable and IsOutButtonEnabledd to recompute the
 * button states. Disabling a button saves its mixer value into _saveStatus or _danteSaveStatus and
 * clears it, and enabling it again restores that value. The In*MixerView handlers first update the
 * matching feature flag (IsAncEnable, IsDuckerEnable, IsAutoMixerEnable) and then chain into the
 * mixer handler for that feature.
 */
namespace Ixdenex.app.View.SimpleView
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using Ixdenex.bas.Configuration;
    using Ixdenex.bas.NetData;
    using Ixdenex.gui.UserControls;

    public partial class InAnsMixerView : BaseView
    {
        /// <summary>
        /// Mixer values of network inputs, keyed by network input index, saved when their buttons
        /// are disabled; an index with no entry reads as false on restore.
        /// </summary>
        private readonly Dictionary<int, bool> _danteSaveStatus = new Dictionary<int, bool>();

        /// <summary>
        /// While the ducker mixer is on, clears the mixer value of every analog input the ducker
        /// takes and of its routed input. When the ducker is off, nothing is cleared here, and the
        /// recompute restores the saved values.
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData.DuckerMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_ansMixerViewData.InDuckerMixerValues[i].Value)
                        {
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }
                    }

                    //DuckerAudio is single so just need turn off this button is ok
                    int nIndex = _ansMixerViewData.InDuckerrouter.Value;
                    // A router value of 0xFF or above is treated as no routed input, so it is
                    // never used as an index into MixerValues.
                    if (nIndex < 0xFF)
                    {
                        _ansMixerViewData.MixerValues[nIndex].Value = false;
                    }
                }
            }

            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Follows the ducker handler for ANC, gated by SplMixerValues and using InAncMixerValues
        /// and InAnCrouter.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData.SplMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_ansMixerViewData.InAncMixerValues[i].Value)
                        {
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }
                    }

                    //Anc is single so just need turn off this button is ok
                    int nIndex = _ansMixerViewData.InAnCrouter.Value;
                    if (nIndex < 0xFF)
                    {
                        _ansMixerViewData.MixerValues[nIndex].Value = false;
                    }
                }
            }

            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Auto mixer inputs are cleared only when the module has an auto mixer and
            // DuckerMixerValues is on.
            if (_ansMixerViewData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                if (_ansMixerViewData.DuckerMixerValues.Value)
                {
                    //automixer have many channels
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        // Only inputs whose button is already disabled, and whose value has
                        // therefore already been saved, are cleared here.
                        if (_ansMixerViewData.InAutoMixerValues[i].Value && !_myCheckButtonList[i].Enabled)
                        {
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }
                    }
                }
            }

            IsMyCheckButtonApEnable();
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Uses each button's Enabled state as the marker of whether its value is saved, so a value
        /// is saved once when its input is claimed and restored once when it is released.
        /// </summary>
        private void IsMyCheckButtonApEnable()
        {
            // A disabled view (Mono disables the main window under a modal dialog) shows every
            // button disabled, which would read as a claim and overwrite the mixer values.
            if (!Enabled) return;
            if (_ansMixerViewData != null && (_ansMixerViewData.DuckerMixerValues.Value || _ansMixerViewData.SplMixerValues.Value))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    // Enabled before this pass means the input was not claimed, so its value is
                    // not yet saved; disabled means it was already saved and cleared.
                    bool tempIsEnabled = _myCheckButtonList[i].Enabled;
                    bool isTurnOffInDucker = _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.InDuckerMixerValues[i].Value;
                    bool isTurnOffInAnc = _ansMixerViewData.SplMixerValues.Value && _ansMixerViewData.InAncMixerValues[i].Value;
                    bool isTurnOffInMixer = BasicConfig.ModuleInfo.IsHaveAutoMixer 
                        && _ansMixerViewData.DuckerMixerValues.Value &&_ansMixerViewData.InAutoMixerValues[i].Value;

                    if (isTurnOffInDucker || isTurnOffInAnc || isTurnOffInMixer)
                    {
                        // Saving only on the change from enabled to disabled keeps the first
                        // value. If input 2 is on when claimed, true is saved and the value
                        // cleared; a later pass finds the button disabled and does not overwrite
                        // the saved true with the cleared false.
                        if (tempIsEnabled)
                        {
                            _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }

                        _myCheckButtonList[i].Enabled = false;
                    }
                    else
                    {
                        // Restoring only on the change from disabled to enabled gives input 2 back
                        // its saved true once no feature claims it.
                        if (!tempIsEnabled)
                        {
                            _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                        }

                        _myCheckButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither the ducker nor ANC on, nothing can claim an analog input, so every
                // disabled button gets its saved value back and all buttons are enabled.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool tempIsEnabled = _myCheckButtonList[i].Enabled;

                    if (!tempIsEnabled)
                    {
                        _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                    }

                    _myCheckButtonList[i].Enabled = true;
                }
            }

            if (_ansMixerViewData != null && (_ansMixerViewData.DuckerMixerValues.Value || _ansMixerViewData.SplMixerValues.Value))
            {
                // Network inputs follow the same save and restore rule, using their own saved
                // slots by index. The ducker and ANC take analog inputs only, so only the auto
                // mixer claims a network input.
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool tempIsEnabled = _danteInBtnList[i].Enabled;
                    bool isTurnOffInDucker = false;
                    bool isTurnOffInAnc = false;
                    bool isTurnOffInMixer = BasicConfig.ModuleInfo.IsHaveAutoMixer
                        && _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.DanteInAutoMixerValues[i].Value;

                    if (isTurnOffInDucker || isTurnOffInAnc || isTurnOffInMixer)
                    {
                        if (tempIsEnabled)
                        {
                            _danteSaveStatus[i] = _ansMixerViewData.DanteMixerValues[i].Value;
                            _ansMixerViewData.DanteMixerValues[i].Value = false;
                        }

                        _danteInBtnList[i].Enabled = false;
                    }
                    else
                    {
                        if (!tempIsEnabled)
                        {
                            bool savedValue;
                            // TryGetValue leaves savedValue false when nothing was saved for this
                            // index, so such an input comes back as off.
                            _danteSaveStatus.TryGetValue(i, out savedValue);
                            _ansMixerViewData.DanteMixerValues[i].Value = savedValue;
                        }

                        _danteInBtnList[i].Enabled = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool tempIsEnabled = _danteInBtnList[i].Enabled;

                    if (!tempIsEnabled)
                    {
                        bool savedValue;
                        _danteSaveStatus.TryGetValue(i, out savedValue);
                        _ansMixerViewData.DanteMixerValues[i].Value = savedValue;
                    }

                    _danteInBtnList[i].Enabled = true;
                }
            }
        }

        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData != null)
                {
                    // ANC counts as in use when any ANC input is selected or its router holds an
                    // index below 0xFF; the SPL handler then clears the claimed inputs and
                    // recomputes the buttons.
                    IsAncEnable = !_ansMixerViewData.InAncMixerValues.All(v => !v.Value) || (_ansMixerViewData.InAnCrouter.Value < 0xFF);

                    SPLMixerValues_PropertyChanged(null, null);
                }
            }
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData != null)
                {
                    // Ducker in use follows the same rule, with its inputs and router.
                    IsDuckerEnable = !_ansMixerViewData.InDuckerMixerValues.All(v => !v.Value) || (_ansMixerViewData.InDuckerrouter.Value < 0xFF);

                    //open ducker close else
                    DuckerMixerValues_PropertyChanged(null, null);
                }
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                // The auto mixer counts as in use when bypass is off and either an analog input or
                // one of the first InDigitChnNum network inputs is selected for it.
                IsAutoMixerEnable =  (!_ansMixerViewData.InAutoMixerValues.All(v => !v.Value)
                             || _ansMixerViewData.DanteInAutoMixerValues.ToList().GetRange(0, (int)(BasicConfig.ModuleInfo.InDigitChnNum)).Exists(d=>d.Value))
                             && !_ansMixerViewData.ByPass.Value;

                // Only the analog selections are checked here, so with only network inputs
                // selected DuckerMixerValues is still switched off; bypass also switches it off.
                if (_ansMixerViewData.InAutoMixerValues.All(v => !v.Value) || _ansMixerViewData.ByPass.Value)
                {
                    _ansMixerViewData.DuckerMixerValues.Value = false;
                }

                // Called with null arguments, which the handler does not read.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }
    }
}
