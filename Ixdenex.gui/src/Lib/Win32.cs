/*
 * Gathers Win32 window-message constants, several USER32 imports and three process-wide static
 * fields, plus a helper that renders a control into a bitmap by sending it WM_PRINT.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace Ixdenex.gui.Lib
{
    public class Win32
    {
        #region Win API 消息定义

        public const int WmMousemove = 0x200;
        public const int WmLbuttondown = 0x0201;
        public const int WmLbuttonup = 0x0202;
        public const int WmRbuttondown = 0x0204;
        public const int WmLbuttondblclk = 0x0203;
        public const int WmMouseleave = 0x2A3;
        public const int WmPaint = 0xf;

        public const int WmErasebkgnd = 20;
        public const int WmPrint = 791;

        public const int WmHscroll = 0x114; //水平滚动消息
        public const int WmVscroll = 0x115; //垂直滚动消息

        public const int EmGetsel = 176; //获得光标选区
        public const int EmLineindex = 187;
        public const int EmLinefromchar = 201; //光标到行
        public const int EmPosfromchar = 214;

        public const int WmUser = 0x0400; //WM_USER
        public const int WmChangelanguage = WmUser + 1; //通知主窗体改变语言

        private const int WmPrintclient = 792;
        private const long PrfCheckvisible = 1L;
        private const long PrfNonclient = 2L;
        private const long PrfClient = 4L;
        private const long PrfErasebkgnd = 8L;
        private const long PrfChildren = 16L;
        private const long PrfOwned = 32L;

        #endregion

        public static bool LockControl = false;
        public static bool IsAdmin = true;
        /// <summary>
        /// Masking with 0x7fffffff clears the sign bit, so the stored tick stays non-negative even
        /// after Environment.TickCount wraps past int.MaxValue.
        /// </summary>
        public static int LastWheelTick = (Environment.TickCount)&0x7fffffff;

        [DllImport("USER32.DLL")]
        public static extern bool PostMessage(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("USER32.DLL")]
        public static extern int SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("USER32.DLL")]
        public static extern uint GetCaretBlinkTime();


        [DllImport("USER32.DLL")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Has the control paint itself into the bitmap's device context. SendMessage returns only
        /// after the message is handled, so the HDC can be released right after.
        /// </summary>
        public static bool CaptureWindow(Control control, ref Bitmap bitmap)
        {
            Graphics pDestGraphics = Graphics.FromImage(bitmap);


            // Combines client painting with background erasing, 4 | 8 = 12; the non-client area
            // and child controls are not drawn.
            int flags = (int)(PrfClient | PrfErasebkgnd);
            IntPtr param = new IntPtr(flags);
            IntPtr hDC = pDestGraphics.GetHdc();
            SendMessage(control.Handle, WmPrint, hDC, param);
            pDestGraphics.ReleaseHdc(hDC);

            pDestGraphics.Dispose();
            // Returns true whatever the control did with the message.
            return true;
        }

 
    }
}
