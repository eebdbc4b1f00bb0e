/*
 * Draws a check-box column as radio-style marks. Each cell holds a SelectedStatus and is drawn as
 * a circle, filled only for Selected and grey when the cell's Enabled flag is off.
 * GetFormattedValue returns null so the base check-box formatting is never applied to these
 * values, and Paint works from the raw value instead.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 场景列表选中标记的值
    /// </summary>
    public enum SelectedStatus
    {
        Selected,
        NoSelected,
        Indeterminate
    }

    /// <summary>
    /// 单选标记列：单元格的值为 SelectedStatus，不可用的单元格不能切换
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }

    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        public bool Enabled { get; set; } = true;

        public override object Clone()
        {
            // The base clone creates the new cell but has no knowledge of Enabled, so the flag is
            // copied here. Template clones for new rows would otherwise always start enabled.
            var cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        /// <summary>
        /// 值是 SelectedStatus，不按 TrueValue/FalseValue 转换
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return null;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            using (var back = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            // The mark is at most 14 pixels across and leaves at least 2 pixels on each side. A 60
            // x 22 cell gives 14, and a 30 x 12 cell gives 8.
            int d = System.Math.Min(14, System.Math.Min(cellBounds.Width, cellBounds.Height) - 4);
            var mark = new Rectangle(cellBounds.X + (cellBounds.Width - d) / 2, cellBounds.Y + (cellBounds.Height - d) / 2, d, d);
            Color color = Enabled ? cellStyle.ForeColor : Color.Gray;
            using (var pen = new Pen(color))
                graphics.DrawEllipse(pen, mark);
            // NoSelected, Indeterminate, null or any other value leave the circle empty. Selected
            // fills a dot 3 pixels inside the circle, 8 pixels across for a 14-pixel mark.
            if (value is SelectedStatus && (SelectedStatus)value == SelectedStatus.Selected)
            {
                mark.Inflate(-3, -3);
                using (var brush = new SolidBrush(color))
                    graphics.FillEllipse(brush, mark);
            }
        }
    }
}
