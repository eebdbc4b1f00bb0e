/*
 * Draws a compressor transfer curve from a bound Compress parameter and lets the user drag its two
 * control points. The curve runs at unity slope from the bottom-left corner to the threshold on
 * the diagonal. From there it climbs to the right edge by one pixel per CRatio pixels. Changes to
 * CThresHold or CRatio repaint the control, and dragging writes a new scaled integer into the
 * value that the grabbed point controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    [Serializable]
    public class CompDiagram : DynamicDiagram
    {
        #region param
        private Compress _compParam;
        #endregion

        #region decimalOffset
        private readonly int _cThresHoldDecimalOffset = 2;
        private readonly int _cRatioDecimalOffset = 2;
        #endregion

        #region diagram
        protected override void UpdateLineAndPoint()
        {
            Rectangle tmpRec = GridValueRect;
            float cra = (float)_compParam.CRatio.Value / (float)GetMultiple(_cRatioDecimalOffset);
            float cth = (float)_compParam.CThresHold.Value / (float)GetMultiple(_cThresHoldDecimalOffset);
            LinePoints[0] = new Point(tmpRec.Left, tmpRec.Bottom);
            LinePoints[1] = GetPointByFreqGain(cth, cth);
            // At the maximum ratio the end point is drawn just 4 px above the threshold, giving an
            // almost flat line. Otherwise a ratio of 4 with 200 px to the right edge lifts it 50
            // px.
            LinePoints[2] = new Point(tmpRec.Right, _compParam.CRatio.Value== _compParam.CRatio.max?
                                                        LinePoints[1].Y-4 : (int)(LinePoints[1].Y - (tmpRec.Right - LinePoints[1].X) / cra));
            // Control point 1 is the ratio handle at the right end; control point 0 is the
            // threshold.
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
                _compParam.CThresHold.Value = System.Convert.ToInt32(GetFreqByHorizontalPoint(point.X) *GetMultiple( _cThresHoldDecimalOffset));
            else if (IsControlPoints[1])
                if (point.Y >= LinePoints[1].Y)
                    _compParam.CRatio.Value = _compParam.CRatio.max;
                else
                    _compParam.CRatio.Value = System.Convert.ToInt32((GridRect.Right - LinePoints[1].X) *GetMultiple(_cRatioDecimalOffset) / (LinePoints[1].Y-point.Y));
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.GridBackImage = Properties.Resources.Chart_Ex; 
            this.Name = "CompDiagram";
            this.ResumeLayout(false);
        }

        public Compress CompParam
        {
             get
            {
                return _compParam;
            }
            set
            {
                if (_compParam != value)
                {
                    // UnBindToParam must run before the assignment because it detaches the
                    // handlers from the old _compParam.
                    UnBindToParam();
                    _compParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }
      
        private void UnBindToParam()
        {
            if (_compParam != null)
            {
                _compParam.CThresHold.PropertyChanged -= new PropertyChangedEventHandler(COMP_PropertyChanged);
                _compParam.CRatio.PropertyChanged -= new PropertyChangedEventHandler(COMP_PropertyChanged);
            }
        }

        private void BindToParam()
        {
            if (_compParam != null)
            {
                _compParam.CThresHold.PropertyChanged += new PropertyChangedEventHandler(COMP_PropertyChanged);
                _compParam.CRatio.PropertyChanged += new PropertyChangedEventHandler(COMP_PropertyChanged);
            }
        }
        #endregion
        protected override void InitParmEvent()
        {
        }
        private void COMP_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        private void COMPStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
    }
}
