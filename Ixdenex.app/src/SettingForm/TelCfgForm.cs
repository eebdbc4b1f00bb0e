/*
 * Shows and edits the telephone settings of the current device: auto accept, auto hang-up and
 * off-hook mute, each as an Open/Close radio pair. The constructor builds the controls, replaces
 * their texts with resource strings, subscribes the handlers and then sends a get request. Device
 * replies arrive through DevManager.TelEvent at TelResPross, which forwards them by sub-message
 * code through two static events to TelGetResHandle or TelSetResHandle. Apply packs the Open
 * buttons into a TelConf and sends a set request. Dispose removes the three subscriptions added by
 * RegisterEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;

namespace Ixdenex.app.SettingForm
{
	public class TelCfgForm : Form
	{
		/// <summary>
		/// The event is static, so every open form shares it. Each instance adds itself in
		/// RegisterEvent and must remove itself in Dispose, or a closed form stays referenced and
		/// keeps handling replies.
		/// </summary>
		public static event TelCfgForm.TelResHandle TelGetResEvent;

		public static event TelCfgForm.TelResHandle TelSetResEvent;

		public TelCfgForm()
		{
			this.InitializeComponent();
			this.UiInit();
			this.RegisterEvent();
			// Handlers are attached before the request goes out, so its reply reaches
			// TelGetResHandle.
			this.TelConfGet();
		}

		/// <summary>
		/// Every subscription added here to DevManager.TelEvent or to the two static events has a
		/// matching removal in Dispose. Keep the two lists in step.
		/// </summary>
		private void RegisterEvent()
		{
			DevManager.TelEvent += this.TelResPross;
			TelCfgForm.TelGetResEvent += this.TelGetResHandle;
			TelCfgForm.TelSetResEvent += this.TelSetResHandle;
			this.rbAutoRClose.CheckedChanged += this.RbAutoRCloseChanged;
			this.rbAutoROpen.CheckedChanged += this.RrbAutoROpenChanged;
			this.rbLseClose.CheckedChanged += this.RbLseCloseChanged;
			this.rbLseOpen.CheckedChanged += this.RbLseOpenCloseChanged;
		}

		/// <summary>
		/// Runs after InitializeComponent, so these resource strings replace the literal texts the
		/// designer assigned.
		/// </summary>
		private void UiInit()
		{
			this.rbAutoRClose.Text = Resources.SceneForm_Close;
			this.rbLseClose.Text = Resources.SceneForm_Close;
			this.rbAutoROpen.Text = Resources.LimiterView_ByPass_UnChecked;
			this.rbLseOpen.Text = Resources.LimiterView_ByPass_UnChecked;
			this.gbPresetTrigger.Text = Resources.TEL_AutoHandup;
			this.groupBox1.Text = Resources.TEL_AutoApt;
			this.btnApply.Text = Resources.GPIOForm_btnApply;
			this.groupBox2.Text = Resources.TEL_offhook;
			this.rbMute.Text = Resources.LimiterView_ByPass_UnChecked;
			this.rbMuteClose.Text = Resources.SceneForm_Close;
		}

		private void RbAutoRCloseChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires on unchecking, so Apply is enabled only when Close becomes
			// checked.
			if (this.rbAutoRClose.Checked)
			{
				this.btnApply.Enabled = true;
			}
		}

		/// <summary>
		/// A null handler means there are no subscribers, so the reply is ignored.
		/// </summary>
		public static void RaiseTelResEvent(TelCfgForm.TelResHandle hander, NetEventArgs e)
		{
			if (hander == null)
			{
				return;
			}
			hander(e);
		}

		/// <summary>
		/// Routes device replies by sub-message code. 36 goes to the get-response event, 34 goes to
		/// the set-response event, and every other code is dropped.
		/// </summary>
		private void TelResPross(object sender, NetEventArgs e)
		{
			// For example, a reply with MsgSub 36 raises TelGetResEvent, 34 raises TelSetResEvent,
			// and 35 returns without raising anything.
			uint msgSub = e.MsgSub;
			if (msgSub != 36U)
			{
				if (msgSub != 34U)
				{
					return;
				}
				TelCfgForm.RaiseTelResEvent(TelCfgForm.TelSetResEvent, e);
				return;
			}
			else
			{
				TelCfgForm.RaiseTelResEvent(TelCfgForm.TelGetResEvent, e);
				return;
			}
		}

		private void TelGetResHandle(NetEventArgs e)
		{
			// Only an acknowledged reply updates the buttons. Otherwise the current selection
			// stays.
			if (e.Result == StrCode.StrAck)
			{
				// The cast assumes that an acknowledged get reply carries a TelConf in Obj.
				TelConf telConf = (TelConf)e.Obj;
				// Any value other than 1 shows as off.
				this.rbLseOpen.Checked = (telConf.AutoHangup == 1);
				// The Close button is set explicitly because clearing Open alone leaves neither
				// button checked.
				this.rbLseClose.Checked = !this.rbLseOpen.Checked;
				this.rbAutoROpen.Checked = (telConf.AutoAccept == 1);
				this.rbAutoRClose.Checked = !this.rbAutoROpen.Checked;
				this.rbMute.Checked = (telConf.OffhookMute == 1);
				this.rbMuteClose.Checked = !this.rbMute.Checked;
			}
		}

		private void TelSetResHandle(NetEventArgs e)
		{
		}

		private void RrbAutoROpenChanged(object sender, EventArgs e)
		{
		}

		private void RbLseCloseChanged(object sender, EventArgs e)
		{
		}

		private void RbLseOpenCloseChanged(object sender, EventArgs e)
		{
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// Each option is sent as 1 when its Open button is checked and 0 otherwise, matching
			// the 1-test used when reading.
			TelConf telconf = new TelConf
			{
				AutoHangup = (this.rbLseOpen.Checked ? 1 : 0),
				AutoAccept = (this.rbAutoROpen.Checked ? 1 : 0),
				OffhookMute = (this.rbMute.Checked ? 1 : 0)
			};
			this.TelConfSet(telconf);
		}

		private void TelConfSet(TelConf telconf)
		{
			// Without a current device nothing is sent.
			if (DevManager.CurrentDevice == null)
			{
				return;
			}
			// The request is only sent here, and any reply arrives later through
			// DevManager.TelEvent.
			Protocal.SendTelConf(DevManager.CurrentDevice.Ip, telconf, EMsgTel.MsgTelConfSetReq);
		}

		private void TelConfGet()
		{
			if (DevManager.CurrentDevice == null)
			{
				return;
			}
			// The request carries 0 as its data. The answer is handled asynchronously by
			// TelResPross and then TelGetResHandle.
			Protocal.SendTelData(DevManager.CurrentDevice.Ip, 0, EMsgTel.MsgTelConfGetReq);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The subscriptions are removed only on an explicit dispose, the same path that
				// releases the components.
				DevManager.TelEvent -= this.TelResPross;
				TelCfgForm.TelGetResEvent -= this.TelGetResHandle;
				TelCfgForm.TelSetResEvent -= this.TelSetResHandle;
			}
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. rbAutoRClose starts checked, and the auto hang-up and mute groups are
		/// created with Visible set to false, so only the auto-accept pair is shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.rbLseOpen = new MyRadioButton();
			this.rbLseClose = new MyRadioButton();
			this.gbPresetTrigger = new MyGroupBox();
			this.groupBox1 = new MyGroupBox();
			this.rbAutoROpen = new MyRadioButton();
			this.rbAutoRClose = new MyRadioButton();
			this.btnApply = new Button();
			this.groupBox2 = new MyGroupBox();
			this.rbMute = new MyRadioButton();
			this.rbMuteClose = new MyRadioButton();
			this.gbPresetTrigger.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.rbLseOpen.AutoSize = true;
			this.rbLseOpen.BaseColor = Color.White;
			this.rbLseOpen.CheckColor = Color.White;
			this.rbLseOpen.CheckRectColor = Color.Black;
			this.rbLseOpen.CheckRectColor1 = Color.Black;
			this.rbLseOpen.InnerBorderColor = Color.Black;
			this.rbLseOpen.Location = new Point(20, 29);
			this.rbLseOpen.Name = "rbLseOpen";
			this.rbLseOpen.Size = new Size(47, 16);
			this.rbLseOpen.TabIndex = 0;
			this.rbLseOpen.TabStop = true;
			this.rbLseOpen.Text = "开启";
			this.rbLseOpen.UseVisualStyleBackColor = true;
			this.rbLseClose.AutoSize = true;
			this.rbLseClose.BaseColor = Color.White;
			this.rbLseClose.CheckColor = Color.White;
			this.rbLseClose.CheckRectColor = Color.Black;
			this.rbLseClose.CheckRectColor1 = Color.Black;
			this.rbLseClose.InnerBorderColor = Color.Black;
			this.rbLseClose.Location = new Point(122, 29);
			this.rbLseClose.Name = "rbLseClose";
			this.rbLseClose.Size = new Size(47, 16);
			this.rbLseClose.TabIndex = 0;
			this.rbLseClose.TabStop = true;
			this.rbLseClose.Text = "关闭";
			this.rbLseClose.UseVisualStyleBackColor = true;
			this.gbPresetTrigger.BorderColor = Color.FromArgb(109, 117, 125);
			this.gbPresetTrigger.Controls.Add(this.rbLseOpen);
			this.gbPresetTrigger.Controls.Add(this.rbLseClose);
			this.gbPresetTrigger.ForeColor = SystemColors.ControlText;
			this.gbPresetTrigger.InnerborderColor = Color.FromArgb(191, 200, 209);
			this.gbPresetTrigger.Location = new Point(118, 251);
			this.gbPresetTrigger.Name = "gbPresetTrigger";
			this.gbPresetTrigger.Size = new Size(53, 55);
			this.gbPresetTrigger.TabIndex = 16;
			this.gbPresetTrigger.TabStop = false;
			this.gbPresetTrigger.Text = "自动挂断";
			this.gbPresetTrigger.Visible = false;
			this.groupBox1.BorderColor = Color.FromArgb(109, 117, 125);
			this.groupBox1.Controls.Add(this.rbAutoROpen);
			this.groupBox1.Controls.Add(this.rbAutoRClose);
			this.groupBox1.ForeColor = SystemColors.ControlText;
			this.groupBox1.InnerborderColor = Color.FromArgb(191, 200, 209);
			this.groupBox1.Location = new Point(31, 23);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(221, 104);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "自动接听";
			this.rbAutoROpen.AutoSize = true;
			this.rbAutoROpen.BaseColor = Color.White;
			this.rbAutoROpen.CheckColor = Color.White;
			this.rbAutoROpen.CheckRectColor = Color.Black;
			this.rbAutoROpen.CheckRectColor1 = Color.Black;
			this.rbAutoROpen.InnerBorderColor = Color.Black;
			this.rbAutoROpen.Location = new Point(22, 45);
			this.rbAutoROpen.Name = "rbAutoROpen";
			this.rbAutoROpen.Size = new Size(47, 16);
			this.rbAutoROpen.TabIndex = 0;
			this.rbAutoROpen.Text = "开启";
			this.rbAutoROpen.UseVisualStyleBackColor = true;
			this.rbAutoRClose.AutoSize = true;
			this.rbAutoRClose.BaseColor = Color.White;
			this.rbAutoRClose.CheckColor = Color.White;
			this.rbAutoRClose.Checked = true;
			this.rbAutoRClose.CheckRectColor = Color.Black;
			this.rbAutoRClose.CheckRectColor1 = Color.Black;
			this.rbAutoRClose.InnerBorderColor = Color.Black;
			this.rbAutoRClose.Location = new Point(130, 45);
			this.rbAutoRClose.Name = "rbAutoRClose";
			this.rbAutoRClose.Size = new Size(47, 16);
			this.rbAutoRClose.TabIndex = 0;
			this.rbAutoRClose.TabStop = true;
			this.rbAutoRClose.Text = "关闭";
			this.rbAutoRClose.UseVisualStyleBackColor = true;
			this.btnApply.BackColor = Color.White;
			this.btnApply.ForeColor = SystemColors.ControlText;
			this.btnApply.Location = new Point(177, 351);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new Size(75, 23);
			this.btnApply.TabIndex = 18;
			this.btnApply.Text = "应用";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += this.btnApply_Click;
			this.groupBox2.BorderColor = Color.FromArgb(109, 117, 125);
			this.groupBox2.Controls.Add(this.rbMute);
			this.groupBox2.Controls.Add(this.rbMuteClose);
			this.groupBox2.ForeColor = SystemColors.ControlText;
			this.groupBox2.InnerborderColor = Color.FromArgb(191, 200, 209);
			this.groupBox2.Location = new Point(118, 206);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(40, 29);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "摘机哑音";
			this.groupBox2.Visible = false;
			this.rbMute.AutoSize = true;
			this.rbMute.BaseColor = Color.White;
			this.rbMute.CheckColor = Color.White;
			this.rbMute.CheckRectColor = Color.Black;
			this.rbMute.CheckRectColor1 = Color.Black;
			this.rbMute.InnerBorderColor = Color.Black;
			this.rbMute.Location = new Point(59, 34);
			this.rbMute.Name = "rbMute";
			this.rbMute.Size = new Size(47, 16);
			this.rbMute.TabIndex = 0;
			this.rbMute.TabStop = true;
			this.rbMute.Text = "开启";
			this.rbMute.UseVisualStyleBackColor = true;
			this.rbMuteClose.AutoSize = true;
			this.rbMuteClose.BaseColor = Color.White;
			this.rbMuteClose.CheckColor = Color.White;
			this.rbMuteClose.CheckRectColor = Color.Black;
			this.rbMuteClose.CheckRectColor1 = Color.Black;
			this.rbMuteClose.InnerBorderColor = Color.Black;
			this.rbMuteClose.Location = new Point(177, 34);
			this.rbMuteClose.Name = "rbMuteClose";
			this.rbMuteClose.Size = new Size(47, 16);
			this.rbMuteClose.TabIndex = 0;
			this.rbMuteClose.TabStop = true;
			this.rbMuteClose.Text = "关闭";
			this.rbMuteClose.UseVisualStyleBackColor = true;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(174, 184, 190);
			base.ClientSize = new Size(276, 400);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.gbPresetTrigger);
			base.Controls.Add(this.btnApply);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "TelCfgForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "TelCfgForm";
			this.gbPresetTrigger.ResumeLayout(false);
			this.gbPresetTrigger.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Each Open button is paired with a Close button in the same group box, and only the Open
		/// buttons are read when building a TelConf.
		/// </summary>
		private MyRadioButton rbLseOpen;

		private MyRadioButton rbLseClose;

		private MyGroupBox gbPresetTrigger;

		private MyGroupBox groupBox1;

		private MyRadioButton rbAutoROpen;

		private MyRadioButton rbAutoRClose;

		private Button btnApply;

		private MyGroupBox groupBox2;

		private MyRadioButton rbMute;

		private MyRadioButton rbMuteClose;

		/// <summary>
		/// Stays null here because no component is added to it, so Dispose checks it before use.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Handlers receive only the reply arguments, with no sender.
		/// </summary>
		public delegate void TelResHandle(NetEventArgs telResArgs);
	}
}
