/*
 * Draws an automatic gain control transfer curve and lets the user edit it by dragging. Setting
 * AgcParam subscribes to its Ratio, Threshold and TargetLevel values, so a change to any of them
 * repaints the control. UpdateLineAndPoint turns the scaled integer parameters into four line
 * points and three control points. UpdateParamValueByCtrlPoint does the reverse for whichever
 * control point is being dragged and writes a new scaled integer back into the bound parameter.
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
    public class AgcDiagram : DynamicDiagram
    {


        #region param
        private AGC _agcParam;
        #endregion

        #region decimalOffset
        /// <summary>
        /// Each offset is passed to GetMultiple. Parameters store their value multiplied by that
        /// result, so reading divides by it and writing multiplies by it.
        /// </summary>
        private readonly int _thresHoldDecimalOffset = 2;
        private readonly int _targetLevelDecimalOffset = 2;
        private readonly int _ratioDecimalOffset = 2;
        #endregion
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.GridBackImage = Properties.Resources.Chart_Ex; 
            this.Name = "AgcDiagram";
            this.ResumeLayout(false);
        }

        public AGC AgcParam
        {
             get
            {
                return _agcParam;
            }
            set
            {
                // UnBindToParam must run before the assignment because it detaches the handlers
                // from the old _agcParam.
                if (_agcParam != value)
                {
                    UnBindToParam();
                    _agcParam = value;
                    BindToParam();
                    // The handler is called directly so the curve is redrawn for the new object
                    // even though none of its values changed.
                    AGC_PropertyChanged(null, null);
                }
            }
        }

        private void UnBindToParam()
        {
            if (_agcParam != null)
            {
                _agcParam.Ratio.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
                _agcParam.Threshold.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
                _agcParam.TargetLevel.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
            }
        }

        private void BindToParam()
        {
            if (_agcParam != null)
            {
                _agcParam.Ratio.PropertyChanged += new PropertyChangedEventHandler(AGC_PropertyChanged);
                _agcParam.Threshold.PropertyChanged += new PropertyChangedEventHandler(AGC_PropertyChanged);
                _agcParam.TargetLevel.PropertyChanged += new PropertyChangedEventHandler(AGC_PropertyChanged);
            }
        }
        #region diagram
        /// <summary>
        /// These counts match the indexes used below: LinePoints 0 to 3 and CtrlPointPaths 0 to 2.
        /// </summary>
        protected override int LinePointNumber
        {
            get { return 4; }
        }
        protected override int CtrlPointNumber
        {
            get { return 3; }
        }
        protected override void InitParmEvent()
        {
        }
        private void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        private void AGCStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        protected override void UpdateLineAndPoint()
        {
            // Requires AgcParam to be set. A target 100 px right of the threshold with ratio 2
            // puts LinePoints[2] 50 px below the target point. A ratio of 0 makes the offset
            // infinite, so that case is drawn from the grid bottom to the grid top.
            Rectangle tmpRec = GridValueRect;
            float th = (float)_agcParam.Threshold.Value / (float)GetMultiple(_thresHoldDecimalOffset);
            float tl = (float)_agcParam.TargetLevel.Value / (float)GetMultiple(_targetLevelDecimalOffset);
            float ra = (float)_agcParam.Ratio.Value / (float)GetMultiple(_ratioDecimalOffset);
            LinePoints[0] = new Point(tmpRec.Left, tmpRec.Bottom);
            // The threshold sits on the diagonal, where input equals output, so the first segment
            // rises at unity slope from the bottom-left corner.
            LinePoints[1] = GetPointByFreqGain(th, th);
            Point p = GetPointByFreqGain(tl, tl);
            if (ra == 0)
            {
                LinePoints[2] = new Point(LinePoints[1].X, tmpRec.Bottom);
                LinePoints[3] = new Point(tmpRec.Right, tmpRec.Top);
            }
            else
            {
                // The last segment climbs 1/ra pixels per pixel from LinePoints[2] to the right
                // edge, and the target point lies on it.
                LinePoints[2] = new Point(LinePoints[1].X, p.Y + System.Convert.ToInt32((p.X - LinePoints[1].X) / ra));
                LinePoints[3] = new Point(tmpRec.Right, LinePoints[2].Y - System.Convert.ToInt32((tmpRec.Right - LinePoints[2].X) / ra));
            }
            // Control point 0 is the threshold, 1 the target and 2 the ratio handle.
            // UpdateParamValueByCtrlPoint uses the same numbering.
            UpdateCtrlPointPath(CtrlPointPaths[2], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[1], p, true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                _agcParam.Threshold.Value = (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(_thresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                _agcParam.TargetLevel.Value = (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(_targetLevelDecimalOffset));
            }
            else if (IsControlPoints[2])
            {
                float tl = _agcParam.TargetLevel.Value / (float)GetMultiple(_targetLevelDecimalOffset);
                Point p = GetPointByFreqGain(tl, tl);
                // This inverts the formula above. With the target 100 px right of the threshold
                // and the handle dragged 50 px below the target, the ratio is 100 / 50 = 2 before
                // scaling. At or above the target's height the maximum ratio is stored, which also
                // avoids a zero divisor.
                if (point.Y > p.Y)
                    _agcParam.Ratio.Value = Convert.ToInt32((float)(p.X-LinePoints[1].X)/(float)(point.Y-p.Y) *GetMultiple(_ratioDecimalOffset));
                else
                    _agcParam.Ratio.Value = _agcParam.Ratio.max;
            }
        }
        #endregion
    }
}
