/*
 * Draws the summed response of a list of peaking filters on the EqDiagramBase grid and lets the
 * user pick their control points with the mouse. ResetCurrentMidEq caches each filter's dB curve,
 * one value per pixel column, in _bandDb. UpdateLinePoints adds up the cached curves of filters
 * that are not bypassed to build LinePoints, and UpdateCtrlPoints places three points per filter.
 * UpdateControl runs these steps after a parameter change. Draw rebuilds the whole cache whenever
 * the band count or the grid width no longer matches it. The mouse handlers record the pressed
 * point in MouseEq and hand drags to OnLeftMouseMove, which subclasses override.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Diagram 上一个滤波器的控制点：Ismidnumber 0 为中心点（频率/增益），-1、1 为左右两侧的带宽点
    /// </summary>
    public class EqCircularPointS
    {
        /// <summary>
        /// Index into FilterParamList of the filter this point belongs to.
        /// </summary>
        public int Band { get; set; }

        /// <summary>
        /// UpdateCtrlPoints multiplies this by the bandwidth offset, so 0 stays on the centre while
        /// -1 and 1 land on the left and right of it.
        /// </summary>
        public int Ismidnumber { get; set; }

        /// <summary>
        /// 外接正方形的左上角
        /// </summary>
        public Point Location { get; set; }

        public int Diameter { get; set; }
    }

    /// <summary>
    /// 按 FilterParamList 中的滤波器（频率、增益、带宽、ByPass）画出各自的曲线与叠加曲线，并提供拖动用的控制点。
    /// 增益按 LevelDecimalOffset、带宽（倍频程）按 QValueDecimalOffset 缩放；每个滤波器在 EqCircularPointList 中占三个点。
    /// </summary>
    public class EqDiagram : EqDiagramBase
    {
        /// <summary>
        /// 带宽点与中心点的距离：20 像素加每倍频程 10 像素（与 PeqDiagram 拖动带宽的换算一致）
        /// </summary>
        private const int SubPointBaseOffset = 20;
        private const int SubPointPixelsPerOctave = 10;
        private const int MidDiameter = 10;
        private const int SubDiameter = 8;

        /// <summary>
        /// Holds three entries per displayed filter in band order (left, centre, right), and is
        /// rebuilt whenever its length stops matching BandCount * 3.
        /// </summary>
        private readonly List<EqCircularPointS> _eqCircularPointList = new List<EqCircularPointS>();

        /// <summary>
        /// 每个滤波器在每一列像素上的 dB
        /// </summary>
        private double[][] _bandDb = new double[0][];

        /// <summary>
        /// 当前选中的滤波器
        /// </summary>
        protected int GdCurrentEqIndex = -1;

        /// <summary>
        /// 增益的小数位数（2：1500 为 15 dB）
        /// </summary>
        protected int LevelDecimalOffset = 2;

        /// <summary>
        /// 带宽的小数位数（2：200 为 2 倍频程）
        /// </summary>
        protected int QValueDecimalOffset = 2;

        /// <summary>
        /// 显示的滤波器个数，0 为全部
        /// </summary>
        protected int SegmentNumber;

        /// <summary>
        /// 为 true 时下一次 UpdateControl 重算所有滤波器的曲线
        /// </summary>
        protected bool ChangeAll;

        /// <summary>
        /// 全部直通：只画 0 dB 直线
        /// </summary>
        protected bool BypassAll;

        /// <summary>
        /// 是否显示当前滤波器的带宽点
        /// </summary>
        protected bool IsShowSubCtrlPoint = true;

        /// <summary>
        /// 叠加曲线，从 GridRect.Left 起每列像素一个点
        /// </summary>
        protected Point[] LinePoints = new Point[0];

        protected List<Filter> FilterParamList;

        protected NotifyValue<bool> ParamByPassAll;

        /// <summary>
        /// 鼠标按下时所在的控制点
        /// </summary>
        protected EqCircularPointS MouseEq;

        public EqDiagram()
        {
            // 基类自带的示意滤波器不用
            FilterNum = 0;
        }

        protected IList<EqCircularPointS> EqCircularPointList => _eqCircularPointList;

        /// <summary>
        /// 画出每个滤波器自己的曲线
        /// </summary>
        public bool IsDrawSubType { get; set; }

        /// <summary>
        /// 在中心点旁写出滤波器序号
        /// </summary>
        public bool IsDrawText { get; set; }

        /// <summary>
        /// 各滤波器的颜色，按序号循环使用
        /// </summary>
        public List<Color> EqColorList { get; set; }

        /// <summary>
        /// The number of filters in use: all of FilterParamList, or only the first SegmentNumber of
        /// them when SegmentNumber is positive. It is 0 when no list is set, which makes every band
        /// loop do nothing.
        /// </summary>
        private int BandCount
        {
            get
            {
                if (FilterParamList == null) return 0;
                return SegmentNumber > 0 ? Math.Min(SegmentNumber, FilterParamList.Count) : FilterParamList.Count;
            }
        }

        /// <summary>
        /// True when either the local BypassAll flag or the bound ParamByPassAll value is set; a
        /// null binding counts as false.
        /// </summary>
        private bool IsAllBypassed => BypassAll || (ParamByPassAll != null && ParamByPassAll.Value);

        /// <summary>
        /// Bandwidth in octaves, found by dividing QValue by GetMultiple(QValueDecimalOffset). It
        /// is kept at 0.01 or more so the Q formula in ResetCurrentMidEq never divides by 2^0 − 1 =
        /// 0.
        /// </summary>
        private double GetBandwidth(Filter filter)
        {
            return Math.Max(filter.QValue.Value / (double)GetMultiple(QValueDecimalOffset), 0.01);
        }

        /// <summary>
        /// Gain in dB, scaled from the stored integer the same way but with LevelDecimalOffset.
        /// </summary>
        private double GetGain(Filter filter)
        {
            return filter.Gain.Value / (double)GetMultiple(LevelDecimalOffset);
        }

        /// <summary>
        /// 重算第 index 个滤波器的曲线（峰值滤波，带宽 N 倍频程对应 Q = √(2^N) / (2^N − 1)）
        /// </summary>
        protected void ResetCurrentMidEq(Filter filter, int index)
        {
            // A negative index has no slot. A larger index grows the cache and leaves any skipped
            // slots null, and UpdateLinePoints skips those.
            if (index < 0) return;
            if (_bandDb.Length <= index)
                Array.Resize(ref _bandDb, index + 1);
            // One entry per pixel column from GridRect.Left to GridRect.Right inclusive, the same
            // count that LinePoints uses.
            var columns = GridRect.Width + 1;
            var freqs = new double[columns];
            for (var i = 0; i < columns; i++)
                freqs[i] = GetF(GridRect.Left + i);
            var db = new double[columns];
            // Worked values: 1 octave gives pow 2 and Q = 1.414 / 1 ≈ 1.41; 2 octaves give pow 4
            // and Q = 2 / 3 ≈ 0.67; the 0.01 floor gives Q ≈ 144.
            var pow = Math.Pow(2, GetBandwidth(filter));
            // The db array filled through ref is what gets cached as this band's curve.
            UpdateBiquad(filter.Freq.Value, GetGain(filter), Math.Sqrt(pow) / (pow - 1), freqs, ref db);
            _bandDb[index] = db;
        }

        /// <summary>
        /// 为每个滤波器建立三个控制点（左带宽点、中心点、右带宽点）
        /// </summary>
        protected void InitEqCircularPointList()
        {
            // Clearing first keeps exactly three points per band even after the filter count
            // changes.
            _eqCircularPointList.Clear();
            for (var band = 0; band < BandCount; band++)
            {
                _eqCircularPointList.Add(new EqCircularPointS { Band = band, Ismidnumber = -1, Diameter = SubDiameter });
                _eqCircularPointList.Add(new EqCircularPointS { Band = band, Ismidnumber = 0, Diameter = MidDiameter });
                _eqCircularPointList.Add(new EqCircularPointS { Band = band, Ismidnumber = 1, Diameter = SubDiameter });
            }
        }

        /// <summary>
        /// 按滤波器参数放置控制点；不显示的带宽点与中心点重合
        /// </summary>
        protected void UpdateCtrlPoints()
        {
            // Rebuilds the list when the filter count or SegmentNumber has changed since the last
            // call.
            if (_eqCircularPointList.Count != BandCount * 3)
                InitEqCircularPointList();
            foreach (var p in _eqCircularPointList)
            {
                var filter = FilterParamList[p.Band];
                var x = (int)GetX(filter.Freq.Value);
                var y = (int)GetY(GetGain(filter));
                // Only the selected filter's side points move out. For other filters they stay on
                // the centre, where Draw does not paint them and HitPoint ignores them.
                if (p.Ismidnumber != 0 && IsShowSubCtrlPoint && p.Band == GdCurrentEqIndex)
                    x += p.Ismidnumber * (int)(SubPointBaseOffset + GetBandwidth(filter) * SubPointPixelsPerOctave);
                // Location is the top-left of the bounding square, so half the diameter is
                // subtracted: a centre point at (200, 100) with diameter 10 gets (195, 95).
                p.Location = new Point(x - p.Diameter / 2, y - p.Diameter / 2);
            }
        }

        /// <summary>
        /// 按叠加后的 dB 计算 LinePoints
        /// </summary>
        protected virtual void UpdateLinePoints()
        {
            var columns = GridRect.Width + 1;
            var points = new Point[columns];
            var allBypassed = IsAllBypassed;
            for (var i = 0; i < columns; i++)
            {
                double db = 0;
                // When everything is bypassed, every column stays at 0 dB and the result is a flat
                // line. Otherwise the cached curves are added, skipping bypassed filters and any
                // curve that is missing or was computed for a different grid width.
                if (!allBypassed)
                    for (var band = 0; band < BandCount && band < _bandDb.Length; band++)
                        if (_bandDb[band] != null && _bandDb[band].Length == columns && !FilterParamList[band].ByPass.Value)
                            db += _bandDb[band][i];
                var y = (int)GetY(db);
                // y is clamped into GridRect, so a large boost or cut runs along the grid edge
                // instead of leaving it.
                points[i] = new Point(GridRect.Left + i, Math.Max(GridRect.Top, Math.Min(GridRect.Bottom, y)));
            }
            LinePoints = points;
        }

        /// <summary>
        /// 参数改变后刷新曲线与控制点
        /// </summary>
        protected void UpdateControl()
        {
            // Without ChangeAll only the curves already cached are used, so a changed band must be
            // recomputed with ResetCurrentMidEq before this call.
            if (ChangeAll)
            {
                ResetAllBands();
                // Cleared after the rebuild so the next call reuses the cache.
                ChangeAll = false;
            }
            UpdateLinePoints();
            UpdateCtrlPoints();
            Invalidate();
        }

        private void ResetAllBands()
        {
            // A fresh array sized to BandCount drops the curves of filters that are no longer
            // shown.
            _bandDb = new double[BandCount][];
            for (var band = 0; band < BandCount; band++)
                ResetCurrentMidEq(FilterParamList[band], band);
        }

        /// <summary>
        /// 左键拖动控制点；返回 true 表示已处理
        /// </summary>
        protected virtual bool OnLeftMouseMove(MouseEventArgs e)
        {
            return false;
        }

        /// <summary>
        /// Colours repeat by index, so with three colours band 4 uses EqColorList[1]; without a
        /// list every band uses LinePen's colour.
        /// </summary>
        private Color GetBandColor(int band)
        {
            if (EqColorList != null && EqColorList.Count > 0)
                return EqColorList[band % EqColorList.Count];
            return LinePen.Color;
        }

        protected override void Draw(Graphics g)
        {
            // Nothing is drawn until a filter list is set, because the index lookups below depend
            // on it.
            if (FilterParamList == null) return;
            // 尺寸改变后各列的频率不同，须整体重算
            var columns = GridRect.Width + 1;
            // This check also catches a changed band count and null slots left by
            // ResetCurrentMidEq.
            if (_bandDb.Length != BandCount || Array.Exists(_bandDb, db => db == null || db.Length != columns))
                ResetAllBands();
            // Line and control points are rebuilt on every paint, so they follow resizes and
            // selection changes even without UpdateControl.
            UpdateLinePoints();
            UpdateCtrlPoints();

            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (IsDrawSubType)
                for (var band = 0; band < BandCount; band++)
                {
                    if (FilterParamList[band].ByPass.Value) continue;
                    var sub = new Point[columns];
                    for (var i = 0; i < columns; i++)
                        sub[i] = new Point(GridRect.Left + i, Math.Max(GridRect.Top, Math.Min(GridRect.Bottom, (int)GetY(_bandDb[band][i]))));
                    // The selected band's pen is cloned so that disposing it at the end of the
                    // using block leaves the shared CurrentLinePen intact.
                    using (var pen = band == GdCurrentEqIndex ? (Pen)CurrentLinePen.Clone() : new Pen(GetBandColor(band)))
                        g.DrawLines(pen, sub);
                }

            // DrawLines needs at least two points.
            if (LinePoints.Length > 1)
            {
                var zeroY = (int)GetY(0);
                using (var path = new GraphicsPath())
                {
                    // The path drops from the 0 dB line to the first point, follows the curve,
                    // then returns to 0 dB. The fill therefore covers the area between the curve
                    // and 0 dB, above it for boosts and below it for cuts.
                    path.AddLine(new Point(LinePoints[0].X, zeroY), LinePoints[0]);
                    path.AddLines(LinePoints);
                    path.AddLine(LinePoints[LinePoints.Length - 1], new Point(LinePoints[LinePoints.Length - 1].X, zeroY));
                    path.CloseFigure();
                    // Diaphaneity is the alpha value of the fill.
                    using (var brush = new SolidBrush(Color.FromArgb(Diaphaneity, FillPathColor)))
                        g.FillPath(brush, path);
                }
                using (var pen = new Pen(SurroundLine, SurroundLineWidth))
                    g.DrawLines(pen, LinePoints);
            }

            foreach (var p in _eqCircularPointList)
            {
                var filter = FilterParamList[p.Band];
                var rect = new Rectangle(p.Location, new Size(p.Diameter, p.Diameter));
                if (p.Ismidnumber == 0)
                {
                    // A bypassed filter, or every filter when all are bypassed, gets a gray centre
                    // point.
                    var color = filter.ByPass.Value || IsAllBypassed ? Color.Gray : GetBandColor(p.Band);
                    using (var brush = new SolidBrush(color))
                        g.FillEllipse(brush, rect);
                    if (p.Band == GdCurrentEqIndex)
                        g.DrawEllipse(CurrentLinePen, rect);
                    // The label is the one-based band number, placed just above and to the right
                    // of the point.
                    if (IsDrawText)
                        using (var brush = new SolidBrush(MarkForeColor))
                            g.DrawString((p.Band + 1).ToString(), Font, brush, rect.Right, rect.Top - Font.Height);
                }
                else if (IsShowSubCtrlPoint && p.Band == GdCurrentEqIndex)
                {
                    g.DrawEllipse(CurrentLinePen, rect);
                }
            }
        }

        /// <summary>
        /// Returns the visible control point whose bounding square contains pt, skipping hidden
        /// side points. Where hits overlap, a side point replaces a centre point, but a later
        /// centre point never replaces an earlier hit, so the first centre point in list order
        /// wins.
        /// </summary>
        private EqCircularPointS HitPoint(Point pt)
        {
            EqCircularPointS hit = null;
            foreach (var p in _eqCircularPointList)
            {
                if (p.Ismidnumber != 0 && !(IsShowSubCtrlPoint && p.Band == GdCurrentEqIndex))
                    continue;
                if (new Rectangle(p.Location, new Size(p.Diameter, p.Diameter)).Contains(pt))
                {
                    // 带宽点压在中心点上时优先
                    if (hit == null || p.Ismidnumber != 0)
                        hit = p;
                }
            }
            return hit;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press selects a point, and MouseEq stays null when the press misses
            // every point.
            if (e.Button == MouseButtons.Left)
                MouseEq = HitPoint(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // While a point is held, moves go to OnLeftMouseMove and the cursor is left alone.
            if (e.Button == MouseButtons.Left && MouseEq != null)
            {
                OnLeftMouseMove(e);
                return;
            }
            var hit = HitPoint(e.Location);
            // Hover cursor: SizeAll over a centre point, which carries frequency and gain, and
            // SizeWE over a side point, whose offset from the centre is horizontal.
            Cursor = hit == null ? Cursors.Default : hit.Ismidnumber == 0 ? Cursors.SizeAll : Cursors.SizeWE;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing any button ends the drag.
            MouseEq = null;
            base.OnMouseUp(e);
        }
    }
}
