/*
 * Draws an expander's transfer line from an Expander parameter's threshold and ratio, and writes
 * dragged control points back to them. Setting ExpParam moves the PropertyChanged subscriptions
 * from the old parameter to the new one, so a change to either value repaints the control.
 * UpdateLineAndPoint builds the line, and UpdateParamValueByCtrlPoint applies a drag. Both values
 * are stored as integers scaled by GetMultiple of their decimal offsets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Ixdenex.bas;
using Ixdenex.bas.DspParams;
using ToolTip = System.Windows.Forms.ToolTip;

namespace Ixdenex.gui.UserControls.Diagram
{
    [Serializable]
    public class ExpanderDiagram : DynamicDiagram
    {
        /// <summary>
        /// An offset of 2 means hundredths: GetMultiple(2) is 100, so a stored -2000 reads as -20.
        /// </summary>
        public int ThresHoldDecimalOffset = 2;  
        public int RatioDecimalOffset = 2; 
        private void InitializeComponent()
        {
            SuspendLayout();
            GridBackImage = Ixdenex.gui.Properties.Resources.Chart_Ex;
            Name = "ExpanderDiagram";
            ResumeLayout(false);
        }
        private Ixdenex.bas.DspParams.Expander _expParam;
        public Ixdenex.bas.DspParams.Expander ExpParam
        {
            get { return _expParam; }
            set
            {
                // The same reference returns early so its handlers aren't subscribed twice.
                if (ReferenceEquals(_expParam, value)) return;
                UnBindToParam();
                _expParam = value;
                BindToParam();
                Invalidate();
            }
        }
        void UnBindToParam()
        {
            if (_expParam!=null)
            {
                _expParam.EThresHold.PropertyChanged -=
                    Expander_PropertyChanged;
                _expParam.ERatio.PropertyChanged -=
                    Expander_PropertyChanged;
            }
        }
        void BindToParam()
        {

            if (_expParam != null)
            {
                _expParam.EThresHold.PropertyChanged +=
                    Expander_PropertyChanged;
                _expParam.ERatio.PropertyChanged +=
                    Expander_PropertyChanged;
            }
        }
        private void Expander_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        private void ExpanderStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        protected override void UpdateLineAndPoint()
        {
            Rectangle r = GridValueRect;


            float threadhold = (float)_expParam.EThresHold.Value / GetMultiple(ThresHoldDecimalOffset);
            float ratio = (float)_expParam.ERatio.Value / GetMultiple(RatioDecimalOffset);
            // The line runs from the top-right corner to the threshold point, placed with the
            // threshold on both axes, and then down to the bottom edge. The horizontal run there
            // is the vertical drop divided by the ratio: a 100 px drop with ratio 2 ends 50 px
            // left of the threshold point, clamped at the left edge.
            LinePoints[0] = new Point(r.Right, r.Top);
            LinePoints[1] = GetPointByFreqGain(threadhold, threadhold);
            LinePoints[2] = new Point(LinePoints[1].X - Convert.ToInt32((r.Bottom - LinePoints[1].Y) / ratio), r.Bottom);
            if (LinePoints[2].X < r.Left) LinePoints[2].X = r.Left;
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            // Control point 0 sets the threshold from x. Control point 1 sets the ratio to drop
            // over run, scaled, so 100 px over 25 px gives 4 and is stored as 400. At or right of
            // the threshold point, the ratio takes ERatio.max.
            if (IsControlPoints[0])
                _expParam.EThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(ThresHoldDecimalOffset));
            else if (IsControlPoints[1])
                if (point.X < LinePoints[1].X)
                    _expParam.ERatio.Value = Convert.ToInt32(((float)(GridValueRect.Bottom - LinePoints[1].Y)) / (LinePoints[1].X - point.X) * GetMultiple(RatioDecimalOffset));
                else _expParam.ERatio.Value = _expParam.ERatio.max;
        }
    }
}
