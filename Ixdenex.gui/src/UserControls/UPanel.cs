using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 带背景色/图、圆角边框或三维边框和居中文字的面板（也用作流程按钮）。
    /// SelectedSetting 时按 Selected 画选中的图和文字颜色；不可用时用 UnEnabledColor 与 UnColor。
    /// </summary>
    public class UPanel : SmartPanel
    {
        private string _showText = "";

        private bool _selected;

        public UPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public UPanel(string text, Color backColor, Color borderColor, int borderSize) : this()
        {
            _showText = text;
            TBackColor = backColor;
            mBorderColor = borderColor;
            BorderLineSize = borderSize;
            IsDrawBorderLine = true;
        }

        #region 属性

        public string ShowText
        {
            get => _showText;
            set
            {
                _showText = value ?? "";
                Invalidate();
            }
        }

        /// <summary>
        /// 流程配置中的文字键
        /// </summary>
        public string viewkeyText { get; set; }

        /// <summary>
        /// 所对应视图的类别
        /// </summary>
        public EViewType InOrOut { get; set; }

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否画出选中状态
        /// </summary>
        public bool SelectedSetting { get; set; }

        /// <summary>
        /// 在右下角画出已打开的标记
        /// </summary>
        public bool IsOpenSign { get; set; }

        public Color TBackColor { get; set; } = Color.Transparent;

        public Color UnEnabledColor { get; set; } = Color.Transparent;

        /// <summary>
        /// 选中时的文字颜色
        /// </summary>
        public Color ChecedColor { get; set; } = Color.White;

        /// <summary>
        /// 可用时的文字颜色
        /// </summary>
        public Color EnColor { get; set; } = Color.White;

        /// <summary>
        /// 不可用时的文字颜色
        /// </summary>
        public Color UnColor { get; set; } = Color.Gray;

        public Image DefaultImage { get; set; }

        public Image CheckedImage { get; set; }

        public bool IsDrawBorderLine { get; set; }

        public Color mBorderColor { get; set; } = Color.Gray;

        public int BorderLineSize { get; set; } = 1;

        public int CornerRadius { get; set; }

        public bool IsDisplay3DBoder { get; set; }

        public Color PenTopColor { get; set; } = Color.White;

        public Color PenLeftColor { get; set; } = Color.White;

        public Color PenRightColor { get; set; } = Color.Gray;

        public Color PenBottomColor { get; set; } = Color.Gray;

        public float PenWidth { get; set; } = 1f;

        /// <summary>
        /// 文字所需的宽度（两边各留 10 像素）
        /// </summary>
        public int MaxWidth => TextRenderer.MeasureText(_showText, Font).Width + 20;

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            var selected = SelectedSetting && _selected;

            var back = Enabled ? TBackColor : UnEnabledColor;
            if (back.A > 0)
                using (var brush = new SolidBrush(back))
                using (var path = DrawHelper.GetRoundedRectPath(rect, CornerRadius))
                    g.FillPath(brush, path);

            var image = selected && CheckedImage != null ? CheckedImage : DefaultImage;
            if (image != null)
                g.DrawImage(image, ClientRectangle);

            if (!string.IsNullOrEmpty(_showText))
            {
                var color = !Enabled ? UnColor : selected ? ChecedColor : EnColor;
                TextRenderer.DrawText(g, _showText, Font, ClientRectangle, color,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            if (IsDrawBorderLine && BorderLineSize > 0)
                using (var pen = new Pen(mBorderColor, BorderLineSize))
                using (var path = DrawHelper.GetRoundedRectPath(rect, CornerRadius))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawPath(pen, path);
                    g.SmoothingMode = SmoothingMode.Default;
                }

            if (IsDisplay3DBoder)
            {
                using (var pen = new Pen(PenTopColor, PenWidth)) g.DrawLine(pen, 0, 0, Width - 1, 0);
                using (var pen = new Pen(PenLeftColor, PenWidth)) g.DrawLine(pen, 0, 0, 0, Height - 1);
                using (var pen = new Pen(PenRightColor, PenWidth)) g.DrawLine(pen, Width - 1, 0, Width - 1, Height - 1);
                using (var pen = new Pen(PenBottomColor, PenWidth)) g.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
            }

            if (IsOpenSign)
                using (var brush = new SolidBrush(ChecedColor))
                    g.FillPolygon(brush, new[] { new Point(Width - 8, Height - 1), new Point(Width - 1, Height - 8), new Point(Width - 1, Height - 1) });

            // SmartPanel 画自己的边框后释放 e，须在最后
            base.OnPaint(e);
        }
    }
}
