/*
 * Declares the managed bindings to the native DanteDllC.dll, all using the cdecl calling
 * convention. Three setters register managed callbacks for device messages, update text and error
 * codes. The network functions take the opaque handle returned by Network_Create as their first
 * argument. Devices and connections are read by asking for a count and then fetching each index.
 * Most per-device commands name their target by devName and return nothing, so no status comes
 * back from the call itself.
 */
using System;
using System.Runtime.InteropServices;

namespace DanteDll
{
    public class CNetworkDll
    {
        /// <summary>
        /// Native code receives a pointer to a function built from this delegate. The caller must
        /// keep the delegate instance passed to SetCallBackFun referenced for as long as the
        /// library may call it, because that pointer doesn't stop the garbage collector from
        /// collecting the delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackFun(ref PoeDevMsg myparam);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCallBackFun(CallbackFun callbackfun);

        /// <summary>
        /// The marshaler copies the native char pointer into a managed string as ANSI text before
        /// the handler runs. The same keep-alive rule as for CallbackFun applies to the delegate
        /// passed to SetCallBackUpdate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void UpdateCallbackFun([MarshalAs(UnmanagedType.LPStr)] string msg);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCallBackUpdate(UpdateCallbackFun callbackfun);

        /// <summary>
        /// Receives a bare integer code. The delegate given to SetCallBackError must also stay
        /// referenced while native code can call it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ErrorCallback(int error_code);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCallBackError(ErrorCallback callbackfun);

        /// <summary>
        /// Returns an opaque handle that the other Network_ functions take back as their first
        /// argument. Network's constructor supplies the last four integers as the fixed values 1,
        /// 1, 3 and 5 through its CNetwork wrapper.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Network_Create(int handleNum, int requestLimit, int reconfirmTimeOutSec, int updateRoundTimeOutSec, int openTimeOutSec, int updateTimeOutSec);
        /// <summary>
        /// EntryPoint binds this managed name to the exported symbol Network_Destory. If the export
        /// name and this string stop matching, the first call throws EntryPointNotFoundException.
        /// </summary>
        [DllImport("DanteDllC.dll", EntryPoint = "Network_Destory", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_Destroy(IntPtr network);
        /// <summary>
        /// Returns an int. Network.RetrieveDevices reads it through its wrapper as a flag and skips
        /// rebuilding its device list when that flag is false.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Network_GetNetworkChanged(IntPtr network);
        /// <summary>
        /// Calls to this lock should be balanced with Network_DevicesUnlock.
        /// Network.RetrieveDevices holds the lock while it reads the device count and builds a
        /// Device from every index, so all those reads happen under one lock.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_DevicesLock(IntPtr network);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_DevicesUnlock(IntPtr network);
        /// <summary>
        /// The Print functions return void, so they give no managed result.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintDevices(IntPtr network);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintOpens(IntPtr network);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintConnects(IntPtr network);

        /// <summary>
        /// Returns an opaque client handle. SendControlMsg takes that handle, and Client_Destory
        /// takes it when the client is destroyed.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Client_Create([MarshalAs(UnmanagedType.LPStr)] string name);
        /// <summary>
        /// msg has no MarshalAs attribute. DllImport's default CharSet.Ansi still sends it as an
        /// ANSI char pointer, the same as the annotated strings.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SendControlMsg(IntPtr client, string msg);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Client_Destory(IntPtr client);

        /// <summary>
        /// The string array is passed as an array of ANSI char pointers. A C pointer carries no
        /// length, so target_num has to equal target_names.Length.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Listener_Create(string[] target_names, int target_num);

        /// <summary>
        /// Returns an int. Network.RetrieveConnects reads it through its wrapper and leaves its
        /// cached connection list untouched when the result is false.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Network_RetrieveConnects(IntPtr network);

        /// <summary>
        /// Network's loops call the index getters with indexes from 0 to count minus one, after
        /// reading the matching count.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Network_GetConnectCount(IntPtr network);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Network_GetConnect(IntPtr network, int index);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Network_GetDeviceCount(IntPtr network);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Network_GetDeviceByIndex(IntPtr network, int index);
        /// <summary>
        /// Looks a device up by name instead of by index and returns a native device pointer, as
        /// the index-based getter does.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Network_GetDevice(IntPtr network, string name);

        /// <summary>
        /// From here on, each call targets the device named by devName, passed as ANSI text.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_StoreConfig(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_ClearConfig(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        /// <summary>
        /// The reference level is passed as a whole number of dBu. Device.SetChArg reaches it by
        /// parsing a string with int.Parse.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetTxChRefLevel(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, int dbu);
        /// <summary>
        /// Device.SetChArg reaches this clear through its wrapper when the reflevel value is "-".
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_ClearTxChRefLevel(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintRxFlows(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintNames(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        /// <summary>
        /// Returns a native string pointer as an IntPtr rather than a string, so the marshaler
        /// won't try to free the native buffer. Callers convert it themselves, for example with
        /// Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Network_GetName(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintTxChLabels(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel);
        /// <summary>
        /// A bool parameter is marshaled by default as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintTxLabel(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int id, bool detail);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintRxFlowErrors(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel);

        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_QueryCapabilities(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        /// <summary>
        /// A null string is passed as a null pointer. Network.Unsubscribe passes null for both
        /// txDevice and txChannel to its Subscribe wrapper.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_Subscribe(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, [MarshalAs(UnmanagedType.LPStr)] string txDevice, [MarshalAs(UnmanagedType.LPStr)] string txChannel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_Update(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int component);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_Stale(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int component, int channel);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetAes67Prefix(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int aes67_prefix);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetPerformance(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int performance, int latency_us, int fpp);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_Ping(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        /// <summary>
        /// Device.SetChArg supplies enable after bool.Parse. The value "-" maps to false.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetTxChEnabled(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, bool enable);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_AddTxFlow(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int flow_id, int num_slots, int latency_us, int fpp);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_DelTxFlow(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int id);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_ReplaceTxFlow(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int id);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_AddTxChLabel(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, [MarshalAs(UnmanagedType.LPStr)] string name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_DelTxChLabel(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, [MarshalAs(UnmanagedType.LPStr)] string name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_DelTxLabel(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int label_id);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetLoopback(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, bool on);
        /// <summary>
        /// new_name has no MarshalAs attribute but is still passed as ANSI under the default
        /// CharSet.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_Rename(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, string new_name);

        /// <summary>
        /// Device.SetChArg sets mute for both directions through one wrapper call, selecting
        /// receive or transmit with its isRx argument.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetRxChMuted(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, bool mute);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetTxChMuted(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, bool mute);


        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetRxChName(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int channel, [MarshalAs(UnmanagedType.LPStr)] string name);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_UpdateRxFlowErrors(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName, int field_type, bool clear);
        /// <summary>
        /// devName has no MarshalAs attribute but is still passed as an ANSI pointer under the
        /// default CharSet.
        /// </summary>
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_SetLockdown(IntPtr network, string devName, bool lockdown);


        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintRxChs(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintTxChs(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintDevice(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);
        [DllImport("DanteDllC.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Network_PrintTxFlows(IntPtr network, [MarshalAs(UnmanagedType.LPStr)] string devName);

    }
}
