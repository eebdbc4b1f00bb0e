/*
 * A modal editor for the items of an HtmlDropDownListSimpleStyle control. Its text box acts as an
 * editing buffer, and toolbar buttons wrap the selected text in HTML-like tags such as B, I, U, S,
 * font color, font face and img. Each toolbar button stores its click handler in its Tag, and
 * toolBar1_ButtonClick calls that handler. The constructor adds generated icons to the toolbar
 * image list and records where they landed, builds an image drop-down menu when images were
 * supplied, and fills a font combo with installed families. Side buttons add, remove, reorder or
 * toggle sorting of items, and OK and Apply write the buffer back into the row held in
 * SelectedIndex.
 */
namespace Ixdenex.gui.Controls.MyDropDownList {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;

    using Ixdenex.gui.Controls.Popup;
    
    /// <summary>
    /// Summary description for HtmlDropDownListItemsEditorUI.
    /// </summary>
    public class HtmlDropDownListItemsEditorUi : Form  {
        /// <summary>
        /// Holds the resource images at indices 0 to 8, which are used by fixed ImageIndex values:
        /// bold 0, italic 1, underline 2, strike 3, image 4, anchor 5, up 6, down 7, sort 8. The
        /// constructor then appends three generated bitmaps after them.
        /// </summary>
        private System.Windows.Forms.ImageList _imageListToolbar;
        private System.Windows.Forms.Panel _panel1;
        private System.Windows.Forms.Panel _panel2;
        /// <summary>
        /// Each item has the form &lt;font face="Name"&gt;Name&lt;/font&gt;, and
        /// comboBoxFonts_SelectedIndexChanged depends on that shape when it splits on quotes.
        /// </summary>
        private MyDropDownList _comboBoxFonts;
        /// <summary>
        /// Its Text is the buffer the tag buttons edit, and its Items are the list being edited.
        /// </summary>
        private HtmlDropDownListSimpleStyle _htmlDropDownListEdit;
        private System.Windows.Forms.Button _buttonAdd;
        private System.Windows.Forms.Button _buttonApply;
        private System.Windows.Forms.Button _buttonCancel;
        private System.Windows.Forms.Button _buttonDown;
        private System.Windows.Forms.Button _buttonOk;
        private System.Windows.Forms.Button _buttonRemove;
        private System.Windows.Forms.Button _buttonSortAscending;
        private System.Windows.Forms.Button _buttonUp;
        private System.Windows.Forms.ToolBar _toolBar1;
        private System.Windows.Forms.ToolBarButton _toolBarAnchor;
        private System.Windows.Forms.ToolBarButton _toolBarBold;
        private System.Windows.Forms.ToolBarButton _toolBarColor;
        private System.Windows.Forms.ToolBarButton _toolBarFont;
        private System.Windows.Forms.ToolBarButton _toolBarImage;
        private System.Windows.Forms.ToolBarButton _toolBarItalic;
        private System.Windows.Forms.ToolBarButton _toolBarLinearGradientBrush;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator0;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator1;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator2;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator3;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator4;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator5;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator6;
        private System.Windows.Forms.ToolBarButton _toolBarSeparator7;
        private System.Windows.Forms.ToolBarButton _toolBarShadowBrush;
        private System.Windows.Forms.ToolBarButton _toolBarStrikeThough;
        private System.Windows.Forms.ToolBarButton _toolBarUnderline;

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// All fields are created in InitializeComponent, so it must run before anything below.
        /// ImageList and BaseHref must be assigned before the image count is read.
        /// </summary>
        internal HtmlDropDownListItemsEditorUi(ImageList imageList, string baseHref) {            
            /* Required for Windows Form Designer support */
            InitializeComponent();

            _htmlDropDownListEdit.ImageList = imageList;
            _htmlDropDownListEdit.BaseHref  = baseHref;
            
            // Captures the starting selection so buttonOK_Click has a target even if
            // SelectedIndexChanged never fires.
            SelectedIndex = _htmlDropDownListEdit.SelectedIndex;

            // The image button becomes a drop-down only when images were supplied. It gets one
            // owner-drawn item per image, added in order, so each MenuItem.Index equals its
            // image's index in the list.
            if (_htmlDropDownListEdit.ImageList.Images.Count > 0) {
                ContextMenu popupMenu = new ContextMenu();

                _toolBarImage.Style = ToolBarButtonStyle.DropDownButton;
                for (int j = 0; j < _htmlDropDownListEdit.ImageList.Images.Count; j++) {
                    MenuItem menuItem   = new MenuItem();
                    menuItem.OwnerDraw  = true;
                    menuItem.Click      += new EventHandler(menuItemImage_Click);
                    menuItem.DrawItem   += new DrawItemEventHandler(menuItemImage_DrawItem);
                    menuItem.MeasureItem += new MeasureItemEventHandler(menuItemImage_MeasureItem);
                    popupMenu.MenuItems.Add(menuItem);
                }
                _toolBarImage.DropDownMenu = popupMenu;
            }
            
            // Each index is read as Count - 1 right after its Add, so it points at the bitmap just
            // appended. For example, with nine images already present, the icons land at 9, 10 and
            // 11.
            _imageListToolbar.Images.Add(CreateColorBitmapButton(Color.FromKnownColor(KnownColor.WindowText)));
            ToolBarColorImageIndex = _imageListToolbar.Images.Count - 1;
            _toolBarColor.ImageIndex = ToolBarColorImageIndex;

            _imageListToolbar.Images.Add(CreateLinearGradientBrushBitmapButton(StartColor, EndColor, Angle));
            ToolBarLinearGradientBrushImageIndex = _imageListToolbar.Images.Count - 1;
            _toolBarLinearGradientBrush.ImageIndex = ToolBarLinearGradientBrushImageIndex;
            
            _imageListToolbar.Images.Add(CreateShadowBrushBitmapButton(ShadowColor, Offset));
            ToolBarShadowBrushImageIndex = _imageListToolbar.Images.Count - 1; 
            _toolBarShadowBrush.ImageIndex = ToolBarShadowBrushImageIndex;

            // add the panel for the combo to the toolbar
            NativeMethods.SetButtonSize(_toolBar1.Handle, _toolBar1.Buttons.IndexOf(_toolBarFont), (short)_panel1.ClientRectangle.Width);
            // The width was set on the font button first, so its Rectangle now matches the panel.
            // Reparenting the panel to the toolbar and moving it there makes the font combo cover
            // that button's slot.
            _panel1.Parent = _toolBar1;
            _panel1.Location = new Point(_toolBarFont.Rectangle.X, _toolBarFont.Rectangle.Y);

            // toolBar1_ButtonClick casts Tag to ToolBarButtonClickEventHandler and invokes it, so
            // every clickable button needs a handler stored here.
            _toolBarColor.Tag   = new ToolBarButtonClickEventHandler(toolBarColor_Click);
            _toolBarBold.Tag    = new ToolBarButtonClickEventHandler(toolBarBold_Click);
            _toolBarItalic.Tag  = new ToolBarButtonClickEventHandler(toolBarItalic_Click);
            _toolBarUnderline.Tag = new ToolBarButtonClickEventHandler(toolBarUnderline_Click);
            _toolBarStrikeThough.Tag = new ToolBarButtonClickEventHandler(toolBarStrikeThough_Click);
            _toolBarImage.Tag = new ToolBarButtonClickEventHandler(toolBarImage_Click);
            _toolBarLinearGradientBrush.Tag = new ToolBarButtonClickEventHandler(toolBarLinearGradientBrush_Click);
            _toolBarShadowBrush.Tag = new ToolBarButtonClickEventHandler(toolBarShadowBrush_Click);
            _toolBarAnchor.Tag = new ToolBarButtonClickEventHandler(toolBarAnchor_Click);

            // BeginUpdate and EndUpdate stop the combo from redrawing once per font while the list
            // is filled.
            _comboBoxFonts.BeginUpdate();

            // get a list of all installed fonts
            InstalledFontCollection installedFontCollection = new InstalledFontCollection();
            
            FontFamily[] fontFamilies = installedFontCollection.Families;
            
            for (int j = 0; j < fontFamilies.Length; j++) {
                // Only families that support the Regular style are listed. DoEvents runs when the
                // family index j is a multiple of five, counting skipped families too, so the UI
                // keeps pumping messages during a long load.
                if (fontFamilies[j].IsStyleAvailable(FontStyle.Regular)) {
                    _comboBoxFonts.Items.Add(string.Format(CultureInfo.InvariantCulture, "<font face=\"{0}\">{0}</font>", fontFamilies[j].Name));
                    if ((j % 5) == 0) Application.DoEvents();
                }
            }
                                    
            _comboBoxFonts.EndUpdate();
            
            // select current font
            _comboBoxFonts.SelectedIndex = _comboBoxFonts.FindString("<font face=\"" + Font.FontFamily.Name + "\">", -1);
            // Moves focus on from the combo to the next control.
            _comboBoxFonts.SelectNextControl(_comboBoxFonts, true, true, false, false);
            // The handler is attached only after the initial selection is set, so choosing the
            // current font during construction does not insert a font tag into the buffer.
            _comboBoxFonts.SelectedIndexChanged += new EventHandler(comboBoxFonts_SelectedIndexChanged);
        }

		
        //-- private properties ---------------------------------------
        private int SelectedIndex {
            // Index of the row the buffer was taken from, or -1.
            // htmlDropDownListEdit_SelectedIndexChanged keeps it current, and buttonOK_Click
            // writes back to it.
            get; set;
        }

