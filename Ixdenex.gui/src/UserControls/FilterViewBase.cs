namespace Ixdenex.gui.UserControls
{
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class FilterViewBase : UserControl
    {
    }
}
