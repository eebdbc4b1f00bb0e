/*
 * Code-behind for DanteControl, which only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace DanteUi
{
    /// <summary>
    /// DanteControl.xaml 的交互逻辑
    /// </summary>
    public partial class DanteControl : UserControl
    {
        public DanteControl()
        {
            InitializeComponent();
        }
    }
}