        /// <summary>
        /// This value and the fixed colors and offset below are used only to draw the gradient and
        /// shadow toolbar icons in the constructor.
        /// </summary>
        private float Angle {
            get { return 45; }
        } 

        /// <summary>
        /// Seeds the color dialog and is updated when the user confirms, so the next dialog opens
        /// on the last color picked.
        /// </summary>
        private Color CurrentColor {
            get; set;
        } = SystemColors.WindowText;

        private Color EndColor {
            get { return Color.Blue; }
        }

        private int Offset {
            get { return 3; }
        }
        
        private Color StartColor {
            get { return Color.Red; }
        }

        private Color ShadowColor {
            get { return Color.Blue; }
        }

        /// <summary>
        /// Positions of the generated icons in _imageListToolbar, fixed by the constructor so the
        /// images can be replaced later.
        /// </summary>
        private int ToolBarColorImageIndex {
            get; 
        }
        
        private int ToolBarLinearGradientBrushImageIndex {
            get;
        }
        
        private int ToolBarShadowBrushImageIndex {
            get;
        }

        //-- public properties ----------------------------------------
        public System.Windows.Forms.ComboBox.ObjectCollection Items {
            // Returns the edit control's own collection, so callers see every add, remove and
            // reorder made in the dialog.
            get { return _htmlDropDownListEdit.Items; }
        }

