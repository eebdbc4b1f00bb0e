/*
 * Configures one GPIO pin as input, output or disabled. Each input or output behaviour has a page
 * in myTabSet, and that page's controls write directly into command objects such as SceneCmd,
 * MixCmd, LevelCmd, MuteCmd, LimitCmd and UsrComCmd through Open, Close, Selector, Index and
 * Value. btnApply_Click builds the event list from the XML config, sends BaseStruct through
 * TcpUdpForm, and then does one of two things. It either runs Gpio_Test, which writes the pin's
 * XML sub-items and sends command packets, or rewrites the XML item from ControlCmd.
 * MemberCmdLenMax and MemberCmdLenMin are tracked across handlers and decide how Gpio_Test splits
 * commands.
 */
using SmileWei.EmbeddedApp.Port;
using SmileWei.EmbeddedApp.Xml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas.Cmd;
using Ixdenex.bas.Cmd.User;
using Ixdenex.bas.DaoCore;
using Ixdenex.bas.Dao;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Proto;
using Ixdenex.bas.Struct;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;
using Ixdenex.sys;
using Ixdenex.sys.Struct;
using XmlDocument = System.Xml.XmlDocument;
using XmlElement = System.Xml.XmlElement;
using XmlNode = System.Xml.XmlNode;
using XmlNodeList = System.Xml.XmlNodeList;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Gpio设置
    /// </summary>
    public partial class GpioForm : Form
    {
        /// <summary>
        /// CMDbit强转
        /// </summary>
        private readonly Action<IBitInfo> _castToBit;

        /// <summary>
        /// Order matters here. InitializeComponent must create the combo boxes before
        /// LoadPresetList fills them. The inPorts, outPorts and commu field initializers run before
        /// this body, so the channel lists are read once per form instance. The _castToBit delegate
        /// casts its IBitInfo argument to Commu.BitsInfo before storing it in
        /// GpioEventTypeCmd.SetValue. Passing any other IBitInfo implementation therefore throws
        /// InvalidCastException when the delegate runs.
        /// </summary>
        public GpioForm()
        {
            InitializeComponent();
            LoadPresetList();
            _castToBit = (s => GpioEventTypeCmd.SetValue = (Commu.BitsInfo)s);
        }

        private void GpioForm_Load(object sender, EventArgs e)
        {
            // Runs when the form is first shown, after the constructor. It translates the form
            // itself, then hands the listed group boxes, labels, radio buttons, the Apply button
            // and all twelve myTabSet tab headers to the LoadLanguage extension, along with entry
            // 165 from LanaugeCls.
            this.LoadLanguage();
            var gpioItem = new Control[]{ cmbEventType,gbGpioInOutSet,gbPresetParam,lblSetScene,gbPresetTrigger,rbSetSceneF,rbSetSceneR,
                                 gbMixP,lblSetMixIn,lblSetMixOut,gbMixT,rdoSetMixF,rdoSetMixR,rdoSetMixRF,rdoSetMixFR,
                                 gbVolumeP,lblSetLevelStep,lblSetLevelChn,lblSetLevelType,panel3,lblSetLevelDir,panel4,rdoSetLevelUp,rdoSetLevelDown,rdoSetLevelIn,rdoSetLevelOut,gbVolumeT,rdoSetLevelF,rdoSetLevelR,
                                 gbMuteP,lblSetMuteChn,lblSetMuteDir,gbMuteT,rdoSetMuteF,rdoSetMuteR,rdoSetMuteFR,rdoSetMuteRF,rdoSetMuteIn,rdoSetMuteOut,
                                 gbSysMuteT,rdoSysMuteFR,rdoSysMuteRF,rdoSysMuteF,rdoSysMuteR,
                                 gbCmdP,lblSetCmd,gbCmdT,rdoSetCmdF,rdoSetCmdR,
                                 gbDisPresetO,rdoDisSceneHL,rdoDisSceneLH,gbDisPresetP,gbDisPresetP,
                                 gbLimitO,rdoDisLevelHL,rdoDisLevelLH,gbLimitP,lblDisLevelChn,lblDisLevel,lblDisLevelDir,rdoDisLevelIn,rdoDisLevelOut,
                                 gbDisMuteO,rdoDisMuteHL,rdoDisMuteLH,gbDisMuteP,lblDisMuteSel,lblDisMuteDir,rdoDisMuteIn,rdoDisMuteOut,
                                 gbDisSysMuteO,rdoDisSysMuteHL,rdoDisSysMuteLH,gbDisSysMuteP,lblDisSysMuteInfo,
                                 gbDisSysFailO,rdoDisFailHL,rdoDisFailLH,gbDisSysFailP,lblDisFail,lblGpioCtrlType,
                                 label_Close,
                                 myTabSet.Tab1,myTabSet.Tab2,myTabSet.Tab3,myTabSet.Tab4,myTabSet.Tab5,myTabSet.Tab6,myTabSet.Tab7,myTabSet.Tab8,myTabSet.Tab9,myTabSet.Tab10,myTabSet.Tab11,myTabSet.Tab12,
                                 groupBox_Note,label_InHigh,label_InLow,label_OutHigh,label_OutLow,btnApply,
                               };
            gpioItem.LoadLanguage(LanaugeCls.GetValue(165));
        }

        /// <summary>
        /// 加载预载信息列表
        /// </summary>
        private void LoadPresetList()
        {
            // Both preset combo boxes receive the same names from SetPresetDao.GetList in the same
            // order, so position k means the same preset on the input page and on the output page.
            var presetDao = new SetPresetDao();
            string[] proset = presetDao.GetList();
            foreach (string str in proset)
            {
                cmbSetScene.Items.Add(str);
                cmbDisScene.Items.Add(str);
            }
            // Setting SelectedIndex raises SelectedIndexChanged, so the scene handlers run here
            // and set the command Index to 12 + 0 = 12 for the first preset; the third preset
            // would give 14. GetList must return at least one name, because index 0 is out of
            // range on an empty combo box and the setter then throws ArgumentOutOfRangeException.
            cmbSetScene.SelectedIndex = 0;
            cmbDisScene.SelectedIndex = 0;

            // The input preset command starts as a Recall command in its Close state, which is the
            // same state rbSetSceneR_CheckedChanged selects when the rising-edge button is
            // checked.
            SceneCmd.Type = TouchPanelCommandType.Recall;
            SceneCmd.Close();
        }

        //选择GPIO类型
        private void GpioInOutSet_CheckedChanged(object sender, EventArgs e)
        {
            //设计表明 有条件的约束
            if (rdoGpioIn.Checked)
            {
                // Input mode hides the three preset parameter and trigger group boxes and selects
                // position 0. It then walks positions 0 to 5, setting each page's Parent to
                // myTabSet, and clears Parent on the page found at each position from 6 to 11.
                gbDisPresetP.Visible = false;
                gbPresetParam.Visible = false;
                gbPresetTrigger.Visible = false;

                myTabSet.SelectedIndex = 0;
                for (int i = 0; i < 6; i++)
                {
                    myTabSet.TabPages[i].Parent = myTabSet;
                    if (myTabSet.TabPages[i] == tabInPreset || myTabSet.TabPages[i] == tabInMix || myTabSet.TabPages[i] == tabInMute || myTabSet.TabPages[i] == tabInSysMute || myTabSet.TabPages[i] == tabInLevel || myTabSet.TabPages[i] == tabInCommand)
                    {
                        myTabSet.TabPages[i].Visible = true;
                        continue;
                    }
                }
                for (int i = 6; i < 12; i++)
                {
                    myTabSet.TabPages[i].Parent = null;
                }
            }
            else if (rdoGpioOut.Checked)
            {
                // Output mode shows the preset display parameters and hides the limit, mute,
                // system mute and fault parameter boxes. It then selects position 6 and swaps
                // which half of the pages gets its Parent set.
                gbDisPresetP.Visible = true;
                gbLimitP.Visible = false;
                gbDisMuteP.Visible = false;
                gbDisSysMuteP.Visible = false;
                gbDisSysFailP.Visible = false;
                myTabSet.SelectedIndex = 6;
                for (int i = 0; i < 6; i++)
                {
                    myTabSet.TabPages[i].Parent = null;
                }
                for (int i = 6; i < 12; i++)
                {
                    myTabSet.TabPages[i].Parent = myTabSet;
                    if (myTabSet.TabPages[i] == tabOutPreset || myTabSet.TabPages[i] == tabOutLevel || myTabSet.TabPages[i] == tabOutMute || myTabSet.TabPages[i] == tabOutSysMute || myTabSet.TabPages[i] == tabOutSysFail)
                    {
                        myTabSet.TabPages[i].Visible = true;
                        continue;
                    }
                }
            }
            else if (rdoGpioDisable.Checked)
            {
                // Disabled mode clears Parent on the page found at each of the twelve positions.
                for (int i = 0; i < 12; i++)
                {
                    myTabSet.TabPages[i].Parent = null;
                }
            }
        }

        //根据当前状态
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Input and output pages are paired six positions apart. A selection k below 6 hides
            // pages k and k + 6, and a selection k from 6 to 11 hides pages k and k − 6; for
            // example, event type 8 hides pages 8 and 2. Each case returns at once, and an index
            // of -1 or above 11 falls to default and changes nothing.
            switch (cmbEventType.SelectedIndex)
            {
                case 0:
                    {
                        myTabSet.TabPages[0].Hide();
                        myTabSet.TabPages[6].Hide();
                        return;
                    }
                case 1:
                    {
                        myTabSet.TabPages[1].Hide();
                        myTabSet.TabPages[7].Hide();
                        return;
                    }
                case 2:
                    {
                        myTabSet.TabPages[2].Hide();
                        myTabSet.TabPages[8].Hide();
                        return;
                    }
                case 3:
                    {
                        myTabSet.TabPages[3].Hide();
                        myTabSet.TabPages[9].Hide();
                        return;
                    }
                case 4:
                    {
                        myTabSet.TabPages[4].Hide();
                        myTabSet.TabPages[10].Hide();
                        return;
                    }
                case 5:
                    {
                        myTabSet.TabPages[5].Hide();
                        myTabSet.TabPages[11].Hide();
                        return;
                    }
                case 6:
                    {
                        myTabSet.TabPages[6].Hide();
                        myTabSet.TabPages[0].Hide();
                        return;
                    }
                case 7:
                    {
                        myTabSet.TabPages[7].Hide();
                        myTabSet.TabPages[1].Hide();
                        return;
                    }
                case 8:
                    {
                        myTabSet.TabPages[8].Hide();
                        myTabSet.TabPages[2].Hide();
                        return;
                    }
                case 9:
                    {
                        myTabSet.TabPages[9].Hide();
                        myTabSet.TabPages[3].Hide();
                        return;
                    }
                case 10:
                    {
                        myTabSet.TabPages[10].Hide();
                        myTabSet.TabPages[4].Hide();
                        return;
                    }
                case 11:
                    {
                        myTabSet.TabPages[11].Hide();
                        myTabSet.TabPages[5].Hide();
                        return;
                    }
                default:
                    return;
            }
        }

        #region 输入:预载
        //调用设置
        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((IBitInfo)SceneCmd).Index = 12 + cmbSetScene.SelectedIndex;
        }

        //上升沿
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            // The rising and falling buttons share one group, so a switch fires both handlers: one
            // for the newly checked button and one for the unchecked one. They agree, so the
            // result does not depend on which event fires first. Picking rising gives Close here
            // and Close from rbSetSceneF_CheckedChanged; picking falling gives Open from both.
            // cmbSetScene_SelectedIndexChanged sets the Index to 12 plus the combo position, so
            // the fourth preset gives 15.
            if (rbSetSceneR.Checked)
            {
                SceneCmd.Close();
            }
            else if (rbSetSceneR.Checked == false)
            {
                SceneCmd.Open();
            }
        }
        //下降沿
        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSetSceneF.Checked)
            {
                SceneCmd.Open();
            }
            else if (rbSetSceneF.Checked == false)
            {
                SceneCmd.Close();
            }
        }
        #endregion

        #region  输入:混合选择

        /// <summary>
        /// 与Dsp进行通讯
        /// </summary>
        private readonly Commu commu = Commu.GetInstance();
        ///<summary>
        /// 输入通道
        /// </summary>
        private readonly List<int> inPorts = BaseStruct.DevGroup.Ain.GetUnmutedLine();
        ///<summary>
        /// 输出通道
        /// </summary>
        private readonly List<int> outPorts = BaseStruct.DevGroup.Aout.GetUnmutedLine();

        /// <summary>
        /// 选择输入通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo positions index the inPorts list directly: with inPorts = [0, 2, 5], choosing
            // the third entry sets Selector2 to 5. The list comes from
            // BaseStruct.DevGroup.Ain.GetUnmutedLine when the form is created. SelectedIndex must
            // be a valid position in that list, and the cast cuts the port number to a byte.
            MixCmd.Selector2 = (byte)this.inPorts[cmbSetMixIn.SelectedIndex];
        }

        /// <summary>
        /// 选择输出通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The output channel works the same way but goes into Selector instead of Selector2,
            // so a mix command carries its input in Selector2 and its output in Selector.
            MixCmd.Selector = (byte)this.outPorts[cmbSetMixOut.SelectedIndex];
        }

        //上升沿
        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            // Four exclusive trigger modes are encoded as a pair of states on MixCmd and
            // MixStateCmd: R = Open/Close, F = Close/Close, RF = Close/Open, FR = Open/Open. Only
            // the handler of the button that becomes checked writes, so the button being unchecked
            // leaves both commands alone.
            if (rdoSetMixR.Checked)
            {
                MixCmd.Open();
                MixStateCmd.Close();
            }
        }
        //下降沿
        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMixF.Checked)
            {
                MixCmd.Close();
                MixStateCmd.Close();
            }
        }
        //上升下变
        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMixRF.Checked)
            {
                MixCmd.Close();
                MixStateCmd.Open();
            }
        }
        //下升上变
        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMixFR.Checked)
            {
                MixCmd.Open();
                MixStateCmd.Open();
            }
        }
        #endregion

        #region  输入:音量调节

        /// <summary>
        /// 输入输出方向
        /// </summary>
        private int paraWord = 0;
        /// <summary>
        /// 递增或者递减
        /// </summary>
        private int paraBit = 0;

        /// <summary>
        /// 递增
        /// </summary>
        private double vol = 0;

        /// <summary>
        /// 选择输入通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // paraWord, paraBit and vol hold this page's state. The in/out buttons set paraWord to
            // 0x3000 or 0x3001, the up/down buttons set paraBit to 0 or 1, and vol holds the
            // signed step. This handler only sets the channel, mapping the combo position through
            // inPorts into LevelCmd.Selector2 as on the mix page.
            LevelCmd.Selector2 = (byte)this.inPorts[cmbSetLevelChn.SelectedIndex];
        }

        //输入增益
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelIn.Checked)
            {
                this.paraWord = 0x3000;
            }
        }
        //输出增益
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelOut.Checked)
            {
                this.paraWord = 0x3001;
            }
        }
        //调节增益
        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelUp.Checked)
            {
                // paraBit only affects vol the next time txtSetLevelStep_TextChanged runs. If up
                // or down is picked after a step was typed, LevelCmd.Value keeps the old sign
                // until the step text changes again.
                paraBit = 0;
            }
        }
        //调节减益
        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelDown.Checked)
            {
                paraBit = 1;
            }
        }
        //上升沿计数
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelR.Checked)
            {
                // On this page LevelCmd alone carries the edge choice: rising gives Open and
                // falling gives Close.
                LevelCmd.Open();
            }
        }
        //下降沿计数
        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelF.Checked)
            {
                LevelCmd.Close();
            }
        }

        /// <summary>
        /// Keeps the step box and trackLevelStep in step at half-unit resolution. The text is
        /// parsed, doubled and rounded to a track position, then clamped to the track range. The
        /// step is signed by paraBit and passed to Commu.MakeVol: "1.5" gives position 3 and, with
        /// paraBit 1, vol -1.5. Text that fails to parse leaves stepLevel at 0, so the value is
        /// built from 0 and the position is clamped from 0.
        /// </summary>
        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            double stepLevel = 0;
            double.TryParse(txtSetLevelStep.Text, out stepLevel);
            int stepValue = (int)Math.Round(stepLevel * 2);
            // Setting Value can raise trackLevelStep_ValueChanged, which rewrites the box from the
            // position. A step of 1.3 rounds to position 3 and can therefore come back as 1.5.
            trackLevelStep.Value = Math.Max(trackLevelStep.Minimum, Math.Min(trackLevelStep.Maximum, stepValue));

            vol = (paraBit == 0) ? stepLevel : -stepLevel;
            LevelCmd.Value = Commu.MakeVol((float)vol);
        }

        /// <summary>
        /// On Enter, the typed number is compared with the track limits and truncated straight into
        /// the track position without doubling. Entering 3 moves the track to 3, which
        /// trackLevelStep_ValueChanged then shows as 1.5. Text that does not parse is ignored.
        /// </summary>
        private void txtSetLevelStep_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double result = 0;
                if (double.TryParse(txtSetLevelStep.Text, out result))
                {
                    if (result < trackLevelStep.Minimum)
                        trackLevelStep.Value = trackLevelStep.Minimum;
                    else if (result > trackLevelStep.Maximum)
                        trackLevelStep.Value = trackLevelStep.Maximum;
                    else
                        trackLevelStep.Value = (int)result;
                }
            }
        }

        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            double Level = 0;
            // Track positions are half-steps: position 7 is shown as 3.5 and position -4 as -2.
            Level = (double)trackLevelStep.Value / 2;
            txtSetLevelStep.Text = Level.ToString();
        }

        #endregion

        #region  输入:静音调节

        /// <summary>
        /// Holds the mute page's direction word, 0x20 for input or 0x21 for output, as set by the
        /// two direction buttons below.
        /// </summary>
        int muteParmWord = 0;//输入输出方向

        //选择输入通道
        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The channel's combo position is mapped through inPorts into MuteCmd.Selector2.
            MuteCmd.Selector2 = (byte)this.inPorts[cmbSetMuteChn.SelectedIndex];
        }

        //输入静音
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteIn.Checked)
            {
                muteParmWord = 0x20;
            }
        }
        //输出静音
        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked)
            {
                // Choosing output also fills MuteCmd.Selector from outPorts, using the same combo
                // position, so that position must also be valid in outPorts. A later channel
                // change only updates Selector2.
                muteParmWord = 0x21;
                MuteCmd.Selector = (byte)this.outPorts[cmbSetMuteChn.SelectedIndex];
            }
        }
        //下变无效
        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteR.Checked)
            {
                // Each checked button sets a pair of states on MuteCmd and MuteStateCmd: R =
                // Open/Close, F = Close/Close, FR = Close/Open, RF = Open/Open.
                MuteCmd.Open();
                MuteStateCmd.Close();
            }
        }
        //上变无效
        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteF.Checked)
            {
                MuteCmd.Close();
                MuteStateCmd.Close();
            }
        }
        //下升上变
        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteFR.Checked)
            {
                MuteCmd.Close();
                MuteStateCmd.Open();
            }
        }
        //上升下变
        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteRF.Checked)
            {
                MuteCmd.Open();
                MuteStateCmd.Open();
            }
        }
        #endregion

        #region  输入:增益静音调节
        //无效下降沿
        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            // The system mute page uses the same two-command scheme with SysMuteCmd and
            // SysMuteStateCmd: R = Open/Close, F = Close/Close, FR = Close/Open, RF = Open/Open.
            if (rdoSysMuteR.Checked)
            {
                SysMuteCmd.Open();
                SysMuteStateCmd.Close();
            }
        }
        //下降沿
        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSysMuteF.Checked)
            {
                SysMuteCmd.Close();
                SysMuteStateCmd.Close();
            }
        }

        //下升上变
        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSysMuteFR.Checked)
            {
                SysMuteCmd.Close();
                SysMuteStateCmd.Open();
            }
        }

        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSysMuteRF.Checked)
            {
                SysMuteCmd.Open();
                SysMuteStateCmd.Open();
            }
        }
        #endregion

        #region  输入:执行串口指令
        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetCmdR.Checked)
            {
                // UsrComCmd is opened for the rising edge and closed for the falling edge.
                // SelectpageCmd also closes it when the preset page is applied.
                UsrComCmd.Open();
            }
        }

        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetCmdF.Checked)
            {
                UsrComCmd.Close();
            }
        }

        #region 串口选择
        /// <summary>
        /// Accepts exactly the sixteen hexadecimal digits, in either letter case.
        /// txtSetCmd_KeyPress uses it to decide which typed characters may enter the command box.
        /// </summary>
        private bool TxtCmdNumberOnLy(char c)
        {
            if (c == '0')
            {
                return true;
            }
            if (c == '1')
            {
                return true;
            }
            if (c == '2')
            {
                return true;
            }
            if (c == '3')
            {
                return true;
            }
            if (c == '4')
            {
                return true;
            }
            if (c == '5')
            {
                return true;
            }
            if (c == '6')
            {
                return true;
            }
            if (c == '7')
            {
                return true;
            }
            if (c == '8')
            {
                return true;
            }
            if (c == '9')
            {
                return true;
            }
            if (c == 'a' || c == 'A')
            {
                return true;
            }
            if (c == 'b' || c == 'B')
            {
                return true;
            }
            if (c == 'c' || c == 'C')
            {
                return true;
            }
            if (c == 'd' || c == 'D')
            {
                return true;
            }
            if (c == 'e' || c == 'E')
            {
                return true;
            }
            if (c == 'f' || c == 'F')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// On Enter, reshapes the serial command text toward space-separated "0x" hex pairs that
        /// end in the 0D 0A terminator. Every Text assignment here raises txtSetCmd_TextChanged, so
        /// that handler reworks the same text straight away. Ctrl+A is handled separately at the
        /// end.
        /// </summary>
        private void txtSetCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string txtstr;
                string str = txtSetCmd.Text;
                string aa = "\r\n";
                char[] bb = new char[4] { '0', 'x', aa[0], aa[1] };
                char[] bbb = new char[2] { '0', 'x' };
                // The last '0', 'x', CR or LF marks the tail. When that tail is just "0x", "0D 0A
                // 0x" is inserted two characters before the end.
                int index = txtSetCmd.Text.LastIndexOfAny(bb);
                txtstr = str.Substring(index);
                //如果是[0x0D 0x0A]结尾
                if (txtstr == "0x")
                {
                    txtSetCmd.Text = txtSetCmd.Text.Insert(txtSetCmd.Text.Length - 2, "0D 0A 0x");
                    txtstr = str.Substring(txtSetCmd.Text.IndexOfAny(bbb));
                }
                // The characters after the first '0' are checked as "0x" plus digits. Two hex
                // digits followed by a character that is neither CR nor hex get a space after
                // them, so "0xA5," becomes "0xA5 ,". A single digit gets a '0' added. A first
                // character that is not hex gets "0 " inserted before the last character.
                index = str.IndexOf('0');
                if (index != -1)
                {
                    txtstr = str.Substring(index);
                    if (txtstr[0] == '0' && txtstr[1] == 'x' && txtstr[2] != '\r' && txtstr[3] != '\n')
                    {
                        if (txtstr[2] == '0' || txtstr[2] == '1' || txtstr[2] == '2' || txtstr[2] == '3' || txtstr[2] == '4' ||
                            txtstr[2] == '5' || txtstr[2] == '6' || txtstr[2] == '7' || txtstr[2] == '8' || txtstr[2] == '9' || txtstr[2] == 'A' ||
                            txtstr[2] == 'a' || txtstr[2] == 'B' || txtstr[2] == 'b' || txtstr[2] == 'C' || txtstr[2] == 'c' || txtstr[2] == 'D' ||
                            txtstr[2] == 'd' || txtstr[2] == 'E' || txtstr[2] == 'e' || txtstr[2] == 'F' || txtstr[2] == 'f'
                       )
                        {
                            if (txtstr[3] == '0' || txtstr[3] == '1' || txtstr[3] == '2' || txtstr[3] == '3' || txtstr[3] == '4' ||
                               txtstr[3] == '5' || txtstr[3] == '6' || txtstr[3] == '7' || txtstr[3] == '8' || txtstr[3] == '9' || txtstr[3] == 'A' ||
                               txtstr[3] == 'a' || txtstr[3] == 'B' || txtstr[3] == 'b' || txtstr[3] == 'C' || txtstr[3] == 'c' || txtstr[3] == 'D' ||
                               txtstr[3] == 'd' || txtstr[3] == 'E' || txtstr[3] == 'e' || txtstr[3] == 'F' || txtstr[3] == 'f')
                            {
                                if (txtstr[4] != '\r' && txtstr[4] != '0' && txtstr[4] != '1' && txtstr[4] != '2' && txtstr[4] != '3' && txtstr[4] != '4' &&
                                   txtstr[4] != '5' && txtstr[4] != '6' && txtstr[4] != '7' && txtstr[4] != '8' && txtstr[4] != '9' && txtstr[4] != 'A' &&
                                   txtstr[4] != 'a' && txtstr[4] != 'B' && txtstr[4] != 'b' && txtstr[4] != 'C' && txtstr[4] != 'c' && txtstr[4] != 'D' &&
                                   txtstr[4] != 'd' && txtstr[4] != 'E' && txtstr[4] != 'e' && txtstr[4] != 'F' && txtstr[4] != 'f')
                                {
                                    index = txtSetCmd.Text.LastIndexOf(txtstr);
                                    txtSetCmd.Text = txtSetCmd.Text.Insert(index + 4, " ");
                                }
                            }
                            else
                            {
                                if (txtstr[3] == '\r')
                                {
                                    txtSetCmd.Text = txtSetCmd.Text.Insert(txtSetCmd.Text.Length - 1, " ");
                                    txtstr = txtSetCmd.Text;
                                    index = txtstr.IndexOf('0');
                                    if (index != -1)
                                    {
                                        txtstr = txtstr.Substring(index);
                                        index = txtSetCmd.Text.LastIndexOf(txtstr);
                                        txtSetCmd.Text = txtSetCmd.Text.Insert(index + 2, "0");
                                    }
                                }
                                else
                                {
                                    index = txtSetCmd.Text.LastIndexOf(txtstr);
                                    txtSetCmd.Text = txtSetCmd.Text.Insert(index + 3, "0");
                                }
                            }
                        }
                        else
                        {
                            txtSetCmd.Text = txtSetCmd.Text.Insert(txtSetCmd.Text.Length - 1, "0 ");
                        }
                    }
                    // A text ending in "0x" clears the clipboard and gets a trailing space, ready
                    // for the next pair.
                    if (str.Substring(str.LastIndexOf("0")) == "0x")
                    {
                        Clipboard.Clear();
                        txtSetCmd.Text = txtSetCmd.Text.Insert(txtSetCmd.Text.Length, " ");
                    }
                    int line = txtSetCmd.Text.IndexOfAny(bb);
                    if (line == -1)
                    {
                        txtSetCmd.Text = txtSetCmd.Text + " ";
                    }
                    txtstr = str.Substring(line);
                    // Once the text from the first marker splits into six or more space-separated
                    // parts, trailing spaces are dropped and "0x 0D 0A" is appended.
                    if (txtstr.Split(' ').Length >= 6)
                    {
                        txtSetCmd.Text = txtSetCmd.Text.TrimEnd(' ');
                        txtSetCmd.Text = txtSetCmd.Text + "0x 0D 0A";
                    }
                }
            }
            if (e.KeyCode == Keys.A && e.Control)  //Ctrl+A全选
            {
                txtSetCmd.SelectAll();
                // Marking the key as handled at keyboard level keeps the TextBox from beeping on
                // Ctrl+A.
                e.SuppressKeyPress = true;  //防止windows窗口发出警告铃声
            }
        }

        /// <summary>
        /// Keeps the command box in its "0x ... 0D 0A" shape after every edit and copies the result
        /// into UsrComCmd.Message2. Each assignment to txtSetCmd.Text inside this handler raises
        /// TextChanged again. The handler therefore runs nested and settles only when a pass makes
        /// no further change.
        /// </summary>
        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {
            ///不能删除0x 0D 0A
            char[] checkText = new char[3] { '0', 'D', 'A' };
            // If no '0', 'D' or 'A' remains, the frame has been erased and is restored to "0x 0D
            // 0A"; an empty box is left empty.
            int checkIndex = txtSetCmd.Text.IndexOfAny(checkText);
            if (checkIndex == -1 && txtSetCmd.Text != "")
            {
                txtSetCmd.Text = "0x 0D 0A";
            }

            string str = txtSetCmd.Text;
            int index;
            char[] sArray = new char[5] { '0', 'x', '\r', '\n', ' ' };
            index = txtSetCmd.Text.IndexOfAny(sArray);
            if (index != -1)
            {
                str = str.Substring(index);
                // Pending inserts are queued as (position, text) pairs and applied one per loop
                // pass, so each insert is made against the text as it stands after the previous
                // one.
                Queue<Arg<int, string>> text = new Queue<Arg<int, string>>();
                string text1 = txtSetCmd.Text;
                index = text1.LastIndexOf("0x");
                text1 = txtSetCmd.Text.Substring(index);

                // text1 is the text from the last "0x" onward. A bare trailing "0x" clears the
                // clipboard, and five space-separated parts queue a '0' at that "0x".
                if (text1 == "0x")
                {
                    Clipboard.Clear();
                }
                else if (text1.Split(' ').Length == 5)
                {
                    text.Enqueue(new Arg<int, string>(index, "0"));
                }
                index = txtSetCmd.Text.LastIndexOf("0x");
                text1 = txtSetCmd.Text.Substring(index);
                // Each pass inspects text1 for a partial pair, enqueues at most one padding
                // insert, then dequeues and applies one. The loop ends on the first pass that
                // finds the queue empty.
                while (true)
                {
                    if (text1.Contains("0x") == true)
                    {
                        char[] cc = new char[3] { '0', '0', ' ' };
                        if (text1.IndexOf("\r") != 4 && text1.Length >= 5)
                        {
                            if (text1.Substring(0, 2) == "0x")
                            {
                                if (text1.IndexOfAny(cc) == 5 && text1.IndexOf("\r") == 8)
                                {
                                    int xex = text1.IndexOf("\r");
                                    text1 = text1.Substring(0, xex);
                                    text1 = text1.Insert(text1.Length, " ");
                                }
                                else if (text1.IndexOfAny(cc) != 5 && text1.IndexOf("\r") != 8)
                                {
                                    text.Enqueue(new Arg<int, string>(index + 4, "0"));
                                }
                                else if (text1.IndexOf("\r") == -1)
                                {
                                    text.Enqueue(new Arg<int, string>(index + text1.Length, "0"));
                                }
                            }
                            else if (text1.IndexOf("\r") == -1)
                            {
                                text.Enqueue(new Arg<int, string>(index + text1.Length, "0"));
                            }
                            else
                            {
                                text.Enqueue(new Arg<int, string>(index + 2, "0"));
                            }
                        }

                        else if (text1.IndexOfAny(cc) != 5 && text1.IndexOf("\r") != 8)
                        {
                            text.Enqueue(new Arg<int, string>(index + 4, "0"));
                        }
                        else if (text1.IndexOf("\r") == -1)
                        {
                            text.Enqueue(new Arg<int, string>(index + text1.Length, "0"));
                        }
                        else
                        {
                            text.Enqueue(new Arg<int, string>(index + 2, "0"));
                        }
                    }
                    else
                    {
                        int n = txtSetCmd.Text.LastIndexOf("0x");
                        if (txtSetCmd.Text.Substring(n + 3) != "0a" && txtSetCmd.Text.Substring(n + 3) != "OA" && txtSetCmd.Text.Substring(n + 3) != "Oa")
                        {
                            n = txtSetCmd.Text.IndexOf("0A");
                            txtSetCmd.Text = txtSetCmd.Text.Insert(n + 2, " 0x");
                        }
                    }
                    if (text.Count > 0)
                    {
                        UInt32 i = (UInt32)this.txtSetCmd.SelectionStart;
                        Arg<int, string> dq = text.Dequeue();
                        txtSetCmd.Text = txtSetCmd.Text.Insert(dq.Arg1, dq.Arg2);
                        // Keeps the caret where the user was typing. An insert at or before the
                        // caret shifts it by the inserted length: a '0' inserted at 4 with the
                        // caret at 7 moves it to 8. An insert after the caret leaves it where it
                        // is.
                        txtSetCmd.SelectionStart = (int)((dq.Arg1 <= i) ? (i + dq.Arg2.Length) : i); //光标回到当前位置
                    }
                    else
                    {
                        break;
                    }
                }
            }
            //防止0x被删除
            if (txtSetCmd.Lines.Length == 1)
            {
                // For a single-line box: five space-separated parts starting with a space lose
                // their trailing spaces and the handler stops here. Five parts otherwise get a
                // leading space. Any other text whose Tail(2) is not "0x" is trimmed and given "
                // 0x 0D 0A".
                if (txtSetCmd.Text.Split(' ').Length == 5 && txtSetCmd.Text.IndexOf(" ") == 0)
                {
                    txtSetCmd.Text = txtSetCmd.Text.TrimEnd(' ');
                    return;
                }
                if (txtSetCmd.Text.Split(' ').Length == 5)
                {
                    txtSetCmd.Text = txtSetCmd.Text.Insert(0, " ");
                }
                else if (txtSetCmd.Text.Tail(2) != "0x")
                {
                    txtSetCmd.Text = txtSetCmd.Text.Trim();
                    txtSetCmd.Text = txtSetCmd.Text + " 0x 0D 0A";
                }
            }
            str = txtSetCmd.Text;
            //判断0x或者0D 0A是否存在
            if (str.IndexOfAny(sArray) != -1)
            {
                // Message2 is refreshed only when the text contains one of the marker characters
                // in sArray, so UsrComCmd carries the edited command.
                UsrComCmd.Message2 = txtSetCmd.Text;
            }
            if (txtSetCmd.Text.IndexOf("0x") == -1 || txtSetCmd.Text.IndexOf("0D") == -1 || txtSetCmd.Text.IndexOf("0A") == -1)
            {
                // Final guard: if "0x", "0D" or "0A" is missing, the box is reset to the bare
                // terminator frame.
                txtSetCmd.Text = "0x 0D 0A";
            }
        }

        /// <summary>
        /// Filters keystrokes before they reach the box. Enter is always let through, and a hex
        /// digit only when the text does not end in 'x'. Backspace always passes, because
        /// EndsWith("") is true for every string. Any other key is accepted only while the text
        /// from the last "0x" is exactly "0x"; otherwise e.Handled = true drops it.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!txtSetCmd.Text.EndsWith("x") && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter && TxtCmdNumberOnLy(e.KeyChar)) || 
                (txtSetCmd.Text.EndsWith("x") && e.KeyChar == (char)Keys.Back) || (e.KeyChar == (char)Keys.Enter) || 
                (txtSetCmd.Text.EndsWith("") && e.KeyChar == (char)Keys.Back))
            {
                e.Handled = false;
            }
            else
            {
                int i = txtSetCmd.Text.LastIndexOf("0x");
                if (txtSetCmd.Text.Substring(i) == "0x")
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
        #endregion

        #region  输出:GPIO控制输出-预设

        /// <summary>
        /// 输出低电平
        /// </summary>       
        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisSceneLH.Checked)
            {
                // SceneOutLevelCmd records the output polarity: LH opens it, HL closes it, and
                // only the checked button writes.
                SceneOutLevelCmd.Open();
            }
        }
        /// <summary>
        /// 输出高电平
        /// </summary>
        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisSceneHL.Checked)
            {
                SceneOutLevelCmd.Close();
            }
        }

        /// <summary>
        /// Scratch length shared by cmbDisScene_SelectedIndexChanged and Gpio_Test; each method
        /// reads it only right after setting it.
        /// </summary>
        private int cmdTemLen = 0;
        /// <summary>
        /// The preset chosen on the output page becomes DisSceneCmd's Index at 12 plus its
        /// position, as on the input page. The resulting command length feeds MemberCmdLenMax, a
        /// running maximum that never shrinks: lengths 8 then 5 leave it at 8. Gpio_Test later
        /// compares each command with this maximum to decide whether to split it.
        /// </summary>
        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((IBitInfo)DisSceneCmd).Index = 12 + cmbDisScene.SelectedIndex;

            cmdTemLen = DisSceneCmd.Cmd.Length;
            MemberCmdLenMax = (cmdTemLen > MemberCmdLenMax) ? cmdTemLen : MemberCmdLenMax;
        }

        #endregion

        #region  输出:电平控制输出-限幅

        /// <summary>
        /// Limit page direction word: 0x3010 for input, 0x3011 for output, set by the two buttons
        /// below.
        /// </summary>
        private int para;

        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelIn.Checked)
            {
                para = 0x3010;
            }
        }

        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked)
            {
                para = 0x3011;
            }
        }

        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The channel position is mapped through inPorts into LimitCmd.Selector2, as on the
            // input pages.
            LimitCmd.Selector2 = (byte)this.inPorts[cmbDisLevelChn.SelectedIndex];
        }

        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            Double Level = 0;
            // Positions are half-units, so -13 is shown as -6.5. The new text then runs
            // txtbDisLevel_TextChanged.
            Level = (double)trackDisLevel.Value / 2;
            this.txtDisLevel.Text = Level.ToString();
        }

        /// <summary>
        /// Turns the limit text into LimitCmd.Value, rebuilds fixedCmd from sceneFixedState, and
        /// keeps trackDisLevel and MemberCmdLenMax up to date. Text that fails to parse counts as
        /// 0.
        /// </summary>
        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            Double Level = 0;
            Double.TryParse(this.txtDisLevel.Text, out Level);

            int cmdTemLen;
            LimitCmd.Value = 0X00;
            // Worked value for -6.5: Level + 60 = 53.5 is cut to 53, and 60 × 53 = 3180. Integer
            // division by 84 gives 37, and the shift by 4, applied after the arithmetic, gives 592
            // before LowWord. For 0 the same steps give 42 and then 672.
            LimitCmd.Value = BitOperation.LowWord(60 * (long)(Level + 60) / 84 << 4); //新ADC6616

            // sceneFixedState is set to eight ports with 0x63 in the first, then serialised into
            // fixedCmd, so fixedCmd is rebuilt on every text change.
            sceneFixedState.PortCount = 8;
            sceneFixedState.Port[0] = 0x63;
            fixedCmd.Cmd = sceneFixedState.ToCmdBuffer();

            int levelValue = (int)Math.Round(Level * 2);
            // Rounded half-steps are clamped into the track range, so -6.5 becomes position -13.
            this.trackDisLevel.Value = Math.Max(this.trackDisLevel.Minimum, Math.Min(this.trackDisLevel.Maximum, levelValue));
            cmdTemLen = fixedCmd.Cmd.Length;
            // This local cmdTemLen hides the field of the same name, and only fixedCmd's length
            // reaches the running maximum here.
            MemberCmdLenMax = (cmdTemLen > MemberCmdLenMax) ? cmdTemLen : MemberCmdLenMax; // 获取最大长度
        }

        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelLH.Checked)
            {
                // LimitOutLevelCmd polarity: LH opens it and HL closes it.
                LimitOutLevelCmd.Open();
            }
        }

        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelHL.Checked)
            {
                LimitOutLevelCmd.Close();
            }
        }

        #endregion

        #region  输出:静音控制输出

        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteLH.Checked)
            {
                // MuteOutLevelCmd polarity: LH opens it and HL closes it.
                MuteOutLevelCmd.Open();
            }
        }

        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteHL.Checked)
            {
                MuteOutLevelCmd.Close();
            }
        }

        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Output mute maps through outPorts into Selector, unlike the input pages, which map
            // through inPorts into Selector2.
            MuteOutCmd.Selector = (byte)this.outPorts[cmbDisMuteChn.SelectedIndex];
        }

        #endregion

        #region  输出:静音控制输出-增益系统

        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisSysMuteLH.Checked)
            {
                // SysMuteOutLevelCmd polarity: LH opens it and HL closes it.
                SysMuteOutLevelCmd.Open();
            }
        }

        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisSysMuteHL.Checked)
            {
                SysMuteOutLevelCmd.Close();
            }
        }

        #endregion

        #region  输出:报警输出-故障

        /// <summary>
        /// 输出低有效
        /// </summary>
        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisFailLH.Checked)
            {
                // FaultOutLevelCmd polarity: LH opens it and HL closes it; only the checked button
                // writes.
                FaultOutLevelCmd.Open();
            }
        }

        /// <summary>
        /// 输出高有效
        /// </summary>
        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisFailHL.Checked)
            {
                FaultOutLevelCmd.Close();
            }
        }

        #endregion

        #region private method

        /// <summary>
        /// 进行不同设置
        /// </summary>
        private void Gpio_Test()
        {
            // Saves the current pin setting. It narrows MemberCmdLenMin over the GpioTypeStr
            // entries for the selected page, then picks Moudletype and Dtype. It then finds or
            // creates the XML sub-item InFdItem and writes its attributes plus one child per
            // DbgLen command. Each command is sent through snentXliuInfoThread. Some paths dispose
            // the form and return early.
            int i;

            #region 输入GPIO
            if (this.rdoGpioIn.Checked)//输入GPIO
            {
                //输入类型判断
                if (myTabSet.SelectedIndex == 0)//输入预设
                {
                    // MemberCmdLenMin is a running minimum over each page's index range: preset
                    // 0-3, mix 0-22, level 0-7 plus 29-33, mute 0-9, system mute 0-7, command 0-5.
                    // GpioTypeStr must hold every index a range touches.
                    for (i = 0; i < 4; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 1)//混合调用
                {
                    for (i = 0; i < 23; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }

                }
                else if (myTabSet.SelectedIndex == 2)//音量调节
                {
                    for (i = 0; i < 8; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                    for (i = 29; i < 34; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 3)//静音调节
                {
                    for (i = 0; i < 10; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 4)//增益静音切换
                {
                    for (i = 0; i < 8; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 5)//执行串口指令
                {
                    for (i = 0; i < 6; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
            }
            else if (this.rdoGpioOut.Checked)//输出GPIO
            {
                if (myTabSet.SelectedIndex == 6)//GPIO控制输出预设
                {
                    // Output pages scan these ranges: page 6 uses 23-27, page 7 uses 28 plus
                    // 34-37, page 8 uses 38-41, page 9 uses 42-44, page 10 uses 45-47, and page 11
                    // uses 38 through 42 inclusive. Page 10 needs at least 48 entries.
                    for (i = 23; i < 28; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 7)
                {
                    for (i = 28; i < 29; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                    for (i = 34; i < 38; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 8)
                {
                    for (i = 38; i < 42; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 9)
                {
                    for (i = 42; i < 45; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 10)
                {
                    for (i = 45; i < 48; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
                else if (myTabSet.SelectedIndex == 11)
                {
                    for (i = 38; i <= 42; i++)
                    {
                        cmdTemLen = GpioTypeStr[i].Cmd.Length;
                        MemberCmdLenMin = (cmdTemLen < MemberCmdLenMin) ? cmdTemLen : MemberCmdLenMin;
                    }
                }
            }
            #endregion
            LoadValue();

            //如果是Out类型,则将Out类型的速度标记为4
            if (this.rdoGpioOut.Checked)
            {
                // Later checks override earlier ones. Output gives Dtype 4 and leaves Moudletype
                // as it was. Input pages 0 to 5 give (0x31, 10), (0x32, 8), (0x33, 12), (0x33,
                // 12), (0x36, 8) and (0x37, 8), so level and mute share the same pair.
                Dtype = 4;
            }
            //如果是In类型的Preset预设
            if (this.rdoGpioIn.Checked && this.myTabSet.SelectedIndex == 0)
            {
                sendItemData.Moudletype = 0x31;
                Dtype = 10;
            }
            //如果是In类型的mix混合
            if (this.rdoGpioIn.Checked && this.myTabSet.SelectedIndex == 1)
            {
                sendItemData.Moudletype = 0x32;
                Dtype = 8;
            }
            //如果是In类型的Level音量调节
            if (this.rdoGpioIn.Checked && this.myTabSet.SelectedIndex == 2)
            {
                sendItemData.Moudletype = 0x33;
                Dtype = 12;
            }
            //如果是In类型的Mute静音切换
            if (this.rdoGpioIn.Checked && this.myTabSet.SelectedIndex == 3)
            {
                sendItemData.Moudletype = 0x33;
                Dtype = 12;
            }
            //如果是In类型的静音切换
            if (this.rdoGpioIn.Checked && this.myTabSet.SelectedIndex == 4)
            {
                sendItemData.Moudletype = 0x36;
                Dtype = 8;
            }
            if (this.rdoGpioIn.Checked && this.myTabSet.SelectedIndex == 5)
            {
                sendItemData.Moudletype = 0x37;
                Dtype = 8;
            }

            {
                Debug.WriteLine("init=" + XmlThread.init + "timeMin =" + MemberCmdLenMin + "timeMax=" + MemberCmdLenMax);
                // When XmlThread.init is false, the item lives in XmlEntity.Document. The
                // INPUT_MODULE item is created once and cached in eventItem, with its index kept
                // in ItemCount. Its sub-items are then cleared and one new sub-item becomes
                // InFdItem. The file is saved after each structural change.
                if (XmlThread.init == false)//事件保存
                {
                    if (eventItem == null)
                    {
                        eventItem = XmlEntity.Document.GetDeviceItem(DevItem.INPUT_MODULE);

                        Debug.WriteLine("Itemname =" + Dgx[this.comboBox3.SelectedIndex].IoType + "choosecom=" + this.cmbItem.SelectedIndex + "comcout=" + this.comboxCount);
                        ItemCount = eventItem.AddItem();
                        XmlEntity.Document.SaveFile();
                    }

                    eventItem.GetItem(ItemCount).DelSubItem();
                    int subItem = eventItem.GetItem(ItemCount).AddSubItem();

                    XmlEntity.Document.SaveFile();

                    InFdItem = eventItem.GetItem(ItemCount).GetSubItem(subItem);
                }
                else
                {
                    // Otherwise a separate XmlEntity is loaded from the config path, and the
                    // sub-item with this id is looked up under item ItemCount.
                    XmlEntity entity = new XmlEntity(Properties.Resources.GPIO_Form_InputConfigPath);
                    Debug.WriteLine(entity.Type);
                    eventItem = entity.Document.GetDeviceItem(DevItem.INPUT_MODULE);
                    InFdItem = eventItem.GetItem(ItemCount).Find(id);
                    sendItemData.m_EventItem = id;
                    if (InFdItem != null)
                    {
                        // If found, InFdItem is replaced with the item's GetSubItem() result and
                        // relabelled with the current IoType and command source.
                        InFdItem = eventItem.GetItem(ItemCount).GetSubItem();
                        InFdItem.SetAttribute("name", Dgx[this.comboBox3.SelectedIndex].IoType);
                        InFdItem.SetAttribute("type", ((SmileWei.EmbeddedApp.Port.BitsInfo)GpioEventTypeCmd).GetCmdSource);
                    }
                    else
                    {
                        //如果物理串口类型已经设置过，将串口类型切换到该事件，并修改串口类型（串口类型优先）
                        for (i = 0; i < eventItem.Count; i++)
                        {
                            // If not found, the first item whose Type equals the selected IoType
                            // gets a new sub-item with name, type and id. CtlInit(1000) then runs,
                            // the form is disposed and the method returns, skipping the XML writes
                            // and sends below. The "DVE-PC", "iOS" and other branches run the same
                            // steps.
                            if (eventItem.GetItem(i).Type == Dgx[this.comboBox3.SelectedIndex].IoType)
                            {
                                if (eventItem.Name == "DVE-PC")
                                {
                                    int devNum = eventItem.GetItem(i).AddSubItem();
                                    InFdItem = eventItem.GetItem(i).GetSubItem(devNum);
                                    InFdItem.SetAttribute("name", Dgx[this.comboBox3.SelectedIndex].IoType);
                                    InFdItem.SetAttribute("type", ((SmileWei.EmbeddedApp.Port.BitsInfo)GpioEventTypeCmd).GetCmdSource);
                                    InFdItem.SetAttribute("id", id);
                                    CtlInit(1000);
                                    this.Dispose(true);
                                    return;
                                }
                                else if (eventItem.Name == "iOS")
                                {
                                    int devNum = eventItem.GetItem(i).AddSubItem();
                                    InFdItem = eventItem.GetItem(i).GetSubItem(devNum);
                                    InFdItem.SetAttribute("name", Dgx[this.comboBox3.SelectedIndex].IoType);
                                    InFdItem.SetAttribute("type", ((SmileWei.EmbeddedApp.Port.BitsInfo)GpioEventTypeCmd).GetCmdSource);
                                    InFdItem.SetAttribute("id", id);
                                    CtlInit(1000);
                                    this.Dispose(true);
                                    return;
                                }
                                else
                                {
                                    int devNum = eventItem.GetItem(i).AddSubItem();
                                    InFdItem = eventItem.GetItem(i).GetSubItem(devNum);
                                    InFdItem.SetAttribute("name", Dgx[this.comboBox3.SelectedIndex].IoType);
                                    InFdItem.SetAttribute("type", ((SmileWei.EmbeddedApp.Port.BitsInfo)GpioEventTypeCmd).GetCmdSource);
                                    InFdItem.SetAttribute("id", id);
                                    CtlInit(1000);
                                    this.Dispose(true);
                                    return;
                                }
                            }
                        }
                    }
                }
                // From here InFdItem is filled in: type, txid for inputs, id, control only for
                // output on pages 1-5, then length, level, moudletype, initstatus and the filtered
                // status.
                InFdItem.SetAttribute("type", ((SmileWei.EmbeddedApp.Port.BitsInfo)GpioEventTypeCmd).GetCmdSource);
                if (this.rdoGpioIn.Checked)
                {
                    char c = Dgx[this.comboBox3.SelectedIndex].IoType[Dgx[this.comboBox3.SelectedIndex].IoType.IndexOf("-")];
                    this.type_tmp = c.ToString();
                    InFdItem.SetAttribute("txid", this.type_tmp);
                }
                InFdItem.SetAttribute("id", id);
                // control is deleted first, so it remains only when the condition below writes it
                // again with SetAttributeLast.
                InFdItem.DelAttribute("control");

                if (this.rdoGpioOut.Checked == true &&
                    (this.myTabSet.SelectedIndex == 1 || this.myTabSet.SelectedIndex == 2 || this.myTabSet.SelectedIndex == 3 || this.myTabSet.SelectedIndex == 4 || this.myTabSet.SelectedIndex == 5))
                {
                    InFdItem.SetAttributeLast("control", sendItemData.m_EventItem);
                }
                InFdItem.SetAttribute("length", ds.length);
                InFdItem.SetAttribute("level", level.Level + "");
                InFdItem.SetAttribute("moudletype", sendItemData.Moudletype);
                InFdItem.SetAttribute("initstatus", sendItemData.Status);
                InFdItem.SetAttribute("status", Commu.FilterData(sendItemData.GetInitStatus));
                // Old command children are removed, so the loop below writes exactly one child per
                // DbgLen entry.
                InFdItem.DelSubItem();

                for (i = 0; i < DbgLen.Length; i++)
                {
                    int root = InFdItem.AddSubItem();
                    CXmlElement element = InFdItem.GetSubItem(root);

                    short llen = (short)DbgLen[i].Cmd.Length;
                    string[] temStr;
                    // A command shorter than MemberCmdLenMax is sent as one SendCmdToBuffer whose
                    // head and length fields hold the length as four hex digits; 10 gives "000A".
                    // Commdetesttype and Commdetestxh take the first two '-'-separated parts of
                    // comboBox3's item text.
                    if (llen < MemberCmdLenMax)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("{0:X4}", llen);
                        SendCmdToBuffer sendCmdToBuffer = new SendCmdToBuffer();
                        sendCmdToBuffer.Commdetesthead = System.Text.Encoding.Default.GetBytes(sb.ToString());
                        sendCmdToBuffer.DSPIPAddressInput = BaseStruct.Item.Ip;
                        sendCmdToBuffer.DSPPortInput = BaseStruct.Item.IpPort.ToString();
                        sendCmdToBuffer.Commdetestdata = System.Text.Encoding.Default.GetBytes(DbgLen[i].Cmd.Buffer);
                        sendCmdToBuffer.Commdetestlen = System.Text.Encoding.Default.GetBytes(sb.ToString());
                        temStr = this.comboBox3.SelectedItem.ToString().Split('-');
                        sendCmdToBuffer.Commdetesttype = temStr[0];

                        sendCmdToBuffer.Commdetestxh = temStr[1];
                        snentXliuInfoThread(sendCmdToBuffer);
                    }
                    else
                    {
                        string StrLen = "0000";
                        string str2 = StrLen + DbgLen[i].Cmd;
                        int x1;
                        // Longer commands get a "0000" prefix and are counted in blocks of
                        // MemberCmdLenMax − 4 characters while passes × block ≤ length. With a
                        // maximum of 20 and a 40-character string the block is 16, so passes 0, 1
                        // and 2 run. Only pass 2 sets llen, to 48 − 40 = 8. Each pass builds a
                        // SendCmdToBuffer with the current llen, increments sendCount and sends
                        // it.
                        for (x1 = 0; (MemberCmdLenMax - 4) * x1 <= str2.Length; x1++)
                        {

                            StringBuilder sb = new StringBuilder();
                            if ((x1 + 1) * (MemberCmdLenMax - 4) >= str2.Length) llen = (short)((x1 + 1) * (MemberCmdLenMax - 4) - str2.Length);
                            sb.AppendFormat("{0:X4}", llen);
                            sendCount++;
                            SendCmdToBuffer cmdDbg = new SendCmdToBuffer();
                            cmdDbg.Commdetesthead = System.Text.Encoding.Default.GetBytes(sb.ToString());
                            cmdDbg.DSPIPAddressInput = BaseStruct.Item.Ip;
                            cmdDbg.DSPPortInput = BaseStruct.Item.IpPort.ToString();
                            cmdDbg.Commdetestdata = System.Text.Encoding.Default.GetBytes(DbgLen[i].Cmd.Buffer);
                            cmdDbg.Commdetestlen = System.Text.Encoding.Default.GetBytes(sb.ToString());
                            temStr = this.comboBox3.SelectedItem.ToString().Split('-');
                            cmdDbg.Commdetesttype = temStr[0];

                            cmdDbg.Commdetestxh = temStr[1];
                            snentXliuInfoThread(cmdDbg);
                        }
                        // After the loop x1 is the pass count, so llen becomes (3 − 1) × 16 = 32
                        // in the example above.
                        llen = (short)((x1 - 1) * (MemberCmdLenMax - 4));
                    }

                    // The XML child always stores the full command, however it was split for
                    // sending.
                    element.SetAttribute("value", DbgLen[i].Cmd);
                }
                // On the input mix page, the written children are replaced by fixed GpioTypeStr
                // entries chosen by trigger mode: R uses 31, F uses 32, RF uses 33 and 34, and FR
                // uses 35 and 36.
                if (this.rdoGpioIn.Checked && this.myTabSet.SelectedIndex == 1)
                {
                    if (this.rdoSetMixR.Checked)
                    {
                        InFdItem.DelSubItem();
                        int root = InFdItem.AddSubItem();
                        CXmlElement element = InFdItem.GetSubItem(root);
                        element.SetAttribute("value", GpioTypeStr[31].Cmd);
                    }
                    else if (this.rdoSetMixF.Checked)
                    {
                        InFdItem.DelSubItem();
                        int root = InFdItem.AddSubItem();
                        CXmlElement element = InFdItem.GetSubItem(root);
                        element.SetAttribute("value", GpioTypeStr[32].Cmd);
                    }
                    else if (this.rdoSetMixRF.Checked)
                    {
                        InFdItem.DelSubItem();
                        int root = InFdItem.AddSubItem();
                        CXmlElement element = InFdItem.GetSubItem(root);
                        element.SetAttribute("value", GpioTypeStr[33].Cmd);

                        root = InFdItem.AddSubItem();
                        element = InFdItem.GetSubItem(root);
                        element.SetAttribute("value", GpioTypeStr[34].Cmd);
                    }
                    else if (this.rdoSetMixFR.Checked)
                    {
                        InFdItem.DelSubItem();
                        int root = InFdItem.AddSubItem();
                        CXmlElement element = InFdItem.GetSubItem(root);
                        element.SetAttribute("value", GpioTypeStr[35].Cmd);

                        root = InFdItem.AddSubItem();
                        element = InFdItem.GetSubItem(root);
                        element.SetAttribute("value", GpioTypeStr[36].Cmd);
                    }
                }
            }

            // Saves XmlEntity.Document once all children have been written.
            XmlEntity.Document.SaveFile();
        }
        #endregion

        // 关闭
        private void label_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies the dialog. The outer test passes when an event type is selected or the pin is
        /// set to input or output; otherwise a direction warning is shown. For event types 0 to 11,
        /// the item text is passed to SelectpageCmd first.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if ((cmbEventType.SelectedIndex >= 0)||(rdoGpioIn.Checked)|| (rdoGpioOut.Checked))
                {

                    if (cmbEventType.SelectedIndex == 0 ||
                        cmbEventType.SelectedIndex == 1 ||
                        cmbEventType.SelectedIndex == 2 ||
                        cmbEventType.SelectedIndex == 3 ||
                        cmbEventType.SelectedIndex == 4 ||
                        cmbEventType.SelectedIndex == 5 ||
                        cmbEventType.SelectedIndex == 6 ||
                        cmbEventType.SelectedIndex == 7 ||
                        cmbEventType.SelectedIndex == 8 ||
                        cmbEventType.SelectedIndex == 9 ||
                        cmbEventType.SelectedIndex == 10 ||
                        cmbEventType.SelectedIndex == 11)
                    {
                        SelectpageCmd(cmbEventType.SelectedItem.ToString()); // 对应类型指令
                    }
                    int length;
                    // When list is null it is rebuilt from the config file. Events elements are
                    // counted under Root's first child. Each index i is then looked up anywhere in
                    // the document with //Events[@Type='i']. A match adds "GPIO-IN" + (i + 1), so
                    // i = 2 gives "GPIO-IN3"; no match adds "GPIO-IN1".
                    string directoryOut = Properties.Resources.GPIO_Form_InputConfigPath;
                    XmlDocument xd = new XmlDocument();
                    //获取项目中的XML文件
                    ///如果传过来的数据为空则创建文本主表
                    if (this.list == null)
                    {
                        this.list = new List<string>();
                        xd.Load(directoryOut); ;
                        XmlNode xnRoot = xd.SelectSingleNode("Root");
                        XmlNodeList xnl = xnRoot.ChildNodes;
                        // Root must exist and its first child must be an element, because the cast
                        // and the calls here rely on both.
                        XmlElement el = (XmlElement)xnl.Item(0);
                        length = el.GetElementsByTagName("Events").Count;
                        for (int i = 0; i < length; i++)
                        {
                            XmlElement xel = (XmlElement)xnRoot.SelectSingleNode("//Events[@Type='" + i + "']");
                            if (xel == null)
                            {
                                this.list.Add("GPIO-IN" + 1);
                            }
                            else
                            {
                                string str_m = xel.GetAttribute("Type");
                                if (str_m == i.ToString())
                                {
                                    this.list.Add("GPIO-IN" + (i + 1));
                                }
                            }
                        }
                    }
                    if (InFdItem != null)
                    {
                        //对新配置差值
                        SetBaseStruct();
                        var pBaseStruct = new StructObject(BaseStruct);
                        TcpUdpForm.SendStructData(Commu.SendType.UPDATE, ref pBaseStruct, BaseStruct.Item.Ip, BaseStruct.Item.IpPort.ToString());
                        ////更新网络模块列表
                        if (XmlThread.init == false)
                        {
                            // Without XmlThread.init, Gpio_Test writes the item and sends the
                            // commands, after which CtlInit(1000) runs and the form is disposed.
                            Gpio_Test();
                            CtlInit(1000);
                            this.Dispose(true);
                        }
                        else
                        {
                            // In the init case, ControlCmd's length is taken from its command only
                            // when changeLength is 0. The initstatus written below comes from
                            // ouputStatusData when number is 44 or 0 to 11, and from sendItemData
                            // otherwise.
                            if (ControlCmd.changeLength == 0)
                            {
                                ControlCmd.ControlCmdLength = (short)ControlCmd.Cmd.Length;
                            }
                            int status = sendItemData.Status;
                            if (this.number == 44 || (this.number >= 0 && this.number <= 11))
                            {
                                status = ouputStatusData.Status;
                            }
                            // Each case passes its page's group box Text to SelectpageCmd, which
                            // acts only on the exact string "gbPresetParam". Event type 11 has no
                            // case.
                            switch (cmbEventType.SelectedIndex)
                            {
                                case 0:
                                    {
                                        SelectpageCmd(gbPresetParam.Text); // 对应类型指令
                                        break;
                                    }
                                case 1:
                                    {
                                        SelectpageCmd(gbVolumeP.Text); // 对应类型指令
                                        break;
                                    }
                                case 2:
                                    {
                                        SelectpageCmd(gbMuteP.Text); // 对应类型指令
                                        break;
                                    }
                                case 3:
                                    {
                                        SelectpageCmd(gbSysMuteT.Text); // 对应类型指令
                                        break;
                                    }
                                case 4:
                                    {
                                        SelectpageCmd(gbMixP.Text); // 对应类型指令
                                        break;
                                    }
                                case 5:
                                    {
                                        SelectpageCmd(gbCmdP.Text); // 对应类型指令
                                        break;
                                    }
                                case 6:
                                    {
                                        SelectpageCmd(gbDisPresetO.Text); // 对应类型指令
                                        break;
                                    }
                                case 7:
                                    {
                                        SelectpageCmd(gbLimitO.Text); // 对应类型指令
                                        break;
                                    }
                                case 8:
                                    {
                                        SelectpageCmd(gbDisMuteO.Text); // 对应类型指令
                                        break;
                                    }
                                case 9:
                                    {
                                        SelectpageCmd(gbDisSysMuteO.Text); // 对应类型指令
                                        break;
                                    }
                                case 10:
                                    {
                                        SelectpageCmd(gbDisSysFailO.Text); // 对应类型指令
                                        break;
                                    }

                            }

                            // InFdItem's attributes are rewritten from ControlCmd and
                            // sendItemData, and its children are replaced with one per
                            // UpdataCmdByte entry.
                            InFdItem.SetAttribute("initstatus", status);
                            InFdItem.SetAttribute("length", ControlCmd.ControlCmdLength);
                            InFdItem.SetAttribute("name", Dgx[this.comboBox3.SelectedIndex].IoType);
                            InFdItem.SetAttribute("status", Commu.FilterData(sendItemData.GetInitStatus));
                            InFdItem.SetAttribute("type", ((SmileWei.EmbeddedApp.Port.BitsInfo)GpioEventTypeCmd).GetCmdSource);
                            InFdItem.SetAttribute("moudletype", sendItemData.Moudletype);
                            InFdItem.DelSubItem();
                            var list1 = ControlCmd.UpdataCmdByte;
                            for (int i = 0; i < list1.Count; i++)
                            {
                                int root = InFdItem.AddSubItem();
                                CXmlElement element = InFdItem.GetSubItem(root);
                                element.SetAttribute("value", list1[i]);
                            }
                            //1-将xml数据导入到Ctl表格的主表中
                            BaseStruct = (Commu.ItemSys)InFdItem.Data;
                            // BaseStruct is reloaded from the XML item's Data and pushed through a
                            // DevControl, which the using block disposes right after StructUpdate.
                            using (DevControl ctl = new DevControl())
                            {
                                SetBaseStruct();
                                ctl.StructUpdate(BaseStruct);
                            }
                        }
                    }
                    else
                    {
                        // With no XML item to write into, the user is warned, but the document is
                        // still saved and the form closes below.
                        MessageBoxForm.MessageBox.Show(this.Text, Properties.Resources.GPIO_Form_InMuduleLead, Properties.Resources.GPIO_Form_view, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    XmlEntity.Document.SaveFile();
                    // applyValue is set to true only on this path; label_Close_Click closes the
                    // form without setting it.
                    this.applyValue = true;
                    this.Close();
                }
                else
                {
                    MessageBoxForm.MessageBox.Show(this.Text, Properties.Resources.GPIO_Form_GpoDirection, Properties.Resources.GPIO_Form_view, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
        }

        /// <summary>
        /// Device list whose entry at comboBox3.SelectedIndex supplies the IoType that is written
        /// as the name attribute and matched against item Types.
        /// </summary>
        List<DgxlItem> Dgx;

        // 选择对应类型动态链接
        private void SelectpageCmd(string strname)
        {
            // Only "gbPresetParam" does any work. There, a non-null command from GetCmdType copies
            // its changeLength into ControlCmd and goes to SetBaseStructOutput, and UsrComCmd is
            // closed whether or not that command is null. The other listed names and any unknown
            // name do nothing.
            switch (strname)
            {
                case "gbPresetParam":
                    {
                        GpioModuleCmd obj = GetCmdType(strname);
                        if (obj != null)
                        {
                            ControlCmd.changeLength = obj.changeLength;
                            SetBaseStructOutput(obj);
                        }
                        UsrComCmd.Close();
                        break;
                    }
                case "gbVolumeP":
                    break;
                case "gbMuteP":
                    break;
                case "gbSysMuteT":
                    break;
                case "gbCmdP":
                    break;
                case "gbDisPresetO":
                    break;
                case "gbLimitO":
                    break;
                case "gbDisMuteO":
                    break;
                case "gbDisSysMuteO":
                    break;
                case "gbDisSysFailO":
                    break;
            }
        }

        #region 窗体布局


        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Button btnApply;
        private Ixdenex.gui.Controls.MyGroupBox gbGpioInOutSet;
        private Ixdenex.gui.Controls.MyRadioButton rdoGpioIn;
        private Ixdenex.gui.Controls.MyRadioButton rdoGpioDisable;
        private Ixdenex.gui.Controls.MyRadioButton rdoGpioOut;
        private Ixdenex.gui.Controls.MyGroupBox groupBox_Note;
        private Ixdenex.gui.UserControls.MyThemeLabel label_Close;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton1;
        private Ixdenex.gui.UserControls.MyThemeLabel label_InLow;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton3;
        private Ixdenex.gui.UserControls.MyThemeLabel label_InHigh;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton2;
        private Ixdenex.gui.UserControls.MyThemeLabel label_OutLow;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton4;
        private Ixdenex.gui.UserControls.MyThemeLabel label_OutHigh;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton5;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbEventType;
        /// <summary>
        /// myTabSet pages are indexed by position throughout. Positions 0-5 are the input pages
        /// (preset, mix, level, mute, system mute, command) and 6-11 are the output pages.
        /// </summary>
        private Ixdenex.gui.UserControls.MyTabControl myTabSet;
        private System.Windows.Forms.TabPage tabInPreset;
        private Ixdenex.gui.Controls.MyGroupBox gbPresetParam;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetScene;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetScene;
        private Ixdenex.gui.Controls.MyGroupBox gbPresetTrigger;
        private Ixdenex.gui.Controls.MyRadioButton rbSetSceneF;
        private Ixdenex.gui.Controls.MyRadioButton rbSetSceneR;
        private System.Windows.Forms.Button btnGpio8;
        private System.Windows.Forms.Button btnGpio13;
        private System.Windows.Forms.Button btnGpio9;
        private System.Windows.Forms.Button btnGpio10;
        private System.Windows.Forms.Button btnGpio11;
        private System.Windows.Forms.Button btnGpio12;
        private System.Windows.Forms.TabPage tabInMix;
        private Ixdenex.gui.Controls.MyGroupBox gbMixP;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMixIn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMixOut;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixIn;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixOut;
        private Ixdenex.gui.UserControls.MyThemeLabel label2;
        private Ixdenex.gui.UserControls.MyThemeLabel label22;
        private Ixdenex.gui.Controls.MyGroupBox gbMixT;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixRF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixFR;
        private System.Windows.Forms.TabPage tabInLevel;
        private Ixdenex.gui.Controls.MyGroupBox gbVolumeP;
        private Ixdenex.gui.UserControls.UTextBox txtSetLevelStep;
        private System.Windows.Forms.TrackBar trackLevelStep;
        private System.Windows.Forms.Panel panel3;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelDir;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelIn;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelOut;
        private System.Windows.Forms.Panel panel4;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelType;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelUp;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelDown;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelChn;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetLevelChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelStep;
        private Ixdenex.gui.Controls.MyGroupBox gbVolumeT;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelR;
        private System.Windows.Forms.TabPage tabInMute;
        private Ixdenex.gui.Controls.MyGroupBox gbMuteP;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMuteDir;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMuteChn;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteOut;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMuteChn;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteIn;
        private Ixdenex.gui.Controls.MyGroupBox gbMuteT;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteFR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteRF;
        private System.Windows.Forms.TabPage tabInSysMute;
        private Ixdenex.gui.Controls.MyGroupBox gbSysMuteT;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteFR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteRF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteR;
        private System.Windows.Forms.TabPage tabInCommand;
        private Ixdenex.gui.Controls.MyGroupBox gbCmdP;
        private System.Windows.Forms.TextBox txtSetCmd;
        private Ixdenex.gui.Controls.MyGroupBox gbCmdT;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetCmdF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetCmdR;
        private System.Windows.Forms.TabPage tabOutPreset;
        private Ixdenex.gui.Controls.MyGroupBox gbDisPresetO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSceneHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSceneLH;
        private Ixdenex.gui.Controls.MyGroupBox gbDisPresetP;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisScene;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisScene;
        private System.Windows.Forms.TabPage tabOutLevel;
        private Ixdenex.gui.Controls.MyGroupBox gbLimitO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelLH;
        private Ixdenex.gui.Controls.MyGroupBox gbLimitP;
        private Ixdenex.gui.UserControls.UTextBox txtDisLevel;
        private System.Windows.Forms.TrackBar trackDisLevel;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisLevelDir;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelIn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisLevelChn;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelOut;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisLevelChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisLevel;
        private System.Windows.Forms.TabPage tabOutMute;
        private Ixdenex.gui.Controls.MyGroupBox gbDisMuteO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteLH;
        private Ixdenex.gui.Controls.MyGroupBox gbDisMuteP;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisMuteChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisMuteDir;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteIn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisMuteSel;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteOut;
        private System.Windows.Forms.TabPage tabOutSysMute;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysMuteO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSysMuteHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSysMuteLH;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysMuteP;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisSysMuteInfo;
        private System.Windows.Forms.TabPage tabOutSysFail;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysFailO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisFailHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisFailLH;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysFailP;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisFail;
        private Ixdenex.gui.UserControls.MyThemeLabel lblGpioCtrlType;
        private Ixdenex.gui.Controls.MyGroupBox groupBox1;
        private Ixdenex.gui.UserControls.MyThemeLabel label1;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList comboBox1;
        private Ixdenex.gui.Controls.MyGroupBox groupBox2;
        private Ixdenex.gui.Controls.MyRadioButton radioButton1;
        private Ixdenex.gui.Controls.MyRadioButton radioButton2;
        private Ixdenex.gui.Controls.MyGroupBox groupBox3;
        private Ixdenex.gui.UserControls.MyThemeLabel label3;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList comboBox2;
        private Ixdenex.gui.Controls.MyGroupBox groupBox4;
        private Ixdenex.gui.Controls.MyRadioButton radioButton3;
        private Ixdenex.gui.Controls.MyRadioButton radioButton4;

        #endregion
    }
}
