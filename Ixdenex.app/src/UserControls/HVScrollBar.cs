/*
 * Draws a custom scroll bar, horizontal or vertical, with 17-pixel arrow squares at both ends and
 * a slider between them, and tracks a Value that its own handlers keep between 0 and Maximum.
 * Arrow clicks, the wheel and slider dragging each move Value by MinStep, and each assignment to
 * Value raises ValueChanged. OnMouseMove records the pointer and calls isOnTriangle to set the
 * arrow hover flags that OnMouseDown, OnMouseWheel and OnPaint read. A press outside both arrows
 * starts a drag that OnMouseUp ends. OnMouseMove and OnPaint use the same slider-offset formula,
 * so the drag hit area matches the drawn slider.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.UserControls
{
    public class HVScrollBar : UserControl
    {
        /// <summary>
        /// When true, OnPaint draws the arrows and slider and the layout reserves 34 pixels for the
        /// two arrow squares; when false, OnPaint draws nothing of its own and the travel spans the
        /// full length.
        /// </summary>
        private bool isdrawStep = true;
        /// <summary>
        /// Upper bound for Value; at 200 or more GetSliderSize switches from one pixel of travel
        /// per unit to travel fixed at two thirds of the control's length.
        /// </summary>
        private int maximum = 200;
        private int _value = 0;
        /// <summary>
        /// Amount Value moves per arrow click, wheel notch or qualifying drag move event.
        /// </summary>
        private int minstep = 50;
        /// <summary>
        /// Slider offset in pixels from the end of the first arrow square, recomputed from Value by
        /// OnMouseMove and OnPaint before each use.
        /// </summary>
        private int CurrValue = 0;

        /// <summary>
        /// Normal and hover arrow images; OnPaint picks from each pair using isOnLeftUp or
        /// isOnRightDown, and the setters below do not repaint, so a new image shows at the next
        /// paint.
        /// </summary>
        private Image hleaveleftimg = Properties.Resources.left1;
        private Image hoverleftimg = Properties.Resources.left2;
        private Image hleaverightimg = Properties.Resources.right1;
        private Image hoverrightimg = Properties.Resources.right2;

        private Image VleaveUpimg = Properties.Resources.V1;
        private Image Voverupimg = Properties.Resources.V3;
        private Image Vleavedownimg = Properties.Resources.V2;
        private Image Voverdownimg = Properties.Resources.V4;


        private Orientation _Orientation = Orientation.horizontal;
        private Color sliderColor = ColorTranslator.FromHtml("#333333");
        private Color sliderBorderColor = ColorTranslator.FromHtml("#54545c");
        private Color trianglebkg = ColorTranslator.FromHtml("#3f3f46");

        #region 消息

        public delegate void ValueChangedEvent();
        /// <summary>
        /// Raised synchronously by the Value setter on every assignment, including clamped ones; it
        /// carries no arguments, so handlers read Value themselves.
        /// </summary>
        public event ValueChangedEvent ValueChanged;

        #endregion
        /// <summary>
        /// Last pointer position; OnMouseLeave resets it to (0,0).
        /// </summary>
        private Point mousepoint = new Point(0, 0);
        /// <summary>
        /// Press position for a drag; it is not moved during the drag, so each move's direction is
        /// judged against the original press point.
        /// </summary>
        private Point StartPoint = new Point(0, 0);
       
        
        /// <summary>
        /// Hover flags for the left/up and right/down arrows, set by isOnTriangle and cleared by
        /// OnMouseLeave.
        /// </summary>
        private bool isOnLeftUp = false;
        private bool isOnRightDown = false;

        /// <summary>
        /// True from a press outside both arrows until the button is released; OnMouseLeave does
        /// not clear it.
        /// </summary>
        private bool isMouseDown = false;

        private System.ComponentModel.IContainer components = null;

        public HVScrollBar()
        {
            InitializeComponent();
            // User painting with double buffering; OnPaint redraws everything on each Invalidate.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.BackColor = ColorTranslator.FromHtml("#1e1e1e");
            this.BackColorChanged += new EventHandler(HVScrollBar_BackColorChanged);
        }

        #region 改变大小方法
        private void HVScrollBar_SizeChanged(object sender, EventArgs e)
        {
           
        }

        private void HVScrollBar_BackColorChanged(object sender, EventArgs e)
        {

            this.Invalidate();
        }
        #endregion

        #region 属性定义
        /// <summary>
        /// 绘制步进
        /// </summary>
        public bool IsdrawStep
        {
            get
            {
                return isdrawStep;
            }
            set
            {
                isdrawStep = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        public int Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 当前值
        /// </summary>
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // The setter does no clamping; the callers in this class clamp before assigning.
                if (ValueChanged != null)
                    ValueChanged();
            }
        }

        /// <summary>
        /// 步进单位
        /// </summary>
        public int MinStep
        {
            get
            {
                return minstep;
            }
            set
            {
                minstep = value;
            }
        }
        /// <summary>
        /// 左边箭头常规图标
        /// </summary>
        public Image HLeaveLeftImg
        {
            get
            {
                return hleaveleftimg;
            }
            set
            {
                hleaveleftimg = value;
            }
        }

        /// <summary>
        /// 悬停左边箭头图标
        /// </summary>
        public Image HoverLeftimg
        {
            get
            {
                return hoverleftimg;
            }
            set
            {
                hoverleftimg = value;
            }
        }

        /// <summary>
        /// 右边箭头常规图标
        /// </summary>
        public Image HLeaveRightimg
        {
            get
            {
                return hleaverightimg;
            }
            set
            {
                hleaverightimg = value;
            }
        }

        /// <summary>
        /// 悬停右边箭头图标
        /// </summary>
        public Image HoverRightimg
        {
            get
            {
                return hoverrightimg;
            }
            set
            {
                hoverrightimg = value;
            }
        }

        /// <summary>
        /// 上边箭头常规图标
        /// </summary>
        public Image VLeaveUpimg
        {
            get
            {
                return VleaveUpimg;
            }
            set
            {
                VleaveUpimg = value;
            }
        }

        /// <summary>
        /// 悬停上边箭头图标
        /// </summary>
        public Image VoverUpimg
        {
            get
            {
                return Voverupimg;
            }
            set
            {
                Voverupimg = value;
            }
        }

        /// <summary>
        /// 下面箭头常规图标
        /// </summary>
        public Image VLeaveDownimg
        {
            get
            {
                return Vleavedownimg;
            }
            set
            {
                Vleavedownimg = value;
            }
        }

        /// <summary>
        /// 悬停下面箭头图标
        /// </summary>
        public Image VoverDownimg
        {
            get
            {
                return Voverdownimg;
            }
            set
            {
                Voverdownimg = value;
            }
        }

      

        public Orientation DOrientation
        {
            get
            {
                return _Orientation;
            }
            set
            {
                // Replaces the current size with 300x17 or 17x300, so any earlier size is lost; 17
                // matches the arrow square size.
                _Orientation = value;
                if (_Orientation == Orientation.horizontal)
                    this.Size = new Size(300, 17);
                else
                    this.Size = new Size(17, 300);
                this.Invalidate();
            }
        }

        public Color SliderColor
        {
            get
            {
                return sliderColor;
            }
            set
            {
                sliderColor = value;
                this.Invalidate();
            }
        }

        public Color SliderBorderColor
        {
            get
            {
                return sliderBorderColor;
            }
            set
            {

                sliderBorderColor = value;
                this.Invalidate();
            }
        }

        public Color FillTriangleColor
        {
            get
            {
                return this.trianglebkg;
            }
            set
            {
                this.trianglebkg = value;
                this.Invalidate();
            }
        }
        #endregion

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            mousepoint = new Point(e.X, e.Y);
            // Refresh the hover flags before the drag logic and the final repaint read them.
            isOnTriangle();
            if (isMouseDown)
            {
                // Already at the limit in the drag direction, so return without stepping or
                // repainting.
                if (DOrientation == Orientation.horizontal ? ((e.X - StartPoint.X > 0 && Value == Maximum) || (e.X - StartPoint.X < 0 && Value == 0)) : ((e.Y - StartPoint.Y > 0 && Value == Maximum) || (e.Y - StartPoint.Y < 0 && Value == 0)))//鼠标不能再动
                    return;
                int sliderSize = GetSliderSize();
                int sliderlen = DOrientation == Orientation.horizontal ? this.Width - sliderSize : this.Height - sliderSize;
                // Same formula as OnPaint, so the hit rectangle below lines up with the drawn
                // slider.
                CurrValue = (int)(Value * ((double)(IsdrawStep ? (sliderlen - 34) : sliderlen) / Maximum));
                //滑块矩形区域
                if (DOrientation == Orientation.horizontal)
                {
                    // Offset past the 17-pixel left arrow; 16 is the slider's drawn thickness.
                    Rectangle sliderRectangle = new Rectangle(17 + CurrValue,0, sliderSize, 16);
                    // The pointer must still be over the slider; if a move carries it off,
                    // stepping stops until it is back on.
                    if (!sliderRectangle.Contains(mousepoint))//鼠标不在滑块区域
                        return;
                    // One MinStep per move event regardless of distance: with MinStep 50 and
                    // Maximum 200, four rightward moves from 0 reach 200, and a fifth is stopped
                    // by the limit check above.
                    if (e.X - StartPoint.X > 0)
                    {//向右
                        if (Value + MinStep > Maximum)
                            Value = Maximum;
                        else
                            Value += MinStep;
                    }
                    else
                    {//向左
                        // Clamp to 0 so a step larger than the remaining distance lands exactly on
                        // the minimum.
                        if ((Value - MinStep) < 0)
                            Value = 0;
                        else
                            Value += -MinStep;
                    }
                   
                }
                else
                {
                    // Vertical counterpart, offset along Y past the 17-pixel top arrow.
                    Rectangle sliderRectangle = new Rectangle(0, 17 + CurrValue, 16, sliderSize);
                    if (!sliderRectangle.Contains(mousepoint))//鼠标不在滑块区域
                        return;
                    if (e.Y - StartPoint.Y > 0)
                    {//向下
                        if (Value + MinStep > Maximum)
                            Value = Maximum;
                        else
                            Value += MinStep;
                    }
                    else
                    {//向上
                        if (Value - MinStep < 0)
                            Value = 0;
                        else
                            Value += -MinStep;
                    }
                  
                }
                
                 
            }
            // Repaint on every move so the hover images follow the pointer.
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clear hover so the arrows redraw in their normal images once the pointer has left.
            isOnLeftUp = false;
            isOnRightDown = false;
            mousepoint = new Point(0, 0);
            StartPoint = new Point(0, 0);
           
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (isOnLeftUp)
            {
                // At the limit, return early so ValueChanged is not raised for an unchanged value.
                if (Value == 0)
                    return;
                if (Value - MinStep >= 0)
                    Value -= MinStep;
                else
                    Value = 0;
            }
            else if (isOnRightDown)
            {
                if (Value == Maximum)
                    return;
                if (Value + MinStep <= Maximum)
                    Value += MinStep;
                else
                    Value = Maximum;
            }
            else
            {
                // A press anywhere else arms dragging; OnMouseMove steps only while the pointer
                // stays on the slider.
                isMouseDown = true;
                StartPoint = new Point(e.X, e.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            isMouseDown = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Positive delta raises Value toward Maximum and negative delta lowers it, each by one
            // clamped MinStep; an increase is skipped while hovering the right/down arrow and a
            // decrease while hovering the left/up arrow. Example: Value 180, MinStep 50, Maximum
            // 200 gives 200.
            if (e.Delta > 0 && Value < Maximum && !isOnRightDown)
                Value = Math.Min(Value + MinStep, Maximum);
            else if (e.Delta < 0 && Value > 0 && !isOnLeftUp)
                Value = Math.Max(Value - MinStep, 0);
            this.Invalidate();
        }

        /// <summary>
        /// 判断鼠标是否在两端箭头区域
        /// </summary>
        private void isOnTriangle()
        {
            // Horizontal: the left arrow counts for X from 1 to 16 and the right arrow for X from
            // Width-17 to Width-1, both for Y from 1 to 16. Setting one flag leaves the other
            // unchanged, and both are cleared only when the pointer is over neither arrow.
            if (DOrientation == Orientation.horizontal)
            {
                if (mousepoint.X > 0 && mousepoint.X < 17 && mousepoint.Y > 0 && mousepoint.Y < 17)
                    isOnLeftUp = true;
                else if (mousepoint.X > this.Width - 18 && mousepoint.X < this.Width && mousepoint.Y > 0 && mousepoint.Y < 17)
                    isOnRightDown = true;
                else
                {
                    isOnLeftUp = false;
                    isOnRightDown = false;
                }
            }
            else
            {
                // Vertical: the top arrow counts for Y from 1 to 16 at any X, and the bottom arrow
                // for Y from Height-17 to Height-1 with X from 1 to Width-1.
                if (mousepoint.Y > 0 && mousepoint.Y < 17 && mousepoint.Y > 0 && mousepoint.Y < 17)
                    isOnLeftUp = true;
                else if (mousepoint.Y > this.Height - 18 && mousepoint.Y < this.Height && mousepoint.X > 0 && mousepoint.X < this.Width)
                    isOnRightDown = true;
                else
                {
                    isOnLeftUp = false;
                    isOnRightDown = false;
                }
            }
        }

        /// <summary>
        /// 滑块宽度
        /// </summary>
        /// <returns></returns>
        public int GetSliderSize()
        {
            // Below 200 the slider length leaves exactly Maximum pixels of travel. For width 300,
            // Maximum 100 and IsdrawStep true, the length is 300-100-34 = 166, the travel is
            // 300-166-34 = 100, and CurrValue equals Value. At 200 or more, the travel is two
            // thirds of the length, truncated.
            int sliderSize = 0;
            if (Maximum >= 200)
            {
                int maxSliderSize = (int)(DOrientation == Orientation.horizontal ? this.Width * 0.6666666666666666 : this.Height * 0.6666666666666666);//最大滑块宽度
                sliderSize = IsdrawStep ? (DOrientation == Orientation.horizontal ? this.Width : this.Height) - maxSliderSize - 34 : (DOrientation == Orientation.horizontal ? this.Width : this.Height) - maxSliderSize;
            }
            else
            {
                sliderSize = IsdrawStep ? (DOrientation == Orientation.horizontal ? this.Width : this.Height) - Maximum - 34 : (DOrientation == Orientation.horizontal ? this.Width : this.Height) - Maximum;
            }
            return sliderSize;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int sliderSize = GetSliderSize();
            int sliderlen = DOrientation == Orientation.horizontal ? this.Width - sliderSize : this.Height - sliderSize;
            // Maps Value onto the travel in pixels. The double cast keeps the ratio fractional
            // until the final int truncation: with a travel of 200 and Maximum 300, a Value of 150
            // gives 100.
            CurrValue = (int)(Value * ((double)(IsdrawStep ? (sliderlen - 34) : sliderlen) / Maximum));
            if (DOrientation == Orientation.horizontal)
            {
                /**********绘制横向两端三角形滑块*************/
                if (IsdrawStep)
                {
                    //绘制左边三角形
                    Rectangle leftrec = new Rectangle(0, 0, 17, 17);
                    //绘制右边三角形
                    Rectangle rightrec = new Rectangle(this.Width - 17, 0, 17, 17);
                    //绘制三角形
                    g.FillRectangle(new SolidBrush(FillTriangleColor), leftrec);
                    // Borders are one pixel smaller than the 17-pixel fills because DrawRectangle
                    // covers width+1 pixels.
                    g.DrawRectangle(new Pen(SliderBorderColor), new Rectangle(0, 0, 16, 16));
                    g.FillRectangle(new SolidBrush(FillTriangleColor), rightrec);
                    g.DrawRectangle(new Pen(SliderBorderColor), new Rectangle(this.Width - 18, 0, 16, 16));
                    //绘制图标
                    g.DrawImage(isOnLeftUp ? HoverLeftimg : HLeaveLeftImg, leftrec);
                    g.DrawImage(isOnRightDown ? HoverRightimg : HLeaveRightimg, rightrec);
                    //绘制滑块
                    g.FillRectangle(new SolidBrush(SliderColor), new RectangleF(Math.Min(leftrec.Width + 1 + CurrValue, this.Width - 17 - sliderSize), 1, sliderSize-1, 15));
                    g.DrawRectangle(new Pen(SliderBorderColor), new Rectangle(Math.Min(leftrec.Width + CurrValue, this.Width - 17 - sliderSize), 0, sliderSize, 16));
                }
            }
            else
            {
                /**********绘制竖向两端三角形滑块*************/
                if (IsdrawStep)
                {

                    //绘制上边三角形
                    Rectangle uprec = new Rectangle(0, 0, 17, 17);
                    //绘制下边三角形
                    Rectangle downrec = new Rectangle(0, this.Height - 17, 17, 17);
                    //绘制三角形
                    g.FillRectangle(new SolidBrush(FillTriangleColor), uprec);
                    g.DrawRectangle(new Pen(SliderBorderColor), new Rectangle(0, 0, 16, 16));
                    g.FillRectangle(new SolidBrush(FillTriangleColor), downrec);
                    g.DrawRectangle(new Pen(SliderBorderColor), new Rectangle(0, this.Height - 18, 16, 16));
                    //绘制图标
                    g.DrawImage(isOnLeftUp ? Voverupimg : VleaveUpimg, uprec);
                    g.DrawImage(isOnRightDown ? VoverDownimg : VLeaveDownimg, downrec);
                    //绘制滑块
                    g.FillRectangle(new SolidBrush(SliderColor), new RectangleF(1, uprec.Height + 1 + CurrValue, 15, sliderSize - 1));
                    g.DrawRectangle(new Pen(SliderBorderColor), new Rectangle(0, uprec.Height + CurrValue, 16, sliderSize));
                }
            }
        }

      
        /// <summary>
        /// Declared inside the class, so the unqualified Orientation used throughout this class
        /// means this enum and not the Windows Forms one.
        /// </summary>
        public enum Orientation
        {
            horizontal,
            vertical
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HVScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HVScrollBar";
            this.Size = new System.Drawing.Size(300, 17);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
