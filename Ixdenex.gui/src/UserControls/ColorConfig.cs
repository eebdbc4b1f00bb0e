using System.Drawing;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// MyMenuRender 使用的菜单颜色
    /// </summary>
    public class ColorConfig
    {
        public Color FontColor { get; set; } = Color.Black;

        public Color MainMenuBackColor { get; set; } = SystemColors.Control;

        public Color MainMenuStartColor { get; set; } = SystemColors.Control;

        public Color MainMenuEndColor { get; set; } = SystemColors.Control;

        /// <summary>
        /// 鼠标所在的顶层菜单项（渐变起止色）
        /// </summary>
        public Color MenuItemStartColor { get; set; } = SystemColors.Highlight;

        public Color MenuItemEndColor { get; set; } = SystemColors.Highlight;

        /// <summary>
        /// 已展开下拉的顶层菜单项
        /// </summary>
        public Color MenuItemSColor { get; set; } = SystemColors.Highlight;

        public Color DropDownBorder { get; set; } = Color.Gray;

        public Color DropDownItemBackColor { get; set; } = SystemColors.Menu;

        /// <summary>
        /// 鼠标所在的下拉菜单项（渐变起止色）
        /// </summary>
        public Color DropDownItemStartColor { get; set; } = SystemColors.Highlight;

        public Color DropDownItemEndColor { get; set; } = SystemColors.Highlight;

        public Color SeparatorColor { get; set; } = Color.Gray;
    }
}
