/*
 * Sets up the main window and wires it to the device manager's events so the UI follows the
 * connection, login, topology and parameter state of the current device. MainFormLoad calls Init,
 * which builds the quick-button lists, subscribes the handlers and starts a device search, and
 * defers view creation and default-topology loading through BeginInvoke. The event handlers that
 * follow refresh the title, status label, quick buttons and selected channels from DevManager and
 * the view collection. The quick-button lists built in InitQuickInOutGpio are shared state: later
 * handlers index into them by position.
 */
namespace Ixdenex.app
{
    using Ixdenex.bas.Core;
    using Ixdenex.bas.Manager;
    using Ixdenex.bas.Configuration;
    using bas;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Forms;
    using Ixdenex.app.Presenters;
    using Ixdenex.app.Properties;
    using Ixdenex.app.Service;
    using Ixdenex.app.SettingForm;
    using Ixdenex.app.UserControls;
    using Ixdenex.app.View.SimpleView;
    using Ixdenex.app.View.SimpleView.CollectionView;
    using Ixdenex.gui.Lib;
    using Ixdenex.gui.UserControls;
    using Ixdenex.gui;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using static Ixdenex.app.Configuration.DeviceConfig;

    public partial class MainForm : Form
    {
        #region Methods

        /// <summary>
        /// Switches the form to a borderless layout with its own title bar. The close, minimize and
        /// maximize buttons are moved into panelMenu and given the same click handlers. The
        /// PanelMenu mouse handlers are hooked up here because the form no longer has a system
        /// title bar.
        /// </summary>
        private void IsInitNewTitleMune()
        {
            FormBorderStyle = FormBorderStyle.None;
            SysConfig.InViewColor = ColorTranslator.ToHtml(Color.Transparent);
            SysConfig.OutViewColor = ColorTranslator.ToHtml(Color.Transparent);
            SysConfig.MainColor = ColorTranslator.ToHtml(Color.Transparent);
            SysConfig.FlowViewColor = ColorTranslator.ToHtml(Color.Transparent);
            _inputViewWidth = 94;
            buttonIces = new[] { buttonEx_close, buttonEx_min, buttonEx_max };
            // Each button is removed from the form's own controls before being added to panelMenu,
            // so it has only one parent.
            foreach (var btn in buttonIces)
            {
                this.Controls.Remove(btn);
                panelMenu.Controls.Add(btn);
                btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn.isDomouseUp = true;
                btn.IsShowText = false;
                btn.IsShowTip = true;
                btn.Visible = true;
                btn.button_click += Btn_button_click;
                btn.button_mouseup += Btn_button_mouseup;
                btn.CancelSelected();
            }
            // The buttons sit 40 px apart on a row 10 px from the top, with close at the far
            // right. Their top-right anchor keeps them on the right edge when the form is resized.
            buttonEx_close.Location = new Point(970, 10);
            buttonEx_max.Location = new Point(930, 10);
            buttonEx_min.Location = new Point(890, 10);
            mainMenu.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            var bz = new PictureBox();
            bz.BackColor = System.Drawing.Color.Transparent;
            bz.Size = new Size(100, 50);
            // The logo picture box is always added to the menu, but it only gets an image when
            // logo2.png exists in the company config folder; otherwise it stays an empty
            // transparent area.
            var path = Path.Combine(DeviceConfig.CompanyConfigDicFullPath, "logo2.png");
            if (File.Exists(path))
            {
                var img = Image.FromFile(path);
                bz.Image = img;
                bz.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            _isShowQuickControl = false;
            panelInput.BackColor = System.Drawing.Color.Transparent;
            panelInput.BorderWidth = 0;
            panelOutput.BackColor = System.Drawing.Color.Transparent;
            panelOutput.BorderWidth = 0;
            bz.Location = new Point(1, 0);
            panelMenu.BackColor = System.Drawing.ColorTranslator.FromHtml("#4a4b4f");
            // A 2 px line in the check color runs along the bottom edge of panelMenu. It is
            // anchored left, right and bottom, so it stretches with the form's width.
            var pbLine = new PictureBox();
            pbLine.Size = new System.Drawing.Size(this.Width, 2);
            pbLine.BackColor = BaseView.checkForeColor;
            pbLine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pbLine.Location = new System.Drawing.Point(0, panelMenu.Height - 2);
            panelMenu.Controls.Add(pbLine);
            panelMenu.MouseUp += PanelMenu_MouseUp;
            panelMenu.MouseDown += PanelMenu_MouseDown;
            panelMenu.MouseMove += PanelMenu_MouseMove;
            panelMenu.Controls.Add(bz);
            uPanel_UsbPlay.BringToFront();
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // MainForm_Resize is skipped only while the form is minimized. Tracing the condition:
            // Minimized gives a skip, Normal runs it (including a restore from minimized), and
            // Maximized always runs it.
            if (!((WindowState == FormWindowState.Minimized || _oldWinState == FormWindowState.Minimized) && WindowState != FormWindowState.Normal) || WindowState == FormWindowState.Maximized)
                MainForm_Resize(sender, e);
            // The state is recorded after the check, so the next resize event compares against
            // this one.
            _oldWinState = WindowState;
        }

        private void GetDeviceListed_Reconnect(object sender, NetEventArgs e)
        {
            // Only acts when the manager is in reconnect mode and a previous device is known. The
            // list is refreshed for the current topology key, then searched for a device with the
            // same IP, compared as strings.
            if (DevManager.IsReconnect && DevManager.LastDevice != null)
            {
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                var dev = DevManager.AvableDevices.Find(d => d.Ip.ToString() == DevManager.LastDevice.Ip.ToString());
                if (dev != null)
                {
                }
            }
        }

        /// <summary>
        /// Builds the quick-button lists first, because the GPIO loop below iterates over
        /// _btnGpioStatus, which InitQuickInOutGpio creates.
        /// </summary>
        private void Init()
        {
            InitQuickInOutGpio();
            ChangeLanguage();
            RegisterEvent();
            // BeginInvoke queues this work on the form's message loop, so CreateView and InitData
            // run after Init and the rest of MainFormLoad return, including the DPI change. The
            // menu item is only ever set to checked here, never cleared.
            BeginInvoke(new Action(
                () =>
                {
                    CreateView();
                    InitData();
                    if (SysConfig.IsSimpleMode)
                        ToolStripMenuItem.Checked = SysConfig.IsSimpleMode;
                }));
            // The UI starts in the disconnected, unlocked and unmuted state. A successful login
            // later calls SetUiStatusByDevConnect(true).
            SetUiStatusByDevConnect(false);
            SetLockImg(false);
            _isSysMute.Value = false;

            // The GPIO status buttons are display-only indicators: they are disabled and drawn as
            // round shapes, gray when inactive. Their levels come in through the GpioLevelUpdated
            // subscription below.
            foreach (var item in _btnGpioStatus)
            {
                item.Enabled = false;
                item.ShowRound = true;
                item.ShowPic = false;
                item.UnEnabledColor = Color.Gray;
            }

            DevManager.GpioLevelUpdated += UpdateGpioLevelData;

            // The OEM or new-title device list starts the search when either flag is set;
            // otherwise the standard list does. Both calls pass null for the sender and the event
            // args.
            if (SysConfig.IsOem || _isNewTitleMenu)
            {
                _devListViewOem.BtSearch_Click(null, null);
            }
            else
            {
                _devListView.BtSearch_Click(null, null);
            }
        }

        private void InitData()
        {
            DevManager.CurrentVertex.LoadDefaultTopo();
        }

        private void InitQuickInOutGpio()
        {
            // The order of these lists matters. ReBindDataEvent_Handle writes input states by
            // index: 0 mute, 1 tip, 2 phantom, 3 expander, 4 equalizer, 5 compressor, 6 AGC.
            // Reordering the list would put states on the wrong buttons.
            _mBtnQuickInput = new List<CheckedButton> { radioCheckButton_M, radioCheckButton_disTip, radioCheckButton1, radioCheckButton2, radioCheckButton3, radioCheckButton4, radioCheckButton5 };
            _mBtnQuickOutput = new List<CheckedButton> { radioCheckButton6, radioCheckButton7, radioCheckButton8, radioCheckButton9, radioCheckButton10, radioCheckButton11, radioCheckButton_showTipOut };
            _btnGpioStatus = new List<CheckedButton> { checkedButton1, checkedButton2, checkedButton3, checkedButton4, checkedButton5, checkedButton6, checkedButton7, checkedButton8 };
            // When neither mixer is shown, the quick buttons are moved down 3 px and the up/down
            // arrows 2 px to adjust the layout.
            if (!SysConfig.IsShowInputMixer && !SysConfig.IsShowOutputMixer)
            {
                foreach (var ctrl in _mBtnQuickInput)
                    ctrl.Top += 3;
                inUp.Top += 2;
                inDown.Top += 2;

                foreach (var ctrl in _mBtnQuickOutput)
                    ctrl.Top += 3;
                outUp.Top += 2;
                outDown.Top += 2;
            }
            IsShowQicBtn();
        }

        private void MainFormLoad(object sender, EventArgs e)
        {
            Init();
            MultiDpi.ChangeDpi(this);
            // The window icon is loaded from Config\Logo.ico under the startup folder only if that
            // file exists; otherwise the designer icon stays.
            var iconPath = Path.Combine(Application.StartupPath, "Config\\Logo.ico");
            if (File.Exists(iconPath))
                Icon = new Icon(iconPath);
        }

        private void Menu_paint(object sender, PaintEventArgs e)
        {
            // Fills the menu's whole area with its current back color before the renderer draws
            // the items.
            var color = new System.Drawing.SolidBrush(mainMenu.BackColor);
            e.Graphics.FillRectangle(color, new Rectangle(0, 0, mainMenu.Width, mainMenu.Height));
        }

        private void MenuUiInit()
        {
            mainMenu.BackColor = System.Drawing.Color.Transparent;
            // Every menu and drop-down background uses the same near-black color (10, 10, 10). A
            // highlighted drop-down item uses the same start and end color, so it is drawn as a
            // solid band rather than a gradient.
            var color = System.Drawing.Color.FromArgb(10, 10, 10);
            var gl = new ColorConfig()
            {
                FontColor = System.Drawing.Color.FromArgb(220, 220, 220),
                MainMenuBackColor = color,
                MainMenuStartColor = color,
                MainMenuEndColor = color,
                MenuItemStartColor = color,
                MenuItemEndColor = color,
                DropDownBorder = color,
                DropDownItemBackColor = color,
                DropDownItemStartColor = System.Drawing.Color.FromArgb(51, 79, 91),
                DropDownItemEndColor = System.Drawing.Color.FromArgb(51, 79, 91),
                SeparatorColor = Color.Gray,
                MenuItemSColor = color
            };

            var myRender = new MyMenuRender(gl);
            mainMenu.Renderer = myRender;

            ToolStripMenuItem_language.Visible = SysConfig.IsShowLanguage;
            toolStrip_Help.Visible = SysConfig.IsShowHelp;
            // The Windows menu is always hidden; language and help follow their config flags.
            toolStrip_Windows.Visible = false;
        }

        private void ParmControl_ParamModifiedEvent(object sender, EventArgs e)
        {
            // The enable is posted with BeginInvoke, so the button is changed on the form's thread
            // and the raiser of ParamModifiedEvent does not wait for it.
            BeginInvoke(new Action(() =>
            Button_SaveSence.Enabled = true
            ));
        }

        private void ReconnectHandle(object sender, NetEventArgs e)
        {
            // The dialog is stored in _rForm so that RecSuccHandle can close it when reconnection
            // succeeds, which ends the ShowDialog call here. Only an Ignore result leads to any
            // further action.
            _rForm = new ReConnectForm();
            if (_rForm.ShowDialog()==DialogResult.Ignore)
            {
                // With no connected device left, the default topology is loaded. Otherwise the
                // manager switches to the first connected device, using the pack data keyed by
                // that device's IP.
                if (!DevManager.AvableDevices.Exists(d => d.IsConnect))
                {
                    DevManager.CurrentVertex.LoadDefaultTopo();
                    return;
                }
                var dev = DevManager.AvableDevices.Find(d => d.IsConnect);
                DevManager.ToggleDev(Protocal.CorePackDatas[dev.Ip]);
            }
        }

        private void RecSuccHandle(object sender, NetEventArgs e)
        {
            // The null-conditional call covers a success event that arrives before any reconnect
            // dialog has been created.
            _rForm?.Close();
        }

        /// <summary>
        /// UnRegisterEvent detaches its handlers by naming each one again, so a handler added here
        /// also has to be listed there to be detached.
        /// </summary>
        private void RegisterEvent()
        {
            DevManager.DeviceLogining += DevManager_DeviceLogining;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;

            DevManager.UpdateImageing += DevManager_UpdateImageing;
            DevManager.UpdateImaged += DevManager_UpdateImaged;
            DevManager.UpdateDev += DevManager_UpdateDev;
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.DeviceReconnect += ReconnectHandle;
            DevManager.DeviceRecSucc += RecSuccHandle;
            DevManager.SetAliased += SetAliased_Handle;

            DevManager.TopoUpLoading += PresetManager_TopoUpLoading;
            DevManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoading += PresetManager_TopoDownLoading;
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            ParmControl.ParamModifiedEvent += ParmControl_ParamModifiedEvent;

            FormClosing += MainForm_FormClosing;
            FormClosed += MainForm_FormClosed;
            DevManager.CurrentUserChanged += UserInfoManager_CurrentUserChanged;
            DevManager.CurrentVertex.SysMute += CurrentVertex_SysMute;
            DevManager.CurrentVertex.ReBindDataEvent += ReBindDataEvent_Handle;
            DevManager.DanteEvent += DanteEventPro;
            DevManager.CpuFullEvent += CpuFullEvent_Handle;
            DevManager.CurrentVertex.ChangedTopoEvent += ChangedTopoEvent_Handle;
            hvScrollBar_in.ValueChanged += hvScrollBar_in_ValueChanged;
            hvScrollBar_out.ValueChanged += hvScrollBar_out_ValueChanged;
        }

        /// <summary>
        /// After a topology change, a selected channel can lie outside the new channel count.
        /// Example: input 11 is selected and the new module has 8 analog and 0 digital inputs; 11
        /// &gt;= 8, so the selection moves to input 0.
        /// </summary>
        private void ChangedTopoEvent_Handle(object sender, NetEventArgs e)
        {
            var v = 0;
            var eArge = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
            if (CurrentIoView.CurrentInNumber >= BasicConfig.ModuleConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum)
            {
                CurrentIoView.CurrentInNumber = v;
                // The view named with the new index is sent a synthetic left mouse-down at (0, 0)
                // so it goes through its normal selection path. A missing view is skipped.
                var inputView = ViewCollection.GetView<InputView>("InputView" + v);
                inputView?.OnControlAndChild_MouseDown(inputView, eArge);
            }
            if (CurrentIoView.CurrentOutNumber >= BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum)
            {
                CurrentIoView.CurrentOutNumber = v;
                var outputView = ViewCollection.GetView<OutputView>("OutputView" + v);
                outputView?.OnControlAndChild_MouseDown(outputView, eArge);
            }
        }

        private void ReBindDataEvent_Handle(object sender, NetEventArgs e)
        {
            // Each collection view recomputes its aggregate state before the quick buttons copy
            // it, so the buttons show the rebound data.
            ViewCollection.GetView<AllMixerViewControl>().ChangeIndex();
            var outPutSCollection = ViewCollection.GetView<OutputCollectionView>();
            outPutSCollection.UpdateViewData();
            radioCheckButton11.Value = outPutSCollection.Mute;
            radioCheckButton8.Value = outPutSCollection.EqualizerBypass;
            radioCheckButton9.Value = outPutSCollection.XoverBypass;
            radioCheckButton10.Value = outPutSCollection.DelayBypass;

            radioCheckButton6.Value = outPutSCollection.InvertDisable;
            radioCheckButton7.Value = outPutSCollection.LimitBypass;
            radioCheckButton_showTipOut.Value = outPutSCollection.ShowTip;

            var inPutSCollection = ViewCollection.GetView<InputCollectionView>();
            inPutSCollection.UpdateViewData();
            _mBtnQuickInput[0].Value = inPutSCollection.Mute;
            _mBtnQuickInput[1].Value = inPutSCollection.ShowTip;
            _mBtnQuickInput[2].Value = inPutSCollection.Phant;
            _mBtnQuickInput[3].Value = inPutSCollection.ExpanderBypass;
            _mBtnQuickInput[5].Value = inPutSCollection.CommpressBypass;
            _mBtnQuickInput[4].Value = inPutSCollection.EqualizerBypass;
            _mBtnQuickInput[6].Value = inPutSCollection.AgcBypass;
            ViewCollection.GetView<MainView>().UpdateAllData();
            // The USB, play, telephone and DCA panels are only refreshed on modules that are not
            // Dante64. Each cast expects the panel's first child to be that view type; the
            // telephone panel is checked for any child first.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                ((UsbView)panel_USB.Controls[0]).UpdateUsbData();
                ((PlayView)panelPlay.Controls[0]).UpdatePlayData();
                if (panelTel.Controls.Count > 0)
                    ((TelQicView)panelTel.Controls[0]).UpdateTelData();
                panelTel.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;
                UpdateDcaViewData();
            }
        }
        
        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            // Uses the device alias when a device is current and default naming is off. Byte 10
            // (line feed) becomes 32 (space) so that a multi-line alias fits the one-line title.
            // Editing bytes is sound here because UTF-8 never uses byte values below 128 inside a
            // multi-byte character.
            if(DevManager.CurrentDevice!=null && !SysConfig.IsDefName)
            {
                var devAliases = Encoding.UTF8.GetBytes(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias);
                for (int i = 0; i < devAliases.Length; i++)
                    if (devAliases[i] == 10) devAliases[i] = 32;
                var devAlias = Encoding.UTF8.GetString(devAliases);
                this.Text = devAlias;
            }
            else
                this.Text = (SysConfig.IsHideSoftwareName?"":BasicConfig.ModuleInfo.VersionName) + " " + (SysConfig.IsHideSoftwareVer?"":SysConfig.DevMainVersion);
        }

