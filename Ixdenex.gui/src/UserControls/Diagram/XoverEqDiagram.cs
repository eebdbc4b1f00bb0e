/*
 * Extends the parametric EQ diagram with two crossover corners whose shaping is added to the PEQ
 * curve. Assigning XoverParam moves the subscriptions on the corners' bypass, frequency, gain and
 * subtype to the new object, and any such change only calls UpdateControl. During a redraw,
 * UpdateLinePoints lets PeqDiagram build the curve first and then bends it with the high and low
 * corners. The binding methods and change handler here are private to this class, separate from
 * the same-named ones in PeqDiagram, so PEQ and crossover subscriptions are kept apart.
 */
using System;
using System.Drawing;
using Ixdenex.bas.DspParams;
using System.ComponentModel;
using Ixdenex.gui.Lib;
using Core = Ixdenex.bas.Core;

namespace Ixdenex.gui.UserControls.Diagram
{
    [Serializable]
    public class XoverEqDiagram : PeqDiagram
    {

        #region Xover属性
        protected override void UpdateLinePoints()
        {
            // The base curve comes first, because the corner offsets are added to its Y values.
            base.UpdateLinePoints();
            UpdateXoverLinePoints();
        }

        private void UpdateXoverLinePoints()
        {
            if (_xoverParam == null)
                return;
            // The corner order matches GeqDiagram. Unlike GeqDiagram, the result is not clamped to
            // GridValueRect, so a deep bend can push Y values past the grid's bottom edge.
            GetFilterPoints(LinePoints, _xoverParam.HighCorner, false);
            GetFilterPoints(LinePoints, _xoverParam.LowCorner, true);
        }

        /// <summary>
        /// PEQ滤波器的类型对滤波曲线的影响参数。
        /// </summary>
        /// <param name="filterType"></param>
        /// <param name="a">输出值，a影响滤波曲线的大小</param>
        /// <param name="b">输出值，b影响滤波曲线的左右偏移值</param>
        void GetXoverAbParam(Core.Topo_S.FilterType_e filterType, out float a, out int b)
        {
            // Same mapping as GeqDiagram: the default is a 0.01 and b 20, Linkwitz-Riley types use
            // b 20 and Bessel types use b 40. In both families a rises by 0.01 per step of the
            // number in the type name, so bqLinkwitzRiley8 gives 0.08.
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
            // A bypassed corner contributes neither the shift nor the bend.
            if (filter.ByPass.Value)
                return;
            float a;
            int b;
            GetXoverAbParam(filter.SubType.Value, out a, out b);
            //根据滤波器的freq，将曲线结束截断
            Point p = new Point((int)(GetX(1000)), (int)(GetY(0)));

            // The whole curve moves vertically by the pixel distance between the corner's scaled
            // gain and zero on the grid.
            Point fp = new Point((int)(GetX(filter.Freq.Value)), (int)(GetY(filter.Gain.Value / GetMultiple(LevelDecimalOffset))));
            int shitfY = fp.Y - p.Y;

            //当前调整曲线的y坐标
            for (var i = 0; i < points.Length; i++)
            {
                points[i].Y += shitfY;
            }
            // The knee sits b pixels left of the frequency column, measured from
            // GridValueRect.Left. Each column from max(knee, 0) onward drops by a*(i-knee)^2/2,
            // truncated. Example: a 0.01, b 20 and frequency column 120 give a knee at 100; column
            // 110 adds 0 (0.5 truncated) and column 120 adds 2.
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
                // last index) down to 0 drop by a*(knee-i)^2/2, so the bend grows toward the left
                // edge. A negative knee leaves the points unbent.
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // XoverEqDiagram
            // 
            this.Name = "XoverEqDiagram";
            this.ResumeLayout(false);

        }

        #region Xover参数

        private XOVER _xoverParam;

        /// <summary>
        /// 分频参数
        /// </summary>
        public XOVER XoverParam
        {
            get { return _xoverParam; }
            set
            {
                // ReferenceEquals compares identity only: the same instance does nothing, while an
                // equal but distinct XOVER still rebinds.
                if (!ReferenceEquals(_xoverParam, value))
                {
                    UnBindToParam();
                    _xoverParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 解除绑定，
        /// </summary>
        private void UnBindToParam()
        {
            // Removes exactly the eight handlers that BindToParam adds.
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

        /// <summary>
        /// 绑定
        /// </summary>
        private void BindToParam()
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
        /// 绑定的PropertyChange事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Crossover changes touch no PEQ filter, so a refresh is all they need.
            UpdateControl();
        }
        #endregion

       
    }
}
