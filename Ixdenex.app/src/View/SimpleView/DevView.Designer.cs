namespace Ixdenex.app.View.SimpleView
{    
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    using Ixdenex.bas.Manager;
    
    public class DevView : BaseView
    {
        public System.Windows.Forms.ListView _ListView;
        private System.Windows.Forms.ColumnHeader NO;
        private System.Windows.Forms.ColumnHeader Dev_IP;
        private System.Windows.Forms.ImageList _StateImageList;

        #region Windows Form Designer generated code

        private IContainer components = null;

        #endregion

        #region Constructor - Destructor

        public DevView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ixdenex.app.View.SimpleView.DevView));
            this._ListView = new System.Windows.Forms.ListView();
            this.NO = new System.Windows.Forms.ColumnHeader();
            this.Dev_IP = new System.Windows.Forms.ColumnHeader();
            this._StateImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // _ListView
            // 
            this._ListView.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this._ListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._ListView.BackColor = System.Drawing.Color.FromArgb(51,51,51);
            this._ListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NO,
            this.Dev_IP});
            this._ListView.Font = DevManager.GlobalFont;
            this._ListView.ForeColor = System.Drawing.Color.Gray;
            this._ListView.FullRowSelect = true;
            this._ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._ListView.HideSelection = false;
            this._ListView.Location = new System.Drawing.Point(3, 7);
            this._ListView.MultiSelect = false;
            this._ListView.Name = "_ListView";
            this._ListView.OwnerDraw = true;
            this._ListView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._ListView.Scrollable = false;
            this._ListView.Size = new System.Drawing.Size(194, 285);
            this._ListView.StateImageList = this._StateImageList;
            this._ListView.TabIndex = 2;
            this._ListView.UseCompatibleStateImageBehavior = false;
            this._ListView.View = System.Windows.Forms.View.Details;
            // 
            // NO
            // 
            this.NO.Text = "ID";
            this.NO.Width = 30;
            // 
            // Dev_IP
            // 
            this.Dev_IP.Text = "IP";
            this.Dev_IP.Width = 104;
            // 
            // _StateImageList
            // 
            this._StateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_StateImageList.ImageStream")));
            this._StateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this._StateImageList.Images.SetKeyName(0, "Dev_No.png");
            this._StateImageList.Images.SetKeyName(1, "Dev_Off.png");
            this._StateImageList.Images.SetKeyName(2, "Dev_On.png");
            // 
            // DevView
            // 
            this.Controls.Add(this._ListView);
            this.Name = "DevView";
            this.Size = new System.Drawing.Size(200, 298);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
