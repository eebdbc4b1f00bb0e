/*
 * Draws a two-state toggle control and keeps its Checked state, its fore color and its bound Value
 * in step. Painting goes through OnPaint, which can clip the control to a path shape, then fills
 * either a state image (DrawImage) or a state color (DrawBackColor), and finally draws the state
 * text (DrawText). A left mouse press toggles Checked. The Checked setter then syncs Value,
 * updates ForeColor, raises CheckedChanged and repaints, while Value_Changed feeds changes of
 * Value back into Checked. The image properties, resizing and enable changes refresh the _real
 * image fields that DrawImage reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.gui.Lib;
using Ixdenex.gui.Properties;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 实现按钮的功能
    /// </summary>
    [DefaultProperty("MyText"), DefaultEvent("Click")]
    public abstract partial class ButtonBase : UserControlBase
    {
        #region Private Vars

        private string _checkText;

        private string _unCheckText;

        private string _unEnableText;

        /// <summary>
        /// Backing value of Checked; it changes only through the Checked setter so that the sync,
        /// the event and the repaint all run.
        /// </summary>
        private bool _mChecked;

        public StringAlignment TextVAlign { get; set; } = StringAlignment.Center; // 文字垂直居中

        public StringAlignment TextHAlign { get; set; } = StringAlignment.Center; // 文字水平居中    

        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;

        public Boolean LabelStyle = false;						//如果设置为true，不响应点击事件，只用于显示
        private bool _showRound;

        private bool _showPic;

        private bool _showText = true;                              //控制是否显示文字

        private bool _showMytext = true;

        /// <summary>
        /// When false, an enabled control with ShowPic picks its image by mouse press rather than
        /// by Checked; see DrawImage.
        /// </summary>
        private bool _showCheckedPic = true;

        private Color _checkedColor = Color.FromArgb(231, 217, 144);

        public Color UnCheckedColor { get; set; } = Color.FromArgb(131, 186, 253);

        public Color UnEnabledColor { get; set; } = Color.FromArgb(133, 146, 159);

        /// <summary>
        /// Optional colors for a disabled control without ShowPic; DrawBackColor splits the width
        /// into equal vertical strips, one per color.
        /// </summary>
        private List<Color> _unEnabledColors;

        private Image _checkedPic = Resources.Button_On;

        private Image _unCheckedPic = Resources.Button_Off;

        private Image _unEnablePic;

        private bool _isAutoSpiltStretchGb;

        /// <summary>
        /// These are the images DrawImage actually paints; UpdataRealImage refreshes them from
        /// _checkedPic and _unCheckedPic.
        /// </summary>
        private Image _realCheckedPic;

        private Image _realUnCheckedPic;

        private int _imageLeftRightSpiltWidth = 5;

        /// <summary>
        /// True between OnMouseDown and OnMouseUp; DrawImage reads it when _showCheckedPic is
        /// false.
        /// </summary>
        private bool _isMouseDown;
        #endregion

        public ButtonBase()
        {
            InitializeComponent();
            // Fills the _real image fields from the default resources before the first paint.
            UpdataRealImage();
        }

        #region Public Properties
        public string CheckText
        {
            get => _checkText;
            set
            {
                _checkText = value;
                Invalidate();
            }
        }

        public string UnCheckText
        {
            get => _unCheckText;
            set
            {
                _unCheckText = value;
                Invalidate();
            }
        }

        public string UnEnableText
        {
            get => _unEnableText;
            set
            {
                _unEnableText = value;
                Invalidate();
            }
        }

        public ContentAlignment TextAlign
        {
            get => _textAlign;
            set
            {
                _textAlign = value;
                Invalidate();
            }
        }

        public event EventHandler CheckedChanged;
        /// <summary>
        /// Setting the current value again does nothing. On a change, Checked_Changed runs first,
        /// so Value and ForeColor are already updated when CheckedChanged subscribers run; the
        /// control repaints last.
        /// </summary>
        public virtual bool Checked
        {
            get => _mChecked;
            set
            {
                if (_mChecked == value) return;
                _mChecked = value;
                Checked_Changed();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        protected virtual void Checked_Changed()
        {
            // With a Value bound and IsSyncToValue set, checked writes Value.Max and unchecked
            // writes Value.Min; if that write raises Value_Changed, the equality guard in Checked
            // ends the round trip.
            if (Value != null && IsSyncToValue)
                SetValue(Checked ? Value.Max : Value.Min);
            // Enabled image-style buttons take CheckedColor or UnCheckedColor as text color,
            // disabled ones take UnEnabledColor, and enabled buttons without ShowPic keep their
            // ForeColor.
            if (ShowPic && Enabled)
            {
                ForeColor = Checked ? CheckedColor : UnCheckedColor;
            }
            else
            {
                if (!Enabled) ForeColor = UnEnabledColor;
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // The control is checked only when the value equals Max; any other value, Min
            // included, unchecks it.
            Checked = Value.Value.Equals(Value.Max);
        }

        public bool ShowText
        {
            get => _showText;
            set
            {
                _showText = value;
                Invalidate();
            }
        }

        public bool ShowMytext
        {
            get => _showMytext;
            set
            {
                _showMytext = value;
                Invalidate();
            }
        }

        public bool ShowRound
        {
            get => _showRound;
            set
            {
                _showRound = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 根据Checked 是否显示背景图片
        /// </summary>
        public bool ShowPic
        {
            get => _showPic;
            set
            {
                _showPic = value;
                Invalidate();
            }
        }

        public bool ShowCheckedPic
        {
            get => _showCheckedPic;
            set
            {
                _showCheckedPic = value;
                Invalidate();
            }
        }

        public Color CheckedColor
        {
            get => _checkedColor;
            set
            {
                _checkedColor = value;
                Invalidate();
            }
        }

        public List<Color> UnEnabledColors
        {
            get => _unEnabledColors;
            set
            {
                _unEnabledColors = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Image setters refresh the _real copies, which also repaints, because DrawImage reads
        /// those copies rather than these fields.
        /// </summary>
        public Image CheckedBackPic
        {
            get => _checkedPic;
            set
            {
                _checkedPic = value;
                UpdataRealImage();
            }
        }

        public Image UnCheckedBackPic
        {
            get => _unCheckedPic;
            set
            {
                _unCheckedPic = value;
                UpdataRealImage();
            }
        }

        public Image UnEnablePic
        {
            get => _unEnablePic;
            set
            {
                _unEnablePic = value;
                UpdataRealImage();
            }
        }

        /// <summary>
        /// 左右两边保留宽度大小
        /// </summary>
        public int ImageLeftRightSpiltWidth
        {
            get => _imageLeftRightSpiltWidth;
            set
            {
                // Zero or negative widths are ignored and the old width stays.
                if (value <= 0) return;
                _imageLeftRightSpiltWidth = value;
                UpdataRealImage();
            }
        }

        public bool IsAutoSpiltStretchGb
        {
            get => _isAutoSpiltStretchGb;
            set
            {
                _isAutoSpiltStretchGb = value;
                UpdataRealImage();
            }
        }
        #endregion Public Properties

        #region Private Method

        /// <summary>
        /// In both modes the painted images are the source pictures as set; the method ends by
        /// invalidating so that the next paint uses them.
        /// </summary>
        private void UpdataRealImage()
        {
            if (IsAutoSpiltStretchGb)
            {
                _realCheckedPic = _checkedPic;
                _realUnCheckedPic = _unCheckedPic;
            }
            else
            {
                _realCheckedPic = _checkedPic;
                _realUnCheckedPic = _unCheckedPic;
            }

            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdataRealImage();
        }

        /// <summary>
        /// Refreshes the images first, then re-derives ForeColor for the new Enabled state.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdataRealImage();
            Enabled_Changed();
        }

        /// <summary>
        /// A disabled control always gets UnEnabledColor; an enabled one with ShowPic gets its
        /// state color; an enabled one without ShowPic keeps its current ForeColor.
        /// </summary>
        protected virtual void Enabled_Changed()
        {
            if (Enabled)
            {
                if (ShowPic) ForeColor = Checked ? CheckedColor : UnCheckedColor;
                return;
            }
            
            ForeColor = UnEnabledColor;                        
        }

        #endregion Private Method

        /// <summary>
        /// Runs this control's painting onto the Graphics of the given paint arguments, for callers
        /// that draw the button themselves.
        /// </summary>
        public void PaintIts(PaintEventArgs e)
        {
            OnPaint(e);
        }

        #region Protected Method
        protected override void OnPaint(PaintEventArgs e)
        {
            // The Region is rebuilt from the client size on every paint, so the control stays
            // clipped to the path DrawHelper returns even after a resize.
            if (_showRound)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = DrawHelper.CreateRectanglePath(new Rectangle(0, 0, Width, Height)))
                {                    
                    Region = new Region(path);
                }
            }

            // The background is either the state image or the state color, never both, and the
            // text goes on top.
            if (_showPic)
                DrawImage(e);
            else
                DrawBackColor(e);

            if (_showText)
                DrawText(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The flag is set before the base handling and the repaint, so DrawImage sees the
            // pressed state on the next paint.
            _isMouseDown = true;
            base.OnMouseDown(e);         
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _isMouseDown = false;
            base.OnMouseUp(e);
            Invalidate();
        }

        #endregion Protected Method

        #region Private Method
        private void DrawBackColor(PaintEventArgs e)
        {
            if (Enabled)
            {
                // A checked control fills with CheckedColor and an unchecked one with
                // UnCheckedColor.
                Color bcolor = Checked ? _checkedColor : UnCheckedColor;

                using (SolidBrush backBrush = new SolidBrush(bcolor))
                    e.Graphics.FillRectangle(backBrush, new Rectangle(0, 0, Width, Height));//填充背景色
              
                // A vertical gradient over the top half, from a mostly opaque pale tint to a faint
                // one, adds a gloss; on a 20-pixel-high button it covers rows 1 to 10.
                using (LinearGradientBrush lineBrush = new LinearGradientBrush(new Rectangle(1, 1, Width, Height / 2), Color.FromArgb(204, 255, 255, 249), Color.FromArgb(51, 240, 227, 196), LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(lineBrush, new Rectangle(1, 1, Width, Height / 2));//线性背景颜色

                // OnDraw runs after the background in both the enabled and the disabled branch.
                OnDraw(e);
            }
            else
            {
                if (_unEnabledColors != null && _unEnabledColors.Count > 0)
                {
                    //分开背景                    
                    var heigth = Width / _unEnabledColors.Count;
                    // Strip width is Width divided by the color count: Width 60 with 3 colors
                    // gives strips 20 wide at x 0, 20 and 40, each at full height.
                    for (var j = 0; j < _unEnabledColors.Count; j++)
                    {
                        var recTmp = new Rectangle(j * heigth, 0, heigth, Height);
                        e.Graphics.FillRectangle(new SolidBrush(_unEnabledColors[j]), recTmp);
                    }
                }
                else
                {
                    // Without strip colors the whole area gets UnEnabledColor.
                    e.Graphics.FillRectangle(new SolidBrush(UnEnabledColor), new Rectangle(0, 0, Width, Height));//填充背景色
                }
                OnDraw(e);
            }
        }

        private void DrawImage(PaintEventArgs e)
        {
            var recTmp = ClientRectangle;
            Image backImage = null;
            // A disabled control shows UnEnablePic when it is set; otherwise it shows the image
            // DrawHelper.GetUnEnableImage derives from the picture for the current state.
            if (!Enabled)
            {
                if (UnEnablePic != null)
                {
                    backImage = _unEnablePic;
                }
                else
                {
                    if (Checked)
                        backImage = DrawHelper.GetUnEnableImage(_realCheckedPic as Bitmap);
                    else
                        backImage = DrawHelper.GetUnEnableImage(_realUnCheckedPic as Bitmap);
                }                
            }
            else
            {
                // When enabled with _showCheckedPic, the image follows Checked. Without it, a
                // released button shows the checked image and a held press shows the unchecked
                // one, giving a push-button look.
                if (_showCheckedPic)
                {
                    if (Checked)
                        backImage = _realCheckedPic;
                    else
                        backImage = _realUnCheckedPic;
                }
                else
                {
                    if (!_isMouseDown)
                        backImage = _realCheckedPic;
                    else
                        backImage = _realUnCheckedPic;
                }
            }

            // A null image leaves the area unpainted.
            if (backImage != null) e.Graphics.DrawImage(backImage, recTmp);
        }

        /// <summary>
        /// 绘制文字
        /// </summary>
        /// <param name="e"></param>
        private void DrawText(PaintEventArgs e)
        {
            var g = e.Graphics;
            var rec = ClientRectangle;
            // The text box is the client area minus Padding; a 76-pixel-wide button with right
            // padding 12 gets a 64-pixel-wide text box.
            var txtRec = new Rectangle(rec.Left + Padding.Left, rec.Top + Padding.Top,
                rec.Width - Padding.Left - Padding.Right, rec.Height - Padding.Top - Padding.Bottom);

            var txt = "";
            // Text priority is MyText when ShowMytext is set, then UnEnableText when disabled,
            // then CheckText or UnCheckText by state.
            if (ShowMytext)
                txt = MyText;
            else if (!Enabled)
                txt = UnEnableText;
            else if (Checked)
                txt = CheckText;
            else if (!Checked)
                txt = UnCheckText;
            // Alignment is taken from TextVAlign and LineAlignment from TextHAlign; both default
            // to Center.
            var format = new StringFormat
            {
                Alignment = TextVAlign,
                LineAlignment = TextHAlign
            };

            // Text is drawn in the current ForeColor, which Checked_Changed and Enabled_Changed
            // keep in line with the state.
            using (Brush textBrush = new SolidBrush(ForeColor))
                g.DrawString(txt, Font, textBrush, txtRec, format);
        }

        #endregion Private Method
        protected virtual void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Wired to MouseDown in InitializeComponent. Nothing toggles while Win32.LockControl
            // is set or while Win32.IsAdmin is false.
            if (Win32.LockControl || !Win32.IsAdmin) return;
            // Only an enabled, non-label control toggles, and only on the left button.
            if(Enabled && e.Button == MouseButtons.Left && !LabelStyle)		//如果不是标签样式的话响应点击事件，否则不会响应
                Checked = !Checked;
        }
    }
}
