/*
 * Draws each item of a drop-down list as a line of XML-style markup. OnDrawItem passes the item's
 * text to Render, which reads it with an XmlTextReader. While reading, Render keeps a stack of
 * StackItem formatting states that element handlers push and end tags pop, and it draws text runs
 * and images left to right while advancing a horizontal offset. Anchors with an id become
 * LinkRegion records holding bounds, text and re-written inner markup; they are stored after each
 * draw, and OnMouseMove hit-tests them to show a hand cursor and remember the hovered link.
 * ReplaceInnerText and ReplaceInnerHtml rewrite the selected item's markup by swapping the content
 * of the element that carries a given id. A parse error ends rendering quietly and keeps whatever
 * was drawn before it.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml;

using System.Security.Permissions;
#endregion

namespace Ixdenex.gui.Controls.MyDropDownList
{
    /// <summary>
    /// Summary description for MyDropDownList.
    /// </summary>
    [ToolboxBitmap(typeof (MyDropDownList), "MyDropDownList")]
    public class MyDropDownList : gui.Controls.Popup.ComboBox
    {
        #region Delegates and Events

        /// <summary>
        /// Handler signature for LinkClicked; the arguments carry the link's id together with its
        /// plain text and its markup.
        /// </summary>
        public delegate void HtmlDropDownListLinkClickedEventHandler(object sender, LinkClickedEventArgs e);

        #endregion

        #region CONST DECLARATIONS

        /// <summary>
        /// Win32 message number for a left mouse button press, compared against incoming messages
        /// in WndProc.
        /// </summary>
        private const int
            WmLbuttondown = 0x0201;

        #endregion

        #region LinkClickedEventArgs Class

        /// <summary>
        /// Immutable payload for LinkClicked: the three values are fixed at construction and only
        /// exposed through getters.
        /// </summary>
        public class LinkClickedEventArgs : EventArgs
        {
            #region INSTANCE FIELDS

            private readonly string
                _mId;

            private readonly string
                _mInnerHtml;

            private readonly string
                _mInnerText;

            #endregion

            #region CONSTRUCTORS

            /// <summary>
            /// Values are stored exactly as given, null included; no checks are made.
            /// </summary>
            public LinkClickedEventArgs(string id, string innerText, string innerHtml)
            {
                _mId = id;
                _mInnerText = innerText;
                _mInnerHtml = innerHtml;
            }

            #endregion

            #region PROPERTIES

            public string Id
            {
                get { return _mId; }
            }

            public string InnerText
            {
                get { return _mInnerText; }
            }

            public string InnerHtml
            {
                get { return _mInnerHtml; }
            }

            #endregion
        }

        #endregion

        #region LinkRegion Class

        /// <summary>
        /// Mutable record of one link in the item drawn last. Render creates one when an anchor
        /// opens, and sets its width and inner markup when the anchor closes. OnMouseMove tests the
        /// pointer against Bounds.
        /// </summary>
        private class LinkRegion
        {
            #region INSTANCE FIELDS

            private RectangleF
                _mBounds;

            private string
                _mId,
                _mInnerHtml,
                _mInnerText;

            #endregion

            #region CONSTRUCTORS

            /// <summary>
            /// Every field starts empty rather than null, so a region read before Render fills it
            /// yields empty strings and an empty rectangle.
            /// </summary>
            public LinkRegion()
            {
                _mBounds = RectangleF.Empty;
                _mId = string.Empty;
                _mInnerText = string.Empty;
                _mInnerHtml = string.Empty;
            }

            #endregion

            #region PROPERTIES

            public RectangleF Bounds
            {
                get { return _mBounds; }
                set { _mBounds = value; }
            }

            public string Id
            {
                get { return _mId; }
                set { _mId = value; }
            }

            public string InnerText
            {
                get { return _mInnerText; }
                set { _mInnerText = value; }
            }

            public string InnerHtml
            {
                get { return _mInnerHtml; }
                set { _mInnerHtml = value; }
            }

            #endregion
        }

        #endregion

        #region StackItem Class

        /// <summary>
        /// Formatting state for one level of nesting in the markup. Render keeps these on a stack:
        /// each opening element clones the top item, changes the copy and pushes it. Closing the
        /// element pops the copy, which restores the outer formatting.
        /// </summary>
        private class StackItem
        {
            #region INSTANCE FIELDS

            private BrushType
                _mBrushType;

            private Color
                _mColor,
                _mEndingColor;

            private Font
                _mFont;

            private float
                _mGradientAngle;

            private string
                _mId;

            private bool
                _mIsImage,
                _mIsLink;

            private float
                _mOffset;

            private Color
                _mShadowColor;

            private string
                _mSource;

            private Color
                _mStartingColor;

            private string
                _mText;

            #endregion

            #region CONSTRUCTORS

            /// <summary>
            /// Starts as a plain state that is neither a link nor an image and uses the default
            /// brush. Render builds the root item from the control's Font and the colour chosen in
            /// OnDrawItem.
            /// </summary>
            public StackItem(Font font, Color color)
            {
                _mBrushType = BrushType.Default;
                _mColor = color;
                _mEndingColor = Color.Empty;
                _mFont = font;
                _mId = string.Empty;
                _mSource = string.Empty;
                _mStartingColor = Color.Empty;
                _mText = string.Empty;
            }

            #endregion

            #region PROPERTIES

            public BrushType BrushType
            {
                get { return _mBrushType; }
                set { _mBrushType = value; }
            }

            public Color Color
            {
                get { return _mColor; }
                set { _mColor = value; }
            }

            public Color EndingColor
            {
                get { return _mEndingColor; }
                set { _mEndingColor = value; }
            }

            public float GradientAngle
            {
                get { return _mGradientAngle; }
                set { _mGradientAngle = value; }
            }

            public string Id
            {
                get { return _mId; }
                set { _mId = value; }
            }

            public bool IsImage
            {
                get { return _mIsImage; }
                set { _mIsImage = value; }
            }

            public bool IsLink
            {
                get { return _mIsLink; }
                set { _mIsLink = value; }
            }

            public Font Font
            {
                get { return _mFont; }
                set { _mFont = value; }
            }

            public float Offset
            {
                get { return _mOffset; }
                set { _mOffset = value; }
            }

            public Color ShadowColor
            {
                get { return _mShadowColor; }
                set { _mShadowColor = value; }
            }

            public string Source
            {
                get { return _mSource; }
                set { _mSource = value; }
            }

            public Color StartingColor
            {
                get { return _mStartingColor; }
                set { _mStartingColor = value; }
            }

            public string Text
            {
                get { return _mText; }
                set { _mText = value; }
            }

            #endregion

            #region METHODS

            /// <summary>
            /// MemberwiseClone copies every field, so the clone shares the same Font object and
            /// inherits IsLink, Id and the brush settings. Handlers that change the font therefore
            /// assign a new Font instead of altering the shared one. Source is cleared so an
            /// image's file or index is never carried into a nested element.
            /// </summary>
            public StackItem Clone()
            {
                StackItem item = (StackItem) MemberwiseClone();
                item.Source = string.Empty;
                return item;
            }

            #endregion
        }

        #endregion

        #region INSTANCE FIELDS

        /// <summary>
        /// Joined directly in front of an img src that does not start with '#', so it must end with
        /// a path separator to form a valid path. For example, "C:\img" plus "a.png" gives
        /// "C:\imga.png".
        /// </summary>
        private string
            _mBaseHref = string.Empty;

        /// <summary>
        /// Link under the mouse pointer; OnMouseMove sets it, and it is null when the pointer is
        /// over no link.
        /// </summary>
        private LinkRegion
            _mCurrentLinkRegion;

        /// <summary>
        /// Colour given to anchor text that has an id; RenderElementAnchor copies it onto the
        /// StackItem.
        /// </summary>
        private Color
            _mLinkColor = Color.Blue;

        /// <summary>
        /// Created lazily in OnDrawItem, recoloured on later draws and disposed in Dispose.
        /// </summary>
        private SolidBrush
            _mForeColorBrush;

        /// <summary>
        /// Link regions of the item drawn most recently. Each OnDrawItem call with a valid item
        /// index replaces this array through Render's out parameter.
        /// </summary>
        private LinkRegion[]
            _mHtmlLinkRegions;

// HtmlNameTable is a memory efficient data structure
// used to store strings. We use it when parsing the
// HTML text in the HtmlComboBox contol.
        private NameTable
            _mHtmlNameTable;

// The ImageList control is provided so image
// references may use it's collection as a
// source of images.
        private ImageList
            _mImageList;

// TextRenderingMode
// Provides control over text rendering quality.
        private TextRenderingHint
            _mTextRenderingHint = TextRenderingHint.SystemDefault;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Both settings are assigned through base because the DrawMode and DropDownStyle members
        /// on this type are get-only. SetDropDownStyle is the only shown way to change the style
        /// afterwards.
        /// </summary>
        public MyDropDownList()
        {
            // Set the MyDropDownList default mode to ownerdrawfixed...
            base.DrawMode = DrawMode.OwnerDrawFixed;
            // ...and the dropdown style to dropdownlist
            // (which implies buiness as usual).
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        #endregion

        #region EVENTS

        #region LinkClicked

        /// <summary>
        /// OnLinkClicked raises this event only when a handler is attached.
        /// </summary>
        [Category("MyDropDownList")]
        [Description("Occurs when a link has been clicked.")]
        public event HtmlDropDownListLinkClickedEventHandler LinkClicked;

        #endregion

        #endregion

        #region PROPERTIES
        #region BaseHref

        /// <summary>
        /// FolderNameEditor lets the designer pick a folder. RenderImage uses the value as a
        /// literal prefix with no separator added.
        /// </summary>
        [Category("MyDropDownList")]
        [Description("The base path for images.")]
        [DefaultValue("")]
        [Editor(typeof (FolderNameEditor), typeof (System.Drawing.Design.UITypeEditor))]
        public string BaseHref
        {
            get { return _mBaseHref; }
            set { _mBaseHref = value; }
        }

        #endregion

        #region CurrentLinkRegion

        /// <summary>
        /// Private accessor for _mCurrentLinkRegion; in the shown code, only OnMouseMove writes it.
        /// </summary>
        private LinkRegion CurrentLinkRegion
        {
            get { return _mCurrentLinkRegion; }
            set { _mCurrentLinkRegion = value; }
        }

        #endregion

        #region Cursor

        // Hide this from the end developer.
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Cursor Cursor
        {
            // Only the getter is overridden, and the attributes hide the property from the
            // designer and IntelliSense; the setter is still the inherited one.
            get { return base.Cursor; }
        }

        #endregion

        #region DrawMode

        /// <summary>
        /// The new get-only property hides the base setter, so code holding a MyDropDownList
        /// reference cannot leave owner-draw mode. Code using a base-class reference can still set
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DefaultValue(typeof (DrawMode), "OwnerDrawFixed")]
        public new DrawMode DrawMode
        {
            get { return base.DrawMode; }
        }

        #endregion

        #region DropDownStyle

        /// <summary>
        /// Hidden the same way as DrawMode; inside the assembly, SetDropDownStyle changes the style
        /// through base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DefaultValue(typeof (ComboBoxStyle), "DropDownList")]
        public new ComboBoxStyle DropDownStyle
        {
            get { return base.DropDownStyle; }
        }

        #endregion

        #region ForeColorBrush

        /// <summary>
        /// Brush whose colour follows the item's foreground colour, or gray when the control is
        /// disabled.
        /// </summary>
        protected SolidBrush ForeColorBrush
        {
            get { return _mForeColorBrush; }
            set { _mForeColorBrush = value; }
        }

        #endregion

        #region HtmlLinkRegions

        /// <summary>
        /// Returns the array as stored, so it is null before the first item is drawn; OnMouseMove
        /// checks for that.
        /// </summary>
        private LinkRegion[] LinkRegions
        {
            get { return _mHtmlLinkRegions; }
        }

        #endregion

        #region HtmlNameTable

        private NameTable HtmlNameTable
        {
            // Atomized names let the XmlTextReader in Render and in Replace reuse the same string
            // instances for these tag and attribute names. The table is built on first use and
            // then kept for the control's lifetime.
            get
            {
                if (_mHtmlNameTable == null)
                {
// This is a relatively slow process so we build the NameTable only once...
                    _mHtmlNameTable = new NameTable();
                    _mHtmlNameTable.Add("a");
                    _mHtmlNameTable.Add("b");
                    _mHtmlNameTable.Add("brush");
                    _mHtmlNameTable.Add("color");
                    _mHtmlNameTable.Add("face");
                    _mHtmlNameTable.Add("font");
                    _mHtmlNameTable.Add("html");
                    _mHtmlNameTable.Add("id");
                    _mHtmlNameTable.Add("img");
                    _mHtmlNameTable.Add("src");
                }
                return _mHtmlNameTable;
            }
        }

        #endregion

        #region ImageList

        [Category("MyDropDownList")]
        [Description("The ImageList to use when displaying images in the control.")]
        public ImageList ImageList
        {
            // Never returns null: a missing list, including one set to null, is replaced by a new
            // empty ImageList on the next read.
            get
            {
                if (_mImageList == null)
                    _mImageList = new ImageList();

                return _mImageList;
            }
            set { _mImageList = value; }
        }

        #endregion

        #region Items

        /// <summary>
        /// The custom editor type is what the designer uses to edit the item collection.
        /// </summary>
        [Editor(typeof (HtmlDropDownListItemsEditor), typeof (System.Drawing.Design.UITypeEditor))]
        public new ObjectCollection Items
        {
            get { return base.Items; }
            // Replaces the contents item by item and then tries to keep the old selection
            // position. Example: with item 4 selected and a new collection of three items, setting
            // SelectedIndex to 4 throws ArgumentOutOfRangeException and the selection becomes -1.
            // With item 1 selected, the selection stays at 1, which now points at a new item.
            set
            {
                int index = SelectedIndex;
                base.Items.Clear();

                foreach (object item in value)
                    base.Items.Add(item);

                try
                {
                    SelectedIndex = index;
                }
                catch (ArgumentOutOfRangeException)
                {
                    SelectedIndex = -1;
                }
            }
        }

        #endregion

        #region LinkColor

        /// <summary>
        /// Applied only to anchors that carry an id attribute.
        /// </summary>
        [Category("MyDropDownList")]
        [Description("The default color of text marking links.")]
        [DefaultValue(typeof (Color), "Blue")]
        public Color LinkColor
        {
            get { return _mLinkColor; }
            set { _mLinkColor = value; }
        }

        #endregion

        #region SelectedIndex

        /// <summary>
        /// Re-exposed with designer attributes so it is shown and serialized; the value passes
        /// straight through to the base.
        /// </summary>
        [Category("MyDropDownList")]
        [Description("Gets or sets the index specifying the currently selected item.")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(-1)]
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value; }
        }

        #endregion

        #region TextRenderingHint

        /// <summary>
        /// Assigned to the Graphics in RenderString before each text run is measured and drawn.
        /// </summary>
        [Category("MyDropDownList")]
        [Description("Specifies the quality of text rendering.")]
        [DefaultValue(typeof (TextRenderingHint), "SystemDefault")]
        public TextRenderingHint TextRenderingHint
        {
            get { return _mTextRenderingHint; }
            set { _mTextRenderingHint = value; }
        }
        #endregion

        #region AllowDrop - hidden

        /// <summary>
        /// Hidden from the designer and IntelliSense; only the getter is overridden.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
        }

        #endregion
        #endregion
        #region METHODS
        #region Dispose

        /// <summary>
        /// The brush is released before the base disposal, whether disposing is true or false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (ForeColorBrush != null)
                ForeColorBrush.Dispose();

            base.Dispose(disposing);
        }

        #endregion


        #region OnDrawItem

        /// <summary>
        /// Chooses colours from the enabled state and paints either the item's background or a gray
        /// disabled look. It then hands the item text to Render, which draws the markup and
        /// replaces the stored link regions.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color foreColor = e.ForeColor;
            // When enabled, BackColor is set to black and the item's own foreground colour is
            // used. When disabled, BackColor becomes white, and both the brush and the colour
            // passed to Render turn gray.
            if (this.Enabled)
            {
                if (ForeColorBrush == null)
                    ForeColorBrush = new SolidBrush(e.ForeColor);
                else
                    ForeColorBrush.Color = e.ForeColor;

                this.BackColor = Color.Black;
            }
            else
            {
                if (ForeColorBrush == null)
                    ForeColorBrush = new SolidBrush(Color.Gray);
                else
                    ForeColorBrush.Color = Color.Gray;

                foreColor = Color.Gray;
                this.BackColor = Color.White;
            }
            // The index is -1 when the base class asks for the edit area to be drawn with nothing
            // selected.
            if (e.Index >= 0)
            {
                // The Simple style is reachable only through SetDropDownStyle, since the
                // constructor sets DropDownList. In that style, list items get a dotted outline
                // instead of a filled background.
                if ((e.State & DrawItemState.ComboBoxEdit) != DrawItemState.ComboBoxEdit &&
                    DropDownStyle == ComboBoxStyle.Simple)
                {
                    if (this.Enabled)
                    {
                        Pen cP = new Pen(e.BackColor, 1);
                        cP.DashStyle = DashStyle.Dot;


                        e.Graphics.DrawRectangle(cP, e.Bounds);
                    }
                    else
                    {
                        Pen RPen = new Pen(SystemColors.Control, 1);
                        RPen.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawRectangle(RPen, e.Bounds);
                    }
                }
                else
                {
                    // Items in the open list, not the edit area, get the standard background when
                    // enabled, which includes the selection highlight. When disabled they get a
                    // control-coloured fill instead.
                    if ((e.State & DrawItemState.ComboBoxEdit) != DrawItemState.ComboBoxEdit &&
                        DropDownStyle != ComboBoxStyle.Simple)
                    {
                        if (this.Enabled)
                        {
                            e.DrawBackground();
                        }
                        else
                        {
                            e.Graphics.Clear(SystemColors.Control);
                            e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), e.Bounds);
                        }
                    }
                    // A disabled control clears the whole Graphics to the control colour and fills
                    // the item bounds, so the edit area looks inactive as well.
                    if (!this.Enabled)
                    {
                        e.Graphics.Clear(SystemColors.Control);
                        Pen Pen = new Pen(SystemColors.Control, 1);
                        Pen.DashStyle = DashStyle.Dot;
                        e.Graphics.DrawRectangle(Pen, e.Bounds);
                        e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), e.Bounds);
                    }
                }
                // Items that are not strings are drawn from the text of their display member, so
                // any object can carry markup. The member is named, as Mono's one-argument
                // FilterItemOnProperty ignores DisplayMember.
                if (Items[e.Index] is string)
                    Render(e, (string)Items[e.Index], foreColor, out _mHtmlLinkRegions);
                else
                    Render(e, Convert.ToString(FilterItemOnProperty(Items[e.Index], DisplayMember)), foreColor, out _mHtmlLinkRegions);
            }
            else
            {
                // With no item selected, only a disabled control paints anything: a 3-pixel border
                // drawn 3 pixels outside the bounds, plus a fill, both in the control colour.
                if (!this.Enabled)
                {
                    e.Graphics.Clear(SystemColors.Control);
                    Rectangle mRect = new Rectangle(e.Bounds.X - 3, e.Bounds.Y - 3, e.Bounds.Width + 6, e.Bounds.Height + 6);
                    Pen Pen = new Pen(SystemColors.Control, 3);
                    e.Graphics.DrawRectangle(Pen, mRect);
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), e.Bounds);
                }
            }
        }

        #endregion

        #region OnLinkClicked

        /// <summary>
        /// Standard raise pattern; nothing happens when no handler is attached.
        /// </summary>
        protected void OnLinkClicked(LinkClickedEventArgs e)
        {
            if (LinkClicked != null)
                LinkClicked(this, e);
        }

        #endregion

        #region OnMouseLeave

        /// <summary>
        /// Restores the arrow cursor that OnMouseMove may have switched to a hand.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            Cursor.Current = Cursors.Default;
            base.OnMouseLeave(e);
        }

        #endregion

        #region OnMouseMove

        /// <summary>
        /// Tests the pointer against the link regions of the last drawn item. The cursor and
        /// CurrentLinkRegion are reset first, so moving off every link reverts to the arrow and
        /// clears the link. When regions overlap, the first one containing the point wins.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (LinkRegions != null)
            {
                // The Point converts implicitly to the PointF that RectangleF.Contains takes.
                PointF point = new Point(e.X, e.Y);

                Cursor.Current = Cursors.Default;
                CurrentLinkRegion = null;

                foreach (LinkRegion linkRegion in LinkRegions)
                    if (linkRegion.Bounds.Contains(point))
                    {
                        Cursor.Current = Cursors.Hand;
                        CurrentLinkRegion = linkRegion;
                        break;
                    }
            }

            base.OnMouseMove(e);
        }

        #endregion


        #region ParseColor

        /// <summary>
        /// Accepts "#RRGGBB" or a known colour name and falls back to ForeColor otherwise. Example:
        /// "#FF8000" parses the pairs FF, 80 and 00 as (255, 128, 0). Characters after the sixth
        /// hex digit are ignored.
        /// </summary>
        private Color ParseColor(string color)
        {
            Color textColor;

            // The first character selects the syntax, so the string must not be empty.
            if (color[0] == '#')
            {
                try
                {
                    textColor = Color.FromArgb(int.Parse(color.Substring(1, 2),
                        NumberStyles.AllowHexSpecifier,
                        CultureInfo.InvariantCulture),
                        int.Parse(color.Substring(3, 2),
                            NumberStyles.AllowHexSpecifier,
                            CultureInfo.InvariantCulture),
                        int.Parse(color.Substring(5, 2),
                            NumberStyles.AllowHexSpecifier,
                            CultureInfo.InvariantCulture));
                }
                catch (ArgumentOutOfRangeException)
                {
                    // A value shorter than seven characters, such as "#FFF", makes Substring throw
                    // and ends up here.
                    textColor = ForeColor;
                }
                catch (FormatException)
                {
                    // Non-hex digits, as in "#GG0000", make int.Parse fail.
                    textColor = ForeColor;
                }
            }
            else
            {
                // FromName accepts any string. A name it does not recognise gives a colour that is
                // not a known colour, which the next check replaces with ForeColor.
                textColor = Color.FromName(color);

                if (!textColor.IsKnownColor)
                    textColor = ForeColor;
            }

            return textColor;
        }

        #endregion

        #region ParseElement

        /// <summary>
        /// Maps a tag name to an ElementType by reading each enum field's TagAttribute and
        /// comparing its Tag with the name case-insensitively, using the invariant culture. Fields
        /// without the attribute are skipped, and a name with no match gives Other. If several
        /// fields share a tag, the last one returned by Enum.GetValues wins. The reflection runs
        /// over the whole enum for every start and end tag.
        /// </summary>
        private static ElementType ParseElement(string name)
        {
            ElementType elementType = ElementType.Other;
            FieldInfo fieldInfo;

            foreach (ElementType item in Enum.GetValues(typeof (ElementType)))
            {
                fieldInfo = item.GetType().GetField(item.ToString());

                TagAttribute[] aTagAttributes = (TagAttribute[]) fieldInfo.GetCustomAttributes(typeof (TagAttribute), false);

                if (aTagAttributes.Length != 0)
                    if (string.Compare(aTagAttributes[0].Tag, name, true, CultureInfo.InvariantCulture) == 0)
                        elementType = item;
            }

            return elementType;
        }

        #endregion

        #region Render

        /// <summary>
        /// Parses and draws one item. The markup is wrapped in an html root so that fragments with
        /// several top-level nodes parse as one document. Text and images are drawn left to right;
        /// offsetX adds up the width each run or image returns, and it also marks where links start
        /// and end. While a link is open, its markup is copied through xmlWriter into innerHtml.
        /// </summary>
        private void Render(DrawItemEventArgs e, string html, Color foreColor, out LinkRegion[] linkRegions)
        {
            StringBuilder innerHtml = new StringBuilder(html.Length);
            LinkRegion linkRegion = new LinkRegion();
            ArrayList linkRegionList = new ArrayList();
            float offsetX = 0.0F;
            Stack stack = new Stack();
            // Root formatting state, built from the control Font and the colour OnDrawItem chose.
            // It stays at the bottom of the stack while element handlers push and end tags pop
            // above it.
            StackItem stackItem = new StackItem(Font, foreColor);
            stack.Push(stackItem);
            // An out parameter must be set before any return, so it is assigned here and replaced
            // at the end.
            linkRegions = null;
            XmlTextReader xmlReader = null;
            XmlTextWriter xmlWriter = null;
            try
            {
                // We wrap the html within <html></html> tags before parsing it
                // because HtmlNameTable looks for them.
                xmlReader = new XmlTextReader(new StringReader("<html>" + html + "</html>"), HtmlNameTable);
                // This XmlWriter will contain our inner html for our link region
                // collection.
                xmlWriter = new XmlTextWriter(new StringWriter(innerHtml, CultureInfo.InvariantCulture));
                // Preserve text whitespace.
                xmlReader.WhitespaceHandling = WhitespaceHandling.All;
                // Only Element, Text, Whitespace and EndElement nodes are acted on; comments and
                // other node types are read past.
                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            switch (RenderElement(xmlReader, xmlWriter, stack))
                            {
                                // RenderElementAnchor has already pushed the anchor's state, so
                                // the top item's Id is this anchor's id. The region starts at the
                                // current offset, spans the full item height and has zero width
                                // until the anchor closes.
                                case ElementType.Anchor:
                                    linkRegion = new LinkRegion();
                                    linkRegion.Id = ((StackItem) stack.Peek()).Id;
                                    linkRegion.Bounds = new RectangleF(offsetX, e.Bounds.Y, 0.0F, e.Bounds.Height);
                                    linkRegion.InnerText = string.Empty;
                                    linkRegion.InnerHtml = string.Empty;
                                    break;
                                // The top item is an image only if the img had a src. The image is
                                // drawn at the offset, its width advances the offset, and the item
                                // is popped at once, so an img needs no end tag to leave the
                                // stack.
                                case ElementType.Image:
                                    if (((StackItem) stack.Peek()).IsImage)
                                    {
                                        offsetX += RenderImage((StackItem) stack.Peek(), e, offsetX);
                                        stack.Pop();
                                    }
                                    break;
                            }
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.Whitespace:
                            // The clone carries the current formatting; the text is set on the
                            // copy, so the stacked states themselves never hold text.
                            stackItem = ((StackItem) stack.Peek()).Clone();
                            stackItem.Text = xmlReader.Value;

                            // Link text is collected twice: as plain text for InnerText, and
                            // through the writer for InnerHtml, where the writer escapes it.
                            if (stackItem.IsLink)
                            {
                                linkRegion.InnerText += xmlReader.Value;
                                xmlWriter.WriteString(xmlReader.Value);
                            }

                            // The offset advances even for runs that RenderString does not draw
                            // because they start past the right edge.
                            offsetX += RenderString(stackItem, e, offsetX);
                            break;
                        case XmlNodeType.EndElement:
                            // Closing an anchor finishes the region opened by the last anchor
                            // start, and its width is the distance drawn since then. Example: an
                            // anchor opening at offset 20 followed by runs of 30 and 15 spans 20
                            // to 65, a width of 45. InnerHtml takes everything the writer has put
                            // into the buffer so far.
                            if (RenderEndElement(xmlReader, xmlWriter, stack) == ElementType.Anchor)
                            {
                                linkRegion.InnerHtml = innerHtml.ToString();
                                linkRegion.Bounds = new RectangleF(linkRegion.Bounds.X, linkRegion.Bounds.Y,
                                    offsetX - linkRegion.Bounds.X, linkRegion.Bounds.Height);
                                linkRegionList.Add(linkRegion);
                            }
                            break;
                    }
                }
            }
            catch (XmlException)
            {
                // Make no mistake, we do nothing here!
                // HTML is often forgiving and this parser
                // isn't 100% compliant with all the rules...
            }
            finally
            {
                // Runs whether parsing ended normally or with an XmlException; regions completed
                // before an error are still returned below.
                xmlReader.Close();
            }

            // The out value is replaced even after a parse error, so the caller never keeps the
            // regions of a previous item.
            linkRegions = (LinkRegion[]) linkRegionList.ToArray(typeof (LinkRegion));
        }

        #endregion

        #region RenderElement

        /// <summary>
        /// Handles one start tag. It clones the top state and lets the handler for the element type
        /// change and push it. Inside a link, it also copies the tag to xmlWriter so the link's
        /// InnerHtml keeps its markup. The element type is returned so Render can start link
        /// regions and draw images.
        /// </summary>
        private ElementType RenderElement(XmlTextReader xmlReader, XmlTextWriter xmlWriter, Stack stack)
        {
            // Read before any handler moves the reader onto the attributes.
            bool isEmptyElement = xmlReader.IsEmptyElement;
            bool handledStartElement = false;
            StackItem stackItem = ((StackItem) stack.Peek()).Clone();
            // An unknown tag gives Other. Nothing is pushed for it, and RenderEndElement does not
            // pop for it, so the stack stays balanced.
            ElementType elementType = ParseElement(xmlReader.Name);

            switch (elementType)
            {
                case ElementType.Anchor:
                    RenderElementAnchor(xmlReader, stack, stackItem);
                    handledStartElement = true;
                    break;
                case ElementType.Bold:
                    stackItem.Font = new Font(stackItem.Font, stackItem.Font.Style | FontStyle.Bold);
                    stack.Push(stackItem);
                    break;
                case ElementType.Brush:
                    RenderElementBrush(xmlReader, stack, stackItem);
                    // RenderElementBrush leaves the reader on its last attribute. Moving back to
                    // the element makes the name and attributes read below those of the brush tag.
                    xmlReader.MoveToElement();
                    break;
                case ElementType.Font:
                    RenderElementFont(xmlReader, xmlWriter, stack, stackItem);
                    handledStartElement = true;
                    break;
                case ElementType.Image:
                    RenderElementImage(xmlReader, xmlWriter, stack, stackItem);
                    handledStartElement = true;
                    break;
                case ElementType.Italic:
                    stackItem.Font = new Font(stackItem.Font, stackItem.Font.Style | FontStyle.Italic);
                    stack.Push(stackItem);
                    break;
                case ElementType.Strikeout:
                    stackItem.Font = new Font(stackItem.Font, stackItem.Font.Style | FontStyle.Strikeout);
                    stack.Push(stackItem);
                    break;
                case ElementType.Underline:
                    stackItem.Font = new Font(stackItem.Font, stackItem.Font.Style | FontStyle.Underline);
                    stack.Push(stackItem);
                    break;
            }

            // Inside a link, every tag and its attributes are written again so that InnerHtml
            // keeps the markup. Anchor, font and image tags are not written here; their
            // handlers write them, or leave them out.
            if (stackItem.IsLink && !handledStartElement)
            {
                // Reached only inside a link, for tags whose handlers do not write themselves:
                // bold, italic, strikeout, underline, brush and unknown tags.
                xmlWriter.WriteStartElement(xmlReader.Name);

                if (xmlReader.HasAttributes)
                    if (xmlReader.MoveToFirstAttribute())
                    {
                        do
                        {
                            xmlWriter.WriteAttributeString(xmlReader.Name, xmlReader.Value);
                        } while (xmlReader.MoveToNextAttribute());
                    }
            }
            // Empty elements such as <b/> produce no EndElement node, so their end tag is written
            // here to keep the copied markup balanced.
            if (stackItem.IsLink)
                if (isEmptyElement)
                    xmlWriter.WriteEndElement();

            return elementType;
        }

        #endregion

        #region RenderElementAnchor

        /// <summary>
        /// Makes the anchor a link only when it has an id attribute with a text value. The state
        /// then takes LinkColor, gains underline and records the id. The state is pushed either
        /// way, so every anchor end tag has an item to pop.
        /// </summary>
        private void RenderElementAnchor(XmlTextReader xmlReader, Stack stack, StackItem stackItem)
        {
            if (((StackItem) stack.Peek()).IsLink)
            {
                ResourceManager resources = new ResourceManager(typeof (MyDropDownList));
            }

            if (xmlReader.HasAttributes)
                if (xmlReader.MoveToFirstAttribute())
                {
                    do
                    {
                        // Attribute names are lowered with the invariant culture, so "ID" and "Id"
                        // also match; other attributes are ignored.
                        switch (xmlReader.Name.ToLower(CultureInfo.InvariantCulture))
                        {
                            case "id":
                                // ReadAttributeValue moves into the attribute's value node, and
                                // the Text check skips values that are not plain text.
                                if (xmlReader.ReadAttributeValue())
                                    if (xmlReader.NodeType == XmlNodeType.Text)
                                    {
                                        stackItem.Color = LinkColor;
                                        stackItem.Font = new Font(stackItem.Font,
                                            stackItem.Font.Style | FontStyle.Underline);

                                        stackItem.Id = xmlReader.Value;
                                        stackItem.IsLink = true;
                                    }
                                break;
                        }
                    } while (xmlReader.MoveToNextAttribute());
                }

            stack.Push(stackItem);
        }

        #endregion

        #region RenderElementBrush

        /// <summary>
        /// Reads brush options onto the cloned state. The type attribute selects a BrushType by
        /// case-insensitive name, and the three colours go through ParseColor. gradientangle and
        /// offset are parsed with the invariant culture, so "45.5" reads the same under any UI
        /// culture. A gradientangle that is not a number becomes 0.
        /// </summary>
        private void RenderElementBrush(XmlTextReader xmlReader, Stack stack, StackItem stackItem)
        {
            if (xmlReader.HasAttributes)
                if (xmlReader.MoveToFirstAttribute())
                {
                    do
                    {
                        switch (xmlReader.Name.ToLower(CultureInfo.InvariantCulture))
                        {
                            case "type":
                                if (xmlReader.ReadAttributeValue())
                                    stackItem.BrushType =
                                        (BrushType)
                                            Enum.Parse(typeof (BrushType), xmlReader.Value, true);
                                break;
                            case "shadowcolor":
                                if (xmlReader.ReadAttributeValue())
                                    stackItem.ShadowColor = ParseColor(xmlReader.Value);
                                break;
                            case "startingcolor":
                                if (xmlReader.ReadAttributeValue())
                                    stackItem.StartingColor = ParseColor(xmlReader.Value);
                                break;
                            case "endingcolor":
                                if (xmlReader.ReadAttributeValue())
                                    stackItem.EndingColor = ParseColor(xmlReader.Value);
                                break;
                            case "gradientangle":
                                if (xmlReader.ReadAttributeValue())
                                    try
                                    {
                                        stackItem.GradientAngle = float.Parse(xmlReader.Value,
                                            CultureInfo.InvariantCulture);
                                    }
                                    catch (FormatException)
                                    {
                                        stackItem.GradientAngle = 0.0F;
                                    }
                                break;
                            case "offset":
                                if (xmlReader.ReadAttributeValue())
                                    stackItem.Offset = float.Parse(xmlReader.Value, CultureInfo.InvariantCulture);
                                break;
                        }
                    } while (xmlReader.MoveToNextAttribute());
                }

            // Pushed even when no attribute was recognised, which the pop in RenderEndElement for
            // a brush end tag relies on.
            stack.Push(stackItem);
        }

        #endregion

        #region RenderElementFont

        /// <summary>
        /// Inside a link, the font tag and each of its attributes are copied to xmlWriter before
        /// they are interpreted, so InnerHtml keeps them. The face attribute builds a new Font of
        /// that family with the current size and style, and color goes through ParseColor. The
        /// state is pushed even without attributes, which matches the pop in RenderEndElement.
        /// </summary>
        private void RenderElementFont(XmlTextReader xmlReader, XmlTextWriter xmlWriter, Stack stack, StackItem stackItem)
        {
            // stackItem is a clone of the enclosing state, so IsLink here means the font tag sits
            // inside an open link.
            if (stackItem.IsLink)
                xmlWriter.WriteStartElement(xmlReader.Name);

            if (xmlReader.HasAttributes)
                if (xmlReader.MoveToFirstAttribute())
                {
                    do
                    {
                        if (stackItem.IsLink)
                            xmlWriter.WriteAttributeString(xmlReader.Name, xmlReader.Value);

                        switch (xmlReader.Name.ToLower(CultureInfo.InvariantCulture))
                        {
                            case "face":
                                if (xmlReader.ReadAttributeValue())
                                    if (xmlReader.NodeType == XmlNodeType.Text)
                                        stackItem.Font = new Font(xmlReader.Value, stackItem.Font.Size,
                                            stackItem.Font.Style);
                                break;
                            case "color":
                                if (xmlReader.ReadAttributeValue())
                                    if (xmlReader.NodeType == XmlNodeType.Text)
                                        stackItem.Color = ParseColor(xmlReader.Value);
                                break;
                        }
                    } while (xmlReader.MoveToNextAttribute());
                }

            stack.Push(stackItem);
        }

        #endregion

        #region RenderElementImage

        /// <summary>
        /// Static because it only records data; Render draws the image later through RenderImage.
        /// Inside a link, the tag and its attributes are copied the same way as for a font tag. A
        /// state is pushed only when src has a text value. Render checks IsImage before drawing and
        /// popping, so an img without src leaves the stack untouched.
        /// </summary>
        private static void RenderElementImage(XmlTextReader xmlReader, XmlTextWriter xmlWriter, Stack stack,
            StackItem stackItem)
        {
            if (stackItem.IsLink)
                xmlWriter.WriteStartElement(xmlReader.Name);

            if (xmlReader.HasAttributes)
                if (xmlReader.MoveToFirstAttribute())
                {
                    do
                    {
                        if (stackItem.IsLink)
                            xmlWriter.WriteAttributeString(xmlReader.Name, xmlReader.Value);

                        switch (xmlReader.Name.ToLower(CultureInfo.InvariantCulture))
                        {
                            case "src":
                                if (xmlReader.ReadAttributeValue())
                                    if (xmlReader.NodeType == XmlNodeType.Text)
                                    {
                                        stackItem.Source = xmlReader.Value;
                                        stackItem.IsImage = true;
                                        stack.Push(stackItem);
                                    }
                                break;
                        }
                    } while (xmlReader.MoveToNextAttribute());
                }
        }

        #endregion

        #region RenderEndElement

        /// <summary>
        /// Pops one state for each element type whose start tag pushed one. Image and Other are
        /// excluded because Render pops an image right after drawing it and nothing is pushed for
        /// unknown tags. After the pop, the end tag is copied to xmlWriter only if the enclosing
        /// state is still a link. Closing an anchor pops its link state first, so the anchor's own
        /// end tag is not written, matching the start tag that was never written.
        /// </summary>
        private static ElementType RenderEndElement(XmlTextReader xmlReader, XmlTextWriter xmlWriter, Stack stack)
        {
            // Obtain the element type from the xml tag.
            ElementType elementType = ParseElement(xmlReader.Name);

            switch (elementType)
            {
                case ElementType.Anchor:
                case ElementType.Bold:
                case ElementType.Brush:
                case ElementType.Font:
                case ElementType.Italic:
                case ElementType.Strikeout:
                case ElementType.Underline:
                    stack.Pop();
                    break;
            }

            if (((StackItem) stack.Peek()).IsLink)
                xmlWriter.WriteEndElement();

            return elementType;
        }

        #endregion

        #region RenderImage

        /// <summary>
        /// Draws one image at the current offset and returns the width it took, or 0 when loading
        /// fails. A src starting with '#' is an index into ImageList, so "#2" means
        /// ImageList.Images[2]. Any other src is read as a file at BaseHref plus src.
        /// </summary>
        private float RenderImage(StackItem stackItem, DrawItemEventArgs e, float offsetX)
        {
            Image image = null;
            float width;
            try
            {
                if (stackItem.Source[0] == '#')
                    image = ImageList.Images[int.Parse(stackItem.Source.Remove(0, 1),
                        CultureInfo.InvariantCulture)];
                else
                    image = new Bitmap(BaseHref + stackItem.Source);

                // Images taller than the item are scaled down to the item height with their
                // proportions kept. Example: a 32x64 image in a 16-pixel row draws 32 * (16 / 64)
                // = 8 pixels wide.
                if (image.Height > e.Bounds.Height)
                {
                    width = image.Width * ((float) e.Bounds.Height / (float) image.Height);

                    e.Graphics.DrawImage(image, new RectangleF(e.Bounds.X + offsetX, e.Bounds.Y,
                        width, e.Bounds.Height));
                }
                else
                {
                    // Shorter images keep their size and are centred vertically using integer
                    // division. Example: a 10-pixel image in a 16-pixel row starts 3 pixels down.
                    e.Graphics.DrawImage(image, new PointF(e.Bounds.X + offsetX, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2));
                    width = image.Width;
                }
            }
            catch (ArgumentException)
            {
                // ArgumentException covers a file that cannot be loaded as a Bitmap and an index
                // outside the ImageList, since ArgumentOutOfRangeException derives from it. The
                // image then takes no space.
                width = 0;
            }
            finally
            {
                // The image is disposed after drawing, whichever way it was obtained.
                if (image != null)
                    image.Dispose();
            }

            return width;
        }

        #endregion

        #region RenderString

        /// <summary>
        /// Draws one text run at the current offset using the state's font, colour and brush, and
        /// returns its measured width so Render can advance the offset. The run is drawn only if it
        /// starts left of the item's right edge, but a run past the edge still returns its width.
        /// </summary>
        private float RenderString(StackItem stackItem, DrawItemEventArgs e, float offsetX)
        {
            Brush brush;

            // The flags are assigned rather than combined on the first line, so the result is
            // exactly MeasureTrailingSpaces plus NoWrap. Trailing spaces then count in the width,
            // which keeps runs separated by whitespace nodes apart.
            StringFormat stringFormat = StringFormat.GenericTypographic;
            stringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            stringFormat.FormatFlags |= StringFormatFlags.NoWrap;
            stringFormat.Trimming = StringTrimming.None;

            // The font is sized so the run fits ItemHeight. The item font's point size is scaled
            // by ItemHeight divided by the height the text measures in the state's family at the
            // item font's size. Example: a 9-point item font, ItemHeight 15 and a measured height
            // of 18 give 9 * 15 / 18 = 7.5 points. Only the family and style come from the state,
            // not its size.
            Font font = new Font(stackItem.Font.Name, e.Font.SizeInPoints * (ItemHeight / e.Graphics.MeasureString(stackItem.Text, new Font(stackItem.Font.Name, e.Font.Size)).Height), stackItem.Font.Style, GraphicsUnit.Point);
            e.Graphics.TextRenderingHint = TextRenderingHint;
            // We don't need this, but if one is lazy and doesn't call
            // MeasureString with a region at least once then the
            // measureable character ranges won't be set correctly
            // and eventually this'll throw an exception.
            stringFormat.SetMeasurableCharacterRanges(new CharacterRange[]
                                                      {new CharacterRange(0, stackItem.Text.Length)});

            // A single range covers the whole run, so regions[0] is the run's bounding box within
            // e.Bounds.
            Region[] regions = e.Graphics.MeasureCharacterRanges(stackItem.Text, font, e.Bounds, stringFormat);
            RectangleF textBounds = regions[0].GetBounds(e.Graphics);

            // If we aren't wrapping any text we should set the height
            // to the DrawItemEventArgs bounds.
            if (offsetX + textBounds.X < e.Bounds.Width)
            {
                // A zero width falls back to MeasureString with the unscaled state font, placed at
                // the item's top-left corner.
                if (textBounds.Width == 0)
                    textBounds = new RectangleF(e.Bounds.Location,
                        e.Graphics.MeasureString(stackItem.Text, stackItem.Font, e.Bounds.Width, stringFormat));

                // Shifts the bounds right by the width already drawn, so this run follows the
                // previous one.
                textBounds.Offset(offsetX, 0);

                switch (stackItem.BrushType)
                {
                    // Gradient from StartingColor to EndingColor over the run's bounds at
                    // GradientAngle; colours that were never set stay Color.Empty.
                    case BrushType.LinearGradient:
                        brush = new LinearGradientBrush(textBounds, stackItem.StartingColor, stackItem.EndingColor,
                            stackItem.GradientAngle);
                        break;
                    // The shadow is drawn first in ShadowColor, shifted by Offset both right and
                    // down, and then the run is drawn over it in its normal colour.
                    case BrushType.Shadow:
                        using (Brush cachedBrush = new SolidBrush(stackItem.ShadowColor))
                            e.Graphics.DrawString(stackItem.Text, font, cachedBrush,
                                textBounds.X + stackItem.Offset,
                                e.Bounds.Y + stackItem.Offset, stringFormat);

                        brush = new SolidBrush(stackItem.Color);
                        break;
                    default:
                        brush = new SolidBrush(stackItem.Color);
                        break;
                }

                // Text is drawn at the top of the item rather than at the measured Y.
                e.Graphics.DrawString(stackItem.Text, font, brush, textBounds.X, e.Bounds.Y, stringFormat);

                brush.Dispose();
            }

            return textBounds.Width;
        }

        #endregion

        #region Replace

        /// <summary>
        /// Rewrites the control's Text by copying its markup node by node. When a start tag has an
        /// id attribute equal to id, the tag is written, followed by s either as escaped text or as
        /// raw markup. The attribute name is compared case-insensitively and the value exactly.
        /// Every node after that is dropped up to the next anchor end tag, which is written again.
        /// The result replaces the selected item, so an item must be selected.
        /// </summary>
        private void Replace(string id, string s, WriteMethod method)
        {
            bool isEmptyElement;
            bool foundMatch = false;
            // Capacity estimate: the old text length plus the new content's length.
            StringBuilder stringBuilder = new StringBuilder(Text.Length + s.Length);
            XmlTextReader xmlReader =
                new XmlTextReader(new StringReader("<html>" + Text + "</html>"), HtmlNameTable);
            XmlTextWriter xmlWriter = new XmlTextWriter(new StringWriter(stringBuilder, CultureInfo.InvariantCulture));
            xmlReader.WhitespaceHandling = WhitespaceHandling.All;
            // No indentation is added, so the whitespace in the output is exactly the input's own
            // whitespace nodes.
            xmlWriter.Formatting = Formatting.None;
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (!foundMatch)
                        {
                            if (xmlReader.IsEmptyElement)
                                isEmptyElement = true;
                            else
                                isEmptyElement = false;

                            // Each attribute is written before the match test, so the matching tag
                            // keeps all of its attributes.
                            xmlWriter.WriteStartElement(xmlReader.Name);

                            if (xmlReader.MoveToFirstAttribute())
                            {
                                do
                                {
                                    xmlWriter.WriteAttributeString(xmlReader.Name, xmlReader.Value);

                                    if (
                                        string.Compare(xmlReader.Name, "id", true, CultureInfo.InvariantCulture) == 0 &&
                                        xmlReader.Value == id)
                                    {
                                        foundMatch = true;
                                    }
                                } while (xmlReader.MoveToNextAttribute());
                            }

                            if (foundMatch)
                            {
                                if (method == WriteMethod.WriteString)
                                {
                                    xmlWriter.WriteString(s);
                                }
                                else if (method == WriteMethod.WriteHtml)
                                {
                                    xmlWriter.WriteRaw(s);
                                }
                            }

                            if (isEmptyElement)
                                xmlWriter.WriteEndElement();
                        }
                        break;
                    case XmlNodeType.Text:
                    case XmlNodeType.Whitespace:
                        if (!foundMatch)
                            xmlWriter.WriteString(xmlReader.Value);
                        break;
                    case XmlNodeType.EndElement:
                        // Any anchor end tag ends the replaced span, so the id is expected on an
                        // anchor. Tags nested inside the match are dropped together with their end
                        // tags.
                        if (ParseElement(xmlReader.Name) == ElementType.Anchor)
                            foundMatch = false;

                        if (!foundMatch)
                            xmlWriter.WriteEndElement();
                        break;
                }
            }
            xmlReader.Close();
            xmlWriter.Close();

            // Strips the wrapper: "<html>" is 6 characters and "</html>" is 7, so 6 are skipped at
            // the start and 13 are removed in all. Example: "<html>ab</html>" has length 15 and
            // yields ToString(6, 2), which is "ab".
            Items[SelectedIndex] = stringBuilder.ToString(6, stringBuilder.Length - 13);
        }

        #endregion
        #endregion
        #region PUBLIC METHODS
        #region ReplaceInnerHtml

        /// <summary>
        /// The new content is written raw, so malformed markup here makes Render stop drawing this
        /// item at the point of the error.
        /// </summary>
        public void ReplaceInnerHtml(string id, string innerHtml)
        {
            Replace(id, innerHtml, WriteMethod.WriteHtml);
        }

        #endregion

        #region ReplaceInnerText

        /// <summary>
        /// The new content is escaped, so characters such as &lt; and &amp; appear as text when the
        /// item is drawn.
        /// </summary>
        public void ReplaceInnerText(string id, string innerText)
        {
            Replace(id, innerText, WriteMethod.WriteString);
        }

        #endregion

        #endregion

        #region PRIVATE METHODS
        #region SetDropDownStyle

        /// <summary>
        /// Lets code in the same assembly change the style, which the public DropDownStyle property
        /// exposes only for reading.
        /// </summary>
        internal void SetDropDownStyle(ComboBoxStyle comboBoxStyle)
        {
            base.DropDownStyle = comboBoxStyle;
        }

        #endregion

        #region WndProc

        /// <summary>
        /// The LinkDemand requires callers linking to WndProc to hold unmanaged-code permission.
        /// Every message, including left button down, is passed on to the base handler.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, UnmanagedCode = true)]

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WmLbuttondown)
                base.WndProc(ref m);
            else
            { base.WndProc(ref m); }
        }

        #endregion
        #endregion
    }
}
