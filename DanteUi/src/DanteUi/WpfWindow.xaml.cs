/*
 * Main window whose constructor only loads its XAML-defined content.
 */
using System.Windows;

namespace DanteUi {
	public partial class WpfWindow : Window {
		public WpfWindow() {
			InitializeComponent();
		}
	}
}
