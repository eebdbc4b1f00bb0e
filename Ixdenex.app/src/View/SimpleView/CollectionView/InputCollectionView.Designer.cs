namespace Ixdenex.app.View.SimpleView.CollectionView
{
    partial class InputCollectionView
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InputCollectionView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "InputCollectionView";
            this.Size = new System.Drawing.Size(26, 21);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
