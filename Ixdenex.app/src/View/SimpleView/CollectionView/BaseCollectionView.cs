using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView.CollectionView
{
    /// <summary>
    /// 通道集合视图基类：通道视图排在一个分页流式面板里
    /// </summary>
    [ToolboxItem(false)]
    public class BaseCollectionView : UserControl
    {
        public BaseCollectionView()
        {
            PageFlowLayoutPanel = new UFlowLayoutPanel { Dock = DockStyle.Fill };
#if MONO
            // Mono shows the panel's own scroll bars, which user32's ShowScrollBar hides on Windows:
            // the panel reaches below the view by the bar's height, so the bar lies out of sight
            // and the strips' foot (their gain boxes) stays above it.
            PageFlowLayoutPanel.Dock = DockStyle.None;
            Resize += (s, e) => PageFlowLayoutPanel.Size = new System.Drawing.Size(Width, Height + SystemInformation.HorizontalScrollBarHeight);
#endif
            Controls.Add(PageFlowLayoutPanel);
        }

        /// <summary>
        /// 通道所在的分页面板
        /// </summary>
        public UFlowLayoutPanel PageFlowLayoutPanel { get; private set; }

        public virtual void Init()
        {
        }

        public virtual void AddView(BaseView view)
        {
            PageFlowLayoutPanel.AdddragControl(view);
        }

        public void AddView(params BaseView[] views)
        {
            foreach (var view in views)
                AddView(view);
        }

        public virtual void RemoveView(BaseView view)
        {
            PageFlowLayoutPanel.RemoveControl(view);
        }

        public virtual void ViewDispose()
        {
            foreach (var view in PageFlowLayoutPanel.Controls.OfType<BaseView>())
                view.ViewDispose();
        }

        public void ClearView()
        {
            foreach (var view in PageFlowLayoutPanel.Controls.Cast<Control>().ToList())
                PageFlowLayoutPanel.RemoveControl(view);
        }

        /// <summary>
        /// Moves the view to the place of the view whose GroupId is groupId.
        /// </summary>
        public void InsertView(int groupId, BaseView view)
        {
            var target = PageFlowLayoutPanel.Controls.OfType<BaseView>().FirstOrDefault(v => v.GroupId == groupId);
            if (target != null && target != view)
                PageFlowLayoutPanel.SetControlPosition(view, target);
        }

        public void UpdatePanelStatus()
        {
            PageFlowLayoutPanel.UpdatePanelStatus();
        }

        public void PageFlowLayoutPanelSuspendLayout()
        {
            PageFlowLayoutPanel.SuspendLayout();
        }

        public void PageFlowLayoutPanelResumeLayout()
        {
            PageFlowLayoutPanel.ResumeLayout(false);
            PageFlowLayoutPanel.PerformLayout();
        }
    }
}
