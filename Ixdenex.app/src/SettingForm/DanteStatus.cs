/*
 * Shows a Dante device's status: manufacturer and versions, a second set of model and version
 * values, and the state of up to two network ports. The constructor builds the controls, loads
 * captions and clears the value labels, subscribes to DevManager.DanteEvent, and only then sends
 * three requests through DantePresenters, so the subscription is active before any reply can come
 * back. Replies arrive in DResHandle, which picks a handler from the message subtype. Each handler
 * acts only on an ACK result and writes its values into the labels and picture boxes. The
 * subscription is removed when the form closes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.app.Presenters;

namespace Ixdenex.app.SettingForm
{
    public partial class DanteStatus : Form
    {

        /// <summary>
        /// Handler shape taken by RaiseDanteResEvent: a single NetEventArgs with no sender.
        /// </summary>
        public delegate void DanteResHandle(NetEventArgs danteResArgs);
        public DanteStatus()
        {
            // UiInit must come after this, because the labels it writes are created here.
            InitializeComponent();
            UiInit();
            RegistEvent();
            // Each request is answered later through DanteEvent, not by a return value. The
            // replies are routed by DResHandle.
            DantePresenters.DanteGetManu();
            DantePresenters.DanteGetIntefaces();
            DantePresenters.DanteGetVersions();
        }

        /// <summary>
        /// Gives every caption its resource text and empties every value label. Until a matching
        /// ACK fills them, the values show blank instead of the text set at design time.
        /// </summary>
        void UiInit()
        {
            labelFVersion.Text = Properties.Resources.Dante_F_Version;
            labelFVersion2.Text = Ixdenex.app.Properties.Resources.Dante_F_Version ;
            labelIpAddr.Text = Ixdenex.app.Properties.Resources.Dante_Ip_addr ;
            labelMacAddr.Text = Ixdenex.app.Properties.Resources.Dante_Mac ;
            labelIpAddr2.Text = Ixdenex.app.Properties.Resources.Dante_Ip_addr ;
            labelMacAddr2.Text = Ixdenex.app.Properties.Resources.Dante_Mac ;
            labelManu.Text = Ixdenex.app.Properties.Resources.Dante_Manufacturer ;
            labelModel.Text = Ixdenex.app.Properties.Resources.Dante_Model;
            labelPType.Text = Ixdenex.app.Properties.Resources.Dante_P_Type ;
            labelSVersion.Text = Ixdenex.app.Properties.Resources.Dante_S_Version ;
            labelPVersion.Text = Ixdenex.app.Properties.Resources.Dante_P_Version ;
            labelSVersion2.Text = Ixdenex.app.Properties.Resources.Dante_S_Version ;
            DanteInterfaces.Text = Ixdenex.app.Properties.Resources.Dante_Interfaces;
            DanteDInfo.Text = Ixdenex.app.Properties.Resources.Dante_Dev_Info ;
            DanteInfo.Text = Ixdenex.app.Properties.Resources.Dante_Info ;
            labelFVersionV.Text = "";
            labelFVersion2V.Text = "";
            labelIpAddrV.Text = "";
            labelMacAddrV.Text = "";
            labelIpAddr2V.Text = "";
            labelMacAddr2V.Text = "";
            labelManuV.Text = "";
            labelModelV.Text = "";
            labelPTypeV.Text = "";
            labelSVersionV.Text = "";
            labelPVersionV.Text = "";
            labelSVersion2V.Text = "";
            labelP.Text = Ixdenex.app.Properties.Resources.Dante_P;
            labelS.Text = Ixdenex.app.Properties.Resources.Dante_S;
        }

        /// <summary>
        /// Invokes the handler only when it is not null, so a null handler is a no-op rather than a
        /// NullReferenceException.
        /// </summary>
        public static void RaiseDanteResEvent(DanteResHandle hander, NetEventArgs e)
        {
            if (hander != null)
                hander(e);
        }

        void RegistEvent()
        {
            // DResHandle receives every Dante event raised after this point, whatever its subtype.
            DevManager.DanteEvent += new EventHandler<NetEventArgs>(DResHandle);
            // A new delegate built from the same method on the same instance compares equal to the
            // one added, so this removes it. Once the form is closed, events no longer reach its
            // disposed controls.
            this.FormClosed += (s, args) => DevManager.DanteEvent -= new EventHandler<NetEventArgs>(DResHandle);
        }
        /// <summary>
        /// On ACK this casts Obj to Dantelocal. A payload of another type throws
        /// InvalidCastException. Any result other than ACK is ignored.
        /// </summary>
        void DanteGetInfoHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.ACK)
            {
                Dantelocal dAtelocal = (Dantelocal)danteResArgs.Obj;
            }
        }

        /// <summary>
        /// Same pattern as DanteGetInfoHandle, with DanteDevice as the expected payload type.
        /// </summary>
        void DanteGetDInfoHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.ACK)
            {
                DanteDevice dAdevice = (DanteDevice)danteResArgs.Obj;

            }
        }

        /// <summary>
        /// Joins the three fields with dots; for example, Major 4, Minor 1, Bugfix 2 gives "4.1.2".
        /// </summary>
        string VersionToString(DanteVersion ver)
        {
            return ver.Major + "." + ver.Minor + "." + ver.Bugfix;
        }

        void DanteManfGetHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.ACK)
            {
                DanteManfVersionsStatus dAdevice = (DanteManfVersionsStatus)danteResArgs.Obj;
                labelManuV.Text = System.Text.Encoding.UTF8.GetString(dAdevice.ManufacturerName);
                labelPVersionV.Text = VersionToString(dAdevice.ModelVesion);
                labelSVersionV.Text = VersionToString(dAdevice.SwVesion) + "." + dAdevice.SwBulid.BuildNumber;
                labelFVersionV.Text = VersionToString(dAdevice.FwVesion) + "." + dAdevice.FwBulid.BuildNumber;
                labelPTypeV.Text = System.Text.Encoding.UTF8.GetString(dAdevice.ModelName);

            }
        }
        /// <summary>
        /// Entry 0 of Addrs is always read and feeds the P panel. Entry 1 is read only when Mode is
        /// 1.
        /// </summary>
        void DanteGetInterface(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.ACK)
            {
                    DantelocalNet danteIf = (DantelocalNet)danteResArgs.Obj;
                    labelIpAddrV.Text = DantePresenters.StringConvert(danteIf.Addrs[0].DevIp);
                    labelMacAddrV.Text = DantePresenters.MacStringConvert(danteIf.Addrs[0].DevMac);

                    // Link icon rule: when the port is down (IsUp not 1) it shows the
                    // not-connected image. When it is up, a LinkSpeed of 100 shows the 100M image,
                    // and any other speed value shows the 1G image.
                    if (danteIf.Addrs[0].IsUp == 1)
                    {
                        if (danteIf.Addrs[0].LinkSpeed == 100)
                            pictureBoxP.Image = Properties.Resources.Dante_Net_100M;
                        else
                            pictureBoxP.Image = Properties.Resources.Dante_Net_1G;
                    }
                    else
                        pictureBoxP.Image = Properties.Resources.Dante_Net_NC;

                    // Restores the designer positions (21,12) and (21,80) and shows panelS,
                    // undoing the layout an earlier single-port reply may have applied.
                    if (danteIf.Mode == 1)//双网口
                    {
                        tblip2.Visible =true;
                        labelIpAddr2V.Text = DantePresenters.StringConvert(danteIf.Addrs[1].DevIp);
                        labelMacAddr2V.Text = DantePresenters.MacStringConvert(danteIf.Addrs[1].DevMac);

                        panelP.Location = new Point(21, 12);
                        panelS.Location = new Point(21, 80);
                        panelS.Visible = true;

                        if (danteIf.Addrs[1].IsUp == 1)
                        {
                            if (danteIf.Addrs[1].LinkSpeed == 100)
                                pictureBoxS.Image = Properties.Resources.Dante_Net_100M;
                            else
                                pictureBoxS.Image = Properties.Resources.Dante_Net_1G;
                        }
                        else
                            pictureBoxS.Image = Properties.Resources.Dante_Net_NC;

                    }
                    else
                    {
                        // With panelS hidden, panelP moves to y=40 so it sits centred in the
                        // 147-high group box: 40 plus half of its 67 height is 73.5, which is
                        // 147/2.
                        panelS.Visible = false;
                        panelP.Location = new Point(21, 40);
                    }

            }

        }

        /// <summary>
        /// The ACK branch is empty, so this reply changes nothing on screen.
        /// </summary>
        void DanteGetLocal(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.ACK)
            {

            }
        }
        /// <summary>
        /// Fills the second group box from a DanteOfeVersion payload. Versions are formatted as in
        /// DanteManfGetHandle, with the build number appended.
        /// </summary>
        void DanteVersionsHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.ACK)
            {
                DanteOfeVersion danteOfeVersion= (DanteOfeVersion)danteResArgs.Obj;
                labelModelV.Text = System.Text.Encoding.UTF8.GetString(danteOfeVersion.ModelName);
                labelFVersion2V.Text = VersionToString(danteOfeVersion.FwVersion)+"."+danteOfeVersion.FwBulid.BuildNumber ;
                labelSVersion2V.Text = VersionToString(danteOfeVersion.SwVersion) + "." + danteOfeVersion.SwBulid.BuildNumber;
            }
        }

        /// <summary>
        /// Casts MsgSub to EMsgDante. Only four ACK subtypes reach a handler: local get, interface
        /// get, manufacturer versions and the other versions reply. Every other listed case, and
        /// any value not listed, does nothing. Each handler checks Result again before it uses Obj.
        /// </summary>
        void DResHandle(object sender, NetEventArgs e)
        {

            switch ((EMsgDante)e.MsgSub)
            {

                case EMsgDante.DANTE_IFSTATS_GET:
                    break;
                case EMsgDante.DANTE_IFSTATS_NOTIFY:
                    break;
                case EMsgDante.DANTE_LOCAL_GET_ACK:
                    DanteGetLocal(e);
                    break;
                case EMsgDante.DANTE_LOCAL_GET_NACK:
                    break;

                case EMsgDante.DANTE_LOCAL_NOTIFY:
                    break;
                case EMsgDante.DANTE_LOCAL_PACK_CHG_ACK:
                    break;
                case EMsgDante.DANTE_LOCAL_PACK_CHG_NACK:
                    break;
                case EMsgDante.DANTE_LOCAL_PACK_CHG:
                    break;
                case EMsgDante.DANTE_LOCAL_NET_MODE_GET:
                    break;
                case EMsgDante.DANTE_LOCAL_NET_MODE_GET_ACK:
                    break;
                case EMsgDante.DANTE_LOCAL_NET_MODE_GET_NACK:
                    break;
                case EMsgDante.DANTE_LOCAL_NET_MODE_CHG:
                    break;
                case EMsgDante.DANTE_LOCAL_NET_MODE_CHG_ACK:
                    break;
                case EMsgDante.DANTE_LOCAL_NET_MODE_CHG_NACK:
                    break;
                case EMsgDante.DANTE_LOCAL_IF_GET:
                    break;
                case EMsgDante.DANTE_LOCAL_IF_GET_ACK:
                    DanteGetInterface(e);
                    break;
                case EMsgDante.DANTE_LOCAL_IF_GET_NACK:
                    break;
                case EMsgDante.DANTE_MFDVERSIONS_GET:
                    break;
                case EMsgDante.DANTE_MFDVERSIONS_GET_ACK:
                    DanteManfGetHandle(e);

                    break;
                case EMsgDante.DANTE_MFDVERSIONS_GET_NACK:
                    break;
                case EMsgDante.DANTE_OPROPVERSIONS_GET_ACK:
                    DanteVersionsHandle(e);
                    break;
                case EMsgDante.DANTE_OPROPVERSIONS_GET_NACK:
                    break;
                case EMsgDante.DANTE_OPROPVERSIONS_GET:
                    break;
            }
        }

        /// <summary>
        /// Sets both link icons from an interface statistics payload. Port 0 of interface 0 drives
        /// pictureBoxP and port 0 of interface 1 drives pictureBoxS. A Flags value of 1 counts as
        /// link up, and the speed rule matches DanteGetInterface.
        /// </summary>
        void DanteGetIfs(NetEventArgs e)
        {
                if (e.Result == StrCode.ACK)
                {
                    DanteIfstats  danteIf = (DanteIfstats)e.Obj;
                    if (danteIf.Interf[0].Port[0].Flags == 1)
                    {
                        if (danteIf.Interf[0].Port[0].LinkSpeed == 100)
                            pictureBoxP.Image = Properties.Resources.Dante_Net_100M;
                        else
                            pictureBoxP.Image = Properties.Resources.Dante_Net_1G;
                    }
                    else
                        pictureBoxP.Image = Properties.Resources.Dante_Net_NC;

                    // Unlike DanteGetInterface, this reads the second interface without checking a
                    // mode, so the payload must hold at least two Interf entries.
                    if (danteIf.Interf[1].Port[0].Flags == 1)
                    {
                        if (danteIf.Interf[1].Port[0].LinkSpeed == 100)
                            pictureBoxS.Image = Properties.Resources.Dante_Net_100M;
                        else
                            pictureBoxS.Image = Properties.Resources.Dante_Net_1G;
                    }
                    else
                        pictureBoxS.Image = Properties.Resources.Dante_Net_NC;

                }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. Deleting this method also requires deleting that
        /// wiring, or the build fails.
        /// </summary>
        private void DanteStatus_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to DanteInfo.Enter in InitializeComponent, with the same dependency as the Load
        /// handler.
        /// </summary>
        private void DanteInfo_Enter(object sender, EventArgs e)
        {

        }
        
    }
}
