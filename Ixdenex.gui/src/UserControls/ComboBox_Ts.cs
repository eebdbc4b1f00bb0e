/*
 * Provides a borderless popup form holding an owner-drawn list of name/value pairs, used as a
 * drop-down. ListDataSource binds the pairs and sizes the form to at most eight rows. MeasureItem
 * and DrawItem draw each row by its Name, and MouseMove paints a hover highlight straight onto the
 * list. A selection change raises DrowDownListSelectIndexChanged with the chosen pair, and a click
 * or Enter hides the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Event data carrying the pair picked in the list.
    /// </summary>
    public class SelectedItemedEventArgs<T1, T2>
    {
        public DorpDownPair<T1, T2> SelectedItem { get; set; }
    }

    public class DropDownListForm : Form
    {
        #region Private Field
        private ListBox _listBoxDataSource;
        private System.ComponentModel.IContainer components = null;
        private readonly List<Rectangle> _dropDownListItemRecs = new List<Rectangle>();
        /// <summary>
        /// Starts off the list so that the first mouse move is never taken as unchanged.
        /// </summary>
        private Point _lastLoc = new Point(-1, -1);
        /// <summary>
        /// The row currently painted as hovered; it becomes an empty rectangle when the pointer is
        /// over no row.
        /// </summary>
        private Rectangle _lastRec = new Rectangle(0, 0, 0, 0);

        #endregion


        #region Public Field
        public DropDownListForm()
        {
            InitializeComponent();
            // Init runs after InitializeComponent because it configures the ListBox that method
            // creates.
            Init();
        }

        public List<DorpDownPair<string, object>> ListDataSource
        {
            get => _listBoxDataSource.DataSource as List<DorpDownPair<string, object>>;
            set
            {
                // Null or empty lists are ignored and the previous binding stays.
                if (value != null && value.Count > 0)
                {
                    _listBoxDataSource.DisplayMember = "Name";
                    // Clearing first forces a rebind even when the same list instance is assigned
                    // again.
                    _listBoxDataSource.DataSource = null;
                    _listBoxDataSource.DataSource = value;                     
                    // Height shows up to eight rows: 12 items at height 20 give 160 and 3 items
                    // give 60, while MaximumSize still caps the form.
                    Height = value.Count > 8 ? 8 * ListItemHeight : value.Count * ListItemHeight;                    
                }
            }
        }

        public Color ListBackColor
        {
            get => _listBoxDataSource.BackColor;
            set => _listBoxDataSource.BackColor = value;
        }

        public int ListItemHeight
        {
            get => _listBoxDataSource.ItemHeight;
            set => _listBoxDataSource.ItemHeight = value;
        }

        /// <summary>
        /// 更新为自动计算项实际值
        /// </summary>
        public void UpdateDropDownListItemRecs()
        {
            // Rebuilds one rectangle per item, stacked down from y 0 at the list's width, and
            // seeds _lastRec with the first row.
            _dropDownListItemRecs.Clear();
            var nTmpX = 0;
            var nTmpY = 0;
            for (var i = 0; i < _listBoxDataSource.Items.Count; i++)
            {
                var rec = new Rectangle(nTmpX, nTmpY, _listBoxDataSource.Width, _listBoxDataSource.ItemHeight);
                _dropDownListItemRecs.Add(rec);
                nTmpY += _listBoxDataSource.ItemHeight;
                if (i == 0) _lastRec = rec;
            }
            _listBoxDataSource.Refresh();
        }


        #endregion Public Field

        #region Private Method
        private void Init()
        {
            _listBoxDataSource.Dock = DockStyle.Fill;
            _listBoxDataSource.BackColor = Color.NavajoWhite;
            _listBoxDataSource.SelectedIndexChanged += ListBox_DataSource_SelectedIndexChanged;
            _listBoxDataSource.Click += ListBox_DataSource_Click;
            _listBoxDataSource.KeyUp += ListBox_DataSource_KeyUp;
            _listBoxDataSource.DrawItem += ListBox_DataSource_DrawItem;
            _listBoxDataSource.MeasureItem += ListBox_DataSource_MeasureItem;
            _listBoxDataSource.MouseMove += ListBox_DataSource_MouseMove;
        }

        private void ListBox_DataSource_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // In OwnerDrawVariable mode every row gets the same ListItemHeight.
            e.ItemHeight = ListItemHeight;
        }

        private void ListBox_DataSource_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Skips drawing when nothing is bound or the index is negative.
            if (!(_listBoxDataSource.DataSource != null && e.Index >= 0) ||
                e.Index > (_listBoxDataSource.DataSource as List<DorpDownPair<string, object>>).Count) return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            e.Graphics.DrawString((_listBoxDataSource.DataSource as List<DorpDownPair<string, object>>)[e.Index].Name, e.Font, new SolidBrush(e.ForeColor), e.Bounds);                        
        }

        private void ListBox_DataSource_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter closes the popup as a click does.
            if (e.KeyValue == (int)Keys.Enter)
                Hide();
        }

        public Color MouseOnItemBack { get; set; } = Color.FromArgb(38, 98, 223);

        private void ListBox_DataSource_MouseMove(object sender, MouseEventArgs e)
        {
            // No repaint happens while the pointer stays inside the row that is already
            // highlighted.
            if (_lastRec.Contains(_lastLoc) && _lastRec.Contains(e.Location)) return;
            _lastLoc = e.Location;
            // Paints directly on the list, so the next full redraw through DrawItem replaces the
            // highlight.
            var g = _listBoxDataSource.CreateGraphics();
            Rectangle recTmp;
            recTmp = new Rectangle();
            for (int i = 0; i < _listBoxDataSource.Items.Count; i++)
            {
                var rec = _listBoxDataSource.GetItemRectangle(i);
                if (rec.Contains(e.Location))
                {
                    g.FillRectangle(new SolidBrush(MouseOnItemBack), rec);
                    g.DrawString((_listBoxDataSource.DataSource as List<DorpDownPair<string, object>>)[i].Name,
                        Font, new SolidBrush(BackColor), rec);
                    recTmp = rec;
                }
                else if (rec == _lastRec)
                {
                    g.FillRectangle(new SolidBrush(ListBackColor), rec);
                    g.DrawString((_listBoxDataSource.DataSource as List<DorpDownPair<string, object>>)[i].Name,
                        Font, new SolidBrush(ForeColor), rec);
                }
            }

            _lastRec = recTmp;
            g.Dispose();
        }
        private void ListBox_DataSource_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void ListBox_DataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection raises nothing.
            if (_listBoxDataSource.SelectedItem == null) return;

            // Raised only when there are subscribers, carrying the selected pair.
            if (DrowDownListSelectIndexChanged != null)
            {
                var args = new SelectedItemedEventArgs<string, object>
                {
                    SelectedItem = _listBoxDataSource.SelectedItem as DorpDownPair<string, object>
                };
                DrowDownListSelectIndexChanged(sender, args);
            }
        }
        #endregion Private Method          

        public event SelectedItemChangedEventHandle<string, object> DrowDownListSelectIndexChanged;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            _listBoxDataSource = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ListBox_FilterType
            // 
            _listBoxDataSource.BackColor = System.Drawing.Color.NavajoWhite;
            _listBoxDataSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _listBoxDataSource.FormattingEnabled = true;
            _listBoxDataSource.DrawMode = DrawMode.OwnerDrawVariable;
            _listBoxDataSource.Location = new System.Drawing.Point(0, 0);
            _listBoxDataSource.Name = "ListBox_FilterType";
            _listBoxDataSource.Size = new System.Drawing.Size(50, 144);
            _listBoxDataSource.TabIndex = 0;
            _listBoxDataSource.Margin = new Padding(6);
            // 
            // filterTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(80, 156);
            this.ControlBox = false;
            this.Controls.Add(_listBoxDataSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(160, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(36, 0);
            this.Name = "DropDownListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Name is the text the list shows; Value travels with it to the selection handler.
    /// </summary>
    public class DorpDownPair<T1, T2>
    {
        public DorpDownPair(T1 name, T2 value)
        {
            Name = name;
            Value = value;
        }

        public T1 Name { get; set; }

        public T2 Value { get; set; }
    }
}
