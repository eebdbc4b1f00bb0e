/*
 * Shows a graphic equalizer curve, computes a crossover attenuation curve into LinePoints, and
 * lets the user edit band gains with the mouse. Binding an Equalizer_G subscribes to every band
 * gain and to ByPassAll, Bandwidth and FlattenAll. It also hands QegFilter to the base as its
 * filter list, and CurrentEqIndex follows the most recently edited gain. Binding an XOVER makes
 * any change to its corners' bypass, frequency, gain or subtype refresh the control. When line
 * points are rebuilt, the base runs first. UpdateXCurve then samples one frequency per pixel
 * column, sums the high and low corner attenuation in dB and returns the points that replace
 * LinePoints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Ixdenex.bas.NetData;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Core;

using PEQFilter = Ixdenex.bas.DspParams.Filter;

namespace Ixdenex.gui.UserControls.Diagram
{
    [ToolboxItem(true)]
    public class XrGeqDiagram : EqDiagram

    {
        [Browsable(false)]
        protected override System.Drawing.Size DefaultSize{
            get{ return new Size(650 - this.Margin.Left - this.Margin.Right, 186 - this.Margin.Top - this.Margin.Bottom); }
        }
        private int _currentEqIndex = 0;
        /// <summary>
        /// This list is handed to the base as FilterParamList while a GEQ is bound. CurrentEqIndex
        /// and GEQ_PropertyChanged index into it, so its order defines the band numbers.
        /// </summary>
        public List<PEQFilter> QegFilter = new List<PEQFilter>();

        public int CurrentEqIndex
        {
            get { return _currentEqIndex; }
            // The value is not range-checked. When QegFilter has entries it must be below
            // QegFilter.Count, or the indexer throws. CurrentEqIndexChanged fires before the band
            // is reset and redrawn, and it fires even when the index is unchanged.
            set
            {
                _currentEqIndex = value;
                GdCurrentEqIndex = value;
                if (CurrentEqIndexChanged != null)
                    CurrentEqIndexChanged(this, EventArgs.Empty);
                if (QegFilter != null && QegFilter.Count > 0)
                {
                    ResetCurrentMidEq(QegFilter[_currentEqIndex], _currentEqIndex);
                    UpdateControl();
                }
            }
        }
        /// <summary>
        /// Write-only: any assignment, true or false, sets ChangeAll to true.
        /// </summary>
        public bool IsChangeAll
        {
            set { ChangeAll = true; }
        }
        public event EventHandler CurrentEqIndexChanged;

        #region xoverParam
        private XOVER _xoverParam;
        public XOVER XoverParam
        {
            get{ return _xoverParam;}
            set
            {
                if (_xoverParam != value)
                {
                    // UnBindToxoverParam must run before the assignment because it detaches from
                    // the old object's corner fields.
                    UnBindToxoverParam();
                    _xoverParam = value;
                    BindToxoverParam();
                    Invalidate();
                }
            }
        }
        private void UnBindToxoverParam()
        {
            if (_xoverParam != null)
            {
                _xoverParam.LowCorner.ByPass.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.LowCorner.Freq.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.LowCorner.Gain.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.LowCorner.SubType.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.ByPass.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.Freq.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.Gain.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.SubType.PropertyChanged -= new PropertyChangedEventHandler(PEQ_PropertyChanged);
            }
        }
        private void BindToxoverParam()
        {
            if (_xoverParam != null)
            {
                _xoverParam.LowCorner.ByPass.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.LowCorner.Freq.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.LowCorner.Gain.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.LowCorner.SubType.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.ByPass.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.Freq.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.Gain.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
                _xoverParam.HighCorner.SubType.PropertyChanged += new PropertyChangedEventHandler(PEQ_PropertyChanged);
            }
        }
        /// <summary>
        /// Every change from either crossover corner leads to a full UpdateControl, not just an
        /// invalidate.
        /// </summary>
        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateControl();
        }
        #endregion

        #region 配置数据
        /// <summary>
        /// These fields drive UpdateXCurve. The Oct values are used as filter orders, the Frep
        /// values as cutoffs divided against frequencies from GetF, and the FilterType values
        /// select the attenuation formula.
        /// </summary>
        private int _lowOct;
        private double _lowFrep;
        private int _highOct;
        private double _highFrep;
        private FilterType _hFilterType;
        private FilterType _lFilterType;
        private bool _allBypass;
        private bool _hBypass;
        private bool _lBypass;
        /// <summary>
        /// These arrays hold Bessel coefficients for k = 0..n, so an order above 8 runs past their
        /// end in GetLBessel or GetHBessel.
        /// </summary>
        private readonly int[] _bln = new int[9];
        private readonly int[] _bhn = new int[9];
        /// <summary>
        /// These are extra samples beyond one per pixel column in UpdateXCurve; all of them clamp
        /// to the right edge.
        /// </summary>
        private readonly int _mFilterNum = 5;
        public int LowOct
        {
            get { return _lowOct; }
            set { _lowOct = value; Invalidate(); }
        }
        public double LowFrep
        {
            get { return _lowFrep; }
            set { _lowFrep = value; Invalidate(); }
        }
        public int HighOct
        {
            get{ return _highOct; }
            set{ _highOct = value; Invalidate();}
        }
        public double HighFrep
        {
            get { return _highFrep; }
            set { _highFrep = value; Invalidate(); }
        }
        public FilterType HFilterType
        {
            get { return _hFilterType; }
            set { _hFilterType = value; Invalidate(); }
        }
        public FilterType LFilterType
        {
            get { return _lFilterType; }
            set { _lFilterType = value; Invalidate(); }
        }
        public bool AllBypass
        {
            get { return _allBypass; }
            set { _allBypass = value; Invalidate(); }
        }
        public bool HBypass
        {
            get { return _hBypass; }
            set { _hBypass = value; Invalidate(); }
        }
        public bool LBypass
        {
            get { return _lBypass; }
            set { _lBypass = value; Invalidate(); }
        }

        public XrGeqDiagram()
        {
            // Only AllBypass goes through its property and so invalidates; the rest are written
            // straight to fields. Both corners start with order 1, frequency 0 and Linkwitz-Riley.
            IsShowSubCtrlPoint = false;
            QValueDecimalOffset = 0;
            SegmentNumber = 31;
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
        /// <summary>
        /// 阶层函数，阶层函数是所有小于及等于 n 的正整数的乘积.
        /// </summary>
        private static long Fact(int n)
        {
            // An n of 0 or less returns 1. A long holds results up to 20!, and the largest
            // argument used here is 2n = 16 for order 8.
            long ret = 1;
            for (int i = 1; i <= n; ++i)
                ret *= i;
            return ret;
        }

        /// <summary>
        /// Fills _bln with b_k = (2n−k)! / ((n−k)! k! 2^(n−k)), the coefficient of s^k in the
        /// reverse Bessel polynomial of order n. For n = 2 this gives 3, 3, 1, and the division is
        /// exact.
        /// </summary>
        private void GetLBessel(int n)
        {
            for (int k = 0; k < n + 1; k++)
            {
                long retA = Fact(2 * n - k);
                long retD = Fact(n - k);
                long retC = Fact(k);
                long retE = (long)Math.Pow(2, (n - k));
                long ret = retA / (retD * retC * retE);
                _bln[k] = (int)ret;
            }
        }
        /// <summary>
        /// This is the same computation as GetLBessel, but it stores the coefficients in _bhn for
        /// the high corner.
        /// </summary>
        private void GetHBessel(int n)
        {
            for (int k = 0; k < n + 1; k++)
            {
                long retA = Fact(2 * n - k);
                long retD = Fact(n - k);
                long retC = Fact(k);
                long retE = (long)Math.Pow(2, (n - k));
                long ret = retA / (retD * retC * retE);
                _bhn[k] = (int)ret;
            }
        }
        /// <summary>
        /// 计算低频带衰减值
        /// </summary>
        /// <param name="frep">当前频率</param>
        /// <param name="cFrep">截止频率</param>
        /// <param name="n">最大幕数</param>
        private double GetLy(double frep, double cFrep, int n , FilterType ftype)
        {
            double p = 1 / 2.0;
            // s is the power of x: 2n for Butterworth, and for Linkwitz-Riley n rounded down to
            // even by integer division (n = 3 gives 2). The Linkwitz-Riley result is doubled
            // below.
            double s = 2 * n;
            if (ftype == FilterType.LinkwitzRiley)
                s = (n / 2) * 2;
            // Frequency over cutoff, so attenuation grows as frequency rises above cFrep.
            double x = frep / cFrep;
            double Ew = 0;
            double Ew1 = 0;
            double Ew2 = 0;
            double Ew3 = 0;
            switch (ftype)
            {
                // Evaluates the Bessel polynomial at jx. Even powers form the real part and odd
                // powers the imaginary part, with signs following j^k: k mod 4 of 0 or 1 is
                // positive, 2 or 3 negative. Dividing the magnitude by the constant coefficient
                // gives 0 dB at x = 0.
                case FilterType.Bessel:
                    // x is rounded to 3 decimals here and to 4 in GetHy.
                    x = Math.Round(frep / cFrep, 3);
                    double Fw2 = 0;
                    double Fw3 = 0;
                    for (int k = 0; k <= n; k++)
                        if (k % 2 == 0)
                        {
                            if (k % 4 == 0)
                                Fw2 += _bln[k] * Math.Pow(x, k);
                            else
                                Fw2 = Fw2 - _bln[k] * Math.Pow(x, k);
                        }
                    for (int k = 1; k <= n; k += 2)
                        if ((k - 1) % 4 == 0)
                            Fw3 += _bln[k] * Math.Pow(x, k);
                        else
                            Fw3 = Fw3 - _bln[k] * Math.Pow(x, k);
                    double Fw = Math.Pow(Fw2, 2) + Math.Pow(Fw3, 2);
                    double Fw1 = Math.Sqrt(Fw);
                    double berrsel = Fw1 / _bln[0];
                    Ew = Math.Log(berrsel, 10);
                    Ew1 = -20 * Ew;
                    break;
                // Computes −20·log10(sqrt(1 + x^s)); with order 2 at x = 1 this is about −3.01 dB.
                case FilterType.Butterworth:
                    Ew2 = 1 + Math.Pow(x, s);
                    Ew = Math.Pow(Ew2, p);
                    Ew3 = Math.Log(Ew, 10);
                    Ew1 = -20 * Ew3;
                    break;
                // Same as Butterworth but doubled: order 4 gives s = 4 and about −6.02 dB at x =
                // 1.
                case FilterType.LinkwitzRiley:
                    Ew2 = 1 + Math.Pow(x, s);
                    Ew = Math.Pow(Ew2, p);
                    Ew3 = Math.Log(Ew, 10);
                    Ew1 = -20 * Ew3 * 2;
                    break;
            }
            // Filter types without a case return 0 dB.
            return Ew1;
        }
        /// <summary>
        /// 计算高频带衰减值
        /// </summary>
        /// <param name="frep">当前频率</param>
        /// <param name="cFrep">截止频率</param>
        /// <param name="n">最大幕数</param>
        private double GetHy(double frep, double cFrep, int n, FilterType ftype)
        {
            double p = 1 / 2.0;
            double s = 2 * n;
            if (ftype == FilterType.LinkwitzRiley)
                s = (n / 2) * 2;
            // The ratio is inverted, so attenuation grows as frequency falls below cFrep, and the
            // same formulas give the high corner's slope.
            double x = cFrep / frep;
            double Ew = 0;
            double Ew1 = 0;
            double Ew2 = 0;
            double Ew3 = 0;
            switch (ftype)
            {
                case FilterType.Bessel:
                    x = Math.Round(cFrep / frep, 4);
                    double Fw2 = 0;
                    double Fw3 = 0;
                    for (int k = 0; k <= n; k++)
                        if (k % 2 == 0)
                        {
                            if (k % 4 == 0)
                                Fw2 += _bhn[k] * Math.Pow(x, k);
                            else
                                Fw2 = Fw2 - _bhn[k] * Math.Pow(x, k);
                        }
                    for (int k = 1; k <= n; k += 2)
                        if ((k - 1) % 4 == 0)
                            Fw3 += _bhn[k] * Math.Pow(x, k);
                        else
                            Fw3 = Fw3 - _bhn[k] * Math.Pow(x, k);
                    double Fw = Math.Pow(Fw2, 2) + Math.Pow(Fw3, 2);
                    double Fw1 = Math.Sqrt(Fw);
                    double berrsel = Fw1 / _bhn[0];
                    Ew = Math.Log(berrsel, 10);
                    Ew1 = -20 * Ew;
                    break;
                case FilterType.Butterworth:
                    Ew2 = 1 + Math.Pow(x, s);
                    Ew = Math.Pow(Ew2, p);
                    Ew3 = Math.Log(Ew, 10);
                    Ew1 = -20 * Ew3;
                    break;
                case FilterType.LinkwitzRiley:
                    Ew2 = 1 + Math.Pow(x, s);
                    Ew = Math.Pow(Ew2, p);
                    Ew3 = Math.Log(Ew, 10);
                    Ew1 = -20 * Ew3 * 2;
                    break;
            }
            return Ew1;
        }
        //计算X冲低衰减曲线
        private Point[] UpdateXCurve()
        {
            // Samples one frequency per pixel column (step x = 1) from GridRect.Left. A grid 600
            // px wide gives 605 samples, and the last five all sit at GridRect.Right.
            long i = 0, j = 0;
            long x = 0 + 1;
            int point = (int)Math.Ceiling((double)(GridRect.Right - GridRect.Left) / x);
            point = point + _mFilterNum;
            double[] py = new double[point];//每个频段的衰减
            //计算衰减频率
            for (j = 0, i = GridRect.Left; j < point; i += x, j++)
            {
                if (i > GridRect.Right)
                    i = GridRect.Right;
                 py[j] = GetF((int)(i));
            }
            // Sorting puts the samples, and so the returned points, in ascending frequency order.
            Array.Sort(py);//升序排列
            double[] f1 = new double[point];
            for (j = 0; j < f1.Length; j++)
                f1[j] = 0;
            int count = (int)Math.Ceiling((double)((GetX(_highFrep) - GridRect.Left)) / x);
            double Hy = 0;
            double Ly = 0;
            //默认是bessel
            GetHBessel(_highOct); 
            // Both coefficient tables are refreshed from the current orders on every call, before
            // any Bessel evaluation reads them.
            GetLBessel(_lowOct);
            for (j = 0; j < point; j++)
            {
                Hy = 0;
                Ly = 0;
                // A corner adds its attenuation only while its flag is true. With both flags
                // false, every point lies at 0 dB.
                if (_hBypass)
                    Hy = GetHy(py[j], _highFrep, _highOct, _hFilterType);
                if (_lBypass)
                    Ly = GetLy(py[j], _lowFrep, _lowOct, _lFilterType);
                // The two corner curves are summed in dB.
                f1[j] = Hy + Ly;
            }
            Point[] p = new Point[point];
            // Each sample becomes one point, with X from its frequency and Y from its dB value.
            // The array length equals the sample count, clamped samples included.
            for (j = 0; j < f1.Length; j++)
            {
                p[j].X = (int)GetX( py[j]);
                p[j].Y = (int)GetY(f1[j]);
            }
             return p;
        }
        #endregion
        /// <summary>
        /// Assigning this public field directly skips the subscriptions made by the GeqParam
        /// setter.
        /// </summary>
        public Equalizer_G geqParam;




        public Equalizer_G GeqParam
        {
            get
            {
                return geqParam;
            }
            set
            {
                if (geqParam != value)
                {
                    // Unbinding runs while geqParam still refers to the old object, whose gain
                    // list is walked to detach each handler.
                    UnBindToParam();
                    geqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        protected void BindToParam()
        {
            if (geqParam != null)
            {
                // The base receives QegFilter and ByPassAll first. The markers are then rebuilt
                // and the control points updated for the new parameter.
                FilterParamList = QegFilter;
                ParamByPassAll = geqParam.ByPassAll;
                for(int i = 0;i < geqParam.GEQGain.Count;i++)
                    geqParam.GEQGain[i].PropertyChanged += new PropertyChangedEventHandler(GEQ_PropertyChanged);
                // ByPassAll gets two handlers. GEQ_PropertyChanged resets every band and
                // refreshes, and ByPassAll_PropertyChanged passes the new flag to the base.
                geqParam.ByPassAll.PropertyChanged += new PropertyChangedEventHandler(GEQ_PropertyChanged);
                geqParam.ByPassAll.PropertyChanged += new PropertyChangedEventHandler(ByPassAll_PropertyChanged);
                geqParam.Bandwidth.PropertyChanged += new PropertyChangedEventHandler(GEQ_PropertyChanged);
                geqParam.FlattenAll.PropertyChanged += new PropertyChangedEventHandler(Filterall_PropertyChanged);
                InitEqCircularPointList();
                UpdateCtrlPoints();
            }
        }

        protected void UnBindToParam()
        {
            if (geqParam != null)
            {
                // The detach loop walks GEQGain again, so it reaches the same handlers only if the
                // list still holds the items it held at bind time.
                FilterParamList = null;
                ParamByPassAll = null;
                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                    geqParam.GEQGain[i].PropertyChanged -= new PropertyChangedEventHandler(GEQ_PropertyChanged);
                geqParam.ByPassAll.PropertyChanged -= new PropertyChangedEventHandler(GEQ_PropertyChanged);
                geqParam.ByPassAll.PropertyChanged -= new PropertyChangedEventHandler(ByPassAll_PropertyChanged);
                geqParam.Bandwidth.PropertyChanged -= new PropertyChangedEventHandler(GEQ_PropertyChanged);
                geqParam.FlattenAll.PropertyChanged -= new PropertyChangedEventHandler(Filterall_PropertyChanged);
            }
        }
        private void Filterall_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool isChecked = geqParam.FlattenAll.Value;
            // Only a change to true acts; clearing FlattenAll leaves the gains as they are. Each
            // gain is set to 0 through its Value property, then ChangeAll is raised.
            if (!isChecked)
                return;
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
                geqParam.GEQGain[i].Value = 0;
            IsChangeAll = true;
        }
        private void GEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue)
            {
                INotifyValue iNotify = sender as INotifyValue;
                // Bandwidth and ByPassAll affect every band, so every QegFilter entry is reset.
                // Any other sender is matched by reference against each entry's Gain, and the
                // first match is reset and becomes the current band.
                if (iNotify == geqParam.Bandwidth || iNotify == geqParam.ByPassAll)
                {
                    for (int i = 0; i < this.QegFilter.Count; i++)
                        ResetCurrentMidEq(this.QegFilter[i], i);
                }
                else
                {
                    for (int i = 0; i < this.QegFilter.Count; i++)
                    {

                        if (iNotify == this.QegFilter[i].Gain)
                        {
                            ResetCurrentMidEq(this.QegFilter[i], i);
                            this.CurrentEqIndex = i;
                            break;
                        }
                    }
                }
            }
            // The refresh runs for every sender, including senders that are not INotifyValue.
            UpdateControl();
        }

        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ChangeAll = true;
            // The cast requires the sender to be a NotifyValue<bool>; any other sender throws
            // InvalidCastException.
            BypassAll = ((NotifyValue<bool>)sender).Value;
        } 
        #region DiagramEvent
        protected override void UpdateLinePoints()
        {
            // The base call runs first and LinePoints is reassigned afterward, so LinePoints ends
            // up holding the crossover curve.
            base.UpdateLinePoints();
            UpdateXoverLinePoints();
        }
        private void UpdateXoverLinePoints()
        {
            LinePoints = UpdateXCurve();
        }
        private void GetXoverAbParam(Topo_S.FilterType_e filterType, out float a, out int b)
        {
            a = 50f / 5000f;
            b = 20;
            switch (filterType)
            {
                case Topo_S.FilterType_e.bqLinkwitzRiley2:
                    a = 100f / 5000f; b = 20;
                    break;
                case Topo_S.FilterType_e.bqLinkwitzRiley4:
                    a = 200f / 5000f; b = 20;
                    break;
                case Topo_S.FilterType_e.bqLinkwitzRiley6:
                    a = 300f / 5000f; b = 20;
                    break;
                case Topo_S.FilterType_e.bqLinkwitzRiley8:
                    a = 400f / 5000f; b = 20;
                    break;
                case Topo_S.FilterType_e.bqBessel1:
                    a = 50f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqBessel2:
                    a = 100f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqBessel3:
                    a = 150f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqBessel4:
                    a = 200f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqBessel5:
                    a = 250f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqBessel6:
                    a = 300f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqBessel7:
                    a = 350f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqBessel8:
                    a = 400f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth1:
                    a = 50f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth2:
                    a = 100f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth3:
                    a = 150f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth4:
                    a = 200f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth5:
                    a = 250f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth6:
                    a = 300f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth7:
                    a = 350f / 5000f; b = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth8:
                    a = 400f / 5000f; b = 40;
                    break;
            }
        }
        private void GetFilterPoints(Point[] points, MonoFilter filter, bool isHighPass)
        {
            if (filter.ByPass.Value)
                return;
            float a;
            int adjustDegree;
            GetXoverAbParam(filter.SubType.Value, out a, out adjustDegree);
            Point p1 = new Point((int)GetX(1000), (int)GetY(0));
            Point p2 = new Point((int)GetX( filter.Freq.Value), (int)GetY(filter.Gain.Value / GetMultiple(LevelDecimalOffset)));
            int deviation = p2.Y - p1.Y;
            for (int i = 0; i < points.Length; i++)
                points[i].Y += deviation;
            if (isHighPass)
            {
                p2.X = (p2.X - GridValueRect.Left);
                p2.X -= adjustDegree;
                int idx = p2.X > 0 ? p2.X : 0;
                for (int i = idx; i < points.Length; i++)
                {
                    float offset = a * (float)Math.Pow(i - p2.X, 2) * 0.5f;
                    points[i].Y += (int)offset;
                }
            }
            else
            {
                p2.X = p2.X + (adjustDegree - GridValueRect.Left);
                int idx = p2.X < points.Length - 1 ? p2.X : points.Length - 1;
                for (int i = idx; i >= 0; i--)
                {
                    float offset = a * (float)Math.Pow(p2.X-i , 2) * 0.5f;
                    points[i].Y += (int)offset;
                }
            }
        }
        #endregion
        #region OverrideFunc
        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Only a marker with Ismidnumber 0 edits a gain. GetD's result is scaled by 100 and
            // converted with Convert.ToInt16, which rounds to nearest with ties to even, so −3.456
            // becomes −346. It throws OverflowException outside the short range, and the method
            // always returns true.
            if(MouseEq != null &&MouseEq.Ismidnumber == 0)
                geqParam.GEQGain[MouseEq.Band].Value = Convert.ToInt16((GetD(e.Location.Y) * 100));
            return true;
        }
        protected override void OnMouseDown( MouseEventArgs e)
        {
            // The base handler runs first, then every marker is hit-tested against its square
            // bounding box. Markers come in threes per band, so marker 7 selects band 2. The loop
            // does not stop at a hit, so the last overlapping marker wins, and each hit sets
            // CurrentEqIndex again.
            base.OnMouseDown(e);
            //设置CURRENT_INDEX
            for (int i = 0; i < EqCircularPointList.Count(); i++)
            {
                EqCircularPointS p = EqCircularPointList[i];
                if (p.Location.X <= e.X && p.Location.X + p.Diameter >= e.X && p.Location.Y <= e.Y && p.Location.Y + p.Diameter >= e.Y)
                    CurrentEqIndex = i / 3;
            }
        }
        #endregion
    }
}
