/*
 * Handlers and loaders for a GPIO pin settings dialog. Each pin's stored parameters live in
 * DevManager.GpiOparamList, indexed by ActiveGpiOnum, and are shown in radio buttons, combo boxes
 * and a track bar. Picking a pin through GpioChnSelect_Click sets the enable/in/out radios.
 * ChangedGpioPara then rebuilds the event-type list for input or output mode, and
 * ChangedGpioRunPara copies the stored trigger, level, channel and scene values into the matching
 * page. The change handlers only turn btnApply on. Apply and Save copy the UI into the stored
 * structure through UItoStruct, checking UART command text as hex first, then refresh with
 * DevManager.GetGpioInfo.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        /// <summary>
        /// Checked fires both when this radio turns on and when it turns off, so the Checked test
        /// enables Apply only when the newly chosen rising trigger differs from the stored one.
        /// None of these handlers ever turn Apply back off.
        /// </summary>
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_EDGE && rdoSetLevelR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern for the falling trigger on the volume page. Every input page that
        /// ChangedGpioRunPara loads reads this same stored Trigger field.
        /// </summary>
        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_EDGE && rdoSetLevelF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Stored CtrlType 1 is the Up choice and 0 is Down, the same mapping ChangedGpioRunPara
        /// uses when loading.
        /// </summary>
        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 1 && rdoSetLevelUp.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// A stored CtrlType other than 0 while Down is checked means the user changed the
        /// direction, so the form is marked as changed.
        /// </summary>
        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 0 && rdoSetLevelDown.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// The combo index is compared directly with the stored channel, so item order must follow
        /// channel numbering from 0. For example, stored channel 2 with index 2 leaves Apply as it
        /// is.
        /// </summary>
        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel != cmbSetLevelChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Mute page trigger radios use the shared Trigger field and the same checked-and-different
        /// rule.
        /// </summary>
        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_EDGE && rdoSetMuteR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_EDGE && rdoSetMuteF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// The mute and system mute pages offer two extra trigger choices, RISING_SETSELECT and
        /// FALLING_SETSELECT, beyond the plain rising and falling edges.
        /// </summary>
        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_SETSELECT && rdoSetMuteRF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_SETSELECT && rdoSetMuteFR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Zero-based channel comparison against SetMute.Channel, like cmbSetLevelChn.
        /// </summary>
        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel != cmbSetMuteChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// System mute trigger radios use the same four-way Trigger comparison as the mute page.
        /// </summary>
        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_EDGE && rdoSysMuteR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_EDGE && rdoSysMuteF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_SETSELECT && rdoSysMuteRF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_SETSELECT && rdoSysMuteFR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// UART command trigger radios; this page offers only the rising and falling edges.
        /// </summary>
        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_EDGE && rdoSetCmdR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_EDGE && rdoSetCmdF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Output pages store polarity in OutLevel, where 0 maps to the LH radio and 1 to the HL
        /// radio, matching how ChangedGpioRunPara loads it.
        /// </summary>
        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0 && rdoDisSceneLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1 && rdoDisSceneHL.Checked)
            {
                btnApply.Enabled = true;
            }

        }

        /// <summary>
        /// Scene is stored one-based while the combo is zero-based, hence the +1. For example,
        /// stored scene 3 matches combo index 2 and leaves Apply unchanged.
        /// </summary>
        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != cmbDisScene.SelectedIndex + 1)
            {
                btnApply.Enabled = true;
            }
        }


        /// <summary>
        /// Same OutLevel mapping on the level-limit output page; every output page reads and
        /// compares this one OutLevel field.
        /// </summary>
        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0 && rdoDisLevelLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1 && rdoDisLevelHL.Checked)
            {
                btnApply.Enabled = true;
            }

        }

        /// <summary>
        /// Zero-based channel comparison against DisLevel.Channel.
        /// </summary>
        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel != cmbDisLevelChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0 && rdoDisMuteLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1 && rdoDisMuteHL.Checked)
            {
                btnApply.Enabled = true;
            }

        }

        /// <summary>
        /// Zero-based channel comparison against DisMute.Channel.
        /// </summary>
        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel != cmbDisMuteChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0 && rdoDisSysMuteLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1 && rdoDisSysMuteHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// System failure output page, with the same OutLevel 0/1 mapping as the other output
        /// pages.
        /// </summary>
        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0 && rdoDisFailLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1 && rdoDisFailHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only the UART command type needs its text checked; every other type is copied into
            // the stored structure straight away.
            if (ActiveGpioType != (uint)gpioInputType_e.GI_UARTCMD)
            {
                UItoStruct();
            }
            else
            {
                // The command text must pass IsHex before UItoStruct runs. Otherwise nothing is
                // copied and the error message is shown.
                if (IsHex(txtSetCmd.Text))
                    UItoStruct();
                else
                    MessageBoxEx2.Show(Resources.GPIO_MessageBox_CmdError);
            }
            // GetGpioInfo and the Apply reset run even when the hex check failed. A rejected
            // command therefore leaves Apply off until another change handler turns it on.
            DevManager.GetGpioInfo(); 
            btnApply.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Same check as Apply, but a failed hex check still goes on to close the form, so the
            // rejected command is reported as a save failure and not kept.
            if (ActiveGpioType != (uint)gpioInputType_e.GI_UARTCMD)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(txtSetCmd.Text))
                    UItoStruct();
                else
                    MessageBoxEx2.Show(Resources.GPIO_MessageBox_CmdSaveFail);
            }
            DevManager.GetGpioInfo();
            // Unsubscribing before Dispose stops DevManager from calling InitGpioStateUpdate on
            // this form afterwards. GpioForm_FormClosing removes it again, which does nothing
            // because the delegate is no longer subscribed.
            DevManager.GetGpioed -= InitGpioStateUpdate;
            Dispose();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only closes; nothing from the UI is copied. The closing and closed handlers
            // take care of unsubscribing and disposal.
            this.Close();
        }

        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the form's resources once it has closed.
            Dispose();
        }

        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removed when the form closes so the device manager's GetGpioed event stops calling
            // InitGpioStateUpdate on it.
            DevManager.GetGpioed -= InitGpioStateUpdate;

        }

        /// <summary>
        /// Gpio触发模式选择
        /// </summary>
        public void GpioChnSelect_Click(object sender, EventArgs e)
        {
            // Accepts either a pin button or a boxed int from 0 to 7 passed directly by code. For
            // a button, the name from character index 7 onward must parse as a number, since
            // Convert.ToInt16 throws otherwise. Any other sender leaves the active pin unchanged
            // and returns.
            if (sender is Button)
                ActiveGpiOnum = Convert.ToInt16(((Button)sender).Name.Substring(7));
            else if (sender is int && (int)sender >= 0 && (int)sender <= 7)
                ActiveGpiOnum = (int)sender;
            else return;

            // The direction radios reflect GpioDirect only when Onoff is set; a switched-off pin
            // shows the disable radio whatever its stored direction.
            uint activeCtlDirect = DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;//0:触发模式；1控制模式
             if (DevManager.GpiOparamList[ActiveGpiOnum].Onoff)
             {
                 if (activeCtlDirect == 0)
                     rdoGpioIn.Checked = true;
                 else
                     rdoGpioOut.Checked = true;
             }
             else
             {
                 rdoGpioDisable.Checked = true;
             }
             // Passes the output radio state just set, so the matching event list is built, and
             // false so stored values are loaded rather than defaults.
             ChangedGpioPara(rdoGpioOut.Checked, false);

        }


        /// <summary>
        /// 修改Gpio输入输出模式参数显示
        /// </summary>
        private void ChangedGpioPara(bool activeCtlDirect, bool defautData)
        {
            // Input mode lists six event types, whose order matches ControlType 1 to 6 as mapped
            // in ChangedGpioRunPara. Output mode lists five, matching ControlType 129 to 133.
            if (!activeCtlDirect)
            {
                lblGpioCtrlType.Text = _szlblGpioType;
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbScene);
                cmbEventType.Items.Add(_szcmbMix);
                cmbEventType.Items.Add(_szcmbVolume);
                cmbEventType.Items.Add(_szcmbMute);
                cmbEventType.Items.Add(_szcmbSysMute);
                cmbEventType.Items.Add(_szcmbCmd);
                // The tab set is hidden when its selected page index falls in the other mode's
                // range: above 5 in input mode, below 6 in output mode.
                if (myTabSet.SelectedIndex > 5)
                    myTabSet.Visible = false;
            }
            else
            {
                lblGpioCtrlType.Text = _szlblGpioDisType;
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbSceneDis);
                cmbEventType.Items.Add(_szcmbLimitDis);
                cmbEventType.Items.Add(_szcmbMuteDis);
                cmbEventType.Items.Add(_szcmbSysMuteDis);
                cmbEventType.Items.Add(_szcmbSysFailDis);
                if (myTabSet.SelectedIndex < 6)
                    myTabSet.Visible = false;
            }

            // Clearing the items left the list with no selection, so one is set here. It is the
            // first event when defaults are requested, otherwise the one derived from the stored
            // ControlType.
            if (defautData)
                cmbEventType.SelectedIndex = 0;
            else
                ChangedGpioRunPara();
        }

        /// <summary>
        /// 修改Gpio输入输出模式参数显示
        /// </summary>
        private void ChangedGpioRunPara()
        {
            // ControlType encodes both mode and event: values below 7 are input events and values
            // from 129 up are output events. For example, type 3 selects item 2 and type 130
            // selects item 1.
            uint type =DevManager.GpiOparamList[ActiveGpiOnum].ControlType;

            // Values from 7 to 128 match neither branch and leave the list without a selection.
            // For type 0, the unsigned subtraction wraps and the int cast gives -1, which also
            // clears the selection.
            if (type < 7 )
            {
                cmbEventType.SelectedIndex = (int)(type - 1);
            }
            else if (type >= 129)
            {
                cmbEventType.SelectedIndex = (int)(type - 129);
            }

            // Makes the disable radio match the stored Onoff of the pin being loaded.
            rdoGpioDisable.Checked = (!DevManager.GpiOparamList[ActiveGpiOnum].Onoff);
            switch (type)
            {
                case (int)gpioInputType_e.GI_SCENE:
                    // The scene, volume and UART command pages read Trigger as the plain numbers 1
                    // for rising and 2 for falling; other values leave their radios untouched.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rbSetSceneR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rbSetSceneF.Checked = true;
                    // Scene 0 leaves the combo as it is; any other value is one-based and becomes
                    // a zero-based index.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                        cmbSetScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;
                    break;
                case (int)gpioInputType_e.GI_MIX:
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    {
                        case (int)gpioTrigType_e.RISING_EDGE:
                            rdoSetMixR.Checked = true;
                            break;
                        case (int)gpioTrigType_e.FALLING_EDGE:
                            rdoSetMixF.Checked = true;
                            break;
                        case (int)gpioTrigType_e.RISING_SETSELECT:
                            rdoSetMixRF.Checked = true;
                            break;
                        case (int)gpioTrigType_e.FALLING_SETSELECT:
                            rdoSetMixFR.Checked = true;
                            break;

                    }
                    // Stored channels must be valid indexes into the combos' item lists, because
                    // SelectedIndex throws ArgumentOutOfRangeException otherwise.
                    cmbSetMixIn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel;
                    cmbSetMixOut.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel;
                    break;
                case (int)gpioInputType_e.GI_VOLUME:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rdoSetLevelR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rdoSetLevelF.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 0)
                        rdoSetLevelIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 1)
                        rdoSetLevelOut.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 0)
                        rdoSetLevelDown.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 1)
                        rdoSetLevelUp.Checked = true;
                    // Step must lie within the track bar's Minimum to Maximum range, because
                    // TrackBar.Value throws ArgumentOutOfRangeException outside it.
                    trackLevelStep.Value = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step;
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                    break;
                case (int)gpioInputType_e.GI_MUTE:
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    {
                        case (int)gpioTrigType_e.RISING_EDGE:
                            rdoSetMuteR.Checked = true;
                            break;
                        case (int)gpioTrigType_e.FALLING_EDGE:
                            rdoSetMuteF.Checked = true;
                            break;
                        case (int)gpioTrigType_e.RISING_SETSELECT:
                            rdoSetMuteRF.Checked = true;
                            break;
                        case (int)gpioTrigType_e.FALLING_SETSELECT:
                            rdoSetMuteFR.Checked = true;
                            break;
                    }
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 0)
                        rdoSetMuteIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 1)
                        rdoSetMuteOut.Checked = true;
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                    break;
                case (int)gpioInputType_e.GI_SYSMUTE:
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    {
                        case (int)gpioTrigType_e.RISING_EDGE:
                            rdoSysMuteR.Checked = true;
                            break;
                        case (int)gpioTrigType_e.FALLING_EDGE:
                            rdoSysMuteF.Checked = true;
                            break;
                        case (int)gpioTrigType_e.RISING_SETSELECT:
                            rdoSysMuteRF.Checked = true;
                            break;
                        case (int)gpioTrigType_e.FALLING_SETSELECT:
                            rdoSysMuteFR.Checked = true;
                            break;
                    }
                    break;
                case (int)gpioInputType_e.GI_UARTCMD:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rdoSetCmdR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rdoSetCmdF.Checked = true;
                    // The stored command bytes are turned into text using the stored Length, and
                    // that text is also kept in _szCmdTemp.
                    _szCmdTemp = ByteToStr(DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd, DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length);
                    txtSetCmd.Text = _szCmdTemp;
                    break;
                case (int)gpioOutputType_e.GO_SCENE:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisSceneLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisSceneHL.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                        cmbDisScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;
                    break;
                case (int)gpioOutputType_e.GO_METLIMIT:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisLevelLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisLevelHL.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 0)
                        rdoDisLevelIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 1)
                        rdoDisLevelOut.Checked = true;
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                    // Limit is divided by 100 with integer truncation toward zero, then offset by
                    // 24. For example, 1250 gives 12 and DisLevel 36, while -2450 gives -24 and
                    // DisLevel 0.
                    int limit = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit;
                    int iValue = limit / 100;
                    DisLevel = iValue + 24;
                    break;
                case (int)gpioOutputType_e.GO_MUTE:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisMuteLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisMuteHL.Checked = true;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 0)
                        rdoDisMuteIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 1)
                        rdoDisMuteOut.Checked = true;
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                    break;
                case (int)gpioOutputType_e.GO_SYSMUTE:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisSysMuteLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisSysMuteHL.Checked = true;
                    break;
                case (int)gpioOutputType_e.GO_SYSFAILURE:
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisFailLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisFailHL.Checked = true;
                    break;
                default:
                    break;

            }
        }
        /// <summary>
        /// Sets the scene input and scene output pages to their first choices: rising trigger, LH
        /// output level and the first scene in each combo.
        /// </summary>
        private void ChangedGpioDefaultPara(uint activeCtlDirect)
        {
            rbSetSceneR.Checked = true;
            cmbSetScene.SelectedIndex = 0;
            rdoDisSceneLH.Checked = true;
            cmbDisScene.SelectedIndex = 0;
        }
    }
}
