/*
 * Sends and receives subsystem datagrams over UDP. It keeps one unicast client per source index
 * and one multicast client per pair of local IPv4 address and group endpoint. The send methods
 * create clients on first use, and each client starts an asynchronous receive whose callback
 * re-arms itself and passes every datagram with its source index to Protocal.AddDataToList1. Both
 * client collections are static and guarded by locking the collection itself. A client is created
 * and stored inside that lock, so its receive callback, which takes the same lock, finds it once
 * stored. A receive failure closes and forgets that client, while UdpEnd closes and forgets all of
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using static Ixdenex.bas.Configuration.BasicConfig;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// 使用UDP与子系统进行数据交互
    /// 使用无广播的多播
    /// </summary>
    public class UDP
    {
        /// <summary>
        /// Set by UdpInit or UdpSetLocalIP and returned by GetLocalBandIP; null until one of them
        /// runs. The ArrayList parameter of DectectNetInterface has the same name and hides this
        /// field inside that method.
        /// </summary>
        public static IPAddress LocalIP;
        /// <summary>
        /// 用于返回一个32位无符号整数值，指示对其进行的监视控制代码类型
        /// </summary>
        public const uint IOC_IN = 0x80000000;
        /// <summary>
        /// 用于返回一个32位无符号整数值，指示对其进行的监视控制代码类型
        /// </summary>
        public const uint IOC_VENDOR = 0x18000000;

        /// <summary>
        /// The socket IOControl codes used here are Winsock's; other systems refuse them.
        /// </summary>
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// The adapters with their IPv4 addresses, in the system's order; on Windows the loopback
        /// adapter is left out, as Windows' adapter configuration list leaves it out.
        /// </summary>
        private static IEnumerable<NetworkInterface> IpAdapters()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => !IsWindows || n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        /// <summary>
        /// Keeps only the IPv4 entries of an adapter; each entry also carries the IPv4 mask that
        /// DectectNetInterface reads.
        /// </summary>
        private static IEnumerable<UnicastIPAddressInformation> Ipv4Addresses(NetworkInterface adapter)
        {
            return adapter.GetIPProperties().UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
        }

        /// <summary>
        /// A MAC address in the form AA:BB:CC:DD:EE:FF.
        /// </summary>
        private static string MacText(NetworkInterface adapter)
        {
            // Each byte becomes two upper-case hex digits, so a byte of 10 is written as 0A.
            return string.Join(":", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// IPv4 multicast addresses have 1110 as the top four bits of the first octet, which is 224
        /// to 239. A first octet of 239 gives 0xEF &amp; 0xF0 = 0xE0 and counts, while 192 gives
        /// 0xC0 and does not. IPv6 addresses return false.
        /// </summary>
        private static bool IsMulticast(IPAddress address)
        {
            return address.AddressFamily == AddressFamily.InterNetwork && (address.GetAddressBytes()[0] & 0xF0) == 0xE0;
        }

        /// <summary>
        /// Appends three entries per IPv4 address, in the order address, mask, MAC text, so readers
        /// must take the list in groups of three. The list is not cleared first, so a second call
        /// repeats every group. Returns false only for a null list.
        /// </summary>
        public static bool DectectNetInterface(ref ArrayList LocalIP)
        {
            if (LocalIP == null)
                return false;
            //在程序中直接拿到网卡上面的IP地址列表
            foreach (NetworkInterface adapter in IpAdapters())
            {
                foreach (UnicastIPAddressInformation address in Ipv4Addresses(adapter))
                {
                    IPAddress tmpAddress = address.Address;
                    // Unassigned addresses are skipped here, but GetMultiNetIp keeps them.
                    if (tmpAddress.ToString().Equals("0.0.0.0")) continue;
                    IPAddress subnet = address.IPv4Mask;
                    String macAddress = MacText(adapter);
                    LocalIP.Add(tmpAddress);
                    LocalIP.Add(subnet);
                    LocalIP.Add(macAddress);
                }
            }
            return true;
        }

        public static List<MultiNetIpDic> multiNetIpList = new List<MultiNetIpDic>();

        /// <summary>
        /// Rebuilds multiNetIpList with one entry per IPv4 address. The counter i advances once per
        /// adapter, including adapters with no IPv4 address, and the stored index is i+2. The first
        /// adapter's addresses get 3 and the second's get 4, so all addresses of one adapter share
        /// an index.
        /// </summary>
        public static void GetMultiNetIp()
        {
            multiNetIpList.Clear();
            var i = 0;
            foreach (NetworkInterface adapter in IpAdapters())
            {
                i++;
                foreach (UnicastIPAddressInformation address in Ipv4Addresses(adapter))
                {
                    string macAddress = MacText(adapter);
                    IPAddress tmpAddress = address.Address;
                    multiNetIpList.Add(new MultiNetIpDic()
                    {
                        mac=macAddress,
                        ip=tmpAddress,
                        sourceIndex=i+2
                    });
                }
            }
        }

        public static IPAddress GetLocalBandIP()
        {
            return LocalIP;
        }

        /// <summary>
        /// Only records the address; it opens no socket and reports true.
        /// </summary>
        public  static bool UdpInit(IPAddress LocalIP)
        {
            UDP.LocalIP = LocalIP;
            return true;
        }
        /// <summary>
        /// Port 0 lets the system pick a free port on every local address. The receive is armed
        /// before the caller stores the client. That works because both callers create the client
        /// while holding the UnicastClientDic lock that UdpRecvFunc waits on.
        /// </summary>
        private static UdpClient CreateUnicastUDP( int sourceIndex)
        {
            //创建UDP，让程序能够自动选择端口号
            UdpClient udp = new UdpClient(0);
            
            // IOC_IN | IOC_VENDOR | 12 is 0x9800000C, which is above int.MaxValue, so the constant
            // needs an unchecked cast and becomes a negative int.
            const uint iocIn = 0x80000000;
            const uint iocVendor = 0x18000000;
            const uint sioUdpConnReset = iocIn | iocVendor | 12;
            const int WINSOCK_SIO_UDP_CONNRESET = unchecked((int)sioUdpConnReset);
            // Passing false turns off Winsock's reporting of ICMP port-unreachable as a connection
            // reset. Without it, a datagram sent to a closed remote port would make a later
            // EndReceive throw and drop this client.
            if (IsWindows) udp.Client.IOControl(WINSOCK_SIO_UDP_CONNRESET, new byte[] { Convert.ToByte(false) }, null);
            // The source index is the callback state, so UdpRecvFunc can find this client in
            // UnicastClientDic.
            udp.BeginReceive(UdpRecvFunc, sourceIndex);
            return udp;
        }
        /// <summary>
        /// Works like CreateUnicastUDP but adds a 5000 ms socket receive timeout. Any failure is
        /// replaced by a new exception with only a fixed message, and the original is not kept as
        /// its inner exception.
        /// </summary>
        private static UdpClient CreateUnicastUDPForTimeOut(int sourceIndex)
        {
            try
            {
                //创建UDP，让程序能够自动选择端口号
                UdpClient udp = new UdpClient(0);
                udp.Client.ReceiveTimeout = 5000;
                const uint iocIn = 0x80000000;
                const uint iocVendor = 0x18000000;
                const uint sioUdpConnReset = iocIn | iocVendor | 12;
                const int WINSOCK_SIO_UDP_CONNRESET = unchecked((int)sioUdpConnReset);
                if (IsWindows) udp.Client.IOControl(WINSOCK_SIO_UDP_CONNRESET, new byte[] { Convert.ToByte(false) }, null);
                udp.BeginReceive(UdpRecvFunc, sourceIndex);
                return udp;
            }
            catch
            {
                throw new Exception("单播创建失败. ");
            }
        }
        /// <summary>
        /// Binds to the given local address, so the group is joined and sent to through that
        /// adapter.
        /// </summary>
        private static UdpClient CreateMulticastUDP(IPEndPoint muilAddr, IPAddress sourceIP)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(sourceIP, 0));
            const uint iocIn = 0x80000000;
            const uint iocVendor = 0x18000000;
            const uint sioUdpConnReset = iocIn | iocVendor | 12;
            const int WINSOCK_SIO_UDP_CONNRESET = unchecked((int)sioUdpConnReset);
            if (IsWindows) udp.Client.IOControl(WINSOCK_SIO_UDP_CONNRESET, new byte[] { Convert.ToByte(false) }, null);
            // The search address is a setting; the group options apply only to a multicast one.
            if (IsMulticast(muilAddr.Address))
            {
                udp.JoinMulticastGroup(muilAddr.Address, sourceIP);
                if (IsWindows)
                {
                    // These Winsock options set the multicast scope and stop the socket's own
                    // sends from looping back. MulticastLoopback below turns loopback off on every
                    // platform, so this host does not hear its own group datagrams on this client.
                    udp.Client.IOControl(IOControlCode.MulticastScope, new byte[] { Convert.ToByte(3) }, null);
                    udp.Client.IOControl(IOControlCode.MultipointLoopback, new byte[] { Convert.ToByte(false) }, null);
                }
                udp.MulticastLoopback = false;
            }

            // The callback state is a two-item list read by position: [0] is the group endpoint
            // and [1] is the local address. MutilCastRecvFunc uses this pair to find the client's
            // record.
            var multicastInfo = new List<Object>();
            multicastInfo.Add(muilAddr);
            multicastInfo.Add(sourceIP);
            udp.BeginReceive(MutilCastRecvFunc, multicastInfo);
            return udp;
        }



#region Unicast
        /// <summary>
        /// One client per source index. Every access locks the dictionary itself.
        /// </summary>
        private static readonly Dictionary<int, UdpClient> UnicastClientDic = new Dictionary<int, UdpClient>();

        public static bool UdpSetLocalIP(IPAddress localIP)
        {
            try
            {
                UDP.LocalIP = localIP;
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Closing a client completes its pending receive. The collections are cleared inside the
        /// same locks, so the callbacks that then run find no entry and return without calling
        /// EndReceive. The two locks are taken one after the other, never together.
        /// </summary>
        public static bool UdpEnd()
        {
            lock (UnicastClientDic)
            {
                foreach (var udpClient in UnicastClientDic.Values)
                    udpClient.Close();
                UnicastClientDic.Clear();
            }

            lock (MulticastClientList)
            {
                foreach (var record in MulticastClientList)
                    record.udp.Close();
                MulticastClientList.Clear();
            }

            return true;
        }

        /// <summary>
        /// Returns true only when it creates a client for a new index; for an existing index the
        /// client is kept and false is returned.
        /// </summary>
        public static bool InitUnicastClient(int sourceIndex)
        {
            lock (UnicastClientDic)
            {
                if (!UnicastClientDic.ContainsKey(sourceIndex))
                {
                    UnicastClientDic.Add(sourceIndex, CreateUnicastUDP( sourceIndex));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sends to the device port from ModuleConfig.ModuleInfo.Port through the client for source
        /// index 0. A null address returns false before any socket is made.
        /// </summary>
        public static bool UdpSend(IPAddress IP, ref byte[] SendData, int length)
        {

            if (IP == null)
                return false;

            int DevicePort=Configuration.BasicConfig.ModuleConfig.ModuleInfo.Port;
            return UdpSend(new IPEndPoint(IP,DevicePort), ref SendData,length,0);
            
        }

        /// <summary>
        /// Gets or creates the client for sourceIndex under the lock, then sends outside the lock
        /// so other senders are not held up. Any failure is printed and reported as false.
        /// </summary>
        public static bool UdpSend(IPEndPoint addr, ref byte[] sendData, int length, int sourceIndex)
        {
            try
            {
                UdpClient udp;
                lock (UnicastClientDic)
                {
                    if (!UnicastClientDic.ContainsKey(sourceIndex))
                    {
                        UnicastClientDic.Add(sourceIndex, CreateUnicastUDP( sourceIndex));
                    }
                    udp = UnicastClientDic[sourceIndex];
                }
                var len = udp.Send(sendData, length, addr);
                
            }
            catch (Exception eex)
            {
                Console.WriteLine(eex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs when a receive completes. If the index is no longer in the dictionary, as after
        /// UdpEnd, it returns without ending the receive.
        /// </summary>
        static void UdpRecvFunc(IAsyncResult Result)
        {
            var sourceIndex = (int)Result.AsyncState;
            UdpClient udp;
            bool found;
            lock (UnicastClientDic)
                found = UnicastClientDic.TryGetValue(sourceIndex, out udp);
            if (found)
            {
                try
                {
                    IPEndPoint ipep = null;
                    byte[] buf = udp.EndReceive(Result, ref ipep);
                    
                    // Re-arming before the hand-off lets the next datagram be received while
                    // Protocal.AddDataToList1 handles this one.
                    udp.BeginReceive(UdpRecvFunc, sourceIndex);
                    
                    Protocal.AddDataToList1(ipep, ref buf,sourceIndex);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    // Any failure drops the client, whether EndReceive fails or AddDataToList1
                    // throws. The next UdpSend for this index then makes a new client on a new
                    // port.
                    udp.Close();
                    lock (UnicastClientDic)
                        UnicastClientDic.Remove(sourceIndex);
                }
            }
        }
#endregion

#region Multicast

        /// <summary>
        /// Record for one multicast client, identified by the pair of local address ip and group
        /// endpoint multiEndPoint. sourceIndex is the value passed along with data received on it.
        /// </summary>
        private class MulticastClient
        {
            public IPAddress ip;
            public IPEndPoint multiEndPoint;
            public UdpClient udp;
            public int sourceIndex;
        }
        /// <summary>
        /// One IPv4 address of an adapter, with that adapter's MAC text and the index computed in
        /// GetMultiNetIp.
        /// </summary>
        public class MultiNetIpDic
        {
            public IPAddress ip;
            public string mac;
            public int sourceIndex;
        }
        /// <summary>
        /// Guarded by locking the list itself; MutilCastSend also rebuilds multiNetIpList while
        /// holding this lock.
        /// </summary>
        private static readonly List<MulticastClient> MulticastClientList = new List<MulticastClient>();

        /// <summary>
        /// Sends the same datagram once from every local IPv4 address, so a host with two addresses
        /// sends the group two copies. A client for each address and group pair is created on first
        /// use and reused later. The first failure stops the loop, leaves the later addresses
        /// unsent and returns false.
        /// </summary>
        public static bool MutilCastSend(IPEndPoint multAddr, Byte[] SendData, int length)
        {
            try
            {
                lock (MulticastClientList)
                {
                    GetMultiNetIp();
                    foreach (var mIPDic in multiNetIpList)
                    {
                        MulticastClient udpMulticast= MulticastClientList.FirstOrDefault(m => m.ip.Equals(mIPDic.ip) && m.multiEndPoint.Equals(multAddr));
                        if (udpMulticast == null)
                        {
                            udpMulticast = new MulticastClient() {
                                ip=mIPDic.ip,
                                multiEndPoint=multAddr,
                                udp = CreateMulticastUDP(multAddr,mIPDic.ip),
                                sourceIndex=mIPDic.sourceIndex
                            };
                        
                            MulticastClientList.Add(udpMulticast);
                        }
                        UdpClient clientUDP = udpMulticast.udp;
                        clientUDP.Send(SendData, length, multAddr);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the group endpoint and local address from the state list built in
        /// CreateMulticastUDP and looks up the matching record. A missing record, as after UdpEnd,
        /// ends the callback.
        /// </summary>
        static private void MutilCastRecvFunc(IAsyncResult Result)
        {
            var multicastInfo = Result.AsyncState as List<Object>;
            var multAddr = multicastInfo[0] as IPEndPoint;
            var sourceIP = multicastInfo[1] as IPAddress;
            MulticastClient udpMulticast;
            lock (MulticastClientList)
                udpMulticast = MulticastClientList.FirstOrDefault(m => m.ip.Equals(sourceIP) && m.multiEndPoint.Equals(multAddr));
            if (sourceIP != null && udpMulticast != null)
            {
                UdpClient clientUDP = udpMulticast.udp;
                try
                {
                    IPEndPoint ipep = null;
                    byte[] buf = clientUDP.EndReceive(Result, ref ipep);
                    
                    // Re-armed before the hand-off, as in UdpRecvFunc. The data is tagged with the
                    // record's sourceIndex, which GetMultiNetIp makes 3 or more.
                    clientUDP.BeginReceive(MutilCastRecvFunc, multicastInfo);
                    Protocal.AddDataToList1(ipep, ref buf,udpMulticast.sourceIndex);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    // A failure drops the record, so the next MutilCastSend for this address and
                    // group creates a new client.
                    clientUDP.Close();
                    lock (MulticastClientList)
                        MulticastClientList.Remove(udpMulticast);
                }
            }
        }
        
#endregion
    }
}
