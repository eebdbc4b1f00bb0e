using System;
using System.Runtime.InteropServices;

namespace Ixdenex.gui.Controls.MyDropDownList
{
    internal static class NativeMethods
    {
        private const int TbSetbuttoninfo = 0x0400 + 64; // TB_SETBUTTONINFOW
        private const int TbifSize = 0x40;
        private const int TbifByindex = unchecked((int)0x80000000);

        [StructLayout(LayoutKind.Sequential)]
        private struct TbButtonInfo
        {
            public int cbSize;
            public int dwMask;
            public int idCommand;
            public int iImage;
            public byte fsState;
            public byte fsStyle;
            public short cx;
            public IntPtr lParam;
            public IntPtr pszText;
            public int cchText;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TbButtonInfo lParam);

        /// <summary>
        /// 设置工具栏第 index 个按钮的宽度
        /// </summary>
        public static void SetButtonSize(IntPtr hwnd, int index, short width)
        {
            var info = new TbButtonInfo
            {
                cbSize = Marshal.SizeOf(typeof(TbButtonInfo)),
                dwMask = TbifSize | TbifByindex,
                cx = width
            };
            SendMessage(hwnd, TbSetbuttoninfo, (IntPtr)index, ref info);
        }
    }
}
