/*
 * Shows and sets two on/off flags on the current device, each as a pair of Open/Close radio
 * buttons. Construction builds the controls, subscribes to DevManager.UsbPlayStatusGetted and
 * sends a 0xe4 query through Protocal.PlayUsbPlayList2. The reply carries a UsbConfDef that checks
 * one button of each pair. Apply packs the Open buttons' state into a UsbConfDef and sends it with
 * command 0xe3 through the same call. Both commands come back on that one event, told apart by the
 * cmd field. Dispose removes the subscription.
 */
namespace Ixdenex.app.SettingForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixdenex.bas;
    using Ixdenex.bas.Core;
    using Ixdenex.bas.Manager;
    using Ixdenex.gui.Controls;
    using UsbConfDef = Ixdenex.bas.Core.Protocal.UsbConfDef;
    using UsbPlayItem2 = Ixdenex.bas.Core.Protocal.UsbPlayItem2;

    /// <summary>
    /// Page that shows and changes the current device's USB auto-play and auto-record flags.
    /// </summary>
    public class UsbCfgForm : Form
    {
        private MyGroupBox groupBox1;
        private MyRadioButton rbAutoPlayOpen;
        private MyRadioButton rbAutoPlayClose;
        private MyGroupBox groupBox2;
        private MyRadioButton rbAutoRecOpen;
        private MyRadioButton rbAutoRecClose;
        private Button btnApply;
        private IContainer components = null;

        /// <summary>
        /// UiInit subscribes to the status event before UsbConfGet sends the query, so a reply
        /// always finds a handler.
        /// </summary>
        public UsbCfgForm()
        {
            this.InitializeComponent();
            this.UiInit();
            this.RegisterEvent();
            this.UsbConfGet();
        }

        /// <summary>
        /// Sends both flags with command 0xe3, using 1 for on and 0 for off. Only the Open buttons
        /// are read. Does nothing when no device is selected.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            UsbPlayItem2 item = new UsbPlayItem2();
            UsbConfDef def = new UsbConfDef {
                AutoPlay = this.rbAutoPlayOpen.Checked ? 1 : 0,
                AutoRec = this.rbAutoRecOpen.Checked ? 1 : 0
            };
            item.cmd = 0xe3;
            item.file = new byte[0x3e8];
            // The struct is serialized with DataPack.ToBytes. The 0xe4 branch of the status
            // handler reads the same struct back with DataPack.ToStruct<UsbConfDef>.
            item.file = DataPack.ToBytes(def);
            item.fpos = 0L;
            item.duration = 0xffffffffL;
            // Nothing here waits for an answer. A reply with cmd 0xe3 reaches the status handler,
            // which leaves the UI as it is.
            Protocal.PlayUsbPlayList2(DevManager.CurrentDevice.Ip, item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This matches the subscription made in UiInit and runs only for an explicit
                // Dispose, not during finalization.
                DevManager.UsbPlayStatusGetted -= new EventHandler<NetEventArgs>(this.DevManager_USBPlayStatusGetted);
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One event carries replies to both commands. The 0xe3 apply reply needs no UI change;
        /// 0xe4 carries the stored settings.
        /// </summary>
        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            UsbPlayItem2 obj = (UsbPlayItem2) e.Obj;
            // There is no default branch, so replies with any other cmd value are ignored.
            switch (obj.cmd)
            {
                case 0xe3:
                    break;

                case 0xe4:
                {
                    // obj.file holds the packed UsbConfDef from the device. For example, AutoPlay
                    // 1 and AutoRec 0 check Open for play and Close for record.
                    UsbConfDef def = DataPack.ToStruct<UsbConfDef>(obj.file);
                    // Only a value of exactly 1 counts as on, and any other value checks Close.
                    // Each Close button is set from its Open partner, so exactly one of each pair
                    // ends up checked.
                    this.rbAutoPlayOpen.Checked = def.AutoPlay == 1;
                    this.rbAutoPlayClose.Checked = !this.rbAutoPlayOpen.Checked;
                    this.rbAutoRecOpen.Checked = def.AutoRec == 1;
                    this.rbAutoRecClose.Checked = !this.rbAutoRecOpen.Checked;
                    break;
                }
            }
        }

        /// <summary>
        /// No Checked value is set here, so both pairs start unchecked until a 0xe4 reply arrives.
        /// Each pair sits in its own group box at the same relative positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new MyGroupBox();
            this.rbAutoPlayOpen = new MyRadioButton();
            this.rbAutoPlayClose = new MyRadioButton();
            this.groupBox2 = new MyGroupBox();
            this.rbAutoRecOpen = new MyRadioButton();
            this.rbAutoRecClose = new MyRadioButton();
            this.btnApply = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.BorderColor = Color.FromArgb(0x6d, 0x75, 0x7d);
            this.groupBox1.Controls.Add(this.rbAutoPlayOpen);
            this.groupBox1.Controls.Add(this.rbAutoPlayClose);
            this.groupBox1.ForeColor = SystemColors.ControlText;
            this.groupBox1.InnerborderColor = Color.FromArgb(0xbf, 200, 0xd1);
            this.groupBox1.Location = new Point(0x1c, 0x15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xd3, 0x68);
            this.groupBox1.TabIndex = 0x12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自动播放";
            this.rbAutoPlayOpen.AutoSize = true;
            this.rbAutoPlayOpen.BaseColor = Color.White;
            this.rbAutoPlayOpen.CheckColor = Color.White;
            this.rbAutoPlayOpen.CheckRectColor = Color.Black;
            this.rbAutoPlayOpen.CheckRectColor1 = Color.Black;
            this.rbAutoPlayOpen.ForeColor = SystemColors.ControlText;
            this.rbAutoPlayOpen.InnerBorderColor = Color.Black;
            this.rbAutoPlayOpen.Location = new Point(0x34, 0x2d);
            this.rbAutoPlayOpen.Name = "rbAutoPlayOpen";
            this.rbAutoPlayOpen.Size = new Size(0x2f, 0x10);
            this.rbAutoPlayOpen.TabIndex = 0;
            this.rbAutoPlayOpen.TabStop = true;
            this.rbAutoPlayOpen.Text = "开启";
            this.rbAutoPlayOpen.UseVisualStyleBackColor = true;
            this.rbAutoPlayClose.AutoSize = true;
            this.rbAutoPlayClose.BaseColor = Color.White;
            this.rbAutoPlayClose.CheckColor = Color.White;
            this.rbAutoPlayClose.CheckRectColor = Color.Black;
            this.rbAutoPlayClose.CheckRectColor1 = Color.Black;
            this.rbAutoPlayClose.ForeColor = SystemColors.ControlText;
            this.rbAutoPlayClose.InnerBorderColor = Color.Black;
            this.rbAutoPlayClose.Location = new Point(0x87, 0x2d);
            this.rbAutoPlayClose.Name = "rbAutoPlayClose";
            this.rbAutoPlayClose.Size = new Size(0x2f, 0x10);
            this.rbAutoPlayClose.TabIndex = 0;
            this.rbAutoPlayClose.TabStop = true;
            this.rbAutoPlayClose.Text = "关闭";
            this.rbAutoPlayClose.UseVisualStyleBackColor = true;
            this.groupBox2.BorderColor = Color.FromArgb(0x6d, 0x75, 0x7d);
            this.groupBox2.Controls.Add(this.rbAutoRecOpen);
            this.groupBox2.Controls.Add(this.rbAutoRecClose);
            this.groupBox2.ForeColor = SystemColors.ControlText;
            this.groupBox2.InnerborderColor = Color.FromArgb(0xbf, 200, 0xd1);
            this.groupBox2.Location = new Point(0x1c, 0x99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0xd3, 0x68);
            this.groupBox2.TabIndex = 0x12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "自动录音";
            this.rbAutoRecOpen.AutoSize = true;
            this.rbAutoRecOpen.BaseColor = Color.White;
            this.rbAutoRecOpen.CheckColor = Color.White;
            this.rbAutoRecOpen.CheckRectColor = Color.Black;
            this.rbAutoRecOpen.CheckRectColor1 = Color.Black;
            this.rbAutoRecOpen.ForeColor = SystemColors.ControlText;
            this.rbAutoRecOpen.InnerBorderColor = Color.Black;
            this.rbAutoRecOpen.Location = new Point(0x34, 0x2d);
            this.rbAutoRecOpen.Name = "rbAutoRecOpen";
            this.rbAutoRecOpen.Size = new Size(0x2f, 0x10);
            this.rbAutoRecOpen.TabIndex = 0;
            this.rbAutoRecOpen.TabStop = true;
            this.rbAutoRecOpen.Text = "开启";
            this.rbAutoRecOpen.UseVisualStyleBackColor = true;
            this.rbAutoRecClose.AutoSize = true;
            this.rbAutoRecClose.BaseColor = Color.White;
            this.rbAutoRecClose.CheckColor = Color.White;
            this.rbAutoRecClose.CheckRectColor = Color.Black;
            this.rbAutoRecClose.CheckRectColor1 = Color.Black;
            this.rbAutoRecClose.ForeColor = SystemColors.ControlText;
            this.rbAutoRecClose.InnerBorderColor = Color.Black;
            this.rbAutoRecClose.Location = new Point(0x87, 0x2d);
            this.rbAutoRecClose.Name = "rbAutoRecClose";
            this.rbAutoRecClose.Size = new Size(0x2f, 0x10);
            this.rbAutoRecClose.TabIndex = 0;
            this.rbAutoRecClose.TabStop = true;
            this.rbAutoRecClose.Text = "关闭";
            this.rbAutoRecClose.UseVisualStyleBackColor = true;
            this.btnApply.BackColor = Color.White;
            this.btnApply.ForeColor = SystemColors.ControlText;
            this.btnApply.Location = new Point(0xa4, 0x157);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(0x4b, 0x17);
            this.btnApply.TabIndex = 0x13;
            this.btnApply.Text = "应用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xae, 0xb8, 190);
            base.ClientSize = new Size(0x113, 400);
            base.Controls.Add(this.btnApply);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Name = "UsbCfgForm";
            this.Text = "UsbCfgForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        private void RbAutoPlayCloseChanged(object sender, EventArgs e)
        {
        }

        private void RbAutoPlayOpenChanged(object sender, EventArgs e)
        {
        }

        private void RbAutoRecOpenChanged(object sender, EventArgs e)
        {
        }

        private void RbAutoRecPlayChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of the four buttons gets its own CheckedChanged handler, and rbAutoRecClose goes to
        /// RbAutoRecPlayChanged. Apply reads the buttons directly rather than state kept by these
        /// handlers.
        /// </summary>
        private void RegisterEvent()
        {
            this.rbAutoPlayClose.CheckedChanged += new EventHandler(this.RbAutoPlayCloseChanged);
            this.rbAutoPlayOpen.CheckedChanged += new EventHandler(this.RbAutoPlayOpenChanged);
            this.rbAutoRecOpen.CheckedChanged += new EventHandler(this.RbAutoRecOpenChanged);
            this.rbAutoRecClose.CheckedChanged += new EventHandler(this.RbAutoRecPlayChanged);
        }

        /// <summary>
        /// Runtime resource strings replace the designer text set in InitializeComponent.
        /// </summary>
        private void UiInit()
        {
            // Subscribing here, before UsbConfGet runs in the constructor, ensures the 0xe4 reply
            // has a receiver.
            DevManager.UsbPlayStatusGetted += new EventHandler<NetEventArgs>(this.DevManager_USBPlayStatusGetted);
            this.groupBox1.Text = Properties.Resources.USB_AutoPlay;
            this.groupBox2.Text = Properties.Resources.USB_AutoRec;
            this.rbAutoPlayClose.Text = Properties.Resources.SceneForm_Close;
            // Both Open buttons use the LimiterView_ByPass_UnChecked string, and both Close
            // buttons use SceneForm_Close.
            this.rbAutoPlayOpen.Text = Properties.Resources.LimiterView_ByPass_UnChecked;
            this.rbAutoRecClose.Text = Properties.Resources.SceneForm_Close;
            this.rbAutoRecOpen.Text = Properties.Resources.LimiterView_ByPass_UnChecked;
            this.btnApply.Text = Properties.Resources.GPIOForm_btnApply;
        }

        /// <summary>
        /// Asks the device for its stored flags with command 0xe4; the answer arrives later through
        /// DevManager_USBPlayStatusGetted. With no device, both pairs stay unchecked.
        /// </summary>
        private void UsbConfGet()
        {
            if (DevManager.CurrentDevice != null)
            {
                // Only cmd is filled in. file, fpos and duration keep their default values for the
                // query.
                UsbPlayItem2 item = new UsbPlayItem2 {
                    cmd = 0xe4
                };
                Protocal.PlayUsbPlayList2(DevManager.CurrentDevice.Ip, item);
            }
        }
    }
}
