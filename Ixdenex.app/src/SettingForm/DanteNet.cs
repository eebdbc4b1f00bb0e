/*
 * Shows and edits the settings of a Dante device's two network interfaces and its
 * switched/redundant mode. InfoGet sends a request, and the device's reply arrives through
 * DevManager.DanteEvent into DResHandle; DanteGetInterface then stores it in _curNetconf, _dMode
 * and _isDynamic and fills the radio buttons and IP boxes. After that, each edit or mode click
 * calls TextChangedHandle, which compares the controls with the stored reply to decide whether
 * Apply is enabled. btnApply_Click sends one DanteSetDevIp request per interface and disables
 * Apply until DanteSetDevIpHandle sees the acknowledgement. Changing the switched/redundant radio
 * button sends DanteSetDevRedu at once, without waiting for Apply.
 */
using System;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.MyDropDownList;


namespace Ixdenex.app.SettingForm
{
    public partial class DanteNet : Form
    {
        /// <summary>
        /// Per interface (index 0 and 1), true when the last reply reported Dynamic == 1 (automatic
        /// addressing). Both start true, so before any reply IsChangeConf skips the address
        /// comparisons that read _curNetconf.Addrs.
        /// </summary>
        readonly bool[] _isDynamic = new bool[2];
        /// <summary>
        /// Last successful interface reply; IsChangeConf compares the edited text against its Addrs
        /// to detect changes.
        /// </summary>
        private DantelocalNet _curNetconf;
        /// <summary>
        /// Device mode from the last reply: 0 is switched (only interface 0 is edited and sent), 1
        /// is redundant (both interfaces). It stays 0 until a reply arrives.
        /// </summary>
        private uint _dMode;

        public DanteNet()
        {
            // Must run before UiInit and RegistEvent, which both use the controls it creates.
            InitializeComponent();
            // Removes the device event subscription when the form closes, so DevManager.DanteEvent
            // stops calling into a closed form.
            FormClosing += FormClosedHandle;
            _isDynamic[0] = true;
            _isDynamic[1] = true;
        
            // Handlers are attached before InfoGet sends its request, so a handler is in place
            // when the interface acknowledgement arrives.
            UiInit();
            RegistEvent();
            InfoGet();
        }

      
        private void FormClosedHandle(object sender, FormClosingEventArgs e)
        {
            UnRegistEvent();
        }

        /// <summary>
        /// Only sends the request; the answer comes back later as DMSG_DEVICE_NETINTERFACES_GET_ACK
        /// through DResHandle.
        /// </summary>
        private void InfoGet()
        {
            DantePresenters.DanteGetIntefaces();
        }

      

        /// <summary>
        /// Replaces the designer's placeholder texts with localized resource strings.
        /// </summary>
        private void UiInit()
        {
            groupBoxAddr.Text = Properties.Resources.Dante_Addr;
            btnReboot.Text = Properties.Resources.Dante_Reboot;
            reduBox.Text = Properties.Resources.Dante_Red;
            labelCur.Text = Properties.Resources.Dante_Cur;
            labelNew.Text = Properties.Resources.Dante_New;
            autoRbtn.Text = Properties.Resources.Dante_Addr_Conf1;
            staticRbtn.Text = Properties.Resources.Dante_Addr_Conf2;
            autoRbtn2.Text = Properties.Resources.Dante_Addr_Conf1;
            staticRbtn2.Text = Properties.Resources.Dante_Addr_Conf2;
            lblIp.Text = Properties.Resources.Dante_Ip_addr;
            lblGateway.Text = Properties.Resources.NetCfgForm_GateWay;
            lblMask.Text = Properties.Resources.NetCfgForm_Mask;
            myThemeLabel2.Text = Properties.Resources.Dante_Ip_addr;
            myThemeLabel3.Text = Properties.Resources.NetCfgForm_GateWay;
            myThemeLabel4.Text = Properties.Resources.NetCfgForm_Mask;

            btnApply.Text = Properties.Resources.GPIOForm_btnApply;
            RadioButtonS.Text = Properties.Resources.Dante_Switched;
            RadioButtonR.Text = Properties.Resources.Dante_Redu;
            labelTip.Text = Properties.Resources.Dante_ChangeTip;
            labelTIp2.Text = Properties.Resources.Dante_ChangeTip;

            // The list order matters: index 0 is switched and index 1 is redundant, matching the
            // mode values used elsewhere.
            cmbDefaultMic.Items.Add(Properties.Resources.Dante_Switched);
            cmbDefaultMic.Items.Add(Properties.Resources.Dante_Redu);

            labelCurV.Text = "";
            cmbDefaultMic.SelectedIndex = 0;
        }

