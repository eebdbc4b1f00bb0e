/*
 * Owns one native network object created through CNetworkDll and exposes it as instance methods.
 * The constructor creates the handle and the finalizer destroys it. Every method in between
 * forwards the handle and its arguments, mostly a device name, to one native function. Results
 * come back as ints turned into bools, counts, raw device pointers for CDevice, copied native
 * strings, or Connect objects copied from native structures.
 */
using System;
using System.Runtime.InteropServices;

namespace DanteDll
{
    public class CNetwork
    {
        /// <summary>
        /// The native handle is created once in the constructor and never replaced; only the
        /// finalizer releases it.
        /// </summary>
        private readonly IntPtr cNetwork_;

        /// <summary>
        /// When callers pass only handleNum and requestLimit, the defaults are reconfirm 2, update
        /// round 2, open 3 and update 5; all six values go to Network_Create unchanged.
        /// </summary>
        public CNetwork(int handleNum, int requestLimit,
            int reconfirmTimeOutSec = 2, int updateRoundTimeOutSec = 2, int openTimeOutSec = 3, int updateTimeOutSec = 5)
        {
            cNetwork_ = CNetworkDll.Network_Create(handleNum, requestLimit,
                reconfirmTimeOutSec, updateRoundTimeOutSec, openTimeOutSec, updateTimeOutSec);
        }

        /// <summary>
        /// There is no Dispose method, so the native object is freed only when the garbage
        /// collector finalizes this instance on the finalizer thread, at a time the program does
        /// not control.
        /// </summary>
        ~CNetwork()
        {
            CNetworkDll.Network_Destroy(cNetwork_);
        }

        public void PrintOpens()
        {
            CNetworkDll.Network_PrintOpens(cNetwork_);
        }

        /// <summary>
        /// The Connect constructor copies the native structure immediately, so the returned object
        /// does not depend on the pointer after this call.
        /// </summary>
        public Connect GetConnect(int index)
        {
            IntPtr ptr = CNetworkDll.Network_GetConnect(cNetwork_, index);
            return new Connect(ptr);
        }

        public int GetConnectCount()
        {
            return CNetworkDll.Network_GetConnectCount(cNetwork_);
        }

        public bool RetrieveConnects()
        {
            // The native int result becomes a bool: any nonzero value means true.
            return CNetworkDll.Network_RetrieveConnects(cNetwork_) != 0;
        }

        public void StoreConfig(string devName)
        {
            CNetworkDll.Network_StoreConfig(cNetwork_, devName);
        }

        public void ClearConfig(string devName)
        {
            CNetworkDll.Network_ClearConfig(cNetwork_, devName);
        }

        public void SetTxChRefLevel(string devName, int channel, int dbu)
        {
            CNetworkDll.Network_SetTxChRefLevel(cNetwork_, devName, channel, dbu);
        }

        public void ClearTxChRefLevel(string devName, int channel)
        {
            CNetworkDll.Network_ClearTxChRefLevel(cNetwork_, devName, channel);
        }

        public void PrintRxFlows(string devName)
        {
            CNetworkDll.Network_PrintRxFlows(cNetwork_, devName);
        }

        public void PrintNames(string devName)
        {
            CNetworkDll.Network_PrintNames(cNetwork_, devName);
        }

        public string GetName(string devName)
        {
            IntPtr ptr = CNetworkDll.Network_GetName(cNetwork_, devName);
            // The returned native string is copied using the ANSI code page; a zero pointer gives
            // null.
            return Marshal.PtrToStringAnsi(ptr);
        }

        public void PrintTxChLabels(string devName, int channel)
        {
            CNetworkDll.Network_PrintTxChLabels(cNetwork_, devName, channel);
        }

        public void PrintTxLabel(string devName, int id, bool detail)
        {
            CNetworkDll.Network_PrintTxLabel(cNetwork_, devName, id, detail);
        }

        public void PrintRxFlowErrors(string devName, int channel)
        {
            CNetworkDll.Network_PrintRxFlowErrors(cNetwork_, devName, channel);
        }

        public void QueryCapabilities(string devName)
        {
            CNetworkDll.Network_QueryCapabilities(cNetwork_, devName);
        }
        
        /// <summary>
        /// The local channel is given as an index, while the transmit device and its channel are
        /// both identified by name strings.
        /// </summary>
        public void Subscribe(string devName, int channel, string txDevice, string txChannel)
        {
            CNetworkDll.Network_Subscribe(cNetwork_, devName, channel, txDevice, txChannel);
        }

        /// <summary>
        /// Update and Stale pass component through as a plain int with no range check here.
        /// </summary>
        public void Update(string devName, int component)
        {
            CNetworkDll.Network_Update(cNetwork_, devName, component);
        }
        
        public void Stale(string devName, int component, int channel)
        {
            CNetworkDll.Network_Stale(cNetwork_, devName, component, channel);
        }

