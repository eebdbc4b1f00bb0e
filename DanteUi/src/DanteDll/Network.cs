/*
 * Mirrors the native network in managed lists. Devices are held in an ObservableCollection that
 * views can bind to, and connections in a plain list. RetrieveDevices and RetrieveConnects rebuild
 * those caches only when the wrapper reports success, and RetrieveDevices does its reads under the
 * native device lock. Lookups and Unsubscribe search the caches, so they only see what the last
 * retrieval loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace DanteDll
{
    public class Network
    {
        CNetwork cNetwork_;
        List<Connect> connects_ = new List<Connect>();
        /// <summary>
        /// An ObservableCollection, so Clear and Add raise change notifications to any bound view
        /// as the list is rebuilt.
        /// </summary>
        ObservableCollection<Device> devices_ = new ObservableCollection<Device>();
        public Network(int handleNum, int requestLimit)
        {
            cNetwork_ = new CNetwork(handleNum, requestLimit, 1, 1, 3, 5);
        }
        public CNetwork CNetwork
        {
            get
            {
                return cNetwork_;
            }
        }
        public ObservableCollection<Device> Devices
        {
            get
            {
                return devices_;
            }
        }
        public List<Connect> Connects
        {
            get
            {
                return connects_;
            }
        }
        public void DevicesLock()
        {
            cNetwork_.DevicesLock();
        }
        public void DevicesUnlock()
        {
            cNetwork_.DevicesUnlock();
        }

        /// <summary>
        /// Returns false and keeps the current list when nothing has changed. Otherwise it clears
        /// and rebuilds the list from every native index between the lock and unlock calls.
        /// </summary>
        public bool RetrieveDevices()
        {
            if (!cNetwork_.GetNetworkChanged())
                return false;
            DevicesLock();
            int nDevices = cNetwork_.GetDeviceCount();
            //1001.220628.01.02.13add 支持更新后清除之前的设备
            devices_.Clear();
            System.Console.WriteLine(string.Format("devices count============={0}", nDevices));
            for (int i = 0; i < nDevices; ++i)
            {
                IntPtr devptr = cNetwork_.GetDevice(i);
                // The Device constructor reads everything from devptr, which is why it runs while
                // the lock is held.
                Device dev = new Device(devptr);
                devices_.Add(dev);

            }
            DevicesUnlock();
            return true;
        }
        /// <summary>
        /// Appends to the existing collection without clearing it and without taking the device
        /// lock. Devices with zero receive and zero transmit channels are skipped.
        /// </summary>
        public void UpdateDevices()
        {
            int nDevices = cNetwork_.GetDeviceCount();
            for (int i = 0; i < nDevices; ++i)
            {
                IntPtr devptr = cNetwork_.GetDevice(i);
                if (CDeviceDll.Device_GetChCount(devptr, true) == 0 && CDeviceDll.Device_GetChCount(devptr, false) == 0) 
                {
                    //此设备没有添加
                }
                else
                {
                    Device dev = new Device(devptr);
                    devices_.Add(dev);
                }
            }
        }

        /// <summary>
        /// Returns the first cached connection whose Equals accepts connectBase, or null if none
        /// does.
        /// </summary>
        public Connect GetConnect(ConnectBase connectBase)
        {
            foreach (Connect curCon in Connects)
            {
                if (curCon.Equals(connectBase))
                    return curCon;
            }
            return null;
        }
        /// <summary>
        /// Returns false when the connection isn't in the cached list, so RetrieveConnects should
        /// run first. Otherwise it subscribes the destination channel with null source arguments.
        /// </summary>
        public bool Unsubscribe(ConnectBase connectBase)
        {
            Connect c = GetConnect(connectBase);
            if (c == null) return false;
            this.CNetwork.Subscribe(connectBase.dst, connectBase.dstChId, null, null);
            return true;
        }



        /// <summary>
        /// Prints through the native side by name, while the overload without arguments prints the
        /// managed snapshot.
        /// </summary>
        public void PrintDevices(string devname)
        {
            this.CNetwork.PrintDevice(devname);
        }

        public void PrintDevices()
        {
            foreach (Device dev in devices_)
            {
                Console.WriteLine(dev);
            }
        }
        public void PrintConnects()
        {
            foreach (Connect con in connects_)
            {
            }
        }

        /// <summary>
        /// Uses an exact, case-sensitive name match and returns the first hit. Passing error as
        /// false suppresses the not-found message.
        /// </summary>
        public Device GetDevice(string name, bool error = true)
        {
            foreach (Device dev in devices_)
            {
                if (dev.GetName() == name)
                    return dev;
            }
            if (error)
                Console.WriteLine("device '{0}' not found.", name);
            return null;
        }


        /// <summary>
        /// Clears dst before copying, so when src and dst are the same list it ends empty.
        /// </summary>
        public static void CopyTo<T>(List<T> src, List<T> dst)
        {
            dst.Clear();
            foreach (T v in src) dst.Add(v);
        }
        /// <summary>
        /// Compares the counts, then checks that each src item is contained in dst, without
        /// comparing how often an item repeats. [a, a] and [a, b] therefore count as equal.
        /// </summary>
        public static bool Equals<T>(List<T> src, List<T> dst)
        {
            if (src.Count != dst.Count) return false;
            foreach (T v in src)
            {
                if (!dst.Contains(v)) return false;
            }
            return true;
        }

        /// <summary>
        /// On false, the previous connection list is kept unchanged. On success, the list is
        /// replaced by the native connections in index order.
        /// </summary>
        public bool RetrieveConnects()
        {
            if (!cNetwork_.RetrieveConnects())
                return false;
            connects_.Clear();
            int nConnects = cNetwork_.GetConnectCount();
            for (int i = 0; i < nConnects; ++i)
            {
                Connect con = cNetwork_.GetConnect(i);
                connects_.Add(con);
            }
            return true;
        }
    }
}
