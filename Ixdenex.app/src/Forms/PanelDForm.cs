/*
 * Edits the command that each key of a panel sends to the device, working on a local copy of the
 * whole multi-panel configuration. On load the dialog asks the device for that configuration and
 * fills the command lists from resources. When the reply arrives, LoadCtrlCmdInfo turns the chosen
 * key's stored bytes back into control selections: it matches them against opcode patterns and
 * reads each field as the spec table describes. Picking a group or command rebuilds the parameter
 * controls with defaults, and any parameter change runs OnCombo2SelChange, which builds a 14-digit
 * hex command plus checksum and writes it into the copy for the checked panel and key. Save sends
 * the whole copy, and the device's reply replaces it. The checked panel button and key button are
 * the selection state that both loading and encoding read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.app.Properties;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.Controls.MyDropDownList;
using System.Text.RegularExpressions;
using Ixdenex.gui.Controls;
using PanelCfgT = Ixdenex.bas.Core.Protocal.PanelCfgT;
using PanelCtrlT = Ixdenex.bas.Core.Protocal.PanelCtrlT;

namespace Ixdenex.app.Forms
{
	/// <summary>
	/// Dialog that sets what each of 8 keys on 4 panels sends. _ctfT holds the configuration for
	/// all panels as read from the device. Edits write straight into it, and Save sends the whole
	/// array.
	/// </summary>
	public class PanelDForm : Form
	{
		/// <summary>
		/// Group names, filled by CCForm_Load from a comma-separated resource. Its length minus two
		/// sets how many groups m_cbCommand1 offers after the no-op entry.
		/// </summary>
		private string[] _cnData;

		/// <summary>
		/// Indexed as [panel].ctrl[key], with zero-based ids taken from the checked buttons. It
		/// stays null until the first reply, and each device reply replaces the whole array rather
		/// than merging into it.
		/// </summary>
		private PanelCfgT[] _ctfT;

		/// <summary>
		/// Command specs, one row per command group, in the same order as the name lists in
		/// _cdisData. Each entry is "opcode$1=..$2=..$3=..$0=name". Fields 1 and 2 are a channel
		/// source, a fixed two-digit byte, or "n" for none. Field 3 is a fixed byte, "n", or
		/// "default|format|min|max". A seven-character opcode leaves the eighth character for a
		/// segment digit.
		/// </summary>
		private string[][] _cData = new string[][]
		{
			new string[2]
			{
				"A5AB0130$1=01$2=scene$3=00$0=场景加载",
				"A5AB0140$1=01$2=scene$3=00$0=场景保存"
			},
			new string[10]
			{
				"A5AB0231$1=in$2=in$3=00$0=输入静音设置",
				"A5AB0232$1=in$2=in$3=00$0=输入静音取消",
				"A5AB0233$1=in$2=in$3=1|f1|0.0|25.5$0=1输入音量增加",
				"A5AB0234$1=in$2=in$3=1|f1|0.0|25.5$0=1输入音量减小",
				"A5AB023B$1=in$2=in$3=00$0=输入幻象打开",
				"A5AB023C$1=in$2=in$3=00$0=输入幻象关闭",
				"A5AB0238$1=in$2=in$3=0|i|-60|0$0=1输入灵敏度设置",
				"A5AB0237$1=in$2=n$3=0|f2|-72.00|12.00$0=2输入音量设置",
				"A5AB0241$1=in$2=maxmin$3=0|c1|-72|12$0=输入音量约束",
				"A5AB0004$1=n$2=n$3=nnn$0=输入电平"
			},
			new string[7]
			{
				"A5AB0331$1=out$2=out$3=00$0=输出静音设置",
				"A5AB0332$1=out$2=out$3=00$0=输出静音取消",
				"A5AB0333$1=out$2=out$3=1|f1|0.0|25.5$0=1输出音量增加",
				"A5AB0334$1=out$2=out$3=1|f1|0.0|25.5$0=1输出音量减小",
				"A5AB0337$1=out$2=n$3=0|f2|-72.00|12.00$0=2输出音量设置",
				"A5AB0341$1=out$2=maxmin$3=0|c1|-72|12$0=输出音量约束",
				"A5AB0005$1=n$2=n$3=nnn$0=输出电平"
			},
			new string[10]
			{
				"A5AB0435$1=exin$2=out$3=00$0=混音设置",
				"A5AB0436$1=exin$2=out$3=00$0=混音取消",
				"A5AB0635$1=in$2=01$3=00$0=反馈输入设置",
				"A5AB0636$1=in$2=01$3=00$0=反馈输入取消",
				"A5AB0635$1=in$2=03$3=00$0=回声本地输入设置",
				"A5AB0636$1=in$2=03$3=00$0=回声本地输入取消",
				"A5AB0635$1=in$2=04$3=00$0=回声远程输入设置",
				"A5AB0636$1=in$2=04$3=00$0=回声远程输入取消",
				"A5AB0635$1=in$2=02$3=00$0=噪声输入设置",
				"A5AB0636$1=in$2=02$3=00$0=噪声输入取消"
			},
			new string[4]
			{
				"A5AB080$1=seg$2=in$3=0|b|0|1$0=参量均衡直通",
				"A5AB084$1=seg$2=in$3=20|ix|20|20000$0=参量均衡中心频率",
				"A5AB082$1=seg$2=in$3=0|ff1|-15.0|15.0$0=参量均衡增益",
				"A5AB086$1=seg$2=in$3=0.02|f2|0.02|4.00$0=参量均衡带宽"
			},
			new string[3]
			{
				"A5AB0920$1=out$2=bypass$3=n$0=图示均衡直通",
				"A5AB094$1=seg2$2=out$3=0|ff1|-15.0|15.0$0=图示均衡增益",
				"A5AB0960$1=out$2=n$3=0|b|0|2|$0=图示带宽"
			},
			new string[5]
			{
				"A5AB0A01$1=in$2=bypass$3=n$0=扩展器直通",
				"A5AB0A06$1=in$2=n$3=0|ff1|-56.0|0.0$0=扩展器阈值",
				"A5AB0A04$1=in$2=n$3=1|ff1|1.0|20.0$0=扩展器比率",
				"A5AB0A02$1=in$2=n$3=1|ix|1|1000$0=扩展器启动时间",
				"A5AB0A03$1=in$2=n$3=1|ix|1|1000$0=扩展器恢复时间"
			},
			new string[6]
			{
				"A5AB0B01$1=in$2=bypass$3=n$0=压缩器直通",
				"A5AB0B05$1=in$2=n$3=0|ff1|-48.0|0.0$0=压缩器阈值",
				"A5AB0B06$1=in$2=n$3=1|ff1|1.0|20.0$0=压缩器比率",
				"A5AB0B02$1=in$2=n$3=1|ix|1|1000$0=压缩器启动时间",
				"A5AB0B03$1=in$2=n$3=1|ix|1|1000$0=压缩器恢复时间",
				"A5AB0B04$1=in$2=n$3=24.00|f2|-24.00|30.00$0=压缩器输出"
			},
			new string[6]
			{
				"A5AB0C01$1=in$2=bypass$3=n$0=自动增益直通",
				"A5AB0C06$1=in$2=n$3=-30.00|ff1|-60.0|-20.0$0=自动增益阈值",
				"A5AB0C04$1=in$2=n$3=0|ff1|-48.0|0.0$0=自动增益目标电平",
				"A5AB0C07$1=in$2=n$3=1|ff1|1.0|20.0$0=自动增益比率",
				"A5AB0C02$1=in$2=n$3=1|ix|1|1000$0=自动增益启动时间",
				"A5AB0C03$1=in$2=n$3=1|ix|1|1000$0=自动增益恢复时间"
			},
			new string[3]
			{
				"A5AB0D01$1=out$2=bypass$3=n$0=延时器直通",
				"A5AB0D02$1=out$2=n$3=1|ix|1|2000$0=延时器时间",
				"A5AB0D03$1=out$2=n$3=1|ix|1|680$0=延时器距离"
			},
			new string[7]
			{
				"A5AB0E01$1=out$2=bypass$3=n$0=分频器直通",
				"A5AB0E03$1=out$2=hex$3=n$0=分频器低通类型",
				"A5AB0E04$1=out$2=n$3=20|ix|20|20000$0=分频器低通频率",
				"A5AB0E05$1=out$2=hex$3=n$0=分频器高通类型",
				"A5AB0E06$1=out$2=n$3=20|ix|20|20000$0=分频器高通频率",
				"A5AB0E08$1=out$2=bypass$3=n$0=分频器高通直通",
				"A5AB0E09$1=out$2=bypass$3=n$0=分频器低通直通"
			},
			new string[3]
			{
				"A5AB0F01$1=out$2=bypass$3=n$0=限幅器直通",
				"A5AB0F05$1=out$2=n$3=0|ff1|-48.0|0.0$0=限幅器阈值",
				"A5AB0F03$1=out$2=n$3=1|ix|1|1000$0=限幅器恢复时间"
			},
			new string[4]
			{
				"A5AB063A$1=n$2=n$3=0|ia|0|3$0=获取回声等级",
				"A5AB0638$1=n$2=n$3=0|ia|0|3$0=设置回声等级",
				"A5AB063B$1=n$2=n$3=0|ia|0|5$0=获取降噪等级",
				"A5AB0637$1=n$2=n$3=0|ia|0|5$0=设置降噪等级"
			},
			new string[2]
			{
				"A5AB063C$1=n$2=n$3=1|ia|1|5$0=获取降噪等级",
				"A5AB063D$1=n$2=n$3=1|ia|1|5$0=设置降噪等级"
			}
		};

		/// <summary>
		/// Display names per command group, filled by CCForm_Load. Row k is shown in m_cbCommand2
		/// when group k+1 is chosen, and the chosen position is used directly as the index into
		/// _cData[k].
		/// </summary>
		private readonly string[][] _cdisData = new string[14][];

		/// <summary>
		/// Crossover type names. The first three entries prefix the 8 + 8 + 4 slope entries of the
		/// "hex" list.
		/// </summary>
		private string[] _divData;

		/// <summary>
		/// Last encoded command as hex text, checksum included. It is set just before being turned
		/// into bytes for _ctfT.
		/// </summary>
		private string _genCmd;

		/// <summary>
		/// Prefix for the eight scene entries. CCForm_Load replaces it with the first group name.
		/// </summary>
		private string _sceneLan = "场景";

		/// <summary>
		/// Suffix for segment entries, so the list reads "1" + suffix, "2" + suffix and so on. It
		/// is set from a resource in CCForm_Load.
		/// </summary>
		private string _segLan;

		/// <summary>
		/// Last text of the value box that passed the check. It is restored when a new keystroke
		/// makes the text fail _pattern.
		/// </summary>
		private string _param1;

		/// <summary>
		/// While true, OnCombo2SelChange writes nothing. LoadCtrlCmdInfo sets it to false when it
		/// finishes decoding a key.
		/// </summary>
		private bool _selectSelf;

		/// <summary>
		/// Numeric check for parameter three. The second alternative is unanchored, so any text
		/// that contains "-" passes.
		/// </summary>
		private readonly string _pattern = "^[+-]?\\d+\\.?\\d*$|-";

		/// <summary>
		/// Label of entry 0 in m_cbCommand1, the choice that stores the all-zero command.
		/// </summary>
		private readonly string _stingNoops = Resources.CCForm_String_NoOps;

		/// <summary>
		/// Number of entries in every "in" channel list. Being readonly, it can change only in a
		/// constructor.
		/// </summary>
		private readonly int inputNum = 32;

		/// <summary>
		/// Prefix for input channel entries. CCForm_Load replaces it with the second group name.
		/// </summary>
		private string _inputLan = "输入";

		/// <summary>
		/// Number of entries in every "out" channel list.
		/// </summary>
		private readonly int outputNum = 32;

		/// <summary>
		/// Prefix for output channel entries. CCForm_Load replaces it with the third group name.
		/// </summary>
		private string _outputLan = "输出";

		/// <summary>
		/// Two bypass labels. The list position is the byte written, so entry 0 gives "00" and
		/// entry 1 gives "01".
		/// </summary>
		private readonly string[] _bypassSting = new string[2];

		/// <summary>
		/// Bound in InitUi to the four panel buttons. Its PropertyChanged runs
		/// radioCheckButton_Click.
		/// </summary>
		private readonly NotifyValue<int> _panelIndex = new NotifyValue<int>(1, 4, 1);

		/// <summary>
		/// Bound in InitUi to the eight key buttons. Its PropertyChanged runs
		/// ButtonCheckButton_Click.
		/// </summary>
		private readonly NotifyValue<int> _buttonIndex = new NotifyValue<int>(1, 8, 1);

		/// <summary>
		/// Panel buttons in panel order. FindIndex on the checked one gives the zero-based panel id
		/// used to index _ctfT, or -1 if none is checked.
		/// </summary>
		private readonly List<RadioCheckButton> _listPanelButton = new List<RadioCheckButton>();

		/// <summary>
		/// Key buttons in key order. FindIndex on the checked one gives the zero-based key id used
		/// for ctrl[] and stored as ctrlid.
		/// </summary>
		private readonly List<RadioCheckButton> _listButton = new List<RadioCheckButton>();

		/// <summary>
		/// Regex patterns that identify a stored command. A match at row k, position l selects
		/// group k and item l. "\w{2}" skips the channel byte to reach the fixed byte that tells
		/// shared opcodes apart.
		/// </summary>
		private readonly string[][] _newData = new string[14][]
		{
			new string[2]
			{
				"A5AB0130",
				"A5AB0140"
			},
			new string[10]
			{
				"A5AB0231",
				"A5AB0232",
				"A5AB0233",
				"A5AB0234",
				"A5AB023B",
				"A5AB023C",
				"A5AB0238",
				"A5AB0237",
				"A5AB0241",
				"A5AB0004"
			},
			new string[7]
			{
				"A5AB0331",
				"A5AB0332",
				"A5AB0333",
				"A5AB0334",
				"A5AB0337",
				"A5AB0341",
				"A5AB0005"
			},
			new string[11]
			{
				"A5AB0435",
				"A5AB0436",
				"A5AB0635\\w{2}01",
				"A5AB0636\\w{2}01",
				"A5AB0635\\w{2}03",
				"A5AB0636\\w{2}03",
				"A5AB0635\\w{2}04",
				"A5AB0636\\w{2}04",
				"A5AB0635\\w{2}02",
				"A5AB0636\\w{2}02",
				"A5AB0437\\w{2}04"
			},
			new string[4]
			{
				"A5AB080",
				"A5AB084",
				"A5AB082",
				"A5AB086"
			},
			new string[3]
			{
				"A5AB092",
				"A5AB09[4-5]",
				"A5AB096"
			},
			new string[5]
			{
				"A5AB0A01",
				"A5AB0A06",
				"A5AB0A04",
				"A5AB0A02",
				"A5AB0A03"
			},
			new string[6]
			{
				"A5AB0B01",
				"A5AB0B05",
				"A5AB0B06",
				"A5AB0B02",
				"A5AB0B03",
				"A5AB0B04"
			},
			new string[6]
			{
				"A5AB0C01",
				"A5AB0C06",
				"A5AB0C04",
				"A5AB0C07",
				"A5AB0C02",
				"A5AB0C03"
			},
			new string[3]
			{
				"A5AB0D01",
				"A5AB0D02",
				"A5AB0D03"
			},
			new string[7]
			{
				"A5AB0E01",
				"A5AB0E03",
				"A5AB0E04",
				"A5AB0E05",
				"A5AB0E06",
				"A5AB0E08",
				"A5AB0E09"
			},
			new string[3]
			{
				"A5AB0F01",
				"A5AB0F05",
				"A5AB0F03"
			},
			new string[4]
			{
				"A5AB063A",
				"A5AB0638",
				"A5AB063B",
				"A5AB0637"
			},
			new string[2]
			{
				"A5AB063C",
				"A5AB063D"
			}
		};

		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private IContainer components = null;

		private MyThemeLabel label_button;

		private MyThemeLabel label_command;

		private MyThemeLabel m_cblable1;

		private MyThemeLabel m_cblable;

		private MyThemeLabel label_param3;

		private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList comboBox_button;

		/// <summary>
		/// Parameter two: end channel, scene, bypass state or crossover slope, depending on the
		/// command's field 2.
		/// </summary>
		private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList m_cbChannel2;

		/// <summary>
		/// Parameter three. Its TextChanged first runs ParamChanged, wired by the designer, and
		/// then textBox1_TextChanged.
		/// </summary>
		private System.Windows.Forms.TextBox m_cbParam;

		private MyThemeLabel label_introTitle;

		private MyThemeLabel label_intro1;

		private MyThemeLabel label_intro2;

		private MyThemeLabel label_intro3;

		private MyThemeLabel label_intro4;

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Button button_ok;

		private System.Windows.Forms.Button button_close;

		private MyThemeLabel label_panel;

		private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList comboBox_panel;

		/// <summary>
		/// Checked means the panel is in use. CheckChanged then enables the keys and the command
		/// group, and Save writes panel type 1.
		/// </summary>
		private CheckedButton button_disablePanel;

		private MyGroupBox groupBox1;

		/// <summary>
		/// Heading that names the panel and key being edited. LoadCtrlCmdInfo fills it in.
		/// </summary>
		private MyThemeLabel label2;

		/// <summary>
		/// Parameter one: start channel, mixing source or segment, depending on the command's field
		/// 1.
		/// </summary>
		private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList m_cbChannel;

		/// <summary>
		/// Command within the chosen group. Its index, together with m_cbCommand1's index minus
		/// one, selects the _cData entry.
		/// </summary>
		private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList m_cbCommand2;

		/// <summary>
		/// Command group. Index 0 is the no-op entry, and index k stands for _cData row k-1.
		/// </summary>
		private Ixdenex.gui.Controls.MyDropDownList.MyDropDownList m_cbCommand1;

		private UPanel uPanel1;

		private System.Windows.Forms.Button button1;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		private RadioCheckButton radioCheckButton1;

		private RadioCheckButton radioCheckButton2;

		private RadioCheckButton radioCheckButton3;

		private RadioCheckButton radioCheckButton4;

		/// <summary>
		/// Holds the eight key buttons over the panel image, which CheckChanged swaps between the
		/// enabled and disabled pictures.
		/// </summary>
		private System.Windows.Forms.Panel pictureBox1;

		private RadioCheckButton radioCheckButton_1;

		private RadioCheckButton radioCheckButton_2;

		private RadioCheckButton radioCheckButton_3;

		private RadioCheckButton radioCheckButton_4;

		private RadioCheckButton radioCheckButton_5;

		private RadioCheckButton radioCheckButton_6;

		private RadioCheckButton radioCheckButton_7;

		private RadioCheckButton radioCheckButton_8;

		/// <summary>
		/// Controls must exist before InitUi fills them and before RegistEvent subscribes to them.
		/// </summary>
		public PanelDForm()
		{
			InitializeComponent();
			InitUi();
			RegistEvent();
			FormCommons.ChangeFontSize(Controls);
		}

		/// <summary>
		/// For a device with other channel counts than the 32 in and 32 out assumed above.
		/// </summary>
		public PanelDForm(int inputNum, int outputNum) : this()
		{
			// The chained this() runs first, so InitUi and RegistEvent see 32. The channel lists
			// that use these counts are built later, in OnCombo1SelChange and LoadCtrlCmdInfo, so
			// they pick up the new values.
			this.inputNum = inputNum;
			this.outputNum = outputNum;
		}

		/// <summary>
		/// ParamChanged runs before this handler for the same edit, because the designer wires it
		/// before RegistEvent adds this one. So the command is encoded before the text is checked.
		/// </summary>
		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			// A disabled box is emptied from code when the command has no value, and this return
			// leaves _param1 alone in that case.
			if (!m_cbParam.Enabled)
			{
				return;
			}
			// Blank or whitespace text becomes empty, and _param1 is cleared so a later rejected
			// keystroke restores an empty box.
			if (m_cbParam.Text.Trim() == "")
			{
				m_cbParam.Text = "";
				_param1 = "";
				return;
			}
			// A leading minus is kept as typed, so a negative value can be entered one key at a
			// time.
			if (m_cbParam.Text.ElementAt(0) == '-')
			{
				_param1 = m_cbParam.Text;
				return;
			}
			// "12.5" and "3" match the first alternative, while "1a" fails and is rolled back to
			// _param1.
			Match match = Regex.Match(m_cbParam.Text, _pattern);
			if (!match.Success)
			{
				// Invalid text is replaced with the last accepted text, and the caret moves to the
				// end. Setting Text runs both TextChanged handlers again.
				m_cbParam.Text = _param1;
				m_cbParam.SelectionStart = m_cbParam.Text.Length;
			}
			else
			{
				_param1 = m_cbParam.Text;
			}
		}

		private void GetFontSize(Control parent)
		{
		}

		/// <summary>
		/// Subscribes to the device's configuration replies and logoff, and to the value box.
		/// UnRegistEvent removes the two configuration handlers when the form closes.
		/// </summary>
		private void RegistEvent()
		{
			DevManager.GetPanelCtfed += DevManager_GetPanelCtfed;
			DevManager.SetPanelCtfed += DevManager_SetPanelCtfed;
			DevManager.DeviceLogoff += DevManager_DeviceLogoff;
			// Range check against the spec's min and max when the user leaves the box.
			m_cbParam.LostFocus += textbox_lostfocus;
			m_cbParam.TextChanged += textBox1_TextChanged;
			button_disablePanel.CheckedChanged += CheckChanged;
		}

		/// <summary>
		/// Applies the toggle's state to the key buttons, panel picture and command group. It is
		/// also called directly after each reload so the view follows the toggle value just loaded.
		/// </summary>
		private void CheckChanged(object sender, EventArgs e)
		{
			// The @ prefix is needed because checked is a C# keyword.
			bool @checked = button_disablePanel.Checked;
			foreach (RadioCheckButton item in _listButton)
			{
				item.Enabled = @checked;
			}
			// The key buttons and the command group follow the enable toggle, so nothing on a
			// disabled panel can be edited.
			pictureBox1.BackgroundImage = (@checked ? Resources.panel : Resources.paneddis);
			groupBox1.Enabled = @checked;
		}

		/// <summary>
		/// Called from PanelForm_FormClosed so later device replies no longer reach a closed form.
		/// </summary>
		private void UnRegistEvent()
		{
			DevManager.GetPanelCtfed -= DevManager_GetPanelCtfed;
			DevManager.SetPanelCtfed -= DevManager_SetPanelCtfed;
		}

		/// <summary>
		/// Once the device has logged off there is no configuration to edit or save, so the dialog
		/// closes.
		/// </summary>
		private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The reply to a save carries the configuration the device now holds. It replaces _ctfT,
		/// and the current key is redrawn from it.
		/// </summary>
		private void DevManager_SetPanelCtfed(object sender, NetEventArgs e)
		{
			// The reply object is taken to be the full PanelCfgT array, as in
			// DevManager_GetPanelCtfed.
			_ctfT = (PanelCfgT[])e.Obj;
			// Reads the panel and key the user had selected, so the view stays on the same key
			// after the save.
			int panelId = _listPanelButton.FindIndex((RadioCheckButton d) => d.Checked);
			int ctrlId = _listButton.FindIndex((RadioCheckButton d) => d.Checked);
			LoadCtrlCmdInfo(panelId, ctrlId, isfl: true);
			// The reload may have changed the toggle, so the enabled state of the controls is
			// applied again.
			CheckChanged(null, null);
			MessageBoxEx2.Show(Resources.CCForm_SetParamSuccessed);
		}

		private void DevManager_GetPanelCtfed(object sender, NetEventArgs e)
		{
			// The first configuration after loading shows panel 1, key 1.
			_ctfT = (PanelCfgT[])e.Obj;
			LoadCtrlCmdInfo(0, 0, isfl: true);
		}

		/// <summary>
		/// Shows the stored command of one key. It checks the matching panel and key buttons, finds
		/// the command group and item by pattern, then refills the parameter controls from the
		/// bytes at the positions the spec fields give. When isfl is true the enable toggle is also
		/// loaded from the panel's stored type.
		/// </summary>
		private void LoadCtrlCmdInfo(int panelId, int ctrlId, bool isfl)
		{
			// Stays false when no pattern matches, and the key is then shown as the no-op entry.
			bool found = false;
			// Returns without touching the controls until a configuration has arrived.
			if (_ctfT == null || _ctfT[panelId].ctrl == null || _ctfT[panelId].ctrl.Length < ctrlId - 1)
			{
				return;
			}
			// Checks only the chosen panel's button and colours every panel's label by its stored
			// id.
			for (int i = 0; i < _listPanelButton.Count; i++)
			{
				_listPanelButton[i].Checked = i == panelId;
				// A panel whose id is 0 is shown in red.
				if (_ctfT[i].id == 0)
				{
					_listPanelButton[i].ForeColor = Color.Red;
				}
				else
				{
					_listPanelButton[i].ForeColor = Color.Black;
				}
			}
			// Checks only the chosen key's button.
			for (int j = 0; j < _listButton.Count; j++)
			{
				_listButton[j].Checked = j == ctrlId;
			}
			string t = Resources.PanelForm_LableCmd;
			// Both placeholders are one-based: panelId 0 and ctrlId 2 show panel 1, key 3.
			label2.Text = t.Replace("{0}", (panelId + 1).ToString()).Replace("{1}", (ctrlId + 1).ToString());
			// Only a panel change reloads the enable toggle from the stored type. Changing keys
			// keeps the toggle as the user set it.
			if (isfl)
			{
				// Any nonzero stored type shows the panel as in use.
				button_disablePanel.Checked = _ctfT[panelId].type != 0;
			}
			// A null cmd gives an empty string, which matches no pattern, so the key shows as no
			// operation.
			string text = ByteToHexStr(_ctfT[panelId].ctrl[ctrlId].cmd);
			// Patterns are unanchored. The inner break only leaves the current row, so if patterns
			// in several rows match, the last row searched wins. Row k is m_cbCommand1 item k+1,
			// because item 0 is the no-op entry.
			for (int k = 0; k < _newData.Length; k++)
			{
				for (int l = 0; l < _newData[k].Length; l++)
				{
					// A new Regex is built for each pattern and searches anywhere in the hex text.
					Match match = new Regex(_newData[k][l]).Match(text);
					if (match.Success)
					{
						// Setting these selections runs the handlers wired in InitializeComponent.
						// They fill the lists with defaults and re-encode this key from the
						// controls. The code below then rebuilds the lists from the stored bytes.
						m_cbCommand1.SelectedIndex = k + 1;
						AddCombox2(k + 1);
						m_cbCommand2.SelectedIndex = l;
						found = true;
						break;
					}
				}
			}
			if (!found)
			{
				// Selecting the no-op entry runs m_cbCommand1_SelectedIndexChanged, which disables
				// the dependent controls through AddCombox2(0).
				m_cbCommand1.SelectedIndex = 0;
			}
			// A no-op key has no fields to read back.
			if (m_cbCommand1.SelectedIndex <= 0)
			{
				return;
			}
			// The lists filled with defaults by the handlers are cleared and rebuilt below so
			// their selections come from the stored bytes.
			m_cbChannel.Items.Clear();
			m_cbChannel2.Items.Clear();
			// Splitting on '$' gives the opcode, then the "1=", "2=", "3=" and "0=" fields in that
			// order. The parameter three branch below reads the name as fields[4], so every spec
			// must keep this order.
			string[] fields = _cData[m_cbCommand1.SelectedIndex - 1][m_cbCommand2.SelectedIndex].Split(new char[1] { '$' }, StringSplitOptions.RemoveEmptyEntries);
			// PEQ commands carry the segment in opcode digit 7, so their channel byte sits at
			// characters 8-9 instead of 10-11.
			bool isSeg = fields[1] == "1=seg" || fields[1] == "1=seg2";
			foreach (string field in fields)
			{
				// "3=1|f1|0.0|25.5" splits into "3" and "1|f1|0.0|25.5", because the spec itself
				// holds no '='.
				string[] pair = field.Split(new char[1] { '=' }, StringSplitOptions.RemoveEmptyEntries);
				if (pair[0] == "1")
				{
					if (pair[1] == "in")
					{
						for (int n = 0; n < inputNum; n++)
						{
							m_cbChannel.Items.Add(_inputLan + (n + 1));
						}
						// Characters 8-9 hold the one-based start channel, so the list index is
						// that value minus one.
						string s = text.Substring(8, 2);
						// For example "05" gives 5, which selects list index 4, input 5.
						int selectedIndex = Convert.ToInt32(s, 16);
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = selectedIndex - 1;
					}
					else if (pair[1] == "exin")
					{
						// Same 20 sources as OnCombo1SelChange builds, so the one-based stored
						// byte 0x14 selects AEC.
						for (int i = 0; i < 16; i++)
						{
							m_cbChannel.Items.Add(_inputLan + (i + 1));
						}
						m_cbChannel.Items.Add("AM");
						m_cbChannel.Items.Add("AFC");
						m_cbChannel.Items.Add("ANS");
						m_cbChannel.Items.Add("AEC");
						string s = text.Substring(8, 2);
						int selectedIndex = Convert.ToInt32(s, 16);
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = selectedIndex - 1;
					}
					else if (pair[1] == "out")
					{
						for (int i = 0; i < outputNum; i++)
						{
							m_cbChannel.Items.Add(_outputLan + (i + 1));
						}
						string s = text.Substring(8, 2);
						int selectedIndex = Convert.ToInt32(s, 16);
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = selectedIndex - 1;
					}
					else if (pair[1] == "seg")
					{
						// Five segments, matching the single digit "seg" writes.
						for (int i = 0; i < 5; i++)
						{
							m_cbChannel.Items.Add(i + 1 + _segLan);
						}
						// The one-digit segment number (1-5) directly follows the seven-character
						// opcode.
						string s = text.Substring(7, 1);
						int selectedIndex = Convert.ToInt32(s, 16);
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = selectedIndex - 1;
					}
					else if (pair[1] == "seg2")
					{
						// Characters 6-7 are the last opcode digit and the segment digit, read
						// together as one byte.
						string value = text.Substring(6, 2);
						// Inverse of the seg2 encoding. The low bit of the opcode digit becomes
						// bit 4 of the index, so 0x43 & 0x1F gives 3 and 0x54 & 0x1F gives 20. The
						// result is the 0-based list index as it stands.
						byte selectedIndex = (byte)(Convert.ToByte(value, 16) & 0x1F);
						// 31 entries, matching the two opcode ranges "seg2" uses.
						for (int i = 0; i < 31; i++)
						{
							m_cbChannel.Items.Add(i + 1 + _segLan);
						}
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = selectedIndex;
					}
					else
					{
						// A fixed byte or "n" in field 1 leaves the channel list disabled and
						// empty.
						m_cbChannel.Enabled = false;
					}
				}
				else if (pair[0] == "2")
				{
					if (pair[1] == "in")
					{
						for (int i = 0; i < inputNum; i++)
						{
							m_cbChannel2.Items.Add(_inputLan + (i + 1));
						}
						// Field 2 follows field 1, which normally takes characters 8-9, so this
						// byte normally sits at 10-11.
						string item;
						if (isSeg)
						{
							item = text.Substring(8, 2);
						}
						else
						{
							item = text.Substring(10, 2);
						}
						int selectedIndex = Convert.ToInt32(item, 16);
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = selectedIndex - 1;
					}
					else if (pair[1] == "out")
					{
						for (int i = 0; i < outputNum; i++)
						{
							m_cbChannel2.Items.Add(_outputLan + (i + 1));
						}
						string item;
						if (isSeg)
						{
							item = text.Substring(8, 2);
						}
						else
						{
							item = text.Substring(10, 2);
						}
						int selectedIndex = Convert.ToInt32(item, 16);
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = selectedIndex - 1;
					}
					else if (pair[1] == "scene")
					{
						// Scene commands store a fixed "01" in field 1, so the scene number sits
						// at characters 10-11. Stored "03" selects scene 3.
						for (int i = 0; i < 8; i++)
						{
							m_cbChannel2.Items.Add(_sceneLan + (i + 1));
						}
						string s = text.Substring(10, 2);
						int selectedIndex = Convert.ToInt32(s, 16);
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = selectedIndex - 1;
					}
					else if (pair[1] == "bypass")
					{
						// The bypass state byte sits after the channel byte.
						for (int i = 0; i < 2; i++)
						{
							m_cbChannel2.Items.Add(_bypassSting[i]);
						}
						m_cbChannel2.Enabled = true;
						// Any stored byte other than "01" shows as the first bypass entry.
						string s = text.Substring(10, 2);
						if (s == "01")
						{
							m_cbChannel2.SelectedIndex = 1;
						}
						else
						{
							m_cbChannel2.SelectedIndex = 0;
						}
					}
					else if (pair[1] == "hex")
					{
						// Same 20-entry list as OnCombo1SelChange builds, so the decoded index
						// below lines up with the encoder's.
						for (int i = 0; i < 8; i++)
						{
							m_cbChannel2.Items.Add(_divData[0] + (i + 1) * 6 + "dB");
						}
						for (int i = 0; i < 8; i++)
						{
							m_cbChannel2.Items.Add(_divData[1] + (i + 1) * 6 + "dB");
						}
						for (int i = 0; i < 4; i++)
						{
							m_cbChannel2.Items.Add(_divData[2] + (i + 1) * 12 + "dB");
						}
						int divType = Convert.ToInt32(text.Substring(10, 2), 16);
						// The slope byte follows the type byte at characters 12-13.
						int slope = Convert.ToInt32(text.Substring(12, 2), 16);
						// Inverse of the crossover encoding. Types 1 and 2 step the slope byte by
						// one and type 3 by two, so "03","06" maps back to (3-1)*8 + 6/2 - 1 = 18.
						int selectedIndex = ((divType < 3) ? ((divType - 1) * 8 + slope - 1) : ((divType - 1) * 8 + slope / 2 - 1));
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = selectedIndex;
					}
					else
					{
						// A fixed byte or "n" in field 2 leaves the second list disabled and
						// empty.
						m_cbChannel2.Enabled = false;
					}
				}
				else if (pair[0] == "3")
				{
					// A fixed two-character byte or "n" needs no value box. Any other spec is read
					// back from the stored bytes.
					if (pair[1].Length != 2 && pair[1] != "n")
					{
						string nameField = fields[4];
						m_cbParam.Enabled = true;
						string hexString;
						int paramValue;
						// nameField is the "0=" name field. A name beginning with '1' marks parameter
						// three as one byte at characters 12-13. The "b" and "ia" formats are one
						// byte followed by zero pad bytes, at characters 10-11 and 8-9. Any other
						// name means a 16-bit value at characters 10-13. These prefixes must stay
						// in step with the format codes in _cData.
						if (nameField[2] == '1')
						{
							hexString = text.Substring(12, 2);
							// Volume step commands keep their step here, after two channel bytes.
							paramValue = byte.Parse(hexString, NumberStyles.HexNumber);
						}
						else if (pair[1].Contains("|b|") || pair[1].Contains("|ia|"))
						{
							hexString = text.Substring(pair[1].Contains("|b|") ? 10 : 8, 2);
							paramValue = byte.Parse(hexString, NumberStyles.HexNumber);
						}
						else
						{
							hexString = text.Substring(10, 4);
							// short.Parse with HexNumber reads four digits as two's complement, so
							// "E3E0" comes back as -7200. The "f2" branch then shows that as -72.
							paramValue = short.Parse(hexString, NumberStyles.HexNumber);
						}
						// "0|f2|-72.00|12.00" splits into default, format, min and max. The format
						// code picks the scaling below.
						string[] spec = pair[1].Split(new char[1] { '|' }, StringSplitOptions.RemoveEmptyEntries);
						if (spec[1] == "i")
						{
							// "i" values are signed bytes, so the same pair is read again as
							// sbyte: "C4" gives -60, not 196.
							m_cbParam.Text = sbyte.Parse(hexString, NumberStyles.HexNumber).ToString();
						}
						else if (spec[1] == "f1")
						{
							// One byte in tenths: "19" is 25, shown as 2.5.
							m_cbParam.Text = Math.Round(paramValue / 10.0 * 1.0, 1).ToString();
						}
						else if (spec[1] == "f2")
						{
							m_cbParam.Text = Math.Round(paramValue / 100.0 * 1.0, 2).ToString();
						}
						else if (spec[1] == "ix")
						{
							// Whole number: "03E8" shows as 1000.
							m_cbParam.Text = paramValue.ToString();
						}
						else if (spec[1] == "b")
						{
							// Equaliser bypass: a 0 or 1 byte read from characters 10-11, after
							// the segment digit and channel byte.
							m_cbParam.Text = paramValue.ToString();
						}
						else if (spec[1] == "ff1")
						{
							// Signed tenths in four digits: "FF6A" reads as -150 and shows as
							// -15.0.
							m_cbParam.Text = Math.Round(paramValue / 10.0 * 1.0, 1).ToString();
						}
						else if (spec[1] == "i2")
						{
							m_cbParam.Text = paramValue.ToString();
						}
						else if (spec[1] == "is")
						{
							m_cbParam.Text = paramValue.ToString();
						}
						else if (spec[1] == "ia")
						{
							// Level byte read from characters 8-9, directly after the opcode,
							// because these commands have no channel fields.
							m_cbParam.Text = paramValue.ToString();
						}
					}
					else
					{
						// Fixed bytes and "n" leave the value box disabled and empty.
						m_cbParam.Enabled = false;
						m_cbParam.Text = "";
					}
				}
			}
			// Clearing the flag lets later control changes encode this key again.
			_selectSelf = false;
		}

		/// <summary>
		/// Sets the fixed texts, collects the buttons into lists and binds the panel and key
		/// selections. The lists are filled before the handlers that search them are attached.
		/// </summary>
		private void InitUi()
		{
			comboBox_button.Items.Clear();
			for (int i = 1; i <= 8; i++)
			{
				comboBox_button.Items.Add(i.ToString());
			}
			comboBox_panel.Items.Clear();
			for (int j = 1; j <= 4; j++)
			{
				comboBox_panel.Items.Add(j.ToString());
			}
			m_cblable1.Text = Resources.CCForm_Param1;
			m_cblable.Text = Resources.CCForm_Param2;
			label_command.Text = Resources.Panel_Command;
			m_cbChannel.Text = Resources.CCForm_Param1;
			m_cbChannel2.Text = Resources.CCForm_Param2;
			label_param3.Text = Resources.CCForm_Param3;
			label_intro1.Text = Resources.CCForm_Intro1;
			label_introTitle.Text = Resources.CCForm_Intro;
			label_intro2.Text = Resources.CCForm_Intro2;
			label_intro3.Text = Resources.CCForm_Intro3;
			label_intro4.Text = Resources.CCForm_Intro4;
			label_button.Text = Resources.CCForm_Button;
			label_panel.Text = Resources.CCForm_Panel;
			button_close.Text = Resources.CCForm_Close;
			button1.Text = Resources.CCForm_Close;
			button_disablePanel.CheckText = Resources.CCForm_DisablePanel;
			button_disablePanel.UnCheckText = Resources.CCForm_EnablePanel;
			button_ok.Text = Resources.CCForm_Setting;
			_listButton.AddRange(new RadioCheckButton[8] { radioCheckButton_1, radioCheckButton_2, radioCheckButton_3, radioCheckButton_4, radioCheckButton_5, radioCheckButton_6, radioCheckButton_7, radioCheckButton_8 });
			// The panel and key drop-downs are hidden by the designer. The radio buttons below are
			// what the user clicks.
			comboBox_panel.SelectedIndex = 0;
			comboBox_button.SelectedIndex = 0;
			_listPanelButton.AddRange(new RadioCheckButton[4] { radioCheckButton1, radioCheckButton2, radioCheckButton3, radioCheckButton4 });
			// The designer leaves the toggle unchecked, so the dialog opens with the disabled
			// picture and a disabled command group until a configuration is loaded.
			pictureBox1.BackgroundImage = (button_disablePanel.Checked ? Resources.panel : Resources.paneddis);
			groupBox1.Enabled = button_disablePanel.Checked;
			// Each button carries its one-based number, matching the four panels and eight keys of
			// the two NotifyValue fields.
			radioCheckButton1.DesiredValue = 1;
			radioCheckButton2.DesiredValue = 2;
			radioCheckButton3.DesiredValue = 3;
			radioCheckButton4.DesiredValue = 4;
			radioCheckButton_1.DesiredValue = 1;
			radioCheckButton_2.DesiredValue = 2;
			radioCheckButton_3.DesiredValue = 3;
			radioCheckButton_4.DesiredValue = 4;
			radioCheckButton_5.DesiredValue = 5;
			radioCheckButton_6.DesiredValue = 6;
			radioCheckButton_7.DesiredValue = 7;
			radioCheckButton_8.DesiredValue = 8;
			_panelIndex.BindingRadio(radioCheckButton1, radioCheckButton2, radioCheckButton3, radioCheckButton4);
			// A panel change reloads the key with isfl true.
			_panelIndex.PropertyChanged += radioCheckButton_Click;
			_buttonIndex.BindingRadio(radioCheckButton_1, radioCheckButton_2, radioCheckButton_3, radioCheckButton_4, radioCheckButton_5, radioCheckButton_6, radioCheckButton_7, radioCheckButton_8);
			// A key change reloads with isfl false.
			_buttonIndex.PropertyChanged += ButtonCheckButton_Click;
		}

		private void textbox_lostfocus(object sender, EventArgs e)
		{
			// When focus leaves the box, a value outside field 3's min and max is cleared. The
			// cleared text re-encodes the key as the zero command. Unparseable text stays as it
			// is.
			if (m_cbParam.Enabled && m_cbCommand1.Items.Count >= 1 && m_cbCommand2.Items.Count >= 0)
			{
				// The box is enabled only for a real group, so SelectedIndex - 1 is a valid _cData
				// row here.
				string[] fields = _cData[m_cbCommand1.SelectedIndex - 1][m_cbCommand2.SelectedIndex].Split(new char[1] { '$' }, StringSplitOptions.RemoveEmptyEntries);
				// fields[3] is the "3=" field. For example, with "0|f2|-72.00|12.00", a typed 20
				// is outside the range and gets cleared.
				string[] pair = fields[3].Split(new char[1] { '=' }, StringSplitOptions.RemoveEmptyEntries);
				double value;
				if (!double.TryParse(m_cbParam.Text, out value))
				{
					return;
				}
				string[] spec = pair[1].Split(new char[1] { '|' }, StringSplitOptions.RemoveEmptyEntries);
				if (value < Convert.ToDouble(spec[2]) || value > Convert.ToDouble(spec[3]))
				{
					m_cbParam.Text = "";
				}
			}
		}

		/// <summary>
		/// Runs when the selected panel changes. The panel's stored type decides the toggle, and
		/// the current key of that panel is shown.
		/// </summary>
		private void radioCheckButton_Click(object sender, EventArgs e)
		{
			int panelId = _listPanelButton.FindIndex((RadioCheckButton d) => d.Checked);
			int ctrlId = _listButton.FindIndex((RadioCheckButton d) => d.Checked);
			LoadCtrlCmdInfo(panelId, ctrlId, isfl: true);
			CheckChanged(null, null);
		}

		private void ButtonCheckButton_Click(object sender, EventArgs e)
		{
			int ctrlId = _listButton.FindIndex((RadioCheckButton d) => d.Checked);
			int panelId = _listPanelButton.FindIndex((RadioCheckButton d) => d.Checked);
			// Keeps the enable toggle while switching keys on the same panel.
			LoadCtrlCmdInfo(panelId, ctrlId, isfl: false);
			CheckChanged(null, null);
		}

		/// <summary>
		/// Sends the configuration request and fills the command lists. The reply arrives later
		/// through DevManager_GetPanelCtfed. Without a device neither happens, and the lists stay
		/// empty.
		/// </summary>
		private void PanelForm_Load(object sender, EventArgs e)
		{
			if (DevManager.CurrentDevice != null)
			{
				Protocal.GetPanelCtfInfo(DevManager.CurrentDevice.Ip);
				CCForm_Load(sender, e);
			}
		}

		private void button_ok_Click(object sender, EventArgs e)
		{
			// Nothing is sent while the device or configuration is missing, or while the value box
			// is enabled but empty.
			if (DevManager.CurrentDevice == null || _ctfT == null || (m_cbParam.Text == "" && m_cbParam.Enabled))
			{
				return;
			}
			// The toggle state is stored as the panel type for the checked panel only.
			int panelId = _listPanelButton.FindIndex((RadioCheckButton d) => d.Checked);
			_ctfT[panelId].type = (button_disablePanel.Checked ? 1 : 0);
			// The no-op entry is stored as the zero command with its checksum. Any other selection
			// was already written to _ctfT by OnCombo2SelChange as the controls changed.
			if (m_cbCommand1.SelectedIndex == 0)
			{
				// 14 zeros give a zero checksum, so the key stores eight zero bytes.
				string buf = "00000000000000";
				_genCmd = CalcCheckSum(buf);
				int keyPanelId = _listPanelButton.FindIndex((RadioCheckButton d) => d.Checked);
				int ctrlId = _listButton.FindIndex((RadioCheckButton d) => d.Checked);
				PanelCtrlT panelCtrlT = default(PanelCtrlT);
				panelCtrlT.ctrlid = (short)ctrlId;
				panelCtrlT.type = 32769;
				panelCtrlT.ctype = 1;
				panelCtrlT.cmd = StrToToHexByte(_genCmd);
				_ctfT[keyPanelId].ctrl[ctrlId] = panelCtrlT;
			}
			// All four panels are sent together, not just the one being edited.
			Protocal.SetPanelCtfInfo(DevManager.CurrentDevice.Ip, _ctfT);
		}

		/// <summary>
		/// Same output as ByteToHexStr, built with a StringBuilder: {0x0A, 0xFF} gives "0AFF", and
		/// null gives an empty string.
		/// </summary>
		public static string ToHexString(byte[] bytes)
		{
			string result = string.Empty;
			if (bytes != null)
			{
				StringBuilder stringBuilder = new StringBuilder();
				for (int i = 0; i < bytes.Length; i++)
				{
					stringBuilder.Append(bytes[i].ToString("X2"));
				}
				result = stringBuilder.ToString();
			}
			return result;
		}

		/// <summary>
		/// Two uppercase hex digits per byte. Null gives an empty string.
		/// </summary>
		public static string ByteToHexStr(byte[] bytes)
		{
			string text = "";
			if (bytes != null)
			{
				for (int i = 0; i < bytes.Length; i++)
				{
					text += bytes[i].ToString("X2");
				}
			}
			return text;
		}

		/// <summary>
		/// Spaces are removed first. Each following pair of hex digits becomes one byte.
		/// </summary>
		private static byte[] StrToToHexByte(string hexString)
		{
			hexString = hexString.Replace(" ", "");
			if (hexString.Length % 2 != 0)
			{
				hexString += " ";
			}
			// Encoded commands are 14 characters plus a two-digit checksum, so 16 characters
			// become 8 bytes.
			byte[] bytes = new byte[hexString.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
			}
			return bytes;
		}

		/// <summary>
		/// CalcCheckSum returns "" unchanged because it is shorter than 14, so the key gets an
		/// empty cmd and the panel is marked in use. LoadCtrlCmdInfo shows an empty cmd as the
		/// no-op entry.
		/// </summary>
		private void GetCode()
		{
			string buf = "";
			_genCmd = CalcCheckSum(buf);
			int panelId = _listPanelButton.FindIndex((RadioCheckButton d) => d.Checked);
			int ctrlId = _listButton.FindIndex((RadioCheckButton d) => d.Checked);
			PanelCtrlT panelCtrlT = default(PanelCtrlT);
			panelCtrlT.ctrlid = (short)ctrlId;
			panelCtrlT.type = 32769;
			panelCtrlT.ctype = 1;
			panelCtrlT.cmd = StrToToHexByte(_genCmd);
			_ctfT[panelId].ctrl[ctrlId] = panelCtrlT;
			_ctfT[panelId].type = 1;
		}

		/// <summary>
		/// The designer wires this to all three parameter controls, so each change re-encodes the
		/// current key.
		/// </summary>
		private void ParamChanged(object sender, EventArgs e)
		{
			OnCombo2SelChange(sender, e);
		}

		/// <summary>
		/// Detaches the configuration handlers once the dialog has closed.
		/// </summary>
		private void PanelForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			UnRegistEvent();
		}

		private void button_disablePanel_Click(object sender, EventArgs e)
		{
		}

		private void CCForm_Load(object sender, EventArgs e)
		{
			// Both lists are rebuilt from resources on every load.
			m_cbCommand1.Items.Clear();
			m_cbCommand2.Items.Clear();
			// m_cbCommand1 lists all _cnData names but the last two, after the no-op entry.
			// Entries 0 to 2 also serve as the scene, input and output prefixes.
			_cnData = Resources.CCForm_NFCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			// Row order must match _cData and _newData, because the group index selects the same
			// row in all three.
			_cdisData[0] = Resources.CCForm_NSCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[1] = Resources.CCForm_INCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[2] = Resources.CCForm_OUTCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[3] = Resources.CCForm_MIXCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[4] = Resources.CCForm_PEQCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[5] = Resources.CCForm_GEQCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[6] = Resources.CCForm_EXPCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[7] = Resources.CCForm_COMPCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[8] = Resources.CCForm_MTCCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[9] = Resources.CCForm_DELAYCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[10] = Resources.CCForm_DIVCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[11] = Resources.CCForm_LIMCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[12] = Resources.CCForm_AECCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			_cdisData[13] = Resources.CCForm_ANSCCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			// Crossover type names, used as prefixes in the "hex" slope list.
			_divData = Resources.CCForm_DICCData.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			// Entry 0 is the unchecked label, which the encoder writes as "00".
			_bypassSting[0] = Resources.AGCView_ByPass_UnChecked;
			_bypassSting[1] = Resources.AGCView_ByPass_Checked;
			// The last name of the input, output and mix lists is dropped. m_cbCommand2's index
			// reads straight into the _cData row, so each list must hold no more names than that
			// row.
			List<string> inputNames = _cdisData[1].ToList();
			inputNames.RemoveAt(inputNames.Count - 1);
			_cdisData[1] = inputNames.ToArray();
			List<string> outputNames = _cdisData[2].ToList();
			outputNames.RemoveAt(outputNames.Count - 1);
			_cdisData[2] = outputNames.ToArray();
			List<string> mixNames = _cdisData[3].ToList();
			mixNames.RemoveAt(mixNames.Count - 1);
			_cdisData[3] = mixNames.ToArray();
			// Segment suffix, used when "seg" and "seg2" lists are built.
			_segLan = Resources.CCForm_SEQCCData;
			m_cbCommand1.Items.Add(_stingNoops);
			for (int i = 0; i < _cnData.Length - 2; i++)
			{
				m_cbCommand1.Items.Add(_cnData[i]);
			}
			// Selecting the no-op entry runs m_cbCommand1_SelectedIndexChanged, which disables the
			// dependent controls.
			m_cbCommand1.SelectedIndex = 0;
			// The three prefixes are replaced only after the lists are filled. They are read
			// later, when a group is chosen or a key is decoded.
			_sceneLan = _cnData[0];
			_inputLan = _cnData[1];
			_outputLan = _cnData[2];
		}

		/// <summary>
		/// Appends a one-byte checksum: the sum, modulo 256, of the five bytes in hex characters 4
		/// to 13, which follow the two header bytes. Input shorter than 14 characters comes back
		/// unchanged, with no checksum. Characters outside 0-9 and uppercase A-F add nothing.
		/// Example: "A5AB0130010100" sums 01+30+01+01+00 = 0x33 and returns "A5AB013001010033".
		/// </summary>
		private string CalcCheckSum(string buf)
		{
			if (buf.Length < 14)
			{
				return buf;
			}
			byte b = 0;
			// i takes 4, 6, 8, 10 and 12, so it covers five byte pairs and never the A5AB header.
			for (int i = 4; i < 14; i += 2)
			{
				if (buf.ElementAt(i) >= '0' && buf.ElementAt(i) <= '9')
				{
					// The high digit is shifted into the upper nibble. The byte casts wrap the
					// sum: 02+37+01+E3+E0 is 0x1FD, which keeps FD.
					b = (byte)(b + (byte)((byte)(buf.ElementAt(i) - 48) << 4));
				}
				else if (buf.ElementAt(i) >= 'A' && buf.ElementAt(i) <= 'F')
				{
					b = (byte)(b + (byte)((byte)(buf.ElementAt(i) - 65 + 10) << 4));
				}
				if (buf.ElementAt(i + 1) >= '0' && buf.ElementAt(i + 1) <= '9')
				{
					b = (byte)(b + (byte)(buf.ElementAt(i + 1) - 48));
				}
				else if (buf.ElementAt(i + 1) >= 'A' && buf.ElementAt(i + 1) <= 'F')
				{
					b = (byte)(b + (byte)(buf.ElementAt(i + 1) - 65 + 10));
				}
			}
			// The checksum is always two uppercase digits, so a full command is 16 characters.
			return buf + b.ToString("X2");
		}

		/// <summary>
		/// Builds the current key's command from the controls. The opcode comes first, then fields
		/// 1, 2 and 3 in spec order, each written as the field type requires. The result is stored
		/// in _ctfT for the checked panel and key. Nothing is sent until Save.
		/// </summary>
		private void OnCombo2SelChange(object sender, EventArgs e)
		{
			int groupIndex = -1;
			int commandIndex = -1;
			// Both lists must have items, or the indices stay -1 and the method returns.
			if (m_cbCommand1.Items.Count > 0 && m_cbCommand2.Items.Count > 0)
			{
				groupIndex = m_cbCommand1.SelectedIndex;
				commandIndex = m_cbCommand2.SelectedIndex;
			}
			// Group 0 is the no-op entry and has no spec row.
			if (groupIndex <= 0 || commandIndex < 0 || _selectSelf)
			{
				return;
			}
			string[] fields = _cData[groupIndex - 1][commandIndex].Split(new char[1] { '$' }, StringSplitOptions.RemoveEmptyEntries);
			// The opcode is eight characters, or seven for segment commands, whose segment digit
			// completes it.
			string text = fields[0];
			// Field 1's spec, kept so field 2 can tell whether both fields pick from the same
			// list.
			string firstSource = "";
			int startChannel = 0;
			foreach (string field in fields)
			{
				string[] pair = field.Split(new char[1] { '=' }, StringSplitOptions.RemoveEmptyEntries);
				if (pair[0] == "1")
				{
					firstSource = pair[1];
					startChannel = 0;
					if (pair[1] == "in" || pair[1] == "exin" || pair[1] == "out" || pair[1] == "scene")
					{
						// Channels and scenes are written one-based as two hex digits: input 3
						// gives "03". startChannel keeps it for the range check on
						// parameter two.
						text += (m_cbChannel.SelectedIndex + 1).ToString("X2");
						startChannel = m_cbChannel.SelectedIndex + 1;
					}
					else if (pair[1].Length == 2)
					{
						// A two-character spec is a fixed byte written as it stands. It tells
						// apart commands that share an opcode, such as 0635.
						text += pair[1];
					}
					else
					{
						if (pair[1] == "n")
						{
							continue;
						}
						if (pair[1] == "seg2")
						{
							// The segment list has 31 entries, but one hex digit only reaches 15.
							// For index 16 and up, the last opcode digit goes up by one (4 to 5)
							// and index minus 16 is written. So index 20 gives "A5AB0954". This
							// index is 0-based, unlike "seg", which writes index plus one.
							if (m_cbChannel.SelectedIndex <= 15)
							{
								// Index 0-15 fits in one hex digit, so index 9 gives "9".
								text += m_cbChannel.SelectedIndex.ToString("X1");
							}
							else
							{
								// The seventh character is the last opcode digit, such as "4" in
								// "A5AB094".
								string opcodeDigit = text.Substring(6, 1);
								if (opcodeDigit == "2")
								{
									text = text.Replace("A5AB092", "A5AB093");
								}
								else if (opcodeDigit == "4")
								{
									text = text.Replace("A5AB094", "A5AB095");
								}
								else if (opcodeDigit == "6")
								{
									text = text.Replace("A5AB096", "A5AB097");
								}
								// The highest entry, index 30, gives digit E after the opcode is
								// raised.
								text += (m_cbChannel.SelectedIndex - 16).ToString("X1");
							}
						}
						else if (pair[1] == "seg")
						{
							// Unlike seg2 this is one-based, so list index 2 writes "3".
							text += (m_cbChannel.SelectedIndex + 1).ToString("X1");
						}
						else if (pair[1] == "bypass")
						{
							// Bypass writes the selected state, 00 or 01, then a zero pad byte so
							// the command reaches 14 characters.
							text += m_cbChannel2.SelectedIndex.ToString("X2");
							text += "00";
						}
						else if (pair[1] == "hex")
						{
							if (m_cbChannel2.SelectedIndex < 16)
							{
								text += (m_cbChannel2.SelectedIndex / 8 + 1).ToString("X2");
								text += (m_cbChannel2.SelectedIndex % 8 + 1).ToString("X2");
							}
							else
							{
								text += (m_cbChannel2.SelectedIndex / 8 + 1).ToString("X2");
								text += ((m_cbChannel2.SelectedIndex % 8 + 1) * 2).ToString("X2");
							}
						}
					}
				}
				else if (pair[0] == "2")
				{
					if (pair[1] == "in" || pair[1] == "out" || pair[1] == "exin" || pair[1] == "scene")
					{
						// When both parameters pick from the same list, the end channel is written
						// only if it does not come before the start channel. Otherwise the byte is
						// left out, and the length check below turns the command into the zero
						// command. Mixing (exin to out) uses two different lists, so it always
						// writes this byte.
						if (pair[1] != firstSource || startChannel <= m_cbChannel2.SelectedIndex + 1)
						{
							text += (m_cbChannel2.SelectedIndex + 1).ToString("X2");
						}
					}
					else if (pair[1].Length == 2)
					{
						// A fixed byte, such as "03" for the local echo pair of 0635 and 0636.
						text += pair[1];
					}
					else
					{
						if (pair[1] == "n")
						{
							continue;
						}
						if (pair[1] == "seg")
						{
							text += (m_cbChannel2.SelectedIndex + 1).ToString("X1");
						}
						else if (pair[1] == "bypass")
						{
							// For graphic equaliser bypass this follows the output byte: output 2,
							// checked, gives "A5AB0920" + "02" + "01" + "00".
							text += m_cbChannel2.SelectedIndex.ToString("X2");
							text += "00";
						}
						else if (pair[1] == "hex")
						{
							// The crossover list holds 8 entries of the first type and 8 of the
							// second (6 dB steps), then 4 of the third (12 dB steps). The type
							// byte is written first, then the slope byte. The third type doubles
							// the slope byte, so index 18 gives "03" then "06".
							if (m_cbChannel2.SelectedIndex < 16)
							{
								text += (m_cbChannel2.SelectedIndex / 8 + 1).ToString("X2");
								text += (m_cbChannel2.SelectedIndex % 8 + 1).ToString("X2");
							}
							else
							{
								text += (m_cbChannel2.SelectedIndex / 8 + 1).ToString("X2");
								text += ((m_cbChannel2.SelectedIndex % 8 + 1) * 2).ToString("X2");
							}
						}
					}
				}
				else
				{
					// The "0=" name field and any other key add nothing to the command.
					if (!(pair[0] == "3"))
					{
						continue;
					}
					if (pair[1].Length == 2)
					{
						// A fixed byte, "00" in most specs, fills the last byte.
						text += pair[1];
					}
					else
					{
						if (pair[1] == "n")
						{
							continue;
						}
						// An empty box writes nothing here, so the length check below gives the
						// key the zero command.
						if (m_cbParam.Text != "")
						{
							try
							{
								// Text that does not parse throws into the catch below, which
								// leaves the field out.
								double value = Convert.ToDouble(m_cbParam.Text);
								string[] spec = pair[1].Split(new char[1] { '|' }, StringSplitOptions.RemoveEmptyEntries);
								// An out-of-range value skips the field, so the length check below
								// gives the key the zero command.
								if (value < Convert.ToDouble(spec[2]) || value > Convert.ToDouble(spec[3]))
								{
									continue;
								}
								// Math.Ceiling rounds toward positive infinity in every format
								// below. In a tenths format, 1.25 becomes 13 and -1.25 becomes
								// -12.
								if (spec[1] == "i")
								{
									// The signed byte is written in two's complement: -60 gives
									// "C4".
									text += Convert.ToSByte(Math.Ceiling(value)).ToString("X2");
								}
								else if (spec[1] == "f1")
								{
									// The 0.0 to 25.5 range keeps tenths within 00-FF, so "X2"
									// writes exactly two digits: 2.5 becomes 25, written "19".
									text += Convert.ToInt16(Math.Ceiling(value * 10.0)).ToString("X2");
								}
								else if (spec[1] == "f2")
								{
									// Hundredths in four digits, negatives as two's complement:
									// -72.00 becomes -7200, written "E3E0".
									text += Convert.ToInt16(Math.Ceiling(value * 100.0)).ToString("X4");
								}
								else if (spec[1] == "ix")
								{
									// Whole numbers in four digits: 1000 gives "03E8".
									text += Convert.ToInt16(Math.Ceiling(value)).ToString("X4");
								}
								else if (spec[1] == "b")
								{
									// One byte of value plus a zero pad byte fills the two-byte
									// field.
									text += Convert.ToInt16(Math.Ceiling(value)).ToString("X2");
									text += "00";
								}
								else if (spec[1] == "ff1")
								{
									text += Convert.ToInt16(Math.Ceiling(value * 10.0)).ToString("X4");
								}
								else if (spec[1] == "i2")
								{
									text += Convert.ToSByte(Math.Ceiling(value - 24.0)).ToString("X2");
								}
								else if (spec[1] == "is")
								{
									text += Convert.ToSByte(Math.Ceiling(value)).ToString("X2");
									text += "00";
								}
								else if (spec[1] == "ia")
								{
									// These commands have no channel fields, so the level is
									// padded with two zero bytes to fill 14 characters.
									text += Convert.ToSByte(Math.Ceiling(value)).ToString("X2");
									text += "00";
									text += "00";
								}
							}
							catch (Exception ex)
							{
								// Only logged. The field stays out, and the length check below
								// then applies.
								Console.WriteLine(ex);
							}
						}
					}
				}
			}
			// A complete command is exactly 14 hex characters before the checksum. A skipped field
			// leaves it short, and the key then gets the all-zero command instead of a partial
			// one. Fields are skipped for an empty, unparseable or out-of-range value, or for an
			// end channel before the start channel.
			if (text.Length != 14)
			{
				text = "00000000000000";
			}
			// Input 1 to input 5 muted gives "A5AB0231" + "01" + "05" + "00", and the checksum
			// 02+31+01+05+00 = 39 makes "A5AB023101050039".
			_genCmd = CalcCheckSum(text);
			int panelId = _listPanelButton.FindIndex((RadioCheckButton d) => d.Checked);
			int ctrlId = _listButton.FindIndex((RadioCheckButton d) => d.Checked);
			PanelCtrlT panelCtrlT = default(PanelCtrlT);
			panelCtrlT.ctrlid = (short)ctrlId;
			panelCtrlT.type = 32769;
			panelCtrlT.ctype = 1;
			panelCtrlT.cmd = StrToToHexByte(_genCmd);
			// The key's entry is replaced in place in the array that Save later sends.
			_ctfT[panelId].ctrl[ctrlId] = panelCtrlT;
		}

		/// <summary>
		/// Fills the command list for group index and selects its first command, or disables every
		/// dependent control for the no-op entry.
		/// </summary>
		private void AddCombox2(int index)
		{
			m_cbCommand2.Items.Clear();
			if (index == 0)
			{
				m_cbCommand2.Enabled = false;
				m_cbParam.Enabled = false;
				m_cbChannel.Enabled = false;
				m_cbChannel2.Enabled = false;
			}
			else
			{
				m_cbCommand2.Enabled = true;
				// The _cdisData row is one less than the group index, because item 0 is the no-op
				// entry.
				for (int i = 0; i < _cdisData[index - 1].Length; i++)
				{
					m_cbCommand2.Items.Add(_cdisData[index - 1][i]);
				}
				// Selecting the first command runs m_cbCommand2_SelectedIndexChanged, which builds
				// the parameter controls for it.
				m_cbCommand2.SelectedIndex = 0;
			}
			// Clearing the value raises TextChanged, so the key is encoded again.
			m_cbParam.Clear();
		}

		/// <summary>
		/// Rebuilds the parameter controls for the chosen command from its spec, each list starting
		/// at its first entry and the value box at the spec default. Each selection set here raises
		/// ParamChanged, so the key is re-encoded several times, and the last run sees the controls
		/// filled.
		/// </summary>
		private void OnCombo1SelChange(object sender, EventArgs e)
		{
			int selectedIndex = m_cbCommand1.SelectedIndex;
			int selectedIndex2 = m_cbCommand2.SelectedIndex;
			// Nothing to build for the no-op entry or before the command list has a selection.
			if (selectedIndex <= 0 || selectedIndex2 < 0)
			{
				return;
			}
			m_cbChannel.Items.Clear();
			m_cbChannel2.Items.Clear();
			// The same spec string the encoder and decoder split, so all three read the fields the
			// same way.
			string[] fields = _cData[selectedIndex - 1][selectedIndex2].Split(new char[1] { '$' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string field in fields)
			{
				string[] pair = field.Split(new char[1] { '=' }, StringSplitOptions.RemoveEmptyEntries);
				if (pair[0] == "1")
				{
					if (pair[1] == "in")
					{
						for (int j = 0; j < inputNum; j++)
						{
							m_cbChannel.Items.Add(_inputLan + (j + 1));
						}
						m_cbChannel.Enabled = true;
						// The first channel is the default, stored as "01".
						m_cbChannel.SelectedIndex = 0;
					}
					else if (pair[1] == "exin")
					{
						// Mixing sources are 16 inputs plus AM, AFC, ANS and AEC, encoded
						// one-based, so AEC is 20 ("14").
						for (int k = 0; k < 16; k++)
						{
							m_cbChannel.Items.Add(_inputLan + (k + 1));
						}
						m_cbChannel.Items.Add("AM");
						m_cbChannel.Items.Add("AFC");
						m_cbChannel.Items.Add("ANS");
						m_cbChannel.Items.Add("AEC");
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = 0;
					}
					else if (pair[1] == "out")
					{
						for (int l = 0; l < outputNum; l++)
						{
							m_cbChannel.Items.Add(_outputLan + (l + 1));
						}
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = 0;
					}
					else if (pair[1] == "seg")
					{
						for (int m = 0; m < 5; m++)
						{
							m_cbChannel.Items.Add(m + 1 + _segLan);
						}
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = 0;
					}
					else if (pair[1] == "seg2")
					{
						for (int n = 0; n < 31; n++)
						{
							m_cbChannel.Items.Add(n + 1 + _segLan);
						}
						m_cbChannel.Enabled = true;
						m_cbChannel.SelectedIndex = 0;
					}
					else
					{
						// A fixed byte or "n" needs no first list.
						m_cbChannel.Enabled = false;
					}
				}
				else if (pair[0] == "2")
				{
					if (pair[1] == "in")
					{
						for (int i = 0; i < inputNum; i++)
						{
							m_cbChannel2.Items.Add(_inputLan + (i + 1));
						}
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = 0;
					}
					else if (pair[1] == "out")
					{
						for (int i = 0; i < outputNum; i++)
						{
							m_cbChannel2.Items.Add(_outputLan + (i + 1));
						}
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = 0;
					}
					else if (pair[1] == "scene")
					{
						for (int i = 0; i < 8; i++)
						{
							m_cbChannel2.Items.Add(_sceneLan + (i + 1));
						}
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = 0;
					}
					else if (pair[1] == "bypass")
					{
						for (int i = 0; i < 2; i++)
						{
							m_cbChannel2.Items.Add(_bypassSting[i]);
						}
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = 0;
					}
					else if (pair[1] == "hex")
					{
						for (int i = 0; i < 8; i++)
						{
							m_cbChannel2.Items.Add(_divData[0] + (i + 1) * 6 + "dB");
						}
						for (int i = 0; i < 8; i++)
						{
							m_cbChannel2.Items.Add(_divData[1] + (i + 1) * 6 + "dB");
						}
						for (int i = 0; i < 4; i++)
						{
							m_cbChannel2.Items.Add(_divData[2] + (i + 1) * 12 + "dB");
						}
						m_cbChannel2.Enabled = true;
						m_cbChannel2.SelectedIndex = 0;
					}
					else
					{
						// A fixed byte or "n" needs no second list.
						m_cbChannel2.Enabled = false;
					}
				}
				else if (pair[0] == "3")
				{
					// A two-character field 3 is a fixed byte and "n" means no value. The box is
					// used only for "default|format|min|max" specs.
					if (pair[1].Length != 2 && pair[1] != "n")
					{
						m_cbParam.Enabled = true;
						string[] spec = pair[1].Split(new char[1] { '|' }, StringSplitOptions.RemoveEmptyEntries);
						// The box starts at the spec's default, the first "|" item: "1" for the
						// volume step entries.
						m_cbParam.Text = spec[0];
					}
					else
					{
						m_cbParam.Enabled = false;
						m_cbParam.Text = "";
					}
				}
			}
		}

		/// <summary>
		/// AddCombox2 fills the command list before OnCombo1SelChange runs, so the latter reads a
		/// valid command index.
		/// </summary>
		private void m_cbCommand1_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_cbChannel.Items.Clear();
			m_cbChannel2.Items.Clear();
			int index = m_cbCommand1.SelectedIndex;
			AddCombox2(index);
			OnCombo1SelChange(sender, e);
		}

		/// <summary>
		/// A new command in the same group needs its own parameter controls and defaults.
		/// </summary>
		private void m_cbCommand2_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnCombo1SelChange(sender, e);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Win32 GDI call that returns one capability value of a device context, selected by index.
		/// </summary>
		[DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
		public static extern int GetDeviceCaps(IntPtr hdc, int index);

		/// <summary>
		/// Win32 call that returns a device context for a window handle. IntPtr.Zero gives the
		/// whole screen.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetDC")]
		private static extern IntPtr GetDC(IntPtr ptr);

		/// <summary>
		/// Releases the designer components along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls. It wires the command and parameter change handlers
		/// that RegistEvent later joins with its own subscriptions.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ixdenex.app.Forms.PanelDForm));
			panel1 = new System.Windows.Forms.Panel();
			button_close = new System.Windows.Forms.Button();
			uPanel1 = new Ixdenex.gui.UserControls.UPanel();
			button1 = new System.Windows.Forms.Button();
			groupBox1 = new Ixdenex.gui.Controls.MyGroupBox();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			m_cbCommand1 = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
			m_cbCommand2 = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
			label_command = new Ixdenex.gui.UserControls.MyThemeLabel();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			m_cblable1 = new Ixdenex.gui.UserControls.MyThemeLabel();
			m_cblable = new Ixdenex.gui.UserControls.MyThemeLabel();
			label_param3 = new Ixdenex.gui.UserControls.MyThemeLabel();
			m_cbParam = new System.Windows.Forms.TextBox();
			m_cbChannel2 = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
			m_cbChannel = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
			label2 = new Ixdenex.gui.UserControls.MyThemeLabel();
			button_disablePanel = new Ixdenex.gui.UserControls.CheckedButton();
			button_ok = new System.Windows.Forms.Button();
			comboBox_panel = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
			label_panel = new Ixdenex.gui.UserControls.MyThemeLabel();
			label_intro4 = new Ixdenex.gui.UserControls.MyThemeLabel();
			label_intro3 = new Ixdenex.gui.UserControls.MyThemeLabel();
			label_intro2 = new Ixdenex.gui.UserControls.MyThemeLabel();
			label_intro1 = new Ixdenex.gui.UserControls.MyThemeLabel();
			label_introTitle = new Ixdenex.gui.UserControls.MyThemeLabel();
			comboBox_button = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
			label_button = new Ixdenex.gui.UserControls.MyThemeLabel();
			radioCheckButton1 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton2 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton3 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton4 = new Ixdenex.gui.UserControls.RadioCheckButton();
			pictureBox1 = new System.Windows.Forms.Panel();
			radioCheckButton_1 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton_2 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton_3 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton_4 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton_5 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton_6 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton_7 = new Ixdenex.gui.UserControls.RadioCheckButton();
			radioCheckButton_8 = new Ixdenex.gui.UserControls.RadioCheckButton();
			((System.Windows.Forms.Control)uPanel1).SuspendLayout();
			((System.Windows.Forms.Control)groupBox1).SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			pictureBox1.SuspendLayout();
			SuspendLayout();
			panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			panel1.Location = new System.Drawing.Point(12, 449);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(436, 2);
			panel1.TabIndex = 24;
			panel1.Visible = false;
			button_close.BackColor = System.Drawing.Color.White;
			button_close.Location = new System.Drawing.Point(360, 343);
			button_close.Name = "button_close";
			button_close.Size = new System.Drawing.Size(75, 23);
			button_close.TabIndex = 26;
			button_close.Text = "关闭";
			button_close.UseVisualStyleBackColor = true;
			button_close.Visible = false;
			((System.Windows.Forms.Control)uPanel1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			((System.Windows.Forms.Control)uPanel1).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)uPanel1).Controls.Add(pictureBox1);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(radioCheckButton1);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(radioCheckButton2);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(radioCheckButton3);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(radioCheckButton4);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(button1);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(groupBox1);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(button_disablePanel);
			((System.Windows.Forms.Control)uPanel1).Controls.Add(button_ok);
			((System.Windows.Forms.Control)uPanel1).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			uPanel1.IsDisplay3DBoder = true;
			uPanel1.IsOpenSign = false;
			((System.Windows.Forms.Control)uPanel1).Location = new System.Drawing.Point(18, 12);
			((System.Windows.Forms.Control)uPanel1).Name = "uPanel1";
			uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
			uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
			uPanel1.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
			uPanel1.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
			uPanel1.PenWidth = 2f;
			uPanel1.Selected = false;
			uPanel1.ShowText = "";
			((System.Windows.Forms.Control)uPanel1).Size = new System.Drawing.Size(722, 315);
			((System.Windows.Forms.Control)uPanel1).TabIndex = 35;
			uPanel1.TBackColor = System.Drawing.Color.Transparent;
			uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
			button1.Location = new System.Drawing.Point(652, 287);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(55, 23);
			button1.TabIndex = 33;
			button1.Text = "关闭";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			((System.Windows.Forms.Control)groupBox1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)groupBox1).BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
			groupBox1.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
			((System.Windows.Forms.Control)groupBox1).Controls.Add(tableLayoutPanel2);
			((System.Windows.Forms.Control)groupBox1).Controls.Add(tableLayoutPanel1);
			((System.Windows.Forms.Control)groupBox1).Controls.Add(label2);
			groupBox1.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
			((System.Windows.Forms.Control)groupBox1).Location = new System.Drawing.Point(400, 5);
			((System.Windows.Forms.Control)groupBox1).Name = "groupBox1";
			((System.Windows.Forms.Control)groupBox1).Size = new System.Drawing.Size(307, 277);
			((System.Windows.Forms.Control)groupBox1).TabIndex = 32;
			groupBox1.TabStop = false;
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.81818f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.18182f));
			tableLayoutPanel2.Controls.Add(m_cbCommand1, 1, 0);
			tableLayoutPanel2.Controls.Add(m_cbCommand2, 1, 1);
			tableLayoutPanel2.Controls.Add(label_command, 0, 0);
			tableLayoutPanel2.Location = new System.Drawing.Point(19, 57);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 2;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel2.Size = new System.Drawing.Size(282, 65);
			tableLayoutPanel2.TabIndex = 36;
			((System.Windows.Forms.Control)m_cbCommand1).Anchor = System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)m_cbCommand1).BackColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)m_cbCommand1).ForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.ListControl)m_cbCommand1).FormattingEnabled = true;
			((System.Windows.Forms.Control)m_cbCommand1).Location = new System.Drawing.Point(92, 5);
			((System.Windows.Forms.Control)m_cbCommand1).Name = "m_cbCommand1";
			((System.Windows.Forms.Control)m_cbCommand1).Size = new System.Drawing.Size(173, 22);
			((System.Windows.Forms.Control)m_cbCommand1).TabIndex = 34;
			m_cbCommand1.SelectedIndexChanged += new System.EventHandler(m_cbCommand1_SelectedIndexChanged);
			((System.Windows.Forms.Control)m_cbCommand2).Anchor = System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)m_cbCommand2).BackColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)m_cbCommand2).ForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.ListControl)m_cbCommand2).FormattingEnabled = true;
			((System.Windows.Forms.Control)m_cbCommand2).Location = new System.Drawing.Point(92, 37);
			((System.Windows.Forms.Control)m_cbCommand2).Name = "m_cbCommand2";
			((System.Windows.Forms.Control)m_cbCommand2).Size = new System.Drawing.Size(173, 22);
			((System.Windows.Forms.Control)m_cbCommand2).TabIndex = 34;
			m_cbCommand2.SelectedIndexChanged += new System.EventHandler(m_cbCommand2_SelectedIndexChanged);
			((System.Windows.Forms.Control)label_command).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)label_command).AutoSize = true;
			((System.Windows.Forms.Control)label_command).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_command).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_command).Location = new System.Drawing.Point(3, 0);
			((System.Windows.Forms.Control)label_command).Name = "label_command";
			((System.Windows.Forms.Control)label_command).Size = new System.Drawing.Size(29, 32);
			((System.Windows.Forms.Control)label_command).TabIndex = 10;
			((System.Windows.Forms.Control)label_command).Text = "功能";
			((System.Windows.Forms.Label)label_command).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.6726f));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.3274f));
			tableLayoutPanel1.Controls.Add(m_cblable1, 0, 0);
			tableLayoutPanel1.Controls.Add(m_cblable, 0, 1);
			tableLayoutPanel1.Controls.Add(label_param3, 0, 2);
			tableLayoutPanel1.Controls.Add(m_cbParam, 1, 2);
			tableLayoutPanel1.Controls.Add(m_cbChannel2, 1, 1);
			tableLayoutPanel1.Controls.Add(m_cbChannel, 1, 0);
			tableLayoutPanel1.Location = new System.Drawing.Point(19, 136);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel1.Size = new System.Drawing.Size(282, 116);
			tableLayoutPanel1.TabIndex = 35;
			((System.Windows.Forms.Control)m_cblable1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)m_cblable1).AutoSize = true;
			((System.Windows.Forms.Control)m_cblable1).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)m_cblable1).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)m_cblable1).Location = new System.Drawing.Point(3, 0);
			((System.Windows.Forms.Control)m_cblable1).Name = "m_cblable1";
			((System.Windows.Forms.Control)m_cblable1).Size = new System.Drawing.Size(41, 38);
			((System.Windows.Forms.Control)m_cblable1).TabIndex = 11;
			((System.Windows.Forms.Control)m_cblable1).Text = "参数一";
			((System.Windows.Forms.Label)m_cblable1).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)m_cblable).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)m_cblable).AutoSize = true;
			((System.Windows.Forms.Control)m_cblable).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)m_cblable).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)m_cblable).Location = new System.Drawing.Point(3, 38);
			((System.Windows.Forms.Control)m_cblable).Name = "m_cblable";
			((System.Windows.Forms.Control)m_cblable).Size = new System.Drawing.Size(41, 39);
			((System.Windows.Forms.Control)m_cblable).TabIndex = 12;
			((System.Windows.Forms.Control)m_cblable).Text = "参数二";
			((System.Windows.Forms.Label)m_cblable).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)label_param3).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)label_param3).AutoSize = true;
			((System.Windows.Forms.Control)label_param3).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_param3).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_param3).Location = new System.Drawing.Point(3, 77);
			((System.Windows.Forms.Control)label_param3).Name = "label_param3";
			((System.Windows.Forms.Control)label_param3).Size = new System.Drawing.Size(41, 39);
			((System.Windows.Forms.Control)label_param3).TabIndex = 13;
			((System.Windows.Forms.Control)label_param3).Text = "参数三";
			((System.Windows.Forms.Label)label_param3).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			m_cbParam.Anchor = System.Windows.Forms.AnchorStyles.Left;
			m_cbParam.Location = new System.Drawing.Point(92, 86);
			m_cbParam.Name = "m_cbParam";
			m_cbParam.Size = new System.Drawing.Size(173, 21);
			m_cbParam.TabIndex = 18;
			m_cbParam.TextChanged += new System.EventHandler(ParamChanged);
			((System.Windows.Forms.Control)m_cbChannel2).Anchor = System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)m_cbChannel2).BackColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)m_cbChannel2).ForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.ListControl)m_cbChannel2).FormattingEnabled = true;
			((System.Windows.Forms.Control)m_cbChannel2).Location = new System.Drawing.Point(92, 46);
			((System.Windows.Forms.Control)m_cbChannel2).Name = "m_cbChannel2";
			((System.Windows.Forms.Control)m_cbChannel2).Size = new System.Drawing.Size(173, 22);
			((System.Windows.Forms.Control)m_cbChannel2).TabIndex = 17;
			m_cbChannel2.SelectedIndexChanged += new System.EventHandler(ParamChanged);
			((System.Windows.Forms.Control)m_cbChannel).Anchor = System.Windows.Forms.AnchorStyles.Left;
			((System.Windows.Forms.Control)m_cbChannel).BackColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)m_cbChannel).ForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.ListControl)m_cbChannel).FormattingEnabled = true;
			((System.Windows.Forms.Control)m_cbChannel).Location = new System.Drawing.Point(92, 8);
			((System.Windows.Forms.Control)m_cbChannel).Name = "m_cbChannel";
			((System.Windows.Forms.Control)m_cbChannel).Size = new System.Drawing.Size(173, 22);
			((System.Windows.Forms.Control)m_cbChannel).TabIndex = 16;
			m_cbChannel.SelectedIndexChanged += new System.EventHandler(ParamChanged);
			((System.Windows.Forms.Control)label2).AutoSize = true;
			((System.Windows.Forms.Control)label2).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label2).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)label2).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label2).Location = new System.Drawing.Point(17, 28);
			((System.Windows.Forms.Control)label2).Name = "label2";
			((System.Windows.Forms.Control)label2).Size = new System.Drawing.Size(137, 12);
			((System.Windows.Forms.Control)label2).TabIndex = 33;
			((System.Windows.Forms.Control)label2).Text = "面板{0}按键{1}功能设置";
			((System.Windows.Forms.Control)button_disablePanel).BackColor = System.Drawing.Color.Transparent;
			button_disablePanel.Checked = false;
			button_disablePanel.CheckedBackPic = global::Ixdenex.app.Properties.Resources.button_nomal;
			button_disablePanel.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
			button_disablePanel.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)button_disablePanel).ControlId = 0;
			button_disablePanel.DefalutColor = System.Drawing.Color.Red;
			button_disablePanel.EnterColor = System.Drawing.Color.Gray;
			((System.Windows.Forms.Control)button_disablePanel).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)button_disablePanel).ForeColor = System.Drawing.Color.Black;
			button_disablePanel.IsChangeMvColor = false;
			((Ixdenex.gui.UserControls.UserControlBase)button_disablePanel).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)button_disablePanel).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)button_disablePanel).LinkControlId = 0;
			((System.Windows.Forms.Control)button_disablePanel).Location = new System.Drawing.Point(324, 287);
			((Ixdenex.gui.UserControls.UserControlBase)button_disablePanel).MyText = "";
			((System.Windows.Forms.Control)button_disablePanel).Name = "button_disablePanel";
			button_disablePanel.ShowCheckedPic = true;
			button_disablePanel.ShowMytext = false;
			button_disablePanel.ShowPic = true;
			button_disablePanel.ShowRound = false;
			button_disablePanel.ShowText = true;
			((System.Windows.Forms.Control)button_disablePanel).Size = new System.Drawing.Size(53, 21);
			((System.Windows.Forms.Control)button_disablePanel).TabIndex = 31;
			button_disablePanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			button_disablePanel.TextHAlign = System.Drawing.StringAlignment.Center;
			button_disablePanel.TextVAlign = System.Drawing.StringAlignment.Center;
			button_disablePanel.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.button_select;
			button_disablePanel.UnCheckedColor = System.Drawing.Color.FromArgb(224, 224, 224);
			button_disablePanel.UnCheckText = null;
			button_disablePanel.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			button_disablePanel.UnEnabledColors = null;
			button_disablePanel.UnEnablePic = null;
			button_disablePanel.UnEnableText = null;
			((System.Windows.Forms.Control)button_disablePanel).Click += new System.EventHandler(button_disablePanel_Click);
			button_ok.BackColor = System.Drawing.Color.White;
			button_ok.Location = new System.Drawing.Point(591, 287);
			button_ok.Name = "button_ok";
			button_ok.Size = new System.Drawing.Size(55, 23);
			button_ok.TabIndex = 25;
			button_ok.Text = "保存";
			button_ok.UseVisualStyleBackColor = true;
			button_ok.Click += new System.EventHandler(button_ok_Click);
			((System.Windows.Forms.Control)comboBox_panel).BackColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)comboBox_panel).ForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.ListControl)comboBox_panel).FormattingEnabled = true;
			comboBox_panel.Items.AddRange(new object[4] { "1", "2", "3", "4" });
			((System.Windows.Forms.Control)comboBox_panel).Location = new System.Drawing.Point(157, 340);
			((System.Windows.Forms.Control)comboBox_panel).Name = "comboBox_panel";
			((System.Windows.Forms.Control)comboBox_panel).Size = new System.Drawing.Size(197, 22);
			((System.Windows.Forms.Control)comboBox_panel).TabIndex = 30;
			((System.Windows.Forms.Control)comboBox_panel).Visible = false;
			((System.Windows.Forms.Control)label_panel).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_panel).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_panel).Location = new System.Drawing.Point(509, 348);
			((System.Windows.Forms.Control)label_panel).Name = "label_panel";
			((System.Windows.Forms.Control)label_panel).Size = new System.Drawing.Size(103, 12);
			((System.Windows.Forms.Control)label_panel).TabIndex = 29;
			((System.Windows.Forms.Control)label_panel).Text = "面板";
			((System.Windows.Forms.Label)label_panel).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)label_panel).Visible = false;
			((System.Windows.Forms.Control)label_intro4).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_intro4).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_intro4).Location = new System.Drawing.Point(10, 649);
			((System.Windows.Forms.Control)label_intro4).Name = "label_intro4";
			((System.Windows.Forms.Control)label_intro4).Size = new System.Drawing.Size(432, 30);
			((System.Windows.Forms.Control)label_intro4).TabIndex = 23;
			((System.Windows.Forms.Control)label_intro4).Text = "4.“混音设置”：参数一为输入通道，参数二为输出通道，表示从参数一通道路由到参数二通道，“混音取消”与此类推。";
			((System.Windows.Forms.Control)label_intro4).Visible = false;
			((System.Windows.Forms.Control)label_intro3).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_intro3).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_intro3).Location = new System.Drawing.Point(11, 602);
			((System.Windows.Forms.Control)label_intro3).Name = "label_intro3";
			((System.Windows.Forms.Control)label_intro3).Size = new System.Drawing.Size(434, 35);
			((System.Windows.Forms.Control)label_intro3).TabIndex = 22;
			((System.Windows.Forms.Control)label_intro3).Text = "3.“输入音量设置”：参数三为设置音量大小值，该范围为(-72.0dB至12.0dB)，“输出音量设置”与此类推;";
			((System.Windows.Forms.Control)label_intro3).Visible = false;
			((System.Windows.Forms.Control)label_intro2).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_intro2).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_intro2).Location = new System.Drawing.Point(11, 543);
			((System.Windows.Forms.Control)label_intro2).Name = "label_intro2";
			((System.Windows.Forms.Control)label_intro2).Size = new System.Drawing.Size(436, 47);
			((System.Windows.Forms.Control)label_intro2).TabIndex = 21;
			((System.Windows.Forms.Control)label_intro2).Text = "2.“输入音量增加”:参数三为音量增加步长值，步长范围为(0.1dB至25.5dB)，非本范围值将无中控代码显示，“输入音量减小”、“输出音量增加”、“输出音量减小”与此雷同;";
			((System.Windows.Forms.Control)label_intro2).Visible = false;
			((System.Windows.Forms.Control)label_intro1).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_intro1).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_intro1).Location = new System.Drawing.Point(9, 484);
			((System.Windows.Forms.Control)label_intro1).Name = "label_intro1";
			((System.Windows.Forms.Control)label_intro1).Size = new System.Drawing.Size(438, 47);
			((System.Windows.Forms.Control)label_intro1).TabIndex = 20;
			((System.Windows.Forms.Control)label_intro1).Text = "1.凡是参数一、二、三都有效的，表示参数一为起始通道，参数二为截止通道，参数三为具体参数，例如：命令”输入静音设置”，参数一选择”通道1”，参数二选择”通道5”，表示设置通道1至通道5为静音。";
			((System.Windows.Forms.Control)label_intro1).Visible = false;
			((System.Windows.Forms.Control)label_introTitle).AutoSize = true;
			((System.Windows.Forms.Control)label_introTitle).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_introTitle).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_introTitle).Location = new System.Drawing.Point(10, 457);
			((System.Windows.Forms.Control)label_introTitle).Name = "label_introTitle";
			((System.Windows.Forms.Control)label_introTitle).Size = new System.Drawing.Size(53, 12);
			((System.Windows.Forms.Control)label_introTitle).TabIndex = 19;
			((System.Windows.Forms.Control)label_introTitle).Text = "简要说明";
			((System.Windows.Forms.Control)label_introTitle).Visible = false;
			((System.Windows.Forms.Control)comboBox_button).BackColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)comboBox_button).ForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.ListControl)comboBox_button).FormattingEnabled = true;
			comboBox_button.Items.AddRange(new object[8] { "按键1", "按键2", "按键3", "按键4", "按键5", "按键6", "按键7", "按键8" });
			((System.Windows.Forms.Control)comboBox_button).Location = new System.Drawing.Point(157, 368);
			((System.Windows.Forms.Control)comboBox_button).Name = "comboBox_button";
			((System.Windows.Forms.Control)comboBox_button).Size = new System.Drawing.Size(197, 22);
			((System.Windows.Forms.Control)comboBox_button).TabIndex = 14;
			((System.Windows.Forms.Control)comboBox_button).Visible = false;
			((System.Windows.Forms.Control)label_button).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)label_button).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)label_button).Location = new System.Drawing.Point(382, 348);
			((System.Windows.Forms.Control)label_button).Name = "label_button";
			((System.Windows.Forms.Control)label_button).Size = new System.Drawing.Size(103, 12);
			((System.Windows.Forms.Control)label_button).TabIndex = 9;
			((System.Windows.Forms.Control)label_button).Text = "按键";
			((System.Windows.Forms.Label)label_button).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)label_button).Visible = false;
			((System.Windows.Forms.Control)radioCheckButton1).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton1).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton1.Checked = true;
			radioCheckButton1.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton1.CheckedBackPic");
			radioCheckButton1.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton1.CheckText = "1";
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton1).ControlId = 0;
			radioCheckButton1.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton1).Font = new System.Drawing.Font("SimSun", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton1).ForeColor = System.Drawing.Color.Red;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton1).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton1).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton1).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton1).Location = new System.Drawing.Point(20, 12);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton1).MyText = "1";
			((System.Windows.Forms.Control)radioCheckButton1).Name = "radioCheckButton1";
			radioCheckButton1.ShowCheckedPic = true;
			radioCheckButton1.ShowMytext = true;
			radioCheckButton1.ShowPic = true;
			radioCheckButton1.ShowRound = false;
			radioCheckButton1.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton1).Size = new System.Drawing.Size(65, 65);
			((System.Windows.Forms.Control)radioCheckButton1).TabIndex = 34;
			radioCheckButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton1.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton1.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton1.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton1.UnCheckedBackPic");
			radioCheckButton1.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton1.UnCheckText = null;
			radioCheckButton1.UnEnabledColor = System.Drawing.Color.Transparent;
			radioCheckButton1.UnEnabledColors = null;
			radioCheckButton1.UnEnablePic = null;
			radioCheckButton1.UnEnableText = "1";
			((System.Windows.Forms.Control)radioCheckButton2).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton2).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton2.Checked = false;
			radioCheckButton2.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton2.CheckedBackPic");
			radioCheckButton2.CheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton2.CheckText = "";
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton2).ControlId = 0;
			radioCheckButton2.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton2).Font = new System.Drawing.Font("SimSun", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton2).ForeColor = System.Drawing.Color.Red;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton2).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton2).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton2).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton2).Location = new System.Drawing.Point(20, 82);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton2).MyText = "2";
			((System.Windows.Forms.Control)radioCheckButton2).Name = "radioCheckButton2";
			radioCheckButton2.ShowCheckedPic = true;
			radioCheckButton2.ShowMytext = true;
			radioCheckButton2.ShowPic = true;
			radioCheckButton2.ShowRound = false;
			radioCheckButton2.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton2).Size = new System.Drawing.Size(65, 65);
			((System.Windows.Forms.Control)radioCheckButton2).TabIndex = 35;
			radioCheckButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton2.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton2.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton2.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton2.UnCheckedBackPic");
			radioCheckButton2.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton2.UnCheckText = "2";
			radioCheckButton2.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton2.UnEnabledColors = null;
			radioCheckButton2.UnEnablePic = null;
			radioCheckButton2.UnEnableText = "2";
			((System.Windows.Forms.Control)radioCheckButton3).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton3).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton3.Checked = false;
			radioCheckButton3.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton3.CheckedBackPic");
			radioCheckButton3.CheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton3.CheckText = "3";
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton3).ControlId = 0;
			radioCheckButton3.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton3).Font = new System.Drawing.Font("SimSun", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton3).ForeColor = System.Drawing.Color.Red;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton3).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton3).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton3).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton3).Location = new System.Drawing.Point(20, 148);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton3).MyText = "3";
			((System.Windows.Forms.Control)radioCheckButton3).Name = "radioCheckButton3";
			radioCheckButton3.ShowCheckedPic = true;
			radioCheckButton3.ShowMytext = true;
			radioCheckButton3.ShowPic = true;
			radioCheckButton3.ShowRound = false;
			radioCheckButton3.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton3).Size = new System.Drawing.Size(65, 65);
			((System.Windows.Forms.Control)radioCheckButton3).TabIndex = 36;
			radioCheckButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton3.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton3.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton3.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton3.UnCheckedBackPic");
			radioCheckButton3.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton3.UnCheckText = null;
			radioCheckButton3.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton3.UnEnabledColors = null;
			radioCheckButton3.UnEnablePic = null;
			radioCheckButton3.UnEnableText = "3";
			((System.Windows.Forms.Control)radioCheckButton4).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton4).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton4.Checked = false;
			radioCheckButton4.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton4.CheckedBackPic");
			radioCheckButton4.CheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton4.CheckText = "4";
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton4).ControlId = 0;
			radioCheckButton4.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton4).Font = new System.Drawing.Font("SimSun", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton4).ForeColor = System.Drawing.Color.Red;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton4).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton4).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton4).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton4).Location = new System.Drawing.Point(20, 219);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton4).MyText = "4";
			((System.Windows.Forms.Control)radioCheckButton4).Name = "radioCheckButton4";
			radioCheckButton4.ShowCheckedPic = true;
			radioCheckButton4.ShowMytext = true;
			radioCheckButton4.ShowPic = true;
			radioCheckButton4.ShowRound = false;
			radioCheckButton4.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton4).Size = new System.Drawing.Size(65, 65);
			((System.Windows.Forms.Control)radioCheckButton4).TabIndex = 37;
			radioCheckButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton4.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton4.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton4.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton4.UnCheckedBackPic");
			radioCheckButton4.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton4.UnCheckText = null;
			radioCheckButton4.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton4.UnEnabledColors = null;
			radioCheckButton4.UnEnablePic = null;
			radioCheckButton4.UnEnableText = "4";
			pictureBox1.BackgroundImage = global::Ixdenex.app.Properties.Resources.paneddis;
			pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			pictureBox1.Controls.Add(radioCheckButton_1);
			pictureBox1.Controls.Add(radioCheckButton_2);
			pictureBox1.Controls.Add(radioCheckButton_3);
			pictureBox1.Controls.Add(radioCheckButton_4);
			pictureBox1.Controls.Add(radioCheckButton_5);
			pictureBox1.Controls.Add(radioCheckButton_6);
			pictureBox1.Controls.Add(radioCheckButton_7);
			pictureBox1.Controls.Add(radioCheckButton_8);
			pictureBox1.Location = new System.Drawing.Point(107, 12);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(270, 270);
			pictureBox1.TabIndex = 38;
			((System.Windows.Forms.Control)radioCheckButton_1).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_1).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_1.Checked = true;
			radioCheckButton_1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.panelButtonChecked;
			radioCheckButton_1.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_1.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_1).ControlId = 0;
			radioCheckButton_1.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_1).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_1).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_1).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_1).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_1).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_1).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_1).Location = new System.Drawing.Point(65, 60);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_1).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_1).Name = "radioCheckButton_1";
			radioCheckButton_1.ShowCheckedPic = true;
			radioCheckButton_1.ShowMytext = true;
			radioCheckButton_1.ShowPic = true;
			radioCheckButton_1.ShowRound = false;
			radioCheckButton_1.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_1).Size = new System.Drawing.Size(65, 17);
			((System.Windows.Forms.Control)radioCheckButton_1).TabIndex = 2;
			radioCheckButton_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_1.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_1.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_1.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_1.UnCheckedBackPic");
			radioCheckButton_1.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_1.UnCheckText = null;
			radioCheckButton_1.UnEnabledColor = System.Drawing.Color.Transparent;
			radioCheckButton_1.UnEnabledColors = null;
			radioCheckButton_1.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_1.UnEnableText = null;
			((System.Windows.Forms.Control)radioCheckButton_2).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_2).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_2.Checked = false;
			radioCheckButton_2.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_2.CheckedBackPic");
			radioCheckButton_2.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_2.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_2).ControlId = 0;
			radioCheckButton_2.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_2).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_2).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_2).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_2).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_2).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_2).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_2).Location = new System.Drawing.Point(139, 60);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_2).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_2).Name = "radioCheckButton_2";
			radioCheckButton_2.ShowCheckedPic = true;
			radioCheckButton_2.ShowMytext = true;
			radioCheckButton_2.ShowPic = true;
			radioCheckButton_2.ShowRound = false;
			radioCheckButton_2.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_2).Size = new System.Drawing.Size(65, 17);
			((System.Windows.Forms.Control)radioCheckButton_2).TabIndex = 1;
			radioCheckButton_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_2.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_2.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_2.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_2.UnCheckedBackPic");
			radioCheckButton_2.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_2.UnCheckText = null;
			radioCheckButton_2.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton_2.UnEnabledColors = null;
			radioCheckButton_2.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_2.UnEnableText = null;
			((System.Windows.Forms.Control)radioCheckButton_3).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_3).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_3.Checked = false;
			radioCheckButton_3.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_3.CheckedBackPic");
			radioCheckButton_3.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_3.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_3).ControlId = 0;
			radioCheckButton_3.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_3).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_3).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_3).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_3).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_3).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_3).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_3).Location = new System.Drawing.Point(65, 100);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_3).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_3).Name = "radioCheckButton_3";
			radioCheckButton_3.ShowCheckedPic = true;
			radioCheckButton_3.ShowMytext = true;
			radioCheckButton_3.ShowPic = true;
			radioCheckButton_3.ShowRound = false;
			radioCheckButton_3.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_3).Size = new System.Drawing.Size(65, 17);
			((System.Windows.Forms.Control)radioCheckButton_3).TabIndex = 3;
			radioCheckButton_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_3.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_3.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_3.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_3.UnCheckedBackPic");
			radioCheckButton_3.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_3.UnCheckText = null;
			radioCheckButton_3.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton_3.UnEnabledColors = null;
			radioCheckButton_3.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_3.UnEnableText = null;
			((System.Windows.Forms.Control)radioCheckButton_4).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_4).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_4.Checked = false;
			radioCheckButton_4.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_4.CheckedBackPic");
			radioCheckButton_4.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_4.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_4).ControlId = 0;
			radioCheckButton_4.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_4).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_4).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_4).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_4).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_4).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_4).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_4).Location = new System.Drawing.Point(139, 100);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_4).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_4).Name = "radioCheckButton_4";
			radioCheckButton_4.ShowCheckedPic = true;
			radioCheckButton_4.ShowMytext = true;
			radioCheckButton_4.ShowPic = true;
			radioCheckButton_4.ShowRound = false;
			radioCheckButton_4.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_4).Size = new System.Drawing.Size(65, 17);
			((System.Windows.Forms.Control)radioCheckButton_4).TabIndex = 4;
			radioCheckButton_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_4.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_4.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_4.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_4.UnCheckedBackPic");
			radioCheckButton_4.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_4.UnCheckText = null;
			radioCheckButton_4.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton_4.UnEnabledColors = null;
			radioCheckButton_4.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_4.UnEnableText = null;
			((System.Windows.Forms.Control)radioCheckButton_5).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_5).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_5.Checked = false;
			radioCheckButton_5.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_5.CheckedBackPic");
			radioCheckButton_5.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_5.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_5).ControlId = 0;
			radioCheckButton_5.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_5).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_5).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_5).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_5).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_5).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_5).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_5).Location = new System.Drawing.Point(65, 140);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_5).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_5).Name = "radioCheckButton_5";
			radioCheckButton_5.ShowCheckedPic = true;
			radioCheckButton_5.ShowMytext = true;
			radioCheckButton_5.ShowPic = true;
			radioCheckButton_5.ShowRound = false;
			radioCheckButton_5.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_5).Size = new System.Drawing.Size(65, 17);
			((System.Windows.Forms.Control)radioCheckButton_5).TabIndex = 5;
			radioCheckButton_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_5.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_5.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_5.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_5.UnCheckedBackPic");
			radioCheckButton_5.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_5.UnCheckText = null;
			radioCheckButton_5.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton_5.UnEnabledColors = null;
			radioCheckButton_5.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_5.UnEnableText = null;
			((System.Windows.Forms.Control)radioCheckButton_6).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_6).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_6.Checked = false;
			radioCheckButton_6.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_6.CheckedBackPic");
			radioCheckButton_6.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_6.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_6).ControlId = 0;
			radioCheckButton_6.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_6).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_6).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_6).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_6).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_6).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_6).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_6).Location = new System.Drawing.Point(139, 140);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_6).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_6).Name = "radioCheckButton_6";
			radioCheckButton_6.ShowCheckedPic = true;
			radioCheckButton_6.ShowMytext = true;
			radioCheckButton_6.ShowPic = true;
			radioCheckButton_6.ShowRound = false;
			radioCheckButton_6.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_6).Size = new System.Drawing.Size(65, 18);
			((System.Windows.Forms.Control)radioCheckButton_6).TabIndex = 6;
			radioCheckButton_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_6.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_6.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_6.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_6.UnCheckedBackPic");
			radioCheckButton_6.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_6.UnCheckText = null;
			radioCheckButton_6.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton_6.UnEnabledColors = null;
			radioCheckButton_6.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_6.UnEnableText = null;
			((System.Windows.Forms.Control)radioCheckButton_7).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_7).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_7.Checked = false;
			radioCheckButton_7.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_7.CheckedBackPic");
			radioCheckButton_7.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_7.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_7).ControlId = 0;
			radioCheckButton_7.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_7).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_7).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_7).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_7).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_7).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_7).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_7).Location = new System.Drawing.Point(65, 178);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_7).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_7).Name = "radioCheckButton_7";
			radioCheckButton_7.ShowCheckedPic = true;
			radioCheckButton_7.ShowMytext = true;
			radioCheckButton_7.ShowPic = true;
			radioCheckButton_7.ShowRound = false;
			radioCheckButton_7.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_7).Size = new System.Drawing.Size(65, 17);
			((System.Windows.Forms.Control)radioCheckButton_7).TabIndex = 7;
			radioCheckButton_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_7.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_7.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_7.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_7.UnCheckedBackPic");
			radioCheckButton_7.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_7.UnCheckText = null;
			radioCheckButton_7.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton_7.UnEnabledColors = null;
			radioCheckButton_7.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_7.UnEnableText = null;
			((System.Windows.Forms.Control)radioCheckButton_8).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)radioCheckButton_8).BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			radioCheckButton_8.Checked = false;
			radioCheckButton_8.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_8.CheckedBackPic");
			radioCheckButton_8.CheckedColor = System.Drawing.Color.Black;
			radioCheckButton_8.CheckText = null;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_8).ControlId = 0;
			radioCheckButton_8.DesiredValue = null;
			((System.Windows.Forms.Control)radioCheckButton_8).Enabled = false;
			((System.Windows.Forms.Control)radioCheckButton_8).Font = new System.Drawing.Font("SimSun", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			((System.Windows.Forms.Control)radioCheckButton_8).ForeColor = System.Drawing.Color.White;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_8).IsExternalPaint = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_8).IsSetp = false;
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_8).LinkControlId = 0;
			((System.Windows.Forms.Control)radioCheckButton_8).Location = new System.Drawing.Point(139, 178);
			((Ixdenex.gui.UserControls.UserControlBase)radioCheckButton_8).MyText = "";
			((System.Windows.Forms.Control)radioCheckButton_8).Name = "radioCheckButton_8";
			radioCheckButton_8.ShowCheckedPic = true;
			radioCheckButton_8.ShowMytext = true;
			radioCheckButton_8.ShowPic = true;
			radioCheckButton_8.ShowRound = false;
			radioCheckButton_8.ShowText = true;
			((System.Windows.Forms.Control)radioCheckButton_8).Size = new System.Drawing.Size(65, 17);
			((System.Windows.Forms.Control)radioCheckButton_8).TabIndex = 8;
			radioCheckButton_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			radioCheckButton_8.TextHAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_8.TextVAlign = System.Drawing.StringAlignment.Center;
			radioCheckButton_8.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_8.UnCheckedBackPic");
			radioCheckButton_8.UnCheckedColor = System.Drawing.Color.Transparent;
			radioCheckButton_8.UnCheckText = null;
			radioCheckButton_8.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
			radioCheckButton_8.UnEnabledColors = null;
			radioCheckButton_8.UnEnablePic = global::Ixdenex.app.Properties.Resources.panelButton_unable;
			radioCheckButton_8.UnEnableText = null;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
			base.ClientSize = new System.Drawing.Size(752, 339);
			base.Controls.Add(uPanel1);
			base.Controls.Add(comboBox_panel);
			base.Controls.Add(label_panel);
			base.Controls.Add(button_close);
			base.Controls.Add(panel1);
			base.Controls.Add(label_intro4);
			base.Controls.Add(label_intro3);
			base.Controls.Add(label_intro2);
			base.Controls.Add(label_intro1);
			base.Controls.Add(label_introTitle);
			base.Controls.Add(comboBox_button);
			base.Controls.Add(label_button);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "PanelDForm";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(PanelForm_FormClosed);
			base.Load += new System.EventHandler(PanelForm_Load);
			((System.Windows.Forms.Control)uPanel1).ResumeLayout(false);
			((System.Windows.Forms.Control)groupBox1).ResumeLayout(false);
			((System.Windows.Forms.Control)groupBox1).PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			pictureBox1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
