/*
 * A WinForms control that draws an equalizer chart and lets the user edit its bands with the
 * mouse. Each paint fills the grid, then DrawBase draws the dB rows, the log-frequency columns and
 * their labels, and then Draw sums every band's peaking response into a curve and marks the band
 * nodes. GetX/GetY map frequency and dB to pixels, and GetF/GetD map pixels back, so painting and
 * dragging share one coordinate system. GetY and GetD depend on _graphHeight, which DrawBase
 * refreshes. A mouse-down stores a hit code in _mTypeHit, mouse-moves either set the cursor or
 * edit the hit band, and mouse-up ends the drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.bas;
using ToolTip = System.Windows.Forms.ToolTip;
using System.Linq;
namespace Ixdenex.gui.UserControls.Diagram
{
    public class EqDiagramBase : UserControl
    {
        /// <summary>
        /// The left and bottom margins hold the dB and frequency labels that DrawBase draws outside
        /// the grid; the constructor overwrites Right.
        /// </summary>
        Padding _bgMargin = new Padding(32, 8, 32, 18);
        /// <summary>
        /// Backed by a static field, so setting it on one instance changes it for every instance.
        /// </summary>
        [Browsable(false)]
        protected Size MinSize
        {
            set { _minSize = value; }
            get { return _minSize; }
        }
        /// <summary>
        /// 画格子主颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return _gridPen.Color; }
            set
            {
                _gridPen.Color = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 曲线颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set
            {
                LinePen.Color = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 画格子背景色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return _gridBursh.Color; }
            set
            {
                _gridBursh.Color = value;
                Invalidate();
            }
        }
        public Color MarkForeColor
        {
            get { return markForeColor; }
            set
            {
                markForeColor = value;
                Invalidate();
            }
        }
        private Color markForeColor = Color.White;


        private readonly Color _lineColor = Color.Gray;

        private Color _lineLightColor = Color.LightGray;

        public Color MidlineLightColor
        {
            get { return _lineLightColor; }
            set
            {
                _lineLightColor = value;
                Invalidate();
            }
        }

        private int _diaphaneity = 125;

        public int Diaphaneity
        {
            get { return _diaphaneity; }
            set
            {
                _diaphaneity = value;
                Invalidate();
            }
        }


        private Color fillPathColor = Color.Green;

        public Color FillPathColor
        {
            get { return fillPathColor; }
            set
            {
                fillPathColor = value;
                Invalidate();
            }
        }

        private Color surroundLine = Color.GreenYellow;

        public Color SurroundLine
        {
            get { return surroundLine; }
            set
            {
                surroundLine = value;
                Invalidate();
            }
        }

        private float surroundLineWidth = 1f;

        public float SurroundLineWidth
        {
            get { return surroundLineWidth; }
            set
            {
                surroundLineWidth = value;
                Invalidate();
            }
        }



        /// <summary>
        /// 与刻度碰撞方向(backimage大小变化会受影响)
        /// </summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            set
            {
                // UpdateSize needs the old and new flags, so it runs before _markAround is stored;
                // an unchanged value returns here so the size isn't adjusted for nothing.
                if (value == _markAround) return;
                UpdateSize(_markAround, value);
                _markAround = value;
                UpdateGridMargin();
                OnLocationChanged(EventArgs.Empty);
                Invalidate();
            }
            get { return _markAround; }
        }
        /// <summary>
        /// 背景边界
        /// </summary>
        [Category("CurveDiagram")]
        public Padding BgMargin
        {
            set
            {
                // Unlike the other setters this doesn't invalidate, so a new margin appears only
                // at the next repaint.
                _bgMargin = value;
            }
            get { return _bgMargin; }
        }
        /// <summary>
        /// 图片背景
        /// </summary>
        public Image GridBackImage
        {
            set
            {
                _gridBackImage = value;
                Invalidate();
            }
            get { return _gridBackImage; }
        }
        /// <summary>
        /// 格子外pading
        /// 初始边框
        /// </summary>
        public Padding MarkPadding
        {
            set
            {
                _defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate();
            }
            get { return _defaultMarkPadding; }
        }
        /// <summary>
        /// 当前
        /// </summary>
        public int GridNotMarkWidth
        {
            set
            {
                // Negative widths are ignored and keep the previous value.
                if (value < 0) return;
                _gridNotMarkWidth = value;
                UpdateGridMargin();
                Invalidate();
            }
            get { return _gridNotMarkWidth; }
        }
        /// <summary>
        /// 格子间pading
        /// </summary>
        [TypeConverter(typeof(PaddingConverter))]
        [Category("CurveDiagram")]
        public Padding GridPadding
        {
            set
            {
                _gridPadding = value;
                Invalidate();
            }
            get { return _gridPadding; }
        }
        /// <summary>
        /// The frequency at the grid's right edge; GridRect and the constructor's right margin both
        /// place it with GetX.
        /// </summary>
        [Category("CurveDiagram")]
        public int MaxFre { get; set; } = 32000;

        /// <summary>
        /// dB values that each get a horizontal line and a label; the 0 entry is drawn in
        /// MidlineLightColor. DrawBase reads this on every paint.
        /// </summary>
        public float[] DbArray = new[] { -18f, -15f, -12f, -8f, -4f, 0f, 4f, 8f, 12f, 15f, 18f };

        public int[] FArray = new[]
                                      {
                                          20, 30, 40, 50, 60, 70, 80, 90, 100, 200, 300, 400, 500, 600, 700, 800, 900,
                                          1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 20000
                                      };

        /// <summary>
        /// Frequencies that get a text label under the grid; FArray entries only get vertical
        /// lines.
        /// </summary>
        public int[] FTextArray = new[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };

        public int MaxDb = 18;

        /// <summary>
        /// The span of log10 values spread across the width by GetX and GetF: 10 Hz lands on the
        /// left margin, and a frequency whose log10 minus 1 equals this value lands at Width.
        /// </summary>
        const double MaxF = 3.69897000433602;

        const int MinDb = -18;

        private const int MaxPointCount = 30;

        public EqDiagramBase()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            DoubleBuffered = true;
            // The right margin is whatever width remains after MaxFre's x position, taken from the
            // size the control has at this point.
            _bgMargin.Right = Width - (int)GetX(MaxFre);
            InitializeComponent();
            InitElementStyle();//样式需要等到生成paint初始化
        }

        /// <summary>
        /// 通过小数点位数计算倍数
        /// </summary>
        /// <param name="decimalOffset"></param>
        /// <returns></returns>
        protected int GetMultiple(int decimalOffset)
        {
            // Pads "1" with zeros to decimalOffset+1 digits, so 2 gives "100" and so 100, and 0
            // gives 1; an offset of 10 or more overflows int.Parse.
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }

        private void InitElementStyle()
        {
            Width = DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        protected void SetdefautSize()
        {
            // Takes _gridMargin's Right and Bottom as the width and height, so UpdateGridMargin
            // must have run for the size to follow MarkAround.
            Width = _gridMargin.Right;
            Height = _gridMargin.Bottom;
        }

        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {
                // The height drops one more pixel because DrawRectangle paints one pixel past the
                // given height, which keeps the bottom border inside the control.
                return new Rectangle(_bgMargin.Left, _bgMargin.Top,
                    Convert.ToInt32(GetX(MaxFre)) - _bgMargin.Left, Height - _bgMargin.Top - _bgMargin.Bottom - 1);
            }
        }

        /// <summary>
        /// 原值范围
        /// </summary>
        public Rectangle GridValueRect
        {
            // Built from _graphWidth and _graphHeight, which only DrawBase sets, so both are 0
            // before the first paint.
            get { return new Rectangle(_bgMargin.Left, _bgMargin.Top, _graphWidth, _graphHeight); }
        }


        private int _graphHeight;
        private int _graphWidth;


        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool l1, r1, t1, b1, l2, r2, t2, b2;
            l1 = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            r1 = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            t1 = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            b1 = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;
            l2 = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            r2 = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            t2 = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            b2 = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;
            // Each side whose mark flag changes grows or shrinks the control by that side's mark
            // padding minus the plain border width. Example: with Left padding 40 and
            // GridNotMarkWidth 10, dropping Left shrinks Width by 30 and adding it back restores
            // it.
            if (l1 && !l2)
                Width -= _defaultMarkPadding.Left - _gridNotMarkWidth;
            else if (!l1 & l2)
                Width += _defaultMarkPadding.Left - _gridNotMarkWidth;
            if (r1 && !r2)
                Width -= _defaultMarkPadding.Right - _gridNotMarkWidth;
            else if (!r1 & r2)
                Width += _defaultMarkPadding.Right - _gridNotMarkWidth;
            if (t1 && !t2)
                Height -= _defaultMarkPadding.Top - _gridNotMarkWidth;
            else if (!t1 & t2)
                Height += _defaultMarkPadding.Top - _gridNotMarkWidth;
            if (b1 && !b2)
                Height -= _defaultMarkPadding.Bottom - _gridNotMarkWidth;
            else if (!b1 & b2)
                Height += _defaultMarkPadding.Bottom - _gridNotMarkWidth;
        }

        private void DrawGrid(Graphics g)
        {
            if (_gridBackImage != null)
            {
                // The whole image is stretched into GridRect; with no image, a solid fill and
                // border are drawn instead.
                g.DrawImage(_gridBackImage, GridRect,
                                            new Rectangle(new Point(), _gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                DrawGridRect(g);
            }
        }

        private void DrawGridRect(Graphics g)
        {
            g.FillRectangle(_gridBursh, GridRect);
            g.DrawRectangle(_gridPen, GridRect);
        }

        private Padding _defaultMarkPadding = new Padding(0, 0, 0, 0);
        private Padding _gridMargin = new Padding(0, 0, 0, 0);
        private int _gridNotMarkWidth = 10;
        private Padding _gridPadding = new Padding(0, 0, 0, 0);
        private readonly SolidBrush _gridBursh = new SolidBrush(Color.Black);
        private Image _gridBackImage = Properties.Resources.Chart_8EQ;
        private readonly Pen _gridPen = new Pen(Color.Green);

        private void UpdateGridMargin()
        {
            // Every side starts at the plain border width and takes the mark padding only where
            // MarkAround includes that side.
            var pd = new Padding(_gridNotMarkWidth);
            if ((_markAround & AnchorStyles.Left) == AnchorStyles.Left)
                pd.Left = _defaultMarkPadding.Left;
            if ((_markAround & AnchorStyles.Top) == AnchorStyles.Top)
                pd.Top = _defaultMarkPadding.Top;
            if ((_markAround & AnchorStyles.Right) == AnchorStyles.Right)
                pd.Right = _defaultMarkPadding.Right;
            if ((_markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                pd.Bottom = _defaultMarkPadding.Bottom;
            _gridMargin = pd;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The incoming clip is saved so it can be restored after drawing.
            var oldClip = e.Graphics.Clip;
            e.Graphics.Clip = new Region(ClientRectangle);
                            // The grid fill goes first so that the lines, labels and curve paint
                            // over it.
                            e.Graphics.FillRectangle(_gridBursh, GridRect);
                e.Graphics.DrawRectangle(_gridPen, GridRect);
            // DrawBase must come before Draw because it refreshes _graphHeight, which GetY and
            // GetD use for every curve point and node.
            DrawBase(e.Graphics);
            // Draw is skipped in the designer.
            if (!DesignMode)
                Draw(e.Graphics);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clip = oldClip;
        }
        /// <summary>
        /// Set while DrawBase runs, so a nested call returns at once instead of drawing twice.
        /// </summary>
        bool _blnBusi;
        public void DrawBase(Graphics g)
        {
            if (_blnBusi) return;
            _graphHeight = Height - _bgMargin.Bottom - _bgMargin.Top;
            _graphWidth = Width - _bgMargin.Left - _bgMargin.Right;
            _blnBusi = true;
            long k;
            for (k = 0; k < DbArray.Length; k++)
            {
                // Each dB row gets a full-width line and a label right-aligned 2 px left of the
                // grid; positive values get a "+", so 4 shows "+4" and -4 shows "-4".
                Color lc = DbArray[k] == 0 ? MidlineLightColor : _lineColor;
                var posy = GetY(DbArray[k]);
                g.DrawLine(new Pen(lc), _bgMargin.Left, posy, GetX(MaxFre), posy);

                string text = DbArray[k] > 0 ? '+' + DbArray[k].ToString() : DbArray[k].ToString();
                SizeF sSize = g.MeasureString(text, Font);
                g.DrawString(text, Font, new SolidBrush(MarkForeColor), _bgMargin.Left - sSize.Width - 2, posy - sSize.Height / 2);
            }
            float t;
            for (k = 0; k < FArray.Length; k++)
            {
                Color lc = _lineColor;
                t = GetX(FArray[k]);
                // Vertical lines run from the top margin to the bottom of the graph area.
                g.DrawLine(new Pen(lc), t, _bgMargin.Top, t, _graphHeight + _bgMargin.Top);
            }
            for (k = 0; k < FTextArray.Length; k++)
            {
                // Values of 1000 and up are shown in whole thousands by integer division, so 2000
                // gives "2K" and 20000 gives "20K". Each label is centred on its frequency and
                // placed 4 px below the graph.
                string text = FTextArray[k] >= 1000 ? (FTextArray[k] / 1000) + "K" : FTextArray[k].ToString();
                SizeF sSize = g.MeasureString(text, Font);
                t = GetX(FTextArray[k]);
                g.DrawString(text, Font, new SolidBrush(MarkForeColor), t - sSize.Width / 2, _graphHeight + _bgMargin.Top + 4);
            }
            _blnBusi = false;
        }

        protected float GetX(double frequen)
        {
            // log10(f) minus 1, as a fraction of MaxF, scaled over Width less the left margin.
            // Example: 10 Hz gives 1 - 1 = 0, so x is the left margin.
            return (float)((Math.Log(frequen) / Math.Log(10) - 1) / MaxF * (Width - _bgMargin.Left)) + _bgMargin.Left;
        }

        protected float GetY(double db)
        {
            // MaxDb maps to the top margin and MinDb to the graph bottom. With the defaults 18 and
            // -18, a _graphHeight of 360 and top 8, 0 dB gives 18/36*360 + 8 = 188.
            return (float)((MaxDb - db) / (MaxDb - MinDb) * _graphHeight) + _bgMargin.Top;
        }

        protected float GetF(double X)
        {
            // Inverts GetX: an X on the left margin gives 10^1 = 10 Hz.
            return (float)Math.Pow(10, ((X - _bgMargin.Left) * MaxF / (Width - _bgMargin.Left) + 1));
        }

        protected float GetD(double Y)
        {
            // Inverts GetY while MaxDb equals -MinDb, as with the defaults. In the example above,
            // Y 188 gives -(180/360*36 - 18) = 0 dB, and the top margin gives 18.
            return (float)-((Y - _bgMargin.Top) / _graphHeight * (MaxDb - MinDb) + MinDb);
        }

        /// <summary>
        /// One EQ band: centre frequency in Hz, gain in dB and Q. The defaults are a flat 1000 Hz
        /// band with Q 2. Bandwidth comes from Q only in the constructor (0.5), and ClrCircle
        /// colours the band's node in Draw.
        /// </summary>
        class BiquadParam
        {
            public double Freq;
            public double Gain;
            public double Q;
            public double Bandwidth;
            public readonly Color ClrCircle = Color.FromArgb(255, 0, 0);
            public BiquadParam()
            {
                Gain = 0;
                Q = 2;
                Freq = 1000;
                Bandwidth = 1 / Q;
            }
        }

        /// <summary>
        /// The number of bands the Filter setter parses and UpdateCurve adds as extra samples; the
        /// FilterNum setter keeps it equal to _mBpFilter.Length.
        /// </summary>
        private int _mFilterNum = 5;
        /// <summary>
        /// The last string given to Filter, which FilterNum parses again; dragging nodes changes
        /// _mBpFilter but not this string.
        /// </summary>
        private string _mSFilter = "";

        /// <summary>
        /// Starts with five default bands, since UpdateCurve, Draw and HitTest read every entry.
        /// </summary>
        BiquadParam[] _mBpFilter = Enumerable.Range(0, 5).Select(i => new BiquadParam()).ToArray();
        /// <summary>
        /// The curve in client coordinates; UpdateCurve rebuilds it on every Draw.
        /// </summary>
        private Point[] _mPtCurve = new Point[2];

        private AnchorStyles _markAround = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        [Category("CurveDiagram")]
        public string Filter
        {
            set
            {
                var sFilter = value.Split(';');

                for (var i = 0; i < sFilter.Length && i < _mFilterNum; i++)
                {
                    var sBq = sFilter[i].Split(',');
                    _mBpFilter[i] = new BiquadParam();
                    if (sBq.Length == 3)
                    {
                        _mBpFilter[i].Freq = Convert.ToDouble(sBq[0]);
                        _mBpFilter[i].Gain = Convert.ToDouble(sBq[1]);
                        _mBpFilter[i].Q = Convert.ToDouble(sBq[2]);
                    }
                }

                // Stored after parsing, so a FormatException keeps the old string even though
                // earlier bands were already replaced.
                _mSFilter = value;
            }
            get { return _mSFilter; }
        }

        /// <summary>
        /// 采用几均衡,用通道数据初始化
        /// </summary>
        [Category("CurveDiagram")]
        public int FilterNum
        {
            set
            {
                // Rebuilds the band array at the new size from the stored Filter string, so
                // dragged edits are lost and slots with no three-field entry get defaults. A
                // negative count makes the allocation throw.
                _mFilterNum = value;
                _mBpFilter = new BiquadParam[value];
                var sFilter = _mSFilter.Split(';');
                for (int i = 0; i < value; i++)
                {
                    _mBpFilter[i] = new BiquadParam();
                    if (i < sFilter.Length)
                    {
                        var sBq = sFilter[i].Split(',');
                        if (sBq.Length == 3)
                        {
                            _mBpFilter[i].Freq = Convert.ToDouble(sBq[0]);
                            _mBpFilter[i].Gain = Convert.ToDouble(sBq[1]);
                            _mBpFilter[i].Q = Convert.ToDouble(sBq[2]);
                        }
                    }
                }
            }
            get { return _mFilterNum; }
        }
        /// <summary>
        /// 当前显示参数
        /// </summary>
        [Category("CurveDiagram")]
        public int ActivedFilter { get; set; }
        protected void UpdateCurve()
        {
            long x;
            long base_step = 1;
            // One sample per pixel across GridRect plus one at each band's centre, so every peak
            // is hit exactly; a grid 368 px wide with 5 bands gives 373 points.
            var size = (int)Math.Ceiling((double)(GridRect.Right - GridRect.Left) / base_step);
            size += _mFilterNum;
            double[] array_x = new double[size];
            for (x = 0; x < _mFilterNum; x++)
                array_x[x] = _mBpFilter[x].Freq;
            long pos = GridRect.Left;
            for (; x < size; pos += base_step, x++)
            {
                if (pos > GridRect.Right)
                    pos = GridRect.Right;
                array_x[x] = GetF(pos);
            }
            // Sorting merges the band centres into the pixel samples in frequency order, so the
            // curve runs left to right.
            Array.Sort(array_x);

            double[] array_y = new double[size];
            for (x = 0; x < array_y.Length; x++)
                array_y[x] = 0;
            // Each band adds its dB response to every sample, so the curve is the sum of all
            // bands.
            for (x = 0; x < _mBpFilter.Length; x++)
                UpdateBiquad(_mBpFilter[x].Freq, _mBpFilter[x].Gain, _mBpFilter[x].Q, array_x, ref array_y);

            _mPtCurve = new Point[size];
            for (int i = 0; i < array_y.Length; i++)
            {
                _mPtCurve[i].X = (int)GetX(array_x[i]);
                _mPtCurve[i].Y = (int)GetY(array_y[i]);
                // Points are clamped to the graph's vertical range so that large gains stay inside
                // the margins.
                if (_mPtCurve[i].Y < _bgMargin.Top) _mPtCurve[i].Y = _bgMargin.Top;
                if (_mPtCurve[i].Y > Height - _bgMargin.Bottom) _mPtCurve[i].Y = Height - _bgMargin.Bottom;
            }
        }

        /// <summary>
        /// Adds to ay[i] the dB magnitude of an analog peaking filter at ax[i], found as
        /// |N·conj(D)|/|D|², where N and D are the numerator and denominator at jω. The 2π factors
        /// cancel, so values in Hz work as they are. At ax[i] = fc the cross term vanishes and the
        /// result is 20·log10(A²) = gain. With gain 0, A is 1, so every sample gets 0 dB.
        /// </summary>
        protected void UpdateBiquad(double fc, double gain, double q, double[] ax, ref double[] ay)
        {
            double w = 2 * Math.PI * fc;
            //有关数学公式请参阅RBJ's EQ Cookbook
            var wSq = w * w;
            var wCb = w * wSq;

            // A is the square root of the linear peak gain, since the peak equals A².
            double A = Math.Pow(10.0, gain / 40.0);
            var ASq = A * A;
            var qSq = q * q;

            var w_qSq = wSq / qSq;
            double alpha = (ASq - 1) / (A * q);
            double x, w1, w1Sq, w1Cb, a, a2, power;
            double p_num, p_dem, p_beta, p_alpha;
            for (int i = 0; i < ax.Length; i++)
            {
                x = ax[i];
                w1 = 2 * Math.PI * x;

                w1Sq = w1 * w1;
                w1Cb = w1 * w1Sq;

                p_beta = wSq - w1Sq;
                p_beta *= p_beta;

                p_alpha = w_qSq * w1Sq;

                p_num = p_beta + p_alpha;
                // p_num and a2 are the real and imaginary parts of N·conj(D), and a is |D|².
                p_dem = wCb * w1 - w * w1Cb;

                a2 = alpha * p_dem;

                a = p_beta + p_alpha / ASq;
                power = p_num * p_num + a2 * a2;
                ay[i] += 20 * Math.Log10(Math.Sqrt(power) / a);
            }
        }

        protected virtual void Draw(Graphics g)
        {
            var points = new GraphicsPath();

            Rectangle r = GridRect;
            UpdateCurve();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The path runs from the first curve point to the grid's bottom-left, across the
            // grid's mid-height, and from the bottom-right to the last curve point. AddCurve then
            // traces the curve, and the region is filled translucent before the curve is stroked
            // over it.
            points.AddLine(_mPtCurve.First(), new Point(r.Left, r.Bottom));
            points.AddLine(new Point(r.Left, r.Bottom - r.Height / 2), new Point(r.Right, r.Bottom - r.Height / 2));
            points.AddLine(new Point(r.Right, r.Bottom), _mPtCurve.Last());


            points.AddCurve(_mPtCurve);
            g.FillRegion(new SolidBrush(Color.FromArgb(125, 0, 95, 130)), new Region(points));

            g.DrawCurve(new Pen(Color.FromArgb(192, 0, 95, 130), 1.5f), _mPtCurve);

            // Each band gets a 4 px circle at its frequency and gain; HitTest uses a 6 px box
            // around the same centre.
            for (var i = 0; i < _mBpFilter.Length; i++)
                g.DrawEllipse(new Pen(_mBpFilter[i].ClrCircle, 2), GetX(_mBpFilter[i].Freq) - 2, GetY(_mBpFilter[i].Gain) - 2, 4f, 4f);

            //draw activeFilter
            var _fc = _mBpFilter[ActivedFilter].Freq * (1 + 1 / _mBpFilter[ActivedFilter].Q);
            // The active band's width handles sit at its gain height. The right one is at
            // Freq·(1+1/Q) and the left one is mirrored about the centre on screen, so 1000 Hz
            // with Q 2 puts the right one at 1500 Hz.
            var _gain = GetY(_mBpFilter[ActivedFilter].Gain);

            // Skipped when _fc isn't positive, for example with Q between -1 and 0; each handle is
            // drawn only while it stays inside the margins.
            if (_fc > 0)
            {
                float t = GetX((_fc)) - 2;
                if (t < Width - _bgMargin.Right - 4)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), t, _gain - 2, 4f, 4f);
                t = 2 * GetX(_mBpFilter[ActivedFilter].Freq) - GetX((_fc)) - 2;
                if (t > _bgMargin.Left)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), t, _gain - 2, 4f, 4f);

            }

        }
        protected Pen CurrentLinePen = new Pen(Color.GreenYellow, 2);


        /// <summary>
        /// Backs LineColor.
        /// </summary>
        protected Pen LinePen = new Pen(Color.Blue, 1);

        private SolidBrush _markBrush = new SolidBrush(Color.White);

        /// <summary>
        /// DrawBase measures and draws its labels with the font set here.
        /// </summary>
        void InitializeComponent()
        {
            SuspendLayout();
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 8F);
            Name = "BiquadDiagram";
            ResumeLayout(false);
        }
        private static Size _minSize = new Size(150, 150);

        /// <summary>
        /// The hit code of the drag in progress, set on a left-button down and reset to -1 on mouse
        /// up; -1 puts OnMouseMove in hover mode.
        /// </summary>
        int _mTypeHit = -1;
        /// <summary>
        /// Returns the band index for a centre node, index+256 for the right handle, index+128 for
        /// the left, and -1 for a miss. Bands are tried in order and the first match wins, and
        /// handles are tested only for ActivedFilter, after its centre.
        /// </summary>
        protected int HitTest(Point pt)
        {
            for (var i = 0; i < _mBpFilter.Length; i++)
            {
                var r = new Rectangle((int)GetX(_mBpFilter[i].Freq) - 3, (int)GetY(_mBpFilter[i].Gain) - 3, 6, 6);
                if (r.Contains(pt)) return i; //hit the center node


                if (i == ActivedFilter)
                {
                    var _fc = _mBpFilter[i].Freq * (1 + 1 / _mBpFilter[i].Q);
                    if (_fc > 0)
                    {
                        // The left box mirrors the right one about the centre on screen, matching
                        // where Draw puts the handles.
                        var lr = new Rectangle((int)(2 * GetX(_mBpFilter[i].Freq) - GetX((_fc)) - 3), r.Top, r.Width, r.Height);
                        var rr = new Rectangle((int)(GetX((_fc)) - 3), r.Top, r.Width, r.Height);

                        if (rr.Contains(pt)) return i + 256; //hit the right node
                        if (lr.Contains(pt)) return i + 128; //hit the left node
                    }
                }
            }
            // -1 has every bit set, so callers that mask with 384 read a miss as 384.
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            var pos = PointToClient(MousePosition);
            if (_mTypeHit == -1)
            {
                int i = HitTest(pos);
                // Hover only sets the cursor: default on a miss, a horizontal resize cursor on a
                // handle and a move cursor on a centre.
                switch (i & 384)
                {
                    case 384:
                        Cursor = Cursors.Default;
                        break;
                    case 128:
                    case 256:
                        Cursor = Cursors.SizeWE;
                        break;
                    case 0:
                        Cursor = Cursors.SizeAll;
                        break;
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    int i = _mTypeHit;
                    switch (i & 384)
                    {
                        case 384:
                            break;
                        case 128:
                            // The mirrored position becomes a relative distance from the centre,
                            // clamped to 0.02..4, so Q stays between 0.25 and 50. Example: a
                            // mirrored 1500 Hz for a 1000 Hz band gives 0.5 and Q 2, which puts
                            // the handle back where Draw shows it.
                            double _bandwidth = (GetF(2 * GetX(_mBpFilter[i & 127].Freq) - pos.X) - _mBpFilter[i & 127].Freq) / _mBpFilter[i & 127].Freq;
                            if (_bandwidth < 0.02 / 1) _bandwidth = 0.02 / 1;
                            else if (_bandwidth > 4 / 1) _bandwidth = 4 / 1;
                            _mBpFilter[i & 127].Q = 1 / _bandwidth;
                            break;
                        case 256:
                            _bandwidth = (GetF(pos.X) - _mBpFilter[i & 127].Freq) / _mBpFilter[i & 127].Freq;
                            if (_bandwidth < 0.02 / 1) _bandwidth = 0.02 / 1;
                            else if (_bandwidth > 4 / 1) _bandwidth = 4 / 1;
                            _mBpFilter[i & 127].Q = 1 / _bandwidth;
                            break;
                        case 0:
                            // A centre drag clamps the pointer to the graph area, then turns y
                            // into gain through GetD and x into frequency through GetF.
                            double x = pos.X;
                            double y = pos.Y;
                            if (y < _bgMargin.Top) y = _bgMargin.Top;
                            else if (y > Height - _bgMargin.Bottom) y = Height - _bgMargin.Bottom;
                            if (x < _bgMargin.Left) x = _bgMargin.Left;
                            else if (x > Width - _bgMargin.Right) x = Width - _bgMargin.Right;
                            _mBpFilter[i & 127].Gain = GetD(y);
                            _mBpFilter[i & 127].Freq = GetF(x);
                            break;
                    }
                    Invalidate();
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mTypeHit = HitTest(PointToClient(MousePosition));
                // A miss leaves _mTypeHit at -1 and the active band unchanged. Any hit, on a
                // centre or a handle, masks off the flag bits to select its band.
                if ((_mTypeHit & 384) != 384)
                {
                    //选定新的滤波器
                    ActivedFilter = _mTypeHit & 127;
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing any button ends the drag.
            _mTypeHit = -1; 
            base.OnMouseUp(e);
        }
    }
}
