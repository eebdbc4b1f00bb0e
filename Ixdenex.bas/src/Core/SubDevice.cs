/*
 * Keeps one shared registry of audio devices, DevList, and defines the raw marshalled records and
 * decoded records that fill it. AddNetDevToList turns a raw AudDev_t announcement into a devinfo
 * and either appends it or merges it into an existing entry whose first active card has the same
 * MAC. Most other static accessors find an entry by IP while holding the list lock. Each network
 * entry owns a keep-alive timer. SetDevOnLine starts it and SetOnlinePlus resets its counter.
 * KeepAliveTimeOut counts the ticks and, at the limit, marks the device offline and calls
 * Protocal.LoginOffByTimerOut. AddLocalDevToList adds a software-only entry at the loopback
 * address, which SetDevOffLine and DeleteAllOffLineDevFromList leave in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ixdenex.bas.Helper;
using Protocal = Ixdenex.bas.Core.Protocal;
using Topo_S = Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.Core
{
    public class SubDevice
    {
        /// <summary>
        /// These sizes are shared with the fixed-length marshalled structs. MAX_STR_LEN sizes the
        /// user name and password buffers, the text form of a card IP, and the DSP version and
        /// alias buffers. MAX_NETCARD_NUM and MAX_SERIAL_NUM are the loop bounds AddNetDevToList
        /// uses over the raw card and serial arrays, which are declared with the same sizes of 2
        /// and 3.
        /// </summary>
        public const int MAX_SLOT_NUMBER = 4;
        public const int MAX_DSPCARD_NUM = 4;
        public const int MAX_NETCARD_NUM = 2;
        public const int MAX_ETH_NAME = 12;
        public const int MAX_PHYSICS_CHANNEL_COUNT = 16;
        public const int MAX_DANTE_CHANNEL_COUNT = 64;
        public const int MAX_SERIAL_NUM = 3;
        public const int MAX_STR_LEN = 16;
        /// <summary>
        /// Loopback address of the software-only device built by AddLocalDevToList. SetDevOffLine
        /// compares against it as a string and DeleteAllOffLineDevFromList as a parsed address, so
        /// neither can mark this entry offline or remove it.
        /// </summary>
        public const string VirtualDevIP = "127.0.0.1";
        /// <summary>
        /// Finds the entry by exact IP under the list lock. On a miss FileDir is null and the
        /// result is false. A true result with a null path means the entry exists but no path has
        /// been stored yet.
        /// </summary>
        public static bool GetDevTopoSavePath(System.Net.IPAddress targetIP, out string FileDir)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    FileDir = devInfo.TopoSavePath;
                    return true;
                }
            }
            FileDir = null;
            return false;
        }

        /// <summary>
        /// Stores the path only when an entry with this IP exists. AddNetDevToList carries the
        /// value over when it replaces an entry after a MAC match.
        /// </summary>
        public static bool SetDevTopoSavePath(System.Net.IPAddress targetIP, string FileDir)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    devInfo.TopoSavePath = FileDir;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike the Find-based accessors, this walks the whole list, so every entry with the IP
        /// is switched on. Each match has its keep-alive counter, slot 2 of its timer, set to 0
        /// before the timer is enabled and started, so KeepAliveTimeOut counts from zero again. A
        /// matching entry needs an OutTimer, and the local entry from AddLocalDevToList is built
        /// without one.
        /// </summary>
        public static bool SetDevOnLine(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                foreach (var dev in DevList)
                {
                    if (dev.ip.Equals(targetIP))
                    {
                        dev.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_ON;
                        dev.OutTimer.SetParamObject(2, 0);
                        dev.OutTimer.Enabled = true;
                        dev.OutTimer.Start();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Keep-alive refresh: it only resets the counter to 0 and leaves status and timer state
        /// alone. If it is called between ticks, KeepAliveTimeOut never reaches
        /// MAX_KEEP_ALIVE_TIME. It returns true whenever the IP is known, even when the device is
        /// offline and its timer stopped.
        /// </summary>
        public static bool SetOnlinePlus(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    devInfo.OutTimer.SetParamObject(2, 0);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The string test against VirtualDevIP refuses the local entry. For a match, the status
        /// becomes OFF, the counter resets to 0 and the timer is stopped and disabled, so no ticks
        /// arrive until SetDevOnLine starts it again. KeepAliveTimeOut calls this when the counter
        /// runs out.
        /// </summary>
        public static bool SetDevOffLine(System.Net.IPAddress targetIP)
        {
            if (targetIP.ToString() == VirtualDevIP) return false;
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    devInfo.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
                    devInfo.OutTimer.SetParamObject(2, 0);
                    devInfo.OutTimer.Stop();
                    devInfo.OutTimer.Enabled = false;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when an entry has both this IP and MAINCTRL_STATUS_ON. An unknown IP and a
        /// known but offline one both give false; IsDevValid tells them apart.
        /// </summary>
        public static bool IsDevOnLine(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                return DevList.Exists(d => (d.ip.Equals(targetIP) && d.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_ON));
            }
        }

        /// <summary>
        /// Returns a copy of the stored struct, but its UserName and Password arrays are the same
        /// array objects the entry holds. On a miss the result is a default value whose arrays are
        /// null, so its Name and pwd getters cannot be read until the arrays are set.
        /// </summary>
        public static tagUserInfo GetUserInfo(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    return devInfo.UserInfo;
                }
            }
            tagUserInfo userinfo = new tagUserInfo();
            return userinfo;
        }

        /// <summary>
        /// The struct is copied into the entry, but its byte arrays stay shared with the caller's
        /// value. Later writes into those arrays by the caller also show in the stored record.
        /// </summary>
        public static bool SetUserInfo(System.Net.IPAddress targetIP, ref tagUserInfo UserInfo)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    devInfo.UserInfo = UserInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the key from the topology struct stored by SetDevTopomatStruct or inherited in
        /// AddNetDevToList, not from the MainCtrlInfo.topokey the device reported. A miss yields 0
        /// and false.
        /// </summary>
        public static bool GetTopoKey(System.Net.IPAddress targetIP, out uint key)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    key = devInfo.topomatStruct.Topokey;
                    return true;
                }
            }
            key = 0;
            return false;
        }

        /// <summary>
        /// GPIO defaults: 16 channels, direction codes 0 for input and 1 for output, and level
        /// codes 0 for low and 1 for high. Unlike the rest of the class these are instance fields,
        /// so a SubDevice object is needed to read them.
        /// </summary>
        public int GpioNum = 16;
        public int GpioIn = 0;
        public int GpioOut = 1;
        public int GpioLow = 0;
        public int GpioHigh = 1;

        /// <summary>
        /// Hands back the live devinfo object itself, because devinfo is a class. Any use after the
        /// return happens outside the list lock, and a later AddNetDevToList merge can replace the
        /// object in the list.
        /// </summary>
        public static bool GetDevInfo(System.Net.IPAddress targetIP, out devinfo devInfo)
        {
            lock (DevList)
            {
                devInfo = DevList.Find(d => d.ip.Equals(targetIP));
            }
            return devInfo != null;
        }

        /// <summary>
        /// Copies the topology struct into the entry. AddLocalDevToList calls this while it already
        /// holds the list lock; C# locks are reentrant on the same thread, so the nested lock does
        /// not block.
        /// </summary>
        public static bool SetDevTopomatStruct(System.Net.IPAddress targetIP, ref Topo_S.topomatStruct_t topomatStruct)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    devInfo.topomatStruct = topomatStruct;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks only that the IP is present, whatever the online status.
        /// </summary>
        public static bool IsDevValid(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                return DevList.Exists(d => d.ip.Equals(targetIP));
            }
        }

        /// <summary>
        /// Appends to the caller's list without clearing it first. Every entry whose
        /// device-reported MainCtrlInfo.topokey is nonzero is added as the live object, and the
        /// result is true in all cases.
        /// </summary>
        public static bool GetDevInfoList(ref ArrayList DevIPList, uint topokey)
        {
            lock (DevList)
            {
                DevIPList.AddRange(DevList.FindAll(d => d.MainCtrlInfo.topokey != 0));
            }
            return true;
        }

        /// <summary>
        /// Adds entries whose reported topokey equals the argument and whose two AudioProc counts
        /// both differ from the given ones: AudioProc[0] against InChnnNum and AudioProc[1] against
        /// OutChnnNum. Example with 8 and 8: an 8/8 device is left out, and a 16/8 device is left
        /// out too because its second count matches.
        /// </summary>
        public static bool GetDevInfoList(ref ArrayList DevIPList, uint topokey, int InChnnNum, int OutChnnNum)
        {
            lock (DevList)
            {
                DevIPList.AddRange(DevList.FindAll(d => d.MainCtrlInfo.topokey == topokey
                    && d.MainCtrlInfo.AudioProc[0] != InChnnNum && d.MainCtrlInfo.AudioProc[1] != OutChnnNum));
            }
            return true;
        }

        /// <summary>
        /// Builds the software-only device: 8 inputs and 8 outputs, version 1.0.0, and a two-slot
        /// card array. The first slot is an active card at the loopback address with MAC
        /// FF-FF-FF-FF-FF-FF; the second keeps status 0. DevStatus stays at its default, OFF, and
        /// no OutTimer is created.
        /// </summary>
        public static void AddLocalDevToList(ref Topo_S.topomatStruct_t topomatStruct)
        {
            var dev = new devinfo { ip = System.Net.IPAddress.Parse(VirtualDevIP) };
            dev.MainCtrlInfo.MCSoftVer = "1.0.0";
            dev.MainCtrlInfo.AudioProc = new ushort[2];
            dev.MainCtrlInfo.AudioProc[0] = 8;
            dev.MainCtrlInfo.AudioProc[1] = 8;
            dev.MainCtrlInfo.NetCardArray = new nc_info[2];
            dev.MainCtrlInfo.NetCardArray[0].ncStatus = 1;
            dev.MainCtrlInfo.NetCardArray[0].ncName = "Local net";
            dev.MainCtrlInfo.NetCardArray[0].ncIP = System.Net.IPAddress.Parse(VirtualDevIP);
            dev.MainCtrlInfo.NetCardArray[0].ncMac = new byte[6];
            for (int i = 0; i < 6; i++)
                dev.MainCtrlInfo.NetCardArray[0].ncMac[i] = 0xff;
            dev.MainCtrlInfo.MainCtrlSerials = null;
            dev.MainCtrlInfo.MainCtrlAlias = "Local Device";
            // An entry with the same IP is replaced in place, so repeated calls keep a single
            // local device. devindex is then its list position, and the topology struct is stored
            // before the lock is released.
            lock (DevList)
            {
                int index = DevList.FindIndex(d => dev.ip.Equals(d.ip));
                if (index >= 0)
                    DevList[index] = dev;
                else
                    DevList.Add(dev);
                dev.devindex = DevList.IndexOf(dev);
                SetDevTopomatStruct(System.Net.IPAddress.Parse(VirtualDevIP), ref topomatStruct);
            }
        }

        /// <summary>
        /// Elapsed handler shared by all device timers. The sender is the timer, its TargetIp names
        /// the device, and slot 2 holds a boxed int counter. Below MAX_KEEP_ALIVE_TIME the counter
        /// is incremented; at the limit the device goes offline and Protocal.LoginOffByTimerOut
        /// runs for its IP. Example with the limit 5: after a reset to 0, ticks one to five raise
        /// it to 5, and a sixth tick with no reset takes the offline path.
        /// </summary>
        static void KeepAliveTimeOut(object sender, EventArgs e)
        {
            NganTimer ntimer = (NganTimer)sender;
            int OutTime = ((int)ntimer.GetParamObject(2));
            if (OutTime >= MAX_KEEP_ALIVE_TIME)
            {
                SetDevOffLine(ntimer.TargetIp);
                //¶¨Ê±Æ÷³¬Ê±£¬ÈÏÎªÉèÖÃÀë²Ù×÷Ãæ°åÀ´µÇÂ¼²¢ÇÒÒ²ÊÍ·Å¶Ô¶Ë.
                Protocal.LoginOffByTimerOut(ntimer.TargetIp);
            }
            else
            {
                OutTime++;
                ntimer.SetParamObject(2, OutTime);
            }
        }

        /// <summary>
        /// The counter limit checked by KeepAliveTimeOut. It is a static field rather than a
        /// constant, so a change applies to every timer from its next tick. The offline path runs
        /// on tick limit + 1 after the last reset.
        /// </summary>
        public static int MAX_KEEP_ALIVE_TIME = 5;

        /// <summary>
        /// Converts a raw AudDev_t into a devinfo and merges it into DevList. If conversion throws,
        /// for example on too few card or serial entries, an empty version string or a card IP that
        /// does not parse, the message goes to the console, null is returned and the list is
        /// untouched. Otherwise it returns the stored object, or, when no active card was reported,
        /// an object that was never stored and has devindex -1.
        /// </summary>
        public static devinfo AddNetDevToList(AudDev_t dev_t, System.Net.IPAddress ip)
        {
            var ascii = System.Text.Encoding.ASCII;
            var devinf = new devinfo { ip = ip };
            try
            {
                devinf.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
                devinf.MainCtrlInfo.AudioProc = dev_t.AudioProc;
                // The version is read as ASCII and NUL padding is trimmed. The next step drops its
                // first character and TranVersion trims spaces. Example: "V1.2.3" padded with
                // zeros becomes "V1.2.3", then "1.2.3".
                devinf.MainCtrlInfo.MCSoftVer = ascii.GetString(dev_t.MCSoftVer).Trim('\0');
                devinf.MainCtrlInfo.MCSoftVer = TranVersion(devinf.MainCtrlInfo.MCSoftVer.Substring(1));
                devinf.MainCtrlInfo.topokey = dev_t.topokey;
                devinf.MainCtrlInfo.MainCtrlAlias = System.Text.Encoding.UTF8.GetString(dev_t.MCAlias).Trim('\0');
                devinf.MainCtrlInfo.SerialNo = System.Text.Encoding.UTF8.GetString(dev_t.SerialNo).Trim('\0');
                devinf.MainCtrlInfo.DanteChannNum = dev_t.DanteChannNum;
                devinf.MainCtrlInfo.NetChannNum = dev_t.NetChannNum;
                // The mask passed to DevMode is the BaudRate field of the first serial entry.
                // Without serial data DevMode keeps its default, with every flag false and Reserve
                // null.
                if (dev_t.Serial != null
                    && dev_t.Serial.Length > 0)
                {
                    var tmp = (uint)dev_t.Serial[0].BaudRate;
                    devinf.MainCtrlInfo.DevMode = new DevMode(tmp);
                }
                // The raw cards are read in two passes. The first counts cards with nonzero
                // ncStatus so the decoded array holds only active ones. The second copies each
                // active card into the first decoded slot whose status is still 0, and the copied
                // nonzero status marks that slot as filled. Example: raw statuses 0 and 1 give a
                // one-slot array holding raw card 1.
                int NcCount = 0;
                for (int NicIndex = 0; NicIndex < MAX_NETCARD_NUM; NicIndex++)
                {
                    if (dev_t.NetCardArray[NicIndex].ncStatus == 0)
                    {
                        continue;
                    }
                    else
                        NcCount++;
                }
                devinf.MainCtrlInfo.NetCardArray = new nc_info[NcCount];
                for (int NicIndex = 0; NicIndex < MAX_NETCARD_NUM; NicIndex++)
                {
                    if (dev_t.NetCardArray[NicIndex].ncStatus != 0)
                    {
                        for (int j = 0; j < NcCount; ++j)
                        {
                            if (devinf.MainCtrlInfo.NetCardArray[j].ncStatus == 0)
                            {
                                // The card IP arrives as ASCII text in a 16-byte field.
                                // IPAddress.Parse throws on text that is not an address, which
                                // ends the whole conversion in the outer catch.
                                devinf.MainCtrlInfo.NetCardArray[j].ncIP = System.Net.IPAddress.Parse(ascii.GetString(dev_t.NetCardArray[NicIndex].ncIP).Trim('\0'));
                                devinf.MainCtrlInfo.NetCardArray[j].ncMac = dev_t.NetCardArray[NicIndex].ncMac;
                                devinf.MainCtrlInfo.NetCardArray[j].ncStatus = dev_t.NetCardArray[NicIndex].ncStatus;
                                devinf.MainCtrlInfo.NetCardArray[j].ncName = System.Text.Encoding.UTF8.GetString(dev_t.NetCardArray[NicIndex].ncName);
                                break;
                            }
                        }
                    }
                }
                // OldOrNew records whether copying netcfginfo went through: true after the copy,
                // false if it threw.
                try
                {
                    devinf.MainCtrlInfo.netcfginfo = dev_t.netcfginfo;
                    devinf.OldOrNew = true;
                }
                catch
                {
                    devinf.OldOrNew = false;
                }
                // There are always three decoded serial slots. When the raw array is null they
                // keep zeroed values (serial 0, baud 0), not the 9600 defaults of Serial_t(int). A
                // non-null raw array with fewer than three entries throws here.
                devinf.MainCtrlInfo.MainCtrlSerials = new Serial_t[MAX_SERIAL_NUM];
                for (int Index = 0; Index < MAX_SERIAL_NUM; Index++)
                    if (dev_t.Serial != null)
                        devinf.MainCtrlInfo.MainCtrlSerials[Index] = dev_t.Serial[Index];
                // A new keep-alive timer is created disabled, with its counter at 0 and its target
                // set to the device IP. It only begins counting once SetDevOnLine starts it.
                devinf.OutTimer = new NganTimer(600, 4);
                devinf.OutTimer.Elapsed += new System.Timers.ElapsedEventHandler(KeepAliveTimeOut);
                devinf.OutTimer.Enabled = false;
                devinf.OutTimer.SetParamObject(2, 0);
                devinf.OutTimer.TargetIp = devinf.ip;
            }
            catch (Exception ex)
            {
                Console.WriteLine(" -AddtoDevList- " + ex.Message);
                return null;
            }
            lock (DevList)
            {
                // Merging is attempted only when the new record has at least one active card. The
                // key is the MAC of the first active card rather than the IP, so a device that
                // changed address replaces its old entry instead of adding a second one.
                if ((devinf.MainCtrlInfo.NetCardArray.Length) > 0)
                {
                    int index = -1;
                    for (int i = 0; i < DevList.Count; ++i)
                    {
                        if (DevList[i].MainCtrlInfo.NetCardArray.Length > 0)
                        {
                            if (DevList[i].MainCtrlInfo.NetCardArray[0].ncMac.CompByteArray(devinf.MainCtrlInfo.NetCardArray[0].ncMac))
                            {
                                index = i;
                                break;
                            }
                        }
                    }
                    // On a match, the new object takes over the old entry's status, topology
                    // struct, save path, user record and running timer, which is re-pointed at the
                    // new IP. The timer built above is not used. The counter is not reset here, so
                    // keep-alive counting goes on without a break.
                    if (index >= 0)
                    {
                        devinf.devindex = DevList[index].devindex;
                        devinf.DevStatus = DevList[index].DevStatus;
                        devinf.topomatStruct = DevList[index].topomatStruct;
                        devinf.OutTimer = DevList[index].OutTimer;
                        devinf.OutTimer.TargetIp = devinf.ip;
                        devinf.TopoSavePath = DevList[index].TopoSavePath;
                        devinf.UserInfo = DevList[index].UserInfo;
                        DevList[index] = devinf;
                    }
                    else
                    {
                        // With no MAC match the record is appended with status OFF.
                        DevList.Add(devinf);
                    }
                }
                // For a stored record this overwrites any inherited devindex with its current list
                // position, which for a merge is the same slot. For a record with no active cards,
                // which was never added, IndexOf gives -1.
                devinf.devindex = DevList.IndexOf(devinf);
            }
            return devinf;
        }

        /// <summary>
        /// Only trims surrounding whitespace; the result becomes the stored version string.
        /// </summary>
        static string TranVersion(string strVer)
        {
            return strVer.Trim();
        }

        /// <summary>
        /// Stores a copy of the GPIO struct in the entry; its arrays stay shared with the caller.
        /// </summary>
        public static bool SetDevGpioInfoToList(System.Net.IPAddress targetIP, gpioinfo_t gpioInfo)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    devInfo.GpioInfo = gpioInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// On a hit the stored struct is copied into gpioInfo. On a miss the ref argument keeps its
        /// value and the result is false.
        /// </summary>
        public static bool GetDevGpioInfoFromList(System.Net.IPAddress targetIP, ref gpioinfo_t gpioInfo)
        {
            lock (DevList)
            {
                var devInfo = DevList.Find(d => d.ip.Equals(targetIP));
                if (devInfo != null)
                {
                    gpioInfo = devInfo.GpioInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops the timer of every entry with this IP before removing them all, so removed entries
        /// produce no further ticks. Entries without a timer, such as the local one, are skipped.
        /// Returns true when at least one entry was removed.
        /// </summary>
        public static bool DeleteDevFromList(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                foreach (var d in DevList)
                    if (d.ip.Equals(targetIP) && d.OutTimer != null)
                        d.OutTimer.Stop();
                return DevList.RemoveAll(d => d.ip.Equals(targetIP)) != 0;
            }
        }

        /// <summary>
        /// Removes every OFF entry except the loopback one. Network entries start OFF, so any that
        /// SetDevOnLine never switched on are removed too. The local entry, also OFF by default, is
        /// kept only because of the IP test. Timers are not stopped here; entries that went OFF
        /// through SetDevOffLine already had theirs stopped.
        /// </summary>
        public static void DeleteAllOffLineDevFromList()
        {
            var ipLocal = System.Net.IPAddress.Parse(VirtualDevIP);
            lock (DevList)
            {
                DevList.RemoveAll(d => (d.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_OFF)
                                       && !d.ip.Equals(ipLocal));
            }
        }

        /// <summary>
        /// Stops every timer, then clears the list, the local entry included, so AddLocalDevToList
        /// must run again to bring it back.
        /// </summary>
        public static bool DeleteAllDevFromList()
        {
            lock (DevList)
            {
                foreach (var d in DevList)
                    if (d.OutTimer != null)
                        d.OutTimer.Stop();
                DevList.Clear();
            }
            return true;
        }

        /// <summary>
        /// The position in the current list, which can differ from devinfo.devindex once entries
        /// have been removed; -1 when the IP is unknown.
        /// </summary>
        public static int GetDeviceIndex(System.Net.IPAddress targetIP)
        {
            return DevList.FindIndex(d => d.ip.Equals(targetIP));
        }

        /// <summary>
        /// Shared registry of all devices. The accessors lock on this list object itself, so other
        /// code that touches it should take the same lock.
        /// </summary>
        public static List<devinfo> DevList = new List<devinfo>();

        /// <summary>
        /// Values 1 to 7 are what the marshalled user structs carry in UserType. Several names
        /// share one value, so Enum.ToString on such a value may return any of those names; compare
        /// values, not names.
        /// </summary>
        public enum eUserType
        {
            USER_INVALID = 0,
            USER_ADMIN = 1,
            USER_DESIGNER = 2,
            USER_OPERATOR = 3,
            USER_VIEWER = 4,
            USER_DPPANEL = 5,
            USER_AUTOUSER = 6,
            USER_RCPANEL = 7,

            // Older names of the same types, used by the forms and views.
            Admin = USER_ADMIN, Administrator = USER_ADMIN, UserTypeAdministrator = USER_ADMIN, admin = USER_ADMIN,
            Operator = USER_OPERATOR, Nouser = USER_DESIGNER, Demoer = USER_DESIGNER, Engineer = USER_DESIGNER,
            InspectOperator = USER_VIEWER
        }

        /// <summary>
        /// Login record serialized as XML attributes named UserType, IsRem, Name and Pwd. The
        /// constructor zeroes the whole struct through this = new LoginUserInfo() and then sets
        /// each field.
        /// </summary>
        public struct LoginUserInfo
        {
            [System.Xml.Serialization.XmlAttribute("UserType")]
            public eUserType UserType;

            [System.Xml.Serialization.XmlAttribute("IsRem")]
            public bool IsRem;

            [System.Xml.Serialization.XmlAttribute("Name")]
            public String Name;

            [System.Xml.Serialization.XmlAttribute("Pwd")]
            public String Pwd;

            public LoginUserInfo(eUserType Type, string name, string _pwd, bool isRem)
            {
                this = new LoginUserInfo();
                UserType = Type;
                Name = name;
                Pwd = _pwd;
                IsRem = isRem;
            }
        }

        /// <summary>
        /// Fixed-size user record for marshalling: the enum followed by two 16-byte buffers, in
        /// sequential order with 4-byte packing. AllUser holds ten of them and UserSet_t holds two.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct UserInfo_t
        {
            public eUserType UserType;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_STR_LEN)]
            public byte[] UserName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_STR_LEN)]
            public byte[] Password;

            /// <summary>
            /// The setter encodes the string as UTF-8 and copies at most 15 bytes into a new
            /// 16-byte buffer, so the last byte is always 0. Example: a 20-byte name keeps its
            /// first 15 bytes. The getter decodes all 16 bytes and trims NULs from both ends.
            /// </summary>
            public string Name
            {
                set
                {
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
                    UserName = new byte[MAX_STR_LEN];
                    int iLen = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, UserName, 0, iLen);
                }

                get
                {
                    return System.Text.Encoding.UTF8.GetString(UserName).Trim('\0');
                }
            }
            /// <summary>
            /// The same 15-byte cap and NUL trimming as Name, applied to Password.
            /// </summary>
            public string pwd
            {
                set
                {
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
                    Password = new byte[MAX_STR_LEN];
                    int iLen = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, Password, 0, iLen);
                }

                get
                {
                    return System.Text.Encoding.UTF8.GetString(Password).Trim('\0');
                }
            }
            /// <summary>
            /// The struct is zeroed first, then the property setters allocate both buffers, so a
            /// value built here never has null arrays. A null name or password throws in GetBytes.
            /// </summary>
            public UserInfo_t(eUserType Type, string name, string _pwd)
            {
                this = new UserInfo_t();
                UserType = Type;
                Name = name;
                pwd = _pwd;
            }
        };

        /// <summary>
        /// Modify is another name for MOD_USER, value 1.
        /// </summary>
        public enum UserSet_e
        {
            ADD_USER = 0,
            MOD_USER = 1,
            DEL_USER = 2,
            Modify = MOD_USER
        }

        /// <summary>
        /// A user change request: the operation code followed by the new and the old records, each
        /// laid out in full as a UserInfo_t.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct UserSet_t
        {
            public UserSet_e Type;
            public UserInfo_t NewUser;
            public UserInfo_t OldUser;
            public UserSet_t(UserSet_e type, UserInfo_t newUser, UserInfo_t oldUser)
            {
                this.Type = type;
                this.NewUser = newUser;
                this.OldUser = oldUser;
            }
        }

        /// <summary>
        /// The per-device user record kept in devinfo.UserInfo. It has the same name and password
        /// buffers as UserInfo_t, followed by a client address, an online byte and a flag byte.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct tagUserInfo
        {
            public eUserType UserType;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
            public byte[] UserName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
            public byte[] Password;
            public uint ClientAddr;
            public byte IsOnLine;
            public byte Flag;
            /// <summary>
            /// Copies up to 16 bytes of each array, so unlike the Name and pwd setters, a 16-byte
            /// input fills the buffer with no trailing zero. A null array throws when its Length is
            /// read. IsOnLine and Flag start at 0.
            /// </summary>
            public tagUserInfo(eUserType Type, byte[] Name, byte[] Pwd, uint Addr)
            {
                UserName = new byte[MAX_STR_LEN];
                Password = new byte[MAX_STR_LEN];
                UserType = Type;
                Array.ConstrainedCopy(Name, 0, UserName, 0, Name.Length > MAX_STR_LEN ? MAX_STR_LEN : Name.Length);
                Array.ConstrainedCopy(Pwd, 0, Password, 0, Pwd.Length > MAX_STR_LEN ? MAX_STR_LEN : Pwd.Length);
                ClientAddr = Addr;
                IsOnLine = 0;
                Flag = 0;
            }

            /// <summary>
            /// Unlike UserInfo_t, the getter removes every NUL, including ones between characters,
            /// not only those at the ends. The setter has the same 15-byte cap.
            /// </summary>
            public string Name
            {
                set
                {
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
                    UserName = new byte[MAX_STR_LEN];
                    int iLen = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, UserName, 0, iLen);
                }

                get
                {
                    return System.Text.Encoding.UTF8.GetString(UserName).Replace("\0", "");
                }
            }
            /// <summary>
            /// The same encoding, cap and NUL removal as Name, applied to Password.
            /// </summary>
            public string pwd
            {
                set
                {
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
                    Password = new byte[MAX_STR_LEN];
                    int iLen = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, Password, 0, iLen);
                }

                get
                {
                    return System.Text.Encoding.UTF8.GetString(Password).Replace("\0", "");
                }
            }
        };

        public enum eStopBit
        {
            STOP_BIT1 = 1,
            STOP_BIT2 = 2
        }

        public enum ePartyCheck
        {
            PARITY_NONE = 0, // ÎÞÐ£Ñé.
            PARITY_ODD = 1, // ÆæÐ£Ñé.
            PARITY_EVEN = 2
        }

        public enum eDatabitNum
        {
            DATA_NUM5 = 5,
            DATA_NUM6 = 6,
            DATA_NUM7 = 7,
            DATA_NUM8 = 8
        }

        /// <summary>
        /// Serial port settings. Serial_t(int) does not read its argument and gives port 1 at 9600
        /// baud with parity code 0, 8 data bits and 1 stop bit. Those codes are the values of
        /// PARITY_NONE, DATA_NUM8 and STOP_BIT1.
        /// </summary>
        public struct Serial_t
        {
            public Serial_t(int defalut)
            {
                SerialNum = 1;
                BaudRate = 9600;
                Parity = 0;
                DataNum = 8;
                Stop = 1;
                Reserve = 0;
            }
            public Serial_t(int Snum, int Brate, byte parity, byte datanum, byte stop)
            {
                SerialNum = Snum;
                BaudRate = Brate;
                Parity = parity;
                DataNum = datanum;
                Stop = stop;
                Reserve = 0;
            }

            public int SerialNum;
            public int BaudRate;
            public byte Parity;
            public byte DataNum;
            public byte Stop;
            public byte Reserve;
        }

        /// <summary>
        /// Raw network card record: a 12-byte name, a status, a 6-byte MAC and the address as 16
        /// bytes of text. AddNetDevToList treats status 0 as an unused slot and drops it when
        /// decoding into nc_info.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct nc_info_t
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_ETH_NAME)]
            public byte[] ncName;
            public ushort ncStatus;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 6)]
            public byte[] ncMac;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_STR_LEN)]
            public byte[] ncIP;
        }

        /// <summary>
        /// Decoded card. AddNetDevToList assigns the raw ncMac array here rather than copying it.
        /// The MAC of a device's first element is the key AddNetDevToList uses to merge entries.
        /// </summary>
        public struct nc_info
        {
            public string ncName;
            public ushort ncStatus;
            public byte[] ncMac;
            public System.Net.IPAddress ncIP;
        }

        /// <summary>
        /// One registry entry. ip is the lookup key for most accessors. DevStatus, OutTimer and the
        /// counter in the timer's slot 2 drive the keep-alive cycle. devindex is the list position
        /// set on insertion and is not changed when other entries are removed.
        /// </summary>
        public class devinfo
        {
            public System.Net.IPAddress ip;
            public int devindex;
            public NganTimer OutTimer;
            public int DspRatio2;//dsp 2èµ„æº
            public int DspRatio1;//dsp 1èµ„æº
            public int sourceIndex;
            public MainCtrlStatus_e DevStatus;
            public Topo_S.topomatStruct_t topomatStruct;
            public tagUserInfo UserInfo;
            public AudDev MainCtrlInfo;
            public gpioinfo_t GpioInfo;
            public bool OldOrNew;
            public string TopoSavePath;
            public devinfo()
            { }
        }

        /// <summary>
        /// Decoded form of AudDev_t, built by AddNetDevToList. Text fields become strings, card IPs
        /// become IPAddress values and inactive cards are dropped. The AudioProc, DanteChannNum and
        /// NetChannNum arrays are shared with the raw struct.
        /// </summary>
        public struct AudDev
        {
            public string MCSoftVer;
            public ushort[] AudioProc;
            public uint topokey;
            public DevMode DevMode;
            public string SerialNo;
            public nc_info[] NetCardArray;
            public Protocal.NetCfgInfo netcfginfo;
            public Serial_t[] MainCtrlSerials;
            public string MainCtrlAlias;
            public short[] DanteChannNum;
            public short[] NetChannNum;
        }

        /// <summary>
        /// Raw device announcement in marshalled layout, sequential with 4-byte packing. Every
        /// array length is fixed by SizeConst, so changing a SizeConst or the field order changes
        /// the byte layout that is read.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct AudDev_t
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 16)]
            public byte[] MCSoftVer;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 2)]
            public ushort[] AudioProc;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 2)]
            public nc_info_t[] NetCardArray;
            public Protocal.NetCfgInfo netcfginfo;
            public uint topokey;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 3)]
            public Serial_t[] Serial;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 16)]
            public byte[] MCAlias;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 32)]
            public byte[] SerialNo;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 2)]
            public short[] DanteChannNum;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 2)]
            public short[] NetChannNum;
        }

        /// <summary>
        /// Capability flags decoded from a 32-bit mask. Bits 0 to 6 map one to one to the first
        /// seven flags. Bit 16 or 17 sets IsHaveUSB, and bit 17 also sets IsHaveUsbStereo. Bits 18
        /// and 19 map to IsHaveTEL and IsHaveDante, and bit 21 to IsHaveDoubleDsp. No other bit is
        /// read.
        /// </summary>
        public struct DevMode
        {
            public bool IsHaveAFC;
            public bool IsHaveANS;
            public bool IsHaveAEC;
            public bool IsHaveNewAFC;
            public bool IsHaveDuck;
            public bool IsHaveSPL;
            public bool IsHaveAutoMixer;
            public bool IsHaveUSB;
            public bool IsHaveUsbStereo;
            public bool IsHaveTEL;
            public bool IsHaveDante;
            public bool IsHaveDoubleDsp;

            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 20)]
            public byte[] Reserve;

            /// <summary>
            /// Each test masks the shift count with 31 and ANDs the widened value with a one-bit
            /// mask. Example: 0x30001 has bits 0, 16 and 17 set, so IsHaveAFC, IsHaveUSB and
            /// IsHaveUsbStereo are true and every other flag is false. Reserve gets its declared 20
            /// bytes.
            /// </summary>
            public DevMode(uint value)
            {
                const int MOD = 31;
                IsHaveAFC = (((ulong)value & (1 << (0 & MOD))) != 0);
                IsHaveANS = (((ulong)value & (1 << (1 & MOD))) != 0);
                IsHaveAEC = (((ulong)value & (1 << (2 & MOD))) != 0);
                IsHaveNewAFC = (((ulong)value & (1 << (3 & MOD))) != 0);
                IsHaveDuck = (((ulong)value & (1 << (4 & MOD))) != 0);
                IsHaveSPL = (((ulong)value & (1 << (5 & MOD))) != 0);
                IsHaveAutoMixer = (((ulong)value & (1 << (6 & MOD))) != 0);

                IsHaveUSB = ((((ulong)value & (1 << (16 & MOD))) != 0) || (((ulong)value & (1 << (17 & MOD))) != 0));
                IsHaveUsbStereo = (((ulong)value & (1 << (17 & MOD))) != 0);
                IsHaveTEL = (((ulong)value & (1 << (18 & MOD))) != 0);
                IsHaveDante = (((ulong)value & (1 << (19 & MOD))) != 0);
                IsHaveDoubleDsp = (((ulong)value & (1 << (21 & MOD))) != 0);

                Reserve = new byte[20];
            }
        }

        //device module status.
        public enum MainCtrlStatus_e
        {
            /// <summary>
            /// OFF is the enum default, so any devinfo whose status was never set counts as
            /// offline, including the local entry.
            /// </summary>
            MAINCTRL_STATUS_OFF = 0, //main controller off.
            MAINCTRL_STATUS_ON = 1 //main controller on.
        }

        //dsp module status.
        public enum DspStatus_e
        {
            DSP_STATUS_DEAD = 0, //DSP Module dead.
            DSP_STATUS_ALIVE = 1, //DSP Module alive.
            DSP_STATUS_TOPO = 2,
            DSP_STATUS_UPGRADE = 3 //Dsp ¹Ì¼þÉý¼¶×´Ì¬.
        }

        /// <summary>
        /// Raw DSP module record: slot, status and address words, an 8-byte MAC, 16-byte version
        /// and alias buffers, a two-element type array and the address of its main controller, in
        /// sequential order with 4-byte packing.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct AudDsp_t
        {
            public uint SlotIndex;
            public uint DspStatus;
            public uint DspAddr;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 8)]
            public byte[] DspMac;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_STR_LEN)]
            public byte[] DspSoftVer;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 2)]
            public ushort[] DspType;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_STR_LEN)]
            public byte[] DspAlias;
            public uint MainCtrlAddr;
        }

        public enum gpioInputType_e
        {
            GI_NONE = 0,
            GI_SCENE = 1,
            GI_MIX = 2,
            GI_VOLUME = 3,
            GI_MUTE = 4,
            GI_SYSMUTE = 5,
            GI_UARTCMD = 6
        }

        /// <summary>
        /// Output codes start at 0x80 while input codes run from 0 to 6, so no value appears in
        /// both sets.
        /// </summary>
        public enum gpioOutputType_e
        {
            GO_NONE = 0x80,
            GO_SCENE = 0x81,
            GO_METLIMIT = 0x82,
            GO_MUTE = 0x83,
            GO_SYSMUTE = 0x84,
            GO_SYSFAILURE = 0x85
        }

        public enum gpioTrigType_e
        {
            RISING_EDGE = 1,
            FALLING_EDGE = 2,
            RISING_SETSELECT = 3,
            FALLING_SETSELECT = 4
        }

        public struct GoMeterLimit_t
        {
            public byte MeterTpye;
            public byte Channel;
            public short Limit;
            public short Pindex; //gpio.
            public short MeterChn;
        }

        public struct GiMix_t
        {
            public byte InputChn;
            public byte OutputChn;
            public short Pindex; //gpio¶Ë¿ÚºÅ.
        }

        public struct GiVolume_t
        {
            public byte Tpye;
            public byte Channel;
            public byte Up;
            public byte Step;
            public short Pindex; //gpio.
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 2)]
            public byte[] Reserve;
        }

        public struct GiMute_t
        {
            public byte Tpye;
            public byte Channel;
            public short Pindex; //gpio.
        }

        public struct GOMute_t
        {
            public byte Tpye;
            public byte Channel;
            public short Pindex; //gpio.
        }

        public struct ChnOut_t
        {
            public byte Out;
        }

        /// <summary>
        /// One ChnOut_t per physical channel, sized by MAX_PHYSICS_CHANNEL_COUNT to 16 entries.
        /// </summary>
        public struct GpioOut_t
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_PHYSICS_CHANNEL_COUNT)]
            public ChnOut_t[] ChnOut;
        }

        /// <summary>
        /// Per-channel GPIO record: five uint settings, the trigger enum and a 72-byte buffer.
        /// </summary>
        public struct gpiochan_t
        {
            public uint Index;
            public uint On;
            public uint Direct;
            public gpioTrigType_e Trigger;
            public uint OutLevel;
            public uint Type;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 72)]
            public byte[] Buff;
        }

        /// <summary>
        /// Device-wide GPIO state: four status words, then a 16-entry mask array and a 16-entry
        /// channel array sized by MAX_PHYSICS_CHANNEL_COUNT. SetDevGpioInfoToList stores a copy of
        /// it on each entry.
        /// </summary>
        public struct gpioinfo_t
        {
            public uint InitStatus;
            public uint OutStatus;
            public uint LastStatus;
            public uint NewStatus;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_PHYSICS_CHANNEL_COUNT)]
            public uint[] MutexMask;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = MAX_PHYSICS_CHANNEL_COUNT)]
            public gpiochan_t[] GpioChan;
        }

        public enum tagDspRatio
        {
            emStart = 2500,
            emInvert = 20,
            emAGC = 70,
            emGate = 30,
            em5BandPeq = 100,
            em8BandPeq = 130,
            emComp = 50,
            emMixer = 130,
            emGEN = 230,
            emXOVER = 50,
            emDlay = 40,
            emAFC = 1900,
            emDucker = 20,
            emANC = 20,
            emExpand = 80,
            emLimiter = 80,
            emGEQ = 400,
            emAEC = 4500,
            emANS = 1700
        }

        /// <summary>
        /// Ten UserInfo_t records laid out back to back for marshalling; unused slots still take
        /// their full size.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct AllUser
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 10)]
            public UserInfo_t[] user;
        }

        public struct UartCmd_t
        {
            public int SerialNum;
            public int Length;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray,
                SizeConst = 64)]
            public byte[] Cmd;//No longer than 64 bytes.

            /// <summary>
            /// Leaves SerialNum and Length at 0 and allocates Cmd with MAX_DANTE_CHANNEL_COUNT,
            /// which is 64 and equals the declared SizeConst.
            /// </summary>
            public UartCmd_t(int lenth)
            {
                SerialNum = 0;
                Length = 0;
                Cmd = new byte[Core.SubDevice.MAX_DANTE_CHANNEL_COUNT];
            }

        }

        /// <summary>
        /// Four single-byte fields: group, preset and two reserve bytes.
        /// </summary>
        public struct GpioScene_t
        {
            public byte Group;
            public byte Preset;
            public byte Reserve1;
            public byte Reserve2;
        }
    }
}
