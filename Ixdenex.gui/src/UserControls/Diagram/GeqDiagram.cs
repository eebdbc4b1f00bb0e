/*
 * Draws a graphic-equalizer response on the EqDiagram base and can bend it with two crossover
 * corners. Setting GeqParam subscribes to every band gain and to ByPassAll, Bandwidth and
 * FlattenAll. It also points the base at the QegFilter list and rebuilds the circle handles.
 * Setting XoverParam subscribes to the fields of both crossover corners. Value changes flow into
 * GEQ_PropertyChanged or the crossover handler, which reset the affected band curves and call
 * UpdateControl. Mouse input flows the other way: a click selects a band through CurrentEqIndex,
 * and a drag writes that band's gain back into GeqParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Ixdenex.bas.DspParams;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.gui.Lib;
using Core = Ixdenex.bas.Core;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// G-Lib的GUI Diagram
    /// </summary>
    [Serializable]
    public class GeqDiagram : EqDiagram
    {
        /// <summary>
        /// G-Lib的 GUI Diagram 的默认大小
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        protected override Size DefaultSize
        {
            // The default is 650 by 186 with the current Margin subtracted on each axis, so larger
            // margins shrink the default client area.
            get { return new Size(650 - Margin.Left - Margin.Right, 186 - Margin.Top - Margin.Bottom); }
        }

        #region 属性

        /// <summary>
        /// Selected band. It starts at 0, so it always names a position in QegFilter and has no
        /// "nothing selected" value.
        /// </summary>
        private int _currentEqIndex;

        /// <summary>
        /// 当前选择的GUI节点的索引。
        /// </summary>
        public int CurrentEqIndex
        {
            get { return _currentEqIndex; }
            // CurrentEqIndexChanged is raised on every assignment, even when the value is
            // unchanged, and before the band is redrawn. Whenever QegFilter has entries the value
            // must be a valid index into it, because it is read back without a range check. With
            // an empty or null list, only the index and the event change.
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
        /// 设置此属性为true，则表示带宽及bypass改变了。重置所有滤波曲线。
        /// </summary>
        public bool IsChangeAll
        {
            set
            {
                ChangeAll = true;
            }
        }

        /// <summary>
        /// 当前节点发生变化。
        /// </summary>
        public event EventHandler CurrentEqIndexChanged;

        #endregion

        #region Xover

        /// <summary>
        /// Crossover corners whose shaping is layered on the GEQ curve; null means no crossover
        /// shaping.
        /// </summary>
        private XOVER _xoverParam;

        /// <summary>
        /// 分频参数
        /// </summary>
        public XOVER XoverParam
        {
            get
            {
                return _xoverParam;
            }
            set
            {
                // A swap moves the PropertyChanged subscriptions from the old corners to the new
                // ones, so the old object stops triggering refreshes. Invalidate repaints even
                // when the new value is null.
                if (_xoverParam != value)
                {
                    UnBindToxoverParam();
                    _xoverParam = value;
                    BindToxoverParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// This must remove exactly the eight handlers that BindToxoverParam adds; otherwise a
        /// released XOVER would keep refreshing this control.
        /// </summary>
        private void UnBindToxoverParam()
        {
            if (_xoverParam != null)
            {
                _xoverParam.LowCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                _xoverParam.LowCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                _xoverParam.LowCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                _xoverParam.LowCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;
                _xoverParam.HighCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                _xoverParam.HighCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                _xoverParam.HighCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                _xoverParam.HighCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;
            }
        }

        private void BindToxoverParam()
        {
            if (_xoverParam != null)
            {
                _xoverParam.LowCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
                _xoverParam.LowCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
                _xoverParam.LowCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
                _xoverParam.LowCorner.SubType.PropertyChanged += PEQ_PropertyChanged;
                _xoverParam.HighCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
                _xoverParam.HighCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
                _xoverParam.HighCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
                _xoverParam.HighCorner.SubType.PropertyChanged += PEQ_PropertyChanged;
            }
        }

        /// <summary>
        /// A change to bypass, frequency, gain or subtype on either corner needs only a full
        /// refresh; the band selection is not touched.
        /// </summary>
        private void PEQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateControl();
        }

        #endregion

        /// <summary>
        /// GEQ滤波参数
        /// </summary>
        public List<Filter> QegFilter = new List<Filter>();

        /// <summary>
        /// GEQ 的Gui Diagram构造函数
        /// </summary>
        public GeqDiagram()
        {
            // Hides the Q side handles, shows Q with no decimal places and sets the base
            // SegmentNumber to 31.
            IsShowSubCtrlPoint = false;
            QValueDecimalOffset = 0;
            SegmentNumber = 31;
        }

        #region Geq参数

        /// <summary>
        /// GEQ参数字段
        /// </summary>
        public Equalizer_G geqParam;

        /// <summary>
        /// GEQ参数
        /// </summary>
        public Equalizer_G GeqParam
        {
            get { return geqParam; }
            set
            {
                // Same swap pattern as XoverParam: unbind the old object, bind the new one, then
                // repaint.
                if (geqParam != value)
                {
                    UnBindToParam();
                    geqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 关联GeqParam和Gui对象
        /// </summary>
        protected void BindToParam()
        {
            // The base gets its filter list and ByPassAll before the handlers are attached.
            // InitEqCircularPointList then rebuilds the handles from the freshly assigned
            // FilterParamList, and UpdateCtrlPoints places them.
            if (geqParam != null)
            {
                FilterParamList = QegFilter;
                ParamByPassAll = geqParam.ByPassAll;

                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                {
                    geqParam.GEQGain[i].PropertyChanged += GEQ_PropertyChanged;
                }

                // ByPassAll gets two handlers, and they run in subscription order.
                // GEQ_PropertyChanged therefore resets every band before ByPassAll_PropertyChanged
                // copies the flag into the base BypassAll.
                geqParam.ByPassAll.PropertyChanged += GEQ_PropertyChanged;

                geqParam.ByPassAll.PropertyChanged += ByPassAll_PropertyChanged;


                geqParam.Bandwidth.PropertyChanged += GEQ_PropertyChanged;

                geqParam.FlattenAll.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Filterall_PropertyChanged);

                InitEqCircularPointList();
                UpdateCtrlPoints();
            }
        }
        /// <summary>
        /// 断开上一个GeqParam和Gui对象参数
        /// </summary>
        protected void UnBindToParam()
        {
            if (geqParam != null)
            {
                // FilterParamList and ParamByPassAll are cleared first, which detaches the base
                // from the old parameters before new ones are bound.
                FilterParamList = null;
                ParamByPassAll = null;

                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                {
                    geqParam.GEQGain[i].PropertyChanged -= GEQ_PropertyChanged;
                }
                geqParam.ByPassAll.PropertyChanged -= GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged -= ByPassAll_PropertyChanged;
                geqParam.Bandwidth.PropertyChanged -= GEQ_PropertyChanged;

                geqParam.FlattenAll.PropertyChanged -= Filterall_PropertyChanged;
            }
        }

        /// <summary>
        /// 清空所有GEQ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Filterall_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a true FlattenAll has an effect; a change to false is ignored. Every band gain
            // is set to 0, and IsChangeAll then makes the base redraw all curves. Unlike
            // PeqDiagram, this handler leaves the flag itself at true.
            Boolean isFilter = geqParam.FlattenAll.Value;
            if (!isFilter) return;
            for (var i = 0; i < geqParam.GEQGain.Count; i++)
            {
                geqParam.GEQGain[i].Value = 0;
            }

            IsChangeAll = true;

        }

        /// <summary>
        /// GEQ参数发生变化，刷新Diagram
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GEQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Bandwidth and ByPassAll affect every band, so all curves are reset. Any other sender
            // is looked up among the band gains by reference, and only the matching band is reset
            // and selected. A sender that matches nothing, or is not an INotifyValue, still
            // reaches the final UpdateControl.
            if (sender is INotifyValue)
            {
                var notifyValue = sender as INotifyValue;
                if (notifyValue == geqParam.Bandwidth || notifyValue == geqParam.ByPassAll)
                {
                    for (var i = 0; i < QegFilter.Count; i++)
                        ResetCurrentMidEq(QegFilter[i], i);
                }
                else
                {
                    for (var i = 0; i < QegFilter.Count; i++)
                        if (notifyValue == QegFilter[i].Gain)
                        {
                            ResetCurrentMidEq(QegFilter[i], i);
                            // Selecting the band runs the CurrentEqIndex setter, which resets this
                            // band again and calls UpdateControl before the call at the end of
                            // this method.
                            CurrentEqIndex = i;
                            break;
                        }
                }
            }
            UpdateControl();
        }
        /// <summary>
        /// ByPassAll发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ByPassAll_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // ChangeAll is set first so the base redraws every curve for the new bypass state. The
            // cast expects the NotifyValue<bool> behind ByPassAll; any other sender type throws
            // InvalidCastException.
            ChangeAll = true;
            base.BypassAll = ((NotifyValue<bool>)sender).Value;
        }
        #endregion

        #region 滤波曲线


        protected override void UpdateLinePoints()
        {
            // The order matters: GetFilterPoints adds offsets to the Y values the base has just
            // computed, so it has to run after them.
            base.UpdateLinePoints();
            UpdateXoverLinePoints();
        }

        private void UpdateXoverLinePoints()
        {
            if (_xoverParam != null)
            {
                // HighCorner goes through the branch that bends the columns at and left of its
                // frequency position; LowCorner goes through the branch that bends the columns to
                // its right. Each corner also shifts the whole curve by its gain, so the two
                // shifts add up. Every Y is then clamped into GridValueRect. For example, with Top
                // 10 and Bottom 170, a Y of 200 becomes 170 and a Y of -5 becomes 10.
                GetFilterPoints(LinePoints, _xoverParam.HighCorner, false);
                GetFilterPoints(LinePoints, _xoverParam.LowCorner, true);
                Rectangle rect = GridValueRect;
                for (var i = 0; i < LinePoints.Length; i++)
                {
                    LinePoints[i].Y = Math.Max(Math.Min(LinePoints[i].Y, rect.Bottom), rect.Top);
                }
            }
        }

        /// <summary>
        /// PEQ滤波器的类型对滤波曲线的影响参数。
        /// </summary>
        /// <param name="filterType"></param>
        /// <param name="a">输出值，a影响滤波曲线的大小</param>
        /// <param name="b">输出值，b影响滤波曲线的左右偏移值</param>
        void GetXoverAbParam(Core.Topo_S.FilterType_e filterType, out float a, out int b)
        {
            // Types not listed keep a = 0.01 and b = 20. Linkwitz-Riley types use b = 20 and
            // Bessel types use b = 40. In both families a rises by 0.01 per step of the number in
            // the type name, so bqBessel3 gives a = 0.03 and b = 40.
            a = 0.01f;
            b = 20;
            switch (filterType)
            {
                case Core.Topo_S.FilterType_e.bqLinkwitzRiley2:
                    a = 0.02f;
                    b = 20;
                    break;
                case Core.Topo_S.FilterType_e.bqLinkwitzRiley4:
                    a = 0.04f;
                    b = 20;
                    break;
                case Core.Topo_S.FilterType_e.bqLinkwitzRiley6:
                    a = 0.06f;
                    b = 20;
                    break;
                case Core.Topo_S.FilterType_e.bqLinkwitzRiley8:
                    a = 0.08f;
                    b = 20;
                    break;

                case Core.Topo_S.FilterType_e.bqBessel1:
                    a = 0.01f;
                    b = 40;
                    break;
                case Core.Topo_S.FilterType_e.bqBessel2:
                    a = 0.02f;
                    b = 40;
                    break;
                case Core.Topo_S.FilterType_e.bqBessel3:
                    a = 0.03f;
                    b = 40;
                    break;
                case Core.Topo_S.FilterType_e.bqBessel4:
                    a = 0.04f;
                    b = 40;
                    break;
                case Core.Topo_S.FilterType_e.bqBessel5:
                    a = 0.05f;
                    b = 40;
                    break;
                case Core.Topo_S.FilterType_e.bqBessel6:
                    a = 0.06f;
                    b = 40;
                    break;
                case Core.Topo_S.FilterType_e.bqBessel7:
                    a = 0.07f;
                    b = 40;
                    break;
                case Core.Topo_S.FilterType_e.bqBessel8:
                    a = 0.08f;
                    b = 40;
                    break;

            }
        }


        /// <summary>
        /// 得到滤波曲线的PATH
        /// </summary>
        /// <param name="points">滤波曲线点数组</param>
        /// <param name="filter"></param>
        /// <param name="isHighPass">是否对低音炮做截取。带通截取时无效</param>
        void GetFilterPoints(Point[] points, MonoFilter filter, Boolean isHighPass)
        {
            // A bypassed corner leaves the points untouched, including the vertical shift.
            if (filter.ByPass.Value)
                return;
            float a;
            int b;
            GetXoverAbParam(filter.SubType.Value, out a, out b);
            //根据滤波器的freq，将曲线结束截断
            Point p = new Point((int)(GetX(1000)), (int)(GetY(0)));

            // The vertical shift is the pixel distance between the corner's gain (divided by
            // GetMultiple(LevelDecimalOffset)) and zero on the grid.
            Point fp = new Point((int)(GetX(filter.Freq.Value)), (int)(GetY(filter.Gain.Value / GetMultiple(LevelDecimalOffset))));
            int shitfY = fp.Y - p.Y;

            //当前调整曲线的y坐标
            for (var i = 0; i < points.Length; i++)
            {
                points[i].Y += shitfY;
            }
            // Array indices are treated as pixel columns counted from GridValueRect.Left. The knee
            // sits b pixels left of the frequency column, and each column from there rightward
            // drops by a*(i-knee)^2/2, truncated. Example: frequency at x 150, Left 50, b 20 and a
            // 0.04 give a knee at 80; column 90 adds 2 px and column 130 adds 50 px. A knee below
            // 0 starts the loop at 0 with the curve already bent.
            if (isHighPass)
            {
                fp.X = fp.X - GridValueRect.Left;

                //高通滤波器可向左偏移
                fp.X -= b;

                int left = fp.X > 0 ? fp.X : 0;

                for (int i = left; i < points.Length; i++)
                {
                    float delatY = a * (float)Math.Pow(i - fp.X, 2) * 0.5f;
                    points[i].Y += (int)delatY;
                }
            }
            else//低通滤波器
            {
                // The knee sits b pixels right of the frequency column. Columns from min(knee,
                // last index) down to 0 drop by a*(knee-i)^2/2. Example: frequency at x 400, Left
                // 50, b 40 and a 0.02 give a knee at 390; column 380 adds 1 px and column 290 adds
                // 100 px. A negative knee skips the loop entirely.
                fp.X = fp.X + (b - GridValueRect.Left);

                int starti = fp.X < points.Length - 1 ? fp.X : points.Length - 1;
                //低通滤波器只能向右偏移
                for (int i = starti; i >= 0; i--)
                {
                    float delatY = a * (float)Math.Pow(fp.X - i, 2) * 0.5f;
                    points[i].Y += (int)delatY;
                }
            }
        }
        #endregion

        /// <summary>
        /// 在曲线上拖动鼠标时，更新参数。
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Only the middle handle (Ismidnumber 0) moves a gain; side handles are ignored.
            // GeqParam must be set, and MouseEq.Band must index GEQGain. The value GetD returns
            // for the cursor Y is multiplied by 100 and rounded by Convert.ToInt16, which throws
            // OverflowException outside the Int16 range. The method returns true whether or not
            // anything changed.
            if (MouseEq != null && MouseEq.Ismidnumber == 0)
                geqParam.GEQGain[MouseEq.Band].Value = Convert.ToInt16(GetD(e.Location.Y) * 100);
            return true;
        }
        /// <summary>
        /// 鼠标点击事件，激发选中某个Band的变化。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // The code treats each band as owning three consecutive handles, so index / 3 is the
            // band; handles 6, 7 and 8 all select band 2. The hit test uses an inclusive square
            // starting at Location with side Diameter. There is no break, so when handles overlap
            // the last hit wins, and every hit raises CurrentEqIndexChanged.
            for (var index = 0; index < EqCircularPointList.Count(); index++)
            {
                EqCircularPointS p = EqCircularPointList[index];


                if ((p.Location.X <= e.X && p.Location.X + p.Diameter >= e.X &&
            p.Location.Y <= e.Y && p.Location.Y + p.Diameter >= e.Y))
                    CurrentEqIndex = index / 3;
            }


        }
    }
}
