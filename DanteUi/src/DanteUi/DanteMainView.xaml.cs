/*
 * Code-behind for DanteMainView, which only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace DanteUi
{
    /// <summary>
    /// DanteMainView.xaml 的交互逻辑
    /// </summary>
    public partial class DanteMainView : UserControl
    {
        public DanteMainView()
        {
            InitializeComponent();
        }
    }
}
