/*
 * Provides a grid column whose cells draw a row of icon buttons, plus a shared hit test that turns
 * a click position into a one-based button number. Paint and ButtonIndex both split the cell width
 * evenly among the column's Images, so the icon drawn and the number returned line up. The static
 * constructor runs once, before the type is first used, and hooks ButtonIndex to the click queries
 * of the call log, contact and scene views.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 操作列：每行一排图标按钮。kind 1 为通话记录（删除），3 为电话簿（拨号、修改、删除），
    /// 4 为场景（从文件载入、保存到文件）。
    /// </summary>
    public class DataGridViewCustomerButtonColumn : DataGridViewButtonColumn
    {
        /// <summary>
        /// 视图在单元格点击时问哪个按钮被点中（1 起，0 为无）
        /// </summary>
        static DataGridViewCustomerButtonColumn()
        {
            CalllogView.BtnClickEvent += ButtonIndex;
            ContactView.BtnClickEvent += ButtonIndex;
            SceneView.BtnClickEvent += ButtonIndex;
        }

        private readonly int _kind;

        public DataGridViewCustomerButtonColumn(int kind)
        {
            _kind = kind;
            // Any kind other than 1 or 3, not just 4, gets the two scene icons.
            Images = kind == 1 ? new Image[] { Resources.TEL_del }
                : kind == 3 ? new Image[] { Resources.TEL_call1, Resources.TEL_edit, Resources.TEL_del }
                : new Image[] { Resources.new_sence_upload, Resources.new_sence_download };
            CellTemplate = new DataGridViewCustomerButtonCell();
        }

        public Image[] Images { get; }

        public override object Clone()
        {
            // Images has no setter, so the clone is rebuilt from _kind. Only the header text and
            // the width are carried over.
            return new DataGridViewCustomerButtonColumn(_kind) { HeaderText = HeaderText, Width = Width };
        }

        /// <summary>
        /// 按钮平分单元格宽度；点中第 n 个返回 n
        /// </summary>
        public static int ButtonIndex(object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            // Header clicks, which have a row or column index of -1, and locked controls report no
            // button.
            if (Ixdenex.gui.Lib.Win32.LockControl || grid == null || e.RowIndex < 0 || e.ColumnIndex < 0) return 0;
            var column = grid.Columns[e.ColumnIndex] as DataGridViewCustomerButtonColumn;
            if (column == null) return 0;
            // Integer division picks the slot from the cell-relative X. With 3 icons in a 90-pixel
            // column, X = 45 gives 45 * 3 / 90 + 1 = 2, the middle icon.
            return e.X * column.Images.Length / column.Width + 1;
        }
    }

    public class DataGridViewCustomerButtonCell : DataGridViewButtonCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (elementState & DataGridViewElementStates.Selected) != 0;
            using (var back = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            var images = ((DataGridViewCustomerButtonColumn)OwningColumn).Images;
            int width = cellBounds.Width / images.Length;
            for (int i = 0; i < images.Length; i++)
            {
                // Icons are square, 4 pixels smaller than the slot or the row, and at most 20. A
                // 90 x 24 cell with 3 icons gives 30-pixel slots and 20-pixel icons, each inset 5
                // pixels across and 2 down.
                int size = System.Math.Min(System.Math.Min(width, cellBounds.Height) - 4, 20);
                graphics.DrawImage(images[i], cellBounds.X + i * width + (width - size) / 2, cellBounds.Y + (cellBounds.Height - size) / 2, size, size);
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }
    }
}
