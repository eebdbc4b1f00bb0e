/*
 * Draws a limiter threshold as a three-point line on the DynamicDiagram base, with one draggable
 * control point. Assigning LimitParam moves the LThresHold subscription to the new object and
 * repaints. UpdateLineAndPoint turns the stored threshold into the line and control point.
 * UpdateParamValueByCtrlPoint writes a dragged position back into LThresHold, and that change
 * repaints the control through Limiter_PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Limiter限制器GUI控件
    /// </summary>
    [Serializable]
    public class LimiterDiagram : DynamicDiagram
    {
        /// <summary>
        /// 限制器显示界面。
        /// </summary>
        public LimiterDiagram()
        {            
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            
            GridBackImage = Ixdenex.gui.Properties.Resources.Chart_Ex;
            this.Name = "LimiterDiagram";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 如果有曲线点将其设置为2
        /// </summary>
        protected override int CtrlPointNumber
        {
            get
            {
                return 1;
            }
        }

        private Limiter _limitParam;

        /// <summary>
        /// 限制器参数
        /// </summary>
        public Limiter LimitParam
        {
            get { return _limitParam; }
            set
            {
                // The subscription follows the object: the old one is released before the new one
                // is attached, so only the current limiter triggers repaints.
                if (_limitParam != value)
                {
                    UnBindToParam();
                    _limitParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 断开与LimitParam绑定
        /// </summary>
        private void UnBindToParam()
        {
            if (_limitParam != null)
                _limitParam.LThresHold.PropertyChanged -= Limiter_PropertyChanged;
        }

        /// <summary>
        /// 与LimitParam绑定
        /// </summary>
        private void BindToParam()
        {
            if (_limitParam != null)
                _limitParam.LThresHold.PropertyChanged += Limiter_PropertyChanged;
        }
        /// <summary>
        /// 初始化事件（为空）
        /// </summary>
        protected override void InitParmEvent()
        {
        }

        /// <summary>
        /// 限制器控件刷新（Invalidate）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }



        /// <summary>
        /// 更新直线及拉杆参数
        /// </summary>
        protected override void UpdateLineAndPoint()
        {
            // With no parameter, the previous line points stay as they are. The line runs from the
            // grid's bottom-left corner to the threshold point, then flat to the right edge at
            // that point's Y. The single control point sits on the threshold point.
            if (_limitParam == null)
                return;
            Rectangle rect = GridValueRect;
            //受限制频率点
            float thresFreq = (float)_limitParam.LThresHold.Value / (float)GetMultiple(_lThresHoldDecimalOffset);

            //起始水平第一个点
            LinePoints[0] = new Point(rect.Left, rect.Bottom);
            LinePoints[1] = GetPointByFreqGain(thresFreq, thresFreq);
            LinePoints[2] = new Point(rect.Right, LinePoints[1].Y);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }


        /// <summary>
        /// 阈值参数的小数位数。
        /// </summary>
        private readonly int _lThresHoldDecimalOffset = 2;

        /// <summary>
        /// 更新限制器限制频率的小数点参数
        /// </summary>
        /// <param name="point"></param>
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            // Only control point 0 exists. Its X is converted to a frequency, multiplied by
            // GetMultiple with two places and rounded by Convert.ToInt32. The drag requires
            // LimitParam to be set.
            if (IsControlPoints[0])
                _limitParam.LThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(_lThresHoldDecimalOffset));
        }
    }
}