        /// <summary>
        /// Click handlers react only to user clicks and always clear the boxes. CheckedChanged
        /// handlers also run when code sets Checked, as NetViewDis does.
        /// </summary>
        private void RegistEvent()
        {
          

            DevManager.DanteEvent += DResHandle;
            autoRbtn.Click += NetModeChanged;
            staticRbtn.Click += NetModeChanged;
            autoRbtn2.Click += Net2ModeChanged;
            staticRbtn2.Click += Net2ModeChanged;
            autoRbtn.CheckedChanged += NetModeCheckedChanged;
            autoRbtn2.CheckedChanged += Net2ModeCheckedChanged;
            RadioButtonS.CheckedChanged += NetSelectdChanged;
        
         
         
            // Every one of the eight IP boxes re-runs the same Apply-button check.
            ipTextBox_IP.IpTextChanged += TextChangedHandle;
            ipTextBox_Gw.IpTextChanged += TextChangedHandle;
            ipTextBox_Dns.IpTextChanged += TextChangedHandle;
            ipTextBox_Mask.IpTextChanged += TextChangedHandle;
            ipTextBox_IP2.IpTextChanged += TextChangedHandle;
            ipTextBox_Gw2.IpTextChanged += TextChangedHandle;
            ipTextBox_Dns2.IpTextChanged += TextChangedHandle;
            ipTextBox_Mask2.IpTextChanged += TextChangedHandle;

            // Apply stays off until TextChangedHandle finds a valid change.
            btnApply.Enabled = false;
        }

        

        /// <summary>
        /// Clears interface 1's boxes only when automatic mode becomes checked. The table is
        /// editable only while static is checked.
        /// </summary>
        private void Net2ModeCheckedChanged(object sender, EventArgs e)
        {
            if(autoRbtn2.Checked)
                TextBoxClear(2);
            tblnet2.Enabled = staticRbtn2.Checked;
        }

        /// <summary>
        /// Same as Net2ModeCheckedChanged, for interface 0 and tblnet1.
        /// </summary>
        private void NetModeCheckedChanged(object sender, EventArgs e)
        {
            if (autoRbtn.Checked)
                TextBoxClear(1);
            tblnet1.Enabled = staticRbtn.Checked;
        }

        private void UnRegistEvent()
        {
            DevManager.DanteEvent -= DResHandle;
            autoRbtn.CheckedChanged -= NetModeChanged;
            autoRbtn2.CheckedChanged -= Net2ModeChanged;
            RadioButtonS.CheckedChanged -= NetSelectdChanged;
          
            ipTextBox_IP.IpTextChanged -= TextChangedHandle;
            ipTextBox_Gw.IpTextChanged -= TextChangedHandle;
            ipTextBox_Dns.IpTextChanged -= TextChangedHandle;
            ipTextBox_Mask.IpTextChanged -= TextChangedHandle;
          
            ipTextBox_IP2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Gw2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Dns2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Mask2.IpTextChanged -= TextChangedHandle;
        }

    

        private void ControlLayout(int mode)
        {
            switch (mode)
            {
                case 0: //switched

                  
                    break;
                case 1: //redundant

                  
                    break;
            }
        }

        /// <summary>
        /// Switched mode needs interface 0 to be valid and changed. Redundant mode needs both
        /// interfaces valid and at least one changed. Example: _dMode 1, interface 0 unchanged,
        /// interface 1 switched from automatic to a valid static address, so Apply is enabled.
        /// </summary>
        private void TextChangedHandle(object sender, EventArgs e)
        {
            if ((_dMode == 0&&IsValid(0)&& IsChangeConf(0)))
            {
                btnApply.Enabled = true;
            }
            else if(_dMode == 1 && IsValid(0) && IsValid(1) && (IsChangeConf(0) || IsChangeConf(1)))
                btnApply.Enabled = true;
            else
            {
                btnApply.Enabled = false;
            }
            
        }


