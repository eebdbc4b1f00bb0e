/*
 * Provides a DataGridView column whose cells draw three image buttons (up, down, delete) in place
 * of a standard button face. Each button's image swaps to a highlighted one while the mouse hovers
 * over it, and a grid's mouse handler can ask which button a click hit. Painting and hit testing
 * share one layout formula that splits the cell width into thirds. Paint applies that formula to
 * grid coordinates, while OnMouseMove and the static Is*ButtonClick helpers apply it to the
 * cell-relative ContentBounds. Hover flags belong to each cell, but the current images and the
 * last hovered position are static and shared.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Column type that the static click helpers look for before hit testing. Its width of 165
    /// pixels gives each of the three buttons a 55-pixel third.
    /// </summary>
    class DataGridViewActionButtonColumn : DataGridViewColumn
    {

        public DataGridViewActionButtonColumn()
        {
            // Setting the template means every row added to the grid gets an action-button cell in
            // this column.
            CellTemplate = new DataGridViewActionButtonCell();
            HeaderText = "操作";
            Width = 165;
        }
    }

    /// <summary>
    /// Button cell that skips the standard button painting and draws three images instead. Each
    /// cell keeps its own hover flags, but the images, the pens and the last hovered position are
    /// static and shared by every cell.
    /// </summary>
    public class DataGridViewActionButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// PrivatePaint reassigns these from the calling cell's hover flags just before drawing, so
        /// the values left behind are those of the last cell painted. OnMouseMove and the click
        /// helpers take their rectangle sizes from whatever was left.
        /// </summary>
        private static Image _imageUp = Ixdenex.app.Properties.Resources.USB_33;
        private static Image _imageDown = Ixdenex.app.Properties.Resources.USB_32;
        private static Image _imageDelete = Ixdenex.app.Properties.Resources.USB_34;
        //绘制用画笔
        private static Pen _penUp = new Pen(Color.FromArgb(0x87, 0xa3, 0xc1));
        private static Pen _penDown = new Pen(Color.FromArgb(0x87, 0xa3, 0xc1));
        private static Pen _penDelete = new Pen(Color.FromArgb(0xa2, 0x90, 0x4d));

        /// <summary>
        /// Last hovered column and row. OnMouseMove writes both, Paint overwrites the column with
        /// the grid's last column index, and OnMouseLeave reads both to find the cell to repaint.
        /// </summary>
        private static int _nowColIndex;
        private static int _nowRowIndex;

        /// <summary>
        /// OnMouseMove flips each flag only on a transition, so repaints and cursor changes happen
        /// once on entering or leaving a button, not on every move.
        /// </summary>
        private bool _mouseOnDeleteButton,_mouseOnDownButton,_mouseOnUpButton;

        /// <summary>
        /// Paints the background and the three images, then the border, with no call to the base
        /// button painting.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            cellBounds = PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true);

            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // Stores the grid's last column index in the shared column field that OnMouseLeave
            // uses to locate its repaint.
            _nowColIndex = this.DataGridView.Columns.Count - 1;
        }

        /// <summary>
        /// Picks the highlighted or normal image for each button from this cell's flags, optionally
        /// fills the background, and draws the images inside cellBounds. It returns cellBounds
        /// unchanged so Paint can pass them on to PaintBorder. Hover repaints pass false for
        /// clearBackground, which draws the new image over the old one without erasing it.
        /// </summary>
        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground)
        {
            if (_mouseOnUpButton)
            {
                _imageUp = Ixdenex.app.Properties.Resources.USB_25;
                _penUp   = new Pen(Color.FromArgb(255, 0, 0));
            }
            else
            {
                _imageUp = Ixdenex.app.Properties.Resources.USB_33;
                _penUp   = new Pen(Color.FromArgb(0x87, 0xa3, 0xc1));
            }

            if (_mouseOnDownButton)
            {
                _imageDown = Ixdenex.app.Properties.Resources.USB_23;
                _penDown   = new Pen(Color.FromArgb(255, 0, 0));
            }
            else
            {
                _imageDown = Ixdenex.app.Properties.Resources.USB_32;
                _penDown   = new Pen(Color.FromArgb(0x87, 0xa3, 0xc1));
            }

            if (_mouseOnDeleteButton)
            {
                _imageDelete = Ixdenex.app.Properties.Resources.USB_27;
                _penDelete   = new Pen(Color.FromArgb(255, 0, 0));
            }
            else
            {
                _imageDelete = Ixdenex.app.Properties.Resources.USB_34;
                _penDelete   = new Pen(Color.FromArgb(0x87, 0xa3, 0xc1));
            }

            if (clearBackground)
            {
                Brush nBrush;
                // The fill colour follows the row's selection state, so a selected row keeps its
                // highlight behind the buttons.
                if(DataGridView.Rows[rowIndex].Selected)
                    nBrush=new System.Drawing.SolidBrush(cellStyle.SelectionBackColor);
                else
                    nBrush=new System.Drawing.SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(nBrush, cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
            }

            // Each button sits in one third of the cell, shifted 10 pixels left. Example with
            // width 165, height 22 and 16x16 images: each third is 55 pixels wide. Up X = 55 - 16
            // - 2 - 10 = 27. Down X = 55 + (55 - 16) / 2 - 10 = 64, using integer division. Delete
            // X = 55 * 2 + 2 - 10 = 102. Each Y = (22 - 16) / 3 = 2, and all of these are offsets
            // from the cell's location.
            Rectangle _upRect = new Rectangle(cellBounds.Location.X + cellBounds.Width / 3 - _imageUp.Width - 2 - 10,
                                              cellBounds.Location.Y + (cellBounds.Height - _imageUp.Height) / 3,
                                              _imageUp.Width,
                                              _imageUp.Height);
            Rectangle _downRect = new Rectangle(cellBounds.Location.X + cellBounds.Width / 3 + (cellBounds.Width / 3 - _imageDown.Width) / 2  - 10,
                                              cellBounds.Location.Y + (cellBounds.Height - _imageDelete.Height) / 3,
                                              _imageDown.Width,
                                              _imageDown.Height);
            Rectangle _deleteRect = new Rectangle(cellBounds.Location.X + cellBounds.Width / 3 * 2 + 2 - 10,
                                                  cellBounds.Location.Y + (cellBounds.Height - _imageDelete.Height) / 3,
                                                  _imageDelete.Width,
                                                  _imageDelete.Height);
            // Images are drawn at their own size, since each rectangle takes its width and height
            // from its image.
            graphics.DrawImage(_imageUp, _upRect);
            graphics.DrawImage(_imageDown, _downRect);
            graphics.DrawImage(_imageDelete, _deleteRect);

            return cellBounds;
        }

        /// <summary>
        /// 当鼠标在图片上移动是方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            // A cell not yet attached to a grid has nothing to hit-test or repaint.
            if (DataGridView == null) return;
            // Records the position so OnMouseLeave can still repaint this cell after the pointer
            // has left it.
            _nowColIndex = e.ColumnIndex;
            _nowRowIndex = e.RowIndex;

            // ContentBounds is relative to the cell, as are e.X and e.Y. Applying the paint layout
            // to it therefore puts the hit rectangles in the same space as the mouse position.
            Rectangle _contentRect = DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

            Rectangle _upRect = new Rectangle(_contentRect.Location.X + _contentRect.Width / 3 - _imageUp.Width - 2 - 10,
                                              _contentRect.Location.Y + (_contentRect.Height - _imageUp.Height) / 3,
                                              _imageUp.Width,
                                              _imageUp.Height);
            Rectangle _downRect = new Rectangle(_contentRect.Location.X + _contentRect.Width / 3 + (_contentRect.Width / 3 - _imageDown.Width) / 2  - 10,
                                              _contentRect.Location.Y + (_contentRect.Height - _imageDelete.Height) / 3,
                                              _imageDown.Width,
                                              _imageDown.Height);
            Rectangle _deleteRect = new Rectangle(_contentRect.Location.X + _contentRect.Width / 3 * 2 + 2 - 10,
                                                  _contentRect.Location.Y + (_contentRect.Height - _imageDelete.Height) / 3,
                                                  _imageDelete.Width,
                                                  _imageDelete.Height);
            // This is the repaint area in grid coordinates. The display rectangle is clipped to
            // the visible part of the cell, so its width and height are reset to the full column
            // width and row height to match the bounds Paint lays out in.
            Rectangle _rect = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            _rect.Width = DataGridView.Columns[_nowColIndex].Width;
            _rect.Height = DataGridView.Rows[_nowRowIndex].Height;

           
            // Each button is tested on its own. Entering a button sets its flag, redraws the cell
            // directly onto the grid using the row template's default style with no background
            // fill, and shows a hand cursor. Leaving a button clears the flag, redraws, and
            // restores the default cursor. With the example sizes above, the rectangles span x
            // 27–43, 64–80 and 102–118, so they do not overlap.
            if (IsInRect(e.X, e.Y, _upRect))
            {
                if (!_mouseOnUpButton)
                {
                    _mouseOnUpButton = true;
                    PrivatePaint(DataGridView.CreateGraphics(), _rect,
                                                        e.RowIndex, DataGridView.RowTemplate.DefaultCellStyle,false);
                    DataGridView.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (_mouseOnUpButton)
                {
                    _mouseOnUpButton = false;
                    PrivatePaint(DataGridView.CreateGraphics(), _rect,
                                                        e.RowIndex, DataGridView.RowTemplate.DefaultCellStyle,false);
                    DataGridView.Cursor = Cursors.Default;
                }
            }

            if (IsInRect(e.X, e.Y, _deleteRect))
            {
                if (!_mouseOnDeleteButton)
                {
                    _mouseOnDeleteButton = true;
                    PrivatePaint(DataGridView.CreateGraphics(), _rect,
                                                        e.RowIndex, DataGridView.RowTemplate.DefaultCellStyle,false);
                    DataGridView.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (_mouseOnDeleteButton)
                {
                    _mouseOnDeleteButton = false;
                    PrivatePaint(DataGridView.CreateGraphics(), _rect, 
                                                        e.RowIndex, DataGridView.RowTemplate.DefaultCellStyle,false);
                    DataGridView.Cursor = Cursors.Default;
                }
            }

            if (IsInRect(e.X, e.Y, _downRect))
            {
                if (!_mouseOnDownButton)
                {
                    _mouseOnDownButton = true;
                    PrivatePaint(DataGridView.CreateGraphics(), _rect,
                                                        e.RowIndex, DataGridView.RowTemplate.DefaultCellStyle,false);
                    DataGridView.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (_mouseOnDownButton)
                {
                    _mouseOnDownButton = false;
                    PrivatePaint(DataGridView.CreateGraphics(), _rect, 
                                                        e.RowIndex, DataGridView.RowTemplate.DefaultCellStyle,false);
                    DataGridView.Cursor = Cursors.Default;
                }
            }
        }

        //当鼠标离开时行为
        protected override void OnMouseLeave(int rowIndex)
        {
            // Repaints only if some button was highlighted, so leaving a cell from elsewhere does
            // no drawing.
            if (_mouseOnUpButton || _mouseOnDeleteButton || _mouseOnDownButton)
            {
                _mouseOnUpButton = false;
                _mouseOnDownButton = false;
                _mouseOnDeleteButton = false;

                // Rebuilds the repaint rectangle from the shared position fields, the same way
                // OnMouseMove builds it.
                Rectangle _rect = DataGridView.GetCellDisplayRectangle(_nowColIndex, _nowRowIndex, true);
                _rect.Width = DataGridView.Columns[_nowColIndex].Width;
                _rect.Height = DataGridView.Rows[_nowRowIndex].Height;

                PrivatePaint(DataGridView.CreateGraphics(), _rect, 
                                                    _nowRowIndex, DataGridView.RowTemplate.DefaultCellStyle,false);
                DataGridView.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Intended for a grid's cell mouse events. Returns true only for a data row of an
        /// action-button column where the point lies inside the up image's cell-relative rectangle.
        /// Returns false while Win32.LockControl is set, for RowIndex below 0, and when the sender
        /// is not a DataGridView.
        /// </summary>
        public static bool IsUpButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Ixdenex.gui.Lib.Win32.LockControl) return false;
            if (e.RowIndex < 0) return false;
            if (sender is DataGridView)
            {
                DataGridView _dataGridView = (DataGridView)sender;
                if (_dataGridView.Columns[e.ColumnIndex] is DataGridViewActionButtonColumn)
                {
                    Rectangle _contentRect = _dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
                    Rectangle _upRect = new Rectangle(_contentRect.Location.X + _contentRect.Width / 3 - _imageUp.Width - 2 - 10,
                                                      _contentRect.Location.Y + (_contentRect.Height - _imageUp.Height) / 3,
                                                      _imageUp.Width,
                                                      _imageUp.Height);
                    if (IsInRect(e.X, e.Y, _upRect)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the same checks as IsUpButtonClick, but tests the middle (down) image's
        /// rectangle.
        /// </summary>
        public static bool IsDownButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Ixdenex.gui.Lib.Win32.LockControl) return false;
            if (e.RowIndex < 0) return false;
            if (sender is DataGridView)
            {
                DataGridView _dataGridView = (DataGridView)sender;
                if (_dataGridView.Columns[e.ColumnIndex] is DataGridViewActionButtonColumn)
                {
                    Rectangle _contentRect = _dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
                    Rectangle _downRect = new Rectangle(_contentRect.Location.X + _contentRect.Width / 3 + (_contentRect.Width / 3 - _imageDown.Width) / 2  - 10,
                                                      _contentRect.Location.Y + (_contentRect.Height - _imageDelete.Height) / 3,
                                                      _imageDown.Width,
                                                      _imageDown.Height);
                    if (IsInRect(e.X, e.Y, _downRect)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the same checks as IsUpButtonClick, but tests the right-hand (delete) image's
        /// rectangle.
        /// </summary>
        public static bool IsDeleteButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Ixdenex.gui.Lib.Win32.LockControl) return false;
            if (e.RowIndex < 0) return false;
            if (sender is DataGridView)
            {
                DataGridView _dataGridView = (DataGridView)sender;
                if (_dataGridView.Columns[e.ColumnIndex] is DataGridViewActionButtonColumn)
                {
                    Rectangle _contentRect = _dataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;

                    Rectangle _deleteRect = new Rectangle(_contentRect.Location.X + _contentRect.Width / 3 * 2 + 2 - 10,
                                                      _contentRect.Location.Y + (_contentRect.Height - _imageDelete.Height) / 3,
                                                      _imageDelete.Width,
                                                      _imageDelete.Height);
                    if (IsInRect(e.X, e.Y, _deleteRect)) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The strict comparisons exclude the edges. For a rectangle at X 27 with width 16, Right
        /// is 43, so x of 27 or 43 gives false and x from 28 to 42 gives true.
        /// </summary>
        private static bool IsInRect(int x, int y, Rectangle area)
        {
            if (x > area.Left && x < area.Right && y > area.Top && y < area.Bottom) return true;
            else return false;
        }
    }
}
