/*
 * A dial pad user control for WinForms: twelve keypad buttons, a back button, a long press and
 * typing build a number in a search box, and Search copies contacts from ContactView.Mytablel
 * whose Number contains a term into a two-column grid. A number is dialled by raising the static
 * TelDialEvent, either from the call button, from the Enter key, or from a double-clicked grid
 * row. The constructor must run InitializeComponent, then UiInit, then RegistEvent, because
 * RegistEvent hooks handlers onto the buttons that UiInit collects. The box is held to 16
 * characters in two places: NumButtonClick refuses key presses, and MyTextChanged rolls any longer
 * text back to the last accepted value kept in _param1.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using Ixdenex;
using Ixdenex.app;
using Ixdenex.app.Properties;
using Ixdenex.app.View;
using Ixdenex.app.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    ///     拨号View
    /// </summary>
    public class DialView : BaseView
    {
        /// <summary>
        /// This event is static, so every DialView raises the same event to the same subscribers.
        /// The argument is the number to dial.
        /// </summary>
        public static event TelDial TelDialEvent;

        /// <summary>
        /// Holds the twelve keypad buttons. UiInit fills this list, and RegistEvent walks it to
        /// attach handlers, so it must be filled first. The call button is kept out of it.
        /// </summary>
        private readonly System.Collections.Generic.List<CheckedButton> _listButton = new System.Collections.Generic.List<CheckedButton>();
        /// <summary>
        /// The pattern is one unanchored character class, so Regex.Match finds a 1-9 digit at any
        /// position in the text, not just at the start.
        /// </summary>
        private readonly string _pattern = "[1-9]";
        /// <summary>
        /// Holds the last text that passed the checks, used to roll back a rejected edit.
        /// </summary>
        private string _param1;

        public DialView()
        {
            // Creates the controls that UiInit and RegistEvent then use.
            InitializeComponent();
            // This call must come before RegistEvent. If the two calls were swapped, _listButton
            // would still be empty when RegistEvent runs, and no keypad button would get its Click
            // or hover handlers.
            UiInit();
            RegistEvent();
            // Sizes are recomputed on every resize, but locations keep their designer values, so
            // the controls grow to the right and downward from fixed points.
            Resize += DialView_Resize;
        }

        private void DialView_Resize(object sender, EventArgs e)
        {
            // The grid fills the view with a 6-pixel margin on each side, and the rest is sized
            // from it. At the default 358x311 this gives a 346x299 grid, a 304-wide text box and
            // call button, and a 310x180 keypad, which match the designer values.
            dataGridView12.Size = new System.Drawing.Size(Width - 12, Height - 12);
            // The text box and the call button get the same width, so they stay aligned above and
            // below the keypad.
            myTextBox1.Width = dataGridView12.Width - 42;
            checkedButton13.Width = dataGridView12.Width - 42;
            // The keypad is 119 shorter than the grid to leave room for the text box above it and
            // the call button below it.
            tableLayoutPanel1.Size = new System.Drawing.Size(dataGridView12.Width - 36, dataGridView12.Height - 119);
        }

        /// <summary>
        ///     UI初始化
        /// </summary>
        //[UI]
        private void UiInit()
        {
            // The twelve keypad buttons are in the order 1-9, *, 0, #. The handlers read MyText,
            // so this order does not decide the digit. The call button is not in this list.
            _listButton.AddRange(new[]
                {
                    checkedButton1, checkedButton2, checkedButton3, checkedButton4, checkedButton5, checkedButton6,
                    checkedButton7, checkedButton8, checkedButton9, checkedButton10, checkedButton11, checkedButton12
                });
            // With full-row selection, clicking any cell highlights the whole contact row, name
            // and number together.
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // This image is shown on the box's own button, whose click is routed to Delect_text in
            // RegistEvent.
            myTextBox1.BtnImg = Resources.back_nomal;
            // Designer columns are kept, and the code uses them by position: 0 is Contact and 1 is
            // Number.
            dataGridView12.AutoGenerateColumns = false;
            // Header text comes from resources. The headers stay hidden, though, because
            // ColumnHeadersVisible is false in the designer.
            dataGridView12.Columns[0].HeaderText = Resources.TEL_Contact;
            dataGridView12.Columns[1].HeaderText = Resources.TEL_Num;
        }

        /// <summary>
        ///     搜索
        /// </summary>
        /// <param name="codeName"></param>
        /// <returns></returns>
        //[问题]
        private void Search(string codeName)
        {
            var dt2 = new DataTable();
            // Clone copies only the schema, so ImportRow below receives rows with matching
            // columns.
            dt2 = ContactView.Mytablel.Clone();
            try
            {
                // The pattern is wrapped in '%' on both sides, so a contact matches when the term
                // appears anywhere in its Number.
                var drs = ContactView.Mytablel.Select("Number like '%" + EscapeLikeValue(codeName) + "%'");
                // Select returns the matching rows as an array. Each row is imported into dt2,
                // which shares the source schema.
                if (drs != null)
                {
                    for (var i = 0; i < drs.Length; i++)
                        dt2.ImportRow(drs[i]);
                }
            }
            catch (Exception ex)
            {
                // A Select failure, such as a filter the expression parser rejects, is reported in
                // a message box rather than being thrown to the caller.
                MessageBoxEx2.Show("Error!  " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the filter fails, the grid is left as it was.
                return;
            }
            // The grid shows this search's matches only; when nothing matches it is left empty.
            dataGridView12.Rows.Clear();
            // The grid is filled by Rows.Add rather than by binding. The hidden LastTime and
            // CallInOrOut columns therefore stay empty, and source columns 0 and 1 must be the
            // contact name and the number.
            if (dt2.Rows.Count > 0)
            {
                // Each value is turned into a string with ToString, so a number stored as
                // something other than text still shows in the grid as text.
                for (var i = 0; i < dt2.Rows.Count; i++)
                    dataGridView12.Rows.Add(new object[]
                        {
                            dt2.Rows[i][0].ToString(),
                            dt2.Rows[i][1].ToString()
                        });
            }
        }

        /// <summary>
        /// Escapes a term for a DataTable.Select LIKE pattern. '*', '%', '[' and ']' are wrapped in
        /// brackets so they match literally, and a quote is doubled because the term sits inside a
        /// quoted literal. For example, 12*3 becomes 12[*]3 and O'B becomes O''B. Null or empty
        /// input is returned unchanged.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder(value.Length);
            // Each character is handled on its own, with no look-ahead. For example, "a%b" becomes
            // "a[%]b", which is five characters long.
            foreach (var ch in value)
            {
                switch (ch)
                {
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        ///     拨号
        /// </summary>
        private void CallBoxDis(string text)
        {
            // The caret is moved to the current end before the key's text is appended.
            myTextBox1.SelectionStart = myTextBox1.Text.Length;
            myTextBox1.Text += text;
        }

        /// <summary>
        ///     退格键拨号
        /// </summary>
        private void BackSpaceTexBox()
        {
            // The guard leaves an empty box untouched, so Substring is never asked for a length of
            // -1. For example, "123" becomes "12", and "" stays "".
            if (myTextBox1.Text.Length > 0)
                myTextBox1.Text = myTextBox1.Text.Substring(0,
                    myTextBox1.Text.Length - 1);
        }

        #region 事件处理

        /// <summary>
        /// Trimmed text is searched, so " 12 " searches for "12". Text made only of spaces trims to
        /// "", and the pattern becomes '%%', which matches every row whose Number is not null.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            if (myTextBox1.Text == "")
                dataGridView12.Rows.Clear();
            else
                Search(myTextBox1.Text.Trim());
        }

        /// <summary>
        ///     数字按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //[事件]
        private void NumButtonClick(object sender, EventArgs e)
        {
            // While Win32.LockControl is set, keypad presses are ignored.
            if (Win32.LockControl)
                return;
            // A key press is refused at 16 characters, so appending one character never goes past
            // the limit.
            if (myTextBox1.Text.Length >= 16) return;
            // MyText is the key's label from the designer. For example, checkedButton11 carries
            // "0" and checkedButton10 carries "*".
            var checkedButton = sender as CheckedButton;
            var text = checkedButton.MyText;
            CallBoxDis(text);
        }

        private void NumButtonMouseEnter(object sender, EventArgs e)
        {
            //[UI]
            var checkedButton = sender as CheckedButton;
            // Alpha 0x80 gives a half-transparent white while the pointer is over a key.
            // NumButtonMouseLeave puts back the opaque White that the designer set.
            checkedButton.BackColor = System.Drawing.Color.FromArgb(0x80, 0xff, 0xff, 0xff);
        }

        private void NumButtonMouseLeave(object sender, EventArgs e)
        {
            //[UI]
            var checkedButton = sender as CheckedButton;
            checkedButton.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        ///     事件注册
        /// </summary>
        //[事件]
        private void RegistEvent()
        {
            // These are static DevManager events, so the subscriptions are tied to the class
            // rather than to one form.
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            foreach (var numButton in _listButton)
            {
                // A quick second press arrives as DoubleClick rather than Click. Both are routed
                // here so each press adds a character.
                numButton.DoubleClick += NumButtonClick;
                numButton.Click += NumButtonClick;
                numButton.MouseEnter += NumButtonMouseEnter;
                numButton.MouseLeave += NumButtonMouseLeave;
            }
            // Grid row hover colours and double-click dialling are wired here. The designer sets
            // up none of them.
            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            // The box's button removes one character, a long press clears the whole box, and
            // TbTextChanged runs the 16-character check in MyTextChanged.
            myTextBox1.ButtonSelectClick += Delect_text;
            myTextBox1.OnMouseLongDown += Clear_text;
            myTextBox1.TbTextChanged += MyTextChanged;
            TelView.ViewChangedEvent += View_Changed;
        }

        //通话窗口变化
        private void View_Changed(bool isTalking, int i)
        {
            if (i == 1)
                if (isTalking)
                { }
        }

        private void Clear_text()
        {
            if (myTextBox1.Text != null)
                myTextBox1.Text = "";
        }

        /// <summary>
        ///     事件注销
        /// </summary>
        //[事件]
        private void UnRegistEvent()
        { }

        private void Delect_text()
        {
            // Shares BackSpaceTexBox with checkedButton14_Click, so the box's button and that
            // button both trim the last character.
            BackSpaceTexBox();
        }

        /// <summary>
        /// Enforces the 16-character limit on any edit. Longer text is replaced by _param1, the
        /// last accepted value, and the caret is moved to the end.
        /// </summary>
        private void MyTextChanged(object sender, EventArgs e)
        {
            // For example, if "1234567890123456" is stored and a 17th character arrives, the
            // length 17 is over 16, so the text goes back to the stored 16-character value.
            if (myTextBox1.Text.Length > 16)
            {
                myTextBox1.Text = _param1;
                myTextBox1.SelectionStart = myTextBox1.Text.Length;
            }
            else
                _param1 = myTextBox1.Text;
        }

        /// <summary>
        /// Rejects text with no digit from 1 to 9 by restoring _param1. Whitespace-only text
        /// instead empties the box and resets _param1 to "", so the next rollback target is empty.
        /// </summary>
        private void textChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (myTextBox1.Text.Trim() == "")
            {
                myTextBox1.Text = "";
                _param1 = "";
            }
            else
            {
                // This succeeds if any character 1-9 appears anywhere. For example, "*0#" is
                // rejected and "*05" is accepted.
                var match = Regex.Match(myTextBox1.Text, _pattern);
                if (match.Success)
                    _param1 = myTextBox1.Text;
                else
                {
                    myTextBox1.Text = _param1;
                    myTextBox1.SelectionStart = myTextBox1.Text.Length;
                }
            }
        }

        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The colour (6, 14, 24) equals the BackColor of the grid's DefaultCellStyle in the
            // designer, so leaving a row restores its normal look.
            if (e.RowIndex >= 0)
                //[UI]
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row, so it is skipped here, as it is in the leave
            // handler.
            if (e.RowIndex >= 0)
                //[UI]
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSlateGray;
        }

        /// <summary>
        ///     双击表格内容拨号
        /// </summary>
        //[事件]
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header, so it is ignored.
            if (e.RowIndex < 0) return;
            // Cells[1] is the Number column.
            TelDialEvent(dataGridView12.Rows[e.RowIndex].Cells[1].Value.ToString());
        }

        /// <summary>
        ///     通话应答失败
        /// </summary>
        /// <param name="msgAck">消息内容</param>
        private void TelDialFailed(uint msgAck)
        { }

        /// <summary>
        ///     键盘小按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //[事件]
        private void checkedButton13_Click(object sender, EventArgs e)
        {
            // The call button is blocked by the same Win32.LockControl flag that blocks the
            // keypad.
            if (Win32.LockControl)
                return;
            // A call is raised only while a device is logged in. The text is passed as it is, even
            // when empty.
            if (DevManager.CurrentDevice != null)
                TelDialEvent(myTextBox1.Text);
        }

        private void checkedButton14_Click(object sender, EventArgs e)
        {
            // Trims the last character, the same as the box's own back button.
            BackSpaceTexBox();
        }

        private void checkedButton15_Click(object sender, EventArgs e)
        {
            foreach (var numButton in _listButton)
            { }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-button presses are not passed to the base handler.
            if (e.Button == MouseButtons.Right) //判定鼠标右键(不是ClickValue.Right才是)
                return;
            // Left and middle presses go on to the base handler.
            base.OnControlAndChild_MouseDown(sender, e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Visible is checked so that a hidden dial pad does not dial on Enter.
                if (DevManager.CurrentDevice != null && Visible)
                    TelDialEvent(myTextBox1.Text);
                // Enter is always consumed here, even when no call is made, so it never reaches
                // the base key handling.
                return true;
            }
            // Keys other than Enter are given to the default dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        ///     设备登录成功
        /// </summary>
        //[事件]
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        { }

        /// <summary>
        ///     设备注销登录
        /// </summary>
        //[事件]
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        { }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the container made in InitializeComponent, which holds bindingSource1.
            // It is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialView));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.myTextBox1 = new Ixdenex.gui.UserControls.TextSearchBox();
            this.checkedButton13 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton9 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton12 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton11 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton10 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.dataGridView12 = new Ixdenex.gui.UserControls.DataGridViewEx();
            this.Contact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CallInOrOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox1.BtnHotImg = ((System.Drawing.Image)(Resources.back_nomal));
            this.myTextBox1.BtnImg = ((System.Drawing.Image)(Resources.back_nomal));
            this.myTextBox1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.Location = new System.Drawing.Point(28, 22);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.SelectionStart = 0;
            this.myTextBox1.Size = new System.Drawing.Size(304, 25);
            this.myTextBox1.TabIndex = 17;
            this.myTextBox1.WaterText = "";
            // 
            // checkedButton13
            // 
            this.checkedButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedButton13.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.checkedButton13.Checked = false;
            this.checkedButton13.CheckedBackPic = global::Ixdenex.app.Properties.Resources.TEL_call1;
            this.checkedButton13.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton13.CheckText = null;
            this.checkedButton13.ControlId = ((ushort)(0));
            this.checkedButton13.DefalutColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.checkedButton13.EnterColor = System.Drawing.Color.MediumSeaGreen;
            this.checkedButton13.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton13.ForeColor = System.Drawing.Color.White;
            this.checkedButton13.IsChangeMvColor = true;
            this.checkedButton13.IsExternalPaint = false;
            this.checkedButton13.IsSetp = false;
            this.checkedButton13.LinkControlId = ((ushort)(0));
            this.checkedButton13.Location = new System.Drawing.Point(28, 255);
            this.checkedButton13.MyText = "呼叫";
            this.checkedButton13.Name = "checkedButton13";
            this.checkedButton13.ShowCheckedPic = true;
            this.checkedButton13.ShowMytext = false;
            this.checkedButton13.ShowPic = true;
            this.checkedButton13.ShowRound = false;
            this.checkedButton13.ShowText = true;
            this.checkedButton13.Size = new System.Drawing.Size(304, 35);
            this.checkedButton13.TabIndex = 1;
            this.checkedButton13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton13.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton13.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.TEL_call1;
            this.checkedButton13.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton13.UnCheckText = null;
            this.checkedButton13.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton13.UnEnabledColors = null;
            this.checkedButton13.UnEnablePic = null;
            this.checkedButton13.UnEnableText = null;
            this.checkedButton13.Click += new System.EventHandler(this.checkedButton13_Click);
            // 
            // checkedButton9
            // 
            this.checkedButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton9.BackColor = System.Drawing.Color.White;
            this.checkedButton9.Checked = false;
            this.checkedButton9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton9.CheckedBackPic")));
            this.checkedButton9.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton9.CheckText = null;
            this.checkedButton9.ControlId = ((ushort)(0));
            this.checkedButton9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton9.ForeColor = System.Drawing.Color.Black;
            this.checkedButton9.IsChangeMvColor = false;
            this.checkedButton9.IsExternalPaint = false;
            this.checkedButton9.IsSetp = false;
            this.checkedButton9.LinkControlId = ((ushort)(0));
            this.checkedButton9.Location = new System.Drawing.Point(207, 93);
            this.checkedButton9.MyText = "9";
            this.checkedButton9.Name = "checkedButton9";
            this.checkedButton9.ShowCheckedPic = true;
            this.checkedButton9.ShowMytext = true;
            this.checkedButton9.ShowPic = false;
            this.checkedButton9.ShowRound = false;
            this.checkedButton9.ShowText = true;
            this.checkedButton9.Size = new System.Drawing.Size(100, 39);
            this.checkedButton9.TabIndex = 1;
            this.checkedButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton9.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton9.UnCheckedBackPic")));
            this.checkedButton9.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton9.UnCheckText = null;
            this.checkedButton9.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton9.UnEnabledColors = null;
            this.checkedButton9.UnEnablePic = null;
            this.checkedButton9.UnEnableText = null;
            // 
            // checkedButton12
            // 
            this.checkedButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton12.BackColor = System.Drawing.Color.White;
            this.checkedButton12.Checked = false;
            this.checkedButton12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton12.CheckedBackPic")));
            this.checkedButton12.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton12.CheckText = null;
            this.checkedButton12.ControlId = ((ushort)(0));
            this.checkedButton12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton12.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton12.IsChangeMvColor = false;
            this.checkedButton12.IsExternalPaint = false;
            this.checkedButton12.IsSetp = false;
            this.checkedButton12.LinkControlId = ((ushort)(0));
            this.checkedButton12.Location = new System.Drawing.Point(207, 138);
            this.checkedButton12.MyText = "#";
            this.checkedButton12.Name = "checkedButton12";
            this.checkedButton12.ShowCheckedPic = true;
            this.checkedButton12.ShowMytext = true;
            this.checkedButton12.ShowPic = false;
            this.checkedButton12.ShowRound = false;
            this.checkedButton12.ShowText = true;
            this.checkedButton12.Size = new System.Drawing.Size(100, 39);
            this.checkedButton12.TabIndex = 1;
            this.checkedButton12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton12.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton12.UnCheckedBackPic")));
            this.checkedButton12.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton12.UnCheckText = null;
            this.checkedButton12.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton12.UnEnabledColors = null;
            this.checkedButton12.UnEnablePic = null;
            this.checkedButton12.UnEnableText = null;
            // 
            // checkedButton11
            // 
            this.checkedButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton11.BackColor = System.Drawing.Color.White;
            this.checkedButton11.Checked = false;
            this.checkedButton11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton11.CheckedBackPic")));
            this.checkedButton11.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton11.CheckText = null;
            this.checkedButton11.ControlId = ((ushort)(0));
            this.checkedButton11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton11.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton11.ForeColor = System.Drawing.Color.Black;
            this.checkedButton11.IsChangeMvColor = false;
            this.checkedButton11.IsExternalPaint = false;
            this.checkedButton11.IsSetp = false;
            this.checkedButton11.LinkControlId = ((ushort)(0));
            this.checkedButton11.Location = new System.Drawing.Point(105, 138);
            this.checkedButton11.MyText = "0";
            this.checkedButton11.Name = "checkedButton11";
            this.checkedButton11.ShowCheckedPic = true;
            this.checkedButton11.ShowMytext = true;
            this.checkedButton11.ShowPic = false;
            this.checkedButton11.ShowRound = false;
            this.checkedButton11.ShowText = true;
            this.checkedButton11.Size = new System.Drawing.Size(96, 39);
            this.checkedButton11.TabIndex = 1;
            this.checkedButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton11.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton11.UnCheckedBackPic")));
            this.checkedButton11.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton11.UnCheckText = null;
            this.checkedButton11.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton11.UnEnabledColors = null;
            this.checkedButton11.UnEnablePic = null;
            this.checkedButton11.UnEnableText = null;
            // 
            // checkedButton8
            // 
            this.checkedButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton8.BackColor = System.Drawing.Color.White;
            this.checkedButton8.Checked = false;
            this.checkedButton8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.CheckedBackPic")));
            this.checkedButton8.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton8.CheckText = null;
            this.checkedButton8.ControlId = ((ushort)(0));
            this.checkedButton8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton8.ForeColor = System.Drawing.Color.Black;
            this.checkedButton8.IsChangeMvColor = false;
            this.checkedButton8.IsExternalPaint = false;
            this.checkedButton8.IsSetp = false;
            this.checkedButton8.LinkControlId = ((ushort)(0));
            this.checkedButton8.Location = new System.Drawing.Point(105, 93);
            this.checkedButton8.MyText = "8";
            this.checkedButton8.Name = "checkedButton8";
            this.checkedButton8.ShowCheckedPic = true;
            this.checkedButton8.ShowMytext = true;
            this.checkedButton8.ShowPic = false;
            this.checkedButton8.ShowRound = false;
            this.checkedButton8.ShowText = true;
            this.checkedButton8.Size = new System.Drawing.Size(96, 39);
            this.checkedButton8.TabIndex = 1;
            this.checkedButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.UnCheckedBackPic")));
            this.checkedButton8.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton8.UnCheckText = null;
            this.checkedButton8.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton8.UnEnabledColors = null;
            this.checkedButton8.UnEnablePic = null;
            this.checkedButton8.UnEnableText = null;
            // 
            // checkedButton10
            // 
            this.checkedButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton10.BackColor = System.Drawing.Color.White;
            this.checkedButton10.Checked = false;
            this.checkedButton10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton10.CheckedBackPic")));
            this.checkedButton10.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton10.CheckText = null;
            this.checkedButton10.ControlId = ((ushort)(0));
            this.checkedButton10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton10.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton10.ForeColor = System.Drawing.Color.Black;
            this.checkedButton10.IsChangeMvColor = false;
            this.checkedButton10.IsExternalPaint = false;
            this.checkedButton10.IsSetp = false;
            this.checkedButton10.LinkControlId = ((ushort)(0));
            this.checkedButton10.Location = new System.Drawing.Point(3, 138);
            this.checkedButton10.MyText = "*";
            this.checkedButton10.Name = "checkedButton10";
            this.checkedButton10.ShowCheckedPic = true;
            this.checkedButton10.ShowMytext = true;
            this.checkedButton10.ShowPic = false;
            this.checkedButton10.ShowRound = false;
            this.checkedButton10.ShowText = true;
            this.checkedButton10.Size = new System.Drawing.Size(96, 39);
            this.checkedButton10.TabIndex = 1;
            this.checkedButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton10.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton10.UnCheckedBackPic")));
            this.checkedButton10.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton10.UnCheckText = null;
            this.checkedButton10.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton10.UnEnabledColors = null;
            this.checkedButton10.UnEnablePic = null;
            this.checkedButton10.UnEnableText = null;
            // 
            // checkedButton7
            // 
            this.checkedButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton7.BackColor = System.Drawing.Color.White;
            this.checkedButton7.Checked = false;
            this.checkedButton7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.CheckedBackPic")));
            this.checkedButton7.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton7.CheckText = null;
            this.checkedButton7.ControlId = ((ushort)(0));
            this.checkedButton7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton7.ForeColor = System.Drawing.Color.Black;
            this.checkedButton7.IsChangeMvColor = false;
            this.checkedButton7.IsExternalPaint = false;
            this.checkedButton7.IsSetp = false;
            this.checkedButton7.LinkControlId = ((ushort)(0));
            this.checkedButton7.Location = new System.Drawing.Point(3, 93);
            this.checkedButton7.MyText = "7";
            this.checkedButton7.Name = "checkedButton7";
            this.checkedButton7.ShowCheckedPic = true;
            this.checkedButton7.ShowMytext = true;
            this.checkedButton7.ShowPic = false;
            this.checkedButton7.ShowRound = false;
            this.checkedButton7.ShowText = true;
            this.checkedButton7.Size = new System.Drawing.Size(96, 39);
            this.checkedButton7.TabIndex = 1;
            this.checkedButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.UnCheckedBackPic")));
            this.checkedButton7.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton7.UnCheckText = null;
            this.checkedButton7.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton7.UnEnabledColors = null;
            this.checkedButton7.UnEnablePic = null;
            this.checkedButton7.UnEnableText = null;
            // 
            // checkedButton6
            // 
            this.checkedButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton6.BackColor = System.Drawing.Color.White;
            this.checkedButton6.Checked = false;
            this.checkedButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.CheckedBackPic")));
            this.checkedButton6.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton6.CheckText = null;
            this.checkedButton6.ControlId = ((ushort)(0));
            this.checkedButton6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton6.IsChangeMvColor = false;
            this.checkedButton6.IsExternalPaint = false;
            this.checkedButton6.IsSetp = false;
            this.checkedButton6.LinkControlId = ((ushort)(0));
            this.checkedButton6.Location = new System.Drawing.Point(207, 48);
            this.checkedButton6.MyText = "6";
            this.checkedButton6.Name = "checkedButton6";
            this.checkedButton6.ShowCheckedPic = true;
            this.checkedButton6.ShowMytext = true;
            this.checkedButton6.ShowPic = false;
            this.checkedButton6.ShowRound = false;
            this.checkedButton6.ShowText = true;
            this.checkedButton6.Size = new System.Drawing.Size(100, 39);
            this.checkedButton6.TabIndex = 1;
            this.checkedButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.UnCheckedBackPic")));
            this.checkedButton6.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton6.UnCheckText = null;
            this.checkedButton6.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton6.UnEnabledColors = null;
            this.checkedButton6.UnEnablePic = null;
            this.checkedButton6.UnEnableText = null;
            // 
            // checkedButton5
            // 
            this.checkedButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton5.BackColor = System.Drawing.Color.White;
            this.checkedButton5.Checked = false;
            this.checkedButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.CheckedBackPic")));
            this.checkedButton5.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton5.CheckText = null;
            this.checkedButton5.ControlId = ((ushort)(0));
            this.checkedButton5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton5.IsChangeMvColor = false;
            this.checkedButton5.IsExternalPaint = false;
            this.checkedButton5.IsSetp = false;
            this.checkedButton5.LinkControlId = ((ushort)(0));
            this.checkedButton5.Location = new System.Drawing.Point(105, 48);
            this.checkedButton5.MyText = "5";
            this.checkedButton5.Name = "checkedButton5";
            this.checkedButton5.ShowCheckedPic = true;
            this.checkedButton5.ShowMytext = true;
            this.checkedButton5.ShowPic = false;
            this.checkedButton5.ShowRound = false;
            this.checkedButton5.ShowText = true;
            this.checkedButton5.Size = new System.Drawing.Size(96, 39);
            this.checkedButton5.TabIndex = 1;
            this.checkedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.UnCheckedBackPic")));
            this.checkedButton5.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton5.UnCheckText = null;
            this.checkedButton5.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton5.UnEnabledColors = null;
            this.checkedButton5.UnEnablePic = null;
            this.checkedButton5.UnEnableText = null;
            // 
            // checkedButton4
            // 
            this.checkedButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton4.BackColor = System.Drawing.Color.White;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.CheckedBackPic")));
            this.checkedButton4.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(3, 48);
            this.checkedButton4.MyText = "4";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = false;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(96, 39);
            this.checkedButton4.TabIndex = 1;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.UnCheckedBackPic")));
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            // 
            // checkedButton3
            // 
            this.checkedButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton3.BackColor = System.Drawing.Color.White;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.CheckedBackPic")));
            this.checkedButton3.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = ((ushort)(0));
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(207, 3);
            this.checkedButton3.MyText = "3";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = false;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(100, 39);
            this.checkedButton3.TabIndex = 1;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.UnCheckedBackPic")));
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton2.BackColor = System.Drawing.Color.White;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.CheckedBackPic")));
            this.checkedButton2.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(105, 3);
            this.checkedButton2.MyText = "2";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = false;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(96, 39);
            this.checkedButton2.TabIndex = 1;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnCheckedBackPic")));
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            // 
            // checkedButton1
            // 
            this.checkedButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton1.BackColor = System.Drawing.Color.White;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(3, 3);
            this.checkedButton1.MyText = "1";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = false;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(96, 39);
            this.checkedButton1.TabIndex = 1;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AllowUserToResizeColumns = false;
            this.dataGridView12.AllowUserToResizeRows = false;
            this.dataGridView12.BackgroundColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.dataGridView12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView12.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView12.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(31, 39, 48);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView12.ColumnHeadersHeight = 37;
            this.dataGridView12.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView12.ColumnHeadersVisible = false;
            this.dataGridView12.Columns.AddRange(new DataGridViewColumn[] {
            this.Contact,
            this.Number,
            this.LastTime,
            this.CallInOrOut});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(31, 39, 48);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView12.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView12.EnableHeadersVisualStyles = false;
            this.dataGridView12.GridColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.dataGridView12.Location = new System.Drawing.Point(6, 8);
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.ReadOnly = true;
            this.dataGridView12.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView12.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.RowTemplate.Height = 37;
            this.dataGridView12.ScrollBars = ScrollBars.Vertical;
            this.dataGridView12.Size = new System.Drawing.Size(346, 299);
            this.dataGridView12.TabIndex = 16;
            // 
            // Contact
            // 
            this.Contact.DataPropertyName = "Contact";
            this.Contact.HeaderText = "ContactCol";
            this.Contact.Name = "Contact";
            this.Contact.ReadOnly = true;
            this.Contact.Width = 180;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            this.Number.HeaderText = "Number";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Width = 175;
            // 
            // LastTime
            // 
            this.LastTime.DataPropertyName = "LastTime";
            this.LastTime.HeaderText = "LastTime";
            this.LastTime.Name = "LastTime";
            this.LastTime.ReadOnly = true;
            this.LastTime.Visible = false;
            this.LastTime.Width = 5;
            // 
            // CallInOrOut
            // 
            this.CallInOrOut.DataPropertyName = "DirectionIn";
            this.CallInOrOut.HeaderText = "InOrOut";
            this.CallInOrOut.Name = "CallInOrOut";
            this.CallInOrOut.ReadOnly = true;
            this.CallInOrOut.Visible = false;
            this.CallInOrOut.Width = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            this.tableLayoutPanel1.Controls.Add(this.checkedButton2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton12, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton9, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton10, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton11, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(25, 59);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(310, 180);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // DialView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.checkedButton13);
            this.Controls.Add(this.dataGridView12);
            this.Name = "DialView";
            this.Size = new System.Drawing.Size(358, 311);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private CheckedButton checkedButton1;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton3;
        private CheckedButton checkedButton4;
        private CheckedButton checkedButton5;
        private CheckedButton checkedButton6;
        private CheckedButton checkedButton7;
        private CheckedButton checkedButton8;
        private CheckedButton checkedButton9;
        private CheckedButton checkedButton10;
        private CheckedButton checkedButton11;
        private CheckedButton checkedButton12;
        private CheckedButton checkedButton13;
        /// <summary>
        /// The result grid. Its columns are read by position: 0 is Contact and 1 is Number.
        /// </summary>
        private DataGridViewEx dataGridView12;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CallInOrOut;
        /// <summary>
        /// The number entry box. Its text is the value that the call button and the Enter key pass
        /// to TelDialEvent.
        /// </summary>
        private TextSearchBox myTextBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #region Nested type: TelDial

        /// <summary>
        /// The signature of TelDialEvent. The string is the number to dial, either the box's text
        /// or the Number cell of a grid row.
        /// </summary>
        public delegate void TelDial(string num);

        #endregion
    }
}