        /// <summary>
        /// Returns true in three cases: the interface was static and any of its four boxes differs
        /// from the stored address; it was static and automatic is now checked; or it was automatic
        /// and automatic is no longer checked. When the stored mode is automatic, the address
        /// comparison is never evaluated.
        /// </summary>
        private bool IsChangeConf(int index)
        {
            if (index == 0)
                return !_isDynamic[0] && (ipTextBox_IP.text != DantePresenters.StringConvert(_curNetconf.Addrs[0].DevIp) || ipTextBox_Mask.text != DantePresenters.StringConvert(_curNetconf.Addrs[0].DevMask) ||
                                          ipTextBox_Gw.text !=DantePresenters.StringConvert( _curNetconf.Addrs[0].DevGw)||
                                          ipTextBox_Dns.text !=DantePresenters.StringConvert( _curNetconf.Addrs[0].DevDns))
                       || (!_isDynamic[0] && autoRbtn.Checked)
                       || (_isDynamic[0] && !autoRbtn.Checked);
            else
                return !_isDynamic[1] && (ipTextBox_IP2.text != DantePresenters.StringConvert(_curNetconf.Addrs[1].DevIp) || ipTextBox_Mask2.text != DantePresenters.StringConvert(_curNetconf.Addrs[1].DevMask) ||
                                        ipTextBox_Gw2.text != DantePresenters.StringConvert(_curNetconf.Addrs[1].DevGw) ||
                                        ipTextBox_Dns2.text !=DantePresenters.StringConvert( _curNetconf.Addrs[1].DevDns))
                       || (!_isDynamic[1] && autoRbtn2.Checked)
                       || (_isDynamic[1] && !autoRbtn2.Checked);
        }

        /// <summary>
        /// Checking automatic makes the interface valid whatever the boxes contain, since no
        /// addresses are sent for it.
        /// </summary>
        private bool IsValid(int index)
        {
            if (index == 0)
                return (ipTextBox_IP.IsTextValid
                        && ipTextBox_Gw.IsTextValid && ipTextBox_Dns.IsTextValid &&
                        ipTextBox_Mask.IsTextValid)
                       || autoRbtn.Checked;
            else
                return (ipTextBox_IP2.IsTextValid
                        && ipTextBox_Gw2.IsTextValid && ipTextBox_Dns2.IsTextValid &&
                        ipTextBox_Mask2.IsTextValid)
                       || autoRbtn2.Checked;
        }

        /// <summary>
        /// Runs on a click of either interface-1 button, so even re-clicking the selected button
        /// wipes the typed addresses.
        /// </summary>
        private void Net2ModeChanged(object sender, EventArgs e)
        {
            TextBoxClear(2);
            tblnet2.Enabled = staticRbtn2.Checked;
        }

        /// <summary>
        /// cmd 1 clears interface 0's boxes and cmd 2 clears interface 1's; any other value clears
        /// nothing but still re-checks Apply.
        /// </summary>
        private void TextBoxClear(int cmd)
        {
            switch (cmd)
            {
                case 1:
                    ipTextBox_IP.text ="";
                    ipTextBox_Mask.text = "";
                    ipTextBox_Gw.text = "";
                    ipTextBox_Dns.text = "";
                    break;
                case 2:
                    ipTextBox_IP2.text = "";
                    ipTextBox_Mask2.text = "";
                    ipTextBox_Gw2.text = "";
                    ipTextBox_Dns2.text = "";
                    break;
            }
            // Re-evaluates Apply directly after the boxes are emptied, so the button state
            // reflects the cleared fields.
            TextChangedHandle(null, null);
        }

        /// <summary>
        /// Interface-0 counterpart of Net2ModeChanged.
        /// </summary>
        private void NetModeChanged(object sender, EventArgs e)
        {
            TextBoxClear(1);
            tblnet1.Enabled = staticRbtn.Checked;
        }

        /// <summary>
        /// Runs on every change of RadioButtonS.Checked, including the assignments made in
        /// DanteGetInterface, and sends the selected mode (0 switched, 1 redundant) to the device
        /// right away.
        /// </summary>
        private void NetSelectdChanged(object sender, EventArgs e)
        {
            int mode = RadioButtonS.Checked ? 0 : 1;
            DantePresenters.DanteSetDevRedu(mode);
            Console.WriteLine($@"set dante mode====={mode}");
        }

        /// <summary>
        /// Dynamic == 1 selects automatic; any other value selects static. The stored addresses are
        /// shown even in automatic mode, until a CheckedChanged handler clears them.
        /// </summary>
        private void NetViewDis(DanteLocalAddr dLocaddr)
        {
            autoRbtn.Checked = dLocaddr.Dynamic == 1;
            staticRbtn.Checked = dLocaddr.Dynamic != 1;
            ipTextBox_IP.text = DantePresenters.StringConvert(dLocaddr.DevIp);
            ipTextBox_Mask.text = DantePresenters.StringConvert(dLocaddr.DevMask);
            ipTextBox_Gw.text =DantePresenters.StringConvert( dLocaddr.DevGw);
            ipTextBox_Dns.text =DantePresenters.StringConvert( dLocaddr.DevDns);
        }