        /// <summary>
        /// Shows or hides the GPIO label together with all eight status buttons.
        /// </summary>
        private void SetGpioView(bool isVisi)
        {
            label1.Visible = isVisi;
            checkedButton1.Visible = isVisi;
            checkedButton2.Visible = isVisi;
            checkedButton3.Visible = isVisi;
            checkedButton4.Visible = isVisi;
            checkedButton5.Visible = isVisi;
            checkedButton6.Visible = isVisi;
            checkedButton7.Visible = isVisi;
            checkedButton8.Visible = isVisi;
        }

        private void UnRegisterEvent()
        {
            DevManager.DeviceLogining -= DevManager_DeviceLogining;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;

            DevManager.UpdateImageing -= DevManager_UpdateImageing;
            DevManager.UpdateImaged -= DevManager_UpdateImaged;
            DevManager.UpdateDev -= DevManager_UpdateDev;
            DevManager.GetLicenced -= DevManager_GetLicenced;

            DevManager.TopoUpLoading -= PresetManager_TopoUpLoading;
            DevManager.TopoUpLoaded -= PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoading -= PresetManager_TopoDownLoading;
            DevManager.TopoDownLoaded -= PresetManager_TopoDownLoaded;
            FormClosing -= MainForm_FormClosing;
            FormClosed -= MainForm_FormClosed;
            DevManager.CurrentUserChanged -= UserInfoManager_CurrentUserChanged;
            DevManager.CurrentVertex.SysMute -= CurrentVertex_SysMute;
        }

