/*
 * Declares the P/Invoke entry points into DanteDllC.dll for reading and changing a native device,
 * all using the Cdecl calling convention. CDevice is the managed caller that invokes these with
 * its stored pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace DanteDll
{
    /// <summary>
    /// Default marshalling applies: string arguments go out as ANSI char pointers, bools as 4-byte
    /// values, and IntPtr results are left for the caller to convert into strings. Device_GetCh
    /// takes its name and label as ref byte, so a caller can pass the first element of a byte array
    /// as a writable char buffer. No buffer length is passed to native code, so each array must be
    /// large enough for whatever native code writes.
    /// </summary>
    public class CDeviceDll
    {
        //Get Device Value API
        //void Device_GetCh(DNT_Device *device, DNT_Bool isRx, int index, int *id, char *name, char *label, DNT_Bool *mute, DNT_Bool *enable, int *refLevel)
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_GetCh(IntPtr device, bool isRx, int index, out int id, ref byte name, ref byte label, out bool mute, out bool enable, out int refLevel);

        //int Device_GetChCount(DNT_Device *device, DNT_Bool isRx);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Device_GetChCount(IntPtr device, bool isRx);

        //void Device_GetName(DNT_Device *device, char *name)
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Device_GetName(IntPtr device);

        //DNT_Bool Device_Rename(DNT_Device *device, const char *name)
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_Rename(IntPtr device, string name);

        //uint32_t Device_GetIp(DNT_Device *device)
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint Device_GetIp(IntPtr device);

        //void Device_GetTypesStr(DNT_Device *device, char *str);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Device_GetTypesStr(IntPtr device);


        //Device_GetDefaultName(DNT_Device *device, char *str)
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Device_GetDefaultName(IntPtr device);

        /// <summary>
        /// Mute is set separately for each direction; the Rx and Tx variants share the same
        /// signature.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetRxChMuted(IntPtr device, int channel, bool mute);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetTxChMuted(IntPtr device, int channel, bool mute);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetTxChLabel(IntPtr device, int channel, string name);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetTxChEnabled(IntPtr device, int channel, bool enable);

        /// <summary>
        /// refLevel is passed through as a plain int with no range check here;
        /// Device_ClearTxChRefLevel is a separate call that takes only the channel.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetTxChRefLevel(IntPtr device, int channel, int refLevel);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_ClearTxChRefLevel(IntPtr device, int channel);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetRxChName(IntPtr device, int channel, string name);

        /// <summary>
        /// A byte[] is marshalled as a pointer to the array's data, so these two calls take names
        /// the caller has already encoded rather than converting them from a string.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetRxChName2(IntPtr device, int channel, byte[] name);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Device_SetTxChLabel2(IntPtr device, int channel, byte[] name);
    }
}
