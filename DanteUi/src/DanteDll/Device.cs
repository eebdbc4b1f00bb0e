/*
 * Wraps one native device pointer as a managed snapshot. The constructor reads the names, the type
 * string, the IP and every channel once, then builds two view models around this object. All
 * channels share one list, with receive channels first and transmit channels after them, so
 * transmit lookups add the receive count; public channel ids start at 1. UpdateName re-reads the
 * channels in place and refreshes both device controls. SetChArg and SetChName send changes
 * through CDevice without updating the cached channels, so the values they print are those from
 * the last read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DanteUi.ViewModel;

namespace DanteDll
{
    public class Device
    {
        /// <summary>
        /// The native device pointer, kept so UpdateName can re-read channels later. Nothing in
        /// this class releases it.
        /// </summary>
        readonly IntPtr handle_;
        readonly string name_;
        readonly string defaultName_;
        readonly string types_;
        readonly int rxChCnt_;
        /// <summary>
        /// Both counts are fixed at construction. UpdateName and GetChannel keep using rxChCnt_ as
        /// the offset to the transmit channels even if the device later reports different counts.
        /// </summary>
        readonly int txChCnt_;

        /// <summary>
        /// Receive channels sit at list indexes 0 to rxChCnt_-1, and transmit channels follow from
        /// rxChCnt_ onward.
        /// </summary>
        List<Channel> channels_ = new List<Channel>();
        CDevice cDevice_;

        public DeviceModel DevModel { get; set; }
        public DanteDeviceModel SmlDevModel
        {
            get;
            set;
        }

        public Device(IntPtr device)
        {
            handle_ = device;
            cDevice_ = new CDevice(device);

            name_ = cDevice_.GetName();
            defaultName_ = cDevice_.GetDefaultName();
            types_ = cDevice_.GetTypesStr();

            // The r == 0 pass loads the receive channels, and the r == 1 pass appends the transmit
            // channels, which produces the list layout GetChannel relies on.
            for (int r = 0; r < 2; r++)
            {
                bool isRx = (r == 0);
                int cnt = CDeviceDll.Device_GetChCount(device, isRx);
                if (isRx)
                    rxChCnt_ = cnt;
                else
                    txChCnt_ = cnt;

                for (int i = 0; i < cnt; i++)
                {
                    Channel ch = new Channel { isRx = isRx };
                    cDevice_.GetCh(device, isRx, i, out ch.id, out ch.name, out ch.label, out ch.mute, out ch.enable, out ch.refLevel);
                    channels_.Add(ch);

                    // The IP is read inside the channel loop, so a device with no channels at all
                    // keeps deviceIP at 0.
                    deviceIP = cDevice_.GetIp();
                }
            }
            // The view models are built only after the channels are loaded, because each
            // DeviceControl is given this Device.
            DevModel = new DeviceModel(new DanteUi.UserControl1.DeviceControl(this, true), new DanteUi.UserControl1.DeviceControl(this, false));

            SmlDevModel = new DanteDeviceModel(this);
        }

        /// <summary>
        /// Cached IP from construction. GetIp queries the native device again on every call.
        /// </summary>
        private uint deviceIP = 0;
        public uint DeviceIP
        {
            get
            {
                return deviceIP;
            }
            set
            {
                deviceIP = value;
            }
        }

        public void UpdateName()
        {
            //1001.220628.01.02.13add 支持更新通道改名
            bool isRx = true;
            // Re-reads the receive channels in place at native indexes 0 to nCh-1. The loop stops
            // at the end of the list, so newly appeared channels are not added.
            int nCh = CDeviceDll.Device_GetChCount(handle_, isRx);
            for (int i = isRx ? 0 : rxChCnt_; i < nCh; ++i)
            {
                if (i >= channels_.Count) break;
                cDevice_.GetCh(handle_, channels_[i].isRx, i, out channels_[i].id, out channels_[i].name, out channels_[i].label, out channels_[i].mute, out channels_[i].enable, out channels_[i].refLevel);
            }
            isRx = false;
            nCh = CDeviceDll.Device_GetChCount(handle_, isRx);
            // List index i maps to native transmit index i - rxChCnt_. With 4 receive and 2
            // transmit channels, list indexes 4 and 5 read native transmit indexes 0 and 1.
            for (int i = rxChCnt_; i < nCh + rxChCnt_; ++i)
            {
                if (i >= channels_.Count) break;
                cDevice_.GetCh(handle_, channels_[i].isRx, i - rxChCnt_, out channels_[i].id, out channels_[i].name, out channels_[i].label, out channels_[i].mute, out channels_[i].enable, out channels_[i].refLevel);
            }
            // The controls are refreshed after both loops, so they see the new names.
            if (DevModel != null)
            {
                DevModel.RxDeviceControl.UpdateName();
                DevModel.TxDeviceControl.UpdateName();
            }

        }

        /// <summary>
        /// Maps a 1-based id to a list slot and returns null when the id is out of range. With
        /// rxChCnt_ = 4, GetChannel(false, 2) becomes index 6 and returns channels_[5].
        /// </summary>
        public Channel GetChannel(bool isRx, int index)
        {
            int c = GetChannelCount(isRx);
            if (index < 1 || index > c) return null;
            if (!isRx) index += rxChCnt_;
            return channels_[index - 1];
        }

        public int GetChannelCount(bool isRx) { return isRx ? rxChCnt_ : txChCnt_; }

        public void SetChName(bool isRx, int id, String argName, byte[] value)
        {
            int nCh = GetChannelCount(isRx);
            // An id of 0 applies the request to every channel of that direction by recursing with
            // ids 1 to nCh. With zero channels it does nothing.
            if (id == 0)
            {
                for (int i = 0; i < nCh; ++i)
                {
                    SetChName(isRx, i + 1, argName, value);
                }
                return;
            }
            else if (id < 1 || id > nCh)
            {
                Console.WriteLine("{0} must be in 1-{1}.", "id", nCh);
                return;
            }
            Channel ch = GetChannel(isRx, id);
            switch (argName)
            {
                // A comment applies only to receive channels and a label only to transmit
                // channels; the other direction returns silently. A null value prints the cached
                // text instead of sending anything.
                case "comment":
                    if (!isRx) return;
                    if (value == null)
                        Console.WriteLine(ch.name);
                    else
                        cDevice_.SetRxChName2(id, value);
                    break;
                case "label":
                    if (isRx) return;
                    if (value == null)
                        Console.WriteLine(ch.label);
                    else
                        cDevice_.SetTxChLabel2(id, value);
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Uses the same id rules as SetChName. A null argName prints the whole cached channel, and
        /// an unknown argName is ignored. A null value prints the cached field, and "-" means clear
        /// or false.
        /// </summary>
        public void SetChArg(bool isRx, int id, String argName, String value)
        {
            int nCh = GetChannelCount(isRx);
            if (id == 0)
            {
                for (int i = 0; i < nCh; ++i)
                {
                    SetChArg(isRx, i + 1, argName, value);
                }
                return;
            }
            else if (id < 1 || id > nCh)
            {
                Console.WriteLine("{0} must be in 1-{1}.", "id", nCh);
                return;
            }
            Channel ch = GetChannel(isRx, id);
            if (argName == null)
            {
                Console.WriteLine(ch);
                return;
            }
            switch (argName)
            {
                // For comment and label, "-" is passed on as null rather than as the literal text.
                case "comment":
                    if (!isRx) return;
                    if (value == null)
                        Console.WriteLine(ch.name);
                    else
                        cDevice_.SetRxChName(id, (value == "-" ? null : value));
                    break;
                case "label":
                    if (isRx) return;
                    if (value == null)
                        Console.WriteLine(ch.label);
                    else
                        cDevice_.SetTxChLabel(id, (value == "-" ? null : value));
                    break;
                // Any value other than "-" goes to bool.Parse, which accepts only "true" or
                // "false" in any letter case. "1" or "yes" throw FormatException.
                case "enable": 
                    if (isRx) return;
                    if (value == null)
                        Console.WriteLine(ch.enable);
                    else
                        cDevice_.SetTxChEnabled(id, !(value == "-") && bool.Parse(value));
                    break;
                // "-" clears the reference level. Any other value goes to int.Parse, which throws
                // on text that isn't an integer.
                case "reflevel":
                    if (isRx) return;
                    if (value == null)
                        Console.WriteLine(ch.refLevel);
                    else if (value == "-")
                        cDevice_.ClearTxChRefLevel(id);
                    else
                        cDevice_.SetTxChRefLevel(id, int.Parse(value));
                    break;
                // Unlike the cases above, mute applies to both receive and transmit channels.
                case "mute":
                    if (value == null)
                        Console.WriteLine(ch.mute);
                    else
                        cDevice_.SetChMuted(isRx, id, !(value == "-") && bool.Parse(value));
                    break;
                default:
                    break;
            }
        }

        public override string ToString()
        {
            StringBuilder strBu = new StringBuilder();
            strBu.AppendFormat("name={0} defaultName={1} types={2}\n",
                    name_, defaultName_, types_);

            // Each channel is printed on its own indented line, receive channels first, in list
            // order.
            foreach (Channel ch in channels_)
            {
                strBu.AppendFormat("  {0}\n", ch);
            }
            return strBu.ToString();
        }
        public string GetName()
        {
            return name_;
        }
        /// <summary>
        /// 支持改名
        /// </summary>
        /// <param name="name"></param>
        public void Rename(string name)
        {
            // name_ is readonly, so after a rename GetName still returns the old name until a new
            // Device is built from the native pointer.
            cDevice_.Rename(name);
        }
        public uint GetIp()
        {
            // GetIp and GetMac query the native device on each call rather than returning a cached
            // value.
            return cDevice_.GetIp();
        }
        public uint GetMac()
        {
            return cDevice_.GetMac();
        }
    }
}
