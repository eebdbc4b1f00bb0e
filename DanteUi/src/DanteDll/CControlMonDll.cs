/*
 * Declares the native control-monitor entry points and a shared static slot for the handle that
 * ControlMon_Create returns.
 */
using System;
using System.Runtime.InteropServices;

namespace DanteDll
{
    public class CControlMonDll
    {
        public static IntPtr ConMonInstance;
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ControlMon_Create();

        /// <summary>
        /// The cmd array is marshalled as an array of ANSI string pointers.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SendCtlCmd(IntPtr conmon, int argnum, string[] cmd);
    }
}
