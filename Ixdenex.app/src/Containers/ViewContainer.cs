using System.Windows.Forms;

namespace Ixdenex.app.Containers
{
    /// <summary>
    /// 视图容器：把一个视图铺满所给的面板
    /// </summary>
    public class ViewContainer
    {
        private readonly Control _panel;

        public ViewContainer(Control panel)
        {
            _panel = panel;
        }

        /// <summary>
        /// The view replaces what the panel held and becomes its first control.
        /// </summary>
        public void ShowView(Control view)
        {
            _panel.SuspendLayout();
            _panel.Controls.Clear();
            view.Dock = DockStyle.Fill;
            _panel.Controls.Add(view);
            _panel.ResumeLayout();
        }
    }
}
