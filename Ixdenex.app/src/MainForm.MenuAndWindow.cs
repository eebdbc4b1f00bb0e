using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;


using Ixdenex.gui.UserControls;
using Ixdenex.gui.Lib;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.app.Lib;
using Ixdenex.app.SettingForm;
using Ixdenex.app.Service;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView;
using System.Diagnostics;
using Ixdenex.app.View.SimpleView.CollectionView;
using System.IO;
using Ixdenex.app.Forms;
using Microsoft.Win32.SafeHandles;
using Ixdenex.app.Configuration;
using System.Linq;
using DanteUi.Helper;

namespace Ixdenex.app
{
    public partial class MainForm : Form
    {
        #region 窗体事件

        /// <summary>
        /// 注销权限不够的回调函数
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {   
            string resultString = "";
            // Device_Free, No_Login and any code not listed leave resultString empty. That means
            // no message and no LoginOff, but the UI below is still reset.
            switch (e.Result)
            {
                case StrCode.Device_Free:          //自动注销 
                case StrCode.No_Login:
                    break;
                case StrCode.Device_UserError:     //操作他人账户 
                    resultString = Properties.Resources.MainForm_LogOutFailed;
                    break;
                case StrCode.Device_UsePreempted:  //账号被抢占
                    resultString = Properties.Resources.MainForm_SomeOneOccupyYourUser;
                    break;
                case StrCode.Device_HighUserLogin: //高级账户登陆
                    resultString = Properties.Resources.MainForm_HighUserOnLine;
                    break;
            }
            if (!string.IsNullOrEmpty(resultString))
            {
                MessageBoxEx2.Show(resultString);
                DevManager.LoginOff();
            }
            // Control updates are skipped while the form is being disposed. The title and button
            // updates after this block still run.
            if (!this.Disposing)
            {
                foreach (CheckedButton button in _btnGpioStatus)
                {
                    button.UnEnabledColor = Color.Gray;
                    button.Invalidate();
                }
                toolStrip_Panel.Enabled = false;
                toolStrip_DevSet.Enabled = false;
                toolStrip_Upgrade.Enabled = false;
                SetUiStatusByDevConnect(false);

                DevManager.CurrentVertex.LoadDefaultTopo();
            }
            
            // Either part may be blanked by config, but the separating space is always added.
            this.Text = (DeviceConfig.SysConfig.IsHideSoftwareName ? "" : BasicConfig.ModuleInfo.VersionName)
                + " " + (DeviceConfig.SysConfig.IsHideSoftwareVer ? "" : DeviceConfig.SysConfig.DevMainVersion);
            toolStrip_Upgrade.Enabled = false;
            SceneBtn.Enabled = false;
            Button_SaveSence.Enabled = false;
            // Re-runs the layout because the status and panel visibility have changed.
            MainForm_Resize(null, null);
        }

        #endregion

        #region 设置保留4个快速按钮的显示
        /// <summary>
        /// 设置保留4个快速按钮的显示
        /// </summary>
        private void IsShowQicBtn()
        {
            if (_mBtnQuickInput != null)
                if (_mBtnQuickInput.Count > 2)
                    _mBtnQuickInput[2].Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            // Every quick button in both lists gets the same visibility, the inverse of
            // IsNotShowQicBtn.
            foreach (CheckedButton button in _mBtnQuickInput)
                button.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            foreach (CheckedButton button in _mBtnQuickOutput)
                button.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
        }
        #endregion

        #region 根据设备连接状态设置UI界面
        /// <summary>
        /// 根据设备连接状态设置UI界面
        /// </summary>
        private void SetUiStatusByDevConnect(bool isConnectDev)
        {
            // New is offered only while disconnected, and Register only while connected.
            ToolStripMenuItem_New.Enabled = !isConnectDev;
            toolStrip_Register.Enabled = isConnectDev;
            // CurrentUser and CurrentDevice are read only when isConnectDev is true, so they must
            // be set by then.
            labelUserStatus.Text = isConnectDev ? Properties.Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Properties.Resources.MainForm_StatusUnLogin;
            labelDevStatus.Text = isConnectDev ? Properties.Resources.MainForm_StatusLink + DevManager.CurrentDevice.Ip : Properties.Resources.MainForm_StatusUnlink;
            progressBarInfo.MyText = isConnectDev ? DevManager.CurrentDevice.Ip.ToString() : Properties.Resources.MainForm_StatusUnlink;
            if (!isConnectDev)
            {
                toolStripStatusLabel_Progress.Text = "";
                progressBarInfo.Value = 0;
                progressBarInfoOem.Value = 0;
                toolStripLicenceStatus.Text = "";
                label_DSPStatus.BackColor = Color.Transparent;
                progressBarInfoOem.Visible = false;
                toolStripLicenceStatus.Visible = false;
            }
        }
        
