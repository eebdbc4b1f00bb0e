/*
 * Base control for the application's views. It paints a title bar with an optional close icon, a
 * border that can be rounded, and a selection or current outline; each appearance setter
 * invalidates the control so OnPaint redraws. Init hooks mouse-down on the control and every
 * descendant, which drives the IsSelected and IsCurrent states and their events. Copy and paste go
 * through a right-click menu to ClipboardOperate, and pasting matches clipboard IViewData items
 * against CopyViewDataList. Panel mouse and drag events are re-raised with the view as sender, and
 * a static helper enables or clears AFC/ANS output routes depending on whether the block is fed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.Properties;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Lib;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class BaseView : UserControl, ISelectedable, IPasteable, ICurrentView, IDragDrop
    {
        #region 外观属性变量
        /// <summary>
        /// Close icon bounds, recomputed on every paint from the width and title height.
        /// </summary>
        private Rectangle _closeRec = new Rectangle();
        #endregion

        #region 数据属性
        /// <summary>
        /// Text the title bar shows: the title plus " -" and the subtitle. DrawTitle may overwrite
        /// it with a shortened form.
        /// </summary>
        private string _viewtitle = string.Empty;
        private NotifyValue<string> _subTitleValue;
        /// <summary>
        /// When true, DrawTitle draws the close icon, but only while the title bar is shown.
        /// </summary>
        public bool Colsebox;
        #endregion

        /// <summary>
        /// The shared font is applied to the menu and to every child control after the designer
        /// layout.
        /// </summary>
        public BaseView()
        {
            InitializeComponent();
            this.RightMenu.Font = DevManager.GlobalFont;
            ChangeFontSize(this.Controls);
        }
        /// <summary>
        /// Same as the default constructor, then stores the view type and close-box flag.
        /// </summary>
        public BaseView(EViewType inOrOut, bool closebox)
        {
            InitializeComponent();
            this.RightMenu.Font = DevManager.GlobalFont;
            ChangeFontSize(this.Controls);
            this.InOrOut = inOrOut;
            this.Colsebox = closebox;
        }
        /// <summary>
        /// The menu items are named "Copy" and "Paste" so that SetRightMenuText can find them
        /// later. Double buffering is switched on last.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "BaseView";
            RightMenu.Items.Add(new UToolStripMenuItem(Resources.MouseMeun_Copy, null, Copy_Click) { Name = "Copy" });
            RightMenu.Items.Add(new UToolStripMenuItem(Resources.MouseMeun_Paste, null, Paste_Click) { Name = "Paste" });
            this.ResumeLayout(false);
            EnableDoubleBuffering();
            this.DoubleBuffered = true;

        }

        /// <summary>
        /// Recursively gives each control the global font family while keeping its own size, e.g. a
        /// 9pt label stays 9pt.
        /// </summary>
        private void ChangeFontSize(ControlCollection parent)
        {
            foreach (Control item in parent)
            {
                item.Font = new Font(DevManager.GlobalFont.FontFamily, item.Font.Size);
                if (item.HasChildren)
                {
                    ChangeFontSize(item.Controls);
                }
            }
        }


        #region 公共属性
        /// <summary>
        /// 缩放比例
        /// </summary>
        public float Ratio { get; set; } = 1f;
        private readonly bool _isOnCloseBox = false;
        //通道视图类型
        public EViewType InOrOut = EViewType.IntFromDev_outMixer;
        public bool isChnView = true;
        public bool isUsbPlayTelView = false;
        /// <summary>
        /// Default view height; readonly, so it can only be changed in a constructor.
        /// </summary>
        public readonly int initHeight = 365;
        public int btnHeight = 26;
        public int btnWidth = 44;
        public int btnHeight1 = 30;
        public bool _isAutosize = false;
        public Size ParnetPanelSize = new Size(0, 0);
        public bool _isSameBtn = false;
        /// <summary>
        /// Read on right-click: only while true does the view attach RightMenu as its context menu.
        /// </summary>
        public bool CanCopy = true;
        #endregion

        #region 私有属性

        public System.Drawing.Image check_image = global::Ixdenex.app.Properties.Resources.静音按钮4;
        public System.Drawing.Image default_image = global::Ixdenex.app.Properties.Resources.静音按钮3;
        public System.Drawing.Image check_L_image = global::Ixdenex.app.Properties.Resources.静音按钮4;
        public System.Drawing.Image default_L_image = global::Ixdenex.app.Properties.Resources.静音按钮3;
        public System.Drawing.Image mix_default_image = global::Ixdenex.app.Properties.Resources.mix_btn1;
        public System.Drawing.Image hover_imgae = global::Ixdenex.app.Properties.Resources.mix_btn2;
        public System.Drawing.Image checked_image = global::Ixdenex.app.Properties.Resources.mix_btn3;

        private string _title = string.Empty;
        private string _subtitle = string.Empty;

        private int _titleHeight = 17;

        /// <summary>
        /// Backs TitleBackColor.
        /// </summary>
        private readonly SolidBrush _titleBrush = new SolidBrush(Color.FromArgb(78, 95, 114));

        /// <summary>
        /// Backs BorderColor and BorderWidth; a width of 0 turns the border off.
        /// </summary>
        private readonly Pen _borderPen = new Pen(Color.FromArgb(24, 66, 99));

        protected ContextMenuStrip RightMenu = new ContextMenuStrip();

        /// <summary>
        /// Shared palette; checkForeColor is used for the title text and the selection outline.
        /// </summary>
        public static Color unenableForeColor = ColorTranslator.FromHtml("#5d5b5b");
        public static Color normalForeColor = ColorTranslator.FromHtml("#cccccc");
        public static Color checkForeColor = ColorTranslator.FromHtml("#00f3ff");
        public static Color fillPathColor = ColorTranslator.FromHtml("#008da7");

        #endregion


        /// <summary>
        /// Recursively sets text colour on every control except checked and radio buttons. Text
        /// boxes get the background image only when isChanged is false. The recursive call passes
        /// the default true, so only direct children of this view can receive the image; a text box
        /// nested in a panel keeps its background.
        /// </summary>
        void ControlForeColor(Control control, Image img, bool isChanged = true)
        {
            if (!(control is CheckedButton || control is RadioCheckButton)) control.ForeColor = normalForeColor;
            if (control is MyTextBox || control is MyCustTextBox)
                if (!isChanged)
                    control.BackgroundImage = img;
            for (int i = 0; i < control.Controls.Count; i++)
            {
                ControlForeColor(control.Controls[i], img);
            }
        }

        /// <summary>
        /// Entry point for the colouring pass. Its default of false, unlike the helper's default,
        /// is what lets direct text-box children receive the image.
        /// </summary>
        public void initControlForeColor(Image img, bool isChanged = false)
        {
            foreach (Control childControl in this.Controls)
            {
                ControlForeColor(childControl, img, isChanged);
            }
        }

        /// <summary>
        /// set  EViewType
        /// </summary>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        public virtual void SetView(EViewType inOrOut)
        {
            this.InOrOut = inOrOut;
        }
        /// <summary>
        ///启用双缓冲区
        ///  DoubleBuffer
        ///   UserPaint
        ///   AllPaintingInWmPaint
        /// </summary>
        private void EnableDoubleBuffering()
        {
            this.SetStyle(
            ControlStyles.UserPaint
            | ControlStyles.AllPaintingInWmPaint
            | ControlStyles.DoubleBuffer
            , true);

            this.UpdateStyles();
        }

        #region 外观属性

        public virtual void ViewDispose()
        {
        }

        /// <summary>
        /// Text is routed through Title, so it gets the same bracket trimming.
        /// </summary>
        public override string Text
        {
            get { return Title; }
            set { Title = value; }
        }
        /// <summary>
        /// Unless MainForm._isShowQuickControl is set, everything from the first "[" is cut off
        /// when the bracket is not the first character. "Mixer[2]" becomes "Mixer", while "[2]"
        /// stays whole. A non-empty subtitle is appended, e.g. "Mixer -A".
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                int index = _title.IndexOf("[");
                _title = (MainForm._isShowQuickControl) ? _title : (((index > 0) ? (_title.Substring(0, index)) : (_title)));

                if ((_subtitle != string.Empty) || (_subtitle != ""))
                    _viewtitle = _title + " -" + _subtitle;
                else
                    _viewtitle = _title;
                this.Invalidate();
            }
        }
        /// <summary>
        /// A null or empty subtitle leaves only the title; otherwise it is joined as "title
        /// -subtitle".
        /// </summary>
        public string SubTitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                _subtitle = value;
                if (_subtitle == string.Empty || _subtitle == "" || _subtitle == null)
                    _viewtitle = _title;
                else
                    _viewtitle = _title + " -" + _subtitle;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Subscribes to the new value and copies its text into SubTitle at once. The value must
        /// not be null, because its PropertyChanged is accessed right away. The remove-then-add
        /// keeps a single subscription when the same instance is assigned again.
        /// </summary>
        public NotifyValue<string> SubTitleValue
        {
            get => _subTitleValue;
            set
            {
                _subTitleValue = value;
                this.SubTitleValue.PropertyChanged -= SubTitleValue_PropertyChanged;
                this.SubTitleValue.PropertyChanged += SubTitleValue_PropertyChanged;
                updateSub();
            }
        }

        private void SubTitleValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            updateSub();
        }

        private void updateSub()
        {
            this.SubTitle = SubTitleValue.Value;
        }

        public bool IsShowColseBox
        {
            get
            {
                return this.Colsebox;
            }
            set
            {
                this.Colsebox = value;
                this.Invalidate();
            }
        }

        private bool _isShowTitle;
        public bool IsShowTitle
        {
            get
            {
                return _isShowTitle;
            }
            set
            {
                _isShowTitle = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Negative values are ignored and the previous height is kept.
        /// </summary>
        public int TitleHeight
        {
            get
            {
                return _titleHeight;
            }
            set
            {
                if (value >= 0)
                {
                    _titleHeight = value;
                    this.Invalidate();
                }
            }
        }
        public Color TitleBackColor
        {
            get
            {
                return _titleBrush.Color;
            }
            set
            {
                _titleBrush.Color = value;
                this.Invalidate();
            }
        }

        public float BorderWidth
        {
            get
            {
                return _borderPen.Width;
            }
            set
            {
                _borderPen.Width = value;
                this.Invalidate();
            }
        }
        public Color BorderColor
        {
            get
            {
                return _borderPen.Color;
            }
            set
            {
                _borderPen.Color = value;
                this.Invalidate();
            }
        }
        private int _borderRadius;
        /// <summary>
        /// Negative values are ignored; 0 gives square corners in GetRect.
        /// </summary>
        public int BorderRadius
        {
            get
            {
                return _borderRadius;
            }
            set
            {
                if (value >= 0)
                {
                    _borderRadius = value;
                    this.Invalidate();
                }
            }
        }

        #endregion
        private Image close_hot = Ixdenex.app.Lib.ResourceHelper.Close_hot;
        private Image newclose = Ixdenex.app.Lib.ResourceHelper.Newclose;

        /// <summary>
        /// Hooks mouse-down on the whole control tree as it exists at call time. Controls added
        /// later are not hooked, and calling it again adds duplicate handlers.
        /// </summary>
        public virtual void Init()
        {
            InitChildMouseDown(this);
        }

        private void InitChildMouseDown(Control control)
        {
            control.MouseDown += OnControlAndChild_MouseDown;
            if (control.Controls.Count > 0)
            {
                foreach (Control childControl in control.Controls)
                    InitChildMouseDown(childControl);
            }
        }
        /// <summary>
        /// With Ctrl held, a left click on a selected view deselects it. Otherwise a left click on
        /// a selected view first clears and then sets the selection, so SelectedChanged fires twice
        /// and the view ends up selected. A right click also selects the view and, when CanCopy is
        /// set, attaches the copy/paste menu.
        /// </summary>
        public virtual void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.CanSelected)
            {
                bool ctrlKey = (ModifierKeys & Keys.Control) == Keys.Control;
                if (ctrlKey && IsSelected)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                        IsSelected = false;
                }
                else
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && IsSelected)
                        IsSelected = false;
                    IsSelected = true;
                }
                if (e.Button == System.Windows.Forms.MouseButtons.Right && CanCopy)
                    this.ContextMenuStrip = RightMenu;
            }
            if (this.CanCurrent)
            {
                IsCurrent = true;
            }
        }

        /// <summary>
        /// Applies the current language to this control tree.
        /// </summary>
        public virtual void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
        }
        /// <summary>
        /// group id
        /// </summary>
        public int GroupId { get; set; }

        #region 右键菜单
        /// <summary>
        /// Re-reads the menu captions after a language change; items that are missing are skipped.
        /// </summary>
        public void SetRightMenuText()
        {
            if (RightMenu.Items["Copy"] != null) RightMenu.Items["Copy"].Text = Resources.MouseMeun_Copy;
            if (RightMenu.Items["Paste"] != null) RightMenu.Items["Paste"].Text = Resources.MouseMeun_Paste;
        }

        /// <summary>
        /// Static handlers: they act on ClipboardOperate's shared state, not on the view that owns
        /// the menu.
        /// </summary>
        private static void Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();
        }
        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }
        #endregion
        /// <summary>
        /// 绘画
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The close box is (titleHeight - 3) pixels square and sits 3 pixels further left in
            // AudioRoute. For example, width 300 and title height 17 give x = 283 rather than 286,
            // with a 14 by 14 size.
            _closeRec = new Rectangle(new Point(
                InOrOut == EViewType.AudioRoute ? this.Width - this._titleHeight : this.Width - this._titleHeight + 3, 1),
                new Size(_titleHeight - 3, _titleHeight - 3));
            // Fills the background inset by 2 pixels so the border and outline drawn afterwards
            // stay visible.
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(new Point(2, 2), new Size(this.Width - 4, this.Height - 4)));
            DrawTitle(e.Graphics);
            DrawBorder(e.Graphics);
            DrawSelectedStatus(e.Graphics);
        }

        /// <summary>
        /// 画标题
        /// </summary>
        /// <param name="g"></param>
        private void DrawTitle(Graphics g)
        {
            if (_isShowTitle)
            {
                Rectangle titleRec = new Rectangle(new Point(0, 0), new Size(this.Width, _titleHeight));
                g.DrawImage(Resources.titlebkg, titleRec);
                StringFormat drawFormat = new StringFormat();
                drawFormat.LineAlignment = StringAlignment.Center;
                drawFormat.Alignment = StringAlignment.Center;
                SizeF size = g.MeasureString(_viewtitle, this.Font);
                SizeF dot = g.MeasureString("...", this.Font);
                int width = this.Width - 40;
                // Trims the text from the end until the prefix plus "..." fits within the width
                // minus 40 pixels. The result is stored back into _viewtitle, so later paints
                // start from the shortened text until Title or SubTitle is set again.
                if (size.Width > width)
                {
                    for (int i = _viewtitle.Length; i > 0; i--)
                    {
                        int nametemp = (int)Math.Ceiling(g.MeasureString(_viewtitle.Remove(i - 1) + "...", this.Font).Width);
                        if (nametemp <= width)
                        {
                            _viewtitle = _viewtitle.Substring(0, i) + "...";
                            break;
                        }
                    }
                }
                g.DrawString(_viewtitle, this.Font, new SolidBrush(checkForeColor), titleRec, drawFormat);

                if (Colsebox)
                {
                    if (_isOnCloseBox == true)
                        g.DrawImage(Resources.close_hot, _closeRec);
                    else
                        g.DrawImage(Resources.newclose, _closeRec);
                }
            }
        }
        private void DrawBorder(Graphics g)
        {
            // Skips the border entirely when its width is 0.
            if (_borderPen.Width > 0)
            {
                using (GraphicsPath path = GetRect())
                {
                    g.DrawPath(_borderPen, path);
                }
            }
        }
        /// <summary>
        /// A view that is both selected and current gets a one-pixel outline even when it is not a
        /// channel view. One that is only selected, or only current, is outlined only when
        /// isChnView is set. USB play/telephone views get no outline in either case.
        /// </summary>
        private void DrawSelectedStatus(Graphics g)
        {
            if (_isSelected && this.IsShowCurrent && IsCurrent)
            {
                Pen pen = new Pen( checkForeColor);
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(this.Width - 1, this.Height - 1));
                if (!isUsbPlayTelView)
                {
                    g.DrawRectangle(pen, rect);
                }
                pen.Dispose();
            }
            else if (_isSelected || (IsShowCurrent && IsCurrent))
            {
                int s = 1;
                Color color = _isSelected ? checkForeColor : checkForeColor;
                Pen pen = new Pen(color, s);
                Rectangle rect = new Rectangle(new Point(s / 2, s / 2), new Size(this.Width - s, this.Height - s));
                if (isChnView)
                {
                    if (!isUsbPlayTelView)
                    {
                        g.DrawRectangle(pen, rect);//通道即编辑栏有边框，其他栏无边框
                    }
                }
                pen.Dispose();
            }
        }
        /// <summary>
        /// Returns the position of the first exact, case-sensitive match, or -1 when there is none.
        /// </summary>
        public int Getindex(string[] sour, string targetStr)
        {
            int index = -1;
            for (int i = 0; i < sour.Length; i++)
            {
                if (sour[i] == targetStr)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Shrinks the rectangle by the pen width so the outline stays inside the control. A
        /// positive radius gives a rounded path from DrawHelper.
        /// </summary>
        GraphicsPath GetRect()
        {
            Rectangle rect = new Rectangle(new Point(), new Size(this.Width - (int)_borderPen.Width, this.Height - (int)_borderPen.Width));
            GraphicsPath path = new GraphicsPath();
            if (_borderRadius > 0)
                path = DrawHelper.GetRoundedRectPath(rect, _borderRadius);
            else
                path.AddRectangle(rect);
            return path;
        }

        #region 选中状态
        private bool _isSelected;
        public bool CanSelected { get; set; }
        /// <summary>
        /// Changes only when the value differs and CanSelected is set. The event reports the
        /// extended-selection flag as true when Ctrl or Shift is held at that moment.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (value != _isSelected && CanSelected)
                {
                    _isSelected = value;
                    this.Invalidate();
                    if (SelectedChanged != null)
                    {
                        bool ctrlKey = (ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift;
                        SelectedChanged(this, new SelectedChangedEventArgs(ctrlKey));
                    }
                }
            }
        }
        public event SelectedChangedEventHandler SelectedChanged;
        #endregion
        #region ViewData
        public virtual IViewData ViewData { get; set; }
        /// <summary>
        /// Does nothing when no view data is set.
        /// </summary>
        protected void ResetViewData(EViewType inOrOut)
        {
            if (this.ViewData != null)
                this.ViewData.Reset(inOrOut);
        }
        public virtual List<IViewData> CopyViewDataList
        {
            get
            {
                return new List<IViewData> { this.ViewData };
            }
        }
        /// <summary>
        /// The clipboard must hold at least as many items as CopyViewDataList. Then true is
        /// returned as soon as any non-null clipboard item can be pasted onto any target; for
        /// example, one target and two clipboard items where only the second fits returns true.
        /// </summary>
        public bool CanPaste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0)
            {
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i])) return true;
                        for (int j = 0; j < clipboardDataList.Count; j++)
                        {
                            for (int k = 0; k < CopyViewDataList.Count; k++)
                                if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[k])) return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same count rule as CanPaste. For each target, every compatible clipboard item
        /// is pasted into it in clipboard order.
        /// </summary>
        public void Paste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0)
            {
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                                CopyViewDataList[i].Paste(clipboardDataList[j]);
                    }
                }
            }
        }
        #endregion
        #region 当前状态
        private bool _isShowCurrent = true;
        public bool IsShowCurrent
        {
            get
            {
                return _isShowCurrent;
            }
            set
            {
                if (_isShowCurrent != value)
                {
                    _isShowCurrent = value;
                    this.Invalidate();
                }
            }
        }
        public bool CanCurrent { get; set; }
        private bool _isCurrent;
        /// <summary>
        /// Changes only when CanCurrent is set; repaints and raises CurrentChanged.
        /// </summary>
        public bool IsCurrent
        {
            get
            {
                return _isCurrent;
            }
            set
            {
                if (_isCurrent != value && CanCurrent)
                {
                    _isCurrent = value;
                    this.Invalidate();
                    if (CurrentChanged != null)
                        CurrentChanged(this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler CurrentChanged;

        #endregion
        #region Panel
        /// <summary>
        /// These forwarders re-raise panel events with the view, not the panel, as sender.
        /// </summary>
        void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (PanelMouseDown != null)
                PanelMouseDown(this, e);
        }
        void OnPanelDragEnter(object sender, DragEventArgs e)
        {
            if (PanelDragEnter != null)
                PanelDragEnter(this, e);
        }
        void OnPanelDragDrop(object sender, DragEventArgs e)
        {
            if (PanelDragDrop != null)
                PanelDragDrop(this, e);
        }
        public event MouseEventHandler PanelMouseDown;
        public event DragEventHandler PanelDragEnter;
        public event DragEventHandler PanelDragDrop;
        private bool _isAllowDrop;
        /// <summary>
        /// Keeps the control's AllowDrop in step, assigning it only when the value changes.
        /// </summary>
        public bool IsAllowDrop
        {
            get
            {
                return _isAllowDrop;
            }
            set
            {
                if (_isAllowDrop != value)
                {
                    _isAllowDrop = value;
                    this.AllowDrop = value;
                }
            }
        }

        public string ViewDataString { get; set; }

        #endregion

        /// <summary>
        /// An AFC/ANS block's output buttons and its other routes (Dante outputs, REC/USB, TEL) are
        /// usable only while something feeds the block. When nothing does, the first OutChnnNum
        /// output routes are cleared and the vertex is marked to be sent.
        /// </summary>
        protected static void EnableOutputsWhileFed(bool isFed, List<CheckedButton> outButtons, IEnumerable<CheckedButton> otherButtons)
        {
            // Enabled is set before the early return, so a fed block gets its buttons re-enabled.
            // When not fed, outButtons must hold at least OutChnnNum entries, otherwise indexing
            // throws.
            foreach (var button in outButtons.Concat(otherButtons))
                button.Enabled = isFed;
            if (isFed) return;
            if (DevManager.CurrentVertex != null)
                DevManager.CurrentVertex.IsSendToDevice = true;
            for (var i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
                outButtons[i].Value.Value = false;
        }
    }

}
