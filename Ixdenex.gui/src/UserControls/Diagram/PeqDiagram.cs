/*
 * Draws a parametric EQ on the EqDiagram base and lets the user edit it with the mouse. Assigning
 * PeqParam hands its EQFilter list and ByPassAll to the base and subscribes to each filter's
 * bypass, frequency, gain and Q. It then rebuilds the circle handles. A change to any of these
 * values runs PEQ_PropertyChanged, which resets and selects the owning filter and refreshes the
 * diagram. Mouse drags write gain and frequency, or Q, back into PeqParam, but only while
 * Win32.LockControl is off and Win32.IsAdmin is on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Peq（parameter） GuiDiagram 控件
    /// </summary>
    [Serializable]
    public class PeqDiagram : EqDiagram
    {
        #region 属性

        /// <summary>
        /// -1 means no filter is selected. The setter skips the band reset for -1 but still
        /// refreshes.
        /// </summary>
        private int _currentEqIndex = -1;

        /// <summary>
        /// 当前修改的Peq的索引
        /// </summary>
        public int CurrentEqIndex
        {
            get { return _currentEqIndex; }
            set
            {
                // Every assignment raises CurrentEqIndexChanged before the redraw. Any value other
                // than -1 must index PeqParam.EQFilter.
                _currentEqIndex = value;
                GdCurrentEqIndex = value;
                if (CurrentEqIndexChanged != null)
                    CurrentEqIndexChanged(this, EventArgs.Empty);
                if (PeqParam != null)
                {
                    if (_currentEqIndex != -1)
                        ResetCurrentMidEq(PeqParam.EQFilter[_currentEqIndex], _currentEqIndex);
                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// PEQ的 GUI Diagram 的默认大小
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        protected override Size DefaultSize
        {
            // 650 by 257 with the Margin subtracted on each axis.
            get { return new Size(650 - Margin.Left - Margin.Right, 257 - Margin.Top - Margin.Bottom); }
        }

        /// <summary>
        /// 设置此属性，true带宽及bypass改变，重置所有滤波曲线
        /// </summary>
        public bool IsChangeAll
        {
            set
            {
                ChangeAll = value;
            }
        }

        /// <summary>
        /// 当前Peq的索引发生变化。
        /// </summary>
        public event EventHandler CurrentEqIndexChanged;

        #endregion

        /// <summary>
        /// 鼠标拖动事件，拉动Diagram上的Peq滤波器的横向频率
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Returning false reports that the drag was not handled.
            if (Win32.LockControl || !Win32.IsAdmin)
                return false;
            if (MouseEq == null)
                return false;
            // The middle handle drags gain and frequency together. Frequency is capped at 20000
            // before Convert.ToUInt16, which throws OverflowException for negative values. Gain is
            // scaled by GetMultiple(LevelDecimalOffset) and rounded into Int16.
            if (MouseEq.Ismidnumber == 0)
            {
                float freq = GetF(e.X);
                float gain = GetD(e.Y);
                _peqParam.EQFilter[MouseEq.Band].Gain.Value = Convert.ToInt16(gain * GetMultiple(LevelDecimalOffset));
                _peqParam.EQFilter[MouseEq.Band].Freq.Value = Convert.ToUInt16((freq > 20000) ? 20000 : freq);
            }
            else if ((MouseEq.Ismidnumber == -1 || MouseEq.Ismidnumber == 1) && MouseEq.Band == _currentEqIndex)//Q值圆
            {
                // Side handles change Q only for the selected filter, and -100 marks "middle
                // handle not found". Q comes from the cursor's horizontal distance to the middle
                // handle's centre: that distance minus 20, divided by 10, clamped to 0.02..4. For
                // example, 40 px gives 2.0, 60 px or more gives 4, and 20 px or less gives 0.02.
                // The result is scaled by GetMultiple(QValueDecimalOffset) and truncated by the
                // int cast.
                int circlePointX = -100;
                foreach (EqCircularPointS circlePoint in EqCircularPointList)
                    if (circlePoint.Band == MouseEq.Band && circlePoint.Ismidnumber == 0)
                    {
                        circlePointX = circlePoint.Location.X + circlePoint.Diameter / 2;
                        break;
                    }

                if (circlePointX < 0)
                    return false;

                int width = Math.Abs(circlePointX - e.X) - 20;
                float result = width / 10f;
                if (result > 4)
                    result = 4;
                if (result < 0.02f)
                    result = 0.02f;
                _peqParam.EQFilter[MouseEq.Band].QValue.Value = (int)(result * (GetMultiple(QValueDecimalOffset)));
            }
            return true;
        }

        /// <summary>
        /// 鼠标键按下事件，选取不同的点指定Index
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The lock check comes before base.OnMouseDown, so a locked control ignores the press
            // completely, including the base handling.
            if (Win32.LockControl || !Win32.IsAdmin)
                return;
            base.OnMouseDown(e);

            // Same mapping as GeqDiagram: with three handles per filter, index / 3 is the filter,
            // and the last overlapping hit wins.
            for (var index = 0; index < EqCircularPointList.Count(); index++)
            {
                EqCircularPointS p = EqCircularPointList[index];

                if ((p.Location.X <= e.X && p.Location.X + p.Diameter >= e.X &&
                    p.Location.Y <= e.Y && p.Location.Y + p.Diameter >= e.Y))
                    CurrentEqIndex = index / 3;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PeqDiagram
            // 
            this.Name = "PeqDiagram";
            this.Size = new System.Drawing.Size(757, 168);
            this.ResumeLayout(false);

        }

        #region Peq参数

        private Equalizer_P _peqParam;

        /// <summary>
        /// PEQ参数
        /// </summary>
        public Equalizer_P PeqParam
        {
            get { return _peqParam; }
            set
            {
                // Unbinds the old parameters, binds the new ones and repaints, so only the current
                // Equalizer_P drives the diagram.
                if (_peqParam != value)
                {
                    UnBindToParam();
                    _peqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 断开PeqParam与Gui的绑定
        /// </summary>
        private void UnBindToParam()
        {
            if (_peqParam != null)
            {
                FilterParamList = null;
                ParamByPassAll = null;

                for (int index = 0; index < _peqParam.EQFilter.Count; index++)
                {
                    _peqParam.ByPassAll.PropertyChanged -= PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].ByPass.PropertyChanged -= PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].Freq.PropertyChanged -= PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].Gain.PropertyChanged -= PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].QValue.PropertyChanged -= PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].ByPass.PropertyChanged -= PEQ_PropertyChanged;
                }

            }
        }
        /// <summary>
        /// 将PeqParam与Gui绑定
        /// </summary>
        private void BindToParam()
        {
            if (_peqParam != null)
            {
                // The base works directly on PeqParam's EQFilter list, so the curves and handles
                // follow that list's length.
                FilterParamList = _peqParam.EQFilter;
                ParamByPassAll = _peqParam.ByPassAll;

                for (int index = 0; index < _peqParam.EQFilter.Count; index++)
                {
                    _peqParam.ByPassAll.PropertyChanged += PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].ByPass.PropertyChanged += PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].Freq.PropertyChanged += PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].Gain.PropertyChanged += PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].QValue.PropertyChanged += PEQ_PropertyChanged;
                    _peqParam.EQFilter[index].ByPass.PropertyChanged += PEQ_PropertyChanged;
                }

                // The handles are rebuilt only after FilterParamList points at the new filters.
                InitEqCircularPointList();
                UpdateCtrlPoints();
            }
        }

        /// <summary>
        /// 清空所有滤波器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flattenAll_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a true FlattenAll has an effect. Gains are zeroed for the first
            // SectionNum.Value filters, a count that must not exceed EQFilter.Count. Writing false
            // back makes the flag a one-shot request; a nested call raised by that write stops at
            // the early return.
            Boolean isFilterout = _peqParam.FlattenAll.Value;
            if (!isFilterout) return;
            for (var index = 0; index < _peqParam.SectionNum.Value; index++)
            {
                _peqParam.EQFilter[index].Gain.Value = 0;
            }
            _peqParam.FlattenAll.Value = false;
        }
        /// <summary>
        /// 槽处理，所有Peq选中时，刷新整个界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ByPassAll_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // As in GeqDiagram, ChangeAll makes the base redraw all curves. The sender must be a
            // NotifyValue<bool>, or the cast throws.
            ChangeAll = true;
            BypassAll = ((NotifyValue<bool>)sender).Value;
        }

        /// <summary>
        /// 槽处理，当Peq发生变化，将对应的Chart折线图发生变化，及滤波器曲线变化，计算并刷新Diagram。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PEQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue)
            {
                var notifyValue = sender as INotifyValue;
                // The sender is matched by reference against each filter's Q, gain, frequency and
                // bypass. The first owning filter is reset and selected, and the CurrentEqIndex
                // setter refreshes once more. A ByPassAll change matches no filter and only
                // triggers the final UpdateControl.
                for (var index = 0; index < _peqParam.EQFilter.Count; index++)
                    if (notifyValue == _peqParam.EQFilter[index].QValue ||
                        notifyValue == _peqParam.EQFilter[index].Gain ||
                        notifyValue == _peqParam.EQFilter[index].Freq ||
                        notifyValue == _peqParam.EQFilter[index].ByPass)
                    {
                        ResetCurrentMidEq(_peqParam.EQFilter[index], index);
                        CurrentEqIndex = index;
                        break;
                    }
            }
            UpdateControl();
        }

        #endregion
    }
}