        #endregion

        #region 关闭进度状态窗口
        private void CloseProgressStatus()
        {
            // Both bars are filled to 100 first. progressBarInfo stays visible at full, and only
            // the OEM bar and the label are hidden.
            progressBarInfo.Value = 100;
            progressBarInfoOem.Value = 100;

            progressBarInfoOem.Visible = false;
            toolStripStatusLabel_Progress.Visible = false;
        }
        #endregion

        #region 设备管理类中固件升级的响应事件
        //升级完成
        private void DevManager_UpdateImaged(object sender, NetEventArgs e)
        {
            CloseProgressStatus();
        }

        //升级中
        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            if (e.Result == StrCode.Device_Updating)
            {
                TagNetMsg tag = (TagNetMsg)e.Obj;
                // Integer percent: for example 37 of 120 messages gives 3700 / 120 = 30.
                // MsgTotalnum must be nonzero, and MsgNum must not exceed it, so the value stays
                // within 0 to 100 for the progress bars.
                int progressValue = tag.MsgNum * 100 / tag.MsgTotalnum;
                ShowProgressStatus(Properties.Resources.MainForm_DspUpgrade, progressValue);
            }
        }
        #endregion

        #region 设备管理类中预置和拓扑管理的响应事件

        /// <summary>
        /// 预置下载完成
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Puts the keep-alive limit back to 4, the value the upgrade path overrides with
            // 600000.
            SubDevice.MAX_KEEP_ALIVE_TIME = 4;
            CloseProgressStatus();

