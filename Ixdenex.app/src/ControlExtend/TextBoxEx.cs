/*
 * Wraps a borderless inner TextBox in a UserControl and, depending on InputModel, filters
 * keystrokes and reformats the text. The constructor turns off the inner box's AutoSize and routes
 * its key, text and focus events to the handlers below, while Resize keeps it inset by 5 pixels.
 * For one keystroke the order is KeyDown, which in hex mode flags Ctrl+V or Ctrl+C, then KeyPress,
 * which accepts or rejects the character and clears that flag. TextChanged regroups hex text into
 * space-separated pairs and copies the result into MyText. The Enter key and focus changes are
 * passed on through MyKeyPress, GotFocused and LostFocused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Ixdenex.app.ControlExtend
{
    public partial class TextBoxEx : UserControl
    {
        /// <summary>
        /// Set by TextBox1_KeyDown in hex mode and read and reset by the next TextBox1_KeyPress.
        /// This lets the control character produced by Ctrl+V or Ctrl+C get past the hex-digit
        /// filter for that one keystroke.
        /// </summary>
        private bool _isCtrlVorC;

        public TextBoxEx()
        {
            InitializeComponent();
            // AutoSize is off so the inner single-line box takes the Height assigned in
            // TextBoxEx_Resize instead of a height derived from its font.
            textBox1.AutoSize = false;
            this.Resize += new EventHandler(TextBoxEx_Resize);
            textBox1.KeyPress += new KeyPressEventHandler(TextBox1_KeyPress);
            textBox1.TextChanged += new EventHandler(TextBox1_TextChanged);
            textBox1.LostFocus += new EventHandler(TextBox1_LostFocus);
            textBox1.GotFocus += new EventHandler(TextBox1_GotFocus);
            textBox1.KeyDown += new KeyEventHandler(TextBox1_KeyDown);
        }



        /// <summary>
        /// Raised only for '\r', after the input-mode filtering has run. It passes this control as
        /// sender and the same KeyPressEventArgs, so a handler sees the Handled value set by the
        /// filter.
        /// </summary>
        public event KeyPressEventHandler MyKeyPress;

        public event EventHandler LostFocused;


        public event EventHandler GotFocused;

        private void TextBox1_GotFocus(object sender, EventArgs e)
        {
            // Unlike LostFocused, subscribers here receive null for both sender and arguments.
            if (GotFocused != null)
                GotFocused(null, null);
        }

        private bool _isMulitLine = false;
        public bool IsMulitLine
        {
            get
            {
                return this._isMulitLine;
            }
            set
            {
                this._isMulitLine = value;
                this.textBox1.Multiline = this._isMulitLine;
            }
        }

        /// <summary>
        /// KeyDown fires before KeyPress for the same keystroke, so the flag is already set when
        /// the hex branch of TextBox1_KeyPress checks it.
        /// </summary>
        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this._inputModel == inputModel.HexModel)
            {
                if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
                    this._isCtrlVorC = true;
            }
        }

        private void TextBox1_LostFocus(object sender, EventArgs e)
        {
            if (this.LostFocused != null)
                this.LostFocused(this, e);
        }


        private string _mytext = string.Empty;
        /// <summary>
        /// The setter writes to the inner box, which raises TextChanged. In hex mode that handler
        /// then stores the regrouped text, so assigning "A1B2C" reads back as "A1 B2 C".
        /// </summary>
        public string MyText
        {
            get
            {
                return this._mytext;
            }
            set
            {
                this._mytext = value;
                this.textBox1.Text = this._mytext;
            }
        }

        private Color _forecolor = Color.White;
        public Color MyForeColor
        {
            get
            {
                return this._forecolor;
            }
            set
            {
                this._forecolor = value;
                this.textBox1.ForeColor = this._forecolor;
            }
        }

        public enum inputModel
        {
            StringModel,
            DigitalModel,
            IpModel,
            HexModel
        }

        private TextBoxEx.inputModel _inputModel = TextBoxEx.inputModel.StringModel;
        /// <summary>
        /// Only the setter stores the mode. Existing text is not refiltered, and hex grouping
        /// applies from the next TextChanged.
        /// </summary>
        public TextBoxEx.inputModel InputModel
        {
            get
            {
                return this._inputModel;
            }
            set
            {
                this._inputModel = value;
            }
        }

        public enum textAlgin
        {
            Left,
            Center,
            Right
        }

        private TextBoxEx.textAlgin _textAlgin = TextBoxEx.textAlgin.Left;
        public TextBoxEx.textAlgin TextAlgin
        {
            get
            {
                return this._textAlgin;
            }
            set
            {
                this._textAlgin = value;
                switch (this._textAlgin)
                {
                    case TextBoxEx.textAlgin.Left:
                        this.textBox1.TextAlign = HorizontalAlignment.Left;
                        break;
                    case TextBoxEx.textAlgin.Center:
                        this.textBox1.TextAlign = HorizontalAlignment.Center;
                        break;
                    case TextBoxEx.textAlgin.Right:
                        this.textBox1.TextAlign = HorizontalAlignment.Right;
                        break;
                }
            }
        }
        private Color myBackColor = ColorTranslator.FromHtml("#d9d9d9");
        /// <summary>
        /// Colours the inner box. The outer control keeps the Transparent BackColor set by
        /// InitializeComponent, and Invalidate repaints it.
        /// </summary>
        public Color MyBackColor
        {
            get
            {
                return this.myBackColor;
            }
            set
            {
                this.myBackColor = value;
                this.textBox1.BackColor = this.myBackColor;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Keeps a 5-pixel margin on every side. For example, a 150x24 control gives a 140x14 inner
        /// box at (5,5).
        /// </summary>
        private void TextBoxEx_Resize(object sender, EventArgs e)
        {
            this.textBox1.Width = this.Width - 10;
            this.textBox1.Height = this.Height - 10;
            this.textBox1.Location = new Point(5, 5);
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (this._inputModel == inputModel.HexModel)
            {
                // Spaces are stripped and pairs are rebuilt from scratch, so edits anywhere in the
                // text are regrouped. len is the number of pairs, rounded up. For "A1B2C", len is
                // 5/2 + 5%2 = 3, and the loop produces "A1 B2 C". Every pair except the last gets
                // a trailing space, and the last piece is one or two characters. Empty text gives
                // len 0 and an empty string.
                string srcstr = this.textBox1.Text.Replace(" ", "");
                int len = srcstr.Length / 2 + srcstr.Length % 2;
                string newstr = string.Empty;
                for (int i = 0; i < len; i++)
                {
                    if (i < len - 1)
                    {
                        newstr += srcstr.Substring(i * 2, 2);
                        newstr += " ";
                    }
                    else
                    {
                        newstr += srcstr.Substring(i * 2);
                    }
                }
                // Setting Text here can re-enter this handler, but already grouped text regroups
                // to itself. Moving the caret to the end is needed because replacing Text resets
                // the selection.
                this.textBox1.Text = newstr;
                this.textBox1.SelectionStart = newstr.Length;
            }
            // Runs in every mode, so MyText follows what the user types and not only values
            // assigned through the property.
            this._mytext = this.textBox1.Text;
        }

        //定义输入类型（字母数字，纯数字，ip地址，还有Mac地址之类的输入）
        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this._inputModel == inputModel.IpModel)
            {
                // In IP mode only digits, backspace (8) and '.' pass. Digits are not checked
                // against octet ranges.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
                    e.Handled = true;

                // A dot is refused on empty text. Otherwise it is refused when the current text
                // already ends with a dot and the text with the dot appended does not parse as a
                // float. Parsing follows the current culture.
                if (e.KeyChar == '.')
                {
                    if (this.textBox1.Text.Length <= 0)
                        e.Handled = true;
                    else
                    {
                        float testNum;
                        bool isBol = false;
                        bool isBol2 = false;
                        isBol = this.textBox1.Text.EndsWith(".");
                        // Worked cases with '.' as the decimal separator: "12" gives "12.", which
                        // parses, so the dot is allowed. "12." gives "12..", which fails and
                        // already ends with a dot, so it is refused. "1.2" gives "1.2.", which
                        // fails but does not end with a dot, so Handled is set to false and it is
                        // accepted.
                        isBol2 = float.TryParse(this.textBox1.Text + e.KeyChar, out testNum);

                        if (isBol2 == false)
                        {
                            if (isBol)
                                e.Handled = true;
                            else
                                e.Handled = false;
                        }
                    }
                }
            }
            else if (this._inputModel == inputModel.DigitalModel)
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
                    e.Handled = true;
            }
            else if (this._inputModel == inputModel.HexModel)
            {
                // The 95-character limit counts the separating spaces: 32 pairs take 64 digits
                // plus 31 spaces, which is 95. Typing therefore stops at 64 hex digits.
                if (e.KeyChar >= 'a' && e.KeyChar <= 'f' || e.KeyChar >= 'A' && e.KeyChar <= 'F' || e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    if (this.textBox1.Text.Length >= 95)
                        e.Handled = true;
                }
                else if (e.KeyChar != 8 && !_isCtrlVorC)
                {
                    e.Handled = true;
                }
                // Cleared after every hex-mode keystroke, so a Ctrl+V or Ctrl+C flag covers only
                // the single KeyPress that follows it.
                this._isCtrlVorC = false;
            }

            this.textBox1.Focus();
            if (this.MyKeyPress != null)
            {
                if (e.KeyChar == '\r')
                    this.MyKeyPress(this, e);
            }
        }

        /// <summary>
        /// Returns the rounded-rectangle path for the given bounds. GraphicsPath is IDisposable,
        /// and the returned instance belongs to the caller.
        /// </summary>
        public GraphicsPath SetWindowRegion(int locationX, int locationY, int _width, int _height, int cornerRadius)
        {
            GraphicsPath FormPath = new GraphicsPath();
            Rectangle rect = new Rectangle(locationX, locationY, _width, _height);
            FormPath = GetRoundedRectPath(rect, cornerRadius);
            return FormPath;

        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int cornerRadius)
        {


            GraphicsPath roundedRect = new GraphicsPath();
            // Each corner arc sits in a box 2*cornerRadius square, going clockwise from the
            // top-left at 180 degrees. For rect (0,0,100,30) and a radius of 5, the arc boxes are
            // (0,0), (90,0), (90,20) and (0,20), each 10x10. The lines join these arcs, and
            // CloseFigure closes the outline back to the start.
            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            roundedRect.CloseFigure();
            return roundedRect;

        }
    }
}
