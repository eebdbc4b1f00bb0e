/*
 * Fills the form's string fields with display text, each fetched once by a fixed key, and
 * InitUiString runs from both GpioForm constructors right after InitializeComponent, so every
 * field is set before the constructor returns.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas.Device;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.Controls.MyDropDownList;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm
    {

        void InitUiString()
        {
            // Keys are passed exactly as written, trailing spaces included, so "Mute  " for the
            // control list and "Mute" for the display list further down are two different keys.
            _szlblGpioType = CommonManager.GetInstance().getLanguageString2("Control type");
            _szlblGpioDisType = CommonManager.GetInstance().getLanguageString2("Display type");

            //Preset
            _szcmbScene = CommonManager.GetInstance().getLanguageString2("Scene File  ");

            //Mix
            _szcmbMix = CommonManager.GetInstance().getLanguageString2("Mix  ");
            //Volume
            _szcmbVolume = CommonManager.GetInstance().getLanguageString2("Level  ");
            //Mute
            _szcmbMute = CommonManager.GetInstance().getLanguageString2("Mute  ");
            //System Mute
            _szcmbSysMute = CommonManager.GetInstance().getLanguageString2("Sys. Mute  ");
            _szcmbCmd = CommonManager.GetInstance().getLanguageString2("NetWork Command  ");

            _szcmbSceneDis = CommonManager.GetInstance().getLanguageString2("Preset Name  ");
            // This is the same "Level  " key used for _szcmbVolume, so both fields receive the
            // same text.
            _szcmbLimitDis = CommonManager.GetInstance().getLanguageString2("Level  ");
            _szcmbMuteDis = CommonManager.GetInstance().getLanguageString2("Mute");
            _szcmbSysMuteDis = CommonManager.GetInstance().getLanguageString2("Sys. Mute");

            // A non-empty TxtHelper value for "g_szIn" takes priority; only a null or empty one
            // falls back to the language string. The key is looked up twice, once for the test and
            // once for the value.
            _szInputChn = string.IsNullOrEmpty(TxtHelper.GetTxtValueByKey("g_szIn")) ?
                CommonManager.GetInstance().getLanguageString2("INPUT") :
                TxtHelper.GetTxtValueByKey("g_szIn");
            _szOutputChn = string.IsNullOrEmpty(TxtHelper.GetTxtValueByKey("g_szOut")) ?
                CommonManager.GetInstance().getLanguageString2("Output") :
                TxtHelper.GetTxtValueByKey("g_szOut");
            // Unlike the channel names above, this has no fallback, so the field holds whatever
            // GetTxtValueByKey returns, including null or empty.
            _szDefaultSceneName = TxtHelper.GetTxtValueByKey("g_szDefaultName");

            _szSceneName = CommonManager.GetInstance().getLanguageString2("Preset Name");

            _szgbTriggerType = CommonManager.GetInstance().getLanguageString2("Trigger Type");
            _szgbOutputLevelType = CommonManager.GetInstance().getLanguageString2("Ouput Level");
            _szgbParameter = CommonManager.GetInstance().getLanguageString2("Parameters");
            _szrdoTriggerR = CommonManager.GetInstance().getLanguageString2("Rising Edge");
            _szrdoTriggerF = CommonManager.GetInstance().getLanguageString2("Falling Edge");

            _szlblIn = CommonManager.GetInstance().getLanguageString2("Input Chn.");
            _szlblOut = CommonManager.GetInstance().getLanguageString2("Out Chn.");
            _szlblInOrOut = CommonManager.GetInstance().getLanguageString2("Input/Output");

            _szlblChnSelect = CommonManager.GetInstance().getLanguageString2("Channel Select");

            _szrdoLevelLow = CommonManager.GetInstance().getLanguageString2("Low Level");
            _szrdoLevelHigh = CommonManager.GetInstance().getLanguageString2("High Level");
        }
    }
}