            // Licence info is requested only after a scene download finishes.
            DevManager.GetLicenceInfo();
        }

        /// <summary>
        /// 预置下载中
        /// </summary>
        private void PresetManager_TopoDownLoading(object sender, NetEventArgs e)
        {
            TagNetMsg tag = (TagNetMsg)e.Obj;
            int progressValue = tag.MsgNum * 100 / tag.MsgTotalnum;
            ShowProgressStatus(Properties.Resources.MainForm_DownLoadTopo, progressValue);
        }

        /// <summary>
        /// 预置上传完成
        /// </summary>
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            CloseProgressStatus();
        }

        /// <summary>
        /// 预置上传中
        /// </summary>
        private void PresetManager_TopoUpLoading(object sender, NetEventArgs e)
        {
            TagNetMsg tag = (TagNetMsg)e.Obj;
            int progressValue = tag.MsgNum * 100 / tag.MsgTotalnum;
            ShowProgressStatus(Properties.Resources.MainForm_UploadTopo, progressValue);
        }
        #endregion

        #region 显示进度状态


        /// <summary>
        /// 显示进度状态
        /// </summary>
        private void ShowProgressStatus(string progressStr, int progressValue)
        {
            toolStripStatusLabel_Progress.Visible = true;
            progressBarInfoOem.Visible = true;
            // progressValue must lie within the bars' range, or setting Value throws.
            progressBarInfo.Value = progressValue; 
            progressBarInfoOem.Value = progressValue; 
            // For example, a progress text plus 30 shows as that text followed by "30%".
            toolStripStatusLabel_Progress.Text = progressStr + progressValue + "%";
        }
        #endregion

        #region 更新DCA数据
        /// <summary>
        /// 更新DCA数据
        /// </summary>
        private void UpdateDcaViewData()
        {
            // Exactly 8 DCA views are refreshed, so DcaViewList must hold at least 8 entries.
            for (int i = 0; i < 8; i++)
            {
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
        }
        #endregion

        #region 窗体菜单状态
        /// <summary>
        /// 如果VIEW显示，则菜单显示已选中
        /// </summary>
        public void OpenWindowMenuUpdate(object sender, EventArgs e)
        {
            //全部
            ToolStripMenuItem tsMenuItem = toolStrip_OpenAll;
            // Checked means at least one panel is still open. The text names the action the item
            // now offers.
            tsMenuItem.Checked = !_panelDetail.IsClosedAll();
            tsMenuItem.Text = tsMenuItem.Checked ? Properties.Resources.MainForm_OpenAllHidded : Properties.Resources.MainForm_OpenAllChecked;

            //输出
            tsMenuItem = toolStrip_OpenOutput;
            tsMenuItem.Checked = !_panelDetail.IsClosedOutput();
            tsMenuItem.Text = tsMenuItem.Checked ? Properties.Resources.MainForm_OpenOutputHidden : Properties.Resources.MainForm_OpenOutputChecked;

            //输入
            tsMenuItem = toolStrip_OpenInput;
            tsMenuItem.Checked = !_panelDetail.IsClosedInput();
            tsMenuItem.Text = tsMenuItem.Checked ? Properties.Resources.MainForm_OpenInputHidden : Properties.Resources.MainForm_OpenInputChecked;

            //搜索列表
            tsMenuItem = toolStrip_OpenSearchList;
            // In OEM mode _devListView is not used, so the check state is left as it is.
            if (!DeviceConfig.SysConfig.IsOem) tsMenuItem.Checked = _devListView.ShowList;
            tsMenuItem.Text = tsMenuItem.Checked ? Properties.Resources.MainForm_OpenSearchListHidden : Properties.Resources.MainForm_OpenSearchListChecked;
        }
        #endregion

        #region 窗体菜单方法
        /// <summary>
        /// 打开设备关于页面.
        /// </summary>
        private void AboutSubMenuItem_Click(object sender, EventArgs e)
        {
            if ((DeviceConfig.SysConfig.IsOem)|| _isNewTitleMenu)
            {
                FormAboutOem aboutForm = new FormAboutOem();
                aboutForm.ShowDialog(this);
            }
            else
            {
                ThemeForm.FormAbout aboutForm = new ThemeForm.FormAbout();
                aboutForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 打开客户详细设置页面.
        /// </summary>
        private void CCGenMenuItem_Click(object sender, EventArgs e)
        {
            ThemeForm.CcDForm fccd = new ThemeForm.CcDForm();
            fccd.StartPosition = FormStartPosition.CenterParent;
            fccd.ShowDialog(this);
        }

        /// <summary>
        /// 切换系统语言
        /// </summary>
        private void ChangeLanguageMenuItem_Click(object sender, EventArgs e)
        {
            // Tag must hold a culture name, since new CultureInfo throws on an unknown one.
            string language = (sender as ToolStripMenuItem).Tag.ToString();
            if (DeviceConfig.SysConfig.Language != language)
            {
                DeviceConfig.SysConfig.Language = language;
                DeviceConfig.SaveSysConfig();
                // The UI culture is set before ChangeLanguage so resources resolve in the new
                // language. Only the current thread's UI culture changes.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(DeviceConfig.SysConfig.Language);
                DeviceConfig.SysConfig.ChangeLanuage();
                ChangeLanguage();
                foreach (BaseView view in ViewCollection.Views)
                    view.ChangeLanguage();

                if (DeviceConfig.SysConfig.IsOem || _isNewTitleMenu)
                    _devListViewOem.ChangeLanuage();
                else _devListView.ChangeLanuage();
            }
        }

        /// <summary>
        /// 打开设备设定页面.
        /// </summary>
        private void DevSetMenuItem_Click(object sender, EventArgs e)
        {
            DevsetForm ddf = new DevsetForm();
            ddf.StartPosition = FormStartPosition.CenterParent;
            ddf.ShowDialog(this);
        }

        /// <summary>
        /// 关闭主窗体.
        /// </summary>
        private void ExitSubMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// 打开帮助页面.
        /// </summary>
        private void HelpSubMenuItem_Click(object sender, EventArgs e)
        {
            string path = DeviceConfig.HelpFilePath;
            if (path != string.Empty)
                Process.Start(path);
        }

        /// <summary>
        /// 连接设备命令菜单的单击事件.
        /// </summary>
        private void LinkSubMenuItem_Click(object sender, EventArgs e)
        {
            _devListView.BtAddDev_Click(sender, e);
        }

        /// <summary>
        /// 新建文件子菜单的单击事件.
        /// </summary>
        private void NewSubMenuItem_Click(object sender, EventArgs e)
        {
            // Yes saves first and then resets, No resets without saving, and Cancel leaves
            // everything as it is. If the save dialog is cancelled, the topology is still reset.
            DialogResult res = MessageBoxEx2.Show(Properties.Resources.MainForm_NewTopAsk, "", MessageBoxButtons.YesNoCancel);
            if (res != DialogResult.Cancel)
            {
                if (res == DialogResult.Yes)
                {
                    SaveFileDialog saveDialog = new SaveFileDialog();
                    saveDialog.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                    if (saveDialog.ShowDialog(this) == DialogResult.OK)
                        DevManager.CurrentVertex.Save(saveDialog.FileName);
                }

                DevManager.CurrentVertex.LoadDefaultTopo();
            }
        }

        /// <summary>
        /// 隐藏/显示所有的面板
        /// </summary>
        private void OpenAllForm(object sender, EventArgs e)
        {
            ToolStripMenuItem tsMenuItem = sender as ToolStripMenuItem;
            // The check state is flipped first, and the new state decides whether panels open or
            // close.
            tsMenuItem.Checked = !tsMenuItem.Checked;
            if (tsMenuItem.Checked)
                _panelDetail.OpenAllForm();
            else _panelDetail.CloseAllForm();
        }

        /// <summary>
        /// 隐藏所有输入
        /// </summary>
        private void OpenAllInputForm(object sender, EventArgs e)
        {
            ToolStripMenuItem tsMenuItem = sender as ToolStripMenuItem;
            tsMenuItem.Checked = !tsMenuItem.Checked;
            if (tsMenuItem.Checked)
                _panelDetail.OpenInputForm();
            else _panelDetail.CloseInputForm();
        }

        /// <summary>
        /// 隐藏所有输出
        /// </summary>
        private void OpenAllOutputForm(object sender, EventArgs e)
        {
            ToolStripMenuItem tsMenuItem = sender as ToolStripMenuItem;
            tsMenuItem.Checked = !tsMenuItem.Checked;
            if (tsMenuItem.Checked)
                _panelDetail.OpenOutputForm();
            else _panelDetail.CloseOutputForm();
        }

        /// <summary>
        /// 隐藏搜索列表
        /// </summary>
        private void OpenSearchList(object sender, EventArgs e)
        {
            ToolStripMenuItem tsMenuItem = sender as ToolStripMenuItem;
            // In OEM mode only the menu check toggles.
            if (!DeviceConfig.SysConfig.IsOem) _devListView.ShowList = !_devListView.ShowList;

            tsMenuItem.Checked = !tsMenuItem.Checked;
        }

        /// <summary>
        /// 打开文件子菜单的单击事件.
        /// </summary>
        private void OpenSubMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(openDialog.FileName);
                // The filter offers only *.dat, but a typed .xml name is still loaded. Any other
                // extension does nothing.
                switch (fi.Extension.ToLower())
                {
                    case ".xml":
                        DevManager.CurrentVertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, openDialog.FileName, false);
                        break;
                    case ".dat":
                        try
                        {
                            // With a device connected, the file is uploaded to a device scene;
                            // without one, it is loaded only into the local topology.
                            if (DevManager.CurrentDevice != null)
                            {
                                // 0xff means the OEM list has no current scene, and the upload
                                // then goes to scene 1.
                                int scene = _devListViewOem._currentScene != 0xff ? _devListViewOem._currentScene : 1;
                                DevManager.CurrentPresetInfo.UpLoad(scene, openDialog.FileName, BasicConfig.ModuleInfo.TopoKey);
                            }
                            else DevManager.CurrentVertex.Load(BasicConfig.ModuleInfo.TopoKey, openDialog.FileName, false);
                        }
                        catch
                        {
                            MessageBoxEx2.Show(Properties.Resources.Error_Data);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 打开旋钮功能菜单的单击事件
        /// </summary>
        private void PanelMenuItem_Click(object sender, EventArgs e)
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                PanelForm pf = new PanelForm(32, 32);
                pf.ShowDialog(this);
            }
            else
            {
                PanelForm pf = new PanelForm(16, 16);
                pf.ShowDialog(this);
            }
        }

        /// <summary>
        /// 打开用户登入页面.
        /// </summary>
        private void RegisterSubMenuItem_Click(object sender, EventArgs e)
        {
            RegisterForm rf = new RegisterForm();
            rf.ShowDialog();
        }

        /// <summary>
        /// 保存文件子菜单的单击事件.
        /// </summary>
        private void SaveSubMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(saveDialog.FileName);
                // As in the open handler, only .xml and .dat are handled. Other extensions save
                // nothing and give no message.
                switch (fi.Extension.ToLower())
                {
                    case ".xml":
                        DevManager.CurrentVertex.SaveToXmlFile(saveDialog.FileName);
                        break;
                    case ".dat":
                        DevManager.CurrentVertex.Save(saveDialog.FileName);
                        break;
                }
            }
        }

        /// <summary>
        /// 固件升级菜单的单击事件
        /// </summary>
        private void UpgradeSubMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = Properties.Resources.MainForm_UpgradeFile;
            if (openDialog.ShowDialog(this) == DialogResult.OK)
                if (openDialog.FileName.EndsWith(".upd"))
                {
                    // Raised before UpgradeDev starts, so the longer limit is already in force
                    // while the upgrade runs. PresetManager_TopoDownLoaded sets it back to 4.
                    SubDevice.MAX_KEEP_ALIVE_TIME = 600000;
                    DevManager.UpgradeDev(openDialog.FileName);

                    Upgrading upding = new Upgrading();
                    // Modal, so this handler does not return until the upgrade dialog is closed.
                    upding.ShowDialog();
                }
                else
                {
                    MessageBoxEx2.Show(Properties.Resources.MainForm_FileTypeError);
                }
        }
        #endregion

        #region 窗体尺寸变化
        /// <summary>
        /// 根据当前窗口大小设置各面板位置，并刷新显示
        /// </summary>
        public void MainForm_Resize(object sender, EventArgs e)
        {
            // Every exit path must resume all three layouts, including the early return below.
            this.SuspendLayout();
            panelInput.SuspendLayout();
            panelOutput.SuspendLayout();

            int width = 0;
            if (this.WindowState == FormWindowState.Maximized)
            {
                // When maximized, the primary screen's working-area width is used instead of the
                // form width.
                width = Screen.PrimaryScreen.WorkingArea.Width;
            }
            else {
                if (_isHaveBorder)
                    width = this.Width - 2;
                else width = this.Width - 2;
            }

            // In OEM mode and in the new title menu layout, with the device list shown, the list's
            // width is taken out of the usable width.
            width = DeviceConfig.SysConfig.IsOem || _isNewTitleMenu ? _devListViewOem.ShowList ? width - _devListViewOem.Width : width : width;

            // Before _panelDetail exists, nothing can be placed, so layout is resumed and the
            // method returns.
            if (_panelDetail == null)
            {
                panelInput.ResumeLayout(false);
                panelOutput.ResumeLayout(false);
                this.ResumeLayout(false);
                return;
            }

            panelDante.Size = new Size(this.Width, this.Height - panelMenu.Bottom);
            _devListViewOem.Size = new Size(152, Height - 110);
            _devListViewOem.Location = new Point(_devListViewOem.ShowList? 0 : -(_devListViewOem.Width - 2), 50);
            // The detail panel takes 0.5277778 of the form height; for example, a height of 720
            // gives 380.
            _panelDetail.Size = new System.Drawing.Size(DeviceConfig.SysConfig.IsOem ? width: width, (int)(Height*0.5277778f));
            _panelDetail.Location = new Point(_devListViewOem.Right, panelMenu.Bottom);

            // A 25-pixel gap is kept on each side for the quick panels, or none when they are
            // hidden.
            int space = 25;
            if (!_isShowQuickControl) space = 0;
            quickInputPanel.Visible = _isShowQuickControl;
            quickOutputPanel.Visible = _isShowQuickControl;

            panelTel.Width = 64;
            // For example, a non-maximized, non-OEM form of width 1282 gives 1280 − 50 − 4 = 1226.
            width = this.WindowState == FormWindowState.Maximized ? width - (space * 2) : width - (space * 2) - 4;


            // Holds the USB panel's width, or 0 when there is no USB panel. panelPlayH is always
            // 0.
            int usbPanelHeight = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? uPanel_UsbPlay.Width : 0;
            int panelPlayH = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? 0 : 0;
            // With TEL, the 64-pixel panelTel width set above is reserved.
            int ttelPanelHeight = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? panelTel.Width : 0;

            uPanel_UsbPlay.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;

            if (DeviceConfig.SysConfig.IsOem)
                _devListViewOem.Size = new Size(_devListViewOem.Width, statusStrip.Top - panelMenu.Bottom);
            // Assumes the first child is an InputCollectionView whose flow panel has at least one
            // strip, and that all strips are as wide as the first.
            UFlowLayoutPanel ptView = ((InputCollectionView)panelInput.Controls[0]).PageFlowLayoutPanel;
            // A scroll bar is needed when half the remaining width is smaller than the strips'
            // total width plus 4. For example, 1226 / 2 = 613 and 8 strips of 76 give 612, so no
            // bar is shown.
            hvScrollBar_in.Visible = (width - (usbPanelHeight) - (panelPlayH) - (ttelPanelHeight)) / 2 < ptView.Controls.Count * ptView.Controls[0].Width+4;
            UFlowLayoutPanel ptView1 = ((OutputCollectionView)panelOutput.Controls[0]).PageFlowLayoutPanel;
            hvScrollBar_out.Visible = (width - (usbPanelHeight) - (panelPlayH) - (ttelPanelHeight)) / 2 < ptView1.Controls.Count * ptView1.Controls[0].Width+4;
            // Both bars are shown together, so the input and output panels keep the same height.
            if (hvScrollBar_out.Visible||hvScrollBar_in.Visible)
            {
                hvScrollBar_out.Visible = true;
                hvScrollBar_in.Visible = true;
            }                

            panelInput.Top = _panelDetail.Bottom+1;
            panelInput.Left = _panelDetail.Left + space;
            // The height loses 20 when a bar shows, leaving room for the 17-pixel bar placed under
            // the panel. IOSpace is subtracted only when the USB panel is hidden.
            panelInput.Size = new Size((width - (usbPanelHeight) - (panelPlayH) - (ttelPanelHeight)) / 2 - (uPanel_UsbPlay.Visible?0: IOSpace), statusStrip.Top - _panelDetail.Bottom- (hvScrollBar_in.Visible?20:2));
            if (hvScrollBar_in.Visible)
            {
                hvScrollBar_in.Size = new Size(panelInput.Width, 17);
                hvScrollBar_in.Location = new Point(panelInput.Left+2, panelInput.Bottom);
                // The scroll range is the content extent minus the visible width, and the position
                // returns to 0 on every resize.
                hvScrollBar_in.Maximum = ptView.HorizontalScroll.Maximum - ptView.Width;
                hvScrollBar_in.Value = 0;
            }

            uPanel_UsbPlay.Top = panelInput.Top;
            uPanel_UsbPlay.Left = panelInput.Right+2;
            int h = panelInput.BorderWidth >0? panelInput.Size.Height - (int)(panelInput.BorderWidth )*2: panelInput.Size.Height - 2;
            uPanel_UsbPlay.Size = new Size(uPanel_UsbPlay.Width,h+20);

            panelPlay.Top = 0;
            panelPlay.Left = 0;
            // The play and USB parts take 158/275 and 117/275 of the height, with the 2-pixel line
            // between them. For example, 275 gives 158 + 2 + 117.
            panelPlay.Size = new Size(panelPlay.Width, (int)(uPanel_UsbPlay.Height*158f/275f));
            pic_splitLine.Size = new Size(uPanel_UsbPlay.Width, 2);
            pic_splitLine.Location = new Point(0, panelPlay.Bottom);
            panel_USB.Top = pic_splitLine.Bottom;
            panel_USB.Left = 0;
            panel_USB.Size = new Size(panel_USB.Width, (int)(uPanel_UsbPlay.Height * 117f / 275f));

            panelOutput.Top = _panelDetail.Bottom + 1;
            // Output always mirrors the input panel's size.
            panelOutput.Size = panelInput.Size;
            // Output sits 1 pixel over the USB panel's right edge, or, with no USB panel, after
            // the input panel plus a gap of 2 × IOSpace.
            panelOutput.Left = uPanel_UsbPlay.Visible ? uPanel_UsbPlay.Right - 1 : panelInput.Right + (uPanel_UsbPlay.Visible ? 0 : IOSpace * 2);
            // With TEL, panelTel takes the width reserved for it where the output panel would
            // start, as high as the USB panel, and the output panel follows it.
            panelTel.Location = new Point(panelOutput.Left, panelInput.Top);
            panelTel.Height = uPanel_UsbPlay.Height;
            panelOutput.Left += ttelPanelHeight;
            if (hvScrollBar_out.Visible)
            {
                hvScrollBar_out.Size = new Size(panelOutput.Width, 17);
                hvScrollBar_out.Location = new Point(panelOutput.Left + 2, panelOutput.Bottom);
                hvScrollBar_out.Maximum = ptView1.HorizontalScroll.Maximum - ptView1.Width;
                hvScrollBar_out.Value = 0;
            }

            quickInputPanel.Top = _panelDetail.Bottom + 1;
            quickInputPanel.Left = 2;
            // On Dante64 the third quick input button is hidden regardless of IsShowQicBtn, so the
            // list must hold at least 3 buttons.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64) _mBtnQuickInput[2].Visible = false;

            quickOutputPanel.Top = _panelDetail.Bottom + 1;
            quickOutputPanel.Left = panelOutput.Location.X + panelOutput.Width;
            // In the new title menu layout the GPIO panel is right-aligned; otherwise it sits at x
            // = 340.
            pnlGpio.Location = new Point(_isNewTitleMenu ? this.Width - pnlGpio.Width-2: 340, statusStrip.Location.Y + 2);
            statusStrip.Width = this.Width - 2;
            IsQuickScrollEnable();

            // The Dante view is kept on top after the other panels move.
            if (panelDante.Visible)
            { 
                panelDante.BringToFront();
            }

            // The inner panels lay out immediately, while the form's own pending layout is not
            // forced.
            panelInput.ResumeLayout();
            panelOutput.ResumeLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 窗体关闭事件
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosing has already logged off. Environment.Exit then ends the process,
            // including any foreground threads.
            Environment.Exit(Environment.ExitCode);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.LoginOff();
        }
        #endregion

        #region 窗体快捷键
        /// <summary>
        /// 窗体快捷键
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.M:
                        if (radioCheckButton_M.Value != null)
                            radioCheckButton11.Value.Value = !(Boolean)radioCheckButton11.Value.Value;
                        break;
                    case Keys.C:
                        ClipboardOperate.Copy();
                        break;
                    case Keys.V:
                        ClipboardOperate.Paste();
                        break;
                    case Keys.A:
                        SelectedBinding.CurrentGroupSelectAll();
                        break;
                    case Keys.B:
                        if(DevManager.CurrentDevice!=null)
                        Clipboard.SetDataObject(DevManager.CurrentDevice.DeviceSerialNo);
                        break;
                   
                }
            }
        }
        #endregion

        #region 窗体事件

        /// <summary>
        /// 当面板Play的显示状态改变后，重置MainForm的大小。
        /// </summary>
        private void Panel_Play_VisibleChanged(object sender, EventArgs e)
        {
            // Re-layout happens only once the detail panel exists and a device is connected.
            if (_panelDetail!=null&& DevManager.CurrentDevice != null)
                MainForm_Resize(null, null);
        }
        #endregion

        private void danteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created once and reused for later clicks.
            if (danteRouteForm == null)
            {
                danteRouteForm = new DanteRouteForm();
            }
            danteRouteForm.ShowDialog();
        }

        private void danteViewTool_Click(object sender, EventArgs e)
        {
#if !MONO
            //设置主窗口
            panelDante.BringToFront();
            // The Dante control is created on the first click only. The main window handle is set
            // before creating it so its pop-ups open above this form.
            if (danteControl == null)
            {
                //设置父窗体,为了让弹出的窗体位于主窗体之上
                WindowsHelper.WinformMainWindow = this.Handle;

                this.elementHost1.SendToBack();
                danteControl = new DanteUi.UserControl1();
            }
            // Reassigned on every click, including when the control already exists.
            this.elementHost1.Child = danteControl;
            
            pnlGpio.SendToBack();

            panelDante.Size = new System.Drawing.Size(this.Width, this.Height - panelMenu.Bottom);
            panelDante.Location = new System.Drawing.Point(0, panelMenu.Bottom);
            panelDante.Visible = true;
#endif
        }



        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // The base handler runs first so m.Result keeps its normal hit-test value; it is
                // replaced only when the cursor is inside one of the 3-pixel border bands below.
                // LParam holds screen coordinates, x in the low 16 bits and y in the high 16 bits,
                // and the offset turns them into form-relative coordinates.
                case 0x84://WM_NCHITTEST：判断鼠标位置
                    base.WndProc(ref m);
                    Point vPoint = new Point(unchecked((short)(long)m.LParam), unchecked((short)((long)m.LParam >> 16)));
                    vPoint.Offset(-this.Left, -this.Top);

                    //アプリケーション画面上端
                    var rectTop = new Rectangle(3, 0, this.Width - 6, 3);
                    //アプリケーション画面左端
                    var rectLeft = new Rectangle(0, 3, 3, this.Height - 6);
                    //アプリケーション画面右端
                    var rectRight = new Rectangle(this.Width - 3, 3, 3, this.Height - 6);
                    //アプリケーション画面下端
                    var rectBottom = new Rectangle(3, this.Height - 3, this.Width - 6, 3);
                    //アプリケーション画面左上端
                    var rectTopLeft = new Rectangle(0, 0, 3, 3);
                    //アプリケーション画面左下端
                    var rectBottomLeft = new Rectangle(0, this.Height - 3, 3, 3);
                    //アプリケーション画面右上端
                    var rectTopRight = new Rectangle(this.Width - 3, 0, 3, 3);
                    //アプリケーション画面右下端
                    var rectBottomRight = new Rectangle(this.Width - 3, this.Height - 3, 3, 3);

                    // 12, 10, 11, 15, 13, 16, 14 and 17 are the Win32 HTTOP, HTLEFT, HTRIGHT,
                    // HTBOTTOM, HTTOPLEFT, HTBOTTOMLEFT, HTTOPRIGHT and HTBOTTOMRIGHT codes, which
                    // make Windows start a resize from that edge or corner.
                    if (rectTop.Contains(vPoint))
                    {
                        //上方向のサイズ変更
                        m.Result = (IntPtr)12;
                    }
                    else if (rectLeft.Contains(vPoint))
                    {
                        //左方向のサイズ変更
                        m.Result = (IntPtr)10;
                    }
                    else if (rectRight.Contains(vPoint))
                    {
                        //右方向のサイズ変更
                        m.Result = (IntPtr)11;
                    }
                    else if (rectBottom.Contains(vPoint))
                    {
                        //下方向のサイズ変更
                        m.Result = (IntPtr)15;
                    }
                    else if (rectTopLeft.Contains(vPoint))
                    {
                        //左上方向のサイズ変更
                        m.Result = (IntPtr)13;
                    }
                    else if (rectBottomLeft.Contains(vPoint))
                    {
                        //左下方向のサイズ変更
                        m.Result = (IntPtr)16;
                    }
                    else if (rectTopRight.Contains(vPoint))
                    {
                        //右上方向のサイズ変更
                        m.Result = (IntPtr)14;
                    }
                    else if (rectBottomRight.Contains(vPoint))
                    {
                        //右下方向のサイズ変更
                        m.Result = (IntPtr)17;
                    }

                    break;

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // OR-ing keeps every style from the base class and only adds the minimize-box bit.
                createParams.Style |= 0x00020000;//WS_MINIMIZEBOX 

                return createParams;
            }
        }

        private void mainViewTool_Click(object sender, EventArgs e)
        {
            panelDante.Visible = false;
            pnlGpio.BringToFront();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
