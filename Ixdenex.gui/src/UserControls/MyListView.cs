/*
 * Owner-drawn ListView whose second column shows two lines per cell. A cell text of the form
 * "sub?@main" is split at the marker. The part after it is drawn at the top in MainFont and
 * MainForeColor, and the part before it below, in the control's Font and ForeColor. The focused
 * row and the row at CurIndex get background fills before the text; other columns use default
 * drawing. In Details view both scroll bars are hidden on every window message.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace Ixdenex.gui.UserControls
{
    public class MyListView : ListView
    {
        #region >>> 显示横向滚动条和竖向滚动条

        private const int SB_HORZ = 0;
        private const int SB_VERT = 1;

        /// <summary>
        /// Win32 call; a bShow of 0 hides the bar selected by SB_HORZ or SB_VERT.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ShowScrollBar(IntPtr hWnd, int iBar, int bShow);

        #endregion

        [Description("列表被选中高亮颜色")]
        [Category("自定义属性")]
        public Color ItemSelColor
        {
            get { return _itemSelBrush.Color; }
            set
            {
                _itemSelBrush.Color = value;
                Invalidate();
            }
        }

        public Color MainForeColor { get; set; } = Color.LightSalmon;

        public Color CurItemBackColor { get; set; } = Color.Blue;

        public MyListView()
        {
            this.OwnerDraw = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Font MainFont { get; set; }

        /// <summary>
        /// Semi-transparent fill (alpha 60) for the focused cell; ItemSelColor changes its colour
        /// in place.
        /// </summary>
        private readonly SolidBrush _itemSelBrush =
            new SolidBrush(Color.FromArgb(60, 70, 130, 180));

        private readonly Color _selectedColor = Color.Green;

        /// <summary>
        /// -1 means no current row; any other value gives that row the CurItemBackColor fill.
        /// </summary>
        private int _curIndex = -1;

        public int CurIndex
        {
            get { return _curIndex; }
            set { _curIndex = value; Invalidate(); }
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (e.Item.Focused && e.ColumnIndex != 0)
                    e.Graphics.FillRectangle(_itemSelBrush, e.Bounds);
                if (e.ItemIndex == -1) return;
                var bounds = e.Bounds;
                var g = e.Graphics;
                var flags = TextFormatFlags.Default;

                // Cells without the marker get no text. For "abc?@Title", markerIndex is 3,
                // mainText is "Title" and subText is "abc".
                var markerIndex = e.SubItem.Text.IndexOf("?@");
                if (markerIndex < 0)
                    return;
                string mainText = e.SubItem.Text.Substring(markerIndex + 2);

                string subText = e.SubItem.Text.Substring(0, markerIndex);

  
                if (_curIndex >= 0)
                    if (e.Item.Index == _curIndex)
                        g.FillRectangle(new SolidBrush(CurItemBackColor), bounds);

                if (markerIndex < 0)
                {

                    bounds.X += 2;

                    TextRenderer.DrawText(g, e.SubItem.Text, e.SubItem.Font, bounds, e.Item.ForeColor, flags);

                }

                else {
                    // Falls back to the control's Font when MainFont was never set, and stores it
                    // so later cells reuse it.
                    MainFont = MainFont ?? Font;
                    // The main text sits 5 px and the sub text 20 px below the top edge, so rows
                    // need enough height for both lines.
                    g.DrawString (mainText,MainFont,new SolidBrush (MainForeColor ),bounds.Left, bounds.Top + 5 );
                    g.DrawString (subText,Font,new SolidBrush (ForeColor ),bounds.Left, bounds.Top + 20 );
                }
            }
            else
            {
                e.DrawDefault = true;
            }

            base.OnDrawSubItem(e);
        }

        protected override void WndProc(ref Message m)
        {
            // Turn off  the horizontal and vertical scroll bars of listview  
            if (View == View.Details)
            {
                // This runs before the base handler for every message, so bars shown by an earlier
                // message are hidden again on the next one.
                ShowScrollBar(this.Handle, SB_VERT, 0);
                ShowScrollBar(this.Handle, SB_HORZ, 0);
            }
            // Pass the message on to the base WndProc 
            // for normal processing
            base.WndProc(ref m);

        }
    }
}
