/*
 * Fills the GPIO settings form with localized text and resets its pending-change state.
 * InitUiString copies resource strings into the _sz fields, then uses those fields as captions for
 * the trigger, parameter and output-level groups of each GPIO function. It also fills the fixed
 * scene lists and the module-sized mix channel lists. The event handlers in GpioForm_Event.cs
 * rebuild channel lists from the same fields and turn Apply on when a control differs from
 * DevManager.GpiOparamList. InitGpioState, reached directly or through the network-event adapter,
 * is the one place here that turns Apply off.
 */
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.app;
using Ixdenex.app.Properties;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm
    {
        string _szlblGpioType;
        string _szlblGpioDisType;

        //Preset
        string _szcmbScene;

        //Mix
        string _szcmbMix;
        //Volume
        string _szcmbVolume;
        //Mute
        string _szcmbMute;
        //System Mute
        string _szcmbSysMute;

        //CMD
        string _szcmbCmd;

        //Display Preset
        string _szcmbSceneDis;

        //Level
        string _szcmbLimitDis;
        //Mute
        string _szcmbMuteDis;
        //Display System Mute
        string _szcmbSysMuteDis;
        string _szcmbSysFailDis;

        /// <summary>
        /// Serves both as a radio-button caption and as a list-item prefix. Handlers append a
        /// 1-based number with no separator, so any spacing before the number must be part of the
        /// resource text.
        /// </summary>
        string _szInputChn;
        string _szOutputChn;
        string _szDefaultSceneName;

        /// <summary>
        /// Prefix for the items of both scene lists, which are numbered 1 to 8.
        /// </summary>
        string _szSceneName;

        //Param
        string _szgbTriggerType;
        string _szgbOutputLevelType;
        string _szgbParameter;
        string _szrdoTriggerR;
        string _szrdoTriggerF;

        string _szlblIn;
        string _szlblOut;
        string _szlblInOrOut;

        string _szlblChnSelect;

        string _szrdoLevelLow;
        string _szrdoLevelHigh;
        
        /// <summary>
        /// Caches localized strings in the _sz fields before the regions below use them. Several
        /// group boxes share one caption, and the event handlers rebuild channel lists from
        /// _szInputChn and _szOutputChn, so these fields must be set before any of that runs.
        /// </summary>
        private void InitUiString()
        {
            // The form caption and Apply label come straight from resources and are not cached,
            // because nothing else reads them.
            Text = Resources.GPIOForm_Title;
            btnApply.Text = Resources.GPIOForm_btnApply;

            gbGpioInOutSet.Text = Resources.GPIO_Form_gbGpioInOutSet;
            rdoGpioIn.Text = Resources.GPIO_Form_rdoGpioIn;
            rdoGpioOut.Text = Resources.GPIO_Form_rdoGpioOut;

            // These assignments must come before every region below, since the regions read the
            // fields rather than Resources.
            _szlblGpioType = Resources.GPIO_Form_lblGpioType;
            _szlblGpioDisType = Resources.GPIO_Form_lblGpioDisType;
            _szcmbScene = Resources.GPIO_Form_cmbScene;
            _szcmbMix = Resources.GPIO_Form_cmbMix;

            _szcmbVolume = Resources.GPIO_Form_cmbVolume;
            _szcmbMute = Resources.GPIO_Form_cmbMute;
            _szcmbSysMute = Resources.GPIO_Form_cmbSysMute;
            _szcmbCmd = Resources.GPIO_Form_cmbCmd;
            _szcmbSceneDis = Resources.GPIO_Form_cmbSceneDis;
            _szcmbLimitDis = Resources.GPIO_Form_cmbLimitDis;
            _szcmbMuteDis = Resources.GPIO_Form_cmbMuteDis;
            _szcmbSysMuteDis = Resources.GPIO_Form_cmbSysMuteDis;
            _szcmbSysFailDis = Resources.GPIO_Form_cmbSysFailDis;

            _szInputChn = Resources.GPIO_Form_szInputChn;
            _szOutputChn = Resources.GPIO_Form_szOutputChn;
            _szDefaultSceneName = Resources.GPIO_Scene_szDefaultSceneName;
            _szSceneName = Resources.GPIO_Scene_szSceneName;

            _szgbTriggerType = Resources.GPIO_Trigger_gbTriggerType;
            _szgbOutputLevelType = Resources.GPIO_Outlevel_gbOutputLevelType;
            _szgbParameter = Resources.GPIO_Parame_gbParameter;

            _szrdoTriggerR = Resources.GPIO_Trigger_rdoR;
            _szrdoTriggerF = Resources.GPIO_Trigger_rdoF;

            _szlblIn = Resources.GPIO_Parame_lblIn;
            _szlblOut = Resources.GPIO_Parame_lblOut;
            _szlblInOrOut = Resources.GPIO_Parame_cmblblInOrOut;
            _szlblChnSelect = Resources.GPIO_Parame_lblChnSelect;

            _szrdoLevelLow = Resources.GPIO_OutlevelType_rdoLevelLow;
            _szrdoLevelHigh = Resources.GPIO_OutlevelType_rdoLevelHigh;

            #region Trigger

            gbPresetTrigger.Text = _szgbTriggerType;
            gbPresetParam.Text = _szgbParameter;
            rbSetSceneR.Text = _szrdoTriggerR;
            rbSetSceneF.Text = _szrdoTriggerF;
            lblSetScene.Text = Resources.GPIO_Scene_lblSceneSet;

            cmbSetScene.Items.Clear();
            // Always 8 scenes. Item i shows scene number i+1 (i = 0 gives _szSceneName + "1"), and
            // cmbSetScene_SelectedIndexChanged compares the stored scene with SelectedIndex + 1.
            for (int i = 0; i < 8; i++)
            {
                // The parentheses matter. Without them, string concatenation would append i and
                // then 1, so i = 0 would give a suffix of "01" instead of "1".
                cmbSetScene.Items.Add(_szSceneName+(i+1));
            }
            // Valid because the loop always adds 8 items. If cmbSetScene_SelectedIndexChanged is
            // already attached, this assignment runs it, and Apply is enabled unless the stored
            // scene is 1.
            cmbSetScene.SelectedIndex = 0;

            gbMixT.Text = _szgbTriggerType;
            gbMixP.Text = _szgbParameter;
            rdoSetMixR.Text = Resources.GPIO_Mix_Trigger_MixrdoR;
            rdoSetMixF.Text = Resources.GPIO_Mix_Trigger_MixrdoF;
            rdoSetMixRF.Text = Resources.GPIO_Mix_Trigger_MixrdoRF;
            rdoSetMixFR.Text = Resources.GPIO_Mix_Trigger_MixrdoFR;
            lblSetMixIn.Text = _szlblIn;
            lblSetMixOut.Text = _szlblOut;
            cmbSetMixIn.Items.Clear();
            // One item per module channel, so an item index is the zero-based channel number. The
            // mix handlers compare SelectedIndex directly with the stored InputChannel and
            // OutputChannel.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                cmbSetMixIn.Items.Add(_szInputChn + (i + 1));
            }
            cmbSetMixOut.Items.Clear();
            // When OutChnnNum (or InChnnNum above) is 0, the list stays empty. Neither mix list
            // gets a selection here.
            for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
            {
                cmbSetMixOut.Items.Add(_szOutputChn + (i + 1));
            }

            gbMuteT.Text = _szgbTriggerType;
            gbMuteP.Text = _szgbParameter;
            rdoSetMuteR.Text = Resources.GPIO_Mute_Trigger_MuterdoR;
            rdoSetMuteF.Text = Resources.GPIO_Mute_Trigger_MuterdoF;
            rdoSetMuteRF.Text = Resources.GPIO_Mute_Trigger_MuterdoRF;
            rdoSetMuteFR.Text = Resources.GPIO_Mute_Trigger_MuterdoFR;
            lblSetMuteDir.Text = _szlblInOrOut;
            lblSetMuteChn.Text = _szlblChnSelect;
            // The mute direction radios reuse the channel-prefix strings, so they read the same as
            // the list items that rbSetMuteIn_CheckedChanged and rbSetMuteOut_CheckedChanged
            // rebuild.
            rdoSetMuteIn.Text = _szInputChn;
            rdoSetMuteOut.Text = _szOutputChn;

            gbVolumeT.Text = _szgbTriggerType;
            gbVolumeP.Text = _szgbParameter;
            // Volume offers only rising and falling triggers and reuses the generic captions. Mix
            // and mute have their own four trigger captions.
            rdoSetLevelR.Text = _szrdoTriggerR;
            rdoSetLevelF.Text = _szrdoTriggerF;
            lblSetLevelDir.Text = _szlblInOrOut;
            lblSetLevelChn.Text = _szlblChnSelect;
            lblSetLevelStep.Text = Resources.GPIO_Volume_VolumerdoStep;
            lblSetLevelType.Text = Resources.GPIO_Volume_VoluemChange;
            // Checking either of these radios later rebuilds cmbSetLevelChn, which needs
            // _szInputChn and _szOutputChn to be set first.
            rdoSetLevelIn.Text = _szInputChn;
            rdoSetLevelOut.Text = _szOutputChn;
            rdoSetLevelUp.Text = Resources.GPIO_Volume_rdoSetLevelUp;
            rdoSetLevelDown.Text = Resources.GPIO_Volume_rdoSetLevelDown;

            // Only the trigger group is captioned for system mute, since it has no parameter group
            // set here.
            gbSysMuteT.Text = _szgbTriggerType;
            // System mute reuses the mute trigger captions, so its four radio buttons follow the
            // same trigger order as mute.
            rdoSysMuteR.Text = Resources.GPIO_Mute_Trigger_MuterdoR;
            rdoSysMuteF.Text = Resources.GPIO_Mute_Trigger_MuterdoF;
            rdoSysMuteRF.Text = Resources.GPIO_Mute_Trigger_MuterdoRF;
            rdoSysMuteFR.Text = Resources.GPIO_Mute_Trigger_MuterdoFR;

            gbCmdT.Text = _szgbTriggerType;
            // The command parameter group gets its own caption instead of the shared
            // _szgbParameter. Its text box holds the hex pairs that txtSetCmd_TextChanged formats.
            gbCmdP.Text = Resources.GPIO_Cmd_cmbgbUARTCmd;
            rdoSetCmdR.Text = _szrdoTriggerR;
            rdoSetCmdF.Text = _szrdoTriggerF;

            #endregion

            #region Discriminte

            gbDisPresetO.Text = _szgbOutputLevelType;
            gbDisPresetP.Text = _szgbParameter;
            // In every discrimination group, the HL button shows the high-level caption and the LH
            // button shows the low-level one. A new group should keep that pairing.
            rdoDisSceneHL.Text = _szrdoLevelHigh;
            rdoDisSceneLH.Text = _szrdoLevelLow;
            lblDisScene.Text = Resources.GPIO_SceneDis_lblSceneDis;

            cmbDisScene.Items.Clear();
            // Unlike cmbSetScene, this list gets no default selection here.
            for (int i = 0; i < 8; i++)
            {
                cmbDisScene.Items.Add(_szSceneName + (i+1));
            }

            gbLimitO.Text = _szgbOutputLevelType;
            gbLimitP.Text = _szgbParameter;
            rdoDisLevelLH.Text = _szrdoLevelLow;
            rdoDisLevelHL.Text = _szrdoLevelHigh;
            lblDisLevelDir.Text = _szlblInOrOut;
            lblDisLevelChn.Text = _szlblChnSelect;
            // The limit level that this label describes is clamped to -60..24 by the txtDisLevel
            // handlers.
            lblDisLevel.Text = Resources.GPIO_LevelDis_lblLimitLevel;
            rdoDisLevelIn.Text = _szInputChn;
            rdoDisLevelOut.Text = _szOutputChn;

            gbDisMuteO.Text = _szgbOutputLevelType;
            gbDisMuteP.Text = _szgbParameter;
            rdoDisMuteHL.Text = _szrdoLevelHigh;
            rdoDisMuteLH.Text = _szrdoLevelLow;
            lblDisMuteDir.Text = _szlblInOrOut;
            lblDisMuteSel.Text = _szlblChnSelect;
            rdoDisMuteIn.Text = _szInputChn;
            rdoDisMuteOut.Text = _szOutputChn;

            gbDisSysMuteO.Text = _szgbOutputLevelType;
            gbDisSysMuteP.Text = _szgbParameter;
            rdoDisSysMuteHL.Text = _szrdoLevelHigh;
            rdoDisSysMuteLH.Text = _szrdoLevelLow;
            lblDisSysMuteInfo.Text = Resources.GPIO_SysMute_lblSysMute;

            #endregion

            #region Note
            // Legend labels only. No handler in these files reads them.
            groupBox_Note.Text = Resources.GPIO_Form_Note;
            label_Close.Text = Resources.GPIO_Note_Close;
            label_OutHigh.Text = Resources.GPIO_Note_OutHigh;
            label_InHigh.Text = Resources.GPIO_Note_InHigh;
            label_OutLow.Text = Resources.GPIO_Note_OutLow;
            label_InLow.Text = Resources.GPIO_Note_InLow;
            #endregion
        }

        /// <summary>
        /// Adapter with the network event signature. It clears the pending-change state when the
        /// device reports.
        /// </summary>
        public void InitGpioStateUpdate(object obj, NetEventArgs e)
        {
            // Clears pending changes by delegating to InitGpioState. The sender and event
            // arguments are not used.
            InitGpioState();
        }
        /// <summary>
        /// A disabled Apply means nothing has changed. Only the change handlers turn it back on.
        /// </summary>
        public void InitGpioState()
        {
            // Each change handler only ever sets Apply to true, so this line is what marks the
            // form as matching the stored parameters again.
            btnApply.Enabled = false;
        }
    }
}
