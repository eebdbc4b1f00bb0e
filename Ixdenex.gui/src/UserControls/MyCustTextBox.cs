namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// MyTextBox 的另一名称（同样的数值文本框）
    /// </summary>
    public class MyCustTextBox : MyTextBox
    {
    }
}
