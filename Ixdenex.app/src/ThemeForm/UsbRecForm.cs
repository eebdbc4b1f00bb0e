/*
 * A dialog that asks for a recording file name, prefilled with the current timestamp, and undoes
 * any edit that adds a character the pattern forbids. Start, by button or Enter, stores the
 * trimmed name as UTF-8 bytes in RecName and as two strings, then sets DialogResult to OK. Cancel
 * sets DialogResult to Cancel and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using System.Text.RegularExpressions;
using System.Linq;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.ThemeForm
{
    public class UsbRecForm : Form
    {
        /// <summary>
        /// Fixed 1000-byte buffer; only its first bytes are overwritten with the encoded name.
        /// </summary>
        public byte[] RecName = new byte[1000];
        /// <summary>
        /// Last accepted text, restored when a forbidden character is typed.
        /// </summary>
        private string _param1;
        /// <summary>
        /// Matches backslash, slash, colon, asterisk, question mark, double quote, angle brackets,
        /// pipe or tab.
        /// </summary>
        private readonly string _pattern = "[\\\\/:\\*\\?\"<>\\|\\t]";

        private Button button1;
        private Button button2;
        private MyThemeLabel label1;
        private TextBox textBox1;
        private System.ComponentModel.IContainer components = null;

        public UsbRecForm()
        {
            InitializeComponent();
            Activated += Form1_Activated;
            textBox1.TextChanged += textBox1_TextChanged;
            // Set after the handler is attached, so TextChanged also stores this default in
            // _param1.
            textBox1.Text = string.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now);
            label1.Text = Resources.USBFORM_FileName;
            button1.Text = Resources.ConnectLogin_Cancel;
            button2.Text = Resources.USBFORM_START;
        }

        void Form1_Activated(object sender, EventArgs e)
        {
            textBox1.SelectionStart = 1;
            // Selects the whole default name so typing replaces it.
            textBox1.SelectAll();
            textBox1.Focus();
        }

        void textBox1_TextChanged(object sender, EventArgs e)
        {
            if(textBox1.Text.Trim()=="")
            {
                // Assigning Text raises TextChanged again, which comes back here with empty text.
                textBox1.Text = "";
                _param1 = "";
            }
            else
            {
                // Text starting with '-' is accepted without the pattern check.
                if (textBox1.Text.ElementAt(0)== '-')
                    _param1 = textBox1.Text;
                else
                {
                    var match = Regex.Match(textBox1.Text, _pattern);
                    if (match.Success)
                    {
                        textBox1.Text = _param1;
                        // Puts the caret at the end of the restored text.
                        textBox1.SelectionStart = textBox1.Text.Length;
                    }
                    else
                        _param1 = textBox1.Text;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            var filename = Encoding.UTF8.GetBytes(textBox1.Text.Trim());
            Array.Copy(filename, RecName, filename.Length);
            DisRecFilename = textBox1.Text.Trim();
            RecFilename = textBox1.Text.Trim();
            // Close is not called; in a modal dialog, setting DialogResult ends it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 回车键得到输入焦点并执行Button2_Click方法
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData==Keys.Return)
            {
                //请求得到输入焦点
                button2.Focus();
                //执行指定Button的Click方法
                button2.PerformClick();
                // True marks Enter as handled, so the base class does not process it.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        public string DisRecFilename;
        public string RecFilename;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            label1 = new MyThemeLabel();
            textBox1 = new TextBox();
            SuspendLayout();
            // button1
            button1.Location = new Point(162, 134);
            button1.Name = "button1";
            button1.Size = new Size(81, 23);
            button1.TabIndex = 0;
            button1.Text = "取消";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // button2
            button2.Location = new Point(13, 134);
            button2.Name = "button2";
            button2.Size = new Size(81, 23);
            button2.TabIndex = 0;
            button2.Text = "开始录制";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(11, 32);
            label1.Name = "label1";
            label1.Size = new Size(89, 12);
            label1.TabIndex = 2;
            label1.Text = "是否修改文件名";
            // textBox1
            textBox1.BackColor = SystemColors.Window;
            textBox1.Font = DevManager.GlobalFont;
            textBox1.HideSelection = false;
            textBox1.Location = new Point(13, 70);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(229, 26);
            textBox1.TabIndex = 3;
            // UsbRecForm
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(255, 180);
            Controls.Add(textBox1);
            Controls.Add(label1);
            Controls.Add(button2);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UsbRecForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
