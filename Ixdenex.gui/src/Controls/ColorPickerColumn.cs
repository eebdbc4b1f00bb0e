using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// 颜色列：每格为一个 ColorPickerCell
    /// </summary>
    public class ColorPickerColumn : DataGridViewColumn
    {
        public ColorPickerColumn() : base(new ColorPickerCell())
        {
        }
    }

    /// <summary>
    /// 颜色格：值为 Color，画成色块；单击时用颜色对话框选色
    /// </summary>
    public class ColorPickerCell : DataGridViewCell
    {
        public override System.Type ValueType => typeof(Color);

        public override object DefaultNewRowValue => Color.White;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            using (var back = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            var swatch = Rectangle.Inflate(cellBounds, -4, -3);
            if (value is Color color && swatch.Width > 0 && swatch.Height > 0)
            {
                using (var brush = new SolidBrush(color))
                    graphics.FillRectangle(brush, swatch);
                graphics.DrawRectangle(Pens.Black, swatch);
            }
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
            if (DataGridView == null || DataGridView.ReadOnly || ReadOnly) return;
            using (var dialog = new ColorDialog { Color = Value is Color c ? c : Color.White })
                if (dialog.ShowDialog(DataGridView) == DialogResult.OK)
                    Value = dialog.Color;
        }
    }
}
