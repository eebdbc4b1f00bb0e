/*
 * Holds the per-pin logic of the GPIO settings dialog. Selecting a pin loads its stored entry from
 * DevManager.GpiOparamList[ActiveGpiOnum] into either the input controls or the output controls,
 * and later edits enable the Apply button. Each change handler first compares its control with the
 * stored value. Because of that check, the assignments made while a pin is being loaded return
 * early and leave Apply as it was, and only a value that differs from the stored one enables it.
 * Apply and Save copy the controls back through UItoStruct, then call DevManager.GetGpioInfo; Save
 * and form closing also detach InitGpioStateUpdate from DevManager.GetGpioed.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Forms;
using Ixdenex.bas;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm : Form
    {
        /// <summary>
        /// Marks the form as changed when the volume direction moves to Down, which is CtrlType 0
        /// in ChangedGpioRunPara.
        /// </summary>
        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {

            // When Down is already the stored value, selecting it restores what the device holds,
            // so Apply is left as it is.
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 0)
                return;

            // CheckedChanged also fires on the radio that becomes unchecked, so only the newly
            // checked button enables Apply.
            if (rdoSetLevelDown.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// The combo index maps directly to the stored channel number, with no offset, so reloading
        /// channel 2 sets index 2 and returns here without enabling Apply.
        /// </summary>
        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel == cmbSetLevelChn.SelectedIndex)
                return;

            btnApply.Enabled = true;
        }

        /// <summary>
        /// The four trigger radios of each input tab follow the same pattern, mapping R, F, RF and
        /// FR to the Trigger values 1, 2, 3 and 4. Each handler returns when its own value is the
        /// stored one.
        /// </summary>
        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                return;

            if (rdoSetMuteR.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                return;

            if (rdoSetMuteF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 3)
                return;

            if (rdoSetMuteRF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 4)
                return;

            if (rdoSetMuteFR.Checked)
                btnApply.Enabled = true;
        }

        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel == cmbSetMuteChn.SelectedIndex)
                return;

            btnApply.Enabled = true;
        }

        /// <summary>
        /// The global mute tab reuses the Trigger values 1 to 4 from the mute tab, so the same
        /// stored Trigger selects the matching button on either tab.
        /// </summary>
        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                return;

            if (rdoSysMuteR.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                return;

            if (rdoSysMuteF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 3)
                return;

            if (rdoSysMuteRF.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 4)
                return;

            if (rdoSysMuteFR.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// The command tab has only rising and falling buttons, matching Trigger 1 and 2;
        /// ChangedGpioRunPara sets neither of them for any other stored value.
        /// </summary>
        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                return;

            if (rdoSetCmdR.Checked)
                btnApply.Enabled = true;
        }

        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                return;

            if (rdoSetCmdF.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Output-side radios compare against OutLevel, where LH is 0 and HL is 1. Every output tab
        /// shares the one OutLevel field of the pin.
        /// </summary>
        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                return;

            if (rdoDisSceneLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                return;

            if (rdoDisSceneHL.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// The stored scene is one-based while the combo is zero-based, so scene 3 matches index 2,
        /// and only a different index enables Apply.
        /// </summary>
        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene == cmbDisScene.SelectedIndex + 1)
                return;

            btnApply.Enabled = true;
        }

        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                return;

            if (rdoDisLevelLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                return;

            if (rdoDisLevelHL.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// The channel index again maps one-to-one to DisLevel.Channel, as it does for the mute
        /// channel combos.
        /// </summary>
        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel == cmbDisLevelChn.SelectedIndex)
                return;

            btnApply.Enabled = true;
        }

        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                return;

            if (rdoDisMuteLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                return;

            if (rdoDisMuteHL.Checked)
                btnApply.Enabled = true;
        }

        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel == cmbDisMuteChn.SelectedIndex)
                return;

            btnApply.Enabled = true;
        }

        /// <summary>
        /// Works like the other LH handlers, but the global mute output has no channel of its own,
        /// so OutLevel is its only setting besides the event type.
        /// </summary>
        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                return;

            if (rdoDisSysMuteLH.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                return;

            if (rdoDisSysMuteHL.Checked)
                btnApply.Enabled = true;
        }

        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                return;

            if (rdoDisFailLH.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// The failure output is the last entry in the output event list, ControlType 129 plus 4 as
        /// mapped in ChangedGpioRunPara.
        /// </summary>
        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {

            if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                return;

            if (rdoDisFailHL.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// 应用Gpio参数
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {

            // Any type other than the UART command can be copied to the structure without checking
            // its text.
            if (ActiveGpioType != (uint)gpioInputType_e.GI_UARTCMD)
            {
                UItoStruct();
            }
            else
            {
                // Command text must pass IsHex before UItoStruct runs. Otherwise only a message is
                // shown and the stored command keeps its old bytes.
                if (IsHex(txtSetCmd.Text))
                    UItoStruct();
                else
                    MessageBoxEx2.Show(Properties.Resources.GPIO_MessageBox_CmdError);
            }
            // Runs whether or not the command text passed, after the UI values have been written
            // into the parameter structure.
            DevManager.GetGpioInfo();

            // Apply is disabled even when the command was rejected, so a later edit is needed to
            // enable it again.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// 保存Gpio参数
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Save repeats the Apply sequence but shows the save-failure message for bad command
            // text.
            if (ActiveGpioType != (uint)gpioInputType_e.GI_UARTCMD)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(txtSetCmd.Text))
                    UItoStruct();
                else
                    MessageBoxEx2.Show(Properties.Resources.GPIO_MessageBox_CmdSaveFail);
            }
            DevManager.GetGpioInfo();

            // Detaches the state-update handler before disposal, so later GetGpioed raises from
            // DevManager no longer reach this form.
            DevManager.GetGpioed -= InitGpioStateUpdate;
            // The form is disposed and then closed, even if the command text was rejected and
            // nothing new was copied to the structure.
            Dispose();
            Close();
        }

        /// <summary>
        /// 退出当前窗体
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing back, so edits that were not applied are dropped. Detaching
            // the handler and disposing are left to the closing handlers below.
            Close();
        }

        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form after it closes, so the dialog is not reused.
            Dispose();
        }
        #region----自定义方法----

        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the same handler as btnSave_Click, so closing by Cancel or by the title bar
            // also stops GetGpioed updates to this form.
            DevManager.GetGpioed -= InitGpioStateUpdate;
        }

        /// <summary>
        /// Gpio通道选择事件
        /// </summary>
        public void GpioChnSelect_Click(object sender, EventArgs e)
        {
            // A button sender is decoded from its name starting at character 7, so a name such as
            // btnGpio3 yields pin 3. That text must be numeric, or Convert.ToInt16 throws. An int
            // sender must lie in 0 to 7, and any other sender returns with no change.
            if (sender is Button)
                ActiveGpiOnum = Convert.ToInt16(((Button)sender).Name.Substring(7));
            else if (sender is int && ((int)sender) >= 0 && ((int)sender) <= 7)
                ActiveGpiOnum = (int)sender;
            else
                return;
            // GpioDirect 0 means input and any other value means output. Direction is consulted
            // only while the pin is switched on.
            uint activeCtlDirect = DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;
            // A pin with Onoff false shows the disable radio whatever direction it stores.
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

            // Passes whether the output radio ended up checked. A pin that is input or disabled
            // therefore gets the input event list, and false requests the stored values instead of
            // defaults.
            ChangedGpioPara(rdoGpioOut.Checked, false);
        }

        /// <summary>
        /// 根据当前参数变化控件
        /// </summary>
        private void ChangedGpioPara(bool activeCtlDirect, bool defautData)
        {
            // The false branch builds the six input event types, and the true branch builds the
            // five output types. The list position is what ChangedGpioRunPara derives from
            // ControlType.
            if (!activeCtlDirect)//控制类型
            {
                lblGpioCtrlType.Text = _szlblGpioType;

                // The list is cleared before it is refilled, so switching direction never
                // duplicates or mixes entries; clearing also drops the current selection.
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbScene);
                cmbEventType.Items.Add(_szcmbMix);
                cmbEventType.Items.Add(_szcmbVolume);
                cmbEventType.Items.Add(_szcmbMute);
                cmbEventType.Items.Add(_szcmbSysMute);
                cmbEventType.Items.Add(_szcmbCmd);

                // Tab pages 0 to 5 serve input events and pages 6 and above serve output events,
                // so a page from the other side is hidden until an event is selected again.
                if (myTabSet.SelectedIndex > 5)
                    myTabSet.Visible = false;
            }
            else//状态监测类型
            {
                lblGpioCtrlType.Text = _szlblGpioDisType;

                // The five output entries follow the same order as ControlType 129 upward.
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(_szcmbSceneDis);
                cmbEventType.Items.Add(_szcmbLimitDis);
                cmbEventType.Items.Add(_szcmbMuteDis);
                cmbEventType.Items.Add(_szcmbSysMuteDis);
                cmbEventType.Items.Add(_szcmbSysFailDis);

                // Same rule for output mode, hiding the tab control when an input page is still
                // selected.
                if (myTabSet.SelectedIndex < 6)
                    myTabSet.Visible = false;
            }
            // With defautData the first event type is selected; otherwise the stored ControlType
            // decides the selection in ChangedGpioRunPara.
            if (defautData)//设置成默认数据
                cmbEventType.SelectedIndex = 0;
            else            //正常数据
                ChangedGpioRunPara();
        }

        /// <summary>
        /// 显示GPIO接口的控件参数
        /// </summary>
        private void ChangedGpioRunPara()
        {
            // Reads the stored event type of the active pin. It must be called after cmbEventType
            // has been filled for the matching direction.
            uint TmEventType = DevManager.GpiOparamList[ActiveGpiOnum].ControlType;

            // Input types 1 to 6 map to indexes 0 to 5, and output types from 129 map from index
            // 0, so 131 selects index 2. A stored 0 gives index -1, and values from 7 to 128 leave
            // the selection unchanged.
            if (TmEventType < 7)
                cmbEventType.SelectedIndex = (int)TmEventType - 1;
            else if (TmEventType >= 129)
                cmbEventType.SelectedIndex = (int)TmEventType - 129;

            //首次进入参数窗口时  遍历参数
            rdoGpioDisable.Checked = !(DevManager.GpiOparamList[ActiveGpiOnum].Onoff);

            // Only the controls of the stored event type are filled; the other tabs keep whatever
            // they showed before. A Trigger or OutLevel outside the listed values leaves the
            // radios unchanged.
            switch (TmEventType)
            {
                case (int)gpioInputType_e.GI_SCENE://场景切换
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rbSetSceneR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rbSetSceneF.Checked = true;
                    // Scene 0 is skipped because it would give index -1; scene 1 selects the first
                    // entry.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                        cmbSetScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;
                    break;
                case (int)gpioInputType_e.GI_MIX://音频矩阵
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
                    // Input and output channels map straight to combo indexes, so the combos must
                    // hold at least as many entries as the largest stored channel.
                    cmbSetMixIn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel;
                    cmbSetMixOut.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel;
                    break;
                case (int)gpioInputType_e.GI_VOLUME://音量调整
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

                    // Step goes straight into the trackbar. It must lie within the trackbar's
                    // Minimum and Maximum, or setting Value throws.
                    trackLevelStep.Value = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step;
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                    break;
                case (int)gpioInputType_e.GI_MUTE://静音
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
                case (int)gpioInputType_e.GI_SYSMUTE://全局静音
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
                case (int)gpioInputType_e.GI_UARTCMD://发送指令
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                        rdoSetCmdR.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                        rdoSetCmdF.Checked = true;

                    // Converts the first Length bytes of the stored command to text. The copy in
                    // _szCmdTemp keeps the loaded command alongside the textbox.
                    _szCmdTemp = ByteToStr(DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd, DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length);
                    txtSetCmd.Text = _szCmdTemp;
                    break;

                case (int)(gpioOutputType_e.GO_SCENE)://场景切换
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisSceneLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisSceneHL.Checked = true;
                    // Same one-based scene rule as the input scene tab, with 0 leaving the combo
                    // unchanged.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                        cmbDisScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;
                    break;
                case (int)(gpioOutputType_e.GO_METLIMIT):  //音量限制
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)  //低->高
                        rdoDisLevelLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisLevelHL.Checked = true;

                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 0)
                        rdoDisLevelIn.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 1)
                        rdoDisLevelOut.Checked = true;

                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;

                    // Limit is divided by 100 with integer truncation toward zero and then offset
                    // by 24. For example, 600 gives 6 and DisLevel 30, while -1250 gives -12 and
                    // DisLevel 12.
                    int t = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit;
                    int tmp = t / 100;
                    DisLevel = tmp + 24;
                    break;
                case (int)(gpioOutputType_e.GO_MUTE):      //输入静音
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
                case (int)(gpioOutputType_e.GO_SYSMUTE):   //全局静音
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisSysMuteLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisSysMuteHL.Checked = true;
                    break;
                case (int)(gpioOutputType_e.GO_SYSFAILURE): //输入通道故障事件
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                        rdoDisFailLH.Checked = true;
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                        rdoDisFailHL.Checked = true;
                    break;
            }
        }

        /// <summary>
        ///切换输入与输出时，设置场景控件默认值
        /// </summary>
        private void ChangedGpioDefaultPara(uint activeCtlDirect)
        {
            // Resets the scene controls of both directions to rising edge or low-to-high and the
            // first scene. A pin switched to the other side therefore starts from defined values
            // instead of those left by the previous pin.
            rbSetSceneR.Checked = true;
            cmbSetScene.SelectedIndex = 0;

            // The output scene defaults mirror the input ones, OutLevel 0 and scene index 0.
            rdoDisSceneLH.Checked = true;
            cmbDisScene.SelectedIndex = 0;

        }
        #endregion
    }
}