        private void UserInfoManager_CurrentUserChanged(object sender, EventArgs e)
        {
            // The status shows the login text plus the user's name while connected, and the
            // logged-out text otherwise.
            labelUserStatus.Text = DevManager.ConnState ? Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Resources.MainForm_StatusUnLogin;
        }

        void CurrentVertex_SysMute(object sender, NetEventArgs e)
        {
            // The event payload is converted to the mute button state; a null payload converts to
            // false.
            _isSysMute.Value = Convert.ToBoolean(e.Obj);
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            SetUiStatusByDevConnect(true);
            // Win32.IsAdmin is a shared flag set from the logged-in user's type. The device
            // settings, upgrade, panel and scene controls are enabled only for an admin while the
            // control lock is off.
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Admin)
                Win32.IsAdmin = true;
            else
                Win32.IsAdmin = false;
            toolStrip_DevSet.Enabled = Win32.IsAdmin && !Win32.LockControl;
            toolStrip_Upgrade.Enabled = Win32.IsAdmin && !Win32.LockControl;
            toolStrip_Panel.Enabled = Win32.IsAdmin && !Win32.LockControl;
            SceneBtn.Enabled = Win32.IsAdmin && !Win32.LockControl;
            // On Dante or Dante64 modules, receive-channel data is requested starting at 0.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante || BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                DantePresenters.DanteGetRxChn(0);

