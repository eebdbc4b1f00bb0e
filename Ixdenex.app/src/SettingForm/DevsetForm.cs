/*
 * Builds the device settings dialog: a tree of setting pages on the left and a panel, uPanel2,
 * that hosts the selected page on the right. The constructor trims and extends the designer's node
 * list according to module capabilities in BasicConfig, such as Dante, TEL, USB, GPIO and double
 * DSP. Selecting a node creates its page form once, caches it in the node's Tag, embeds it in
 * uPanel2 and resizes the dialog around it; later selections reuse the cached form. The dialog
 * closes itself on a successful Dante reset reply or a device logoff, and when closing it closes
 * the cached pages of the top-level nodes and their children, then unsubscribes from DevManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
    public class DevsetForm : Form
    {


        /// <summary>
        /// 递归控件 调整字体大小
        /// </summary>
        /// <param name="parent"></param>
        private void ChangeFontSize(Control.ControlCollection parent)
        {
            // Walks the whole control tree depth first, so nested panels and their children get
            // the global font family too; each control keeps its own point size.
            foreach (Control item in parent)
            {
                item.Font = new System.Drawing.Font(DevManager.GlobalFont.FontFamily, item.Font.Size);
                if (item.HasChildren)
                {
                    ChangeFontSize(item.Controls);
                }
            }
        }
        /// <summary>
        /// 是否存在音频流配置屏
        /// </summary>
        private readonly bool _ishaveAudioStream = false;
        /// <summary>
        /// Starts as true but is always overwritten in the constructor, which a readonly field
        /// allows.
        /// </summary>
        readonly bool _isHaveGpio=true;
        public DevsetForm()
        {
            InitializeComponent();
            ChangeFontSize(Controls);
            // The audio stream node is added only while _ishaveAudioStream is true, and that field
            // is false as declared.
            if (_ishaveAudioStream) treeView1.Nodes.Add(treeNode19);
            
            //判断是否有gpio[由于DE8没有gpio所以需要判断]
            _isHaveGpio = !BasicConfig.ModuleInfo.IsHavePower; 
            // GPIO pages are appended at the end of the tree, after the designer nodes.
            if (_isHaveGpio)
            {
                treeView1.Nodes.Add(GpioViewInit());
            }

            // DevManager events are subscribed here and must be removed in DevsetForm_FormClosing;
            // otherwise the event keeps the closed form reachable and its handlers keep running.
            DevManager.DanteEvent += DResHandle;
            TreeNode telNode = new TreeNode("电话配置")
            {
                Name = "TelForm",
            };
            //03.30需求加 处理普通采集盒在非独立模式下的通道配置
            TreeNode channelConfigNode = new TreeNode("通道配置")
            {
                Name = "ChanConfigForm"
            };

            TreeNode usbNode = new TreeNode(Properties.Resources.USB_Config)
            {
                Name = "UsbForm"
            };

            // The Dante branch only renames the designer's Dante children; the other branch
            // removes the whole DanteForm node.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveTEL)//主机，NF2_16_除去TEL，普通采集卡除去独立配置页面及DP-TEL加无 在调度信息-Dante配置-DanteStatus中
            {
                TreeNode danteNode = new TreeNode("Dante配置")
                {
                    Name = "Dante"
                };

                //需求变更文字显示
                treeView1.Nodes["DanteForm"].Nodes["DanteStatus"].Text = Resources.Dante_Status;
                treeView1.Nodes["DanteForm"].Nodes["DanteDev"].Text = Resources.Dante_Dev_Conf;
                treeView1.Nodes["DanteForm"].Nodes["DanteNet"].Text = Resources.Dante_Net_Conf;
                treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Text = Resources.DanteChnView_Chn_Conf;
                //双调度模块 去除dante配置中的通道配置 add on 2019-03-19
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp &&
                    !BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                {
                    // This runs only with double DSP and the block at 97 only without it, so
                    // DanteChnView is never removed twice, which would fail on a null node.
                    treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Remove();
                }
            }
            else
            {
                treeView1.Nodes["DanteForm"].Remove();
            }

            //若独立配置， 去掉DanteChnView项
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                // ContainsKey guards against the else branch above having already removed
                // DanteForm.
                if (treeView1.Nodes.ContainsKey("DanteForm"))
                    treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Remove();
            }

            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)//目前支持TEL功能的有NF8、NF216、设备管理器
            {
                telNode.Text = Resources.TEL_Conf;
                // Index 5 places TEL right after SceneForm and before VoiceForm in the designer
                // order UserForm, DevSetting, NetCfgForm, SetserialForm, SceneForm, VoiceForm.
                treeView1.Nodes.Insert(5, telNode);
            }
            
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)  
            {
                // USB goes directly after TEL when TEL exists, otherwise into the same slot TEL
                // would have taken.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                    treeView1.Nodes.Insert(6, usbNode);
                else
                    treeView1.Nodes.Insert(5, usbNode);
            }

            if (!BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal && !BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                // Inserted last at index 5, so it pushes TEL and USB down; with all three the
                // order from index 4 is SceneForm, channel config, TEL, USB, VoiceForm.
                treeView1.Nodes.Insert(5, channelConfigNode);
            }

            treeView1.Select();
            ////监听设备的掉线
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            // Right-aligns the close button with uPanel1 and places it 5 pixels below it.
            button1.Location = new System.Drawing.Point(uPanel1.Right - button1.Width, uPanel1.Bottom + 5);
        }

        /// <summary>
        /// Builds a GPIO parent with eight children named GPIO-1 to GPIO-8; the parent gets only a
        /// Text, so its empty Name lands in the final else branch of treeView1_AfterSelect and
        /// shows just a title.
        /// </summary>
        TreeNode GpioViewInit()
        {
            TreeNode treeNode12 = new TreeNode("GPIO-1");
            TreeNode treeNode13 = new TreeNode("GPIO-2");
            TreeNode treeNode14 = new TreeNode("GPIO-3");
            TreeNode treeNode15 = new TreeNode("GPIO-4");
            TreeNode treeNode16 = new TreeNode("GPIO-5");
            TreeNode treeNode17 = new TreeNode("GPIO-6");
            TreeNode treeNode18 = new TreeNode("GPIO-7");
            TreeNode treeNode31 = new TreeNode("GPIO-8");
            treeNode12.Text = "GPIO-1";
            treeNode12.Name = "GPIO-1";
            treeNode13.Text = "GPIO-2";
            treeNode13.Name = "GPIO-2";
            treeNode14.Text = "GPIO-3";
            treeNode14.Name = "GPIO-3";
            treeNode15.Text = "GPIO-4";
            treeNode15.Name = "GPIO-4";
            treeNode16.Text = "GPIO-5";
            treeNode16.Name = "GPIO-5";
            treeNode17.Text = "GPIO-6";
            treeNode17.Name = "GPIO-6";
            treeNode18.Text = "GPIO-7";
            treeNode18.Name = "GPIO-7";
            treeNode31.Text = "GPIO-8";
            treeNode31.Name = "GPIO-8";
            TreeNode gnode = new TreeNode("GPIO",
                new[] {treeNode12, treeNode13, treeNode14, treeNode15, treeNode16, treeNode17, treeNode18, treeNode31});
            return gnode;
        }
        private void DResHandle(object sender, NetEventArgs e)
        {
            // Failed replies are ignored, so a rejected reset leaves the dialog open.
            if (e.Result != StrCode.Suc)
            {
                return;
            }
            // Of the successful Dante replies only Resetsystem, the answer to a reboot of the
            // card, closes the dialog.
            if ((EMsgDante)e.MsgSub != EMsgDante.Resetsystem) return;
            Close();
        }
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // The message box appears only for the Over and OverOut results, but the dialog closes
            // on every logoff.
            if (e.Result == StrCode.Over || e.Result == StrCode.OverOut) MessageBoxEx2.Show(Resources.MessageBox_DeviceOff);
            Close();

        }

        private void AddTagToTree(Form tf, TreeNode tn)
        {
            tn.Tag = tf;
            // A Form must stop being top-level before WinForms lets it be added to another
            // control's collection.
            tf.TopLevel = false;
            // Mono still applies CenterScreen to a form that is not top-level, moving it out of
            // the panel; placed by hand, as Windows does for a child form.
            tf.StartPosition = FormStartPosition.Manual;
            tf.FormBorderStyle = FormBorderStyle.None;
            tf.Location = new System.Drawing.Point(1, 1);
            // The page stays in uPanel2 for the dialog's lifetime; switching pages only hides and
            // shows these children.
            uPanel2.Controls.Add(tf);
        }

        private void ClaerUpanl()
        {
            // Hides every hosted page instead of removing it, so each cached form keeps its state
            // for the next selection.
            foreach (Control control in uPanel2.Controls)
            {
                control.Visible = false;
            }

        }
        /// <summary>
        /// 树状
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var tn = e.Node;
            // A non-null Tag means the page was built on an earlier selection, so creation is
            // skipped.
            if (tn.Tag == null)
            {
                switch (tn.Name)
                {
                    case "UserForm":
                        var uf = new UserForm();
                        AddTagToTree(uf, tn);
                        break;
                    case "DevSetting":
                        DevSetting ds = new DevSetting();
                        AddTagToTree(ds, tn);
                        break;
                    case "NetCfgForm":
                        NetCfgForm ncf = new NetCfgForm();
                        AddTagToTree(ncf, tn);
                        break;
                    case "SetserialForm":
                        SetserialForm stf = new SetserialForm();
                        AddTagToTree(stf, tn);
                        break;
                    case "SceneForm":
                        SceneForm sf = new SceneForm();
                        AddTagToTree(sf, tn);
                        break;
                    case "VoiceForm":
                        VoiceForm df = new VoiceForm();
                        AddTagToTree(df, tn);
                        break;

                    case "AudioStreamForm":
                        if (_ishaveAudioStream)
                        {
                            AudioStreamForm frm = new AudioStreamForm();
                            AddTagToTree(frm, tn);
                        }

                        break;
                    case "ChanConfigForm":
                        ChanConfigForm chanConf = new ChanConfigForm();
                        AddTagToTree(chanConf, tn);
                        break;
                    default:

                        if (tn.Name.Contains("GPIO"))
                        {
                            // Drops the five characters "GPIO-", so GPIO-3 yields "3"; the page
                            // receives the zero-based index 2.
                            string gpioindex = tn.Name.Substring(5);
                            try
                            {
                                var index = Convert.ToInt16(gpioindex);
                                if (index >= 1 && index <= 8)
                                {
                                    // Dante1616 modules use GpioDForm; all others use GpioForm,
                                    // and both take the same zero-based channel.
                                    if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                                    {
                                        GpioDForm g = new GpioDForm(index - 1);
                                        AddTagToTree(g, tn);
                                    }
                                    else
                                    {
                                        GpioForm g = new GpioForm(index - 1);
                                        AddTagToTree(g, tn);
                                    }
                                }
                                else
                                {
                                    // An out-of-range number shows the node's title over an empty
                                    // panel and caches no page.
                                    configName.Text = tn.Text;
                                    ClaerUpanl();
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A name that does not parse as a number, for example one with
                                // text after the dash, is written to the console and leaves an
                                // empty panel.
                                Console.WriteLine(ex);
                                ClaerUpanl();
                                return;
                            }
                        }
                        else if (tn.Name.Contains("Dante"))
                        {
                            switch (tn.Name)
                            {
                                case "DanteStatus":
                                    {
                                        var dst = new DanteStatus();
                                        AddTagToTree(dst, tn);
                                    }

                                    break;
                                case "DanteDev":
                                    {
                                        var de = new DanteDev();
                                        AddTagToTree(de, tn);
                                    }
                                    break;
                                case "DanteNet":
                                    {
                                        var dn = new DanteNet();
                                        AddTagToTree(dn, tn);
                                    }
                                    break;
                                case "DanteChnView":
                                    {
                                        var dn = new DanteChnView();
                                        AddTagToTree(dn, tn);
                                    }
                                    break;
                                default:
                                    // Names containing Dante without a page of their own, such as
                                    // the DanteForm parent, show only their title.
                                    configName.Text = tn.Text;
                                    ClaerUpanl();
                                    return;
                            }
                        }
                        else if (tn.Name.Contains("TelForm"))
                        {
                            var tel = new TelCfgForm();
                            AddTagToTree(tel, tn);
                        }
                        else if (tn.Name.Contains("UsbForm"))
                        {
                            var usb = new UsbCfgForm();
                            AddTagToTree(usb, tn);
                        }
                        else
                        {
                            // Nodes without a page, including the GPIO parent, show their title
                            // over an empty panel and get no Tag.
                            configName.Text = tn.Text;
                            ClaerUpanl();
                            return;
                        }
                        break;
                }
            }
            //gpio设置在选中时去加载数据
            var tag = tn.Tag as Form;
            // GPIO pages reload their data on every selection, not only on first creation, so they
            // show current values.
            if (tag is GpioForm) ((GpioForm)tag).LoadData();
            if (tag is GpioDForm) ((GpioDForm)tag).LoadData();
            configName.Text = tn.Text;

            // The page size drives the dialog size, so layout runs before the page is shown.
            AutoLayout(tag.Width, tag.Height);
            // Hides all pages, including the one just selected; Show on the next lines makes it
            // the only visible one.
            ClaerUpanl();
            tag.BringToFront();
            tag.Show();

        }

        /// <summary>
        /// 布局
        /// </summary>
        /// <param name="inWidth"></param>
        /// <param name="inHeight"></param>
        private void AutoLayout(int inWidth, int inHeight)
        {
            // Everything is sized around the page. A 557x391 page gives a 561x395 uPanel2, a
            // 780-wide form with a 495-high client area, a 750x446 uPanel1 and a 559-wide title;
            // the close button, anchored to the bottom, stays below uPanel1.
            uPanel2.Size = new System.Drawing.Size(inWidth + 4, inHeight + 4);
            // The page area's top-left corner is reset to its designer position each time; only
            // sizes depend on the page.
            uPanel2.Location = new System.Drawing.Point(176, 36);
            this.Width = inWidth + 223;
            this.ClientSize = new System.Drawing.Size(ClientSize.Width, inHeight + 104);
            uPanel1.Width = Width - 30;
            uPanel1.Height = inHeight + 55;
            uPanel1.Location = new System.Drawing.Point(10, 12);

            configName.Width = inWidth + 2;

        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DevsetForm_Load(object sender, EventArgs e)
        {
            // BindPresetEvent is called only when a device is current.
            if (DevManager.CurrentDevice != null)
            {
                DevManager.BindPresetEvent(); //读取Gpio
            }
            InitUi();
        }

        private void SetText(string key, string text)
        {
            // Only top-level nodes are searched, and absent keys are skipped, such as
            // ChanConfigForm when the constructor did not insert it.
            if (treeView1.Nodes.ContainsKey(key))
                treeView1.Nodes[key].Text = text;
        }

        private void InitUi()
        {
            button1.Text = Resources.DevsetForm_Close;

            // The resource texts replace the designer's Chinese labels once the form loads.
            SetText("UserForm", Resources.DevsetForm_UserForm);
            SetText("NetCfgForm", Resources.DevsetForm_NetCfgForm);
            SetText("SetserialForm", Resources.DevsetForm_SetserialForm);
            SetText("SceneForm", Resources.DevsetForm_SceneForm);
            SetText("VoiceForm", Resources.DevsetForm_VoiceForm);
            SetText("DevSetting", Resources.DevsetForm_DevSetting);
            SetText("ChanConfigForm",Resources.ChanConfigForm_Text);
        }

        private void DevsetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //从设备信息界面过来的页面在关闭时因为树状显示无法关闭，在本页面关闭时做关闭处理
            foreach (TreeNode treeNode in treeView1.Nodes)
            {

                // Cached pages live only in Tags at the top level and one level below, which
                // covers both GPIO and Dante children.
                var tag = treeNode.Tag as Form;
                tag?.Close();
                if (treeNode.Nodes.Count > 0)
                {
                    // Nodes without a cached page have a null Tag, which OfType drops.
                    foreach (var f in treeNode.Nodes.Cast<TreeNode>().Select(nbb => nbb.Tag).OfType<Form>())
                    {
                        f.Close();
                    }
                }
            }
            // Matches the two subscriptions made in the constructor.
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DanteEvent -= DResHandle;
        }
        
        /// <summary>
        /// 音频流模式配置
        /// </summary>
        private TreeNode treeNode19 = new TreeNode("音频流");

        #region FormUI code 窗体代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container; hosted page forms are children of uPanel2 and go
            // with the control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("用户管理");
            TreeNode treeNode2 = new TreeNode("设备管理");
            TreeNode treeNode3 = new TreeNode("网络设置");
            TreeNode treeNode4 = new TreeNode("串口设置");
            TreeNode treeNode5 = new TreeNode("场景管理");
            TreeNode treeNode8 = new TreeNode("摄像跟踪");
            TreeNode treeNode10 = new TreeNode("DanteStatus");
            TreeNode treeNode11 = new TreeNode("DanteDev");
            TreeNode treeNode20 = new TreeNode("DanteNet");
            TreeNode treeNode21 = new TreeNode("DanteChnView");
            TreeNode treeNode22 = new TreeNode("Dante", new TreeNode[] {
            treeNode10,
            treeNode11,
            treeNode20,
            treeNode21});
            this.button1 = new System.Windows.Forms.Button();
            this.uPanel1 = new global::Ixdenex.gui.UserControls.UPanel();
            this.configName = new System.Windows.Forms.Label();
            this.uPanel2 = new global::Ixdenex.gui.UserControls.UPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(693, 470);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.uPanel1.Controls.Add(this.configName);
            this.uPanel1.Controls.Add(this.uPanel2);
            this.uPanel1.Controls.Add(this.treeView1);
            this.uPanel1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.IsDisplay3DBoder = true;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(10, 12);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(746, 446);
            this.uPanel1.TabIndex = 0;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // configName
            // 
            this.configName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.configName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.configName.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.configName.Location = new System.Drawing.Point(176, 6);
            this.configName.Name = "configName";
            this.configName.Size = new System.Drawing.Size(561, 23);
            this.configName.TabIndex = 3;
            this.configName.Text = "label1";
            this.configName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uPanel2
            // 
            this.uPanel2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel2.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.uPanel2.IsDisplay3DBoder = true;
            this.uPanel2.IsOpenSign = false;
            this.uPanel2.Location = new System.Drawing.Point(176, 36);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Selected = false;
            this.uPanel2.ShowText = "";
            this.uPanel2.Size = new System.Drawing.Size(561, 395);
            this.uPanel2.TabIndex = 2;
            this.uPanel2.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel2.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.treeView1.ItemHeight = 25;
            this.treeView1.Location = new System.Drawing.Point(13, 6);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "UserForm";
            treeNode1.Text = "用户管理";
            treeNode2.Name = "DevSetting";
            treeNode2.Text = "设备管理";
            treeNode3.Name = "NetCfgForm";
            treeNode3.Text = "网络设置";
            treeNode4.Name = "SetserialForm";
            treeNode4.Text = "串口设置";
            treeNode5.Name = "SceneForm";
            treeNode5.Text = "场景管理";
            treeNode8.Name = "VoiceForm";
            treeNode8.Text = "摄像跟踪";
            treeNode10.Name = "DanteStatus";
            treeNode10.Text = "DanteStatus";
            treeNode11.Name = "DanteDev";
            treeNode11.Text = "DanteDev";
            treeNode20.Name = "DanteNet";
            treeNode20.Text = "DanteNet";
            treeNode21.Name = "DanteChnView";
            treeNode21.Text = "DanteChnView";
            treeNode22.Name = "DanteForm";
            treeNode22.Text = "Dante";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode8,
            treeNode22});
            this.treeView1.Size = new System.Drawing.Size(157, 432);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // DevsetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(768, 495);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.uPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 290);
            this.Name = "DevsetForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DevsetForm_FormClosing);
            this.Load += new System.EventHandler(this.DevsetForm_Load);
            this.uPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Frame holding the tree, the title label and the page area; AutoLayout resizes it with
        /// each page.
        /// </summary>
        private UPanel uPanel1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Hosts the embedded page forms created in treeView1_AfterSelect.
        /// </summary>
        private UPanel uPanel2;
        /// <summary>
        /// Title bar above the page area, set to the selected node's text.
        /// </summary>
        private System.Windows.Forms.Label configName;

        #endregion
    }
}
