/*
 * Localizes the GPIO settings form and keeps its Apply button in step with the editable controls.
 * InitUiString fills captions and caches resource strings in _sz fields. The handlers below use
 * those fields to rebuild channel lists sized from BasicConfig.ModuleInfo. Each handler compares
 * its control's value with the stored entry DevManager.GpiOparamList[ActiveGpiOnum] and enables
 * btnApply once they differ. InitGpioState disables btnApply again. The command box reformats
 * typed hex into spaced byte pairs, using caret and flag fields shared by its KeyDown, KeyPress
 * and TextChanged handlers.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using GPIO_Trigger_Rule = Ixdenex.bas.Core.SubDevice.gpioTrigType_e;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        /// <summary>
        /// Besides setting captions, this caches resource strings in _sz fields. The CheckedChanged
        /// handlers build channel items as _szInputChn or _szOutputChn plus a number, so this must
        /// run before them for the items to carry the localized prefix.
        /// </summary>
        private void InitUiString()
        {
            //表单文字
            Text = Properties.Resources.GPIOForm_Title;//"GPIO";
            btnApply.Text = Properties.Resources.GPIOForm_btnApply;//"应用";

            gbGpioInOutSet.Text = Properties.Resources.GPIO_Form_gbGpioInOutSet;//"GPIO输入输出设置";
            rdoGpioIn.Text = Properties.Resources.GPIO_Form_rdoGpioIn;//"输入";
            rdoGpioOut.Text = Properties.Resources.GPIO_Form_rdoGpioOut;//"输出";
            _szlblGpioType = Properties.Resources.GPIO_Form_lblGpioType;
            _szlblGpioDisType = Properties.Resources.GPIO_Form_lblGpioDisType;
            _szcmbScene = Properties.Resources.GPIO_Form_cmbScene;
            _szcmbMix = Properties.Resources.GPIO_Form_cmbMix;
            _szcmbVolume = Properties.Resources.GPIO_Form_cmbVolume;
            _szcmbMute = Properties.Resources.GPIO_Form_cmbMute;
            _szcmbSysMute = Properties.Resources.GPIO_Form_cmbSysMute;
            _szcmbCmd = Properties.Resources.GPIO_Form_cmbCmd;
            _szcmbSceneDis = Properties.Resources.GPIO_Form_cmbSceneDis;
            _szcmbLimitDis = Properties.Resources.GPIO_Form_cmbLimitDis;
            _szcmbMuteDis = Properties.Resources.GPIO_Form_cmbMuteDis;
            _szcmbSysMuteDis = Properties.Resources.GPIO_Form_cmbSysMuteDis;
            _szcmbSysFailDis = Properties.Resources.GPIO_Form_cmbSysFailDis;

            _szInputChn = Properties.Resources.GPIO_Form_szInputChn;
            _szOutputChn = Properties.Resources.GPIO_Form_szOutputChn;
            _szDefaultSceneName = Properties.Resources.GPIO_Scene_szDefaultSceneName;
            _szSceneName = Properties.Resources.GPIO_Scene_szSceneName;

            _szgbTriggerType = Properties.Resources.GPIO_Trigger_gbTriggerType;
            _szgbOutputLevelType = Properties.Resources.GPIO_Outlevel_gbOutputLevelType;
            _szgbParameter = Properties.Resources.GPIO_Parame_gbParameter;
            _szrdoTriggerR = Properties.Resources.GPIO_Trigger_rdoR;
            _szrdoTriggerF = Properties.Resources.GPIO_Trigger_rdoF;
            _szlblIn = Properties.Resources.GPIO_Parame_lblIn;
            _szlblOut = Properties.Resources.GPIO_Parame_lblOut;
            _szlblInOrOut = Properties.Resources.GPIO_Parame_cmblblInOrOut;
            _szlblChnSelect = Properties.Resources.GPIO_Parame_lblChnSelect;
            _szrdoLevelLow = Properties.Resources.GPIO_OutlevelType_rdoLevelLow;
            _szrdoLevelHigh = Properties.Resources.GPIO_OutlevelType_rdoLevelHigh;

            //场景
            gbPresetTrigger.Text = _szgbTriggerType;//"触发类型";
            gbPresetParam.Text = _szgbParameter;//"参数";
            rbSetSceneR.Text = _szrdoTriggerR;//"上升沿";
            rbSetSceneF.Text = _szrdoTriggerF;//"下降沿";
            lblSetScene.Text = Properties.Resources.GPIO_Scene_lblSceneSet;//"设置场景";
            cmbSetScene.Items.Clear();
            // Adds eight scene entries numbered 1 to 8 and selects the first. Item i stands for
            // scene i + 1, which is how cmbSetScene_SelectedIndexChanged compares it with the
            // stored Scene.
            for (int i = 0; i < 8; i++) cmbSetScene.Items.Add(_szSceneName + (i + 1));
            cmbSetScene.SelectedIndex = 0;

            //混合
            gbMixT.Text = _szgbTriggerType;
            gbMixP.Text = _szgbParameter;
            rdoSetMixR.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoR;//"上升沿";
            rdoSetMixF.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoF;//"下降沿";
            rdoSetMixRF.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoRF;//"上升沿-下降沿";
            rdoSetMixFR.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoFR;//"下降沿-上升沿";
            lblSetMixIn.Text = _szlblIn;
            lblSetMixOut.Text = _szlblOut;
            uint i8num, i8num0; //输入通道数
            cmbSetMixIn.Items.Clear();
            // Counts analog plus digital channels, e.g. 4 input and 2 digital-input channels give
            // six items numbered 1 to 6. The mix lists are filled here but given no selection.
            i8num = BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum;
            i8num0 = BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum;
            for (int i = 0; i < i8num; i++) cmbSetMixIn.Items.Add(_szInputChn + (i + 1));
            cmbSetMixOut.Items.Clear();
            for (int i = 0; i < i8num0; i++) cmbSetMixOut.Items.Add(_szOutputChn + (i + 1));

            //输入Mute
            gbMuteT.Text = _szgbTriggerType;
            gbMuteP.Text = _szgbParameter;
            rdoSetMuteR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoR;//"上升沿";
            rdoSetMuteF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoF;//"下降沿";
            rdoSetMuteRF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;//"上升沿-下降沿";
            rdoSetMuteFR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;//"下降沿-上升沿";
            lblSetMuteDir.Text = _szlblInOrOut;
            lblSetMuteChn.Text = _szlblChnSelect;
            rdoSetMuteIn.Text = _szInputChn;
            rdoSetMuteOut.Text = _szOutputChn;

            //电平
            gbVolumeT.Text = _szgbTriggerType;
            gbVolumeP.Text = _szgbParameter;
            rdoSetLevelR.Text = _szrdoTriggerR;
            rdoSetLevelF.Text = _szrdoTriggerF;
            lblSetLevelDir.Text = _szlblInOrOut;
            lblSetLevelChn.Text = _szlblChnSelect;
            lblSetLevelStep.Text = Properties.Resources.GPIO_Volume_VolumerdoStep;//"步通计";
            lblSetLevelType.Text = Properties.Resources.GPIO_Volume_VoluemChange;//"增量：";
            rdoSetLevelIn.Text = _szInputChn;
            rdoSetLevelOut.Text = _szOutputChn;
            rdoSetLevelUp.Text = Properties.Resources.GPIO_Volume_rdoSetLevelUp;//"增量";
            rdoSetLevelDown.Text = Properties.Resources.GPIO_Volume_rdoSetLevelDown;//"减量";

            //系统静音
            gbSysMuteT.Text = _szgbTriggerType;
            rdoSysMuteR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoR; //"上升沿";
            rdoSysMuteF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoF;//"下降沿";
            rdoSysMuteRF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;//"上升沿-下降沿";
            rdoSysMuteFR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;//"下降沿-上升沿";

            //串口命令
            gbCmdT.Text = _szgbTriggerType;
            gbCmdP.Text = Properties.Resources.GPIO_Cmd_cmbgbUARTCmd;
            rdoSetCmdR.Text = _szrdoTriggerR;//"上升沿";
            rdoSetCmdF.Text = _szrdoTriggerF;//"下降沿";

            //--------------------------------------------------------------------------
            //场景
            gbDisPresetO.Text = _szgbOutputLevelType;//"输出电平类型";
            gbDisPresetP.Text = _szgbParameter;//"参数";
            rdoDisSceneHL.Text = _szrdoLevelHigh; //"高电平";
            rdoDisSceneLH.Text = _szrdoLevelLow;//"低电平";
            lblDisScene.Text = Properties.Resources.GPIO_SceneDis_lblSceneDis;//"禁用场景";
            cmbDisScene.Items.Clear();
            // Holds the same eight scene names as cmbSetScene, but no index is selected here.
            for (int i = 0; i < 8; i++) cmbDisScene.Items.Add(_szSceneName + (i + 1));

            //输入限幅
            gbLimitO.Text = _szgbOutputLevelType;
            gbLimitP.Text = _szgbParameter;
            rdoDisLevelLH.Text = _szrdoLevelLow;
            rdoDisLevelHL.Text = _szrdoLevelHigh;
            lblDisLevelDir.Text = _szlblInOrOut;
            lblDisLevelChn.Text = _szlblChnSelect;
            lblDisLevel.Text = Properties.Resources.GPIO_LevelDis_lblLimitLevel;//"禁用限制电平";
            rdoDisLevelIn.Text = _szInputChn;
            rdoDisLevelOut.Text = _szOutputChn;

            //输入Mute
            gbDisMuteO.Text = _szgbOutputLevelType;
            gbDisMuteP.Text = _szgbParameter;
            rdoDisMuteHL.Text = _szrdoLevelHigh; //"高电平";
            rdoDisMuteLH.Text = _szrdoLevelLow; //"低电平";
            lblDisMuteDir.Text = _szlblInOrOut; //"输入/输出：";
            lblDisMuteSel.Text = _szlblChnSelect;
            rdoDisMuteIn.Text = _szInputChn; //"输入通道";
            rdoDisMuteOut.Text = _szOutputChn; //"输出通道";

            //系统静音
            gbDisSysMuteO.Text = _szgbOutputLevelType;
            gbDisSysMuteP.Text = _szgbParameter;
            rdoDisSysMuteHL.Text = _szrdoLevelHigh; //"高电平";
            rdoDisSysMuteLH.Text = _szrdoLevelLow; //"低电平";
            lblDisSysMuteInfo.Text = Properties.Resources.GPIO_SysMute_lblSysMute;//"系统静音";

            //说明
            groupBox_Note.Text = Properties.Resources.GPIO_Form_Note;
            label_Close.Text = Properties.Resources.GPIO_Note_Close;
            label_OutHigh.Text = Properties.Resources.GPIO_Note_OutHigh;
            label_InHigh.Text = Properties.Resources.GPIO_Note_InHigh;
            label_OutLow.Text = Properties.Resources.GPIO_Note_OutLow;
            label_InLow.Text = Properties.Resources.GPIO_Note_InLow;
        }

        /// <summary>
        /// Event-handler wrapper that ignores its arguments and only calls InitGpioState.
        /// </summary>
        public void InitGpioStateUpdate(object obj, NetEventArgs e)
        {
            InitGpioState();
        }

        /// <summary>
        /// 初始化GPIO状态
        /// </summary>
        public void InitGpioState()
        {
            // Marks the form as matching the stored parameters; every handler below turns btnApply
            // back on when a control departs from them.
            btnApply.Enabled = false;
        }

        //输入输出电平改变事件****************************************************************
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e) //输入电平
        {
            // Rebuilds the channel list with input channels numbered from 1, then picks which one
            // to show.
            if (rdoSetLevelIn.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                uint i32Num0 = BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum;
                for (int i = 1; i < i32Num0 + 1; i++) cmbSetLevelChn.Items.Add(_szInputChn + i);

                // Direct 0 is read here as the input side. If the stored rule points elsewhere,
                // the first channel is shown and Apply is enabled because the form now differs.
                // Otherwise the stored zero-based Channel is restored, and it must be below the
                // item count or setting SelectedIndex throws.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != 0)
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
            }
        }
        /// <summary>
        /// Mirror of rbSetLevelIn_CheckedChanged for output channels, treating Direct 1 as the
        /// output side.
        /// </summary>
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)//输出电平
        {
            if (rdoSetLevelOut.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                uint i32Num1 = BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum;
                for (int i = 1; i < i32Num1 + 1; i++) cmbSetLevelChn.Items.Add(_szOutputChn + i);
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != 1)
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
            }
        }

        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar holds the step in tenths, so a value of 25 shows as "2.5".
            txtSetLevelStep.Text = ((float)trackLevelStep.Value / 10).ToString();
            // The focus test limits Apply to user drags, so value changes pushed from the text
            // handlers alone do not flag a change.
            if (trackLevelStep.Focused) btnApply.Enabled = true;
        }

        /// <summary>
        /// Parses the step text, clamps it to 0.1–12.0 and converts it to tenths by truncation,
        /// e.g. "2.57" gives 25 and "15" gives 120. The trackbar takes that value and the text is
        /// rewritten in canonical form. Apply is enabled only if the stored Step differs.
        /// </summary>
        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double step;
                step = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (step > 12.0) step = 12.0;
                else if (step < 0.1) step = 0.1;
                int step1 = (int)(step * 10);
                trackLevelStep.Value = step1;
                // Normalizes the shown text, e.g. "0.05" becomes "0.1" and "2.57" becomes "2.5".
                // The assignment raises TextChanged again, but the second pass parses the same
                // value.
                txtSetLevelStep.Text = ((float)trackLevelStep.Value / 10).ToString();
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != step1) btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // On unparsable text, the last accepted trackbar value is written back as text.
                txtSetLevelStep.Text = ((float)trackLevelStep.Value / 10).ToString();
            }
        }
        /// <summary>
        /// Same parse and clamp as txtSetLevelStep_TextChanged, but it leaves the text as typed
        /// when parsing succeeds and only rewrites it on failure.
        /// </summary>
        private void txtSetLevelStep_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double step;
                step = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (step > 12.0) step = 12.0;
                else if (step < 0.1) step = 0.1;
                int step1 = (int)(step * 10);
                trackLevelStep.Value = step1;
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != step1) btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtSetLevelStep.Text = ((float)trackLevelStep.Value / 10).ToString();
            }
        }
        /// <summary>
        /// Reformats the command box into uppercase hex pairs separated by single spaces, e.g.
        /// "a1b" becomes "A1 B". It then restores the caret from _customTextIndex, which
        /// txtSetCmd_KeyPress records before the edit.
        /// </summary>
        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {
            // Set by KeyPress when a selection was being replaced. In that case only the caret is
            // restored, the text is not reformatted, and the flag is cleared for the next edit.
            if (_isChangedLength)
            {
                txtSetCmd.SelectionStart = _customTextIndex;
                _isChangedLength = false;
            }
            else
            {
                // Spaces are stripped first, so regrouping always starts from the bare digit
                // sequence.
                string data = txtSetCmd.Text.Replace(" ", "");
                string data1 = "";
                char[] c = data.ToUpper().ToCharArray();
                for (int i = 0; i < c.Length; i++)
                {
                    // A space goes before every even position after the first, which splits the
                    // digits into pairs.
                    if (i % 2 == 0 && i > 0)
                    {
                        data1 += " ";
                        data1 += c[i];
                    }
                    else
                        data1 += c[i];
                }
                // Writing Text raises TextChanged again; the text is already in pair form, so that
                // pass reproduces it unchanged.
                txtSetCmd.Text = data1;

                if (txtSetCmd.Text.Length > 0)
                    if ((_customTextIndex + 1) % 3 == 0)
                        txtSetCmd.SelectionStart = _customTextIndex + 2;
                    else
                        txtSetCmd.SelectionStart = _customTextIndex + 1;
                else
                    txtSetCmd.SelectionStart = _customTextIndex + 1;
            }
            // NUL and space characters are removed from both sides, so only a difference in the
            // digits enables Apply.
            if (_szCmdTemp.Replace("\0", "").Replace(" ", "") != txtSetCmd.Text.Replace(" ", "")) btnApply.Enabled = true;
        }
        /// <summary>
        /// Filters keystrokes, records whether a selection is being replaced, and saves the caret
        /// position that txtSetCmd_TextChanged uses after the edit.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                // At 95 characters the box already holds 32 pairs and 31 spaces (32 × 2 + 31), so
                // further hex digits are refused.
                if (txtSetCmd.Text.Length >= 95) e.Handled = true;
            }
            else
            {
                // Character 8 is backspace. _isCtrlVorC lets the control characters that Ctrl+V
                // and Ctrl+C produce through, so clipboard paste and copy still work.
                if (e.KeyChar != 8 && !_isCtrlVorC) //不是退格键
                {
                    e.Handled = true;
                }
            }
            // The Ctrl flag covers only the keystroke that set it.
            _isCtrlVorC = false;
            // When a selection exists, the typed character replaces it and the text length does
            // not grow by one. TextChanged therefore only restores the caret.
            if (txtSetCmd.SelectionLength > 0)//如果有内容被选中
                _isChangedLength = true;
            // Caret position before the key is applied.
            _customTextIndex = txtSetCmd.SelectionStart;
        }
        /// <summary>
        /// KeyDown runs before KeyPress for the same keystroke, so this flag is set in time for the
        /// filter in txtSetCmd_KeyPress.
        /// </summary>
        private void txtSetCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C)) _isCtrlVorC = true;
        }
        /// <summary>
        /// Splits on single spaces and parses each part as base 16, e.g. "0A FF 1" becomes {0x0A,
        /// 0xFF, 0x01}. The text must follow the single-spaced layout txtSetCmd_TextChanged
        /// produces; a doubled space creates an empty part, and a part above FF cannot become a
        /// byte, so either makes the conversion throw.
        /// </summary>
        private static byte[] StrToToByte(string txtCustomCmd)
        {
            string[] chars = txtCustomCmd.Trim().Split(' ');
            var returnBytes = new byte[chars.Length];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(chars[i], 16);
            return returnBytes;
        }
        /// <summary>
        /// 十六进制转字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string ByteToStr(byte[] bytes, int len)
        {
            // Writes two uppercase hex digits per byte with no separators, e.g. {0x0A, 0xFF} gives
            // "0AFF". A null array gives an empty string.
            string returnStr = "";
            if (bytes != null)
            {
                // Only the first len bytes are written; len larger than the array length makes the
                // indexing throw.
                for (int i = 0; i < len; i++)
                {
                    returnStr += bytes[i].ToString("X02");
                }
            }
            return returnStr;
        }

        /// <summary>  
        /// 判断字符串是否为16进制字符串  
        /// </summary>  
        /// <param name="str">指定的字符串</param>  
        /// <returns>bool:True或False</returns>  
        public bool IsHex(string str)
        {
            // Starts false, so an empty or all-space string reports false.
            bool bReturn = false;
            str = str.Replace(" ", "");
            // Uppercasing first lets lowercase digits such as "0a 1F" pass the A–F test.
            char[] c = str.ToUpper().ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (
                    System.Text.RegularExpressions.Regex.IsMatch(c[i].ToString(), "[0-9]")
                    ||
                    System.Text.RegularExpressions.Regex.IsMatch(c[i].ToString(), "[A-F]")
                )
                {
                    bReturn = true;
                }
                else
                {
                    // The first non-hex character decides the result, e.g. "0G" returns false.
                    bReturn = false;
                    break;
                }
            }
            return bReturn;
        }
        //输入Mute****************************************************************
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as rbSetLevelIn_CheckedChanged, applied to the SetMute entry: input
            // channels, with Direct 0 as the input side.
            if (rdoSetMuteIn.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                uint i32Num0 = BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum;
                for (int i = 1; i < i32Num0 + 1; i++) cmbSetMuteChn.Items.Add(_szInputChn + i);
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != 0)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
            }
        }

        /// <summary>
        /// Output counterpart of rbSetMuteIn_CheckedChanged; a stored SetMute.Direct other than 1
        /// resets the selection to the first channel and enables Apply.
        /// </summary>
        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                uint i32Num1 = BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum;
                for (int i = 1; i < i32Num1 + 1; i++) cmbSetMuteChn.Items.Add(_szOutputChn + i);
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != 1)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
            }
        }

        //--场景输出-----------------------------------------------
        //禁用Mute****************************************************************
        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the DisMute entry, listing input channels and treating Direct 0 as
            // input.
            if (rdoDisMuteIn.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                uint i32Num0 = BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum;
                for (int i = 1; i < i32Num0 + 1; i++) cmbDisMuteChn.Items.Add(_szInputChn + i);
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 0)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
            }
        }

        /// <summary>
        /// Output counterpart for DisMute, treating Direct 1 as output.
        /// </summary>
        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteOut.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                uint i32Num1 = BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum;
                for (int i = 1; i < i32Num1 + 1; i++) cmbDisMuteChn.Items.Add(_szOutputChn + i);
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 1)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
            }
        }

        //禁用限制****************************************************************
        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the DisLevel entry, listing input channels and treating Direct 0 as
            // input.
            if (rdoDisLevelIn.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                uint i32Num0 = BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum;
                for (int i = 1; i < i32Num0 + 1; i++) cmbDisLevelChn.Items.Add(_szInputChn + i);
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 0)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
            }
        }

        /// <summary>
        /// Output counterpart for DisLevel, treating Direct 1 as output.
        /// </summary>
        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                uint i32Num1 = BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum;
                for (int i = 1; i < i32Num1 + 1; i++) cmbDisLevelChn.Items.Add(_szOutputChn + i);
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 1)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
            }
        }

        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            // Routes the trackbar through the DisLevel property so text, trackbar and Apply state
            // are updated in one place.
            DisLevel = trackDisLevel.Value;
        }

        /// <summary>
        /// Single point for the limit value. Its setter mirrors the value into both controls and
        /// compares it with the stored DisLevel.Limit.
        /// </summary>
        private int DisLevel
        {
            get { return _disLevel; }
            set
            {
                // Writing the text and trackbar raises their change events, which call back into
                // this setter. The equality check ends that loop, because _disLevel already holds
                // the value.
                if (_disLevel != value)
                {
                    _disLevel = value;
                    txtDisLevel.Text = _disLevel.ToString();
                    trackDisLevel.Value = _disLevel;
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit != _disLevel)
                        btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Convert.ToInt16 throws on non-integer text or text outside the Int16 range, and the text
        /// is then reset to the trackbar value. Valid numbers are clamped to −60..24, e.g. "30"
        /// becomes 24. Unlike the TextChanged handler, Apply is enabled even when the value matches
        /// the stored limit.
        /// </summary>
        private void txtbDisLevel_KeyUp(object sender, EventArgs e)
        {
            try
            {
                int i32Temp = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (i32Temp > 24) i32Temp = 24;
                else if (i32Temp < -60) i32Temp = -60;
                DisLevel = i32Temp;
                btnApply.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Same parse and clamp as txtbDisLevel_KeyUp, but Apply is enabled only through the
        /// DisLevel setter, when the value differs from the stored limit.
        /// </summary>
        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int i32Temp = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (i32Temp > 24) i32Temp = 24;
                else if (i32Temp < -60) i32Temp = -60;
                DisLevel = i32Temp;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so the Checked test limits this to the
        /// button being selected. Apply is enabled only if the stored Trigger is not RISING_EDGE.
        /// </summary>
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)GPIO_Trigger_Rule.RISING_EDGE && rbSetSceneR.Checked)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Falling-edge counterpart, compared against FALLING_EDGE.
        /// </summary>
        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)GPIO_Trigger_Rule.FALLING_EDGE && rbSetSceneF.Checked)
                btnApply.Enabled = true;
        }

        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is zero-based and the stored Scene is not, so index 0 matches Scene 1.
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != cmbSetScene.SelectedIndex + 1)
                btnApply.Enabled = true;
        }

        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            // The four mix trigger buttons each compare against their own rule value. This one
            // uses RISING_EDGE.
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)GPIO_Trigger_Rule.RISING_EDGE && rdoSetMixR.Checked)
                btnApply.Enabled = true;
        }
        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            // Compared against FALLING_EDGE.
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)GPIO_Trigger_Rule.FALLING_EDGE && rdoSetMixF.Checked)
                btnApply.Enabled = true;
        }
        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            // The rising-then-falling option corresponds to RISING_SETSELECT.
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)GPIO_Trigger_Rule.RISING_SETSELECT && rdoSetMixRF.Checked)
                btnApply.Enabled = true;
        }
        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            // The falling-then-rising option corresponds to FALLING_SETSELECT.
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)GPIO_Trigger_Rule.FALLING_SETSELECT && rdoSetMixFR.Checked)
                btnApply.Enabled = true;
        }
        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mix channels are compared by raw zero-based index, unlike the scene list's +1
            // offset.
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel != cmbSetMixIn.SelectedIndex)
                btnApply.Enabled = true;
        }
        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same zero-based comparison for the mix output channel.
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel != cmbSetMixOut.SelectedIndex)
                btnApply.Enabled = true;
        }
    }
}
