/*
 * These partial-class event handlers keep the GPIO settings controls in step with each other and
 * with the stored parameters of the selected GPIO, DevManager.GpiOparamList[ActiveGpiOnum].
 * Whenever an edited value differs from the stored one, they enable btnApply. Input/output radio
 * pairs rebuild their channel combo boxes from the module's channel counts. The level step and
 * DisLevel values are each mirrored between a track bar and a text box and clamped to a range. The
 * hex command box is filtered in KeyDown and KeyPress, which record caret and selection state in
 * shared fields that the following TextChanged uses to regroup the text into byte pairs and place
 * the caret.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Configuration;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.app.SettingForm
{
    public partial class GpioForm
    {
        /// <summary>
        /// Runs on both check and uncheck, so it acts only when the button becomes checked. Any
        /// Direct other than 0 selects the first input and enables Apply; only Direct 0 restores
        /// the stored channel.
        /// </summary>
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelIn.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                // Labels are numbered from 1 up to InChnnNum inclusive, so with 4 inputs combo
                // index 0 shows channel 1 and index 3 shows channel 4. The stored Channel is
                // therefore a zero-based index.
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbSetLevelChn.Items.Add(_szInputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != 0)
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    // The stored Channel must be lower than InChnnNum, because WinForms throws
                    // ArgumentOutOfRangeException for a SelectedIndex past the item list.
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Mirrors the input handler for outputs, but the test is reversed: only Direct 1 restores
        /// the stored channel, and any other value falls back to the first output and enables
        /// Apply.
        /// </summary>
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelOut.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbSetLevelChn.Items.Add(_szOutputChn + i);
                }

                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 1)
                {
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The track bar holds the step in tenths, so a value of 35 shows as "3.5". Apply is
        /// enabled only when the track bar has focus, so Value changes pushed from the text box
        /// handlers don't enable it from here.
        /// </summary>
        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            txtSetLevelStep.Text = (trackLevelStep.Value / 10f).ToString();
            if (trackLevelStep.Focused) btnApply.Enabled = true;
        }

        /// <summary>
        /// Parses the text, clamps it to 0.1–12 and stores it on the track bar in tenths. Text that
        /// isn't a number throws and is replaced with the track bar's current value.
        /// </summary>
        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double tmpValue = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (tmpValue > 12)
                    tmpValue = 12;
                else if (tmpValue < 0.1)
                    tmpValue = 0.1;
                // The cast truncates toward zero: "2.37" becomes 23.7 and then 23, shown
                // afterwards as "2.3". The track bar's range must cover 1–120, or setting Value
                // throws and the catch restores the old text.
                int step = (int)(tmpValue * 10);
                trackLevelStep.Value = step;
                
                // Rewrites the box with the value that was actually kept, so typing "15" leaves
                // "12" in the box.
                txtSetLevelStep.Text = (trackLevelStep.Value / 10f).ToString();
                // The stored Step is compared in the same tenths units as the track bar.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != step) btnApply.Enabled = true;
            }
            catch (Exception _e)
            {
                Console.WriteLine(_e);
                txtSetLevelStep.Text = (trackLevelStep.Value / 10f).ToString();
            }

        }

        /// <summary>
        /// Clamps and truncates like the TextChanged handler, but on success it only moves the
        /// track bar and leaves the typed text as it is.
        /// </summary>
        private void txtSetLevelStep_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double tmpValue = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (tmpValue > 12)
                    tmpValue = 12;
                else if (tmpValue < 0.1)
                    tmpValue = 0.1;
                int step = (int)(tmpValue * 10);
                trackLevelStep.Value = step;
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != step) btnApply.Enabled = true;
            }
            catch (Exception _e)
            {
                Console.WriteLine(_e);
                txtSetLevelStep.Text = (trackLevelStep.Value / 10f).ToString();
            }
        }

        /// <summary>
        /// KeyPress has already recorded the caret (_customTextIndex) and whether a selection was
        /// being replaced (_isChangedLength). For a replaced selection, only the caret is restored
        /// and the flag is cleared. Otherwise the text is regrouped into byte pairs.
        /// </summary>
        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {
            if (_isChangedLength)
            {
                txtSetCmd.SelectionStart = _customTextIndex;              
                _isChangedLength = false;
                
            }
            else
            {
                // Removes all spaces and uppercases, then inserts a space before each even
                // position after the first, so "a1b2c" becomes "A1 B2 C".
                string instr = txtSetCmd.Text.Replace(" ", "");
                string outstr = "";
                char[] sourcechar = instr.ToUpper().ToCharArray();
                for (int k = 0; k < sourcechar.Length; k++)
                {
                    if (k % 2 == 0 && k > 0)
                    {
                        outstr += " ";
                        outstr += sourcechar[k];
                    }
                    else
                    {
                        outstr += sourcechar[k];
                    }
                }
                txtSetCmd.Text = outstr;

                if (txtSetCmd.Text.Length > 0)
                {
                    // _customTextIndex is the caret position before the keystroke. When the typed
                    // character lands just after a space, the caret skips one more position.
                    // Example: "A1" with the caret at 2, typing "b" gives "A1 B"; (2+1)%3 is 0, so
                    // the caret goes to 4, after B.
                    if ((_customTextIndex + 1) % 3 == 0)
                        txtSetCmd.SelectionStart = _customTextIndex + 2;
                    else
                        txtSetCmd.SelectionStart = _customTextIndex + 1;
                }
                else
                    txtSetCmd.SelectionStart = _customTextIndex + 1;
            }
            // The stored command string can carry NUL characters, so NULs and spaces are stripped
            // from both sides before comparing.
            if (_szCmdTemp.Replace("\0", "").Replace(" ", "") != txtSetCmd.Text.Replace(" ", ""))
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Allows hex digits while the text is shorter than 95 characters, which is 32 bytes
        /// written as "XX " pairs (64 digits plus 31 spaces). Backspace (char 8) is always allowed.
        /// Any other character passes only when the preceding KeyDown flagged Ctrl+V or Ctrl+C.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'f' || e.KeyChar >= 'A' && e.KeyChar <= 'F' || e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                if (txtSetCmd.Text.Length >= 95)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar != 8 && !_isCtrlVorC)
            {
                e.Handled = true;
            }
            // The clipboard flag is cleared after each keystroke, so it covers only the key press
            // that set it.
            _isCtrlVorC = false;

            // KeyPress runs before the text changes, so SelectionStart here is still the pre-edit
            // caret that TextChanged needs.
            if (txtSetCmd.SelectionLength > 0)
                _isChangedLength = true;
            _customTextIndex = txtSetCmd.SelectionStart;
        }

        /// <summary>
        /// KeyDown fires before KeyPress for the same keystroke, which is why the flag is already
        /// set when KeyPress checks it.
        /// </summary>
        private void txtSetCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C) )
                _isCtrlVorC = true;
        }

        /// <summary>
        /// Expects hex tokens separated by single spaces, as the command box formats them: "A1 B2
        /// C" gives {0xA1, 0xB2, 0x0C}. A token that isn't valid hex makes Convert.ToByte throw.
        /// </summary>
        private static byte[] StrToToByte(string txtCustomCmd)
        {
            string[] tmpStrArry = txtCustomCmd.Trim().Split(' ');
            byte[] tmpArry = new byte[tmpStrArry.Length];
            for (int i = 0; i < tmpArry.Length; i++)
            {
                tmpArry[i] = Convert.ToByte(tmpStrArry[i], 16);
            }
            return tmpArry;
        }

        /// <summary>
        /// Reads only the first len bytes and writes each one as two uppercase hex digits with no
        /// separator, so {0x0A, 0xFF} with len 2 gives "0AFF". A null array gives an empty string.
        /// </summary>
        public static string ByteToStr(byte[] bytes, int len)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < len; i++)
                {
                    returnStr += bytes[i].ToString("X02");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// Ignores spaces and case. The result starts false and the loop stops at the first non-hex
        /// character, so "a1 b2" is true, "A1G" is false, and an empty or all-space string is
        /// false.
        /// </summary>
        public bool IsHex(string str)
        {
            bool retValue = false;
            str = str.Replace(" ", "");
            char[] chars = str.ToUpper().ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(chars[i].ToString(), @"[0-9]")
                    || System.Text.RegularExpressions.Regex.IsMatch(chars[i].ToString(), @"[A-F]"))
                {
                    retValue = true;
                }
                else
                {
                    retValue = false;
                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Same pattern as the level channel handlers, applied to the SetMute channel list with
        /// inputs listed. Any nonzero Direct falls back to the first input.
        /// </summary>
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteIn.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(_szInputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != 0)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
            }
        }

        /// <summary>
        /// Output side for SetMute: only Direct 1 keeps the stored channel.
        /// </summary>
        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(_szOutputChn + i);
                }

                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 1)
                {
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Input side of the DisMute channel list. Any nonzero Direct selects the first input and
        /// enables Apply.
        /// </summary>
        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteIn.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(_szInputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 0)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
            }
        }

        /// <summary>
        /// Output side of DisMute: only Direct 1 keeps the stored channel.
        /// </summary>
        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteOut.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(_szOutputChn + i);
                }

                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 1)
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Input side of the DisLevel channel list, using the same Direct rule as the other input
        /// handlers.
        /// </summary>
        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelIn.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(_szInputChn + i);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 0)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Output side of DisLevel: only Direct 1 keeps the stored channel.
        /// </summary>
        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(_szOutputChn + i);
                }

                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 1)
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Routes track bar moves through DisLevel, so the text box and the Apply check are updated
        /// in one place.
        /// </summary>
        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            DisLevel = trackDisLevel.Value;
        }

        /// <summary>
        /// Shared by the track bar and text box handlers, so both controls always show this one
        /// value.
        /// </summary>
        private int _disLevel = 0;
        private int DisLevel
        {
            get { return _disLevel; }
            // The equality guard ends the loop of the setter updating the track bar and text box,
            // whose change handlers then call the setter again with the same value.
            set
            {
                if (_disLevel != value)
                {
                    _disLevel = value;
                    txtDisLevel.Text = _disLevel.ToString();
                    trackDisLevel.Value = _disLevel;
                    // Compares the value with the stored Limit, in the same whole units shown in
                    // the text box.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit != _disLevel) btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Parses the text as Int16, so text that isn't a number, or a value outside −32768 to
        /// 32767, throws and the box reverts to the track bar value. Valid numbers are clamped to
        /// −60–24, so "30" becomes 24. Unlike TextChanged, this handler enables Apply without
        /// comparing against the stored limit.
        /// </summary>
        private void txtbDisLevel_KeyUp(object sender, EventArgs e)
        {
            try
            {
                int tmpValue = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (tmpValue > 24)
                    tmpValue = 24;
                else if (tmpValue < -60)
                    tmpValue = -60;
                DisLevel = tmpValue;
                btnApply.Enabled = true;
            }
            catch (Exception _e)
            {
                Console.WriteLine(_e);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Same parse and clamp as KeyUp; here Apply depends only on the setter's comparison with
        /// the stored Limit.
        /// </summary>
        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int tmpValue = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (tmpValue > 24)
                    tmpValue = 24;
                else if (tmpValue < -60)
                    tmpValue = -60;

                DisLevel = tmpValue;
            }
            catch (Exception _e)
            {
                Console.WriteLine(_e);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Each trigger radio button compares the stored Trigger with the gpioTrigType_e value it
        /// stands for. Because the Checked test is included, unchecking a button never enables
        /// Apply.
        /// </summary>
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_EDGE && rbSetSceneR.Checked) btnApply.Enabled = true;
        }

        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_EDGE && rbSetSceneF.Checked) btnApply.Enabled = true;
        }

        /// <summary>
        /// Stored scenes are numbered from 1 while combo indexes start at 0, so index 0 matches
        /// scene 1.
        /// </summary>
        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != cmbSetScene.SelectedIndex + 1)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// This group of four mix trigger buttons maps to RISING_EDGE, FALLING_EDGE,
        /// RISING_SETSELECT and FALLING_SETSELECT respectively.
        /// </summary>
        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_EDGE && rdoSetMixR.Checked) btnApply.Enabled = true;
        }

        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_EDGE && rdoSetMixF.Checked) btnApply.Enabled = true;
        }

        /// <summary>
        /// Compared against RISING_SETSELECT, and only while this button is the checked one.
        /// </summary>
        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_SETSELECT && rdoSetMixRF.Checked) btnApply.Enabled = true;
        }

        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_SETSELECT && rdoSetMixFR.Checked) btnApply.Enabled = true;
        }

        /// <summary>
        /// Mix channels are stored zero-based, matching the combo's SelectedIndex directly with no
        /// offset.
        /// </summary>
        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel != cmbSetMixIn.SelectedIndex)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Output mix channel, compared zero-based against SelectedIndex just like the input.
        /// </summary>
        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel != cmbSetMixOut.SelectedIndex)
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Level trigger buttons use the same shared Trigger field as the scene and mix buttons.
        /// </summary>
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.RISING_EDGE && rdoSetLevelR.Checked) btnApply.Enabled = true;
        }

        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != (uint)gpioTrigType_e.FALLING_EDGE && rdoSetLevelF.Checked) btnApply.Enabled = true;
        }

        /// <summary>
        /// The stored CtrlType is compared against 1, the value this button stands for.
        /// </summary>
        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 1 && rdoSetLevelUp.Checked) btnApply.Enabled = true;
        }

    }
}
