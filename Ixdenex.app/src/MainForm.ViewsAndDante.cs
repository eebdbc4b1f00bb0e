/*
 * Builds MainForm's device list, input and output strip views, and play, USB and telephone panels,
 * then handles Dante network replies and the title bar's window controls. DevViewInit builds
 * either the OEM device list or the standard list with its search, scene and login popups.
 * CreateView then places the detail view, loads the input and output collection views into their
 * containers, moves the play and USB views into their own panels, and lays out the menu. Dante
 * replies enter at DanteEventPro, which dispatches by sub-message. The device-info and
 * receive-channel handlers each ask DantePresenters for the next page after handling one, so a
 * whole list is pulled one reply at a time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;
using Ixdenex.app.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.UserControls;
using Ixdenex.app.Containers;
using static Ixdenex.app.Configuration.DeviceConfig;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using Ixdenex.app.Service;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.UDP;
using Ixdenex.bas.Extensions;
using Binding = Ixdenex.gui.Lib.SelectedBinding;

namespace Ixdenex.app
{
    public partial class MainForm : Form
    {
        #region Events

        /// <summary>
        /// Double-clicking the connection status acts as a toggle: with a current device it logs
        /// off, otherwise it behaves as if the connect button was pressed.
        /// </summary>
        private void ConStatusLable_DClick(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // LogoutSelf is set before LoginOff, so the flag is already in place for whatever
                // the log-off sets off in the device list view.
                _devListView.LogoutSelf = true;
                DevManager.LoginOff();
            }
            else
            {
                ConnectBtn.PerformClick();
            }
        }

        #region Other Event

        /// <summary>
        /// Builds the main window's content while driving the wait form's progress through 10, 50,
        /// 80, 90 and 100 before closing it. It positions the detail panel from
        /// _devListViewOem.Right, so the OEM list has to exist before this runs.
        /// </summary>
        private void CreateView()
        {
            Forms.WaitForm.ShowMessageImp(10, "");
            // Only the standard (non-OEM, old title menu) layout switches the device list to list
            // mode here.
            if (SysConfig.IsOem || _isNewTitleMenu)
            {
            }
            else
            {
                _devListView.ShowList = true;
            }

            // Device settings, panel and upgrade menu items start disabled, and the DSP status
            // labels hidden, until something later enables them.
            toolStrip_DevSet.Enabled = false;
            toolStrip_Panel.Enabled = false;
            toolStrip_Upgrade.Enabled = false;
            label_DSPStatus.Visible = false;
            label_DSPStatus2.Visible = false;

            _inputContainer = new ViewContainer(panelInput);
            _outputContainer = new ViewContainer(panelOutput);

            this.toolStrip_OpenSearchList.Click += OpenSearchList;
            this.toolStrip_Windows.DropDownOpened += OpenWindowMenuUpdate;
            this.toolStripMenuItem_mainview.Click += mainViewTool_Click;
            this.toolStripMenuItem_danteview.Click += danteViewTool_Click;
            this.panelPlay.VisibleChanged += Panel_Play_VisibleChanged;
            this.panelTel.VisibleChanged += Panel_Play_VisibleChanged;
            _panelDetail = Service.ViewCollection.GetView<MainView>();

            if (_isHaveBorder)
            {
                _panelDetail.Location = new Point(_devListViewOem.Right + 2, panelMenu.Bottom); // 注册详细界面
            }
            else
            {
                _panelDetail.Location = new Point(_devListViewOem.Right + 2, panelMenu.Bottom); // 注册详细界面
            }
            _panelDetail.BackColor = Color.Transparent;
            _panelDetail.Visible = true;
            _panelDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(_panelDetail);

            /**************** 加载输入输出界面[start] ****************/
            Forms.WaitForm.ShowMessageImp(50, "");
            var inputCollectionView = Service.ViewCollection.GetView<InputCollectionView>();
            // Each quick-input button is given the matching binding object of the input collection
            // view, so toggling the button drives that setting for the input strips. Note that
            // slot 4 is equalizer and slot 5 compressor.
            _mBtnQuickInput[0].Value = inputCollectionView.Mute;        // from left to right
            _mBtnQuickInput[1].Value = inputCollectionView.ShowTip;
            _mBtnQuickInput[2].Value = inputCollectionView.Phant;
            _mBtnQuickInput[3].Value = inputCollectionView.ExpanderBypass;
            _mBtnQuickInput[5].Value = inputCollectionView.CommpressBypass;
            _mBtnQuickInput[4].Value = inputCollectionView.EqualizerBypass;
            _mBtnQuickInput[6].Value = inputCollectionView.AgcBypass;
            _inputContainer.ShowView(inputCollectionView);

            Forms.WaitForm.ShowMessageImp(80, "");
            var outputCollectionView = Service.ViewCollection.GetView<OutputCollectionView>();
            // The output quick buttons are bound the same way to the output collection view's
            // switches.
            radioCheckButton11.Value = outputCollectionView.Mute;
            radioCheckButton8.Value = outputCollectionView.EqualizerBypass;
            radioCheckButton9.Value = outputCollectionView.XoverBypass;
            radioCheckButton10.Value = outputCollectionView.DelayBypass;
            radioCheckButton6.Value = outputCollectionView.InvertDisable;
            radioCheckButton7.Value = outputCollectionView.LimitBypass;
            radioCheckButton_showTipOut.Value = outputCollectionView.ShowTip;
            _outputContainer.ShowView(outputCollectionView);

            // Relies on ShowView having just put each collection view in as its panel's first
            // control; the flow panels fetched here are needed to take the play and USB views back
            // off the strips.
            var inputFlow = ((InputCollectionView)panelInput.Controls[0]).PageFlowLayoutPanel;
            var outputFlow = ((OutputCollectionView)panelOutput.Controls[0]).PageFlowLayoutPanel;
            /**************** 加载输入输出界面[end] ****************/

            Forms.WaitForm.ShowMessageImp(90, "");
            // PlayView
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                // On a Dante64 module no play or USB view is placed, and on a Dante1616 module no
                // telephone view is placed.
                var playView = Service.ViewCollection.GetView<PlayView>("PlayView");
                playView.Top = 1;
                playView.Left = 2;
                // With the new title menu the view fills its panel and the panel is sized to the
                // view; otherwise the view keeps its own size at offset (1, 2).
                if (_isNewTitleMenu)
                {
                    playView.isUsbPlayTelView = true;
                    playView.Dock = DockStyle.Fill;
                    panelPlay.Size = new Size(playView.Width, playView.Height);
                }
                // InputCollectionView.Init put it on the input strips' panel: taken off there, or
                // that panel's mouse-down takes the focus from its gain box.
                inputFlow.RemoveControl(playView);
                panelPlay.Controls.Add(playView);
            }
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                //USBView
                var usbView = Service.ViewCollection.GetView<UsbView>("USBView");
                usbView.Top = 1;
                usbView.Left = 2;
                if (_isNewTitleMenu)
                {
                    usbView.isUsbPlayTelView = true;
                    usbView.Dock = DockStyle.Fill;
                    panel_USB.Size = new Size(usbView.Width, usbView.Height);
                }
                // Likewise OutputCollectionView.Init put it on the output strips' panel.
                outputFlow.RemoveControl(usbView);
                panel_USB.Controls.Add(usbView);
            }
            // TelQicView
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                var telQicView = Service.ViewCollection.GetView<TelQicView>("TelQicView");
                telQicView.Top = 1;
                telQicView.Left = 2;
                telQicView.BorderWidth = 0;
                telQicView.BackColor = System.Drawing.Color.Transparent;
                panelTel.Controls.Add(telQicView);
                panelTel.BackColor = System.Drawing.Color.Transparent;
                // The telephone view joins the "Tel" group both in the selection binding and in
                // CurrentIoView; the null filter for CurrentIoView drops any empty entry before
                // binding.
                List<TelQicView> _teleView = new List<TelQicView>() { telQicView };
                Binding.Binding("Tel", _teleView.ToArray());
                CurrentIoView.Binding("Tel", _teleView.Where(info => info != null).ToArray());
                // Deselected after binding, so the telephone view does not start out as the
                // current selection.
                telQicView.IsSelected = false;
            }

            this.ShowInTaskbar = true;

            Forms.WaitForm.ShowMessageImp(100, "");
            Forms.WaitForm.CloseWaitForm();

            this.ChangeFontSize(Controls);
            // The maximum size is capped to the primary screen's working area, so maximising does
            // not cover the taskbar.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Normal;
            // Without a border the menu panel is offset to (2, 24) to leave room above it; with a
            // border it starts at the corner.
            if (_isHaveBorder)
                this.panelMenu.Location = new Point(0, 0);
            else
                this.panelMenu.Location = new Point(2, 24);

            // Menu height is 50 for the new title menu and 28 otherwise, always spanning the
            // form's width.
            this.panelMenu.Size = new Size(this.Width, _isNewTitleMenu?50:28);
            // OEM and new-title layouts hide the standard toolbar buttons, show the OEM device
            // list and status strip, and move the GPIO panel from the menu onto the form near the
            // status strip's top.
            if (SysConfig.IsOem || _isNewTitleMenu)
            {
                this.progressBarInfo.Visible = false;
                this.lockBtn.Visible = false;
                this.Button_SaveSence.Visible = false;
                this.SceneBtn.Visible = false;
                this.ConnectBtn.Visible = false;
                this.SearchBtn.Visible = false;
                this._devListViewOem.Visible = true;
                this.statusStrip.Visible = true;
                this.panelMenu.Controls.Remove(pnlGpio);
                this.mainMenu.BackColor = Color.Transparent;
                this.mainMenu.Width = _isNewTitleMenu ? 350 : this.panelMenu.Width;
                this.mainMenu.Location = new Point(100, (this.panelMenu.Height - this.mainMenu.Height) / 2);
                this.Controls.Add(pnlGpio);
                this.pnlGpio.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                pnlGpio.BackColor = ColorTranslator.FromHtml("#4a4b4f");
                pnlGpio.Controls.Add(label1);
                // The GPIO panel sits 2 pixels from the right edge under the new title menu, or at
                // x = 340 otherwise, and 2 pixels below the status strip's top.
                pnlGpio.Location = new Point(_isNewTitleMenu ? this.Width - this.pnlGpio.Width - 2 : 340, this.statusStrip.Location.Y + 2);
                pnlGpio.BringToFront();
                pnlGpio.Size = new Size(162, 20);
                pnlGpio.Visible = true;
                label1.ForeColor = ColorTranslator.FromHtml("#e1e0e0");
            }
            // Called directly with null arguments to run the resize layout once now that every
            // panel exists.
            MainForm_Resize(null, null);
            // Each SendToBack moves a panel behind all others, so after this sequence panel_USB is
            // furthest back and the quick input panel is the front-most of these seven.
            quickInputPanel.SendToBack();
            quickOutputPanel.SendToBack();
            panelOutput.SendToBack();
            panelInput.SendToBack();
            panelPlay.SendToBack();
            panelTel.SendToBack();
            panel_USB.SendToBack();
        }

        /// <summary>
        /// Keeps the custom input scroll bar and the input flow panel in step. The bar's maximum is
        /// recomputed on every change as the flow panel's scroll maximum minus its width minus 2: a
        /// scroll maximum of 3000 with a width of 1200 gives 1798. The bar's value is then copied
        /// to the flow panel.
        /// </summary>
        void hvScrollBar_in_ValueChanged()
        {
            var inputFlow = ((InputCollectionView)panelInput.Controls[0]).PageFlowLayoutPanel;
            hvScrollBar_in.Maximum = inputFlow.HorizontalScroll.Maximum - inputFlow.Width - 2;
            inputFlow.HorizontalScroll.Value = hvScrollBar_in.Value;
        }

        /// <summary>
        /// Same as the input scroll handler, applied to the output flow panel and its scroll bar.
        /// </summary>
        void hvScrollBar_out_ValueChanged()
        {
            var outputFlow = ((OutputCollectionView)panelOutput.Controls[0]).PageFlowLayoutPanel;
            hvScrollBar_out.Maximum = outputFlow.HorizontalScroll.Maximum - outputFlow.Width - 2;
            outputFlow.HorizontalScroll.Value = hvScrollBar_out.Value;
        }

        /// <summary>
        /// Dante网络变化.
        /// </summary>
        ///
        /// <param name="e">      Net to ActionParameter. </param>
        private void DanteChangeHandle(NetEventArgs e)
        {
            // e.Obj carries a bit mask; when UintGetBitValue reports bit 1 set, the
            // receive-channel list is fetched again from page 0, and DanteGetRxChnHandle then
            // pages through the rest.
            uint value = (uint)e.Obj;
            //channel names
            if (value.UintGetBitValue(1))
                DantePresenters.DanteGetRxChn(0);
        }

        /// <summary>
        /// Shows a new top-most warning window on each CPU-full event, but only while DevManager
        /// reports it is receiving messages.
        /// </summary>
        private void CpuFullEvent_Handle(object sender, NetEventArgs e)
        {
            if (DevManager.IsRecvMsg)
            {
                WarnningForm wform = new WarnningForm
                {
                    TopMost = true
                };
                wform.Show();
            }
        }

        /// <summary>
        /// Sends each Dante reply to its handler by sub-message type; state replies are accepted
        /// and ignored, and unlisted types fall through without action.
        /// </summary>
        private void DanteEventPro(object sender, NetEventArgs e)
        {
            switch ((EMsgDante)e.MsgSub)
            {
                #region Dante

                case EMsgDante.MSG_GET_DEVICE_INFO:

                    DanteGetDInfoHandle(e);
                    break;

                case EMsgDante.MSG_GET_STATE:

                    break;

                case EMsgDante.MSG_GET_RXCHANNEL:

                    DanteGetRxChnHandle(e);
                    break;

                case EMsgDante.MSG_DANTE_ADD_SUBCRIPTION_STATUS:

                    DanteChangeHandle(e);
                    break;

                case EMsgDante.MSG_NETWORK_CHANGE:

                    DanteNetChangeHandle(e);
                    break;
                    #endregion Dante
            }
        }

        /// <summary>
        /// UDP回复消息设备设置
        /// </summary>
        /// <param name="e"></param>
        private void DanteGetDInfoHandle(NetEventArgs e)
        {
            // Only successful replies whose source equals the local IP, packed into a uint from
            // its address bytes, are handled; all others are dropped.
            if (e.Result == StrCode.STATUS_OK && e.MsgSrc == BitConverter.ToUInt32(Ixdenex.bas.Core.UDP.LocalIP.GetAddressBytes(), 0))
            {
                if (e.MsgTotalnum != 0)
                {
                    // Page 0 starts a fresh listing, so the device dictionary is emptied before
                    // any device is added.
                    if (e.MsgNum == 0)
                        DantePresenters.DanteDevsDic.Clear();

                    var buffer = (byte[])e.Obj;
                    int len = buffer.Length;
                    // Each device spans three 1024-byte pages. Pages 0, 3, 6 and so on start a new
                    // _rData buffer, and page n lands at offset 1024 × (n mod 3). For example,
                    // page 4 is copied to offset 1024 of the second device's buffer.
                    if (e.MsgNum % 3 == 0) _rData = new byte[_rsize];

                    int offset = 1024 * (e.MsgNum % 3);
                    // A page is copied only when it is exactly 1024 bytes and fits inside _rData;
                    // otherwise an error box is shown and that part of the buffer is left as it
                    // was.
                    if (len == 1024 && _rData != null && offset >= 0 && offset + len <= _rData.Length)
                        Buffer.BlockCopy(buffer, 0, _rData, offset, len);
                    else
                        Forms.MessageBoxEx2.Show("Dante Dev Get error");

                    // Pages 2, 5, 8 and so on complete a device, so the buffer is turned into a
                    // DanteDevice struct and keyed by its name decoded as UTF-8.
                    if ((e.MsgNum + 1) % 3 == 0 && _rData != null)
                    {

                        DanteDevice tmpDev = (DanteDevice)DataPack.ToStruct(_rData, typeof(DanteDevice));
                        // A repeated name keeps the first device in the dictionary, but the input
                        // source view is still told about the new one.
                        if (!DantePresenters.DanteDevsDic.ContainsKey(Encoding.UTF8.GetString(DantePresenters.GetValBytes(tmpDev.DevName))))
                            DantePresenters.DanteDevsDic.Add(Encoding.UTF8.GetString(DantePresenters.GetValBytes(tmpDev.DevName)), tmpDev);

                        //添加视图
                        var view = Service.ViewCollection.GetView<InputSourceView>("InputSourceView");
                        view.AddDanteDev(Encoding.UTF8.GetString(DantePresenters.GetValBytes(tmpDev.DevName)), tmpDev);

                        if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                        {
                            var views = Service.ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                            views.AddDanteDev(Encoding.UTF8.GetString(DantePresenters.GetValBytes(tmpDev.DevName)), tmpDev);
                        }
                    }
                    // Requests the next page only after this one is handled, so device info
                    // arrives strictly in order until MsgNum + 1 reaches MsgTotalnum.
                    if (e.MsgNum + 1 < e.MsgTotalnum)
                        DantePresenters.DanteGetDinfo((ushort)(e.MsgNum + 1));
                }
            }
        }

        /// <summary>
        /// UDP回复消息设备设置
        /// </summary>
        /// <param name="e"></param>
        private void DanteGetRxChnHandle(NetEventArgs e)
        {
            // Uses the same success and local-source filter as the device-info handler.
            if (e.Result == StrCode.STATUS_OK)
                if (e.MsgSrc == BitConverter.ToUInt32(Ixdenex.bas.Core.UDP.LocalIP.GetAddressBytes(), 0))
                    if (e.MsgTotalnum != 0)
                    {
                        var k = (DanteRxChannel[])e.Obj;

                        for (int i = 0; i < k.Length; i++)
                        {
                            // Each page holds up to eight channels, so channel i of page n goes to
                            // slot n × 8 + i. For example, page 2, entry 3 fills slot 19.
                            int index = i + e.MsgNum * 8;
                            // Stops at the first slot outside DanteRxChn, so a page reaching past
                            // the list leaves the rest of its entries unused.
                            if (index < 0 || index >= DantePresenters.DanteRxChn.Count)
                                break;
                            DantePresenters.DanteRxChn[index] = k[i];
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                var views = Service.ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                // On a Dante1616 module the matrix mixer refreshes the displayed
                                // name of each updated slot.
                                views.ShowSelChnName(index);
                            }
                        }
                        // Requests the next page until MsgNum + 1 reaches MsgTotalnum.
                        if (e.MsgNum + 1 < e.MsgTotalnum)
                            DantePresenters.DanteGetRxChn((ushort)(e.MsgNum + 1));
                    }
        }

        /// <summary>
        /// dante网络变化处理
        /// </summary>
        /// <param name="e"></param>
        private void DanteNetChangeHandle(NetEventArgs e)
        {
            // Applies a Dante browse change to the input source view and, on Dante1616 modules,
            // the same change to the matrix mixer view; device-level changes are ignored.
            if (e.Result == StrCode.STATUS_OK)
            {
                var netChanged = (DanteNetChanged)e.Obj;
                switch (netChanged.NodeType)
                {
                    case (int)EDanteNcType.DanteBrowsingNodeTypeDevice:
                        break;

                    case (int)EDanteNcType.DanteBrowsingNodeTypeChannel:
                        // A channel being added registers its device name first, then the channel
                        // with its label, canonical name and id.
                        if (netChanged.NodeChange == (byte)EDanteNcOpr.DanteBrowsingNodeChangeAdded)
                        {
                            string str = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.DeviceName));
                            string canonicalName = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.CanonicalName));
                            string labelName = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.LabelName));
                            var view = Service.ViewCollection.GetView<InputSourceView>("InputSourceView");
                            view.AddDanteDevname(str);
                            view.AddDanteChn(str, labelName, canonicalName, netChanged.Id);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                var views = Service.ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                views.AddDanteDevname(str);
                                views.AddDanteChn(str, labelName, canonicalName, netChanged.Id);
                            }
                        }
                        else if (netChanged.NodeChange == (byte)EDanteNcOpr.DanteBrowsingNodeChangeRemoved)
                        {
                            // A channel being removed drops the whole device, by name, from the
                            // views.
                            string str = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.DeviceName));
                            var view = Service.ViewCollection.GetView<InputSourceView>("InputSourceView");
                            view.RemoveDanteDev(str);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                var views = Service.ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                views.RemoveDanteDev(str);
                            }
                        }
                        break;

                    // Label changes are added with AddDanteLable, and a removed label goes through
                    // RemoveDanteChn with the same name, label, canonical name and id.
                    case (int)EDanteNcType.DanteBrowsingNodeTypeLabel:
                        if (netChanged.NodeChange == (byte)EDanteNcOpr.DanteBrowsingNodeChangeAdded)
                        {
                            string str = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.DeviceName));
                            string canonicalName = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.CanonicalName));
                            string labelName = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.LabelName));
                            var view = Service.ViewCollection.GetView<InputSourceView>("InputSourceView");
                            view.AddDanteLable(str, labelName, canonicalName, netChanged.Id);

                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                var views = Service.ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                views.AddDanteLable(str, labelName, canonicalName, netChanged.Id);
                            }
                        }
                        else if (netChanged.NodeChange == (byte)EDanteNcOpr.DanteBrowsingNodeChangeRemoved)
                        {
                            string str = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.DeviceName));
                            string canonicalName = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.CanonicalName));
                            string labelName = Encoding.UTF8.GetString(DantePresenters.GetValBytes(netChanged.LabelName));
                            var view = Service.ViewCollection.GetView<InputSourceView>("InputSourceView");
                            view.RemoveDanteChn(str, labelName, canonicalName, netChanged.Id);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                var views = Service.ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                views.RemoveDanteChn(str, labelName, canonicalName, netChanged.Id);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Raised by the device list's login event: it first acts like pressing the connect button,
        /// then opens the login view for the chosen device.
        /// </summary>
        private void DevLoginingHandle(LogicDevice device)
        {
            ConnectBtn.PerformClick();
            _myLoginView.Show(device);
        }

        /// <summary>
        /// Builds the device list for the current mode. OEM and new-title modes get the OEM list
        /// added straight to the form; otherwise the standard list is registered with the view
        /// collection along with search, scene and login popups.
        /// </summary>
        private void DevViewInit()
        {
            if (SysConfig.IsOem || _isNewTitleMenu)
            {
                // 注册衔接口OEM版本
                _devListViewOem = new Ixdenex.app.View.SimpleView.DevListViewOem
                {
                    Anchor =_isNewTitleMenu?(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left): (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right),
                    AutoValidate = AutoValidate.EnablePreventFocusChange,
                    BackColor = Color.FromArgb(32, 46, 59),
                    Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                    ForeColor = Color.White,
                    ItemSelColor = Color.SteelBlue,
                    Location = new Point(_isNewTitleMenu?0: 873, panelMenu.Bottom),
                    Name = "devListViewOem",
                    ShowList = true,
                    Size = new Size(152, 681),
                    TabIndex = 32,
                    Visible = false
                };

                Controls.Add(_devListViewOem);
                // The back colour set in the initialiser is then replaced by a fixed dark colour
                // under the new title menu, or by the configured device view colour.
                _devListViewOem.BackColor = _isNewTitleMenu? Color.FromArgb(27, 32, 34): ConfigHelper.GetColor(Configuration.DeviceConfig.SysConfig.DevViewColor);
            }
            else
            {
                // 注册衔接口
                _devListView = new View.SimpleView.DevListView
                {
                    Anchor = AnchorStyles.None,
                    AutoValidate = AutoValidate.EnablePreventFocusChange,
                    BackColor = Color.FromArgb(51, 51, 51),
                    Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                    ForeColor = Color.White,
                    ItemSelColor = Color.FromArgb(100, 100, 100),
                    Location = new Point(0, 0),
                    LogoutSelf = false,
                    Name = "devListView",
                    ShowList = true,
                    Size = new Size(180, 360),
                    TabIndex = 32
                };

                // The standard list is registered as "devlistView" and also serves as the content
                // of the search popup.
                Service.ViewCollection.AddUserControl<UserControl>("devlistView", _devListView);

                // 搜索popup界面
                _searchPopup = new Popup(_devListView);

                // 情景popup界面
                _sceneViewPopup = new Popup(_sceneView = new SceneView());

                // 登入popup界面
                _myLoginView = new LoginView();
                _loginPopup = new Popup(_myLoginView);
                // The login popup opens centred, and DLoginEvent routes the list's login requests
                // to DevLoginingHandle.
                _loginPopup.ShowingAnimation = PopupAnimations.Centered;

                _devListView.DLoginEvent += DevLoginingHandle;
            }
        }

        #endregion Other Event

        /// <summary>
        /// Shared mouse-up handler for the title buttons, told apart by control name. The selection
        /// highlight set on click is cancelled first. Maximise toggles the window state and swaps
        /// the button text between the maximise and restore resources.
        /// </summary>
        private void Btn_button_mouseup(object sender, EventArgs e)
        {
            ButtonEx button = (ButtonEx)sender;
            button.CancelSelected();
            if (button.Name.Equals(buttonEx_close.Name))
                this.Close();
            else if (button.Name.Equals(buttonEx_min.Name))
                this.WindowState = FormWindowState.Minimized;
            else if (button.Name.Equals(buttonEx_max.Name))
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    buttonEx_max.Btn_text = Properties.Resources.Main_Max;
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    buttonEx_max.Btn_text = Properties.Resources.Main_Reduction;
                    WindowState = FormWindowState.Maximized;
                }
            }
        }
        /// <summary>
        /// Shared click handler that marks the button selected; the mouse-up handler clears it
        /// again.
        /// </summary>
        private void Btn_button_click(object sender, EventArgs e)
        {
            ButtonEx button = (ButtonEx)sender;
            button.ExecuteSelected();
        }

        /// <summary>
        /// While a left-button drag is active, the form follows the cursor by the offset saved on
        /// mouse-down.
        /// </summary>
        private void PanelMenu_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                var formLocation = Control.MousePosition;
                formLocation.Offset(formPoint.X, formPoint.Y);
                Location = formLocation;
            }
        }

        /// <summary>
        /// Saves the negative click position within the menu panel, minus the frame border, as the
        /// drag offset. For example, a click at (30, 10) with a 4×4 border gives (-34, -14), so a
        /// cursor at (500, 300) puts the form at (466, 286).
        /// </summary>
        private void PanelMenu_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new System.Drawing.Point();
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                int X = -e.X - SystemInformation.FrameBorderSize.Width;
                int Y = -e.Y - SystemInformation.FrameBorderSize.Height;
                formPoint = new Point(X, Y);
                formMove = true;
            }
        }

        /// <summary>
        /// Releasing the left button ends the drag; other buttons leave it running.
        /// </summary>
        private void PanelMenu_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                formMove = false;
            }
        }
        #endregion Events
    }
}
