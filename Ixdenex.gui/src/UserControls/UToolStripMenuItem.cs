using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 菜单项
    /// </summary>
    public class UToolStripMenuItem : ToolStripMenuItem
    {
        public UToolStripMenuItem()
        {
        }

        public UToolStripMenuItem(string text) : base(text)
        {
        }

        public UToolStripMenuItem(string text, Image image, EventHandler onClick) : base(text, image, onClick)
        {
        }

        public UToolStripMenuItem(string text, Image image, params ToolStripItem[] dropDownItems) : base(text, image, dropDownItems)
        {
        }
    }
}
