/*
 * Per-device parameter handlers send requests through Protocal and turn the device's replies into
 * events. Each class derives from BaseDeviceParam, whose Ip reads DevManager.Ip, and overrides
 * Process. Process switches on the reply's MessageType, stores any payload and raises the matching
 * event through EventHelper. UserParam caches the user list from a get-user reply. PresetInfoParam
 * asks for the preset list again after most preset and topology replies; when a download
 * completes, it also updates the current device's scene number, analyses the received topology and
 * sets DevManager.IsOnlineTopoLoaded.
 */
using System;
using Ixdenex.bas.Core;
using System.Net;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.SubDevice;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.Manager
{
    public class UserParam : BaseDeviceParam
    {
        /// <summary>
        /// Filled by Process from a MsgGetUserRes reply with an "as" cast, so it becomes null if
        /// the payload is not a UserInfo_t array.
        /// </summary>
        public UserInfo_t[] Users;

        public void AddUser(UserInfo_t newUser)
        {
            // Sends to the current device's own address, while RemoveUser and GetAllUser use the
            // inherited Ip.
            Protocal.AddUser(DevManager.CurrentDevice.Ip, newUser);
        }
        public void EditUser(UserInfo_t oldUser, UserInfo_t newUser)
        {
            Protocal.ModifyUser(DevManager.CurrentDevice.Ip, oldUser, newUser);
        }
        public void RemoveUser(UserInfo_t oldUser)
        {
            // Only the name is taken from oldUser; the type is set to USER_INVALID and the third
            // field to a fixed string.
            var user = new UserInfo_t(eUserType.USER_INVALID, oldUser.Name, "000");
            Protocal.DelectUser(Ip, user);
        }
        public void GetAllUser()
        {
            // The answer arrives later through Process as MsgGetUserRes, which fills Users and
            // then raises GetUsered.
            Protocal.GetAllUser(Ip);
        }
        public event EventHandler<NetEventArgs> GetUsered;
        public event EventHandler<NetEventArgs> SetUsered;

        public override void Process(CorePackData packData)
        {
            var e = new NetEventArgs(packData);
            // Reply types other than user set and user get return without raising any event.
            switch (packData.MessageType)
            {
                case EInfoType.MsgSetUserRes:
                    EventHelper.RaiseNetEvent(SetUsered, this, e);
                    break;
                case EInfoType.MsgGetUserRes:
                    Users = packData.ObjData as UserInfo_t[];
                    EventHelper.RaiseNetEvent(GetUsered, this, e);
                    break;
                default:
                    return;
            }
        }
    }
    public class PresetInfoParam : BaseDeviceParam
    {
        public int PresetIndex { get; set; }
        public event EventHandler<NetEventArgs> PresetGeted;
        public event EventHandler<NetEventArgs> PresetNameSeted;
        public event EventHandler<NetEventArgs> TopoSaved;
        public event EventHandler<NetEventArgs> TopoLoaded;
        public event EventHandler<NetEventArgs> TopoUpLoaded;
        public event EventHandler<NetEventArgs> TopoUpLoading;
        public event EventHandler<NetEventArgs> TopoDownLoaded;
        public event EventHandler<NetEventArgs> TopoDownLoading;
        public event EventHandler<NetEventArgs> TopoRecovered;
        public event EventHandler<NetEventArgs> TopoRecoveredAll;
        public event EventHandler<NetEventArgs> TopoAnalysised;
        /// <summary>
        /// Sends two requests for index 0, and only the first carries an address; replies come back
        /// as MsgGetPresetRes.
        /// </summary>
        public void GetPresetList()
        {
            Protocal.GetPresetInfo(Ip, 0);
            Protocal.GetPresetNewInfo(0);
        }
        public void SetName(int index,string name,byte defaultpreset,uint tag)
        {
            // The int index is converted to uint, so a negative index wraps, for example -1
            // becomes 4294967295.
            Protocal.SetPresetName(Ip, 0, (uint)index, name, defaultpreset, tag);
        }
        public void SaveAsTopo(int index)
        {
            Protocal.SaveTopoMat(Ip, 0, 0, (uint)index);
        }
        public void UpLoad(int index, string path,uint topoKey)
        {
            Protocal.UploadTopoMat(Ip, 0, (uint)index, path, topoKey);
        }
        public void Download(uint topo, int index, string path)
        {
            Protocal.DownloadTopoMat(Ip, topo, (uint)index, path);
        }
        public bool LoadTopo(int index)
        {
            return Protocal.LoadTopo(Ip, 0, (uint)index);
        }
        public override void Process(CorePackData packdata)
        {
            // A null reply is dropped before any event args are built.
            if (packdata == null) return;
            var e = new NetEventArgs(packdata);
            switch (packdata.MessageType)
            {
                case EInfoType.MsgGetPresetRes:
                    // A reply whose Result is Ignore does not raise PresetGeted.
                    if (packdata.Result != StrCode.Ignore) EventHelper.RaiseNetEvent(PresetGeted, this, e);
                    break;
                // This reply is accepted but causes no action.
                case EInfoType.MsgDspTopoManageRes:
                    break;
                case EInfoType.MsgSetPresetNameRes:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(PresetNameSeted, this, e);
                    break;
                case EInfoType.MsgPcTopoSaveRes:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoSaved, this, e);
                    break;
                case EInfoType.MsgPcTopoLoadRes:
                // Both a topology load reply and an XML download reply are reported as TopoLoaded.
                case EInfoType.MsgXmlDownRes:
                    GetPresetList();
                    EventHelper.RaiseNetEvent(TopoLoaded, this, e);
                    break;
                case EInfoType.MsgPcTopoUpRes:
                    // Complete and Interrupt end the upload and refresh the list; Continue and
                    // TimeOut are reported as progress; any other result only refreshes the list.
                    switch (packdata.Result)
                    {
                        case StrCode.Complete:
                        case StrCode.Interrupt:
                            GetPresetList();
                            EventHelper.RaiseNetEvent(TopoUpLoaded, this, e);
                            break;
                        case StrCode.Continue:
                        case StrCode.TimeOut:
                            EventHelper.RaiseNetEvent(TopoUpLoading, this, e);
                            break;
                        default:
                            GetPresetList();
                            break;
                    }
                    break;
                case EInfoType.MsgPcTopoDownRes:
                    switch (packdata.Result)
                    {
                        case StrCode.Complete:
                            // The scene number comes from the low four bits of MsgTag, for example
                            // 0x0123 gives 3. It is set before TopoDownLoaded handlers run, and
                            // IsOnlineTopoLoaded becomes true only after both events.
                            DevManager.CurrentDevice.CurrSceneNum = (ushort)(packdata.MsgTag & 0x000f);
                            GetPresetList();
                            EventHelper.RaiseNetEvent(TopoDownLoaded, this, e);
                            // A direct cast, so it throws if ObjData is not a topomatStruct_t.
                            DevManager.CurrentDevice.AnalysisTop(((topomatStruct_t)packdata.ObjData).TopoFileData);
                            EventHelper.RaiseNetEvent(TopoAnalysised, this, e);
                            DevManager.IsOnlineTopoLoaded = true;
                            break;
                        case StrCode.Failure:
                            GetPresetList();
                            break;
                        case StrCode.Continue:
                            // The flag stays false while download chunks keep arriving, until a
                            // Complete reply sets it.
                            DevManager.IsOnlineTopoLoaded = false;
                            EventHelper.RaiseNetEvent(TopoDownLoading, this, e);
                            break;
                        case StrCode.Interrupt:
                        // Interrupt and TimeOut are ignored, as is any result not listed here.
                        case StrCode.TimeOut:
                            break;
                    }
                    break;
                case EInfoType.MsgDspTopoRes:
                    // A topology notice from the device starts a download, whose replies return
                    // here as MsgPcTopoDownRes.
                    Download(255, 255, "");
                    break;
                case EInfoType.MsgPcTopoRecoverRes:
                    // Raised only when the tag's low four bits match the current scene, for
                    // example CurrSceneNum 2 and MsgTag 0x12.
                    if(DevManager.CurrentDevice.CurrSceneNum == (ushort)(packdata.MsgTag & 0x000f)) EventHelper.RaiseNetEvent(TopoRecovered, this, e);
                    break;
                case EInfoType.MsgPcTopoRecoverAllRes:
                    EventHelper.RaiseNetEvent(TopoRecoveredAll, this, e);
                    Console.WriteLine("recover=================");
                    break;
            }
        }

    }
    /// <summary>
    /// Ip is looked up from DevManager on every read rather than stored, and the default Process
    /// ignores every reply.
    /// </summary>
    public class BaseDeviceParam
    {
        public IPAddress Ip { get { return DevManager.Ip; } }
        public virtual void Process(CorePackData packData) { }
    }
}
