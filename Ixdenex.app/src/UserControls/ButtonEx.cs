/*
 * A UserControl used as an image-based button. A docked Label shows the text, and the background
 * image, label colour and tooltip change with selection, enabled state and hover. A mouse press on
 * either the label or the control raises button_click, unless the button is already selected and
 * IsCancelSelected is false. A mouse release raises button_mouseup and deselects only when
 * isDomouseUp is true. The click itself never changes selection, so callers use ExecuteSelected
 * and CancelSelected. The image and colour setters only store values, which take effect the next
 * time a state change applies them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.UserControls
{
    public partial class ButtonEx : UserControl
    {
       /// <summary>
       /// Read on mouse press to suppress button_click while the button is selected.
       /// </summary>
       private bool _isSelected=false;
        private string _text;
        private Color  _selectforecolor;
        private Color _unselectforecolor;

        private Image  _selectedImage=null;
        private Image _unSelectedImage=null;
        private Image _unEnableImage =null;//不可用按钮
        private bool _isDoDisEnable = false;

        /// <summary>
        /// When true, button_click is raised even while the button is selected.
        /// </summary>
        public bool IsCancelSelected = false;//是否可以取消选中

        private Font _TextFont;
        private bool _isShowText = true;
        public ButtonEx()
        {
            InitializeComponent();
            // Both the label and the control itself are wired. The label fills the control and
            // receives most mouse input, while presses on the uncovered area reach the control.
            // The handler named Btn_text_MouseClick is attached to MouseDown, so it fires on
            // press, not on release.
            btn_text.MouseDown += new MouseEventHandler(Btn_text_MouseClick);
            btn_text.MouseUp += new MouseEventHandler(Btn_text_MouseUp);
            this.MouseDown += new MouseEventHandler(Btn_text_MouseClick);
            this.MouseUp += new MouseEventHandler(Btn_text_MouseUp);
            btn_text.MouseHover += new EventHandler(Btn_text_MouseHover);
            this.MouseHover += new EventHandler(Btn_text_MouseHover);
            this.EnabledChanged += new EventHandler(ButtonEx_EnabledChanged);
        }

        public event EventHandler button_click;

        /// <summary>
        /// When false, mouse release does nothing: no deselection and no button_mouseup.
        /// </summary>
        public bool isDomouseUp = false;
        public event EventHandler button_mouseup;

        private bool _isShowTip = false;

        public bool IsShowTip
        {
            get { return _isShowTip; }
            set { _isShowTip = value; }
        }
        
        /// <summary>
        /// One ToolTip serves both the label and the control. Its text is set on hover from
        /// Btn_text.
        /// </summary>
        readonly ToolTip _tip = new ToolTip();

        /// <summary>
        /// When false, EnabledChanged leaves BackgroundImage untouched.
        /// </summary>
        public bool IsDoDisEnable
        {
            get { return _isDoDisEnable; }
            set { _isDoDisEnable = value; }
        }

        public Image UnEnableImage
        {
            get
            {
                return _unEnableImage;
            }
            set
            {
                _unEnableImage = value;
            }
        }

        private int _TxtLableHeight=30;
        private bool _isSetTxtLblH=false;
        public bool IsSetTxtLblHeight
        {
            get
            {
                return _isSetTxtLblH;
            }
            set
            {
                _isSetTxtLblH = value;
            }
        }

        /// <summary>
        /// The label is undocked only if IsSetTxtLblHeight is already true when this is assigned,
        /// so set that flag first. The width is taken from the control's width at that moment and
        /// is not updated on later resizes. For a 50x50 control, a value of 30 gives a 50x30 label.
        /// </summary>
        public int TxtLblHeight
        {
            get
            {
                return _TxtLableHeight;
            }
            set
            {
                _TxtLableHeight = value;
                if (this._isSetTxtLblH)
                {
                    this.btn_text.Dock = DockStyle.None;
                    this.btn_text.Width = this.Width;
                    this.btn_text.Height = this._TxtLableHeight;
                }
                else
                    this.btn_text.Dock = DockStyle.Fill;
            }
        }

       

        public Font TextFont
        {
            get
            {
                return _TextFont;
            }
            set
            {
                _TextFont = value;
                this.btn_text.Font = _TextFont;
            }
        }

        public bool IsShowText
        {
            get
            {
                return _isShowText;
            }
            set
            {
                _isShowText = value;
                this.btn_text.Visible = _isShowText;

            }
        }


        /// <summary>
        /// Swaps only the background image, and a null image clears it. ExecuteSelected and
        /// CancelSelected also set the label colour.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                this._isSelected = value;
                if (this._isSelected)
                    this.BackgroundImage = this._selectedImage;
                else
                    this.BackgroundImage = this._unSelectedImage;
            }
        }

        public string Btn_text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                this.btn_text.Text = this._text;
            }
        }

        public Color Select_forecolor
        {
            get
            {
                return _selectforecolor;
            }
            set
            {
                _selectforecolor = value;
            }
        }

        public Color UnSelect_forecolor
        {
            get
            {
                return _unselectforecolor;
            }
            set
            {
                _unselectforecolor = value;
            }
        }

        public Image SelectedImage
        {
            get
            {
                return _selectedImage;
            }
            set
            {
                _selectedImage = value;
            }
        }

        public Image UnSelectedImage
        {
            get
            {
                return this._unSelectedImage;
            }
            set
            {
                this._unSelectedImage = value;
            }
        }


        private void Btn_text_MouseHover(object sender, EventArgs e)
        {
            if (this.IsShowTip)
            {
                _tip.SetToolTip((Control)sender, this.Btn_text);

            }
        }

        /// <summary>
        /// Re-enabling shows the unselected image even if IsSelected is true.
        /// </summary>
        private void ButtonEx_EnabledChanged(object sender, EventArgs e)
        {
            if (this._isDoDisEnable)
            {
                if (this.Enabled)
                    this.BackgroundImage = this._unSelectedImage;
                else
                    this.BackgroundImage = this._unEnableImage;
            }

        }

        private void Btn_text_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDomouseUp)
            {
                this.CancelSelected();
                if (this.button_mouseup != null)
                    this.button_mouseup(this, null);
            }
            
        }

        public void CancelSelected()
        {
            this.IsSelected = false;
            this.btn_text.ForeColor = this.UnSelect_forecolor;
            this.BackgroundImage = this._unSelectedImage;
        }

        public void ExecuteSelected()
        {
            this.IsSelected = true;
            this.btn_text.ForeColor = this.Select_forecolor;
            this.BackgroundImage = this._selectedImage;

        }

        /// <summary>
        /// Raises button_click without changing selection. If no handler is attached, nothing
        /// happens.
        /// </summary>
        private void Btn_text_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this._isSelected || this.IsCancelSelected)
            {
                if (this.button_click != null)
                    this.button_click(this, e);

            }
        }

       
    }
}
