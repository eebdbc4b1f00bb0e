/*
 * Shows an about dialog whose text is filled in at construction from device configuration, the
 * current device and localized resources. The constructor builds the controls, then switches every
 * control to the global font family while keeping each control's size. It then loads an optional
 * logo and fills the labels, hiding those whose data is absent. OK closes the form, and the
 * website link opens the configured address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using Ixdenex.bas.Configuration;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.app.Properties;

namespace Ixdenex.app.ThemeForm
{
    public class FormAboutOem : Form
    {
        private Label Label_CompanyName;
        private Label Label_Version;
        private Label Label_Name;
        private Button Button_OK;
        private PictureBox pictureBox_AboutLogo;
        private Label Label_Time;
        private Label lblDeviceVer;
        private LinkLabel Label_Website;
        private TextBox serial_no;
        private Label label_DevName;
        private IContainer components = null;

		/// <summary>
		/// Walks the control tree depth-first. Each control gets a new Font in the global family at
		/// its own current size, so the relative sizes set in the designer are kept.
		/// </summary>
		private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control childCtrl in parent)
            {
                childCtrl.Font = new Font(DevManager.GlobalFont.FontFamily, childCtrl.Font.Size);
                if (childCtrl.HasChildren)
                { 
                    ChangeFontSize(childCtrl.Controls as Control.ControlCollection); 
                }
            }
        }

        public FormAboutOem()
        {
            InitializeComponent();

			// Must follow InitializeComponent, since the controls only exist after it.
			ChangeFontSize(Controls);

            serial_no.Visible = !DeviceConfig.SysConfig.IsHideSerialNum;

            string logoPngPath = Path.Combine(DeviceConfig.CompanyConfigDicFullPath, "logo.png");
            // When the file is missing, the picture box stays blank because its error and initial
            // images are null.
            if (File.Exists(logoPngPath))
            {
                Image img = Image.FromFile(logoPngPath);
                pictureBox_AboutLogo.BackgroundImage = img;
            }

            Label_Name.Text = Resources.About_Name + BasicConfig.ModuleInfo.VersionName;

            if (null != DevManager.CurrentDevice)
            {
                // The designer starts this label hidden, so it appears only with a current device,
                // IsDefName false and IsHideDevName false.
                if (!DeviceConfig.SysConfig.IsDefName)
                {
                    label_DevName.Visible = DeviceConfig.SysConfig.IsHideDevName ? false : true;
                    label_DevName.Text = Resources.DevForm_DevName + "：" + DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias;
                }
            }
            else
            {
                label_DevName.Visible = false;
            }


            Label_Version.Text = Resources.About_Version + DeviceConfig.SysConfig.DevMainVersion;
            if (null != DeviceConfig.CompanyInfo)
            {
                Label_CompanyName.Text = DeviceConfig.CompanyInfo.CompanyName;
                Label_Website.Text = DeviceConfig.CompanyInfo.WebSites;

                // A blank or whitespace-only name hides the label, while the website text is still
                // shown.
                if (DeviceConfig.CompanyInfo.CompanyName.Trim() == "")
                    Label_CompanyName.Visible = false;
            }
            else
            {
                Label_CompanyName.Visible = false;
            }

            Label_Time.Text = Resources.About_Time;

            // Appended with no separator, so any spacing must come from the resources themselves.
            Label_Time.Text += Resources.About_copyright;

            Button_OK.Text = Resources.About_OK;


            // Cleared first, so without a current device both show nothing instead of designer
            // text.
            serial_no.Text = "";
            lblDeviceVer.Text = "";

            if (DevManager.CurrentDevice != null)
            {
                lblDeviceVer.Text = Resources.About_lblDeviceVer + DevManager.CurrentDevice.Version;
                // Only a serial that is non-null, non-empty and not the literal "<NULL>" is shown.
                // Otherwise the box stays empty but keeps the visibility set from IsHideSerialNum.
                if (DevManager.CurrentDevice.DeviceSerialNo != null && DevManager.CurrentDevice.DeviceSerialNo != "<NULL>" && DevManager.CurrentDevice.DeviceSerialNo != "")
                {
                    serial_no.Text = Resources.About_Serial_no + DevManager.CurrentDevice.DeviceSerialNo;
                }
            }

        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Label_Website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link click does nothing when the company info or address is missing or empty.
            if(DeviceConfig.CompanyInfo != null && DeviceConfig.CompanyInfo.WebSites != null && DeviceConfig.CompanyInfo.WebSites != "")
                System.Diagnostics.Process.Start(DeviceConfig.CompanyInfo.WebSites);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The serial box is a borderless read-only TextBox in the form's back color, so it reads
        /// like a label but its text can still be selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_CompanyName = new Label();
            this.Label_Version = new Label();
            this.Label_Name = new Label();
            this.Button_OK = new Button();
            this.pictureBox_AboutLogo = new PictureBox();
            this.Label_Time = new Label();
            this.lblDeviceVer = new Label();
            this.Label_Website = new LinkLabel();
            this.serial_no = new TextBox();
            this.label_DevName = new Label();
            ((ISupportInitialize)(this.pictureBox_AboutLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_CompanyName
            // 
            this.Label_CompanyName.Location = new Point(12, 120);
            this.Label_CompanyName.Name = "Label_CompanyName";
            this.Label_CompanyName.Size = new Size(301, 26);
            this.Label_CompanyName.TabIndex = 11;
            this.Label_CompanyName.Text = "示例企业名称";
            this.Label_CompanyName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label_Version
            // 
            this.Label_Version.AutoSize = true;
            this.Label_Version.Location = new Point(194, 69);
            this.Label_Version.Name = "Label_Version";
            this.Label_Version.Size = new Size(107, 12);
            this.Label_Version.TabIndex = 10;
            this.Label_Version.Text = "软件版本：1.0.0.0";
            // 
            // Label_Name
            // 
            this.Label_Name.AutoSize = true;
            this.Label_Name.Location = new Point(194, 42);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new Size(119, 12);
            this.Label_Name.TabIndex = 9;
            this.Label_Name.Text = "软件名称：Ixdenex 88S";
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new Point(302, 234);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(66, 22);
            this.Button_OK.TabIndex = 8;
            this.Button_OK.Text = "确定";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new EventHandler(this.OKButton_Click);
            // 
            // pictureBox_AboutLogo
            // 
            this.pictureBox_AboutLogo.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox_AboutLogo.ErrorImage = null;
            this.pictureBox_AboutLogo.InitialImage = null;
            this.pictureBox_AboutLogo.Location = new Point(53, 42);
            this.pictureBox_AboutLogo.Name = "pictureBox_AboutLogo";
            this.pictureBox_AboutLogo.Size = new Size(70, 70);
            this.pictureBox_AboutLogo.TabIndex = 7;
            this.pictureBox_AboutLogo.TabStop = false;
            // 
            // Label_Time
            // 
            this.Label_Time.AutoSize = true;
            this.Label_Time.Location = new Point(194, 96);
            this.Label_Time.Name = "Label_Time";
            this.Label_Time.Size = new Size(119, 12);
            this.Label_Time.TabIndex = 14;
            this.Label_Time.Text = "软件版权：2014-2016";
            // 
            // lblDeviceVer
            // 
            this.lblDeviceVer.Location = new Point(14, 172);
            this.lblDeviceVer.Name = "lblDeviceVer";
            this.lblDeviceVer.Size = new Size(269, 12);
            this.lblDeviceVer.TabIndex = 14;
            // 
            // Label_Website
            // 
            this.Label_Website.ActiveLinkColor = Color.Black;
            this.Label_Website.LinkColor = Color.Black;
            this.Label_Website.Location = new Point(14, 146);
            this.Label_Website.Name = "Label_Website";
            this.Label_Website.Size = new Size(233, 26);
            this.Label_Website.TabIndex = 15;
            this.Label_Website.TabStop = true;
            this.Label_Website.Text = "linkLabel1";
            this.Label_Website.TextAlign = ContentAlignment.MiddleLeft;
            this.Label_Website.VisitedLinkColor = Color.Black;
            this.Label_Website.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Label_Website_LinkClicked);
            // 
            // serial_no
            // 
            this.serial_no.BackColor = Color.FromArgb(174, 184, 190);
            this.serial_no.BorderStyle = BorderStyle.None;
            this.serial_no.ImeMode = ImeMode.Off;
            this.serial_no.Location = new Point(17, 196);
            this.serial_no.Name = "serial_no";
            this.serial_no.ReadOnly = true;
            this.serial_no.Size = new Size(351, 14);
            this.serial_no.TabIndex = 16;
            this.serial_no.WordWrap = false;
            // 
            // label_DevName
            // 
            this.label_DevName.AutoSize = true;
            this.label_DevName.Location = new Point(194, 17);
            this.label_DevName.Name = "label_DevName";
            this.label_DevName.Size = new Size(119, 12);
            this.label_DevName.TabIndex = 9;
            this.label_DevName.Text = "软件名称：Ixdenex 88S";
            this.label_DevName.Visible = false;
            // 
            // FormAboutOem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(174, 184, 190);
            this.ClientSize = new Size(403, 264);
            this.Controls.Add(this.serial_no);
            this.Controls.Add(this.Label_Website);
            this.Controls.Add(this.lblDeviceVer);
            this.Controls.Add(this.Label_Time);
            this.Controls.Add(this.Label_CompanyName);
            this.Controls.Add(this.Label_Version);
            this.Controls.Add(this.label_DevName);
            this.Controls.Add(this.Label_Name);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.pictureBox_AboutLogo);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAboutOem";
            this.Padding = new Padding(9, 8, 9, 8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.pictureBox_AboutLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
