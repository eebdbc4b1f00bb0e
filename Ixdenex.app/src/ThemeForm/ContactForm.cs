/*
 * A modal dialog for entering a contact name and a phone number. The constructor wires the input
 * handlers and replaces the designer captions with resource strings. A caller may prefill both
 * boxes through DisCurContact and then show the dialog. OK checks that the contact is not empty
 * and the number is digits only; if so, it copies the trimmed contact's UTF-8 bytes into a 12-byte
 * buffer and publishes CurContact and CurNumber. Enter runs the same OK path, and Cancel returns
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Ixdenex.app.Properties;
using Ixdenex.gui.UserControls;
using System.Text;


namespace Ixdenex.app.ThemeForm
{
    public class ContactForm : Form
    {
        #region 变量
        /// <summary>
        /// Matches one or more ASCII digits, so "13800" passes while "", "+86" and "12 34" fail.
        /// </summary>
        private readonly string _pattern = @"^[0-9]+$";
        /// <summary>
        /// The last number text the digit filter accepted, which it restores when a non-digit is
        /// entered.
        /// </summary>
        private string _param1;

        /// <summary>
        /// Filled only by the OK handler, from the contact's UTF-8 bytes.
        /// </summary>
        private readonly byte[] _recName = new byte[12];
        public string CurContact;
        public string CurNumber;
        #endregion

        #region 控件
        private MyThemeLabel label1;
        private MyThemeLabel label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
        private Button button2;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private IContainer components = null;
        #endregion

        #region 初始化窗体
        public ContactForm()
        {

            // Must run first, because the controls touched in the lines below are created there.
            InitializeComponent();
            Activated += Form1_Activated;
            // Wires the 12-byte limit on the contact box.
            textBox1.TextChanged += TextBox1TextChanged;
            textBox2.GotFocus += textBox2_gotFocus;
            textBox1.GotFocus += textBox1_gotFocus;
            label1.Text = Resources.TEL_Contact;
            label2.Text = Resources.TEL_Num;
            button1.Text = Resources.ConnectLogin_Cancel;
            button2.Text = Resources.IPLink_OK;
        }
        #endregion

        #region 设置联系人和号码
        /// <summary>
        /// Assigning Text raises TextChanged, so a contact longer than 12 UTF-8 bytes is cut down
        /// here just as typed input is.
        /// </summary>
        public void DisCurContact(string contact, string number)
        {
            textBox1.Text = contact;
            textBox2.Text = number;
        }
        #endregion
        #region gotFocus隐藏提示
        /// <summary>
        /// Focusing the number box hides the number tooltip (toolTip1); focusing the contact box
        /// hides the contact tooltip (toolTip2).
        /// </summary>
        private void textBox2_gotFocus(object sender,EventArgs e)
        {
            toolTip1.Hide(this);
        }

        private void textBox1_gotFocus(object sender, EventArgs e) 
        {
            toolTip2.Hide(this);
        }
        #endregion
        #region 限制电话号码输入数字
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // A whitespace-only number is cleared and the remembered value reset, so a later
            // invalid entry reverts to empty.
            if (textBox2.Text.Trim() == "")
            {
                textBox2.Text = "";
                _param1 = "";
            }
            else
            {
                // For example, with "12" remembered, typing "12a" fails the match and the box goes
                // back to "12" with the caret at the end.
                var match = Regex.Match(textBox2.Text,_pattern);
                if (!match.Success)
                {
                    textBox2.Text = _param1;
                    textBox2.SelectionStart = textBox2.Text.Length;
                }
                else
                {
                    _param1 = textBox2.Text;
                }
            }
        }
        #endregion

        #region 最大12位判定
        /// <summary>
        /// Enforces the 12-byte limit in UTF-8, not in characters. A CJK character takes 3 bytes,
        /// so only 4 fit. "abcdefghijkl" (12 bytes) plus one more letter is 13 and is cut back.
        /// </summary>
        private void TextBox1TextChanged(object sender, EventArgs e)
        {
            var len = Encoding.UTF8.GetByteCount(textBox1.Text);
            if (len > 12)
            {
                // This always drops the final character. Setting Text raises this handler again,
                // so it repeats until the text fits in 12 bytes. The caret is then moved to the
                // end.
                textBox1.Text = textBox1.Text.Substring(0, textBox1.Text.Length - 1);
                textBox1.SelectionStart = textBox1.Text.Length;
            }
        }
        #endregion

        #region 激活时全选联系人文本
        /// <summary>
        /// Runs on every activation, so the whole contact is reselected each time the dialog
        /// regains focus.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            textBox1.SelectionStart = 1;
            // Selecting the whole contact and focusing its box lets the user overwrite it by
            // typing at once.
            textBox1.SelectAll();
            textBox1.Focus();
        }
        #endregion

        #region 确定按钮动作
        private void button2_Click(object sender, EventArgs e)
        {
            var match = Regex.Match(textBox2.Text, _pattern);
            // On failure DialogResult is left unset, so the dialog stays open with a tooltip.
            if (match.Success == false || string.IsNullOrEmpty(textBox1.Text))
            {
                // Both tooltips are placed at the number box, so an empty contact and an empty
                // number show two tips at the same point. The GotFocus handlers hide them once the
                // user returns to a box.
                if(string.IsNullOrEmpty(textBox1.Text))
                    toolTip2.Show(Resources.TEL_Tip3, this, textBox2.Location.X, textBox2.Location.Y);
                if (string.IsNullOrEmpty(textBox2.Text)) 
                    toolTip1.Show(Resources.TEL_Tip4,this,textBox2.Location.X,textBox2.Location.Y);
                else if (!match.Success)
                    toolTip1.Show(Resources.TEL_Tip5,this,textBox2.Location.X,textBox2.Location.Y);
            }
            else
            {
                var tmp = Encoding.UTF8.GetBytes(textBox1.Text.Trim());
                // Over 12 bytes, bytes 0–8 are copied as is. Bytes 9–11 are kept only if below
                // 0xA0 and are otherwise zeroed.
                if (tmp.Length > 12)
                {
                    Array.Copy(tmp, _recName, 9);
                    for (var i = 9; i < 12; i++) _recName[i] = tmp[i] < (char)0xA0 ? tmp[i] : (byte)0;
                }
                else
                {
                    Array.Copy(tmp, _recName, tmp.Length);
                }
                // The public results are set only on OK and are stored trimmed.
                CurContact = textBox1.Text.Trim();
                CurNumber = textBox2.Text.Trim();
                // Setting DialogResult closes a dialog opened with ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion
        #region 键盘事件
        /// <summary>
        /// Runs before the focused control sees the key.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter always runs the OK path, whichever control has focus.
            if (keyData == Keys.Return)
            {
                // Moving focus to OK first means the click runs with OK as the active control, as
                // with a mouse click.
                this.button2.Focus();
                this.button2.PerformClick();
                return true;//不执行系统回车响应
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion
        #region 取消按钮动作
        private void button1_Click(object sender, EventArgs e)
        {
            // Close is also called, so the form closes even when it was shown modelessly.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            // components owns both tooltips, so disposing it releases them with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体布局
        /// <summary>
        /// Builds the layout with designer captions, which the constructor then overwrites with
        /// resource strings. The form is a fixed tool window centred on its parent and kept out of
        /// the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new MyThemeLabel();
            this.label2 = new MyThemeLabel();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.toolTip2 = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(27, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "联系人:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(27, 91);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "号码:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(130, 23);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(109, 21);
            this.textBox1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(130, 88);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(109, 21);
            this.textBox2.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(164, 149);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(29, 149);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // ContactForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(174, 184, 190);
            this.ClientSize = new Size(266, 201);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContactForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
