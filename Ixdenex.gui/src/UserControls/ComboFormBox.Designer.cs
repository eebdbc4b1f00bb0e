using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Properties;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.UserControls
{
    public class ComboFormBox : UserControlBase
    {
        #region Private Vars
        private readonly DropDownListForm _dropDownForm = new DropDownListForm();
        private DorpDownPair<string, object> _dorpDownSelectItem;
        private System.Drawing.Image _unAvailablePic;
        private CheckedButton checkedButton_On;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public string Enabletext = "";
        public Boolean Showenabletext = false;

        public event EventHandler SelectItemChanged;
        public ComboFormBox()
        {
            InitializeComponent();
            _dropDownForm.DrowDownListSelectIndexChanged += filterTypeForm_DrowDownListSelectIndexChanged;
            _dropDownForm.Deactivate += FormHide;
            _dropDownForm.Scroll += DropDownForm_Scroll;
            checkedButton_On.CheckedColor = Color.Black;
            checkedButton_On.UnCheckedColor = Color.Black;
            ForeColorChanged += ComboFormBox_ForeColorChanged;
        }

        private void ComboFormBox_ForeColorChanged(object sender, EventArgs e)
        {
            checkedButton_On.CheckedColor = Color.Black;
            checkedButton_On.UnCheckedColor = Color.Black;
        }

        public void SetFont(Font ff)
        {
            _dropDownForm.Font = ff;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Enabled && Showenabletext)                       //在不可用时根据Enable值确定是否加上名称
            {
                checkedButton_On.Visible = false;
                e.Graphics.DrawImage(UnEnablePic, new Rectangle(0, 0, Width, Height),
                new Rectangle(0, 0, UnEnablePic.Width, UnEnablePic.Height), GraphicsUnit.Pixel);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Enabletext, Font, new SolidBrush(ForeColor), new Rectangle(0, 0, Width - 20, Height), format);
            }
            else
            {
               checkedButton_On.Visible = true;
               base.OnPaint(e);
            }
        }

        public void filterTypeForm_DrowDownListSelectIndexChanged(object sender,
            SelectedItemedEventArgs<string, object> e)
        {
            DorpDownSelectItem = e.SelectedItem;
        }

        private void checkedButton_On_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkedButton_On.Checked)
            {
                _dropDownForm.Location = PointToScreen(new Point(checkedButton_On.Left,
                checkedButton_On.Top + checkedButton_On.Height + Padding.Bottom));
                _dropDownForm.Show();
                _dropDownForm.BringToFront();
            }
        }

        private void ComboFormBox_SizeChanged(object sender, System.EventArgs e)
        {
            checkedButton_On.Height = Height;
            checkedButton_On.Width = Width;
            _dropDownForm.Width = Width;
        }

        private void ComboFormBox_Leave(object sender, System.EventArgs e)
        {
            _dropDownForm.Hide();
        }

        private void FormHide(object sender, EventArgs e)
        {
            _dropDownForm.Hide();
            checkedButton_On.Checked = false;
        }
        private void DropDownForm_Scroll(object sender, ScrollEventArgs e)
        {
            _dropDownForm.Hide();
        }

        public DorpDownPair<string, object> DorpDownSelectItem
        {
            get => _dorpDownSelectItem;
            set
            {
                if (value == null) return;
                _dorpDownSelectItem = value;
                MyText = _dorpDownSelectItem.Name;
                if (Value != null) Value.Value = _dorpDownSelectItem.Value;
                SelectItemChanged?.Invoke(this, new EventArgs());
            }
        }

        public System.Collections.Generic.List<DorpDownPair<string, object>> DataSource
        {
            get => _dropDownForm.ListDataSource;
            set
            {
                if (value == null) return;
                _dropDownForm.ListDataSource = value;
                _dropDownForm.UpdateDropDownListItemRecs();
            }
        }

        public System.Drawing.Image CheckedBackPic
        {
            get
            {
                return this.checkedButton_On.CheckedBackPic;
            }
            set
            {
                this.checkedButton_On.CheckedBackPic = value;
            }
        }

        public System.Drawing.Image UnCheckedBackPic
        {
            get
            {
                return this.checkedButton_On.UnCheckedBackPic;
            }
            set
            {
                this.checkedButton_On.UnCheckedBackPic = value;
            }
        }

        public System.Drawing.Image UnEnablePic
        {
            get
            {
                return this._unAvailablePic;
            }
            set
            {
                _unAvailablePic = value;
                this.Invalidate();
            }
        }

        public override string MyText
        {
            get
            {
                return this.checkedButton_On.MyText;
            }
            set
            {
                this.checkedButton_On.MyText = value;
            }
        }

        public Color ListBackColor
        {
            get => _dropDownForm.ListBackColor;
            set => _dropDownForm.ListBackColor = value;
        }

        public int ListItemHeight
        {
            get => _dropDownForm.ListItemHeight;
            set
            {
                _dropDownForm.ListItemHeight = value;
                _dropDownForm.UpdateDropDownListItemRecs();
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedButton_On = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // checkedButton_On 
            // 
            this.checkedButton_On.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_On.Checked = false;
            this.checkedButton_On.CheckedBackPic = Resources.ComboBox_Checked;
            this.checkedButton_On.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_On.CheckText = null;
            this.checkedButton_On.ControlId = 0;
            this.checkedButton_On.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_On.IsExternalPaint = false;
            this.checkedButton_On.IsSetp = false;
            this.checkedButton_On.LinkControlId = 0;
            this.checkedButton_On.Location = new System.Drawing.Point(0, -2);
            this.checkedButton_On.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_On.Name = "checkedButton_On";
            this.checkedButton_On.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);           
            this.checkedButton_On.ShowMytext = true;            
            this.checkedButton_On.ShowPic = true;
            this.checkedButton_On.ShowRound = false;
            this.checkedButton_On.ShowText = true;
            this.checkedButton_On.Size = new System.Drawing.Size(76, 21);
            this.checkedButton_On.TabIndex = 0;
            this.checkedButton_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_On.UnCheckedBackPic = Resources.ComboBox_Unchecked;
            this.checkedButton_On.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton_On.UnCheckText = null;
            this.checkedButton_On.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_On.UnEnablePic = Resources.ComboBox_Unchecked;
            this.checkedButton_On.UnEnableText = null;
            this.checkedButton_On.TextHAlign = StringAlignment.Center;
            this.checkedButton_On.TextVAlign = StringAlignment.Center;
            this.checkedButton_On.CheckedChanged += new System.EventHandler(this.checkedButton_On_CheckedChanged);
            this.Controls.Add(this.checkedButton_On);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ComboFormBox";
            this.Size = new System.Drawing.Size(80, 20);
            this.Leave += new System.EventHandler(this.ComboFormBox_Leave);
            this.SizeChanged += new System.EventHandler(this.ComboFormBox_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion  
        #endregion  
    }
}
