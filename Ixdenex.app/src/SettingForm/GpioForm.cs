/*
 * Configures a single GPIO pin of the device, whose slot is ActiveGpiOnum in the shared
 * DevManager.GpiOparamList. UItoStruct copies the form's controls into that record: it sets
 * direction and on/off, builds a control type from the event list and the in/out choice, fills
 * only the fields of that type, and finally calls SetDevGpioChnnInfo on the record. LoadData goes
 * the other way, calling DevManager.GetGpioInfo before refreshing the controls through
 * GpioChnSelect_Click. ActiveGpiOnum must be set before either path runs, because every read and
 * write of the record is indexed by it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.SubDevice;

namespace Ixdenex.app.SettingForm
{
	public partial class GpioForm : Form
	{
		private bool _isChangedLength;		//If the name has changed, return true

		/// <summary>
		/// Slot in DevManager.GpiOparamList that this form edits; the int constructor sets it, the
		/// parameterless one leaves it at 0. UItoStruct also stores it in the record's Index.
		/// </summary>
		public int ActiveGpiOnum;
		/// <summary>
		/// Rebuilt by UItoStruct from the event list: selected index plus 1, plus 128 when output
		/// is chosen. For example, index 2 with output checked gives 3 + 128 = 131.
		/// </summary>
		public UInt32 ActiveGpioType;

		private bool _isCtrlVorC;

		private string _szCmdTemp = "";
		private int _customTextIndex = -1;		//Customized input text

		private System.ComponentModel.IContainer components = null;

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

		#region "Description: Update parameters according to UI"
		/// <summary>
		/// Description: Update parameters according to UI
		/// </summary>
		private void UItoStruct()
		{
			Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Index = (UInt32)this.ActiveGpiOnum;
			// Direction code: 1 when the output radio is checked, otherwise 0.
			Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect = (UInt32)(this.rdoGpioOut.Checked ? 1 : 0);

			// The pin counts as on unless the disable radio is checked.
			Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Onoff = !this.rdoGpioDisable.Checked;

			// The list index is 0-based while the stored type starts at 1; with nothing selected,
			// SelectedIndex -1 yields 0.
			this.ActiveGpioType = (UInt32)(this.cmbEventType.SelectedIndex + 1);

			// The 128 offset keeps output types apart from input types, so one switch below can
			// test gpioInputType_e and gpioOutputType_e constants against the same value.
			if (this.rdoGpioOut.Checked) this.ActiveGpioType += 128;

			Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType = this.ActiveGpioType;

			// Only the fields of the chosen type are written; every other field of the record
			// keeps its earlier value.
			switch (this.ActiveGpioType)
			{
				case (int)gpioInputType_e.GI_SCENE:
					// Trigger code: the R button gives 1, the F button 2. If neither is checked,
					// Trigger keeps its earlier value.
					if (rbSetSceneR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
					else if (rbSetSceneF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;

					// Scenes are stored 1-based, so the first list entry is scene 1.
					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene = cmbSetScene.SelectedIndex + 1;

					break;
				case (int)gpioInputType_e.GI_MIX:
					// Four trigger codes here, tested in order: R=1, F=2, RF=3, FR=4; the first
					// checked button wins.
					if (rdoSetMixR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
					else if (rdoSetMixF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
					else if (rdoSetMixRF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
					else if (rdoSetMixFR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;

					// Channels are stored as the raw 0-based list index, unlike the scene above;
					// nothing selected stores -1.
					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel = cmbSetMixIn.SelectedIndex;
					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel = cmbSetMixOut.SelectedIndex;
					break;
				case (int)gpioInputType_e.GI_VOLUME:
					if (rdoSetLevelR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
					else if (rdoSetLevelF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;

					// Direct 0 means the input side and 1 the output side, the same coding used
					// for mute and the display level below.
					if (rdoSetLevelIn.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 0;
					else if (rdoSetLevelOut.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 1;

					// CtrlType 1 steps the level up and 0 steps it down.
					if (rdoSetLevelUp.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 1;
					else if (rdoSetLevelDown.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 0;

					// The step comes from the track bar's Value, not from the txtSetLevelStep text
					// box.
					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step = trackLevelStep.Value;
					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel = cmbSetLevelChn.SelectedIndex;
					break;
				case (int)gpioInputType_e.GI_MUTE:
					if (rdoSetMuteR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
					else if (rdoSetMuteF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
					else if (rdoSetMuteRF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
					else if (rdoSetMuteFR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;

					if (rdoSetMuteIn.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 0;
					else if (rdoSetMuteOut.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 1;

					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel = cmbSetMuteChn.SelectedIndex;
					break;
				// System mute carries no parameters; only the trigger code is stored.
				case (int)gpioInputType_e.GI_SYSMUTE:
					if (rdoSysMuteR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
					else if (rdoSysMuteF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
					else if (rdoSysMuteRF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
					else if (rdoSysMuteFR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;
					break;
				case (int)gpioInputType_e.GI_UARTCMD:
					if (rdoSetCmdR.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
					else if (rdoSetCmdF.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;

					try
					{
						// When IsHex rejects the text, Length and Cmd keep their earlier values.
						if (IsHex(txtSetCmd.Text))
						{
							// Split on single spaces only counts tokens for the length; the byte
							// array is never filled. Repeated spaces produce empty tokens that are
							// counted too. For example, "01 02 03" gives Length 3, and 40 tokens
							// are clamped to 32.
							var ar = txtSetCmd.Text.Trim().Split(' ');
							var buf = new byte[ar.Length];

							int len = buf.Length > 32 ? 32 : buf.Length;
							DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length = len;
							// Cmd is converted from the whole untrimmed text by StrToToByte,
							// separately from the token count used for Length.
							DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd = StrToToByte(txtSetCmd.Text);
						}
					}
					catch (Exception ex)
					{
						// Any exception is only printed to the console; the switch ends normally
						// and SetDevGpioChnnInfo still runs.
						Console.WriteLine(ex);
					}
					break;

				case (int)gpioOutputType_e.GO_SCENE:
					// Output types set OutLevel instead of Trigger: the LH button gives 0 and HL
					// gives 1; with neither checked it stays unchanged.
					if (rdoDisSceneLH.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
					else if (rdoDisSceneHL.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;

					// Same 1-based scene numbering as the input scene case.
					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene = cmbDisScene.SelectedIndex + 1;
					break;
				case (int)gpioOutputType_e.GO_METLIMIT:
					if (rdoDisLevelLH.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
					else if (rdoDisLevelHL.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;

					if (rdoDisLevelIn.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 0;
					else if (rdoDisLevelOut.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 1;


					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel = cmbDisLevelChn.SelectedIndex;
					// DisLevel is shifted down by 20 and then scaled by 100. For example, DisLevel
					// 50 gives 30 and then 3000, while DisLevel 0 gives -2000. Convert.ToInt16
					// throws OverflowException if the difference falls outside the Int16 range.
					var iLimiterTemp = Convert.ToInt16(this.DisLevel - 20);
					var iSendTemp = iLimiterTemp * 100;
					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit = iSendTemp;
					break;
				case (int)gpioOutputType_e.GO_MUTE:
					if (rdoDisMuteLH.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
					else if (rdoDisMuteHL.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;

					if (rdoDisMuteIn.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 0;
					else if (rdoDisMuteOut.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 1;

					Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel = cmbDisMuteChn.SelectedIndex;
					break;
				// System mute and system failure outputs store only the output level.
				case (int)gpioOutputType_e.GO_SYSMUTE:
					if (rdoDisSysMuteLH.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
					else if (rdoDisSysMuteHL.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
					break;
				case (int)gpioOutputType_e.GO_SYSFAILURE:
					if (rdoDisFailLH.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
					else if (rdoDisFailHL.Checked) Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
					break;
			}

			// Runs after every branch of the switch, including an unmatched type, so the record is
			// always handed on with whatever fields were updated.
			Ixdenex.bas.Manager.DevManager.GpiOparamList[ActiveGpiOnum].SetDevGpioChnnInfo();
		}
		#endregion

		/// <summary>
		/// Switching between input and output changes which control types apply, so ChangedGpioPara
		/// gets the new direction, and Apply is enabled so the change can be sent.
		/// </summary>
		void GpioInOutSet_CheckedChanged(object sender, EventArgs e)
		{
			ChangedGpioPara(this.rdoGpioOut.Checked, true);
			this.btnApply.Enabled = true;
		}

		void GpioForm_Load(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// Leaves ActiveGpiOnum at 0 and subscribes InitGpioStateUpdate to the static
		/// DevManager.GetGpioed event. Unlike the int constructor, it does not hook the focus and
		/// tab-change handlers or restrict the output radio.
		/// </summary>
		public GpioForm()
		{
			InitializeComponent();
			// 95 characters is exactly 32 two-digit hex bytes with single spaces between them (32
			// * 2 + 31), matching the 32-byte clamp in UItoStruct.
			this.txtSetCmd.MaxLength = 95;
			InitUiString();

			//Update status
			Ixdenex.bas.Manager.DevManager.GetGpioed += new EventHandler<NetEventArgs>(InitGpioStateUpdate);
			ControlBox = false;
		}

		/// <summary>
		/// ActiveGpiOnum is set before InitializeComponent, so it is already valid if any control
		/// event fires during setup. This constructor does not subscribe to GetGpioed.
		/// </summary>
		public GpioForm(int chan)
		{
			this.ActiveGpiOnum = chan;
			InitializeComponent();
			this.txtSetCmd.MaxLength = 95;
			InitUiString();
			// Pin 0 can only be configured as an input; the output radio is disabled for it.
			this.rdoGpioOut.Enabled = this.ActiveGpiOnum == 0 ? false : true;
			this.ControlBox = false;
			this.cmbEventType.LostFocus += new EventHandler(CmbEventTypeLostFocus);
			this.myTabSet.SelectedIndexChanged += MyTabSetSelectChanged;
		}

		/// <summary>
		/// Each tab change sends focus back to the event type list.
		/// </summary>
		void MyTabSetSelectChanged(object sender, EventArgs e)
		{
			if (this.cmbEventType != null)
				this.cmbEventType.Focus();
		}

		void CmbEventTypeLostFocus(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// GetGpioInfo is called first so the record is requested before GpioChnSelect_Click
		/// refreshes the controls; ActiveGpiOnum is passed as the sender with null event args.
		/// </summary>
		public void LoadData()
		{
			Ixdenex.bas.Manager.DevManager.GetGpioInfo();
			GpioChnSelect_Click(ActiveGpiOnum, null);
		}
	}
}
