/*
 * Wraps one native device pointer and forwards each read or write to the matching CDeviceDll call.
 * The class holds no state besides that pointer. Strings returned by native code are copied into
 * managed strings. Channel getters instead hand native code byte buffers to fill and decode those
 * buffers afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DanteDll
{
    public class CDevice
    {
        /// <summary>
        /// This class never frees the pointer, so the native side has to keep the device alive for
        /// as long as this wrapper is in use.
        /// </summary>
        private readonly IntPtr device_;

        public CDevice(IntPtr device)
        {
            device_ = device;
        }

        public string GetName()
        {
            IntPtr ptr = CDeviceDll.Device_GetName(device_);
            // PtrToStringAnsi copies bytes up to the first NUL using the system ANSI code page; a
            // zero pointer yields null.
            return Marshal.PtrToStringAnsi(ptr);
        }

        public void Rename(string name)
        {
            CDeviceDll.Device_Rename(device_, name);
        }

        public string GetTypesStr()
        {
            IntPtr ptr = CDeviceDll.Device_GetTypesStr(device_);
            return Marshal.PtrToStringAnsi(ptr);
        }

        public uint GetIp()
        {
            // Any exception from the native call, such as a missing DLL or entry point, is turned
            // into 0, so a result of 0 can also mean failure.
            try
            {
                if (device_ == null || device_ == IntPtr.Zero)
                    return 0;
                return CDeviceDll.Device_GetIp(device_);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public uint GetMac()
        {
            return CDeviceDll.Device_GetIp(device_);
        }


        public string GetDefaultName()
        {
            IntPtr ptr = CDeviceDll.Device_GetDefaultName(device_);
            return Marshal.PtrToStringAnsi(ptr);
        }

        public int GetChCount(bool isRx)
        {
            return CDeviceDll.Device_GetChCount(device_, isRx);
        }

        public void GetCh(IntPtr device, bool isRx, int index, out int id, out string name, out string label, out bool mute,
            out bool enable, out int refLevel)
        {
            // Native code writes the name and label into these 100-byte buffers; ref pname[0]
            // passes the address of each array's first byte.
            byte[] pname = new byte[100];
            byte[] plabel = new byte[100];

            CDeviceDll.Device_GetCh(device, isRx, index, out id, ref pname[0], ref plabel[0], out mute,
                out enable, out refLevel);

            // The whole buffer is decoded as UTF-8, and only then are the trailing NUL bytes
            // trimmed off.
            name = Encoding.UTF8.GetString(pname, 0, pname.Length).TrimEnd('\0');
            label = Encoding.UTF8.GetString(plabel, 0, plabel.Length).TrimEnd('\0');
        }

        public void SetChMuted(bool isRx, int channel, bool mute)
        {
            // Rx and Tx channels have separate native setters; isRx picks which one is called.
            if (isRx)
                CDeviceDll.Device_SetRxChMuted(device_, channel, mute);
            else
                CDeviceDll.Device_SetTxChMuted(device_, channel, mute);
        }

        public void SetRxChName(int channel, string name)
        {
            CDeviceDll.Device_SetRxChName(device_, channel, name);
        }

        public void SetTxChLabel(int channel, string name)
        {
            CDeviceDll.Device_SetTxChLabel(device_, channel, name);
        }

        public void SetRxChName2(int channel, byte[] name)
        {
            // The "2" variants take bytes the caller has already encoded, passed as a pointer to
            // the array data. This avoids the ANSI string marshalling that SetRxChName uses.
            CDeviceDll.Device_SetRxChName2(device_, channel, name);
        }

        public void SetTxChLabel2(int channel, byte[] name)
        {
            CDeviceDll.Device_SetTxChLabel2(device_, channel, name);
        }

        public void SetTxChEnabled(int channel, bool value)
        {
            CDeviceDll.Device_SetTxChEnabled(device_, channel, value);
        }

        public void SetTxChRefLevel(int channel, int value)
        {
            CDeviceDll.Device_SetTxChRefLevel(device_, channel, value);
        }

        public void ClearTxChRefLevel(int channel)
        {
            CDeviceDll.Device_ClearTxChRefLevel(device_, channel);
        }
    }
}