        private void NetViewDis2(DanteLocalAddr dLocaddr)
        {
            autoRbtn2.Checked = dLocaddr.Dynamic == 1;
            staticRbtn2.Checked = dLocaddr.Dynamic != 1;
            ipTextBox_IP2.text = DantePresenters.StringConvert(dLocaddr.DevIp);
            ipTextBox_Mask2.text = DantePresenters.StringConvert(dLocaddr.DevMask);
            ipTextBox_Gw2.text =DantePresenters.StringConvert( dLocaddr.DevGw);
            ipTextBox_Dns2.text =DantePresenters.StringConvert( dLocaddr.DevDns);
        }

        /// <summary>
        /// Does nothing unless the reply reports CMD_SUCCESS.
        /// </summary>
        private void DanteGetInterface(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.CMD_SUCCESS)
            {
                var localIpAddrConf = (DantelocalNet)danteResArgs.Obj;

                _curNetconf = localIpAddrConf; //保存当前网卡配置信息
                _dMode = localIpAddrConf.Mode; //保存当前模式(冗余或者交换)
                // A nonzero ModeIsRbtConf means a mode change is pending a reboot. In that case
                // RebootMode is shown instead of Mode, together with the change tip.
                if (localIpAddrConf.ModeIsRbtConf == 0)
                {
                    //模式没有mode有效
                    RadioButtonR.Checked = localIpAddrConf.Mode != 0; //切换模式 1为冗余,0为交换
                    RadioButtonS.Checked = localIpAddrConf.Mode == 0; //切换模式 1为冗余,0为交换
                    labelTip.Visible = false;
                }
                else
                {
                    RadioButtonR.Checked = localIpAddrConf.RebootMode != 0;
                    RadioButtonS.Checked = localIpAddrConf.RebootMode == 0;
                    labelTip.Visible = true;
                }

                // _isDynamic[1] is refreshed only in redundant mode below; in switched mode it
                // keeps its earlier value.
                _isDynamic[0] = localIpAddrConf.Addrs[0].Dynamic == 1; //保存当前动态是否可用的状态


                // In redundant mode both interface groups are enabled and filled. AddrIsRbtConf[i]
                // == 1 shows the pending RebootAddrs[i] instead of the active Addrs[i].
                if (localIpAddrConf.Mode == 1)
                {
                    _isDynamic[1] = localIpAddrConf.Addrs[1].Dynamic == 1;
                    labelTIp2.Visible = localIpAddrConf.AddrIsRbtConf[0] == 1 || localIpAddrConf.AddrIsRbtConf[1] == 1;
                    tblnet2.Enabled = true;
                    myGroupBox2.Enabled = true;
                    if (localIpAddrConf.AddrIsRbtConf[0] == 0)
                        NetViewDis(localIpAddrConf.Addrs[0]);
                    else
                        NetViewDis(localIpAddrConf.RebootAddrs[0]);

                    // Called after NetViewDis so that the boxes are cleared when automatic is
                    // selected and tblnet1's enabled state matches the radio buttons.
                    NetModeCheckedChanged(null, null);

                    if (localIpAddrConf.AddrIsRbtConf[1] == 0)
                        NetViewDis2(localIpAddrConf.Addrs[1]);
                    else
                        NetViewDis2(localIpAddrConf.RebootAddrs[1]);
                    Net2ModeCheckedChanged(null, null);
                }
                else
                {
                    if (localIpAddrConf.AddrIsRbtConf[0] == 0)
                        NetViewDis(localIpAddrConf.Addrs[0]);
                    else
                        NetViewDis(localIpAddrConf.RebootAddrs[0]);

                    NetModeCheckedChanged(null, null);

                    // In switched mode only interface 0 is filled; interface 1's table and mode
                    // buttons are disabled.
                    labelTIp2.Visible = localIpAddrConf.AddrIsRbtConf[0] ==1 ;
                    tblnet2.Enabled = false;
                    myGroupBox2.Enabled = false;
                    labelCurV.Text = Properties.Resources.Dante_Switched;
                }
                    

               
            }
        }

