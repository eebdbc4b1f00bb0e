/*
 * Turns a Panel into a drag-to-scroll host for a UFlowLayoutPanel and can draw a border around
 * itself. The public mouse handlers share state: mouse down captures the panel, the cursor start
 * point and the scroll offset, and mouse move scrolls by the total drag distance at most once
 * every 15 ms while sampling positions and tick counts. On mouse up the sampled speed decides
 * whether SmoothSlide runs on a pool thread, which sends each step back to the UI thread through
 * BeginInvoke. SlideEvent fires after each mouse up and wheel event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// 丰富了控件的滑动方式
    /// </summary>
    public partial class SmartPanel : Panel
    {
        #region 构造函数
        public SmartPanel()
        {
            InitializeComponent();
            // Painting goes through an off-screen buffer, set both by the property and by the
            // styles.
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }
        public void SetUpStytle(bool isUserOld)
        {
            // Does nothing until a panel has been captured by a mouse down or a slide call.
            if (_uLayoutPanel != null)
            {
                _uLayoutPanel.IsUserOld = isUserOld;
                _uLayoutPanel.UpdateControlsLocation();
            }
        }
        #endregion
        #region 成员变量
        #region 滑动相关
        private int _tickCountEnd;
        private int _tickCountBegin;
        /// <summary>
        /// Tick of the last move that actually scrolled; moves closer than SlideIntervalTime to it
        /// only sample speed.
        /// </summary>
        private int _tickCountInterval;
        private int _preTickPointXy;
        private int _postTickPointXy;
        private bool _isResigetEvent;//是否监听过事件
        /// <summary>
        /// Scroll offset read at mouse down, so it is zero or negative, as AutoScrollPosition
        /// reports it.
        /// </summary>
        private int _scrollPointX;
        private int _scrollPointY;
        private UFlowLayoutPanel _uLayoutPanel;
        private const int Magnification = 1;//设置放大倍数
        private const int SleepTime = 200;//线程执行时间
        private const int SlideIntervalTime = 15;
        private const float SpeedThreshold = 0.5f;
        private Point _startPoint;
        private Point _endPoint;
        private Point _oldEndPoint = new Point(-1, -1);
        #endregion
        #region 边框
        private bool _showBorder;
        private readonly Pen _borderPen = new Pen(Color.FromArgb(24, 66, 99));
        #endregion
        #region 事件
        public delegate void SlideHandle();
        public event SlideHandle SlideEvent;

        #endregion
        #endregion
        #region 属性
        /// <summary>
        /// 是否显示边框
        /// </summary>
        public bool ShowBorder
        {
            set
            {
                _showBorder = value;
                Invalidate();
            }
            get { return _showBorder; }
        }
        /// <summary>
        /// 边框宽度
        /// </summary>
        public float BorderWidth
        {
            set
            {
                _borderPen.Width = value;
                Invalidate();
            }
            get { return _borderPen.Width; }
        }
        #endregion
        #region 成员方法

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_showBorder) DrawBorder(e.Graphics);
            e.Dispose();
        }
        /// <summary>
        /// 绘制面板边框
        /// </summary>
        /// <param name="g"></param>
        private void DrawBorder(Graphics g)
        {
            // The rectangle is one pixel smaller than the control so that the right and bottom
            // lines stay inside the client area.
            if (_borderPen.Width > 0)
                g.DrawRectangle(_borderPen, new Rectangle(0, 0, Width - 1, Height - 1));
        }

        public bool IsGetMemoryPaint { get; set; }

        #endregion
        #region 面板滑动
        /// <summary>
        /// 设置控件滑动
        /// </summary>
        /// <param name="_startPoint"></param>
        /// <param name="_endPoint"></param>
        /// <param name="slideOrient"></param>
        /// <param name="quickSlideCount"></param>
        /// <param name="bsetSingal"></param>
        public void SlideControl(Point _startPoint, Point _endPoint, EnumSlideOrient slideOrient, int quickSlideCount, bool bsetSingal)
        {
            //设置面板控件位置
            if (_uLayoutPanel != null)
            {
                // The new scroll value is the drag offset plus the scroll distance at mouse down.
                // Example: at -100 and dragged from X=500 to X=450, 500-450-(-100)=150, so the
                // content moves 50 pixels further. The other axis is passed through as read.
                if (slideOrient == EnumSlideOrient.Horizontal && _startPoint.X != _endPoint.X)
                {
                    SlideMoveDistance(_uLayoutPanel, _startPoint.X - _endPoint.X - _scrollPointX, _uLayoutPanel.AutoScrollPosition.Y, quickSlideCount, bsetSingal);
                }
                else if (slideOrient == EnumSlideOrient.Vertical && _startPoint.Y != _endPoint.Y && _uLayoutPanel.IsVerticalSlide)
                {
                    SlideMoveDistance(_uLayoutPanel, _uLayoutPanel.AutoScrollPosition.X, _startPoint.Y - _endPoint.Y - _scrollPointY, quickSlideCount, bsetSingal);
                }
            }
        }


        /// <summary>
        /// 控件滑动
        /// </summary>
        /// <param name="uLayoutPanel"></param>
        /// <param name="xValue"></param>
        /// <param name="yValue"></param>
        /// <param name="quickSlideCount"></param>
        /// <param name="bsetSingal"></param>
        public void SlideMoveDistance(UFlowLayoutPanel uLayoutPanel, int xValue, int yValue, int quickSlideCount, bool bsetSingal)
        {
            // An already captured panel wins over the argument, so the argument is used only when
            // none is held yet.
            _uLayoutPanel = _uLayoutPanel == null ? uLayoutPanel : _uLayoutPanel;
            if (_uLayoutPanel != null)
            {
                _uLayoutPanel.AutoScrollPosition = new Point(xValue, yValue);
                _uLayoutPanel.GetBeginIndex();
                if (_uLayoutPanel.OtherUFlowLayoutPanel != null)
                {
                    // Negating the read-back X turns the getter's non-positive value into the
                    // positive offset the setter takes, so the paired panel follows at the same
                    // horizontal offset.
                    _uLayoutPanel.OtherUFlowLayoutPanel.AutoScrollPosition = new Point(-_uLayoutPanel.AutoScrollPosition.X, _uLayoutPanel.AutoScrollPosition.Y);
                    _uLayoutPanel.OtherUFlowLayoutPanel.GetBeginIndex();
                }

            }
        }
        public int GetScrollPosition()
        {
            int result = 0;
            if (_uLayoutPanel != null) result = _uLayoutPanel.AutoScrollPosition.X;
            return result;
        }
        /// <summary>
        /// 控件滑动
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="yValue"></param>
        public void SlideMoveDistance(int xValue, int yValue)
        {
            // Replaces any captured panel with the first child's first child. If that is not a
            // UFlowLayoutPanel, the cast gives null and nothing scrolls.
            _uLayoutPanel = Controls[0].Controls[0] as UFlowLayoutPanel;
            if (_uLayoutPanel != null)
            {
                _uLayoutPanel.AutoScrollPosition = new Point(xValue, yValue);
                _uLayoutPanel.GetBeginIndex();
                if (_uLayoutPanel.OtherUFlowLayoutPanel != null)
                {
                    _uLayoutPanel.OtherUFlowLayoutPanel.AutoScrollPosition = new Point(-_uLayoutPanel.AutoScrollPosition.X, _uLayoutPanel.AutoScrollPosition.Y);
                    _uLayoutPanel.OtherUFlowLayoutPanel.GetBeginIndex();
                }

            }
        }

        /// <summary>
        /// 平滑滑动
        /// </summary>
        public void SmoothSlide(object state)
        {
            SmoothSlideData data = state as SmoothSlideData;
            // The truncated speed is the step count. A speed of 2.7 gives 2 steps, and a speed
            // between the 0.5 threshold and 1 gives 0 steps, so the loop never runs.
            int dSlideSpeed = Math.Abs((int)data.SildeSpeed);
            Point ePoint = data.EPoint;
            Point sPoint = data.SPoint;
            int slideDistance = data.EPotisionXy - data.SPotisionXy;
            int slideTime = data.SildeTime;
            EnumSlideOrient slideOrient = data.SlideOrient;
            for (int i = dSlideSpeed; i > 0; i--)
            {
                // This runs on a pool thread, so sleeping here does not block the UI. Each step
                // lands 200 ms after the previous one.
                Thread.Sleep(SleepTime);//线程停200ms
                //求出距离
                int moveDistance = GetSlideDistanceOnceTime(slideDistance, slideTime, i, dSlideSpeed);
                Point tmpPoint = Point.Empty;
                if (slideOrient == EnumSlideOrient.Horizontal)
                {
                    // Flips the sign so the extra distance always follows the drag direction. When
                    // the end and start points are equal, the sign is left as computed.
                    if ((ePoint.X > sPoint.X && moveDistance < 0) || (ePoint.X < sPoint.X && moveDistance > 0)) moveDistance = -moveDistance;
                    tmpPoint = new Point(ePoint.X + moveDistance, ePoint.Y);
                }
                else
                {
                    if ((ePoint.Y > sPoint.Y && moveDistance < 0) || (ePoint.Y < sPoint.Y && moveDistance > 0)) moveDistance = -moveDistance;
                    tmpPoint = new Point(ePoint.X, ePoint.Y + moveDistance);
                }

                //带参数的委托中调用方式
                this.BeginInvoke(new Action(() =>
                {
                    SlideControl(sPoint, tmpPoint, slideOrient, dSlideSpeed, true);
                }));
            }
        }

        /// <summary>
        /// 获得滑动速度
        /// </summary>
        public double GetSlideSpeed(int slideDistance, int slideTime)
        {
            if (slideTime == 0) return 0;
            // The result is pixels per millisecond, always non-negative. Example: 60 pixels over
            // 20 ms gives 3.0.
            return Math.Abs(slideDistance) / (slideTime * 1.0);
        }

        /// <summary>
        /// 获得每次滑动的距离
        /// </summary>
        private int GetSlideDistanceOnceTime(int slideDistance, int slideTime, int step, int totalStep)
        {
            int mySlideDistance = 0;

            int mySildStep = 0;
            // Triangular number of all steps, 1+…+totalStep, used as the divisor.
            for (int i = 1; i <= totalStep; i++) mySlideDistance += i;

            // Sum from the current step up to the last. Because steps count down, the fraction
            // grows toward 1. Example: for 3 steps and a distance of 90, the steps give 90*3/6=45,
            // then 90*5/6=75, then 90*6/6=90.
            for (int i = step; i <= totalStep; i++) mySildStep += i;

            return (slideDistance * mySildStep) / mySlideDistance;
        }


        /// <summary>
        /// 鼠标按下
        /// </summary>
        public void SmartPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender must be the UFlowLayoutPanel itself. From any other sender the captured
            // panel becomes null, and the following move and up do nothing.
            _uLayoutPanel = sender as UFlowLayoutPanel;
            if (_uLayoutPanel != null)
            {
                if (!_isResigetEvent) _isResigetEvent = true;
                _startPoint = Cursor.Position;
                _scrollPointX = _uLayoutPanel.AutoScrollPosition.X;
                _scrollPointY = _uLayoutPanel.AutoScrollPosition.Y;
            }
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        public void SmartPanel_MouseMove(object sender, MouseEventArgs e)
        {
            _endPoint = Cursor.Position;
            EnumSlideOrient slideOrient = GetSlideOrient(_endPoint, _startPoint);
            //Get当前时间，滑动时间
            _tickCountEnd = Environment.TickCount & Int32.MaxValue;
            if (_tickCountEnd - _tickCountInterval < SlideIntervalTime)
            {
                // Within 15 ms of the last scroll, this opens a new sampling window if the old one
                // is more than 15 ms old or none has begun. It records the start position and time
                // used for the release speed.
                if (_tickCountEnd - _tickCountBegin > SlideIntervalTime || _tickCountBegin == 0)
                {
                    _preTickPointXy = slideOrient == EnumSlideOrient.Horizontal ? _endPoint.X : _endPoint.Y;
                    _tickCountBegin = Environment.TickCount & Int32.MaxValue;
                }
            }
            else
            {
                // On the first move the interval tick is still 0, so this branch always runs. It
                // scrolls by the full drag from the start point and records the position that ends
                // the speed sample.
                _tickCountInterval = Environment.TickCount & Int32.MaxValue;
                _postTickPointXy = slideOrient == EnumSlideOrient.Horizontal ? _endPoint.X : _endPoint.Y;
                SlideControl(_startPoint, _endPoint, slideOrient, 0, false);
            }
        }
        /// <summary>
        /// 鼠标松开
        /// </summary>
        public void SmartPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (_uLayoutPanel != null)
            {
                _endPoint = Cursor.Position;
                //获得滑动速度
                double slideSpeed = GetSlideSpeed(_postTickPointXy - _preTickPointXy, _tickCountEnd - _tickCountBegin);
                if (Math.Abs(slideSpeed) > SpeedThreshold)
                {
                    bool isScoroll = false;
                    //横向滑动
                    if (_uLayoutPanel.OrientationHv == Orientation.Horizontal && _uLayoutPanel.AutoScrollPosition.X < 0 && _uLayoutPanel.AutoScrollPosition.X > -(_uLayoutPanel.ControlsWidthSum - _uLayoutPanel.Width))
                    {
                        isScoroll = true;
                    }
                    //竖向滑动
                    else if (_uLayoutPanel.OrientationHv == Orientation.Vertical && _uLayoutPanel.AutoScrollPosition.Y < 0)
                    {
                        isScoroll = _uLayoutPanel.AutoScrollPosition.Y > -(_uLayoutPanel.ControlsHeightSum - _uLayoutPanel.Height);
                    }
                    else
                    {
                        isScoroll = false;
                    }
                    //符合条件方可滑动
                    if (isScoroll)
                        ThreadPool.QueueUserWorkItem(SmoothSlide, new SmoothSlideData(_preTickPointXy, _postTickPointXy, _tickCountEnd - _tickCountBegin, slideSpeed, _endPoint, _startPoint, GetSlideOrient(_endPoint, _startPoint)));
                }
            }
            // Raised even when no panel was captured or no inertia started.
            if (SlideEvent != null) SlideEvent();
        }

        /// <summary>
        /// 递归查找本控件是否来自SmartPanel
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static SmartPanel GetSmartPanel(Control c)
        {
            if (c == null) return null;
            // The search starts at the parent, so a SmartPanel passed in is never returned as
            // itself. It returns null once the top of the parent chain is passed.
            if (c.Parent is SmartPanel) return c.Parent as SmartPanel;
            return GetSmartPanel(c.Parent);
        }
        /// <summary>
        /// 递归查找本控件是否来自FlowLayoutPanel
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static UFlowLayoutPanel GetUFlowLayoutPanel(Control c)
        {
            if (c == null) return null;
            // Unlike GetSmartPanel, the control itself is checked first.
            if (c is UFlowLayoutPanel) return c as UFlowLayoutPanel;
            if (c.Parent is UFlowLayoutPanel) return c.Parent as UFlowLayoutPanel;
            return GetUFlowLayoutPanel(c.Parent);
        }

        private EnumSlideOrient GetSlideOrient(Point ePoint, Point sPoint)
        {
            // The points are not used. The direction comes only from the captured panel's
            // OrientationHv, and Horizontal is the default when there is no panel.
            if (_uLayoutPanel != null)
            {
                if (_uLayoutPanel.OrientationHv == Orientation.Horizontal) return EnumSlideOrient.Horizontal;
                if (_uLayoutPanel.OrientationHv == Orientation.Vertical) return EnumSlideOrient.Vertical;
                return EnumSlideOrient.Horizontal;
            }
            return EnumSlideOrient.Horizontal;
        }

        public void SmartPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (SlideEvent != null) SlideEvent();
        }
        #endregion
    }


}
