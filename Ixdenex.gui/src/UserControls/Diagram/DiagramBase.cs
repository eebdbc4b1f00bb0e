/*
 * Draws a chart grid for frequency against gain and converts between values and pixels for
 * subclasses that paint on top of it. Axis values are kept as tables. Each table's entries are
 * spread evenly across the value rectangle, and GetPointByValue interpolates linearly inside one
 * segment, so unevenly spaced values such as 20, 25, 31.5 get equal gaps. Every paint first
 * rebuilds the three position tables from the current size and margins. It then draws the
 * background image or the drawn grid, then the labels, then the virtual Draw. MarkAround decides
 * which sides carry labels and so sets the margins; changing it resizes the control so the grid
 * keeps its size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// DiagramBaseBase图形类
    /// </summary>
    public class DiagramBase : UserControl
    {
        #region 属性字段
        // <summary>
        // 最大的显示值坐标
        // </summary>
        private float[] VerticalMarkValuePoints_Position;

        // <summary>
        // 垂直平分线的值 对应坐标 
        // </summary>
        private float[] VerticalBisectrixPoints_Position;

        // <summary>
        // 水平平分线值 对应坐标 
        // </summary>
        private float[] HorizontalBisectrixPoints_Position;

        # region 样式
        // <summary>
        // 尺寸
        // </summary>
        private static Size minSize = new Size(150, 150);
        
        // <summary>
        // 网格线 画笔
        // </summary>
        private Pen gridPen = new Pen(Color.White);

        // <summary>
        // 折线样子
        // </summary>
        protected Pen LinePen = new Pen(Color.LightGray, 1.5f);

        // <summary>
        // 当前折线需要突出的点
        // </summary>
        protected Pen CurrentLinePen = new Pen(Color.Red, 2);

        // <summary>
        // 虚线型式
        // </summary>
        protected Pen DottedLinePen = new Pen(Color.LightGray, 1);


        // <summary>
        // 图形背景填充色
        // </summary>
        private SolidBrush gridBursh = new SolidBrush(Color.LightSteelBlue);

        // <summary>
        // 标志画笔
        // </summary>
        private SolidBrush markBrush = new SolidBrush(Color.White);

        // <summary>
        // 标准颜色
        // </summary>
        private Color markForeColor = ColorTranslator.FromHtml("#cccccc");

        // <summary>
        // 背景图片
        // </summary>
        private Image gridBackImage = Properties.Resources.Chart_8EQ;

        // <summary>
        // 标志位置
        // </summary>
        private AnchorStyles markAround = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        // <summary>
        // 图形的  绘图边距
        // </summary>
        private Padding gridMargin = new Padding(30, 10, 30, 20);
        // <summary>
        // 标记之外的大小
        // </summary>
        private int gridNotMarkWidth = 10;

        //默认标记边距
        private Padding defaultMarkPadding = new Padding(30, 20, 30, 20);


        // <summary>
        // 图形填充区域的  绘图边距
        // </summary>
        private Padding gridPadding = new Padding(5, 5, 5, 6);

        #endregion

        #region 坐标数值
        // <summary>
        // 频率数值
        // </summary>
        float[] VerticalMarkValuePoints = Feqr_MarkValue_Points;

        // <summary>
        // 增益坐标
        // </summary>
        private float[] HorizontalMarkValuePoints = new float[] { 15, 12, 8, 4, 0, -4, -8, -12, -15 };


        // <summary>
        // 平分线的频率坐标
        // </summary>
        float[] VerticalBisectrixPoints_Feqr = Feqr_MarkValue_Points;

        //标准31
        public static float[] Feqr_MarkValue_Points = new float[] { 20, 30, 50, 100, 200, 300, 500, 1000, 2000, 3000, 5000, 10000, 20000 };
        /// <summary>
        /// The 31 frequencies from 20 to 20000. Passing this as the bisectrix table to the
        /// three-array InitCoordRange gives the frequency axis 31 evenly spaced slots.
        /// </summary>
        public static float[] Feqr_31Bisectrix_Points = new float[] { 20, 25, 31.5f, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };

        #endregion

        #endregion

        #region 构造方法
        // <summary>
        // 图形类
        // </summary>
        public DiagramBase()
        {
            // ResizeRedraw repaints the whole control on every resize, which the grid needs
            // because all positions scale with the size. The other three styles make OnPaint do
            // all drawing into a back buffer without flicker.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            DoubleBuffered = true;
            // InitializeComponent sets the font that label measuring in DrawHorizontalMark and
            // DrawVerticalMark depends on.
            InitializeComponent();
            InitElementStyle();
        }

      

        /// <summary>
        /// 初始化控件样式
        /// </summary>
        private void InitElementStyle()
        {
            // DefaultSize is the control's built-in default size; subclasses can call
            // SetdefautSize later to fit the background image instead.
            Width = DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        // <summary>
        // 设置控件的宽度和高度与背景对象
        // </summary>
        protected void SetdefautSize()
        {
            // Sizes the control so GridRect is exactly the background image's size, so DrawGrid
            // draws it without scaling. With margins (30,10,30,20), a 200x120 image gives a
            // 260x150 control. Needs a non-null background image.
            Width = gridBackImage.Width + gridMargin.Left + gridMargin.Right;
            Height = gridBackImage.Height + gridMargin.Top + gridMargin.Bottom;
        }
        #endregion

        #region 初始化坐标

        // <summary>
        // 初始化横坐标
        // </summary>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] horizontalMarkValuePoints)
        {
            // Reuses the labelled frequencies as the bisectrix table, so each label gets its own
            // evenly spaced slot.
            InitCoordRange(verticalMarkValuePoints, verticalMarkValuePoints, horizontalMarkValuePoints);
        }

        /// <summary>
        /// 根据最大 最小值  和 步长 初始化 纵横坐标
        /// </summary>
        public void InitCoordRange(float minVerticalValue, float maxVerticalValue, float verticalStep, float minHorizontalValue, float maxHorizontalValue, float horizontalStep)
        {
            // Example: min -48, max 0, step 6 gives -48, -42, ..., -6, 0, which is nine values. A
            // step with the wrong sign throws.
            float[] verticalValues = GetArrayByMaxMinStep(minVerticalValue, maxVerticalValue, verticalStep);
            float[] horizontalValues = GetArrayByMaxMinStep(minHorizontalValue, maxHorizontalValue, horizontalStep);
            // The same generated array serves as both labels and bisectrix table.
            InitCoordRange(verticalValues, verticalValues, horizontalValues);
        }

        // <summary>
        // 设置横坐标显示的频率   垂直坐标显示的增益   必须是31显示垂直值     
        // </summary>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] verticalBisectrixPoints_Feqr, float[] horizontalMarkValuePoints)
        {
            // Only stores the tables and rebuilds positions, with no Invalidate here; OnPaint
            // rebuilds positions again before drawing. Each table needs at least two entries and
            // must run steadily up or steadily down for the interpolation to work.
            HorizontalMarkValuePoints = horizontalMarkValuePoints;
            VerticalMarkValuePoints = verticalMarkValuePoints;
            VerticalBisectrixPoints_Feqr = verticalBisectrixPoints_Feqr;
            UpdateBisectrixPoints();
        }

        /// <summary>
        /// 初始化垂直坐标
        /// </summary>
        public void InitVerticalCoordRange(float[] verticalMarkValuePoints)
        {
            // Keeps the current bisectrix table. The new labels are placed by interpolation within
            // it, so values outside its range are clamped to its ends.
            VerticalMarkValuePoints = verticalMarkValuePoints;
            UpdateBisectrixPoints();
        }

        #endregion

        #region 属性
        // <summary>
        // 最小尺寸
        // </summary>
        [Browsable(false)]
        protected Size MinSize
        {
            // minSize is static, so setting this changes it for every instance.
            get { return minSize; }
            set { minSize = value; }
        }

        // <summary>
        // 网格颜色
        // </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get
            {
                return gridPen.Color;
            }
            set
            {
                // The same pen draws the drawn grid's border and lines and DrawLine_Test's curve.
                gridPen.Color = value;
                Invalidate();
            }
        }


        // <summary>
        // 折线颜色
        // </summary>
        [Category("CurveDiagram")]
        public Color LineColor
        {
            get
            {
                return LinePen.Color;
            }
            set
            {
                // LinePen is protected so subclasses draw their polyline with it.
                LinePen.Color = value;
                Invalidate();
            }
        }

        // <summary>
        // 标准字体颜色
        // </summary>
        public Color MarkForeColor
        {
            get
            {
                return markForeColor;
            }
            set
            {
                markForeColor = value;
                // Labels draw with markBrush, not markForeColor, so a new brush is made here.
                // Until this setter runs, labels use the brush's initial white.
                markBrush = new SolidBrush(value);
                Invalidate();
            }
        }

        // <summary>
        // 背景颜色
        // </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get
            {
                return gridBursh.Color;
            }
            set
            {
                gridBursh.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public Image GridBackImage
        {
            get
            {
                return gridBackImage;
            }
            set
            {
                // Null switches DrawGrid from the image to the drawn rectangle and lines.
                gridBackImage = value;
                Invalidate();
            }
        }

        // <summary>
        // 设置 标记在四周显示
        // </summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get
            {
                return markAround;
            }
            set
            {
                // Only a real change resizes; setting the same value again does nothing.
                if (value != markAround)
                {
                    // Must run before markAround is overwritten, because it compares old and new
                    // sides. Changing Width and Height here fires OnSizeChanged while gridMargin
                    // still holds the old margins.
                    UpdateSize(markAround, value);
                    markAround = value;
                    UpdateGridMargin();
                    // Called here to rebuild the position tables now that the margins are final,
                    // since the ones built during the resize used the old margins.
                    OnLocationChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Grows or shrinks the control by the difference between a labelled and an unlabelled
        /// margin for each side that changes, so GridRect keeps its size. Example with 30 and 10:
        /// dropping the left labels takes 20 from Width, and adding top labels (padding 20) adds 10
        /// to Height.
        /// </summary>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool oldAroundLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool oldAroundRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool oldAroundTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool oldAroundBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            bool newAroundLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool newAroundRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool newAroundTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool newAroundBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            // A side present in both, or absent in both, leaves the size alone.
            if (oldAroundLeft && !newAroundLeft)
            {
                Width -= defaultMarkPadding.Left - gridNotMarkWidth;
            }
            else if (!oldAroundLeft & newAroundLeft)
            {
                Width += defaultMarkPadding.Left - gridNotMarkWidth;
            }
            if (oldAroundRight && !newAroundRight)
            {
                Width -= defaultMarkPadding.Right - gridNotMarkWidth;
            }
            else if (!oldAroundRight & newAroundRight)
            {
                Width += defaultMarkPadding.Right - gridNotMarkWidth;
            }

            if (oldAroundTop && !newAroundTop)
            {
                Height -= defaultMarkPadding.Top - gridNotMarkWidth;
            }
            else if (!oldAroundTop & newAroundTop)
            {
                Height += defaultMarkPadding.Top - gridNotMarkWidth;
            }
            if (oldAroundBottom && !newAroundBottom)
            {
                Height -= defaultMarkPadding.Bottom - gridNotMarkWidth;
            }
            else if (!oldAroundBottom & newAroundBottom)
            {
                Height += defaultMarkPadding.Bottom - gridNotMarkWidth;
            }
        }

        private void UpdateGridMargin()
        {
            // Starts every side at gridNotMarkWidth and widens only the labelled sides. With the
            // default MarkAround (Bottom, Left, Right) and default paddings this gives
            // (30,10,30,20), the same as gridMargin's initial value.
            Padding margin = new Padding(gridNotMarkWidth);
            if ((markAround & AnchorStyles.Left) == AnchorStyles.Left)
            {
                margin.Left = defaultMarkPadding.Left;
            }
            if ((markAround & AnchorStyles.Top) == AnchorStyles.Top)
            {
                margin.Top = defaultMarkPadding.Top;
            }
            if ((markAround & AnchorStyles.Right) == AnchorStyles.Right)
            {
                margin.Right = defaultMarkPadding.Right;
            }
            if ((markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
            {
                margin.Bottom = defaultMarkPadding.Bottom;
            }
            gridMargin = margin;
        }

        /// <summary>
        /// 图像显示的时候增加的矩形边距
        /// </summary>
        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                // Negative values are ignored. Unlike MarkAround, this and MarkPadding do not
                // resize the control, so GridRect grows or shrinks instead.
                if (value >= 0)
                {
                    gridNotMarkWidth = value;
                    UpdateGridMargin();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 边距
        /// </summary>
        public Padding MarkPadding
        {
            get { return defaultMarkPadding; }
            set
            {
                defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate();
            }
        }


        // <summary>
        // 填充区域的矩形（指标数值区域）
        // </summary>
        [Category("CurveDiagram")]
        [TypeConverter(typeof(PaddingConverter))]
        public Padding GridPadding
        {
            get
            {
                return gridPadding;
            }
            set
            {
                // Insets GridValueRect inside GridRect. The image fills GridRect, while values and
                // the drawn grid map onto the inset rectangle.
                gridPadding = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(float[]), "20,30, 50, 100, 200,300, 500, 1000, 2000, 5000, 10000, 20000")]
        public float[] Feqr_X_Points
        {
            get
            {
                return Feqr_MarkValue_Points;
            }
            set
            {
                // Feqr_MarkValue_Points is static, so this also changes the array that instances
                // created later start from. For this instance the same array becomes both labels
                // and bisectrix table.
                Feqr_MarkValue_Points = value;
                VerticalMarkValuePoints = value;
                VerticalBisectrixPoints_Feqr = value;
                UpdateBisectrixPoints();
                Invalidate();
            }
        }

        #endregion

        #region 方法
        // <summary>
        // 获取小数位对应倍数  
        // </summary>
        protected int GetMultiple(int decimalOffset)
        {
            // Pads "1" with zeros to decimalOffset+1 characters and parses it, giving 10 to the
            // power decimalOffset: 2 gives "100", so 100. 0 gives 1. At 10 or more the number
            // exceeds int and int.Parse throws; below -1, PadRight throws.
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }

        /// <summary>
        /// 将最大值 最小值 和步长 转换为数组
        /// </summary>
        private float[] GetArrayByMaxMinStep(float min, float max, float step)
        {
            // Rejects a step that cannot reach max from min. Equal min and max pass and yield just
            // [max].
            if ((min < max && step <= 0) || (min > max && step >= 0))
                throw new Exception(string.Format("参数错误. 最小值: {0}, 最大值{1}, 步长{2}.", min, max, step));
            List<float> result = new List<float>();
            // Adds min, then each further step while still short of max in the step's direction.
            // Max itself is appended after the loop, so the last gap can be shorter than step.
            // Example: 0 to 10 step 4 gives 0, 4, 8, 10.
            for (float i = min; step > 0 ? i < max : i > max; i+=step)
            {
                result.Add(i);
            }
            result.Add(max);
            return result.ToArray();
        }
        #endregion

        #region 绘图
        protected override void OnPaint(PaintEventArgs e)
        {
            // The clip is saved and reset to the client area so drawing stays inside the control,
            // then restored at the end for later handlers.
            Region oldClip = e.Graphics.Clip;
            e.Graphics.Clip = new Region(ClientRectangle);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // 更新显示坐标
            UpdateBisectrixPoints();

            // 绘制站点背景
            DrawGrid(e.Graphics);
            DrawMark(e.Graphics);

            // Subclass drawing is skipped in the designer, where only the grid and labels show.
            if (!DesignMode)
            {
                // 绘制动态数据
                Draw(e.Graphics);
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clip = oldClip;
        }

        // <summary>
        // 绘制指标
        // </summary>
        protected virtual void Draw(Graphics g)
        {
        }

        // <summary>
        // 绘制表格
        // </summary>
        private void DrawGrid(Graphics g)
        {
            if (gridBackImage != null == true)
            {
                // Stretches the whole image into GridRect; it is 1:1 only when the size came from
                // SetdefautSize.
                g.DrawImage(gridBackImage, GridRect, new Rectangle(default(Point), gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                // 绘制矩形表格
                DrawGridRect(g);
                // 绘制垂直纵线
                DrawVerticalLine(g);
                // 绘制水平横线
                DrawHorizontalLine(g);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        // <summary>
        // 绘制矩形
        // </summary>
        private void DrawGridRect(Graphics g)
        {
            // Fill and border use GridValueRect, the padded area, not GridRect.
            g.FillRectangle(gridBursh, GridValueRect);//绘制图形背景
            g.DrawRectangle(gridPen, GridValueRect);// // 绘制外容器边框
        }

        // <summary>
        // 设置坐标
        // </summary>
        private void UpdateVerticalBisectrixPoints()
        {
            Rectangle rect = GridValueRect;

            // Positions ignore the numeric spacing of frequencies. With 31 entries over a
            // 300-pixel-wide rect each slot is 10 pixels, so 1000 (index 17) lands at Left+170.
            VerticalBisectrixPoints_Position = new float[VerticalBisectrixPoints_Feqr.Length];
            for (int i = 0; i < VerticalBisectrixPoints_Feqr.Length; i++)
            {
                VerticalBisectrixPoints_Position[i]=
                rect.Left + rect.Width / (float)(VerticalBisectrixPoints_Feqr.Length - 1) * i;
            }
            // Labels must be computed after the bisectrix positions because they interpolate
            // against them. With the 31-entry table, 30 lies between 25 (index 1) and 31.5 (index
            // 2), so it lands at Left+10+10*5/6.5, about Left+17.7.
            VerticalMarkValuePoints_Position = new float[VerticalMarkValuePoints.Length];
            for (int i = 0; i < VerticalMarkValuePoints.Length; i++)
            {
                VerticalMarkValuePoints_Position[i] = GetVerticalPointByFreq(VerticalMarkValuePoints[i]);
            }
        }

        /// <summary>
        /// 更新垂直坐标
        /// </summary>
        private void UpdateHorizontalBisectrixPoints()
        {
            Rectangle rect = GridValueRect;

            // Example: 9 gains over a 160-pixel-high rect are 20 pixels apart, so the fifth gain
            // (0 in the default table) sits at Top+80.
            HorizontalBisectrixPoints_Position = new float[HorizontalMarkValuePoints.Length];
            for (int i = 0; i < HorizontalMarkValuePoints.Length; i++)
            {
                HorizontalBisectrixPoints_Position[i]= rect.Top + rect.Height / (float)(HorizontalMarkValuePoints.Length - 1) * i;
            }
        }

        // <summary>
        // 获取垂直坐标
        // </summary>
        private float GetVerticalPointByFreq(float freq)
        {
            float  x = GetPointByValue(freq, VerticalBisectrixPoints_Feqr, VerticalBisectrixPoints_Position);
            return  x;
        }

        // <summary>
        // 获取水平坐标
        // </summary>
        private float GetHorizontalPointByGain(float gain)
        {
            float y = GetPointByValue(gain, HorizontalMarkValuePoints, HorizontalBisectrixPoints_Position);
            return y;
        }

        public float GetGainByVerticalPoint(int y)
        {
            // Inverse lookup: the pixel table acts as the value region and the gains as the
            // result. With gains 15, 12, 8 spaced 20 pixels apart, y = Top+30 is halfway from 12
            // to 8 and gives 10.
            float gain = GetPointByValue(y, HorizontalBisectrixPoints_Position, HorizontalMarkValuePoints);
            return gain;
        }

        public float GetFreqByHorizontalPoint(int x)
        {
            // Same inverse lookup for x; a pixel outside the grid is clamped to the first or last
            // frequency.
            float freq = GetPointByValue(x, VerticalBisectrixPoints_Position, VerticalBisectrixPoints_Feqr);
            return freq;
        }

        // <summary>
        // 通过频率和增益获取点
        // </summary>
        public Point GetPointByFreqGain(float freq, float gain)
        {
            PointF point = new PointF(GetVerticalPointByFreq(freq), GetHorizontalPointByGain(gain));
            // Rounds the interpolated pixel pair to the nearest whole pixel for drawing.
            return Point.Round(point);
        }



        // <summary>
        // 通过要求获取点的数值
        // </summary>
        private float GetPointByValue(float value, float[] valueRegion, float[] PointRegion)
        {
            // Clamps against the first and last entries only, so the table must be ascending or
            // descending.
            float maxValue = Math.Max(valueRegion[0], valueRegion[valueRegion.Length - 1]);
            float minValue = Math.Min(valueRegion[0], valueRegion[valueRegion.Length - 1]);

            // Tables of different lengths give 0 rather than an error; the two tables must
            // correspond entry by entry.
            if (valueRegion.Length != PointRegion.Length)
            {
                return 0;
            }
            value = Math.Max(minValue, Math.Min(value, maxValue));

            // The last entry has no following segment, so it is answered directly.
            if (value == valueRegion[valueRegion.Length - 1])
            {
                return PointRegion[valueRegion.Length - 1];
            }

            int index = GetValueRegionIndex(value, valueRegion);
            if (index != -1)
            {
                float p2Value = PointRegion[index];
                float p1Value = PointRegion[index + 1];
                float v1Value = valueRegion[index];
                float v2Value = valueRegion[index + 1];
                float v12Value = value - v1Value;
                // Linear interpolation within the segment. The pixel moves from PointRegion[index]
                // toward PointRegion[index+1] in proportion to how far value has moved from
                // valueRegion[index].
                float point = p2Value + (p1Value - p2Value)  / (v2Value - v1Value) * v12Value;
                return point;
            }
            // Reached only if no segment matches, for example when value is NaN.
            return 0;
        }

        /// <summary>
        /// 获取值所在值域的索引
        /// </summary>
        private int GetValueRegionIndex(float value, float[] valueRegion)
        {
            for (int x = 0; x < valueRegion.Length - 1; x++)
            {
                float max = Math.Max(valueRegion[x], valueRegion[x + 1]);
                float min = Math.Min(valueRegion[x], valueRegion[x + 1]);
                // A segment matches when value is strictly between its ends or equals its first
                // entry, which works whether the table rises or falls. The first match wins.
                if (min < value && value < max || value == valueRegion[x])
                {
                    return x;
                }
            }
            return -1;
        }
        #endregion

        #region 事件
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // GridRect and GridValueRect follow Width and Height, so every position table is
            // rebuilt.
            UpdateBisectrixPoints();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            UpdateBisectrixPoints();
        }


        // <summary>
        // 更新坐标
        // </summary>
        private void UpdateBisectrixPoints()
        {
            UpdateVerticalBisectrixPoints();
            UpdateHorizontalBisectrixPoints();
        }

        #endregion

        #region 区域

        /// <summary>
        /// 图形的矩形区域
        /// </summary>
        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {
                // The area left after removing gridMargin, in client coordinates. Example: a
                // 200x150 control with margins (30,10,30,20) gives (30,10,140,120).
                Rectangle rect = new Rectangle(new Point(gridMargin.Left, gridMargin.Top), new Size(Width - gridMargin.Left - gridMargin.Right, Height - gridMargin.Top - gridMargin.Bottom));
                return rect;
            }
        }
        // <summary>
        // 图形填充
        // </summary>
        public Rectangle GridValueRect
        {
            get
            {
                Rectangle gridRect = GridRect;
                // Example: GridRect (30,10,140,120) with padding (5,5,5,6) gives (35,15,130,109).
                Rectangle fillRect = new Rectangle(gridRect.X + gridPadding.Left, gridRect.Y + gridPadding.Top, gridRect.Width - gridPadding.Left - gridPadding.Right, gridRect.Height - gridPadding.Top - gridPadding.Bottom);
                return fillRect;
            }
        }

        #endregion

        #region 绘制

        // <summary>
        // 绘制 垂直的网格和 标记
        // </summary>
        public void DrawVerticalLine(Graphics g)
        {
            int top = GridValueRect.Top;
            int bottom = GridValueRect.Bottom;

            // Vertical lines go only at labelled frequencies, not at every bisectrix entry.
            foreach (float verticalPointF in VerticalMarkValuePoints_Position)
            {
                // Convert.ToInt32 rounds to the nearest integer, with halves going to even.
                int PointX = Convert.ToInt32(verticalPointF);
                g.DrawLine(gridPen, new Point(PointX, top), new Point(PointX, bottom));
            }
        }

        // <summary>
        // 绘制水平的网格 和标记
        // </summary>
        public void DrawHorizontalLine(Graphics g)
        {
            int left = GridValueRect.Left;
            int right = GridValueRect.Right;

            // Horizontal lines go at every gain entry.
            foreach (float horizontalPointF in HorizontalBisectrixPoints_Position)
            {
                int PointY = Convert.ToInt32(horizontalPointF);
                g.DrawLine(gridPen, new Point(left, PointY), new Point(right, PointY));
            }
        }

        // <summary>
        // 绘制 标记
        // </summary>
        public void DrawMark(Graphics g)
        {
            DrawHorizontalMark(g);
            DrawVerticalMark(g);
        }

        // <summary>
        // 绘制水平的标记
        // </summary>
        private void DrawHorizontalMark(Graphics g)
        {
            int top = GridRect.Top;
            int bottom = GridRect.Bottom;

            // 绘制坐标
            for (int i = 0; i < VerticalMarkValuePoints.Length; i++)
            {
                string measure = GetMarkString(VerticalMarkValuePoints[i]);
                // Size.Ceiling rounds the measured text up, so centring uses whole pixels.
                Size size = Size.Ceiling(g.MeasureString(measure, Font));
                if ((MarkAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                {
                    // Centred on the line's x. Labels sit below GridRect when on the bottom, and
                    // above it, raised by the text height, when on top.
                    g.DrawString(measure, Font, markBrush, new PointF(VerticalMarkValuePoints_Position[i] - (size.Width / 2), bottom));
                }
                if ((MarkAround & AnchorStyles.Top) == AnchorStyles.Top)
                {
                    g.DrawString(measure, Font, markBrush, new PointF(VerticalMarkValuePoints_Position[i] - size.Width / 2, top - size.Height));
                }
            }
        }

        private string GetMarkString(float mark)
        {
            if (mark < 1000)
                return mark.ToString();
            else
            {
                // Values from 1000 up are shown in thousands with up to three decimals: 1250 gives
                // "1.25K" and 20000 gives "20K". Smaller values print as they are, so 31.5 stays
                // "31.5".
                return Math.Round(mark / 1000, 3).ToString("g") + "K";
            }
        }
        /// <summary>
        /// 绘制垂直的标记
        /// </summary>
        private void DrawVerticalMark(Graphics g)
        {
            int right = GridRect.Right;
            int left = GridRect.Left;

            // Every gain label is centred vertically using the height of the same sample text, so
            // all rows share one offset whatever their characters.
            Size labelSize = Size.Ceiling(g.MeasureString("##", Font));
            for (int i = 0; i < HorizontalMarkValuePoints.Length; i++)
            {
                float v = HorizontalMarkValuePoints[i];
                // Positive gains get a plus sign: 15 becomes "+15", while 0 and negative values
                // print as they are.
                string measure = (v > 0 ? "+" : "") + v;

                if ((MarkAround & AnchorStyles.Right) == AnchorStyles.Right)
                {
                    g.DrawString(measure, Font, markBrush, new PointF(right, HorizontalBisectrixPoints_Position[i] - labelSize.Height / 2));
                }
                if ((MarkAround & AnchorStyles.Left) == AnchorStyles.Left)
                {
                    SizeF size = g.MeasureString(measure, Font);
                    // Left labels are measured so their right edge meets GridRect.Left; right
                    // labels simply start at GridRect.Right.
                    g.DrawString(measure, Font, markBrush, new PointF(left - size.Width, HorizontalBisectrixPoints_Position[i] - labelSize.Height / 2));
                }
            }
        }

        // <summary>
        // 效果图曲线绘制Demo
        // </summary>
        public void DrawLine_Test(Graphics g,Point[] p )
        {
            // Draws a smooth curve through the points with the grid pen.
            g.DrawCurve(gridPen, p);
        }


        #endregion

        #region 初始化控件
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // DiagramBase
            // 
            DoubleBuffered = true;
            Font = new System.Drawing.Font("微软雅黑", 8F);
            Name = "DiagramBase";
            ResumeLayout(false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // MouseDown is raised only when Win32.LockControl is false and Win32.IsAdmin is true;
            // otherwise the press goes no further.
            if (!Win32.LockControl && Win32.IsAdmin)
            {
                base.OnMouseDown(e);
            }
        }
        #endregion
    }
}
