/*
 * Turns the grid into an editable curve. Subclasses supply the polyline points and circular
 * control points, and this class draws them, tracks hovering and grabbing, and passes drags on.
 * Painting runs through the base OnPaint into Draw, which asks UpdateLineAndPoint to refresh
 * LinePoints and CtrlPointPaths before drawing the line, the tinted area under it and the control
 * points. Mouse down grabs the first control point under the cursor, left-button moves call
 * UpdateParamValueByCtrlPoint at most once per 20 ms, and mouse up releases every point.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls.Diagram
{
    public class DynamicDiagram : DiagramBase
    {
        #region 全局变量
        //绘制控制点点击状态
        public static bool IsDrawingPoint = false;

        //控制点颜色
        protected Color[] CtrlPointColor;
        //控制点绘制
        protected GraphicsPath[] CtrlPointPaths;
        //控制点画刷
        protected PathGradientBrush[] CtrlPathBrushs;
        //控制点状态
        protected bool[] IsControlPoints;
        //折线连接点
        protected Point[] LinePoints;

        // <summary>
        // 获得折线连接点数量
        // </summary>
        protected virtual int LinePointNumber
        {
            // Subclasses override this to size LinePoints; it is read when InitElementStyle
            // allocates the arrays.
            get { return 3; }
        }

        // <summary>
        // 获得拖动控制点数量
        // </summary>
        protected virtual int CtrlPointNumber
        {
            // Sets how many control point paths, brushes, colours and grab flags InitElementStyle
            // allocates.
            get { return 2; }
        }

        // <summary>
        // 控制点半径
        // </summary>
        protected float CtrlCir = 6;

        // <summary>
        // 坐标最小值
        // </summary>
        protected float MinScale = -48;

        // <summary>
        // 坐标最大值
        // </summary>
        protected float MaxScale = 0;

        // <summary>
        // 坐标步长
        // </summary>
        protected float ScaleSetp = 6;


        // <summary>
        // 透明度
        // </summary>
        private int _diaphaneity = 125;
        // <summary>
        // 填充颜色
        // </summary>
        private Color fillPathColor = ColorTranslator.FromHtml("#008da7");


        // <summary>
        // 控制点颜色
        // </summary>
        private Color ctrlPointColor = ColorTranslator.FromHtml("#00f3ff");

        // <summary>
        // 是否填充控制点
        // </summary>
        private bool isFillCtrl = false;
        #endregion

        #region 本控件逻辑实现
        /// <summary>
        /// 初始化控件样式
        /// </summary>
        public DynamicDiagram()
        {
            // Order matters. InitializeComponent sets the background image and label sides,
            // InitElement builds the axes and arrays, and SetdefautSize then fits the control to
            // the image plus margins, replacing the Size set in InitializeComponent.
            InitializeComponent();
            InitElement();
            SetdefautSize();
        }

        /// <summary>
        /// 初始化设计器设置
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // DynamicDiagram
            // 
            GridBackImage = Properties.Resources.Chart_Ex;
            GridPadding = new Padding(2, 4, 4, 5);
            MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            Name = "DynamicDiagram";
            Size = new Size(193, 189);
            MouseEnter += new EventHandler(DynamicDiagram_MouseEnter);
            ResumeLayout(false);
        }

        private void DynamicDiagram_MouseEnter(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 初始化控件
        /// </summary>
        public void InitElement()
        {
            // 初始化背景图片
            InitElementStyle();
            // 初始化控制点
            InitParmEvent();
        }

        //初始化控件样式
        private void InitElementStyle()
        {
            // 初始化背景图片
            GridBackImage = Properties.Resources.Chart_Ex;
            // Already set in InitializeComponent; the setter ignores an unchanged value, so this
            // resizes only if MarkAround was changed since.
            MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            // Both tables have nine entries: x runs from -48 at the left to 0 at the right, and y
            // from 0 at the top to -48 at the bottom.
            InitCoordRange(MinScale, MaxScale, ScaleSetp, MaxScale, MinScale, (-ScaleSetp));

            // 初始化Do末端点 
            LinePoints = new Point[LinePointNumber];
            //初始化控制点
            CtrlPointPaths = new GraphicsPath[CtrlPointNumber];
            // Brushes start null. UpdateBrush creates one only for a path that has points, which
            // is also the only case where drawing uses it.
            CtrlPathBrushs = new PathGradientBrush[CtrlPointNumber];
            CtrlPointColor = new Color[CtrlPointNumber];
            IsControlPoints = new bool[CtrlPointNumber];
            //初始化控制点颜色、状态和路径
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                // Red is the idle colour; hovering turns a point yellow.
                CtrlPointColor[i] = Color.Red;
                // Paths start empty, so nothing is drawn or hit until a subclass fills them
                // through UpdateCtrlPointPath.
                CtrlPointPaths[i] = new GraphicsPath();
            }
        }

        /// <summary>
        /// 界面初始画以后更新控制点触发鼠标事件
        /// </summary>
        protected virtual void InitParmEvent() { }
        #endregion

        #region 重写



        /// <summary>
        /// Runs only outside the designer. The subclass refresh comes first so drawing uses current
        /// values.
        /// </summary>
        protected override void Draw(Graphics g)
        {
            // 获取Do末端点
            UpdateLineAndPoint();
            // 绘制线和控制点
            DrawLineAndPoint(g);
        }

        /// <summary>
        /// 更新折线和控制的值
        /// </summary>
        protected virtual void UpdateLineAndPoint() 
        {
        }

        // <summary>
        // 透明度
        // </summary>
        public int Diaphaneity
        {
            get
            {
                return _diaphaneity;
            }
            set
            {
                _diaphaneity = value;
                // Used as the alpha of the fill under the line, so it must stay within 0 to 255 or
                // Color.FromArgb throws.
                Invalidate();
            }
        }


        // <summary>
        // 填充颜色
        // </summary>
        public Color FillPathColor
        {
            get
            {
                return fillPathColor;
            }
            set
            {
                fillPathColor = value;
                Invalidate();
            }
        }

        //设置控制点颜色
        public Color ControlPointColor
        {
            get
            {
                return ctrlPointColor;
            }
            set
            {
                // ControlPointColor and IsFillCtrl do not invalidate; a change shows at the next
                // paint.
                ctrlPointColor = value;
            }
        }


        public bool IsFillCtrl
        {
            get
            {
                return isFillCtrl;
            }
            set
            {
                isFillCtrl = value;
            }
        }
        #endregion
        /// <summary>
        /// 绘制折线和控制点
        /// </summary>
        private void DrawLineAndPoint(Graphics g)
        {
            g.DrawLines(LinePen, LinePoints);
            //增加填充
            GraphicsPath fillPath = new GraphicsPath();
            // Closes the area under the line: after the line points come the bottom of
            // GridValueRect under the last point and under the first. Points (10,50), (60,30),
            // (110,70) with bottom 200 add (110,200) and (10,200).
            Point[] fillP = new Point[LinePoints.Length + 2];
            for (int i = 0; i < LinePoints.Length; i++)
                fillP[i] = LinePoints[i];
            fillP[fillP.Length - 2] = new Point(LinePoints[LinePoints.Length - 1].X, GridValueRect.Y + GridValueRect.Height);
            fillP[fillP.Length - 1] = new Point(LinePoints[0].X, GridValueRect.Y + GridValueRect.Height);
            fillPath.AddLines(fillP);
            // FillPathColor with Diaphaneity as alpha lets the grid show through the fill.
            g.FillPath(new SolidBrush(Color.FromArgb(Diaphaneity, FillPathColor)), fillPath);
            //ControlPoint
            UpdateBrush();
            // Drawn from last to first, so lower-numbered points end up on top, matching
            // OnMouseDown, which picks the lowest index when points overlap.
            for (int i = CtrlPointPaths.Length - 1; i >= 0; i--)
            {
                if (CtrlPointPaths[i].PointCount > 0)
                {
                    // Outlined or gradient-filled depending on IsFillCtrl; a grabbed point is
                    // always filled.
                    if (IsFillCtrl)
                        DrawHelper.FillPath(g, CtrlPathBrushs[i], CtrlPointPaths[i]);
                    else
                        g.DrawPath(new Pen(ControlPointColor), CtrlPointPaths[i]);
                    if (IsControlPoints[i])
                        DrawHelper.FillPath(g, CtrlPathBrushs[i], CtrlPointPaths[i]);
                }
            }
        }

        //更新画刷
        public void UpdateBrush()
        {
            // Rebuilt on every paint so a colour change shows. The centre takes the point's red or
            // yellow state colour and the edge takes ControlPointColor.
            for (int i = 0; i < CtrlPathBrushs.Length; i++)
                if (CtrlPointPaths[i].PointCount > 0)
                CtrlPathBrushs[i] = new PathGradientBrush(CtrlPointPaths[i]) 
                {
                    CenterColor = CtrlPointColor[i],
                    SurroundColors = new Color[] { ControlPointColor }
                };
        }

        //上次拖动更新的时间
        private int _tickCount;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!Win32.LockControl && Win32.IsAdmin)
            {

                //重新绘制控制点
                for (int i = 0; i < CtrlPointPaths.Length; i++)
                {
                    // Yellow under the cursor. Elsewhere it goes back to red unless the point is
                    // grabbed, which keeps its colour.
                    if (CtrlPointPaths[i].IsVisible(e.Location))
                        CtrlPointColor[i] = Color.Yellow;
                    else
                        if (!IsControlPoints[i])
                        CtrlPointColor[i] = Color.Red;

                }
                Invalidate();
                if (e.Button == MouseButtons.Left)
                {
                    int tempCount = Environment.TickCount - _tickCount;

                    // Drag updates are throttled to one per 20 ms. A skipped move also skips
                    // base.OnMouseMove, so no MouseMove event is raised for it.
                    if (tempCount < 20) return;

                    _tickCount = Environment.TickCount;
                    // Subclasses turn the cursor position into parameter values here.
                    UpdateParamValueByCtrlPoint(e.Location);
                }
                base.OnMouseMove(e);
            }
        }


        /// <summary>
        /// 根据控制点的位置更新参数
        /// </summary>
        protected virtual void UpdateParamValueByCtrlPoint(Point point)
        { 
        }


        /// <summary>
        /// 根据控制点的位置和控制点的路径更新控制点
        /// </summary>
        /// <param name="pointPath">控制点的路径</param>
        /// <param name="point">控制点的位置</param>
        /// <param name="isDraw">是否绘制</param>
        protected void UpdateCtrlPointPath(GraphicsPath pointPath, Point point, bool isDraw)
        {
            pointPath.Reset();
            // A circle of radius CtrlCir centred on point: (100,50) gives bounds (94,44,12,12).
            // With isDraw false the path stays empty and is neither drawn nor hit.
            if (isDraw)
                pointPath.AddEllipse(point.X - CtrlCir, point.Y - CtrlCir, CtrlCir * 2, CtrlCir * 2);
        }
        #region 鼠标选中设置控制点状态
        /// <summary>
        /// 当鼠标按下的时候设置状态
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {

            if (!Win32.LockControl && Win32.IsAdmin)
            {
                for (int i = 0; i < CtrlPointPaths.Length; i++)
                {
                    // Only the first point under the cursor is grabbed.
                    if (CtrlPointPaths[i].IsVisible(e.Location))
                    {
                        IsControlPoints[i] = true;
                        // The static flag is shared by every DynamicDiagram and copied to
                        // UFlowLayoutPanel.
                        IsDrawingPoint = true;
                        UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                        break;
                    }
                }
                // The move cursor is set on any press, even one that misses every point.
                Cursor = Cursors.SizeAll;
                Invalidate();

                base.OnMouseDown(e);
            }

        }

        //当鼠标抬起的时候的事件
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release is not gated by the lock and admin checks, so grabs always clear and every
            // point returns to red.
            for (int i = 0; i < IsControlPoints.Length; i++)
            {
                CtrlPointColor[i] = Color.Red;
                IsControlPoints[i] = false;

                IsDrawingPoint = false;
                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
            }
            Cursor = Cursors.Default;
            Invalidate();
            base.OnMouseUp(e);
        }
        #endregion
    }
}
