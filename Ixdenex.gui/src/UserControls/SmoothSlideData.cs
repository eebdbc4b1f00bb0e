using System.Drawing;

namespace Ixdenex.gui.UserControls
{
    public enum EnumSlideOrient
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// SmartPanel 松手后惯性滑动的参数
    /// </summary>
    public class SmoothSlideData
    {
        public SmoothSlideData(int sPotisionXy, int ePotisionXy, int sildeTime, double sildeSpeed, Point ePoint, Point sPoint, EnumSlideOrient slideOrient)
        {
            SPotisionXy = sPotisionXy;
            EPotisionXy = ePotisionXy;
            SildeTime = sildeTime;
            SildeSpeed = sildeSpeed;
            EPoint = ePoint;
            SPoint = sPoint;
            SlideOrient = slideOrient;
        }

        /// <summary>
        /// 按下时的坐标（横向为 X，竖向为 Y）
        /// </summary>
        public int SPotisionXy { get; }

        /// <summary>
        /// 松开时的坐标
        /// </summary>
        public int EPotisionXy { get; }

        /// <summary>
        /// 拖动用时（毫秒）
        /// </summary>
        public int SildeTime { get; }

        public double SildeSpeed { get; }

        public Point EPoint { get; }

        public Point SPoint { get; }

        public EnumSlideOrient SlideOrient { get; }
    }
}