        public void SetAes67Prefix(string devName, int aes67_prefix)
        {
            CNetworkDll.Network_SetAes67Prefix(cNetwork_, devName, aes67_prefix);
        }

        /// <summary>
        /// latency_us and fpp are passed through as ints with no validation here; AddTxFlow takes
        /// the same pair.
        /// </summary>
        public void SetPerformance(string devName, int performance, int latency_us, int fpp)
        {
            CNetworkDll.Network_SetPerformance(cNetwork_, devName, performance, latency_us, fpp);
        }

        public void Ping(string devName)
        {
            CNetworkDll.Network_Ping(cNetwork_, devName);
        }

        public void SetTxChEnabled(string devName, int channel, bool enable)
        {
            CNetworkDll.Network_SetTxChEnabled(cNetwork_, devName, channel, enable);
        }

        public void AddTxFlow(string devName, int flow_id, int num_slots, int latency_us, int fpp)
        {
            CNetworkDll.Network_AddTxFlow(cNetwork_, devName, flow_id, num_slots, latency_us, fpp);
        }

        public void DelTxFlow(string devName, int id)
        {
            CNetworkDll.Network_DelTxFlow(cNetwork_, devName, id);
        }

        public void ReplaceTxFlow(string devName, int id)
        {
            CNetworkDll.Network_ReplaceTxFlow(cNetwork_, devName, id);
        }

        public void AddTxChLabel(string devName, int channel, string name)
        {
            CNetworkDll.Network_AddTxChLabel(cNetwork_, devName, channel, name);
        }

        public void DelTxChLabel(string devName, int channel, string name)
        {
            CNetworkDll.Network_DelTxChLabel(cNetwork_, devName, channel, name);
        }

        public void DelTxLabel(string devName, int label_id)
        {
            CNetworkDll.Network_DelTxLabel(cNetwork_, devName, label_id);
        }

        public void SetLoopback(string devName, bool on)
        {
            CNetworkDll.Network_SetLoopback(cNetwork_, devName, on);
        }

        public void Rename(string devName, string new_name)
        {
            CNetworkDll.Network_Rename(cNetwork_, devName, new_name);
        }

        public void SetRxChMuted(string devName, int channel, bool mute)
        {
            CNetworkDll.Network_SetRxChMuted(cNetwork_, devName, channel, mute);
        }

        public void SetTxChMuted(string devName, int channel, bool mute)
        {
            CNetworkDll.Network_SetTxChMuted(cNetwork_, devName, channel, mute);
        }

        public void SetRxChName(string devName, int channel, string name)
        {
            CNetworkDll.Network_SetRxChName(cNetwork_, devName, channel, name);
        }

        public void UpdateRxFlowErrors(string devName, int field_type, bool clear)
        {
            CNetworkDll.Network_UpdateRxFlowErrors(cNetwork_, devName, field_type, clear);
        }

        public void SetLockdown(string devName, bool lockdown)
        {
            CNetworkDll.Network_SetLockdown(cNetwork_, devName, lockdown);
        }

        public void PrintRxChs(string devName)
        {
            CNetworkDll.Network_PrintRxChs(cNetwork_, devName);
        }

        public void PrintTxChs(string devName)
        {
            CNetworkDll.Network_PrintTxChs(cNetwork_, devName);
        }

        public void PrintDevice(string devName)
        {
            CNetworkDll.Network_PrintDevice(cNetwork_, devName);
        }

        public void PrintTxFlows(string devName)
        {
            CNetworkDll.Network_PrintTxFlows(cNetwork_, devName);
        }

        public bool GetNetworkChanged()
        {
            // As with RetrieveConnects, any nonzero value from native code becomes true.
            return CNetworkDll.Network_GetNetworkChanged(cNetwork_) != 0;
        }

        /// <summary>
        /// Locking and unlocking are separate native calls with nothing here that pairs them.
        /// Pairing them, including when an exception is thrown, is left to the caller.
        /// </summary>
        public void DevicesLock()
        {
            CNetworkDll.Network_DevicesLock(cNetwork_);
        }

        public void DevicesUnlock()
        {
            CNetworkDll.Network_DevicesUnlock(cNetwork_);
        }

        public int GetDeviceCount()
        {
            return CNetworkDll.Network_GetDeviceCount(cNetwork_);
        }

        public IntPtr GetDevice(int index)
        {
            // Returns the raw native device pointer in the form the CDevice constructor takes;
            // this class does not free it.
            return CNetworkDll.Network_GetDeviceByIndex(cNetwork_, index);
        }

        public void PrintDevices()
        {
            CNetworkDll.Network_PrintDevices(cNetwork_);
        }

        public void PrintConnects()
        {
            CNetworkDll.Network_PrintConnects(cNetwork_);
        }
    }
}
