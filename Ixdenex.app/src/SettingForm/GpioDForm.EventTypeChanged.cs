/*
 * Handles a change of GPIO event type by turning the combo index into a numeric type code, storing
 * it in ActiveGpioType, switching myTabSet to the matching settings page and deciding whether that
 * page's controls keep their values or go back to defaults. It reads the saved entry
 * DevManager.GpiOparamList[ActiveGpiOnum] to compare the saved direction and control type with
 * what the form now shows, and never writes to it. Defaults are loaded when the shown direction or
 * type differs from the saved one, and btnApply is enabled when a change is detected. Dispose
 * releases the designer-held components and then the form itself.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.bas;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioDForm : Form
    {

        #region ---------------------------Cmb Event -----------------------
        /// <summary>
        /// Runs on every selection change of cmbEventType, so it must cope with indexes that do not
        /// match the saved setting. It writes ActiveGpioType for other handlers to use.
        /// </summary>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The settings tabs are made visible on any type change, even when the switch below
            // matches no case.
            myTabSet.Visible = true;
            bool bIsIn = rdoGpioIn.Checked;
            uint current = DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;
            // Same-direction case: a saved direction of 0 counts as input and any non-zero value
            // as output. A saved 0 with rdoGpioIn checked, or a saved 1 with output or Disable
            // shown, means the form is still editing the saved mode.
            if ((current == 0 && bIsIn) || (current >= 1 && !bIsIn))
            {

                // Inside this branch the offset depends on the saved direction and the Disable
                // radio. An enabled output adds 129 and anything else adds 1. For example, index 2
                // gives 131 for an enabled output and 3 otherwise.
                if (DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect > 0 && !rdoGpioDisable.Checked)
                {
                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 129);
                }
                else
                {
                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 1);
                }


                // Apply becomes available when the selected index plus 1 differs from the saved
                // ControlType. This method only ever sets it to true and never clears it.
                if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (cmbEventType.SelectedIndex + 1))
                {
                    btnApply.Enabled = true;
                }


                // Each matched type code selects one page of myTabSet, numbered 0 to 10 with the
                // input pages first. A code that matches no case leaves the page and the controls
                // as they are.
                switch (ActiveGpioType)
                {
                    case (int)gpioInputType_e.GI_SCENE: //Scene & idle

                        myTabSet.SelectedIndex = 0;
                        // Defaults are loaded only when the saved control type is a different one.
                        // Reselecting the saved type therefore keeps whatever the page currently
                        // holds, and the same test guards every case below.
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_SCENE)
                        {
                            rbSetSceneR.Checked = true;
                            cmbSetScene.SelectedIndex = 0;
                        }

                        break;
                    case (int)gpioInputType_e.GI_MIX:  //set Mix
                        myTabSet.SelectedIndex = 1;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_MIX)
                        {
                            rdoSetMixR.Checked = true;
                            cmbSetMixIn.SelectedIndex = 0;
                            cmbSetMixOut.SelectedIndex = 0;
                        }
                        break;

                    case (int)gpioInputType_e.GI_VOLUME:  //set Level
                        myTabSet.SelectedIndex = 2;

                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_VOLUME)
                        {
                            rdoSetLevelR.Checked = true;
                            rdoSetLevelIn.Checked = true;
                            cmbSetLevelChn.SelectedIndex = 0;
                            // Sets the step default to 5. Value must lie within the track bar's
                            // Minimum and Maximum, or the assignment throws.
                            trackLevelStep.Value = 5;
                            rdoSetLevelUp.Checked = true;
                        }
                        break;
                    case (int)gpioInputType_e.GI_MUTE: //set Mute

                        myTabSet.SelectedIndex = 3;

                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_MUTE)
                        {

                            rdoSetMuteR.Checked = true;
                            rdoSetMuteIn.Checked = true;
                        }
                        break;

                    case (int)gpioInputType_e.GI_SYSMUTE: //set System Mute
                        myTabSet.SelectedIndex = 4;

                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_SYSMUTE)
                            rdoSysMuteR.Checked = true;

                        break;

                    case (int)gpioInputType_e.GI_UARTCMD: //set control command
                        myTabSet.SelectedIndex = 5;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioInputType_e.GI_UARTCMD)
                        {
                            rdoSetCmdR.Checked = true;
                            txtSetCmd.Text = "";
                        }

                        break;
                    case (int)gpioOutputType_e.GO_SCENE: //Dispaly Scene

                        myTabSet.SelectedIndex = 6;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_SCENE)
                        {
                            rdoDisSceneLH.Checked = true;
                            cmbDisScene.SelectedIndex = 0;
                        }
                        break;
                    case (int)gpioOutputType_e.GO_METLIMIT:  //set Level
                        myTabSet.SelectedIndex = 7;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_METLIMIT)
                        {
                            rdoDisLevelLH.Checked = true;
                            rdoDisLevelIn.Checked = true;
                            cmbDisLevelChn.SelectedIndex = 0;
                            // Sets the threshold default to -20, so trackDisLevel's Minimum must
                            // be at or below -20 for this assignment to succeed.
                            trackDisLevel.Value = -20;
                        }
                        break;
                    case (int)gpioOutputType_e.GO_MUTE: //set Mute
                        myTabSet.SelectedIndex = 8;

                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_MUTE)
                        {
                            rdoDisMuteLH.Checked = true;
                            rdoDisMuteIn.Checked = true;

                            cmbDisMuteChn.SelectedIndex = 0;
                        }
                        break;
                    case (int)gpioOutputType_e.GO_SYSMUTE: //set System Mute
                        myTabSet.SelectedIndex = 9;
                        if (DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)gpioOutputType_e.GO_SYSMUTE)
                            rdoDisSysMuteLH.Checked = true;
                        break;

                    // The system-failure output page only gets its tab selected. No controls are
                    // reset for it in either branch.
                    case (int)gpioOutputType_e.GO_SYSFAILURE: //set control command
                        myTabSet.SelectedIndex = 10;
                        break;
                    default:

                        break;
                }
            }
            else
            {
              
                // Mismatch case: the saved direction disagrees with the radios, so the offset
                // follows the radios alone. Input or Disable adds 1, and output adds 129.
                if (rdoGpioIn.Checked || rdoGpioDisable.Checked)
                {

                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 1);
                }
                else
                {

                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 129);
                }
         
                // A change of direction always counts as an edit, so Apply is enabled whatever
                // type is chosen.
                btnApply.Enabled = true;
                // Uses the same page mapping as the first switch. Every page is reset to its
                // defaults unconditionally, because the saved settings were made for the other
                // direction.
                switch (ActiveGpioType)
                {
                    case (int)gpioInputType_e.GI_SCENE: //Scene & idle

                        myTabSet.SelectedIndex = 0;
                        rbSetSceneR.Checked = true;
                        cmbSetScene.SelectedIndex = 0;
                        break;
                    case (int)gpioInputType_e.GI_MIX:  //set Mix
                        myTabSet.SelectedIndex = 1;
                      
                            rdoSetMixR.Checked = true;
                            cmbSetMixIn.SelectedIndex = 0;
                            cmbSetMixOut.SelectedIndex = 0;
                        
                        break;

                    case (int)gpioInputType_e.GI_VOLUME:  //set Level
                        myTabSet.SelectedIndex = 2;

                        rdoSetLevelR.Checked = true;
                            rdoSetLevelIn.Checked = true;
                            cmbSetLevelChn.SelectedIndex = 0;
                            trackLevelStep.Value = 5;
                            rdoSetLevelUp.Checked = true;
                        
                        break;
                    case (int)gpioInputType_e.GI_MUTE: //set Mute

                        myTabSet.SelectedIndex = 3;

                      

                            rdoSetMuteR.Checked = true;
                            rdoSetMuteIn.Checked = true;
                       
                        break;

                    case (int)gpioInputType_e.GI_SYSMUTE: //set System Mute
                        myTabSet.SelectedIndex = 4;

                      
                            rdoSysMuteR.Checked = true;

                        break;

                    case (int)gpioInputType_e.GI_UARTCMD: //set control command
                        myTabSet.SelectedIndex = 5;
                       
                            rdoSetCmdR.Checked = true;
                            // The command text is emptied rather than kept, since any saved
                            // command was set up under the other direction.
                            txtSetCmd.Text = "";
                       

                        break;
                    case (int)gpioOutputType_e.GO_SCENE: //Dispaly Scene

                        myTabSet.SelectedIndex = 6;
                        
                            rdoDisSceneLH.Checked = true;
                            cmbDisScene.SelectedIndex = 0;
                        
                        break;
                    case (int)gpioOutputType_e.GO_METLIMIT:  //set Level
                        myTabSet.SelectedIndex = 7;
                     
                            rdoDisLevelLH.Checked = true;
                            rdoDisLevelIn.Checked = true;
                            cmbDisLevelChn.SelectedIndex = 0;
                            trackDisLevel.Value = -20;
                       
                        break;
                    case (int)gpioOutputType_e.GO_MUTE: //set Mute
                        myTabSet.SelectedIndex = 8;
                
                            rdoDisMuteLH.Checked = true;
                            rdoDisMuteIn.Checked = true;

                            cmbDisMuteChn.SelectedIndex = 0;
                       
                        break;
                    case (int)gpioOutputType_e.GO_SYSMUTE: //set System Mute
                        myTabSet.SelectedIndex = 9;
                       
                            rdoDisSysMuteLH.Checked = true;
                        break;

                    case (int)gpioOutputType_e.GO_SYSFAILURE: //set control command
                        myTabSet.SelectedIndex = 10;
                        break;
                    default:

                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Designer disposal pattern: components may be null and is released only when disposing is
        /// true, which means an explicit Dispose rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form call runs on both paths and comes last, so the form's own handle and
            // child controls are released after the designer components.
            base.Dispose(disposing);
        }
    }
}
