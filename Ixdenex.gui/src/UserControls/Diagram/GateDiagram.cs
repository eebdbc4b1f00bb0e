/*
 * Draws a gate's transfer line from a Gate parameter's threshold and depth, and turns dragged
 * control points back into those values. Setting GateParam moves the PropertyChanged subscriptions
 * from the old parameter to the new one so that either value repaints the control.
 * UpdateLineAndPoint builds four points, and UpdateParamValueByCtrlPoint applies a drag. Both
 * values are integers in hundredths.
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
    public class GateDiagram : DynamicDiagram
    {
        /// <summary>
        /// Both offsets are 2; the depth drag subtracts a gain scaled by the depth offset from the
        /// stored threshold, which only works while the two offsets are equal.
        /// </summary>
        private readonly int _gThresHoldDecimalOffset = 2;
        private readonly int _gDepthDecimalOffset = 2;
        protected override void UpdateLineAndPoint()
        {
            Rectangle r = GridRect;
            float threadhold = (float)_gateParam.GThresHold.Value / GetMultiple(_gThresHoldDecimalOffset);
            float depth = (float)_gateParam.GDepth.Value /GetMultiple(_gDepthDecimalOffset);
            // Points run from the top-right corner to the threshold on the diagonal, straight down
            // by the depth, and then down the diagonal offset by depth to MinScale. Example: a
            // threshold of -40, a depth of 20 and a MinScale of -80 give (-40,-60) and then
            // (-60,-80). When that end isn't left of the threshold, the last point collapses onto
            // the third.
            LinePoints[0] = new Point(r.Right, r.Top);
            LinePoints[1] = GetPointByFreqGain(threadhold, threadhold);
            LinePoints[2] = GetPointByFreqGain(threadhold, threadhold - depth);
            if (MinScale + depth < threadhold)
                LinePoints[3] = GetPointByFreqGain(MinScale+ depth, MinScale);
            else LinePoints[3] = LinePoints[2];
            // The depth handle appears only while the bottom of the drop stays at or above
            // MinScale.
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], threadhold - depth >= MinScale);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            // Control point 0 sets the threshold from x; control point 1 sets the depth to the
            // threshold minus the gain at y. Example: a threshold of -4000 dragged to -60 dB gives
            // -6000, so the depth is 2000 (20.00).
            if (IsControlPoints[0])
                {
                    _gateParam.GThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(_gThresHoldDecimalOffset));
                }
                else if (IsControlPoints[1])
                {
                    var y = Convert.ToInt32(GetGainByVerticalPoint(point.Y) * GetMultiple(_gDepthDecimalOffset));
                    _gateParam.GDepth.Value = _gateParam.GThresHold.Value - y;
                }
        }
        private void InitializeComponent()
        {
            SuspendLayout();
            GridBackImage = Ixdenex.gui.Properties.Resources.Chart_Ex;
            Name = "GateDiagram";
            ResumeLayout(false);
        }


        private Ixdenex.bas.DspParams.Gate _gateParam;
        public Ixdenex.bas.DspParams.Gate GateParam
        {
            get { return _gateParam; }
            set
            {
                // The same reference returns early so its handlers aren't subscribed twice.
                if (ReferenceEquals(_gateParam, value)) return;
                UnBindToParam();
                _gateParam = value;
                BindToParam();
                Invalidate();
            }
        }
        void UnBindToParam()
        {
            if (_gateParam != null)
            {
                _gateParam.GThresHold.PropertyChanged -=
                    Gate_PropertyChanged;
                _gateParam.GDepth.PropertyChanged -=
                    Gate_PropertyChanged;
            }
        }
        void BindToParam()
        {
            if (_gateParam != null)
            {
                _gateParam.GThresHold.PropertyChanged +=Gate_PropertyChanged;
                _gateParam.GDepth.PropertyChanged += Gate_PropertyChanged;
            }
        }

        /// <summary>
        /// Four points: the corner, the threshold, the bottom of the drop and the end on MinScale.
        /// </summary>
        protected override int LinePointNumber
        {
            get { return 4; }
        }

        protected override void InitParmEvent()
        {
        }

        private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        private void GateStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
    }
}