        private void DanteGetNetInfoHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result != StrCode.CMD_SUCCESS) return;
        }
        private void DanteGetLocalInfoHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result != StrCode.CMD_SUCCESS) return;

        }

        /// <summary>
        /// Routes device acknowledgements by their Dante sub-message code; codes with an empty case
        /// are received but ignored.
        /// </summary>
        private void DResHandle(object sender, NetEventArgs e)
        {
            var msgSub = (EMsgDante)e.MsgSub;

            switch (msgSub)
            {
                case EMsgDante.DMSG_DEVICE_NETINFO_GET_ACK:
                    DanteGetLocalInfoHandle(e);
                    break;
                case EMsgDante.DMSG_DEVICE_NAME_GET_ACK:
                    break;
                case EMsgDante.DMSG_DEV_SET_IP_ACK:
                    DanteSetDevIpHandle(e);
                    break;
                case EMsgDante.DMSG_DEVICE_TX_VAL_SET_ACK:
                    break;
                case EMsgDante.DMGS_DEV_SET_MODE_ACK:
                    break;
                case EMsgDante.DMSG_MODULE_TYPE_SETACK:
                    break;
                case EMsgDante.DMSG_PLAT_TYPE_GET_ACK:
                    break;
                case EMsgDante.DMGS_DEV_FAC_RESET_ACK:
                    break;
                case EMsgDante.DMSG_DEVICE_NETINTERFACES_GET_ACK:
                    DanteGetInterface(e);
                    break;
                case EMsgDante.DMSG_DEVICE_TTL_SET_ACK:
                    break;
                case EMsgDante.DMSG_INF_NET_INFO_GET_ACK:
                    DanteGetNetInfoHandle(e);
                    break;
                case EMsgDante.DMSG_DEVICE_MAC_SET_ACK:
                    break;
                case EMsgDante.DMSG_DEVICE_DNS_SET_ACK:
                    break;
                case EMsgDante.DMSG_DEVICE_ID_GET_ACK:
                    break;

            }
        }
        /// <summary>
        /// Re-enables Apply when the set-IP acknowledgement arrives, without checking its result.
        /// </summary>
        private void DanteSetDevIpHandle(NetEventArgs e)
        {
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Sends interface 0 as static (Index 0, Dynamic 0) using the four box values.
        /// </summary>
        private void SetStaticIp1()
        {
            var danteConf = new DanteLocalAddr { Index = 0, Dynamic = 0 };
            System.Net.IPAddress address;
            // Only the IP box is parsed; if it is not a valid address, nothing is sent and the
            // mask, gateway and DNS are not checked here.
            if (!System.Net.IPAddress.TryParse(ipTextBox_IP.text, out address))
                return;
            danteConf.DevIp = DantePresenters.NetStringToByte(ipTextBox_IP.text);

            danteConf.DevMask = DantePresenters.NetStringToByte(ipTextBox_Mask.text);

            danteConf.DevGw = DantePresenters.NetStringToByte(ipTextBox_Gw.text);


            danteConf.DevDns = DantePresenters.NetStringToByte(ipTextBox_Dns.text);

          
            DantePresenters.DanteSetDevIp(danteConf);
        }

        /// <summary>
        /// Interface-1 counterpart of SetStaticIp1, with Index 1.
        /// </summary>
        private void SetStaticIp2()
        {
            var danteConf = new DanteLocalAddr { Index = 1, Dynamic = 0 };
            System.Net.IPAddress address;
            if (!System.Net.IPAddress.TryParse(ipTextBox_IP2.text, out address))
                return;
            danteConf.DevIp = DantePresenters.NetStringToByte(ipTextBox_IP2.text);

            danteConf.DevMask = DantePresenters.NetStringToByte(ipTextBox_Mask2.text);

            danteConf.DevGw = DantePresenters.NetStringToByte(ipTextBox_Gw2.text);


            danteConf.DevDns = DantePresenters.NetStringToByte(ipTextBox_Dns2.text);


            DantePresenters.DanteSetDevIp(danteConf);
        }

        /// <summary>
        /// Port 0 is always sent. Port 2's settings are sent only in redundant mode.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
                if (autoRbtn.Checked)
                {
                    // An automatic request carries only the index and Dynamic = 1, with no
                    // addresses.
                    var danteConf = new DanteLocalAddr { Index = 0, Dynamic = 1 };

                    DantePresenters.DanteSetDevIp(danteConf);
                }
                else
                {
                    SetStaticIp1();
                 
                }
            // Interface 1 is sent only when the stored reply reported redundant mode (_dMode 1).
            if (_dMode == 1)
                if (autoRbtn2.Checked)
                {
                    var danteConf = new DanteLocalAddr { Index = 1, Dynamic = 1 };

                    DantePresenters.DanteSetDevIp(danteConf);
                }
                else
                {
                    SetStaticIp2();
                }
            // Apply is disabled even when SetStaticIp1 or SetStaticIp2 returned early and sent
            // nothing.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Sends a DanteSysReset with Mode 0 to the device.
        /// </summary>
        private void btnReboot_Click(object sender, EventArgs e)
        {
            var dRest = new DanteSysReset { Mode = 0 };

            DantePresenters.DanteReset(dRest);
           
        }
    }
}