        /// <summary>
        /// components owns _imageListToolbar because the list was created with that container, so
        /// disposing it frees the toolbar images.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// Designer layout. The _panel1 location set here is overwritten by the constructor, which
		/// moves the panel onto the toolbar.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ixdenex.gui.Controls.MyDropDownList.HtmlDropDownListItemsEditorUi));
			this._toolBar1 = new System.Windows.Forms.ToolBar();
			this._toolBarSeparator0 = new System.Windows.Forms.ToolBarButton();
			this._toolBarColor = new System.Windows.Forms.ToolBarButton();
			this._toolBarSeparator2 = new System.Windows.Forms.ToolBarButton();
			this._toolBarBold = new System.Windows.Forms.ToolBarButton();
			this._toolBarItalic = new System.Windows.Forms.ToolBarButton();
			this._toolBarUnderline = new System.Windows.Forms.ToolBarButton();
			this._toolBarSeparator3 = new System.Windows.Forms.ToolBarButton();
			this._toolBarStrikeThough = new System.Windows.Forms.ToolBarButton();
			this._toolBarSeparator4 = new System.Windows.Forms.ToolBarButton();
			this._toolBarImage = new System.Windows.Forms.ToolBarButton();
			this._toolBarSeparator1 = new System.Windows.Forms.ToolBarButton();
			this._toolBarAnchor = new System.Windows.Forms.ToolBarButton();
			this._toolBarSeparator5 = new System.Windows.Forms.ToolBarButton();
			this._toolBarLinearGradientBrush = new System.Windows.Forms.ToolBarButton();
			this._toolBarSeparator6 = new System.Windows.Forms.ToolBarButton();
			this._toolBarShadowBrush = new System.Windows.Forms.ToolBarButton();
			this._toolBarSeparator7 = new System.Windows.Forms.ToolBarButton();
			this._toolBarFont = new System.Windows.Forms.ToolBarButton();
			this._imageListToolbar = new System.Windows.Forms.ImageList(this.components);
			this._panel1 = new System.Windows.Forms.Panel();
			this._comboBoxFonts = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
			this._buttonAdd = new System.Windows.Forms.Button();
			this._buttonRemove = new System.Windows.Forms.Button();
			this._buttonCancel = new System.Windows.Forms.Button();
			this._buttonOk = new System.Windows.Forms.Button();
			this._panel2 = new System.Windows.Forms.Panel();
			this._htmlDropDownListEdit = new Ixdenex.gui.Controls.MyDropDownList.HtmlDropDownListSimpleStyle();
			this._buttonUp = new System.Windows.Forms.Button();
			this._buttonDown = new System.Windows.Forms.Button();
			this._buttonSortAscending = new System.Windows.Forms.Button();
			this._buttonApply = new System.Windows.Forms.Button();
			this._panel1.SuspendLayout();
			this._panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// _toolBar1
			// 
			this._toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this._toolBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
			this._toolBarSeparator0,
			this._toolBarColor,
			this._toolBarSeparator2,
			this._toolBarBold,
			this._toolBarItalic,
			this._toolBarUnderline,
			this._toolBarSeparator3,
			this._toolBarStrikeThough,
			this._toolBarSeparator4,
			this._toolBarImage,
			this._toolBarSeparator1,
			this._toolBarAnchor,
			this._toolBarSeparator5,
			this._toolBarLinearGradientBrush,
			this._toolBarSeparator6,
			this._toolBarShadowBrush,
			this._toolBarSeparator7,
			this._toolBarFont});
			this._toolBar1.DropDownArrows = true;
			this._toolBar1.ImageList = this._imageListToolbar;
			this._toolBar1.Location = new System.Drawing.Point(0, 0);
			this._toolBar1.Name = "_toolBar1";
			this._toolBar1.ShowToolTips = true;
			this._toolBar1.Size = new System.Drawing.Size(584, 30);
			this._toolBar1.TabIndex = 30;
			this._toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// _toolBarSeparator0
			// 
			this._toolBarSeparator0.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarColor
			// 
			this._toolBarColor.ToolTipText = "Select Color";
			// 
			// _toolBarSeparator2
			// 
			this._toolBarSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarBold
			// 
			this._toolBarBold.ImageIndex = 0;
			this._toolBarBold.ToolTipText = "Bold";
			// 
			// _toolBarItalic
			// 
			this._toolBarItalic.ImageIndex = 1;
			this._toolBarItalic.ToolTipText = "Italic";
			// 
			// _toolBarUnderline
			// 
			this._toolBarUnderline.ImageIndex = 2;
			this._toolBarUnderline.ToolTipText = "Underline";
			// 
			// _toolBarSeparator3
			// 
			this._toolBarSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarStrikeThough
			// 
			this._toolBarStrikeThough.ImageIndex = 3;
			this._toolBarStrikeThough.ToolTipText = "Strike Though";
			// 
			// _toolBarSeparator4
			// 
			this._toolBarSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarImage
			// 
			this._toolBarImage.ImageIndex = 4;
			this._toolBarImage.ToolTipText = "Select Image";
			// 
			// _toolBarSeparator1
			// 
			this._toolBarSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarAnchor
			// 
			this._toolBarAnchor.ImageIndex = 5;
			this._toolBarAnchor.ToolTipText = "Anchor";
			// 
			// _toolBarSeparator5
			// 
			this._toolBarSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarLinearGradientBrush
			// 
			this._toolBarLinearGradientBrush.ToolTipText = "Linear Gradient Brush";
			// 
			// _toolBarSeparator6
			// 
			this._toolBarSeparator6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarShadowBrush
			// 
			this._toolBarShadowBrush.ToolTipText = "Shadow Brush";
			// 
			// _toolBarSeparator7
			// 
			this._toolBarSeparator7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _toolBarFont
			// 
			this._toolBarFont.ToolTipText = "Select Font";
			// 
			// _imageListToolbar
			// 
			this._imageListToolbar.ImageSize = new System.Drawing.Size(16, 16);
			this._imageListToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbar.ImageStream")));
			this._imageListToolbar.TransparentColor = System.Drawing.Color.Silver;
			// 
			// _panel1
			// 
			this._panel1.Controls.Add(this._comboBoxFonts);
			this._panel1.Location = new System.Drawing.Point(344, 8);
			this._panel1.Name = "_panel1";
			this._panel1.Size = new System.Drawing.Size(232, 24);
			this._panel1.TabIndex = 20;
			// 
			// _comboBoxFonts
			// 
			this._comboBoxFonts.Dock = System.Windows.Forms.DockStyle.Top;
			this._comboBoxFonts.ItemHeight = 13;
			this._comboBoxFonts.Location = new System.Drawing.Point(0, 0);
			this._comboBoxFonts.Name = "_comboBoxFonts";
			this._comboBoxFonts.Size = new System.Drawing.Size(232, 19);
			this._comboBoxFonts.TabIndex = 2;
			this._comboBoxFonts.TabStop = false;
			// 
			// _buttonAdd
			// 
			this._buttonAdd.Location = new System.Drawing.Point(8, 232);
			this._buttonAdd.Name = "_buttonAdd";
			this._buttonAdd.TabIndex = 5;
			this._buttonAdd.Text = "Add";
			this._buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// _buttonRemove
			// 
			this._buttonRemove.Location = new System.Drawing.Point(88, 232);
			this._buttonRemove.Name = "_buttonRemove";
			this._buttonRemove.TabIndex = 6;
			this._buttonRemove.Text = "Remove";
			this._buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// _buttonCancel
			// 
			this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._buttonCancel.Location = new System.Drawing.Point(504, 232);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.TabIndex = 9;
			this._buttonCancel.Text = "Cancel";
			this._buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// _buttonOk
			// 
			this._buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonOk.Location = new System.Drawing.Point(424, 232);
			this._buttonOk.Name = "_buttonOk";
			this._buttonOk.TabIndex = 8;
			this._buttonOk.Text = "OK";
			this._buttonOk.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// _panel2
			// 
			this._panel2.Controls.Add(this._htmlDropDownListEdit);
			this._panel2.Location = new System.Drawing.Point(0, 32);
			this._panel2.Name = "_panel2";
			this._panel2.Size = new System.Drawing.Size(544, 192);
			this._panel2.TabIndex = 31;
			// 
			// _htmlDropDownListEdit
			// 
			this._htmlDropDownListEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this._htmlDropDownListEdit.Location = new System.Drawing.Point(0, 0);
			this._htmlDropDownListEdit.Name = "_htmlDropDownListEdit";
			this._htmlDropDownListEdit.Size = new System.Drawing.Size(544, 192);
			this._htmlDropDownListEdit.TabIndex = 0;
			this._htmlDropDownListEdit.SelectedIndexChanged += new System.EventHandler(this.htmlDropDownListEdit_SelectedIndexChanged);
			// 
			// _buttonUp
			// 
			this._buttonUp.ImageIndex = 6;
			this._buttonUp.ImageList = this._imageListToolbar;
			this._buttonUp.Location = new System.Drawing.Point(548, 56);
			this._buttonUp.Name = "_buttonUp";
			this._buttonUp.Size = new System.Drawing.Size(32, 31);
			this._buttonUp.TabIndex = 32;
			this._buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// _buttonDown
			// 
			this._buttonDown.ImageIndex = 7;
			this._buttonDown.ImageList = this._imageListToolbar;
			this._buttonDown.Location = new System.Drawing.Point(548, 96);
			this._buttonDown.Name = "_buttonDown";
			this._buttonDown.Size = new System.Drawing.Size(32, 31);
			this._buttonDown.TabIndex = 33;
			this._buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// _buttonSortAscending
			// 
			this._buttonSortAscending.ImageIndex = 8;
			this._buttonSortAscending.ImageList = this._imageListToolbar;
			this._buttonSortAscending.Location = new System.Drawing.Point(548, 136);
			this._buttonSortAscending.Name = "_buttonSortAscending";
			this._buttonSortAscending.Size = new System.Drawing.Size(32, 31);
			this._buttonSortAscending.TabIndex = 34;
			this._buttonSortAscending.Click += new System.EventHandler(this.buttonSortAscending_Click);
			// 
			// _buttonApply
			// 
			this._buttonApply.Location = new System.Drawing.Point(344, 232);
			this._buttonApply.Name = "_buttonApply";
			this._buttonApply.TabIndex = 7;
			this._buttonApply.Text = "Apply";
			this._buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// HtmlDropDownListItemsEditorUi
			// 
			this.AcceptButton = this._buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this._buttonCancel;
			this.ClientSize = new System.Drawing.Size(584, 262);
			this.Controls.Add(this._buttonApply);
			this.Controls.Add(this._buttonSortAscending);
			this.Controls.Add(this._buttonDown);
			this.Controls.Add(this._buttonUp);
			this.Controls.Add(this._panel2);
			this.Controls.Add(this._buttonOk);
			this.Controls.Add(this._buttonCancel);
			this.Controls.Add(this._buttonRemove);
			this.Controls.Add(this._buttonAdd);
			this.Controls.Add(this._panel1);
			this.Controls.Add(this._toolBar1);
			this.Name = "HtmlDropDownListItemsEditorUi";
			this.Text = "MyDropDownList Items Editor";
			this.Activated += new System.EventHandler(this.HtmlDropDownListItemsEditorUI_Activated);
			this._panel1.ResumeLayout(false);
			this._panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        
        //-- toolbar events -------------------------------------------
        private void toolBarAnchor_Click(object sender, ToolBarButtonClickEventArgs e) {

        }
        
        /// <summary>
        /// An empty selection becomes an empty &lt;B&gt;&lt;/B&gt; pair, and a non-empty one is
        /// wrapped. The caret then moves forward by 3, the length of "&lt;B&gt;".
        /// </summary>
        private void toolBarBold_Click(object sender, ToolBarButtonClickEventArgs e) {
            if (_htmlDropDownListEdit.SelectionLength == 0) _htmlDropDownListEdit.SelectedText = "<B></B>";
            else _htmlDropDownListEdit.SelectedText = string.Format(CultureInfo.InvariantCulture, "<B>{0}</B>", _htmlDropDownListEdit.SelectedText);
            _htmlDropDownListEdit.SelectionStart += 3;
        }

        /// <summary>
        /// The color is written as #RRGGBB, so pure red gives &lt;font color="#FF0000"/&gt;, 23
        /// characters, which matches the caret advance below. Afterwards the color icon is redrawn
        /// in the chosen color and the toolbar is invalidated so it repaints.
        /// </summary>
        private void toolBarColor_Click(object sender, ToolBarButtonClickEventArgs e) {
            using (ColorDialog colorDialog = new ColorDialog()) {
                colorDialog.Color = CurrentColor;
                if (colorDialog.ShowDialog() == DialogResult.OK) {
                    CurrentColor = colorDialog.Color;
                    if (_htmlDropDownListEdit.SelectionLength == 0) _htmlDropDownListEdit.SelectedText += string.Format(CultureInfo.InvariantCulture, "<font color=\"#{0:X2}{1:X2}{2:X2}\"/></font>", CurrentColor.R, CurrentColor.G, CurrentColor.B);
                    else _htmlDropDownListEdit.SelectedText = string.Format(CultureInfo.InvariantCulture, "<font color=\"#{0:X2}{1:X2}{2:X2}\"/>{3}</font>", CurrentColor.R, CurrentColor.G, CurrentColor.B, _htmlDropDownListEdit.SelectedText);
                    _htmlDropDownListEdit.SelectionStart += 23;                
                    _imageListToolbar.Images[ToolBarColorImageIndex] = CreateColorBitmapButton(CurrentColor);
                    _toolBar1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Same pattern as bold: an empty pair or a wrapped selection, then a 3-character caret
        /// advance past "&lt;I&gt;".
        /// </summary>
        private void toolBarItalic_Click(object sender, ToolBarButtonClickEventArgs e) {
            if (_htmlDropDownListEdit.SelectionLength == 0) _htmlDropDownListEdit.SelectedText = "<I></I>";
            else _htmlDropDownListEdit.SelectedText = string.Format(CultureInfo.InvariantCulture, "<I>{0}</I>", _htmlDropDownListEdit.SelectedText);
            _htmlDropDownListEdit.SelectionStart += 3;
        }

        /// <summary>
        /// Same pattern with "&lt;U&gt;" tags.
        /// </summary>
        private void toolBarUnderline_Click(object sender, ToolBarButtonClickEventArgs e) {
            if (_htmlDropDownListEdit.SelectionLength == 0) _htmlDropDownListEdit.SelectedText = "<U></U>";
            else _htmlDropDownListEdit.SelectedText = string.Format(CultureInfo.InvariantCulture, "<U>{0}</U>", _htmlDropDownListEdit.SelectedText);
            _htmlDropDownListEdit.SelectionStart += 3;
        }

        /// <summary>
        /// Same pattern with "&lt;S&gt;" tags.
        /// </summary>
        private void toolBarStrikeThough_Click(object sender, ToolBarButtonClickEventArgs e) {
            if (_htmlDropDownListEdit.SelectionLength == 0) _htmlDropDownListEdit.SelectedText = "<S></S>";
            else _htmlDropDownListEdit.SelectedText = string.Format(CultureInfo.InvariantCulture, "<S>{0}</S>", _htmlDropDownListEdit.SelectedText);
            _htmlDropDownListEdit.SelectionStart += 3;
        }
        
        /// <summary>
        /// Runs only when no images were supplied; otherwise the drop-down menu inserts images.
        /// Setting SelectionLength to 0 first makes the img tag be inserted at the caret instead of
        /// replacing the selection. The tag carries the full chosen file path.
        /// </summary>
        private void toolBarImage_Click(object sender, ToolBarButtonClickEventArgs e) {
            if (_htmlDropDownListEdit.ImageList.Images.Count == 0) {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = _htmlDropDownListEdit.BaseHref;
                openFileDialog.Filter = "BMP Files (*.BMP)|*.bmp|Icon files (*.ico)|*.ico|All files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    _htmlDropDownListEdit.SelectionLength = 0;
                    _htmlDropDownListEdit.SelectedText = string.Format(CultureInfo.InvariantCulture, "<img src=\"{0}\"/>", openFileDialog.FileName);
                }
            }
        }

        private void toolBarLinearGradientBrush_Click(object sender, ToolBarButtonClickEventArgs e) {
        }
        
        private void toolBarShadowBrush_Click(object sender, ToolBarButtonClickEventArgs e) {
        }
        
        /// <summary>
        /// Dispatches to the handler stored in the button's Tag, then returns focus to the editor
        /// so typing continues where the tag was placed.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {          
            ((ToolBarButtonClickEventHandler)e.Button.Tag)(sender, e);
            _htmlDropDownListEdit.Focus();
        }

        //-- combobox events ------------------------------------------
        private void comboBoxFonts_SelectedIndexChanged(object sender, EventArgs e)  {
            // For example, the text <font face="Arial">Arial</font> splits on quotes into index 1
            // = "Arial". The 8-point Font is built only to read its FontFamily.Name.
            Font fnt = new Font(((Ixdenex.gui.Controls.Popup.ComboBox)sender).Text.Split('\"')[1], 8);

            string str = string.Format(CultureInfo.InvariantCulture, "<font face=\"{0}\">", fnt.FontFamily.Name);
            if (_htmlDropDownListEdit.SelectionLength == 0) {
                _htmlDropDownListEdit.SelectedText += str + "</font>";
            }
            else {
                _htmlDropDownListEdit.SelectedText = str + _htmlDropDownListEdit.SelectedText + "</font>";
            }

            // Moves the caret past the opening tag; <font face="Arial"> is 19 characters.
            _htmlDropDownListEdit.SelectionStart += str.Length;
            _htmlDropDownListEdit.Focus();
        }
        
        //-- buttom events --------------------------------------------
        private void buttonAdd_Click(object sender, System.EventArgs e) {
            // The buffer text becomes a new item at the end, and the buffer is cleared for the
            // next entry.
            _htmlDropDownListEdit.Items.Add(_htmlDropDownListEdit.Text);
            _htmlDropDownListEdit.Text = string.Empty;
            _htmlDropDownListEdit.Focus();
        }

        private void buttonRemove_Click(object sender, System.EventArgs e) {
            _htmlDropDownListEdit.Items.Remove(_htmlDropDownListEdit.SelectedItem);
            _htmlDropDownListEdit.Focus();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e) {
            Close();
        }

        /// <summary>
        /// The -2 and +2 arithmetic assumes the insert shifts the selection down by one. With
        /// [A,B,C] and C selected at 2, C is inserted at 1 to give [A,C,B,C] with the selection at
        /// 3. Then -2 selects the copy at 1, and RemoveAt(3) drops the old entry, leaving [A,C,B].
        /// The item is stored as its ToString() text.
        /// </summary>
        private void buttonUp_Click(object sender, System.EventArgs e) {
            if (_htmlDropDownListEdit.SelectedIndex > 0) {
                _htmlDropDownListEdit.Items.Insert(_htmlDropDownListEdit.SelectedIndex - 1, _htmlDropDownListEdit.SelectedItem.ToString());
                _htmlDropDownListEdit.SelectedIndex -= 2;
                _htmlDropDownListEdit.Items.RemoveAt(_htmlDropDownListEdit.SelectedIndex + 2);
            }
        }

        /// <summary>
        /// For example, with [A,B,C] and A selected at 0, A is inserted at 2 to give [A,B,A,C].
        /// Then +2 selects that copy, and RemoveAt(0) drops the original, leaving [B,A,C]. The
        /// guard skips the move when nothing is selected or the last row is selected.
        /// </summary>
        private void buttonDown_Click(object sender, System.EventArgs e) {
            if (_htmlDropDownListEdit.SelectedIndex != -1 && _htmlDropDownListEdit.SelectedIndex < _htmlDropDownListEdit.Items.Count - 1) {
                _htmlDropDownListEdit.Items.Insert(_htmlDropDownListEdit.SelectedIndex + 2, _htmlDropDownListEdit.SelectedItem.ToString());
                _htmlDropDownListEdit.SelectedIndex += 2;
                _htmlDropDownListEdit.Items.RemoveAt(_htmlDropDownListEdit.SelectedIndex - 2);
            }
        }
        
        /// <summary>
        /// Toggles Sorted on and off; it does not perform a one-time ascending sort.
        /// </summary>
        private void buttonSortAscending_Click(object sender, System.EventArgs e) {
            _htmlDropDownListEdit.Sorted = !_htmlDropDownListEdit.Sorted;
        }
        
        /// <summary>
        /// Replaces the captured row with the buffer text. Because the button's DialogResult is OK,
        /// the modal form closes after this handler returns.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e) {
            if (SelectedIndex != -1) _htmlDropDownListEdit.Items[SelectedIndex] = _htmlDropDownListEdit.Text;
        }

        /// <summary>
        /// Shares OK's write-back, but has no DialogResult, so the dialog stays open.
        /// </summary>
        private void buttonApply_Click(object sender, System.EventArgs e) {
            buttonOK_Click(sender, e);
        }

        private void htmlDropDownListEdit_SelectedIndexChanged(object sender, EventArgs e) {
            SelectedIndex = _htmlDropDownListEdit.SelectedIndex;
        }

        /// <summary>
        /// Clears any text selection in the font combo and puts the caret in the editor each time
        /// the form is activated.
        /// </summary>
        private void HtmlDropDownListItemsEditorUI_Activated(object sender, EventArgs e) {
            _comboBoxFonts.Select(0, 0);
            _htmlDropDownListEdit.Focus();
        }

        //-- image menu events ----------------------------------------
        private void menuItemImage_DrawItem(object sender, DrawItemEventArgs e) {
            // The sender's menu Index doubles as the image index, and the image is stretched to
            // the item bounds.
            e.DrawBackground();
            e.Graphics.DrawImage(_htmlDropDownListEdit.ImageList.Images[((MenuItem)sender).Index], e.Bounds);
        }

        /// <summary>
        /// Every image item gets a fixed height of 18 and width of 6.
        /// </summary>
        private void menuItemImage_MeasureItem(object sender, MeasureItemEventArgs e) {
            e.ItemHeight = 18;
            e.ItemWidth = 6;
        }

        private void menuItemImage_Click(object sender, EventArgs e) {
            _htmlDropDownListEdit.SelectionLength = 0;
            // Refers to an image by its list index, for example <img src="#2"/> for the third
            // image, unlike the file dialog branch, which inserts a path.
            _htmlDropDownListEdit.SelectedText = string.Format(CultureInfo.InvariantCulture, "<img src=\"#{0}\"/>", ((MenuItem)sender).Index);
        }
        
        //-- private methods ------------------------------------------
        private static Bitmap CreateShadowBrushBitmapButton(Color color, float offset) {
            // Scales a bold Arial "A" to fit 16×16 using zf = min(16/width, 16/height). For
            // example, a 14×17 measure gives zf ≈ 0.94, or about a 9.4 pt font. It draws the A in
            // the given color and then a WindowText A shifted by offset pixels. White becomes
            // transparent unless white was the chosen color, so a white glyph stays visible.
            Bitmap bitmap = new Bitmap(16, 16);
            Graphics graphics = Graphics.FromImage(bitmap);
            Font fnt = new Font("Arial", 10, FontStyle.Bold);
            SizeF szf = graphics.MeasureString("A", fnt);
            float zf = Math.Min(bitmap.Width / szf.Width, bitmap.Height / szf.Height);
            fnt = new Font(fnt.Name, zf * fnt.SizeInPoints, fnt.Style);
            graphics.Clear(Color.White);
            graphics.DrawString("A", fnt, new SolidBrush(color), 0, 0);
            graphics.DrawString("A", fnt, new SolidBrush(SystemColors.WindowText), offset, offset);
            graphics.Dispose();
            if (color != Color.White) bitmap.MakeTransparent(Color.White);
            return bitmap;
        }

        /// <summary>
        /// Fills the whole 16×16 bitmap with a gradient from color1 to color2 at the given angle.
        /// Unlike the other icons, no color is made transparent.
        /// </summary>
        private static Bitmap CreateLinearGradientBrushBitmapButton(Color color1, Color color2, float angle) {
            Bitmap bitmap = new Bitmap(16, 16);
            Graphics graphics = Graphics.FromImage(bitmap);
            Brush brush = new LinearGradientBrush(new Rectangle(0, 0, 16, 16), color1, color2, angle);
            graphics.FillRectangle(brush, 0, 0, 16, 16);
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Uses the same fit-to-16-pixel font scaling as the shadow icon, but centers the A at (8,
        /// 8) using center alignment on both axes.
        /// </summary>
        private static Bitmap CreateColorBitmapButton(Color color) {
            Bitmap bitmap = new Bitmap(16, 16);
            Graphics graphics = Graphics.FromImage(bitmap);
            Font fnt = new Font("Arial", 10, FontStyle.Bold);
            SizeF szf = graphics.MeasureString("A", fnt);
            float zf = Math.Min(bitmap.Width / szf.Width, bitmap.Height / szf.Height);
            fnt = new Font(fnt.Name, zf * fnt.SizeInPoints, fnt.Style);
            StringFormat sf = new StringFormat();
            sf.Alignment = sf.LineAlignment = StringAlignment.Center;
            graphics.Clear(Color.White);
            graphics.DrawString("A", fnt, new SolidBrush(color), bitmap.Width / 2, bitmap.Height / 2, sf);
            graphics.Dispose();
            if (color != Color.White) bitmap.MakeTransparent(Color.White);
            return bitmap;
        }
    }
}
