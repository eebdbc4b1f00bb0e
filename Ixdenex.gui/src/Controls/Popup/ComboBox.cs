namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>
    /// MyDropDownList 的基类
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
    }
}
