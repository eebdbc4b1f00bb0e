/*
 * Runs a settings page for a Dante device that renames it, sets its receive latency, reboots it
 * and opens a clear-configuration dialog. The constructor builds the texts, subscribes to
 * DevManager.DanteEvent and then asks DantePresenters for the current latency and device name.
 * Replies come back through DResHandle, which picks a handler by message subtype and fills the
 * controls. Each Apply button disables itself after sending and is enabled again by the matching
 * reply or by its 3000 ms timer. The subscription is removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.app.Presenters;
using Ixdenex.gui.Controls;
using Ixdenex.app.Forms;

namespace Ixdenex.app.SettingForm
{
    public partial class DanteDev : Form
    {
        /// <summary>
        /// Last name text the filter accepted; a rejected edit puts the box back to this value.
        /// </summary>
        private string _param1 = null;
        /// <summary>
        /// Matches one or more characters that are not ASCII letters, digits or hyphens, so any
        /// match means the name holds a disallowed character.
        /// </summary>
        private readonly string _pattern = @"[^A-Za-z0-9\-]+";
        List<byte> _localBuf = new List<byte>();
        public DanteDev()
        {
            // Controls must exist before UiInit writes their texts; RegistEvent runs before
            // InfoGet so the replies to those requests are not missed.
            InitializeComponent();
            FormClosing += UnRegistEvent;
            UiInit();
            RegistEvent();
            InfoGet();

        }

        private void UnRegistEvent(object sender, FormClosingEventArgs e)
        {
            
            // Detaches the device event so replies after closing no longer reach this form's
            // controls.
            DevManager.DanteEvent -= DResHandle;
        }

        private void InfoGet()
        {
            DantePresenters.DanteGetLatency();
            DantePresenters.DanteGetDevName();
        }
        private void UiInit()
        {
            reNameBox.Text = Resources.Dante_R_Dev;
            sRateBox.Text = Resources.Dante_S_Rate;
            EncBox.Text =Resources.Dante_Encoding;

            ResetBox.Text = Resources.Dante_Reset_Dev;
            labelCur.Text = Resources.Dante_Cur;
            labelEncoding.Text = Resources.Dante_Encoding + ":";
            labelSrate.Text = Resources.Dante_S_Rate + ":";
            btnApply3.Text = Resources.GPIOForm_btnApply;
            btnApply4.Text = Resources.GPIOForm_btnApply;
            LatencyBox.Text = Resources.Dante_latency;
            btnReboot.Text = Resources.Dante_Reboot;
            labellatency.Text = Resources.Dante_latency2;
            btnClear.Text = Resources.DanteDev_Clear;
            labellatency.Text = Resources.DanteDev_Latency;
            labelCurV.Text = "";
            // The order of these five items is the index order that DanteLcyGetHandle and
            // btnApply3_Click map to 250, 500, 1000, 2000 and 5000 microseconds.
            cmblatency.Items.Add("250"+Resources.Dante_USec);
            cmblatency.Items.Add("500" + Resources.Dante_USec);
            cmblatency.Items.Add("1" + Resources.Dante_MSec);
            cmblatency.Items.Add("2" + Resources.Dante_MSec);
            cmblatency.Items.Add("5" + Resources.Dante_MSec);

        }
        /// <summary>
        /// Filters the device name as it is typed: only letters, digits and hyphens, at most 15
        /// characters.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry empties both the box and the stored value.
            if (dNameBox.Text.Trim() == "")
            {
                dNameBox.Text = "";
                _param1 = "";

                return;
            }
            // Accepts a name starting with a hyphen only when it has no disallowed character and
            // is under 16 characters.
            if (dNameBox.Text.ElementAt(0) == '-' && !Regex.IsMatch(dNameBox.Text, _pattern) && dNameBox.Text.Length < 16)
            {
                _param1 = dNameBox.Text;
                return;
            }
            Match match = Regex.Match(dNameBox.Text, _pattern);
            // Example: typing a space into "ab" gives "ab " which matches the pattern, so the box
            // returns to "ab"; a 16th character is refused the same way.
            if (match.Success || dNameBox.Text.Length >= 16)
            {
                dNameBox.Text = _param1;
                // Assigning Text moves the caret, so it is placed back at the end.
                dNameBox.SelectionStart = dNameBox.Text.Length;
                return;
            }
            else
              _param1 = dNameBox.Text;

          
        }

        private void RegistEvent()
        {
            DevManager.DanteEvent +=  DResHandle;
            btnClear.Click += ConfigClear;
            // Attached here rather than in the designer, so the UiInit texts are set before the
            // filter is active.
            this.dNameBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);

        }

        private void ConfigClear(object sender, EventArgs e)
        {
            ClearForm cf = new ClearForm();
            cf.ShowDialog();
        }

        private void DResHandle(object sender, NetEventArgs e)
        {
            // The message subtype selects the case; failure subtypes and the sample-rate and power
            // replies have empty cases.
            EMsgDante iMsgDante = (EMsgDante)e.MsgSub;
            switch (iMsgDante)
            {
                case EMsgDante.DanteGetInfoRes:
                    DanteGetInfoHandle(e);
                    break;
                case EMsgDante.DanteGetInfoFail:
                    break;
                case EMsgDante.DanteSetDevNameRes:
                    DanteSetDevName(e);
                    break;
                case EMsgDante.DanteSetDevNameFail:
                    break;
                case EMsgDante.DanteSetSRateRes:
                    break;
                case EMsgDante.DanteSetSRateFail:
                    break;
                case EMsgDante.DanteSetPDownRes:
                    break;
                case EMsgDante.DanteSetPDownFail:
                    break;
                case EMsgDante.DanteLatencyGetRes:    // 延时获取回复 
                    DanteLcyGetHandle(e);
                    break;
                case EMsgDante.DanteLatencyGetFail:
                    break;
                case EMsgDante.DanteLatencySetRes:     // 延时设置回复      
                    break;
                case EMsgDante.DanteLatencySetFail:    // 延时设置失败      
                    break;
                case EMsgDante.DanteGetDevNameRes:      // 获取设备名称回复  
                    DanteGetDevName(e);
                    break;
                case EMsgDante.DanteGetDevNameFail:     // 获取设备名称失败
                    break;
                case EMsgDante.DanteSetRLatencyRes:     // 设置接受延时回复  
                    DanteSetRLcyHandle(e);
                    break;
                case EMsgDante.DanteSetRLatencyFail:    // 设置接受延时失败
                    break;
            }
        }

        private void DanteSetRLcyHandle(NetEventArgs e)
        {
            btnApply3.Enabled = true;
        }

        private void DanteGetDevName(NetEventArgs e)
        {
            if (e.Result == StrCode.Succeed)
            {
                byte[] bResBuf = (byte[])e.Obj;
                // GetValBytes extracts the value bytes from the reply buffer, which are decoded as
                // UTF-8. Assigning the box raises TextChanged, so the received name passes through
                // the same filter and is stored in _param1.
                string devName = Encoding.UTF8.GetString(DantePresenters.GetValBytes(bResBuf));
                dNameBox.Text = devName;
            }
        }

        private void DanteGetInfoHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Succeed)
            {
            }
        }
        private void DanteLcyGetHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.Succeed)
            {
                DanteRxLatency lcy = (DanteRxLatency)danteResArgs.Obj;
                // The device reports latency in microseconds; a value other than the five listed
                // leaves the list and the current-value label unchanged.
                switch (lcy.Latency)
                {
                    case 250:
                        cmblatency.SelectedIndex = 0;
                        labelCurV.Text = "250" + Resources.Dante_USec;

                        break;
                    case 500:
                        cmblatency.SelectedIndex = 1;
                        labelCurV.Text = "500" + Resources.Dante_USec;

                        break;
                    case 1000:
                         cmblatency.SelectedIndex = 2;
                        labelCurV.Text = "1" + Resources.Dante_MSec;

                        break;
                    case 2000:
                        cmblatency.SelectedIndex = 3;
                        labelCurV.Text = "2" + Resources.Dante_MSec;

                        break;
                    case 5000:
                        cmblatency.SelectedIndex = 4;
                        labelCurV.Text = "5" + Resources.Dante_MSec;

                        break;
                }
            }
        }
        private void DanteSetDevName(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.Succeed)
            {
                byte[] sTemp = (byte[])danteResArgs.Obj;
                // Unlike the get reply, this buffer is decoded as a whole without GetValBytes.
                string devName = Encoding.UTF8.GetString(sTemp);
                dNameBox.Text = devName;
            }
            // Enabled on every reply of this type, whether or not it reports success.
            btnApply4.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // The button is disabled until DanteSetDevName gets a reply or timerSet ticks 3000 ms
            // later.
            DantePresenters.DanteSetDevName(dNameBox.Text);
            btnApply4.Enabled = false;
            timerSet.Start();
        }
       

        private void btnReboot_Click(object sender, EventArgs e)
        {
            // The reset request is sent only if the user answers Yes to the confirmation box.
            if (MessageBoxEx2.Show(Resources.Dante_RebootTip, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DanteSysReset sReset = new DanteSysReset();
                sReset.Mode = 0;
                DantePresenters.DanteReset(sReset);
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            DanteRxLatency lcy = new DanteRxLatency();
            
            switch (cmblatency.SelectedIndex)
            {
                case 0:
                    lcy.Latency = 250;
                   
                    break;
                case 1:
                    lcy.Latency = 500;


                    break;
                case 2:
                    lcy.Latency = 1 * 1000;


                    break;
                case 3:
                    lcy.Latency = 2 * 1000;

                    break;
                case 4:
                    lcy.Latency = 5 * 1000;

                    break;
            }
            DantePresenters.DanteSetLatency(lcy);
        }

        private void btnApply3_Click(object sender, EventArgs e)
        {
            DanteRxLatency lcy = new DanteRxLatency();
            
            // Converts the list index back to microseconds, e.g. index 2 gives 1 * 1000 = 1000.
            switch (cmblatency.SelectedIndex)
            {
                case 0:
                    lcy.Latency = 250;
                    break;
                case 1:
                    lcy.Latency = 500;
                    break;
                case 2:
                    lcy.Latency = 1 * 1000;
                    break;
                case 3:
                    lcy.Latency = 2 * 1000;
                    break;
                case 4:
                    lcy.Latency = 5 * 1000;
                    break;
            }
            DantePresenters.DanteSetLatency(lcy);
            // Stays disabled until the DanteSetRLatencyRes reply reaches DanteSetRLcyHandle or
            // timer1 ticks.
            btnApply3.Enabled = false;
            timer1.Start();
        }

        /// <summary>
        /// timerSet is never stopped, so after its first start it ticks every 3000 ms and only acts
        /// while the button is disabled.
        /// </summary>
        private void timerSet_Tick(object sender, EventArgs e)
        {
            if(!btnApply4.Enabled)
                btnApply4.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!btnApply3.Enabled)
                btnApply3.Enabled = true;
        }

    }
}
