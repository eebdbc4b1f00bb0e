/*
 * Validates IPv4 address settings and checks reachability. IsValidIp parses address, mask and
 * gateway, checks the mask with IsValidMask, and returns a code for the first rule broken.
 * CompIPSameNat tells whether two address/mask pairs share a network. Mask arithmetic works on
 * 32-bit integers built from the address bytes. Both sides of each comparison use the same byte
 * order, so AND and NOT give correct results either way.
 */
using System;
using System.Net.NetworkInformation;

namespace Ixdenex.bas.Helper
{
    /// <summary>
    /// Summary description for NetHelper.
    /// </summary>
    public class NetHelper
    {
        public static bool IsValidMask(string mask)
        {
            System.Net.IPAddress address = System.Net.IPAddress.Parse(mask);

            if (address == null)
                return false;

            var ipInt = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt32(address.GetAddressBytes(), 0));
            for (int i = 0; i < 31; i++)
            {
                if (ipInt == ~((1 << i) - 1))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 0 when valid or when all three are 0.0.0.0. Returns 1 for an unparsable value or
        /// an address or gateway whose first byte is 0, 127 or above 223. Returns 2 for a bad mask,
        /// 4 for a bad host or network part of the address, 5 when the gateway is on another
        /// subnet, and 6 for a bad gateway host or network part.
        /// </summary>
        public static int IsValidIp(string sip, string smask, string sgateway)
        {

            if (sgateway.StartsWith("0"))
            {
            }
            if (sgateway == null || sgateway == "")
            {
            }
            System.Net.IPAddress ipAddress;
            System.Net.IPAddress.TryParse(sip, out ipAddress);

            System.Net.IPAddress ipnetmask;
            System.Net.IPAddress.TryParse(smask, out ipnetmask);

            System.Net.IPAddress gatewayip;
            System.Net.IPAddress.TryParse(sgateway, out gatewayip);

            if (ipAddress == null || ipnetmask == null || gatewayip == null)
                return 1;//error ip


            uint ip2Int = BitConverter.ToUInt32(ipAddress.GetAddressBytes(), 0);
            uint mask2Int = BitConverter.ToUInt32(ipnetmask.GetAddressBytes(), 0);
            uint gate2Int = BitConverter.ToUInt32(gatewayip.GetAddressBytes(), 0);

            if (ip2Int == 0 && mask2Int == 0 && gate2Int == 0)
                return 0;//no ip
            if (ipAddress.GetAddressBytes()[0] == 0 || ipAddress.GetAddressBytes()[0] == 127 || ipAddress.GetAddressBytes()[0] > 223)
                return 1;//error ip
            if (gatewayip.GetAddressBytes()[0] == 0 || gatewayip.GetAddressBytes()[0] == 127 || gatewayip.GetAddressBytes()[0] > 223)
                return 1;//error gate
            if (!IsValidMask(smask))
                return 2;//error mask format
            if ((ip2Int & ~mask2Int) == 0 || ((ip2Int & ~mask2Int) == (~mask2Int & 0xFFFFFFFF)))
                return 4;//error ip ,error netmask  
            if ((ip2Int & mask2Int) == 0 || ((ip2Int & mask2Int) == mask2Int))
                return 4;//error ip , error netmask
            if ((ip2Int & mask2Int) != (gate2Int & mask2Int))
                return 5;//error gateway
            if ((gate2Int & ~mask2Int) == 0 || (gate2Int & ~mask2Int) == (~mask2Int & 0xFFFFFFFF))
                return 6;//error gateway , error netmask
            if ((gate2Int & mask2Int) == 0 || (gate2Int & mask2Int) == mask2Int)
                return 6;//error gateway,error netmask

            return 0;
        }

        /// <summary>
        /// Sends one 10-byte ICMP echo with a 500 ms timeout and Don't Fragment set; any status
        /// other than Success counts as unreachable.
        /// </summary>
        public static bool Ping(string ip)
        {
            Ping pingSender = new Ping();
            PingOptions options = new PingOptions();
            options.DontFragment = true;
            string data = "Test Data!";
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
            int timeout = 500;
            PingReply reply = pingSender.Send(ip, timeout, buffer, options);

            if (reply.Status == IPStatus.Success)
            {
                return true;
            }
            return false;
        }

        public static int CompIPSameNat(string ip1, string mask1, string ip2, string mask2)
        {
            System.Net.IPAddress ipAddress1 = System.Net.IPAddress.Parse(ip1);
            System.Net.IPAddress ipnetmask1 = System.Net.IPAddress.Parse(mask1);
            System.Net.IPAddress ipAddress2 = System.Net.IPAddress.Parse(ip2);
            System.Net.IPAddress ipnetmask2 = System.Net.IPAddress.Parse(mask2);

            uint ip2Int = BitConverter.ToUInt32(ipAddress1.GetAddressBytes(), 0);
            uint ip2Int2 = BitConverter.ToUInt32(ipAddress2.GetAddressBytes(), 0);
            uint mask2Int1 = BitConverter.ToUInt32(ipnetmask1.GetAddressBytes(), 0);
            uint mask2Int2 = BitConverter.ToUInt32(ipnetmask2.GetAddressBytes(), 0);

            if (ipAddress1 == null || ipnetmask1 == null ||
                ipAddress2 == null || ipnetmask2 == null)
                return -1;//error ip
            if (!IsValidMask(mask1) || !IsValidMask(mask2))
                return -2;//error mask
            if (((ip2Int & mask2Int1) == (ip2Int2 & mask2Int1)) ||
                ((ip2Int & mask2Int2) == (ip2Int2 & mask2Int2)))
                return 0; //ip is same with another one
            //例如 255.255.255.0 | 255.255.252.0
            return -3;
        }

        public static uint IPstrTolong(string ipaddr)
        {
            if (ipaddr == null)
                return 0;

            string[] array = ipaddr.Split('.');

            var result = Convert.ToUInt32(array[0]) << 24 & 0xff000000 |
            Convert.ToUInt32(array[1]) << 16 & 0x00ff0000 |
            Convert.ToUInt32(array[2]) << 8 & 0x0000ff00 |
            Convert.ToUInt32(array[3]);

            return result;
        }

    }
}
