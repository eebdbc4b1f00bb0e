using System.Windows.Forms;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// 可在 UFlowLayoutPanel 中拖放排序的控件
    /// </summary>
    public interface IDragDrop
    {
        bool IsAllowDrop { get; set; }

        event MouseEventHandler PanelMouseDown;

        event DragEventHandler PanelDragEnter;

        event DragEventHandler PanelDragDrop;
    }
}