            // The title becomes the trimmed alias only when a device is current and default naming
            // is off. Unlike SetAliased_Handle, line feeds are not replaced here.
            if (DevManager.CurrentDevice != null)
                if (!SysConfig.IsDefName)
                    Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();

        }

        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            if (e != null)
            {
                var msg = "";
                // Good, NoResourse and NoDispose leave msg empty, so no message box appears. An
                // interlock-online result shows the same text as Failed.
                switch (e.Result)
                {
                    case Protocal.StrCode.Good:
                        break;
                    case Protocal.StrCode.InterLokOnLine:
                        msg = Resources.MainForm_LoginFailed;
                        break;
                    case Protocal.StrCode.OtherOnLine:
                        msg = Resources.MainForm_LoginOtherUserOnLine;
                        break;
                    case Protocal.StrCode.Failed:
                        msg = Resources.MainForm_LoginFailed;
                        break;
                    case Protocal.StrCode.OverTime:
                        // A timeout message includes the device IP when the event carries one.
                        if(e.Ip!=null)
                        msg = Resources.MainForm_Login + e.Ip + Resources.MainForm_TimeOut;
                        else
                        msg = Resources.MainForm_Login + Resources.MainForm_TimeOut;
                        break;
                    case Protocal.StrCode.NoResourse:
                        break;
                    case Protocal.StrCode.NoDispose:
                        break;
                }
                if (!string.IsNullOrEmpty(msg))
                    MessageBoxEx2.Show(msg);
            }
        }

        #endregion Methods
    }
}
