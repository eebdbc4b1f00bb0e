/*
 * Reacts to a change of the GPIO event-type combo box by working out a numeric event type for the
 * active GPIO and showing the matching settings tab. The stored parameters in
 * DevManager.GpiOparamList for ActiveGpiOnum are compared with the direction radio buttons. When
 * they agree, a tab keeps its values unless the picked type differs from the stored ControlType.
 * When they disagree, the chosen tab is reset to defaults and Apply is enabled. The result is kept
 * in the ActiveGpioType field, and the form's Dispose override releases its component container.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.gui;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm : Form
    {
        #region GPIO回调控制
        /// <summary>
        /// Runs on every selection change of cmbEventType. The zero-based selected index is turned
        /// into an event-type code by an offset that depends on the GPIO direction.
        /// </summary>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab set is shown on every selection, even when the computed code matches no case
            // below and the tab page is left unchanged.
            myTabSet.Visible = true;

            // True only when the input radio is checked, so false covers both the output and the
            // disabled choices.
            bool gpioInOut = rdoGpioIn.Checked;
            uint direct = DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;
            // The stored direction agrees with the radios when both say input (direct 0 and input
            // checked) or both say not input (direct 1 or more and input unchecked). Only then may
            // stored settings stay on the tabs.
            if ((direct == 0 && gpioInOut == true) || (direct >= 1 && gpioInOut == false))
            {
                //获取事件操作类型
                if (DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect > 0 && rdoGpioDisable.Checked == false)
                {
                    // Output codes are offset by 129, so index 0 gives 129 and index 2 gives 131,
                    // keeping them apart from the input codes.
                    ActiveGpioType = (uint)cmbEventType.SelectedIndex + 129;
                }
                else
                {
                    // Input or disabled codes start at 1, so index 0 gives 1 and index 2 gives 3.
                    // This path is also taken when the stored direction is output but Disable is
                    // checked.
                    ActiveGpioType = (uint)cmbEventType.SelectedIndex + 1;
                }

                // Apply is enabled only when the stored control type differs from the selected
                // index plus 1. Otherwise the button keeps whatever state it already had.
                if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != ((uint)cmbEventType.SelectedIndex + 1))
                {
                    btnApply.Enabled = true;
                }

                // Each case selects the tab page for the code. It resets that page's controls,
                // where it has any, only when the stored ControlType is a different type, so
                // re-selecting the stored type leaves the loaded values visible.
                switch (ActiveGpioType)
                {
                    case (int)gpioInputType_e.GI_SCENE:
                        myTabSet.SelectedIndex = 0;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_SCENE)
                        {
                            rbSetSceneR.Checked = true;
                            cmbSetScene.SelectedIndex = 0;
                        }
                        break;
                    case (int)gpioInputType_e.GI_MIX:
                        myTabSet.SelectedIndex = 1;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_MIX)
                        {
                            rdoSetMixR.Checked = true;
                            cmbSetMixIn.SelectedIndex = 0;
                            cmbSetMixOut.SelectedIndex = 0;
                        }
                        break;
                    case (int)gpioInputType_e.GI_VOLUME:
                        myTabSet.SelectedIndex = 2;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_VOLUME)
                        {
                            rdoSetLevelR.Checked = true;
                            rdoSetLevelIn.Checked = true;
                            cmbSetLevelChn.SelectedIndex = 0;
                            // A default step of 5. A TrackBar throws if Value falls outside its
                            // Minimum and Maximum, so the control's range must include 5.
                            trackLevelStep.Value = 5;
                            rdoSetLevelUp.Checked = true;
                        }
                        break;
                    case (int)gpioInputType_e.GI_MUTE:
                        myTabSet.SelectedIndex = 3;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_MUTE)
                        {
                            rdoSetMuteR.Checked = true;
                            rdoSetMuteIn.Checked = true;
                        }
                        break;
                    case (int)gpioInputType_e.GI_SYSMUTE:
                        myTabSet.SelectedIndex = 4;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_SYSMUTE)
                        {
                            rdoSysMuteR.Checked = true;
                        }
                        break;
                    case (int)gpioInputType_e.GI_UARTCMD:
                        myTabSet.SelectedIndex = 5;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_UARTCMD)
                        {
                            rdoSetCmdR.Checked = true;
                            txtSetCmd.Text = "";
                        }
                        break;
                    case (int)gpioOutputType_e.GO_SCENE:
                        myTabSet.SelectedIndex = 6;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_SCENE)
                        {
                            rdoDisSceneLH.Checked = true;
                            cmbDisScene.SelectedIndex = 0;
                        }
                        break;
                    case (int)gpioOutputType_e.GO_METLIMIT:
                        myTabSet.SelectedIndex = 7;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_METLIMIT)
                        {
                            rdoDisLevelLH.Checked = true;
                            rdoDisLevelIn.Checked = true;
                            cmbDisLevelChn.SelectedIndex = 0;
                            // A default of -20, so trackDisLevel's range must reach negative
                            // values or this assignment throws.
                            trackDisLevel.Value = -20;
                        }
                        break;
                    case (int)gpioOutputType_e.GO_MUTE:
                        myTabSet.SelectedIndex = 8;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_MUTE)
                        {
                            rdoDisMuteLH.Checked = true;
                            rdoDisMuteIn.Checked = true;
                            cmbDisMuteChn.SelectedIndex = 0;
                        }
                        break;
                    case (int)gpioOutputType_e.GO_SYSMUTE:
                        myTabSet.SelectedIndex = 9;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_SYSMUTE)
                        {
                            rdoDisSysMuteLH.Checked = true;
                        }
                        break;
                    case (int)gpioOutputType_e.GO_SYSFAILURE:
                        // This case has no controls to reset; only the tab page changes.
                        myTabSet.SelectedIndex = 10;
                        break;
                    // Codes that match no enum member leave the current tab page as it was.
                    default:
                        break;
                }
            }
            else
            {
                //获取事件操作类型
                if (rdoGpioIn.Checked == true || rdoGpioDisable.Checked == true)
                {
                    ActiveGpioType = (uint)cmbEventType.SelectedIndex + 1;
                }
                else
                {
                    ActiveGpioType = (uint)cmbEventType.SelectedIndex + 129;
                }
                // Apply is always enabled here because the direction itself differs from what is
                // stored.
                btnApply.Enabled = true;
                // Unlike the first switch, every case resets its page's controls unconditionally,
                // since the stored settings belong to the other direction.
                switch (ActiveGpioType)
                {
                    case (int)gpioInputType_e.GI_SCENE:
                        myTabSet.SelectedIndex = 0;
                        rbSetSceneR.Checked = true;
                        cmbSetScene.SelectedIndex = 0;
                        break;
                    case (int)gpioInputType_e.GI_MIX:
                        myTabSet.SelectedIndex = 1;
                        rdoSetMixR.Checked = true;
                        cmbSetMixIn.SelectedIndex = 0;
                        cmbSetMixOut.SelectedIndex = 0;
                        break;
                    case (int)gpioInputType_e.GI_VOLUME:
                        myTabSet.SelectedIndex = 2;
                        rdoSetLevelR.Checked = true;
                        rdoSetLevelIn.Checked = true;
                        cmbSetLevelChn.SelectedIndex = 0;
                        trackLevelStep.Value = 5;
                        rdoSetLevelUp.Checked = true;
                        break;
                    case (int)gpioInputType_e.GI_MUTE:
                        myTabSet.SelectedIndex = 3;
                        rdoSetMuteR.Checked = true;
                        rdoSetMuteIn.Checked = true;
                        break;
                    case (int)gpioInputType_e.GI_SYSMUTE:
                        myTabSet.SelectedIndex = 4;
                        rdoSysMuteR.Checked = true;
                        break;
                    case (int)gpioInputType_e.GI_UARTCMD:
                        myTabSet.SelectedIndex = 5;
                        rdoSetCmdR.Checked = true;
                        txtSetCmd.Text = "";
                        break;
                    case (int)gpioOutputType_e.GO_SCENE:
                        myTabSet.SelectedIndex = 6;
                        rdoDisSceneLH.Checked = true;
                        cmbDisScene.SelectedIndex = 0;
                        break;
                    case (int)gpioOutputType_e.GO_METLIMIT:
                        myTabSet.SelectedIndex = 7;
                        rdoDisLevelLH.Checked = true;
                        rdoDisLevelIn.Checked = true;
                        cmbDisLevelChn.SelectedIndex = 0;
                        trackDisLevel.Value = -20;
                        break;
                    case (int)gpioOutputType_e.GO_MUTE:
                        myTabSet.SelectedIndex = 8;
                        rdoDisMuteLH.Checked = true;
                        rdoDisMuteIn.Checked = true;
                        cmbDisMuteChn.SelectedIndex = 0;
                        break;
                    case (int)gpioOutputType_e.GO_SYSMUTE:
                        myTabSet.SelectedIndex = 9;
                        rdoDisSysMuteLH.Checked = true;
                        break;
                    case (int)gpioOutputType_e.GO_SYSFAILURE:
                        myTabSet.SelectedIndex = 10;
                        break;
                    default:
                        break;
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
            // Managed components are released only on explicit disposal. When disposing is false,
            // the call comes from finalization, and other managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the form's own window handle and child controls, and it runs
            // on both the disposing and the finalizing path.
            base.Dispose(disposing);
        }
    }
}
