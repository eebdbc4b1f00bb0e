/*
 * Holds static helpers shared by LevelTrackBar and LevelDisplay, and keeps no state. They format
 * raw scale values, pick which sides get mark text from a MarkAlign, and place the texts through
 * DrawHelper.DrawMark. They also convert range values to int and clamp them.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// LevelTrackBar 与 LevelDisplay 共用的刻度：刻度点的文字、画在哪一侧、用 DrawHelper.DrawMark 画出
    /// </summary>
    internal static class LevelScale
    {
        /// <summary>
        /// 刻度点的文字：DecimalOffset 0 为原值，否则为原值 / 100（-7200 显示 -72）
        /// </summary>
        public static string FormatMark(double value, int decimalOffset)
        {
            // Every nonzero offset divides by 100 and only sets the most decimals shown: 150 with
            // offset 2 gives "1.5", and -7200 gives "-72".
            return decimalOffset == 0
                ? value.ToString("0", CultureInfo.InvariantCulture)
                : (value / 100).ToString("0." + new string('#', decimalOffset), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 刻度画在滑轨的前一侧（竖向为左、横向为上）和/或后一侧（右、下）
        /// </summary>
        public static void GetSides(MarkAlign align, Orientation orientation, out bool before, out bool after)
        {
            // Several MarkAlign names share each group, and any value not listed, the centred ones
            // included, falls to the default branch.
            switch (align)
            {
                case MarkAlign.None:
                    before = after = false;
                    break;
                case MarkAlign.Both:
                case MarkAlign.Across:
                    before = after = true;
                    break;
                case MarkAlign.Left:
                case MarkAlign.left:
                case MarkAlign.XLabelLeft:
                case MarkAlign.OutSideLeftORUpMark:
                case MarkAlign.Top:
                case MarkAlign.top:
                case MarkAlign.Up:
                case MarkAlign.YValueTop:
                    before = true;
                    after = false;
                    break;
                case MarkAlign.Right:
                case MarkAlign.right:
                case MarkAlign.OutSideRightOrDownMark:
                case MarkAlign.BottomRight:
                case MarkAlign.Bottom:
                case MarkAlign.bottom:
                case MarkAlign.YValueBottom:
                    before = false;
                    after = true;
                    break;
                default:
                    // Default、Center、Middle、中：竖向在左，横向在下
                    before = orientation == Orientation.Vertical;
                    after = !before;
                    break;
            }
        }

        /// <summary>
        /// 在 area 中画出刻度文字。竖向时按 positions（各点的 Y，与 marks 对应）让每个文字以自己的点为中心；
        /// 横向时首尾两个文字贴着 area 的两端。
        /// </summary>
        public static void DrawMarks(Graphics g, Orientation orientation, bool before, Rectangle area,
            string[] marks, int[] positions, Font font, Color color)
        {
            if (marks.Length == 0) return;
            // Texts are sorted by position, so they are handed over in top-to-bottom or
            // left-to-right order whatever order the scale came in.
            var order = Enumerable.Range(0, marks.Length).OrderBy(i => positions[i]).ToArray();
            var sorted = order.Select(i => marks[i]).ToArray();
            if (orientation == Orientation.Vertical)
            {
                // DrawMark 把 rect.Height 分成 marks.Length 份，第 i 个文字的顶边在 rect.Y + 份宽 * i + 字高 / 2
                var textHeight = Size.Ceiling(g.MeasureString(marks[0], font)).Height;
                var top = positions[order[0]];
                var gap = marks.Length > 1 ? (positions[order[marks.Length - 1]] - top) / (marks.Length - 1) : 0;
                // Worked example: positions 10, 60 and 110 with 12 px text give a gap of 50 and a
                // rect starting at y -2, 156 high. The slots are then 52 px each, so the first
                // text's top is -2 + 6 = 4 and its centre is 10, exactly on its point.
                var rect = new Rectangle(area.X, top - textHeight, area.Width, gap * marks.Length + textHeight / 2);
                DrawHelper.DrawMark(g, rect, sorted, before ? MarkAlign.Left : MarkAlign.Right, font, color);
            }
            else
            {
                // Horizontally the whole area is handed over and the positions are not used.
                DrawHelper.DrawMark(g, area, sorted, before ? MarkAlign.Top : MarkAlign.Bottom, font, color);
            }
        }

        /// <summary>
        /// 绑定值的界限换成 int（uint、float 等超出 int 的取 int 的边界）
        /// </summary>
        public static int ToInt(object value)
        {
            // Goes through double: uint.MaxValue becomes int.MaxValue, and 3.7f becomes 3 because
            // the cast truncates toward zero.
            return (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, Convert.ToDouble(value)));
        }

        public static int Clamp(int value, int min, int max)
        {
            // When min is above max, the result is min.
            return Math.Max(min, Math.Min(max, value));
        }
    }
}
