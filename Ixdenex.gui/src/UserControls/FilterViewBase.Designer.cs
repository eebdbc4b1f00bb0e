namespace Ixdenex.gui.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FilterViewBase
    {
        /// <summary>
        /// 透明度
        /// </summary>
        private int _Diaphaneity = 125;
        /// <summary>
        /// 面颜色
        /// </summary>
        private Color _FillPathColor = Color.FromArgb(0, 141, 167);
        /// <summary>
        /// 标记数字颜色
        /// </summary>
        private Color _MarkForeColor = Color.FromArgb(204, 204, 204);
        /// <summary>
        /// 中线颜色，就是最中间的一条线，比较亮
        /// </summary>
        private Color _MidlineLightColor = Color.DimGray;
        public int Diaphaneity
        {
            get { return _Diaphaneity; }
            set
            {
                if (_Diaphaneity != value)
                {
                    _Diaphaneity = value;
                    this.Invalidate();
                }
            }
        }
        public Color FillPathColor
        {
            get { return _FillPathColor; }
            set
            {
                if (_FillPathColor != value)
                {
                    _FillPathColor = value;
                    this.Invalidate();
                }
            }
        }
        public Color MarkForeColor
        {
            get { return _MarkForeColor; }
            set
            {
                if (_MarkForeColor != value)
                {
                    _MarkForeColor = value;
                    this.Invalidate();
                }
            }
        }

        public Color MidlineLightColor
        {
            get { return _MidlineLightColor; }
            set
            {
                if (_MidlineLightColor != value)
                {
                    _MidlineLightColor = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// 图形区左、上、右、下的留白位置
        /// </summary>
        private Padding _bgMargin = new Padding(32, 8, 32, 18);

        /// <summary>
        /// 最大频率
        /// </summary>
        [Category("CurveDiagram")]
        public int MaxFre { get; set; } = 32000;

        /// <summary>
        /// 默认最小大小
        /// </summary>
        private static Size _minSize = new Size(150, 150);
        /// <summary>
        /// 最小大小
        /// </summary>
        [Browsable(false)]
        protected Size MinSize
        {
            get => _minSize;
            set => _minSize = value;
        }

        /// <summary>
        /// 网格边框线颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get => _gridPen.Color;
            set
            {
                _gridPen.Color = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 线段颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color LineColor
        {
            get => LinePen.Color;
            set
            {
                LinePen.Color = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 网格背景色
        /// </summary>
       
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get => _gridBursh.Color;
            set
            {
                _gridBursh.Color = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 控件内外侧哪些边含有刻度标记（True：包含；False：不含）；其他位置留白。
        /// 例如在底边和左边有刻度标记，则控件右下角会留白
        /// </summary>
       
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get => _markAround;
            set
            {
                if (value != _markAround)
                {
                    UpdateSize(_markAround, value);
                    _markAround = value;
                    UpdateGridMargin();
                    this.OnLocationChanged(EventArgs.Empty);

                    this.Invalidate();
                }
            }
        }
  
        [Category("CurveDiagram")]
        public Padding BgMargin
        {
            get => _bgMargin;
            set => _bgMargin = value;
        }

        /// <summary>
        /// 网格位置背景图片：如果设置该属性，则设置的图片会填充于网格所在区域。
        /// </summary>
        public Image GridBackImage
        {
            get => _gridBackImage;
            set
            {
                _gridBackImage = value;
                this.Invalidate();

            }
        }

        /// <summary>
        /// 非标记坐标，图形块顶边高度（距离控件内上边缘的像素值）
        /// </summary>
        public int GridNotMarkWidth
        {
            get => _gridNotMarkWidth;
            set
            {
                if (value >= 0)
                {
                    _gridNotMarkWidth = value;
                    UpdateGridMargin();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 刻度标记距离图形快的边界
        /// </summary>
        public Padding MarkPadding
        {
            get => _defaultMarkPadding;
            set
            {
                _defaultMarkPadding = value;
                UpdateGridMargin();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 图形快边界内留白
        /// </summary>
        [TypeConverter(typeof(PaddingConverter))]
        [Category("CurveDiagram")]
        public Padding GridPadding
        {
            get => _gridPadding;
            set
            {
                _gridPadding = value;
                this.Invalidate();
            }
        }


        /// <summary>
        /// 置滤波器参数
        /// 规定: 中心频率，增益，QValue
        /// 例: 频率，增益，QValue  ：100，0，0.8
        /// </summary>
        [Category("CurveDiagram")]
        public string Filter
        {
            get => _mSFilter;
            set
            {
                string filter = value;
                string[] strFilter = filter.Split(';');
                for (int i = 0; (i < strFilter.Length) && (i < _mFilterNum); i++)
                {
                    string[] strF = strFilter[i].Split(',');
                    _mBpFilter[i] = new BiquadParam();
                    if (3 == strF.Length)
                    {
                        _mBpFilter[i].Freq = Convert.ToDouble(strF[0]);
                        _mBpFilter[i].Gain = Convert.ToDouble(strF[1]);
                        _mBpFilter[i].Q = Convert.ToDouble(strF[2]);
                    }
                }
                _mSFilter = value;
            }
        }

        /// <summary>
        /// 低音截止阶数
        /// </summary>
        public int LowOct
        {
            get => _lowOct;
            set
            {
                _lowOct = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 低音截止频率
        /// </summary>
        public double LowFrep
        {
            get => _lowFrep;
            set
            {
                _lowFrep = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 高音截止阶数
        /// </summary>
        public int HighOct
        {
            get => _highOct;
            set
            {
                _highOct = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 高音截止频率
        /// </summary>
        public double HighFrep
        {
            get => _highFrep;
            set
            {
                _highFrep = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 高音滤波器类型
        /// </summary>
        public FilterType HFilterType
        {
            get => _hFilterType;
            set
            {
                _hFilterType = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 低音滤波器类型
        /// </summary>
        public FilterType LFilterType
        {
            get => _lFilterType;
            set
            {
                _lFilterType = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 高低音全部旁路
        /// </summary>
        public bool AllBypass
        {
            get => _allBypass;
            set
            {
                _allBypass = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 高音旁路
        /// </summary>
        public bool HBypass
        {
            get => _hBypass;
            set
            {
                _hBypass = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 低音旁路
        /// </summary>
        public bool LBypass
        {
            get => _lBypass;
            set
            {
                _lBypass = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 置滤波器的个数
        /// </summary>
        [Category("CurveDiagram")]
        public int FilterNum
        {
            get => _mFilterNum;
            set
            {
                _mFilterNum = value;
                _mBpFilter = new BiquadParam[_mFilterNum];
                string[] strFilter = _mSFilter.Split(';');
                for (int i = 0; i < _mFilterNum; i++)
                {
                    _mBpFilter[i] = new BiquadParam();
                    if (i < strFilter.Length)
                    {
                        string[] strF = strFilter[i].Split(',');
                        if (3 == strF.Length)
                        {
                            _mBpFilter[i].Freq = Convert.ToDouble(strF[0]);
                            _mBpFilter[i].Gain = Convert.ToDouble(strF[1]);
                            _mBpFilter[i].Q = Convert.ToDouble(strF[2]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 激活的滤波器
        /// </summary>

        [Category("CurveDiagram")]
        public int ActivedFilter { get; set; }

        [Browsable(false)]
        public Rectangle GridRect
        {
            get =>
                new Rectangle(_bgMargin.Left,
                    _bgMargin.Top,
                    Width - _bgMargin.Left - _bgMargin.Right,
                    Height - _bgMargin.Top - _bgMargin.Bottom - 1);
        }

        public Rectangle GridValueRect
        {
            get =>
                new Rectangle(_bgMargin.Left,
                    _bgMargin.Top,
                    _graphWidth,
                    _graphHeight);
        }

        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool haveOldLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool haveOldRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool haveOldTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool haveOldBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            bool haveNewLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool haveNewRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool haveNewTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool haveNewBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            if (haveOldLeft && !haveNewLeft) this.Width -= _defaultMarkPadding.Left - _gridNotMarkWidth;
            else if (!haveOldLeft & haveNewLeft) this.Width += _defaultMarkPadding.Left - _gridNotMarkWidth;

            if (haveOldRight && !haveNewRight) this.Width -= _defaultMarkPadding.Right - _gridNotMarkWidth;
            else if (!haveOldRight & haveNewRight) this.Width += _defaultMarkPadding.Right - _gridNotMarkWidth;

            if (haveOldTop && !haveNewTop) this.Height -= _defaultMarkPadding.Top - _gridNotMarkWidth;
            else if (!haveOldTop & haveNewTop) this.Height += _defaultMarkPadding.Top - _gridNotMarkWidth;

            if (haveOldBottom && !haveNewBottom) this.Height -= _defaultMarkPadding.Bottom - _gridNotMarkWidth;
            else if (!haveOldBottom & haveNewBottom) this.Height += _defaultMarkPadding.Bottom - _gridNotMarkWidth;

        }

        private void DrawGrid(Graphics g)
        {
            if (_gridBackImage != null)
                g.DrawImage(_gridBackImage,
                    GridRect,
                    new Rectangle(new Point(), _gridBackImage.Size),
                    GraphicsUnit.Pixel);
            else
                DrawGridRect(g);
        }

        private void DrawGridRect(Graphics g)
        {
            g.FillRectangle(_gridBursh, GridRect);
            g.DrawRectangle(_gridPen, GridRect);
        }

        private void UpdateGridMargin()
        {
            Padding margin = new Padding(_gridNotMarkWidth);
            if ((_markAround & AnchorStyles.Left) == AnchorStyles.Left) margin.Left = _defaultMarkPadding.Left;
            if ((_markAround & AnchorStyles.Top) == AnchorStyles.Top) margin.Top = _defaultMarkPadding.Top;
            if ((_markAround & AnchorStyles.Right) == AnchorStyles.Right) margin.Right = _defaultMarkPadding.Right;
            if ((_markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom) margin.Bottom = _defaultMarkPadding.Bottom;
            _gridMargin = margin;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Region reg = e.Graphics.Clip;

            e.Graphics.Clip = new Region(this.ClientRectangle);
            e.Graphics.FillRectangle(_gridBursh, GridRect);
            e.Graphics.DrawRectangle(_gridPen, GridRect);

            DrawBase(e.Graphics);

            if (!DesignMode) DrawXLine(e.Graphics);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clip = reg;
        }

        protected void UpdateCurve()
        {
            long i, j;
            long detailed;
            detailed = 1;
            int nCount = (int)Math.Ceiling((GridRect.Right - GridRect.Left) / (double)detailed);
            nCount += _mFilterNum;
            double[] coeficent_f = new double[nCount];
            for (j = 0; j < _mFilterNum; j++)
                coeficent_f[j] = _mBpFilter[j].Freq;
            i = GridRect.Left;
            for (; j < nCount; i += detailed, j++)
            {
                if (i > GridRect.Right)
                    i = GridRect.Right;
                coeficent_f[j] = GetF(i);
            }

            Array.Sort(coeficent_f);
            double[] db = new double[nCount];
            for (j = 0; j < db.Length; j++)
                db[j] = 0;
            for (j = 0; j < _mBpFilter.Length; j++)
                UpdateBiquad(_mBpFilter[j].Freq, _mBpFilter[j].Gain, _mBpFilter[j].Q, coeficent_f, ref db);

            _mPtCurve = new Point[nCount];
            for (j = 0; j < db.Length; j++)
            {
                _mPtCurve[j].X = (int)GetX(coeficent_f[j]);
                _mPtCurve[j].Y = (int)GetY(db[j]);
                if (_mPtCurve[j].Y < _bgMargin.Top) _mPtCurve[j].Y = _bgMargin.Top;
                if (_mPtCurve[j].Y > Height - _bgMargin.Bottom) _mPtCurve[j].Y = Height - _bgMargin.Bottom;

            }
        }

        /// <summary>
        /// 更新双二阶滤波器
        /// </summary>
        protected void UpdateBiquad(double fc, double gain, double q, double[] ax, ref double[] ay)
        {
            double w0 = 2 * Math.PI * fc;
            double w0Sq = w0 * w0;
            double w0Cub = w0 * w0Sq;
            double A = Math.Pow(10.0, gain / 40);
            double ASq = A * A;
            double QSq = q * q;
            double w0SqOQSq = w0Sq / QSq;
            double AInvSqMinus1OAQ = (ASq - 1) / (A * q);
            double x, w, wSq, wCub, Real1, Real2, Imag1, Denom;


            for (long k = 0; k < ax.Length; k++)
            {
                x = ax[k];
                w = 2 * Math.PI * x;
                wSq = w * w;
                wCub = w * wSq;
                Real2 = w0Sq - wSq;
                Real2 *= Real2;
                Real1 = Real2 + (w0SqOQSq * wSq);

                Imag1 = AInvSqMinus1OAQ *
                ((w0Cub * w) - (w0 * wCub));

                Denom = Real2 + ((w0SqOQSq * wSq) / ASq);

                //20 because this is for x not x^2 (ie non-power)

                ay[k] += 20 * Math.Log10(Math.Sqrt((Real1 * Real1) + (Imag1 * Imag1)) / Denom);
            }

        }
        protected virtual void Draw(Graphics g)
        {
            GraphicsPath gp = new GraphicsPath();
            UpdateCurve();
            Rectangle r = GridRect;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            gp.AddLine(_mPtCurve.First(), new Point(r.Left, r.Bottom));
            gp.AddLine(new Point(r.Left,
                   r.Bottom - r.Height / 2),
                   new Point(r.Right, r.Bottom - r.Height / 2));
            gp.AddLine(new Point(r.Right, r.Bottom), _mPtCurve.Last());
            gp.AddCurve(_mPtCurve);

            g.FillRegion(new SolidBrush(Color.FromArgb(125, 0, 95, 130)), new Region(gp));
            g.DrawCurve(new Pen(Color.FromArgb(192, 0, 95, 130), 1.5f), _mPtCurve);

            for (int i = 0; i < _mBpFilter.Length; i++)
                g.DrawEllipse(new Pen(_mBpFilter[i].ClrCircle, 2), GetX(_mBpFilter[i].Freq) - 2,
                    GetY(_mBpFilter[i].Gain) - 2, 4, 4);

            double fQ = _mBpFilter[ActivedFilter].Freq * (1 + 1 / _mBpFilter[ActivedFilter].Q);
            float ycir = GetY(_mBpFilter[ActivedFilter].Gain);
            if (fQ > 0)
            {
                float xcir = GetX(fQ) - 2;
                if (xcir < Width - _bgMargin.Right - 4)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), xcir, ycir - 2, 4, 4);
                xcir = 2 * GetX(_mBpFilter[ActivedFilter].Freq) - GetX(fQ) - 2;
                if (xcir > _bgMargin.Left)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), xcir, ycir - 2, 4, 4);
            }
        }

        private static long Fact(int n)
        {
            long result = 1;
            for (int i = 1; i <= n; i++)
                result *= i;
            return result;
        }
        private readonly int[] _bln = new int[9];
        private void GetLBessel(int n)
        {
            for (int i = 0; i <= n; i++)
            {
                long fz = Fact(2 * n - i);
                long fm = Fact(n - i);
                long fn = Fact(i);
                long fp = (long)Math.Pow(2, n - i);
                long tmp = fz / ((fm * fn) * fp);
                _bln[i] = (int)tmp;
            }
        }
        private readonly int[] _bhn = new int[9];
        private void GetHBessel(int n)
        {
            for (int i = 0; i <= n; i++)
            {
                long fz = Fact(2 * n - i);
                long fm = Fact(n - i);
                long fn = Fact(i);
                long fp = (long)Math.Pow(2, n - i);
                long tmp = fz / ((fm * fn) * fp);
                _bhn[i] = (int)tmp;
            }
        }

        private double GetLy(double frep, double cFrep, int n, FilterType ftype)
        {
            double M = 2;
            double m1 = 1 / M;
            double tN = 2 * n;
            if (FilterType.LinkwitzRiley == ftype)
                tN = n / 2 * 2;
            double tF = frep / cFrep;
            double tFp = 0;
            double lFp = 0;
            double lp = 0;
            double lPower = 0;
            switch (ftype)
            {
                case FilterType.Bessel:
                    {
                        tF = Math.Round(frep / cFrep, 3);
                        double fz1 = 0;
                        double fz2 = 0;
                        for (int i = 0; i <= n; i += 2)
                            fz1 = (i % 4 == 0) ? fz1 + _bln[i] * Math.Pow(tF, i) : fz1 - _bln[i] * Math.Pow(tF, i);

                        for (int i = 1; i <= n; i += 2)
                            fz2 = ((i - 1) % 4 == 0) ? fz2 + _bln[i] * Math.Pow(tF, i) : fz2 - _bln[i] * Math.Pow(tF, i);

                        double pow = Math.Pow(fz1, 2) + Math.Pow(fz2, 2);
                        double sqrt = Math.Sqrt(pow);
                        double fraction = sqrt / _bln[0];
                        lp = Math.Log(fraction, 10);
                        lPower = -1 * 20 * lp;
                    }
                    break;
                case FilterType.Butterworth:
                    tFp = 1 + Math.Pow(tF, tN);
                    lFp = Math.Pow(tFp, m1);
                    lp = Math.Log(lFp, 10);
                    lPower = -1 * 20 * lp;
                    break;
                case FilterType.LinkwitzRiley:
                    {
                        tFp = 1 + Math.Pow(tF, tN);
                        lFp = Math.Pow(tFp, m1);
                        lp = Math.Log(lFp, 10);
                        lPower = -1 * 20 * lp * 2;// Lk = 2L
                    }
                    break;
            }
            return lPower;
        }

        private double GetHy(double frep, double cFrep, int n, FilterType ftype)
        {
            double M = 2;
            double m1 = 1 / M;
            double tN = 2 * n;
            if (FilterType.LinkwitzRiley == ftype)
                tN = n / 2 * 2;
            double tF = cFrep / frep;
            double tFp = 0;
            double lFp = 0;
            double lp = 0;
            double lPower = 0;
            switch (ftype)
            {
                case FilterType.Bessel:
                    {
                        tF = Math.Round(cFrep / frep, 4);
                        double fz1 = 0;
                        double fz2 = 0;
                        for (int i = 0; i <= n; i += 2)
                            fz1 = (i % 4 == 0) ? fz1 + _bhn[i] * Math.Pow(tF, i) : fz1 - _bhn[i] * Math.Pow(tF, i);

                        for (int i = 1; i <= n; i += 2)
                            fz2 = ((i - 1) % 4 == 0) ? fz2 + _bhn[i] * Math.Pow(tF, i) : fz2 - _bhn[i] * Math.Pow(tF, i);

                        double pow = Math.Pow(fz1, 2) + Math.Pow(fz2, 2);
                        double sqrt = Math.Sqrt(pow);
                        double fraction = sqrt / _bhn[0];
                        lp = Math.Log(fraction, 10);
                        lPower = -1 * 20 * lp;
                    }
                    break;
                case FilterType.Butterworth:
                    tFp = 1 + Math.Pow(tF, tN);
                    lFp = Math.Pow(tFp, m1);
                    lp = Math.Log(lFp, 10);
                    lPower = -1 * 20 * lp;
                    break;
                case FilterType.LinkwitzRiley:
                    {
                        tFp = 1 + Math.Pow(tF, tN);
                        lFp = Math.Pow(tFp, m1);
                        lp = Math.Log(lFp, 10);
                        lPower = -1 * 20 * lp * 2;// Lk = 2L
                    }
                    break;
            }
            return lPower;
        }

        private Filters.FilterType GetFilterType(FilterType filterType)
        {
            switch (filterType)
            {
                case FilterType.Bessel:
                    return Filters.FilterType.BqBessel;
                case FilterType.Butterworth:
                    return Filters.FilterType.BqButterworth;
                case FilterType.LinkwitzRiley:
                    return Filters.FilterType.BqLinkwitzRiley;
                default:
                    return Filters.FilterType.BqBessel;
            }
        }
        private void UpdateXCurve( )
        {
            long i, j;
            long detailed = 1;
            int nCount = (int)Math.Ceiling((GridRect.Right - GridRect.Left) / (double)detailed);
            nCount += _mFilterNum;
            double[] coeficent_f = new double[nCount];
            i = GridRect.Left;
            for (j = 0; j < nCount; i += detailed, j++)
            {
                if (i > GridRect.Right)
                    i = GridRect.Right;
                coeficent_f[j] = GetF(i);
            }

            Array.Sort(coeficent_f);
            double[] db = new double[nCount];
            for (j = 0; j < db.Length; j++)
                db[j] = 0;

            double[] dbL = new double[nCount];
            for (j = 0; j < dbL.Length; j++)
                dbL[j] = 0;

            int xh = (int)Math.Ceiling((GetX(_highFrep) - GridRect.Left) / (double)detailed);
            

            double result = 0;
            double result2 = 0;
            GetHBessel(_highOct);
            GetLBessel(_lowOct);

            float smpl = GetF(GridRect.Right) * 2;

            int t = _highOct;
            Filters.FilterT data = new Filters.FilterT
            {
                q = t,
                filter_type = GetFilterType(_hFilterType),
                freq = (int)_highFrep,
                fs = (int)smpl,
                gain = 0d,
                bandType = Filters.TbqType.BqHighPass,
                smpl = nCount
            };
            Filters.Filters_freqz(ref data, coeficent_f, db);
            t = _lowOct;
            Filters.FilterT data2 = new Filters.FilterT
            {
                q = t,
                filter_type = GetFilterType(_lFilterType),
                freq = (int)_lowFrep,
                fs = (int)smpl,
                gain = 0d,
                bandType = Filters.TbqType.BqLowPass,
                smpl = nCount
            };
            Filters.Filters_freqz(ref data2, coeficent_f, dbL);
            
            for (j = 0; j < nCount; j++)
            {
                result = 0;
                result2 = 0;
                if (_hBypass)
                {
                    result = db[j];
                }
                else
                {
                    result = 0;
                }

                if (_lBypass)
                {
                    result2 = dbL[j];
                }
                else
                {
                    result2 = 0;
                }
                db[j] = result + result2;
            }

            _mPtCurve = new Point[nCount];
            for (j = 0; j < db.Length; j++)
            {
                _mPtCurve[j].X = (int)GetX(coeficent_f[j]);
                _mPtCurve[j].Y = (int)GetY(db[j]);
                if (_mPtCurve[j].Y < _bgMargin.Top) _mPtCurve[j].Y = _bgMargin.Top;
                if (_mPtCurve[j].Y > Height - _bgMargin.Bottom) _mPtCurve[j].Y = Height - _bgMargin.Bottom;
            }

        }

        protected virtual void DrawXLine(Graphics g)
        {
           
            Rectangle r = GridRect;

            _mPtCurve[0] = new Point(r.Left, r.Bottom - r.Height / 2);
            _mPtCurve[1] = new Point(r.Right, r.Bottom - r.Height / 2);
            GraphicsPath gp = new GraphicsPath();
            UpdateXCurve();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            gp.AddLine(_mPtCurve.First(), new Point(r.Left, r.Bottom));
            gp.AddLine(new Point(r.Left, r.Bottom),
                   new Point(r.Right, r.Bottom));
            gp.AddLine(new Point(r.Right, r.Bottom), _mPtCurve.Last());
            gp.AddCurve(_mPtCurve);

            g.FillRegion(new SolidBrush(Color.FromArgb(_Diaphaneity, _FillPathColor)), new Region(gp));
            g.DrawCurve(new Pen(Color.FromArgb(_Diaphaneity, _FillPathColor), 1.5f), _mPtCurve);
        }

        protected int GetMultiple(int decimalOffset)
        {
            return Int32.Parse("1".PadRight(decimalOffset + 1, '0'));
        }



        #region CODE

        private class BiquadParam
        {
            public readonly Color ClrCircle = Color.Red;
            /// <summary>
            /// 截止频率
            /// </summary>
            public double Freq;
            /// <summary>
            /// 增益
            /// </summary>
            public double Gain;
            /// <summary>
            /// Q值
            /// </summary>
            public double Q;
            /// <summary>
            /// 带宽值
            /// </summary>
            public double Bandwidth;


            public BiquadParam()
            {
                Gain = 0;
                Q = 2;
                Freq = 1000;
                Bandwidth = (1.0f / Q);
            }
        }

        private class XoverParam
        {
            /// <summary>
            /// 截止频率
            /// </summary>
            public double Freq;
            /// <summary>
            /// 几阶滤波
            /// </summary>
            public int Oct;

            public XoverParam()
            {
                Oct = 6;
                Freq = 1000;
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        private int _graphHeight = 0;
        private int _graphWidth = 0;

  

        /// <summary>
        /// 图形块边距
        /// </summary>
        private Padding _gridMargin = new Padding(0, 0, 0, 0);

        /// <summary>
        /// 图形背景
        /// </summary>
        private readonly SolidBrush _gridBursh = new SolidBrush(Color.Black);



        /// <summary>
        /// 网格线颜色
        /// </summary>
        private readonly Pen _gridPen = new Pen(Color.Gray);



        /// <summary>
        /// 网格背景图片
        /// </summary>
        private Image _gridBackImage = null;

        /// <summary>
        /// 对数频率坐标跨度
        /// </summary>
        private const double MaxF = 3.69897000433602;
        private const int MinDb = -18;

        private const int MaxPointCount = 30;
        protected Pen CurrentLinePen = new Pen(Color.Red, 2);
        protected Pen LinePen = new Pen(Color.Red, 1);

        /// <summary>
        /// 网格刻度标记距离网格的留白
        /// </summary>
        private Padding _defaultMarkPadding = new Padding(0, 0, 0, 0);

        /// <summary>
        /// 含有刻度标记的边
        /// </summary>
        private AnchorStyles _markAround = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        /// <summary>
        /// 网格均空白，图形块顶边高度（距离控件内上边缘的像素值）
        /// </summary>
        private int _gridNotMarkWidth = 10;

        /// <summary>
        /// 图形快边界内留白
        /// </summary>
        private Padding _gridPadding = new Padding(0, 0, 0, 0);


        private readonly SolidBrush _markBrush = new SolidBrush(Color.White);
        public float[] DbArray = new float[] { -18, -15, -12, -9, -6, -3, 0, 3, 6, 9, 12, 15, 18 };
        public int[] FArray = new int[] { 20, 30, 40, 50, 60, 70, 80, 90, 100,
                                                                200,300,400,500,600,700,800,900,1000,
                                                                2000,3000,4000,5000,6000,7000,8000,9000,10000,20000 };
        public int[] FTextArray = new int[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
        public int MaxDb = 18;

        private readonly Color _lineLightColor = Color.LightGray;
        private readonly Color _lineColor = Color.Gray;

        private int _mTypeHit = -1;

        /// <summary>
        /// 曲线
        /// </summary>
        private Point[] _mPtCurve = new Point[2];

     
        /// <summary>
        /// 滤波器组的个数
        /// </summary>
        private int _mFilterNum = 5;
        /// <summary>
        /// 置滤波器的状态
        /// </summary>
        private string _mSFilter = "";
        /// <summary>
        /// 复合滤波器组的参数
        /// </summary>
        private BiquadParam[] _mBpFilter = new BiquadParam[5];

        private readonly XoverParam[] _xParam = new XoverParam[2];


        public FilterViewBase()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //这个一定要有 不然不会有背景色
            this.SetStyle(ControlStyles.UserPaint, true);//自行绘制所有背景
            //GDI+（将控件重绘到内存中以实现双缓冲）方式。
            this.UpdateStyles();

            this.DoubleBuffered = true;


            _bgMargin.Right = this.Width - (int)GetX(MaxFre);




            InitializeComponent();

            InitElementStyle();
            AllBypass = false;
            _highFrep = 0;
            _highOct = 1;
            _hBypass = false;
            _hFilterType = FilterType.LinkwitzRiley;

            _lowFrep = 0;
            _lowOct = 1;
            _lBypass = false;
            _lFilterType = FilterType.LinkwitzRiley;
        }


        private void InitElementStyle()
        {

            this.Width = this.DefaultSize.Width;
            this.Height = this.DefaultSize.Height;
        }

  
        protected void SetdefautSize()
        {
            this.Width = _gridMargin.Right;
            this.Height = _gridMargin.Bottom;
        }
        private ToolTip _valueTip;

        public void DrawBase(Graphics g)
        {
            if (_blnBusi)
                return;
            _graphHeight = this.Height - _bgMargin.Bottom - _bgMargin.Top;
            _graphWidth = this.Width - _bgMargin.Left - _bgMargin.Right;
            _blnBusi = true;

            long i;
            Color color;
   
            long tQCenter = (long)(GetY(0));

            //声压级网格
            for (i = 0; i < DbArray.Length; i++)
            {
                color = (DbArray[i] == 0) ? _lineLightColor : _lineColor;

                float tmpYL = GetY(DbArray[i]);
                g.DrawLine(new Pen(color), _bgMargin.Left, tmpYL, _graphWidth + _bgMargin.Left, tmpYL);
                string strText = DbArray[i] > 0 ? "+" + DbArray[i] : DbArray[i].ToString();

                SizeF ss1 = g.MeasureString(strText, this.Font);
                g.DrawString(strText, this.Font, new SolidBrush(MarkForeColor),
                    _bgMargin.Left - ss1.Width - 2,
                    tmpYL - ss1.Height / 2);
            }

            //频率网格
            for (i = 0; i < FArray.Length; i++)
            {
                color = _lineColor;
                float tmpXL = GetX(FArray[i]);
                g.DrawLine(new Pen(color), tmpXL, _bgMargin.Top, tmpXL, _graphHeight + _bgMargin.Top);
            }
            for (i = 0; i < FTextArray.Length; i++)
            {
                string tmpText = (FTextArray[i] >= 1000) ? (FTextArray[i] / (1000)) + "K" : FTextArray[i].ToString();
                SizeF ss1 = g.MeasureString(tmpText, this.Font);
                float tmpXL = GetX(FTextArray[i]);
                g.DrawString(tmpText, this.Font, new SolidBrush(MarkForeColor), tmpXL - ss1.Width / 2,
                    _graphHeight + _bgMargin.Top + 4);
            }

            _blnBusi = false;

        }

        protected float GetX(double frequen)
        {
            return (float)(((Math.Log(frequen) / Math.Log(10) - 1) / MaxF) *
                           (Width - _bgMargin.Left)) + _bgMargin.Left;
        }

        protected float GetY(double db)
        {
            return (float)(((MaxDb - (db)) / (MaxDb - MinDb)) * (_graphHeight)) + _bgMargin.Top;
        }
        protected float GetF(double X)
        {
            return (float)Math.Pow(10, ((X - _bgMargin.Left) * MaxF / (Width - _bgMargin.Left)) + 1);
        }
        protected float GetD(double Y)
        {
            return -(float)(((Y - _bgMargin.Top) / (_graphHeight)) * (MaxDb - MinDb) + MinDb);
        }


        protected int HitTest(Point pt)
        {
            for (int i = 0; i < _mBpFilter.Length; i++)
            {
                if (_mBpFilter[i] == null)
                    continue;
                Rectangle[] rect = new Rectangle[3];
                rect[0] = new Rectangle((int)(GetX(_mBpFilter[i].Freq)) - 3,
                    (int)(GetY(_mBpFilter[i].Gain)) - 3, 6, 6);
                if (rect[0].Contains(pt))
                    return i;
                if (i == ActivedFilter)
                {
                    double fQ = _mBpFilter[i].Freq * (1 + 1 / _mBpFilter[i].Q);
                    if (fQ > 0)
                    {
                        rect[1] = new Rectangle((int)(2 * GetX(_mBpFilter[i].Freq) - GetX(fQ)) - 3, rect[0].Top,
                            rect[0].Width, rect[0].Height);
                        rect[2] = new Rectangle((int)(GetX(fQ)) - 3, rect[0].Top, rect[0].Width, rect[0].Height);

                        if (rect[2].Contains(pt))
                            return (i + 0x0100);
                        if (rect[1].Contains(pt))
                            return (i + 0x0080);
                    }
                }
            }
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point pt = this.PointToClient(MousePosition);
            if (_mTypeHit == -1)
            {
                int iType = HitTest(pt);
                switch (iType & 0x0180)
                {
                    case 0x0180:
                        this.Cursor = Cursors.Default;
                        break;
                    case 0x0080:
                    case 0x0100:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case 0x0000:
                        this.Cursor = Cursors.SizeAll;
                        break;
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    int iType = _mTypeHit;
                    switch (iType & 0x0180)
                    {
                        case 0x0180:
                            break;
                        case 0x0080:
                            double a = (GetF(2 * GetX(_mBpFilter[iType & 0x7F].Freq) - pt.X) - _mBpFilter[iType & 0x7F].Freq) /
                                       _mBpFilter[iType & 0x7F].Freq;
                            if (a < 0.02)
                                a = 0.02;
                            else if (a > 4)
                                a = 4;
                            _mBpFilter[iType & 0x7F].Q = 1 / a;
                            break;
                        case 0x0100:
                            double b = (GetF(pt.X) - _mBpFilter[iType & 0x7F].Freq) / _mBpFilter[iType & 0x7F].Freq;
                            if (b < 0.02)
                                b = 0.02;
                            else if (b > 4)
                                b = 4;
                            _mBpFilter[iType & 0x7F].Q = 1 / b;
                            break;
                        case 0x0000:
                            double x = pt.X;
                            double y = pt.Y;
                            if (y < _bgMargin.Top)
                                y = _bgMargin.Top;
                            else if (y > Height - _bgMargin.Bottom)
                                y = Height - _bgMargin.Bottom;
                            if (x < _bgMargin.Left)
                                x = _bgMargin.Left;
                            else if (x > Width - _bgMargin.Right)
                                x = Width - _bgMargin.Right;
                            _mBpFilter[iType & 0x7F].Gain = GetD(y);
                            _mBpFilter[iType & 0x7F].Freq = GetF(x);
                            break;
                    }
                    this.Invalidate();
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point pt = this.PointToClient(MousePosition);
                _mTypeHit = HitTest(pt);
                if ((_mTypeHit & 0x0180) != 0x0180)
                {
                    ActivedFilter = _mTypeHit & 0x7F;
                    this.Invalidate();
                }
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _mTypeHit = -1;
            base.OnMouseUp(e);
        }
        private bool _blnBusi = false;
        private bool _allBypass;

        private double _highFrep;
        private int _highOct;
        private bool _hBypass;
        private FilterType _hFilterType;


        private double _lowFrep;
        private int _lowOct;
        private bool _lBypass;
        private FilterType _lFilterType;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._valueTip = new ToolTip(components);
            this.SuspendLayout();
            // 
            // EQDiagramBase
            // 
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 8);
            this.Name = "EQDiagramBase";
            this.ResumeLayout(false);

        }

    }
}
