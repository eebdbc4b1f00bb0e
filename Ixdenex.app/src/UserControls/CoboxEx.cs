/*
 * A drop-down selector made from a Label showing the current text, an arrow PictureBox on the
 * right, and a ContextMenuStrip as the list. Items added with AddDropItems carry an index in Tag.
 * Pressing the arrow swaps its image and shows the strip under the control. Clicking an item whose
 * index differs from ItemSelectedIndex updates the selection and text, then raises
 * ItemIndexChanged. Values added with AddValues live in a separate dictionary keyed by the
 * caller's index. OnPaint lays out the arrow and label, sizes the list, and rebuilds the list
 * renderer from the colour properties on every paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls
{
    public partial class CoboxEx : UserControl
    {
        private Image _MouseDownImgae = Properties.Resources.trager2;
        private Image _MouseUpImgae = Properties.Resources.trager1;
        private string mytext = "";
        /// <summary>
        /// -1 means nothing is selected. ItemClear also restores this value.
        /// </summary>
        private int _ItemSelectedIndex = -1;
        private Color fore_color = Color.Black;
        /// <summary>
        /// Keyed by whatever index the caller passes to AddValues. It is not linked to the menu
        /// items, and only ItemClear empties it.
        /// </summary>
        public Dictionary<int, object> keyValuePairs_Value = new Dictionary<int, object>();
        /// <summary>
        /// Captured after InitializeComponent, so it holds the designer size of the arrow (26x26).
        /// OnPaint reapplies it on every paint.
        /// </summary>
        private Size _trager;

        #region properties
        /// <summary>
        /// Applied to the label only from EnabledChanged, when the control becomes disabled.
        /// </summary>
        private Color unanbleForeColor = ColorTranslator.FromHtml("#5d5b5b");
        public Color UnanbleForeColor
        {
            get
            {
                return this.unanbleForeColor;

            }
            set
            {
                this.unanbleForeColor = value;
            }
        }

        /// <summary>
        /// Used when the pointer leaves an item, and passed as FontColor to the list renderer.
        /// </summary>
        private Color itemForeColor = Color.Black;
        public Color ItemForeColor
        {
            get
            {
                return this.itemForeColor;

            }
            set
            {
                this.itemForeColor = value;
            }
        }
        private Color cboxdropListColor = ColorTranslator.FromHtml("#808080");
        public Color CboxdropListColor
        {
            get
            {
                return cboxdropListColor;


            }
            set
            {
                this.cboxdropListColor = value;
            }
        }
        /// <summary>
        /// Used for the hovered item's colours in the renderer configuration built by initDrowList.
        /// </summary>
        private Color mouseHoverColor = ColorTranslator.FromHtml("#4c9599");
        public Color MouseHoverColor
        {
            get
            {
                return this.mouseHoverColor;


            }
            set
            {
                this.mouseHoverColor = value;
            }
        }

        private Color enterForeColor = ColorTranslator.FromHtml("#cccccc");
        public Color HoverItemForeColor
        {
            get
            {
                return this.enterForeColor;
            }
            set
            {
                this.enterForeColor = value;
            }
        }


        public enum myTextAlgin
        {
            Left,
            Center,
            Right
        }

        private myTextAlgin _MyTextAlgin = myTextAlgin.Left;
        public myTextAlgin MyTextAlgin
        {
            get
            {
                return this._MyTextAlgin;
            }
            set
            {
                this._MyTextAlgin = value;
                switch (this._MyTextAlgin)
                {
                    case myTextAlgin.Left:
                        this.CoboxText.TextAlign = ContentAlignment.MiddleLeft;
                        break;
                    case myTextAlgin.Center:
                        this.CoboxText.TextAlign = ContentAlignment.MiddleCenter;
                        break;
                    case myTextAlgin.Right:
                        this.CoboxText.TextAlign = ContentAlignment.MiddleRight;
                        break;
                }
            }
        }

        #endregion

        public CoboxEx()
        {
            
            InitializeComponent();
            this.pic_trage.Image = this._MouseUpImgae;
            this.pic_trage.MouseDown += new MouseEventHandler(Pic_trage_MouseDown);
            this.pic_trage.MouseUp += new MouseEventHandler(Pic_trage_MouseUp);
            this.dropdown_list.ItemClicked += new ToolStripItemClickedEventHandler(Dropdown_list_ItemClicked);
            this._trager = new Size(this.pic_trage.Width, this.pic_trage.Height);
            this.EnabledChanged += new EventHandler(CoboxEx_EnabledChanged);
        }

        private void CoboxEx_EnabledChanged(object sender, EventArgs e)
        {
            // Re-enabling restores MyTextForeColor, so colour changes made while disabled show up
            // on the next enable.
            this.CoboxText.ForeColor = this.Enabled ? this.MyTextForeColor : this.UnanbleForeColor;
        }

        

        /// <summary>
        /// 添加到ContextMenuStrip中
        /// </summary>
        /// <param name="item_text"></param>
        /// <param name="itemindex"></param>
        public void AddDropItems(string item_text, int itemindex)
        {
            ToolStripMenuItem tsm_item = new ToolStripMenuItem();
            tsm_item.MouseEnter += new EventHandler(Mi_MouseHover);
            tsm_item.MouseLeave += new EventHandler(Mi_MouseLeave);
            // Dropdown_list_ItemClicked uses this Tag both as the new ItemSelectedIndex and as a
            // position in Items. The displayed text therefore matches the clicked item only when
            // itemindex equals the item's position in the list.
            tsm_item.Tag = itemindex;
            tsm_item.Text = item_text;
            tsm_item.AutoSize = false;
            tsm_item.Width = this.Width;
            // Every item is 20 pixels high. OnPaint sizes the list as Items[0].Height times the
            // count plus 4, so three items give 64 pixels.
            tsm_item.Height = 20;

            this.dropdown_list.Items.Add(tsm_item);
        }

        private void Mi_MouseLeave(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = this.ItemForeColor;
        }

        private void Mi_MouseHover(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = this.HoverItemForeColor;
        }


        /// <summary>
        /// 与对应的索引值作关联
        /// </summary>
        /// <param name="index"></param>
        /// <param name="obj"></param>
        public void AddValues(int index, object obj)
        {
            // Dictionary.Add throws ArgumentException if the index is already present.
            this.keyValuePairs_Value.Add(index, obj);
        }


        /// <summary>
        /// A public delegate field, not an event. It is raised with null arguments only from an
        /// item click that changes the index. SetItemIndex does not raise it.
        /// </summary>
        public EventHandler ItemIndexChanged;//当索引值发生变化时

        private void Dropdown_list_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Clicking the item that is already selected does nothing. Tag is read through its
            // string form, so it must hold an integer value.
            if (Convert.ToInt32(e.ClickedItem.Tag.ToString()) != this.ItemSelectedIndex)
            {
                this.ItemSelectedIndex = Convert.ToInt32(e.ClickedItem.Tag.ToString());
                if (this.ItemSelectedIndex >= 0)
                    this.MyText = this.dropdown_list.Items[this._ItemSelectedIndex].Text;

                if (this.ItemIndexChanged != null)
                    this.ItemIndexChanged(this, null);
            }
        }


        #region 两个重要属性

        public int ItemSelectedIndex
        {
            get
            {
                return this._ItemSelectedIndex;
            }
            // Stores the index without updating the label. SetItemIndex keeps the index and the
            // text together.
            set
            {
                this._ItemSelectedIndex = value;
            }
        }

        public string MyText
        {
            get
            {
                return this.mytext;
            }
            set
            {
                this.mytext = value;
                this.CoboxText.Text = this.mytext;
            }
        }
        #endregion

        /// <summary>
        /// 设置索引
        /// </summary>
        /// <param name="index"></param>
        public void SetItemIndex(int index)
        {
            // Out-of-range values are ignored and leave the current selection unchanged. Here
            // index is a position in Items.
            if (index >= this.dropdown_list.Items.Count || index < 0)
                return;
            this.ItemSelectedIndex = index;
            this.MyText = this.dropdown_list.Items[this._ItemSelectedIndex].Text;
        }

        /// <summary>
        /// 清空当前内容
        /// </summary>
        public void ItemClear()
        {
            // MyText and the label keep their last value; only the index, items and values are
            // reset.
            this.keyValuePairs_Value.Clear();
            this.dropdown_list.Items.Clear();
            this.ItemSelectedIndex = -1;
        }


        /// <summary>
        /// 改变语言
        /// </summary>
        /// <param name="items_index"></param>
        /// <param name="itemContent"></param>
        public void ChangeLangue(int items_index, string itemContent)
        {
            // Updates only the menu item. The label keeps its current text even when that item is
            // selected.
            if (this.dropdown_list.Items.Count > 0 && items_index < this.dropdown_list.Items.Count)
            {
                this.dropdown_list.Items[items_index].Text = itemContent;
            }
        }

        public Image MouseDownImgae
        {
            get
            {
                return this._MouseDownImgae;
            }
            set
            {
                this._MouseDownImgae = value;
            }
        }

        public Image MouseUpImgae
        {
            get
            {
                return this._MouseUpImgae;
            }
            set
            {
                this._MouseUpImgae = value;
                // Applied to the arrow immediately, whereas a new MouseDownImgae is shown only on
                // the next press.
                this.pic_trage.Image = this._MouseUpImgae;
            }
        }

        public Color MyTextForeColor
        {
            get
            {
                return this.fore_color;
            }
            set
            {
                this.fore_color = value;
                this.CoboxText.ForeColor = this.fore_color;
            }
        }

        private void Pic_trage_MouseUp(object sender, MouseEventArgs e)
        {
            this.pic_trage.Image = this.MouseUpImgae;
        }

        private void Pic_trage_MouseDown(object sender, MouseEventArgs e)
        {
            this.pic_trage.Image = this.MouseDownImgae;
            // Shown at (2, Height) relative to this control, just below its bottom edge and inset
            // 2 pixels to match the strip width of Width - 2 set in OnPaint.
            this.dropdown_list.Show(this, 2, this.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Layout runs on every paint instead of on resize. For the 126x26 default, the arrow
            // goes to (100,0) and the label becomes 100x26 at the origin.
            this.dropdown_list.Width = this.Width - 2;
            if (this.dropdown_list.Items.Count > 0)
                this.dropdown_list.Height = this.dropdown_list.Items[0].Height * this.dropdown_list.Items.Count + 4;
            this.pic_trage.Size = this._trager;
            this.pic_trage.Location = new Point(this.Width - this._trager.Width, (this.Height - this._trager.Height) / 2);
            this.CoboxText.Size = new Size(this.Width - this._trager.Width, this.Height);
            this.CoboxText.Location = new Point(0, 0);
            this.initDrowList();
        }

        private void initDrowList()
        {
            // A new ColorConfig and MyMenuRender are built from the current colour properties on
            // each call. Because OnPaint calls this every time, changes to the colour properties
            // reach the list at the control's next repaint.
            this.dropdown_list.BackColor = Color.Transparent;
            this.dropdown_list.DropShadowEnabled = false;
            Color dropListColor = this.CboxdropListColor;
            ColorConfig colorConfig = new ColorConfig
            {
                FontColor = this.ItemForeColor,
                MainMenuBackColor = dropListColor,
                MainMenuStartColor = dropListColor,
                MainMenuEndColor = dropListColor,
                MenuItemStartColor = dropListColor,
                MenuItemEndColor = dropListColor,
                DropDownBorder = dropListColor,

                DropDownItemBackColor = dropListColor,
                DropDownItemStartColor = this.MouseHoverColor,
                DropDownItemEndColor = this.MouseHoverColor,
                SeparatorColor = Color.Black,
                MenuItemSColor=dropListColor
            };

            MyMenuRender mr = new MyMenuRender(colorConfig);

            this.dropdown_list.Renderer = mr;
        }
    }
}
