/*
 * Sends Dante configuration and query commands to the current device, and converts between byte
 * arrays and display strings. Each command method does nothing when DevManager.CurrentDevice is
 * null. Otherwise it turns its argument into bytes, or passes 0 for queries, and calls
 * Protocal.SendDanteData with the device IP and an EMsgDante code. The static fields hold shared
 * Dante state (local device, 128 receive-channel slots, devices keyed by string) that other code
 * fills, since no method here reads replies. A presenter instance only binds its view's model at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Presenters
{
    //数据
    public class DanteData
    {
        public DanteData()
        {

        }
    }
    /// <summary>
    /// The only instance state is the view. Every Dante command below is static and does not touch
    /// it.
    /// </summary>
    public class DantePresenters : IPresention<DanteData>
    {

        public static Dantelocal CurDanteLocDev;
        public static List<DanteRxChannel> DanteRxChn;
        public static Dictionary<string, DanteDevice> DanteDevsDic;

        private readonly IView<DanteData> _view;

        static DantePresenters()
        {
            DanteRxChn = new List<DanteRxChannel>();
            DanteDevsDic = new Dictionary<string, DanteDevice>();
            DanteRxChannel rxTemp = new DanteRxChannel();
            // The one rxTemp value is added to all 128 slots. If DanteRxChannel is a class, every
            // slot refers to the same object, so a slot must be replaced rather than edited to
            // change it alone.
            for (int i = 0; i < 128; i++)
                DanteRxChn.Add(rxTemp);
        }

        public DantePresenters(IView<DanteData> view)
        {
            _view = view;
            // The view's model is bound right away only when one is already set. A null model is
            // left unbound here.
            if (_view.Model != null)
                _view.BindingData(_view.Model);
        }

        /// <summary>
        /// 获取dante本机
        /// </summary>
        /// <param name="num"></param>
        public static void DanteGetDinfo(UInt16 num)
        {
            // Query commands send 0 as the value and forward num as the extra argument of
            // SendDanteData. This method and DanteGetinfo differ only in the message code.
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_INFO, num);
        }

        /// <summary>
        /// 获取dante接收通道
        /// </summary>
        /// <param name="num"></param>
        public static void DanteGetinfo(UInt16 num)
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_RX_INFO, num);
        }

        /// <summary>
        /// 设置设备名称
        /// </summary>
        /// <param name="devName"></param>
        public static void DanteSetDevName(string devName)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] sendBytes = new byte[32];
                // The name is UTF-8 encoded into a fixed 32-byte buffer. Longer names are cut at
                // byte 32, which can split a multibyte character, and shorter ones are
                // zero-padded; for example "Amp-1" gives 5 bytes followed by 27 zeros. A null
                // devName makes GetBytes throw.
                byte[] nameBytes = UTF8Encoding.UTF8.GetBytes(devName);
                Array.Copy(nameBytes, sendBytes, nameBytes.Length > 32 ? 32 : nameBytes.Length);
                object value = sendBytes;
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_DEVICE_NAME);
            }
        }

        /// <summary>
        /// 设置设备IP地址
        /// </summary>
        /// <param name="danteLocalAddr"></param>
        public static void DanteSetDevIp(DanteLocalAddr danteLocalAddr)
        {
            if (DevManager.CurrentDevice != null)
            {
                // DataPack.ToBytes turns the structure into bytes, which are passed as object to
                // SendDanteData. The setters below all follow this same pattern with different
                // message codes.
                object value = DataPack.ToBytes(danteLocalAddr);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_IPADDR);
            }
        }

        /// <summary>
        /// 设置dante设备路由
        /// </summary>
        /// <param name="danteRxChn"></param>
        public static void DanteSetRoute(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                object value = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_ROUTE);
            }
        }

        /// <summary>
        /// 设置dante设备发送通道名
        /// </summary>
        /// <param name="danteTxChn"></param>
        public static void DanteSetTxName(DanteTxChannel danteTxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                object value = DataPack.ToBytes(danteTxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_TX_NAME);
            }
        }

        /// <summary>
        /// 设置dante设备接收通道名
        /// </summary>
        /// <param name="danteRxChn"></param>
        public static void DanteSetRxName(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                object value = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_RX_NAME);
            }
        }

        /// <summary>
        /// 获取网口模式
        /// </summary>
        public static void DanteGetIntefaces()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_INTERFACES);
        }

        /// <summary>
        /// 获取制造商信息
        /// </summary>
        public static void DanteGetManu()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_MANUFACTURER);
        }

        /// <summary>
        /// 获取采样率
        /// </summary>
        public static void DanteGeSRate()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_SRATE);
        }

        /// <summary>
        /// 设置采样率
        /// </summary>
        public static void DanteSeSRate(DanteSrate dSrate)
        {
            if (DevManager.CurrentDevice != null)
            {
                object value = DataPack.ToBytes(dSrate);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_SRATE);
            }
        }

        /// <summary>
        /// 获取编码模式
        /// </summary>
        public static void DanteGetEncoding()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_ENCODING);
        }

        /// <summary>
        /// 设置编码模式
        /// </summary>
        public static void DanteSetEncoding(DanteEnc dEnc)
        {
            if (DevManager.CurrentDevice != null)
            {
                object value = DataPack.ToBytes(dEnc);
                // The encoding setter sends the DANTE_LOCAL_PACK_CHG code, not a SET_ENCODING
                // code.
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_LOCAL_PACK_CHG);
            }
        }

        /// <summary>
        /// 获取延迟
        /// </summary>
        public static void DanteGetLatency()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_LATENCY);
        }

        /// <summary>
        /// 设置延迟
        /// </summary>
        public static void DanteSetLatency(DanteRxLatency dLatency)
        {
            if (DevManager.CurrentDevice != null)
            {
                object value = DataPack.ToBytes(dLatency);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_LATENCY);
            }
        }

        /// <summary>
        /// 设置dante冗余模式
        /// </summary>
        /// <param name="mode"></param>
        public static void DanteSetDevRedu(int mode)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The int mode goes straight through DataPack.ToBytes, so that method decides its
                // byte width and order.
                object value = DataPack.ToBytes(mode);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_REDUNDANCY);
            }
        }

        /// <summary>
        /// 获取网口模式
        /// </summary>
        public static void DanteGetInterf()
        {
            // This method carries the same summary as DanteGetIntefaces but sends
            // DANTE_GET_NET_MODE instead of DANTE_GET_INTERFACES.
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_NET_MODE);
        }

        /// <summary>
        /// 重起dante
        /// </summary>
        public static void DanteReset(DanteSysReset dReset)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Reboot and clear-configuration both send their argument as converted bytes;
                // nothing here waits for or checks the device's response.
                object value = DataPack.ToBytes(dReset);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_REBOOT);
            }
        }

        /// <summary>
        /// 清除dante配置
        /// </summary>
        public static void DanteClearConf(DanteClearConf dClear)
        {
            if (DevManager.CurrentDevice != null)
            {
                object value = DataPack.ToBytes(dClear);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, value, EMsgDante.DANTE_SET_CLEAR_CONF);
            }
        }

        /// <summary>
        /// 获取设备版本信息
        /// </summary>
        public static void DanteGetVersions()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_VERSIONS);
        }

        /// <summary>
        /// 获取dante通道
        /// </summary>
        /// <param name="num"></param>
        public static void DanteGetRxChn(UInt16 num)
        {
            // This query uses DANTE_GET_RX_CHANNEL, which is a separate code from the
            // DANTE_GET_RX_INFO sent by DanteGetinfo.
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_RX_CHANNEL, num);
        }

        /// <summary>
        /// 获取dante设备名称
        /// </summary>
        public static void DanteGetDevName()
        {
            if (DevManager.CurrentDevice != null)
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DANTE_GET_DEVICE_NAME);
        }

        /// <summary>
        /// 字符转换
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string StringConvert(byte[] bytes)
        {
            string returnStr = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                int t = bytes[i];
                if (i != bytes.Length - 1)
                    returnStr += t + ".";
                else
                    returnStr += t;
            }
            return returnStr;
        }

        /// <summary>
        /// mac转换字符
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string MacStringConvert(byte[] bytes)
        {
            // Same join, but each byte becomes two uppercase hex digits and the separator is a
            // colon, so {0,29,165} gives "00:1D:A5".
            string returnStr = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                int t = bytes[i];
                if (i != bytes.Length - 1)
                    returnStr += t.ToString("X2") + ":";
                else
                    returnStr += t.ToString("X2");
            }
            return returnStr;
        }

        public static byte[] NetStringToByte(string netString)
        {
            string[] ss = netString.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (ss.Length >= 4)
            {
                var temp = new byte[4];
                for (int i = 0; i < 4; i++)
                    temp[i] = Convert.ToByte(ss[i]);
                return temp;
            }
            else
                return new byte[4];
        }

        public static byte[] StringToBytes(int legth, string inString)
        {
            // Same fixed-width UTF-8 packing as the device name: the text is cut at legth bytes
            // and the rest is zero-padded. For example, legth 4 with "abcdef" gives
            // {97,98,99,100}. A negative legth throws when the array is created.
            var max = new byte[legth];
            byte[] t = Encoding.UTF8.GetBytes(inString);
            Array.Copy(t, max, t.Length > legth ? legth : t.Length);
            return max;
        }

        public static byte[] GetValBytes(byte[] inBytes)
        {
            // Returns the bytes before the first zero, or a copy of the whole array when there is
            // no zero. For example, {65,66,0,67} gives {65,66}, which undoes the zero padding made
            // by StringToBytes.
            int size = inBytes.Length;
            for (int i = 0; i < inBytes.Length; i++)
            {
                if (inBytes[i] == 0)
                {
                    size = i;
                    break;
                }
            }
            byte[] temp = new byte[size];
            Buffer.BlockCopy(inBytes, 0, temp, 0, size);
            return temp;
        }
    }
}
