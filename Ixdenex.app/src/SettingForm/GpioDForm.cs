/*
 * Edits one GPIO pin's settings in a dialog and stores them in the DevManager.GpiOparamList entry
 * selected by ActiveGpiOnum. LoadData first asks DevManager for the current GPIO info and then
 * runs the channel-select handler for the active pin so the controls show that entry. UItoStruct
 * goes the other way: it reads the radio buttons, drop-down lists and track bars into the same
 * entry and ends by calling SetDevGpioChnnInfo on it. The pin's control type is the event-type
 * list position plus one, with 128 added for output, and that value decides which group of
 * controls is read. Switching between input and output enables the Apply button.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.SubDevice;
using Timer = System.Threading.Timer;

#endregion

namespace Ixdenex.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        #region 字段

        /// <summary>
        /// Index into DevManager.GpiOparamList for the pin being edited; LoadData and UItoStruct
        /// both use it. The constructor taking a channel sets it, and the parameterless constructor
        /// leaves it at 0 unless a caller sets this public field.
        /// </summary>
        public int ActiveGpiOnum;
        /// <summary>
        /// Recomputed by every UItoStruct call from the event-type list and the in/out choice, so
        /// after a call it holds the same value as the entry's ControlType.
        /// </summary>
        public uint ActiveGpioType;
        bool _isChangedLength;
        string _szlblGpioType;
        string _szlblGpioDisType;
        string _szcmbScene;
        string _szcmbMix;
        string _szcmbVolume;
        string _szcmbMute;
        string _szcmbSysMute;
        string _szcmbCmd;
        string _szcmbSceneDis;
        string _szcmbLimitDis;
        string _szcmbMuteDis;
        string _szcmbSysMuteDis;
        string _szcmbSysFailDis;
        string _szInputChn;
        string _szOutputChn;
        string _szDefaultSceneName;
        string _szSceneName;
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
        private bool _isCtrlVorC;
        private int _disLevel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private Ixdenex.gui.UserControls.MyThemeLabel lblGpioCtrlType;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbEventType;
        private Ixdenex.gui.UserControls.MyTabControl myTabSet;
        private System.Windows.Forms.TabPage tabInPreset;
        private System.Windows.Forms.TabPage tabInMix;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetScene;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixOut;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixIn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMixOut;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMixIn;
        private System.Windows.Forms.TabPage tabInLevel;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetLevelChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelStep;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelChn;
        private System.Windows.Forms.TabPage tabInMute;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbSetMuteChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMuteChn;
        private System.Windows.Forms.TabPage tabInSysMute;
        private System.Windows.Forms.TabPage tabInCommand;
        private System.Windows.Forms.TextBox txtSetCmd;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TabPage tabOutPreset;
        private System.Windows.Forms.TabPage tabOutLevel;
        private System.Windows.Forms.TabPage tabOutMute;
        private System.Windows.Forms.TabPage tabOutSysMute;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelOut;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelIn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelType;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelDown;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetLevelDir;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelUp;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetMuteDir;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteOut;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteIn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisScene;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisLevel;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisLevelDir;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelOut;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelIn;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisLevelChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisLevelChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisMuteSel;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisMuteDir;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteOut;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteIn;
        private Ixdenex.gui.Controls.MyRadioButton rbSetSceneF;
        private Ixdenex.gui.Controls.MyRadioButton rbSetSceneR;
        private Ixdenex.gui.UserControls.MyThemeLabel label22;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixFR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixRF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteFR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteRF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetLevelR;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabOutSysFail;
        private Ixdenex.gui.UserControls.MyThemeLabel label2;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetCmdF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetCmdR;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisScene;
        private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList cmbDisMuteChn;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisSysMuteInfo;
        private Ixdenex.gui.UserControls.MyThemeLabel lblDisFail;
        private Ixdenex.gui.Controls.MyGroupBox gbPresetTrigger;
        private Ixdenex.gui.Controls.MyGroupBox gbPresetParam;
        private Ixdenex.gui.Controls.MyGroupBox gbVolumeT;
        private Ixdenex.gui.Controls.MyGroupBox gbVolumeP;
        private Ixdenex.gui.UserControls.MyThemeLabel lblSetScene;
        private Ixdenex.gui.Controls.MyGroupBox gbMixP;
        private Ixdenex.gui.Controls.MyGroupBox gbMixT;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysFailP;
        private Ixdenex.gui.Controls.MyGroupBox gbMuteP;
        private Ixdenex.gui.Controls.MyGroupBox gbMuteT;
        private Ixdenex.gui.Controls.MyGroupBox gbSysMuteT;
        private Ixdenex.gui.Controls.MyGroupBox gbCmdP;
        private Ixdenex.gui.Controls.MyGroupBox gbCmdT;
        private Ixdenex.gui.Controls.MyGroupBox gbDisPresetP;
        private Ixdenex.gui.Controls.MyGroupBox gbLimitP;
        private Ixdenex.gui.Controls.MyGroupBox gbDisMuteP;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysMuteP;
        private System.Windows.Forms.TrackBar trackLevelStep;
        private System.Windows.Forms.TrackBar trackDisLevel;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMixR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteF;
        private Ixdenex.gui.Controls.MyRadioButton rdoSetMuteR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteFR;
        private Ixdenex.gui.Controls.MyRadioButton rdoSysMuteRF;
        private Ixdenex.gui.Controls.MyGroupBox gbDisPresetO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSceneLH;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSceneHL;
        private Ixdenex.gui.Controls.MyGroupBox gbDisMuteO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisMuteLH;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysMuteO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSysMuteHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisSysMuteLH;
        private Ixdenex.gui.Controls.MyGroupBox gbLimitO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisLevelLH;
        private Ixdenex.gui.Controls.MyGroupBox gbDisSysFailO;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisFailHL;
        private Ixdenex.gui.Controls.MyRadioButton rdoDisFailLH;
        private System.Windows.Forms.Button btnGpio13;
        private System.Windows.Forms.Button btnGpio12;
        private System.Windows.Forms.Button btnGpio11;
        private System.Windows.Forms.Button btnGpio10;
        private System.Windows.Forms.Button btnGpio9;
        private System.Windows.Forms.Button btnGpio8;
        private Ixdenex.gui.Controls.MyRadioButton rdoGpioDisable;
        public Ixdenex.gui.UserControls.UTextBox txtDisLevel;
        public Ixdenex.gui.UserControls.UTextBox txtSetLevelStep;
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
        private Ixdenex.gui.Controls.MyGroupBox gbGpioInOutSet;
        private Ixdenex.gui.Controls.MyRadioButton rdoGpioIn;
        private Ixdenex.gui.Controls.MyRadioButton rdoGpioOut;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton1;
        private Ixdenex.gui.UserControls.MyThemeLabel label_Close;
        private Ixdenex.gui.UserControls.MyThemeLabel label_InLow;
        private Ixdenex.gui.UserControls.MyThemeLabel label_InHigh;
        private Ixdenex.gui.UserControls.MyThemeLabel label_OutLow;
        private Ixdenex.gui.UserControls.MyThemeLabel label_OutHigh;
        private Ixdenex.gui.Controls.MyGroupBox groupBox_Note;

        #endregion

        #region 属性
        #region 方法

        /// <summary>
        /// Copies the dialog's current choices into DevManager.GpiOparamList[ActiveGpiOnum]. The
        /// common fields are written first, then a switch on the computed control type fills only
        /// the fields for that type, and the entry is finally handed to its own SetDevGpioChnnInfo.
        /// Fields that belong to other types are left as they were.
        /// </summary>
        private void UItoStruct()
        {
            // Index is set to the entry's own position in the list, so the two always agree after
            // this call.
            DevManager.GpiOparamList[ActiveGpiOnum].Index = (uint)ActiveGpiOnum;
            // GpioDirect is 1 when the output radio button is checked and 0 otherwise.
            DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect = (uint)(rdoGpioOut.Checked ? 1 : 0);
            // Onoff is false only when the disable radio button is checked.
            DevManager.GpiOparamList[ActiveGpiOnum].Onoff = !rdoGpioDisable.Checked;

            // Control type is the list position plus one, and output adds 128. Example: the third
            // entry (SelectedIndex 2) gives 3 for input and 131 for output. With no selection
            // (SelectedIndex -1) the base is 0.
            ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 1);
            if (rdoGpioOut.Checked)
                ActiveGpioType += 128;
            // The same value is stored on the entry before the switch, so ControlType is written
            // even when the switch falls to default.
            DevManager.GpiOparamList[ActiveGpiOnum].ControlType = ActiveGpioType;

            // The cases compare this value with the input and output enum members. A value that
            // matches none of them writes no type-specific fields.
            switch (ActiveGpioType)
            {
                // In each trigger group, the button ending in R gives 1, F gives 2, RF gives 3 and
                // FR gives 4. If no button in the group is checked, Trigger keeps its earlier
                // value.
                case (int)gpioInputType_e.GI_SCENE: //SRT_Scene:
                    if (rbSetSceneR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rbSetSceneF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    // The scene is the list position plus one, so the first scene is stored as 1.
                    // An empty selection (-1) is stored as 0.
                    DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene =
                        cmbSetScene.SelectedIndex + 1;
                    break;
                // The mix channels are stored as raw list positions, so the first item is 0 and no
                // selection is -1.
                case (int)gpioInputType_e.GI_MIX: //SRT_Mix
                    if (rdoSetMixR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetMixF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    else if (rdoSetMixRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
                    else if (rdoSetMixFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;

                    DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel =
                        cmbSetMixIn.SelectedIndex;
                    DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel =
                        cmbSetMixOut.SelectedIndex;
                    break;
                // A volume trigger allows only the R and F choices (1 or 2).
                case (int)gpioInputType_e.GI_VOLUME: //SRT_Volume:
                    if (rdoSetLevelR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetLevelF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;

                    // In this branch and in the mute and meter-limit branches, Direct is 0 for the
                    // In button and 1 for the Out button.
                    if (rdoSetLevelIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 0;
                    else if (rdoSetLevelOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 1;

                    // CtrlType is 1 for the Up button and 0 for the Down button. If neither is
                    // checked, the stored value does not change.
                    if (rdoSetLevelUp.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 1;
                    else if (rdoSetLevelDown.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 0;

                    // The step is read from the track bar, not from the txtSetLevelStep text box.
                    DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step =
                        trackLevelStep.Value;
                    DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel =
                        cmbSetLevelChn.SelectedIndex;

                    break;
                // Mute uses the same four-way trigger mapping as mix and also stores a channel and
                // an in/out direction.
                case (int)gpioInputType_e.GI_MUTE: //SRT_Mute
                    if (rdoSetMuteR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetMuteF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    else if (rdoSetMuteRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
                    else if (rdoSetMuteFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;

                    if (rdoSetMuteIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 0;
                    else if (rdoSetMuteOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 1;

                    DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel =
                        cmbSetMuteChn.SelectedIndex;

                    break;
                // System mute stores only the trigger. Channel and direction fields stay
                // untouched.
                case (int)gpioInputType_e.GI_SYSMUTE: //SRT_SysMute
                    if (rdoSysMuteR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSysMuteF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    else if (rdoSysMuteRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
                    else if (rdoSysMuteFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;
                    break;

                // A command trigger allows only the R and F choices. The byte payload is written
                // only when IsHex accepts the text box contents. Otherwise the entry keeps its
                // earlier Length and Cmd.
                case (int)gpioInputType_e.GI_UARTCMD: //SRT_Cmd
                    if (rdoSetCmdR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetCmdF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    // Any exception from parsing is written to the console. The method then
                    // continues to SetDevGpioChnnInfo with whatever was assigned before the
                    // exception.
                    try
                    {
                        if (IsHex(txtSetCmd.Text))
                        {
                            // The byte count is taken from the space-separated tokens of the
                            // trimmed text.
                            string[] strings = txtSetCmd.Text.Trim().Split(' ');
                            byte[] _cmd = new byte[strings.Length];
                            // The count is capped at 32. Example: "01 A0 FF" gives 3, and 40
                            // tokens give 32.
                            int length = _cmd.Length > 32
                                ? 32
                                : _cmd.Length;
                            DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length = length;

                            // The bytes come from StrToToByte on the untrimmed text, while Length
                            // comes from the token count above.
                            DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd =
                                 StrToToByte(txtSetCmd.Text);

                        }

                    }
                    catch (Exception e) { Console.WriteLine(e); }

                    break;

                // For each output type, the LH button sets OutLevel 0 and the HL button sets
                // OutLevel 1. If neither is checked, OutLevel keeps its earlier value.
                case (int)gpioOutputType_e.GO_SCENE: //SPA_Scene
                    if (rdoDisSceneLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisSceneHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene =
                        cmbDisScene.SelectedIndex + 1;
                    break;
                // A meter-limit output stores the output level, the direction, the channel and a
                // limit derived from DisLevel.
                case (int)gpioOutputType_e.GO_METLIMIT: //SPA_DisLevel
                    if (rdoDisLevelLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisLevelHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    if (rdoDisLevelIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 0;
                    else if (rdoDisLevelOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 1;
                    DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel =
                        cmbDisLevelChn.SelectedIndex;
                    // The limit is DisLevel minus 20, times 100. Example: DisLevel 15 gives -5 and
                    // a Limit of -500, and DisLevel 20 gives 0. Convert.ToInt16 throws
                    // OverflowException if the difference falls outside the short range. A short
                    // times 100 always fits in an int.
                    short _oflevel = Convert.ToInt16(DisLevel - 20);
                    int _level = _oflevel * 100;
                    DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit = _level;

                    break;
                // A mute output stores the output level, the direction and the channel list
                // position (-1 when nothing is selected).
                case (int)gpioOutputType_e.GO_MUTE: //SPA_Mute
                    if (rdoDisMuteLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisMuteHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    if (rdoDisMuteIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 0;
                    else if (rdoDisMuteOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 1;
                    DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel = cmbDisMuteChn.SelectedIndex;
                    break;
                // System-mute and system-failure outputs store only the output level.
                case (int)gpioOutputType_e.GO_SYSMUTE: //SPA_SysMute
                    if (rdoDisSysMuteLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisSysMuteHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    break;
                case (int)gpioOutputType_e.GO_SYSFAILURE: //SPA_SysFail
                    if (rdoDisFailLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisFailHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    break;
                default:
                    break;
            }
            // Runs after every branch, including default, so the entry is passed on with all the
            // fields written above.
            DevManager.GpiOparamList[ActiveGpiOnum].SetDevGpioChnnInfo();
        }

        #endregion

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Unlike the channel constructor, this one attaches InitGpioStateUpdate to
        /// DevManager.GetGpioed. It does not hook the focus and tab handlers and leaves the output
        /// option enabled.
        /// </summary>
        public GpioDForm()
        {
            InitializeComponent();
            txtSetCmd.MaxLength = 95;
            InitUiString();
            DevManager.GetGpioed += InitGpioStateUpdate;
            ControlBox = false;
        }

        /// <summary>
        /// ActiveGpiOnum is assigned before InitializeComponent, so it already holds the channel
        /// while the designer code and InitUiString run.
        /// </summary>
        public GpioDForm(int chan)
        {
            ActiveGpiOnum = chan;
            InitializeComponent();
            txtSetCmd.MaxLength = 95;
            InitUiString();
           
            // Pin 0 cannot be switched to output from this dialog. Every other pin can.
            rdoGpioOut.Enabled = ActiveGpiOnum != 0;
            ControlBox = false;

            // These two handlers are attached only here, so a form built with the parameterless
            // constructor does not get them.
            cmbEventType.LostFocus += CmbEventTypeLostFocus;
            myTabSet.SelectedIndexChanged += MyTabSetSelectChanged;
        }
        private string _szCmdTemp = "";
        private int _customTextIndex = -1;
        /// <summary>
        /// Each tab switch moves focus back to the event-type list. The null check covers a call
        /// before the designer has created the control.
        /// </summary>
        private void MyTabSetSelectChanged(object sender, EventArgs e)
        {
            if (cmbEventType != null) cmbEventType.Focus();
        }

        /// <summary>
        /// The body is empty, so losing focus on the event-type list causes no action here.
        /// </summary>
        private void CmbEventTypeLostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The info request comes first so that the channel-select handler, called with the pin
        /// number as sender and no event args, has the data to display this pin.
        /// </summary>
        public void LoadData()
        {
            DevManager.GetGpioInfo();
            GpioChnSelect_Click(ActiveGpiOnum, null);
        }

        #region 事件处理
        #region 事件处理
        //[2015-7-20]gpio in/out
        private void GpioInOutSet_CheckedChanged(object sender, EventArgs e)
        {
            // Passes whether output is now selected to ChangedGpioPara. Apply is then enabled so
            // the new direction can be sent.
            ChangedGpioPara(rdoGpioOut.Checked, true);
            this.btnApply.Enabled = true;
        }

        #endregion

        #endregion
    }
}
