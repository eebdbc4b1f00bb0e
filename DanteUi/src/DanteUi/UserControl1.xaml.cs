/*
 * Code-behind of a WPF control that shows networked devices as a routing matrix: receiving devices
 * run down the left, transmitting devices across the top, and each receiver/transmitter pair gets
 * a cell that can expand into a channel grid for showing and toggling subscriptions. A
 * three-second dispatcher timer polls the shared Network and syncs the devices collection by name.
 * The collection-changed handler then grows or shrinks routeControls, rDeviceControls and
 * tDeviceControls, which must stay index-aligned with devices. CNetworkDll callbacks are moved
 * onto the UI thread and decoded by LoadData into each device's models. Every render recomputes
 * layout from scroll and panel state and stores the rectangles that the mouse handlers hit-test,
 * so clicks act on the last drawn positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DanteDll;

namespace DanteUi
{

    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// The three callback delegates are kept in fields so that the instances handed to
        /// CNetworkDll stay referenced for the lifetime of the control, rather than existing only
        /// inside the constructor.
        /// </summary>
        private CNetworkDll.CallbackFun _deviceMsgCallback;
        private CNetworkDll.UpdateCallbackFun _updateCallback;
        private CNetworkDll.ErrorCallback _errorCallback;

        private DrawingContext drawContext;
      

        /// <summary>
        /// Names passed to Listener_Create. The array has one slot, which the constructor fills
        /// with "0".
        /// </summary>
        private string[] listernNames = new string[1];
        /// <summary>
        /// Static, so the static LoadData path and every instance share one Network. Each new
        /// control overwrites it in its constructor.
        /// </summary>
        public static Network NetWorkInstance;
        /// <summary>
        /// Created in Init. Its tick runs UpdateNetwork.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer timer_;
        /// <summary>
        /// Width of the device list panel on the left when expanded. foldWidth is the width when
        /// folded. Every horizontal layout value adds one of these two, chosen by isDevPnlExpand.
        /// </summary>
        private double devicePnlWidth = 340;
        private double foldWidth = 20;
        private bool isDevPnlExpand = true;

        /// <summary>
        /// Bound to listItems in the constructor. AddDevice adds one view model per device,
        /// wrapping its SmlDevModel, and DelDevice removes it again.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ViewModel.DanteDeviceViewModel> DanteDeviceViewModels { get; set; } = new System.Collections.ObjectModel.ObservableCollection<ViewModel.DanteDeviceViewModel>();
        /// <summary>
        /// DeviceControl sets H for receivers and V for transmitters. UpdateName converts it back
        /// to the isR flag with Dction == Direction.H.
        /// </summary>
        public enum Direction
        {
            H,
            V
        }
       

        /// <summary>
        /// Side of one square cell in pixels. With lpadding added, the grid pitch is 15, which
        /// every row and column position below is a multiple of.
        /// </summary>
        const int len = 14;
        /// <summary>
        /// Depth of the name header strips. namelen + padding gives 225, the size of the header
        /// band at the top and on the left of the matrix.
        /// </summary>
        const int namelen = 200;
        /// <summary>
        /// Gap between neighbouring transmitter columns. hpadding is the gap between receiver rows.
        /// Both are 4, and DrawDevices and DrawRoute rely on their values being the same.
        /// </summary>
        const int wpadding = 4;
        const int hpadding = 4;
        const int lpadding = 1;
        const int padding = 25;
        /// <summary>
        /// Horizontal inset of channel text inside its name rectangle.
        /// </summary>
        const int testPadding = 10;

        /// <summary>
        /// Position of the last mouse-down, used for hit-testing against the rectangles stored by
        /// the last render.
        /// </summary>
        private Point _curPoint;

        double contentWidth = 0;
        double contentHeight = 0;
        /// <summary>
        /// Left edge of the matrix. It starts at 225 plus the panel width, so 565 when the panel is
        /// expanded, and moves left when scrolled.
        /// </summary>
        int startX;
        /// <summary>
        /// Top edge of the matrix and of the receiver names. It equals the 225 header band unless
        /// scrolled.
        /// </summary>
        int startY = 225;

        bool isdrawRoute = true;
        /// <summary>
        /// Indexed [receiver row][transmitter column]. The grid is square, with one row and one
        /// column per entry in devices, and the diagonal pairs a device with itself.
        /// </summary>
        List<List<RouteControl>> routeControls = new List<List<RouteControl>>();
        /// <summary>
        /// Receiver name controls (left) and transmitter name controls (top). Both are parallel to
        /// devices, so index i in either list is devices[i].
        /// </summary>
        List<DeviceControl> rDeviceControls = new List<DeviceControl>();
        List<DeviceControl> tDeviceControls = new List<DeviceControl>();
        private Pen pen = new Pen(new SolidColorBrush(Color.FromArgb(255, 180, 180, 180)), 1);
        private Pen blackPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 20, 20, 20)), 1);
        private Pen redPen = new Pen(new SolidColorBrush(Color.FromArgb(255, 255, 0, 0)), 1);
        private Brush brush = new SolidColorBrush(Color.FromArgb(255, 133, 133, 133));
        private Brush fbrush = new SolidColorBrush(Color.FromArgb(255, 255, 0, 0));
        private Brush backBrush = new SolidColorBrush(Color.FromArgb(255, 204, 221, 240));
        /// <summary>
        /// Semi-transparent highlight painted over hovered names and over the row and column cells
        /// under the mouse.
        /// </summary>
        private Brush overBrush = new SolidColorBrush(Color.FromArgb(90, 26, 77, 138));
        private Brush whiteBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
        /// <summary>
        /// The main cell under the mouse at the last render. MouseMove skips redrawing while the
        /// pointer stays inside it.
        /// </summary>
        private Rect curRect;
        private ImageSource checkImage = null;

        public enum VisStatus
        {
            AllExpand,
            RightExpand,
            DownExpand,
            Collapsed
        }

        private Point _movePoint;
        private double totalMvWid = 0;
        private double lastX = 0;

        /// <summary>
        /// The order matters here. Callbacks are registered before the control monitor and the
        /// Network are created, and Init needs devices, which a field initializer has already
        /// created, to hook CollectionChanged before the timer starts adding devices.
        /// </summary>
        public UserControl1()
        {
            InitializeComponent();

            listItems.ItemsSource = DanteDeviceViewModels;
            // With a one-slot array, this loop produces the single name "0".
            for (int i = 0; i < listernNames.Length; i++)
            {
                listernNames[i] = i.ToString();

            }

            // Initial matrix origin: 225 plus the expanded panel width of 340 gives 565.
            startX = 225 + (int)(isDevPnlExpand ? devicePnlWidth : foldWidth);
            CNetworkDll.Listener_Create(listernNames, 1);
            _deviceMsgCallback = new CNetworkDll.CallbackFun(OnDeviceMsg);
            _updateCallback = new CNetworkDll.UpdateCallbackFun(OnDllUpdate);
            _errorCallback = OnDllError;
            CNetworkDll.SetCallBackFun(_deviceMsgCallback);
            CNetworkDll.SetCallBackUpdate(_updateCallback);
            CNetworkDll.SetCallBackError(_errorCallback);
            // Stores the created monitor in a static field of CControlMonDll, so it is shared
            // process-wide.
            CControlMonDll.ConMonInstance = CControlMonDll.ControlMon_Create();
            NetWorkInstance = new Network(100,100);

            Init();


            this.SizeChanged += UserControl1_SizeChanged;

            rBar.Scroll += RBar_Scroll;
            bBar.Scroll += BBar_Scroll;
            Loaded += UserControl1_Loaded;
        }

        /// <summary>
        /// Receives error codes from CNetworkDll and handles them on the UI thread. A failed rename
        /// shows the localized ReNameTip text. A successful rename, and any other code, does
        /// nothing.
        /// </summary>
        private void OnDllError(int errorCode)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                switch ((DanteDllErrorCode) errorCode)
                {
                    case DanteDllErrorCode.ReNameError:
                        MessageBox.Show(Resources.MergedDictionaries[0]["ReNameTip"] as string);
                        break;
                    case DanteDllErrorCode.ReNameSucess:
                        break;
                }
              
            }));
        }

        private void UserControl1_Loaded(object sender, RoutedEventArgs e)
        {
            ChangeLang();
        }


        public static string IntToIpHostOrder(long ipInt)
        {

            var sb = new System.Text.StringBuilder();
            sb.Append((ipInt >> 24) & 0xFF).Append(".");
            sb.Append((ipInt >> 16) & 0xFF).Append(".");
            sb.Append((ipInt >> 8) & 0xFF).Append(".");
            sb.Append((ipInt >> 0) & 0xFF);
            return sb.ToString();
        }

        public static string IntToIp(long ipInt)
        {

            var sb = new System.Text.StringBuilder();
            sb.Append((ipInt >> 0) & 0xFF).Append(".");
            sb.Append((ipInt >> 8) & 0xFF).Append(".");
            sb.Append((ipInt >> 16) & 0xFF).Append(".");
            sb.Append((ipInt >> 24) & 0xFF);
            return sb.ToString();
        }

        /// <summary>
        /// Formats each byte as two uppercase hex digits joined by dashes. For example, {0x00,
        /// 0x1A, 0x2B} gives "00-1A-2B", and an empty array gives "".
        /// </summary>
        public static string byteToMac(byte[] macbyte)
        {
            string mac = "";
            for (int i = 0; i < macbyte.Length; i++)
            {
                mac += macbyte[i].ToString("X2");
                if (i != macbyte.Length - 1)
                {
                    mac += "-";
                }
            }
            return mac;
        }

        /// <summary>
        /// The language code read from Config\sys.xml selects the StringResource.&lt;code&gt;.xaml
        /// file that replaces the first merged dictionary, which is where OnDllError looks up
        /// ReNameTip.
        /// </summary>
        private void ChangeLang()
        {
            // Runs from Loaded rather than the constructor, so the merged dictionaries declared in
            // XAML already exist. XDocument.Load throws if the config file is absent.
            var doc = System.Xml.Linq.XDocument.Load(AppDomain.CurrentDomain.BaseDirectory + @"Config\sys.xml");
            var startUpModel = doc.Root.Element("Language").Value.ToString();

            ResourceDictionary rs = new ResourceDictionary();
            rs.Source = new Uri(@"" + AppDomain.CurrentDomain.BaseDirectory + @"Resources\StringResource." + startUpModel + ".xaml", UriKind.Absolute);
            // The first merged dictionary is replaced only if the XAML declared at least one.
            // Otherwise the loaded dictionary is discarded.
            if (Resources.MergedDictionaries.Count > 0)
            {
                Resources.MergedDictionaries[0] = rs;
            }
        }

        private void OnDllUpdate(string msg)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
            }));
        }

        /// <summary>
        /// Handles a status reply from CNetworkDll. The struct is copied into a local first because
        /// a ref parameter cannot be captured by the lambda that BeginInvoke runs later on the UI
        /// thread.
        /// </summary>
        private void OnDeviceMsg(ref PoeDevMsg myparam)
        {
            PoeDevMsg param = myparam;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Replies that arrive before any device has been added are dropped.
                if (devices.Count > 0)
                {
                    // The device name arrives as a fixed-size byte buffer. Trailing NULs are
                    // trimmed before comparing it with device names, which are right-trimmed of
                    // whitespace.
                    string recdevname = System.Text.Encoding.UTF8.GetString(param.DevName).TrimEnd('\0');
                    Device device = null;
                    try
                    {
                        // First throws when no name matches. The catch turns that into a silent
                        // return, so replies from unknown devices are ignored.
                        device = devices.First(d => d.GetName().TrimEnd().Equals(recdevname));
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    if (device == null)
                    {
                        return;
                    }
                    else
                    {
                        LoadData(device, param);
                    }
                }
            }));
        }

        /// <summary>
        /// Decodes one status reply of device into its DevModel and SmlDevModel.
        /// </summary>
        internal static void LoadData(Device device, PoeDevMsg param)
        {
            // Only the first param.Size bytes of the buffer are payload. They are copied out and
            // converted to the struct type that matches StType. The reply name also overwrites
            // DevModel.Name on every call.
            string recdevname = System.Text.Encoding.UTF8.GetString(param.DevName).TrimEnd('\0');
                    {
                        byte[] data = new byte[param.Size];
                        Array.Copy(param.Data, data, param.Size);
                        device.DevModel.Name = recdevname;
                        // Each query type fills only its own fields, so a device's models are
                        // completed piece by piece as the replies sent by AddDevice come back in
                        // any order.
                        switch ((QueryType) param.StType)
                        {
                            case QueryType.Interfaces:
                                var dInterface =
                                    (RdDanteInterface) Ixdenex.bas.Core.DataPack.ToStruct(data,
                                        typeof(RdDanteInterface));
                                // The secondary interface fields are hidden, not collapsed, when
                                // the device reports fewer than two interfaces, so the layout
                                // keeps their space.
                                device.DevModel.SecVisibility = dInterface.NumInterface < 2
                                    ? Visibility.Hidden
                                    : Visibility.Visible;
                                // Mode 0 never shows the reboot indicator. In any other mode it is
                                // shown when any reported interface has a pending reboot, checking
                                // index 1 only when there are two or more interfaces.
                                if (dInterface.Mode == 0)
                                {
                                    device.DevModel.RebootVisibility = Visibility.Collapsed;
                                }
                                else
                                {
                                    if (dInterface.NumInterface < 2)
                                    {
                                       device.DevModel.RebootVisibility =
                                            dInterface.DanteNetwork[0].IsReboot == 0
                                                ? Visibility.Collapsed
                                                : Visibility.Visible;
                                    }
                                    else
                                    {
                                        device.DevModel.RebootVisibility =
                                            (dInterface.DanteNetwork[0].IsReboot == 0 &&
                                             dInterface.DanteNetwork[1].IsReboot == 0)
                                                ? Visibility.Collapsed
                                                : Visibility.Visible;
                                    }
                                }

                                // Mode 0 fills only the first interface's fields, while other
                                // modes fill both. A nonzero IsReboot switches the DHCP flag to
                                // reboot_flags. Bit value 2 clear means Dhcp1 is true.
                                if (dInterface.Mode == 0)
                                {
                                    if (dInterface.DanteNetwork[0].IsReboot != 0)
                                    {
                                        device.DevModel.Dhcp1 = (dInterface.DanteNetwork[0].reboot_flags & 2) == 0;
                                        // In mode 0 with a pending reboot, the addresses come from
                                        // the current IP fields when DHCP is on and from the
                                        // reboot_* fields when it is off.
                                        if (device.DevModel.Dhcp1)
                                        {
                                            device.DevModel.IpAddr = IntToIp(dInterface.DanteNetwork[0].IP);
                                            device.DevModel.Mac = byteToMac(dInterface.DanteNetwork[0].Mac);
                                            device.DevModel.Mask = IntToIp(dInterface.DanteNetwork[0].netmask);
                                            device.DevModel.Gateway = IntToIp(dInterface.DanteNetwork[0].gateway);
                                        }
                                        else
                                        {
                                            device.DevModel.IpAddr = IntToIp(dInterface.DanteNetwork[0].reboot_ip);
                                            device.DevModel.Mac = byteToMac(dInterface.DanteNetwork[0].Mac);
                                            device.DevModel.Mask = IntToIp(dInterface.DanteNetwork[0].reboot_netmask);
                                            device.DevModel.Gateway = IntToIp(dInterface.DanteNetwork[0].reboot_gateway);
                                        }
                                    }
                                    else
                                    {
                                        // No pending reboot: the current address fields are shown,
                                        // and Dhcp1 comes from Flags bit value 2 being clear.
                                        device.DevModel.IpAddr = IntToIp(dInterface.DanteNetwork[0].IP);
                                        device.DevModel.Mac = byteToMac((dInterface.DanteNetwork[0].Mac));
                                        device.DevModel.Mask = IntToIp(dInterface.DanteNetwork[0].netmask);
                                        device.DevModel.Gateway = IntToIp(dInterface.DanteNetwork[0].gateway);
                                        device.DevModel.Dhcp1 = (dInterface.DanteNetwork[0].Flags & 2) == 0;
                                    }
                                }
                                else
                                {
                                    // In modes other than 0, a pending reboot shows the reboot_*
                                    // addresses whether or not DHCP is on.
                                    if (dInterface.DanteNetwork[0].IsReboot != 0)
                                    {
                                        device.DevModel.Dhcp1 = (dInterface.DanteNetwork[0].reboot_flags & 2) == 0;
                                        if (device.DevModel.Dhcp1)
                                        {
                                            device.DevModel.IpAddr = IntToIp(dInterface.DanteNetwork[0].reboot_ip);
                                            device.DevModel.Mac = byteToMac(dInterface.DanteNetwork[0].Mac);
                                            device.DevModel.Mask = IntToIp(dInterface.DanteNetwork[0].reboot_netmask);
                                            device.DevModel.Gateway = IntToIp(dInterface.DanteNetwork[0].reboot_gateway);
                                        }
                                        else
                                        {
                                            device.DevModel.IpAddr = IntToIp(dInterface.DanteNetwork[0].reboot_ip);
                                            device.DevModel.Mac = byteToMac(dInterface.DanteNetwork[0].Mac);
                                            device.DevModel.Mask = IntToIp(dInterface.DanteNetwork[0].reboot_netmask);
                                            device.DevModel.Gateway = IntToIp(dInterface.DanteNetwork[0].reboot_gateway);
                                        }
                                    }
                                    else
                                    {
                                        device.DevModel.IpAddr = IntToIp(dInterface.DanteNetwork[0].IP);
                                        device.DevModel.Mac = byteToMac((dInterface.DanteNetwork[0].Mac));
                                        device.DevModel.Mask = IntToIp(dInterface.DanteNetwork[0].netmask);
                                        device.DevModel.Gateway = IntToIp(dInterface.DanteNetwork[0].gateway);
                                        device.DevModel.Dhcp1 = (dInterface.DanteNetwork[0].Flags & 2) == 0;
                                    }

                                    // The second interface is decoded the same way into the *2
                                    // fields. This block reads DanteNetwork[1] regardless of
                                    // NumInterface.
                                    if (dInterface.DanteNetwork[1].IsReboot != 0)
                                    {
                                        device.DevModel.Dhcp2 = (dInterface.DanteNetwork[1].reboot_flags & 2) == 0;
                                        if (device.DevModel.Dhcp2)
                                        {
                                            device.DevModel.IpAddr2 = IntToIp(dInterface.DanteNetwork[1].reboot_ip);
                                            device.DevModel.Mac2 = byteToMac(dInterface.DanteNetwork[1].Mac);
                                            device.DevModel.Mask2 = IntToIp(dInterface.DanteNetwork[1].reboot_netmask);
                                            device.DevModel.Gateway2 = IntToIp(dInterface.DanteNetwork[1].reboot_gateway);
                                        }
                                        else
                                        {
                                            device.DevModel.IpAddr2 = IntToIp(dInterface.DanteNetwork[1].reboot_ip);
                                            device.DevModel.Mac2 = byteToMac(dInterface.DanteNetwork[1].Mac);
                                            device.DevModel.Mask2 = IntToIp(dInterface.DanteNetwork[1].reboot_netmask);
                                            device.DevModel.Gateway2 = IntToIp(dInterface.DanteNetwork[1].reboot_gateway);
                                        }
                                    }
                                    else
                                    {
                                        device.DevModel.IpAddr2 = IntToIp(dInterface.DanteNetwork[1].IP);
                                        device.DevModel.Mac2 = byteToMac(dInterface.DanteNetwork[1].Mac);
                                        device.DevModel.Mask2 = IntToIp(dInterface.DanteNetwork[1].netmask);
                                        device.DevModel.Gateway2 = IntToIp(dInterface.DanteNetwork[1].gateway);
                                        device.DevModel.Dhcp2 = (dInterface.DanteNetwork[1].Flags & 2) == 0;
                                    }
                                }
                                // A link speed of 0 becomes an empty string. Otherwise the number
                                // gets a suffix, so 1000 becomes "1000Mbps".
                                if (dInterface.DanteNetwork[0].LinkSpeed == 0)
                                {
                                    device.SmlDevModel.PriLink = string.Empty;
                                }
                                else
                                {
                                    device.SmlDevModel.PriLink = $"{dInterface.DanteNetwork[0].LinkSpeed}Mbps";
                                }
                                if (dInterface.DanteNetwork[1].LinkSpeed == 0)
                                {
                                    device.SmlDevModel.SecLink = string.Empty;
                                }
                                else
                                {
                                    device.SmlDevModel.SecLink = $"{dInterface.DanteNetwork[1].LinkSpeed}Mbps";
                                }
                               
                                // The compact model always shows the current IP fields of both
                                // interfaces, never the reboot ones.
                                device.SmlDevModel.PriIpAddr =  IntToIp(dInterface.DanteNetwork[0].IP);
                                device.SmlDevModel.SecIpAddr =  IntToIp(dInterface.DanteNetwork[1].IP);
                                device.SmlDevModel.SecVisibility = dInterface.NumInterface < 2
                                    ? Visibility.Hidden
                                    : Visibility.Visible;
                              
                                break;
                            case QueryType.Ifstats:
                                var dIfstats =
                                    (DanteIfstats) Ixdenex.bas.Core.DataPack.ToStruct(data, typeof(DanteIfstats));
                                // The utilisation value is multiplied by 8 and then shifted right
                                // by 10, since * binds tighter than >>. For example, 128000 gives
                                // 1024000 >> 10 = 1000 Kbps.
                                device.DevModel.Txs1 = $"{dIfstats.DtIfstats[0].TxUtil * 8 >> 10} Kbps   Errors: {dIfstats.DtIfstats[0].TxErrors}";
                                device.DevModel.Rxs1 = $"{dIfstats.DtIfstats[0].RxUtil * 8 >> 10} Kbps   Errors: {dIfstats.DtIfstats[0].RxErrors}";
                                device.DevModel.Txs2 = $"{dIfstats.DtIfstats[1].TxUtil * 8 >> 10} Kbps   Errors: {dIfstats.DtIfstats[1].TxErrors}";
                                device.DevModel.Rxs2= $"{dIfstats.DtIfstats[1].RxUtil * 8 >> 10} Kbps   Errors: {dIfstats.DtIfstats[1].RxErrors}";
                                break;
                            case QueryType.Manf:
                                var dManf = (ManufacturerInfo)Ixdenex.bas.Core.DataPack.ToStruct(data,
                                    typeof(ManufacturerInfo));
                                device.DevModel.ModelName = System.Text.Encoding.UTF8.GetString(dManf.ModelName).TrimEnd('\0');
                                device.DevModel.ManufacturerMame = System.Text.Encoding.UTF8.GetString(dManf.ManufacturerMame).TrimEnd('\0');
                                device.DevModel.ModelVersion = System.Text.Encoding.UTF8.GetString(dManf.ModelVersion).TrimEnd('\0');
                                device.DevModel.FirmwareVersion = System.Text.Encoding.UTF8.GetString(dManf.FirmwareVersion).TrimEnd('\0');
                                device.DevModel.SoftwareVersion = System.Text.Encoding.UTF8.GetString(dManf.SoftwareVersion).TrimEnd('\0');
                                break;
                            case QueryType.Version:
                                var dVersion = (DanteVersion)Ixdenex.bas.Core.DataPack.ToStruct(data,
                                    typeof(DanteVersion));
                                device.DevModel.DanteModelName = System.Text.Encoding.UTF8.GetString(dVersion.DanteModelName).TrimEnd('\0');
                                break;
                            case QueryType.Encoding:
                                var dEnc = (DanteEncoding)Ixdenex.bas.Core.DataPack.ToStruct(data,
                                    typeof(DanteEncoding));
                                // Both the list and the selection are rebuilt from each reply.
                                // Clearing first keeps the integer keys unique on repeat replies.
                                device.DevModel.Encrates.Clear();
                                for (int i = 0; i < dEnc.AvailCount; i++)
                                {
                                    // Slots 0 to 3 are labelled PCM and later slots RAW. For
                                    // example, a rate[0] of 24 becomes "PCM24" with key 0.
                                    if (i < 4)
                                    {
                                        device.DevModel.Encrates.Add(i, "PCM" + dEnc.rate[i]);
                                    }
                                    else
                                    {
                                        device.DevModel.Encrates.Add(i, "RAW" + dEnc.rate[i]);
                                    }
                                }
                                // The current value is looked up in the whole rate array, not only
                                // the available part. If it is not found, the previous CurEncrate
                                // stays.
                                int index = Array.IndexOf(dEnc.rate, dEnc.CurrentValue);
                                if (index >= 0) device.DevModel.CurEncrate = index;
                                break;
                            case QueryType.Samplerate:
                                var dSampl = (DanteSamplerate)Ixdenex.bas.Core.DataPack.ToStruct(data,
                                    typeof(DanteSamplerate));

                                device.DevModel.Samplerates.Clear();
                                // Entries are added only when AvailCount is below the array
                                // length. Otherwise the loop adds nothing, leaving the list empty.
                                for (int i = 0; i < dSampl.AvailCount; i++)
                                {
                                    if (dSampl.AvailCount >= (dSampl.Samplerate).Length)
                                    {
                                        
                                    }
                                    else
                                    {
                                        device.DevModel.Samplerates.Add(i, dSampl.Samplerate[i] + "");
                                    }
                                }
                                // As with the encoding, the selection index stays unchanged when
                                // CurrentValue is not in the array.
                                int samplerateIndex = Array.IndexOf(dSampl.Samplerate, dSampl.CurrentValue);
                                if (samplerateIndex >= 0) device.DevModel.CurSamplerate = samplerateIndex;
                                break;
                            case QueryType.Clock:
                                var dClock = (DanteClockStatus)Ixdenex.bas.Core.DataPack.ToStruct(data,
                                    typeof(DanteClockStatus));

                                // Any nonzero ClockPreferred marks the device as preferred. The
                                // detailed model gets labelled state strings, and the compact
                                // model gets the raw state text.
                                device.DevModel.IsPreMaster = dClock.ClockPreferred !=0;
                                device.DevModel.ClockPri = "Primary: " + System.Text.Encoding.UTF8.GetString(dClock.State1).TrimEnd('\0');
                                device.DevModel.ClockSec = "Secondary: " + System.Text.Encoding.UTF8.GetString(dClock.State2).TrimEnd('\0');
                                device.SmlDevModel.PriClock1 = System.Text.Encoding.UTF8.GetString(dClock.State1).TrimEnd('\0') ?? "";
                                device.SmlDevModel.SecClock1 = System.Text.Encoding.UTF8.GetString(dClock.State2).TrimEnd('\0') ?? "";
                                break;
                        }
                    }
        }

        /// <summary>
        /// WPF calls this after each InvalidateVisual, which is how every state change in this
        /// control becomes visible.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            DrawRouteControl(drawingContext);
        }

        /// <summary>
        /// Half-open test on one axis only: true when val lies in [X, X+Width) or [Y, Y+Height).
        /// This lets hover highlight a whole column by X alone, or a whole row by Y alone.
        /// </summary>
        private bool IsContain(Rect rect, bool isX, double val)
        {
            if (isX)
            {
                return val >= rect.X && val < rect.X + rect.Width;
            }
            else
            {
                return val >= rect.Y && val < rect.Y + rect.Height;
            }
        }

        /// <summary>
        /// Lays out and draws every matrix cell, and stores each cell's RouteRect (full extent) and
        /// MainRect (the 14×14 toggle glyph) for the mouse handlers.
        /// </summary>
        private void DrawRoute(DrawingContext drawingContext)
        {
            // Re-running the size handler on each render recomputes content size, scrollbars,
            // startX and startY, so changes to panel or expansion state take effect here without a
            // resize.
            UserControl1_SizeChanged(null, null);
            int rowpadding = 0;
            // vpadding accumulates the extra height of expanded rows above row j, so later rows
            // shift down.
            for (int j = 0, vpadding = 0; j < routeControls.Count; j++)
            {
                rowpadding = 0;
                int w, h, x, y;
                Rect routeRect;
                Rect mainRect;

                for (int i = 0; i < routeControls[j].Count; i++)
                {
                    // A cell counts as expanded only when both flags are set. It then spans one
                    // header cell plus one cell per channel. For example, 3 columns and 2 rows
                    // give 60×45; otherwise the cell is 14×14.
                    w = (routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand) ? (routeControls[j][i].ColNum + 1) * (len + lpadding) : len;
                    h = (routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand) ? (routeControls[j][i].RowNum + 1) * (len + lpadding) : len;
                    // x = startX + 19·i + rowpadding. For example, with startX 565, i = 2 and
                    // nothing expanded to the left, x = 603. rowpadding adds 15 per channel of
                    // every expanded column to the left.
                    x = startX + i * (len + lpadding) + rowpadding + i * wpadding;
                    y = startY + j * (len + lpadding) + vpadding + j * hpadding;

                    routeRect = new Rect(x, y, w, h);
                    mainRect = new Rect(x, y, len, len);
                    // A column widens when any cell in it is horizontally expanded, so every row
                    // shifts its later cells by the same amount and the columns stay aligned.
                    if (routeControls.Select(d => d[i]).Any(c => c.IsHtlExpand))
                    {

                        rowpadding += routeControls[j][i].ColNum * (len + lpadding);
                    }

                    // These stored rectangles are what MouseDown, GetConnectBase and
                    // DrawOverButton hit-test, so they reflect the last render.
                    routeControls[j][i].RouteRect = routeRect;
                    routeControls[j][i].MainRect = mainRect;


                    drawingContext.DrawRectangle(null, pen, routeRect);
                    // Remembers the glyph under the pointer, so that MouseMove can skip redraws
                    // while the pointer stays on it.
                    if (mainRect.Contains(_movePoint))
                    {
                        curRect = mainRect;
                    }

                    // Channel (r, k) sits one pitch right and one pitch down from the cell origin
                    // because the first row and column hold the header glyph. A connected pair
                    // gets the check image.
                    if (routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand)
                    {
                        for (int r = 0; r < routeControls[j][i].IsConnects.Count; r++)
                        {
                            for (int k = 0; k < routeControls[j][i].IsConnects[r].Count; k++)
                            {
                                if (routeControls[j][i].IsConnects[r][k])
                                {
                                    var temRect = new Rect(x + (k + 1) * (len + lpadding),
                                        y + (r + 1) * (len + lpadding), len, len);
                                    if(checkImage!=null)
                                        drawingContext.DrawImage(checkImage, temRect);
                                }
                            }
                        }
                    }
                    // A device's pairing with itself gets its channel area filled grey. MouseDown
                    // also ignores clicks there.
                    if (routeControls[j][i].IsSameDevice && routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand)
                    {
                        drawingContext.DrawRectangle(new SolidColorBrush(Color.FromArgb(255,120,120,120)),null, new Rect(routeRect.X + len,routeRect.Y + len,routeRect.Width-len,routeRect.Height - len));
                    }

                    // The glyph is drawn inset 2 px: a minus when expanded, a plus (minus plus
                    // vertical bar) when collapsed.
                    Rect glyphRect = new Rect(mainRect.X + 2, mainRect.Y + 2, mainRect.Width - 4, mainRect.Height - 4);
                    drawingContext.DrawRectangle(null, blackPen, glyphRect);

                    if (routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand)
                    {
                        drawingContext.DrawLine(blackPen, new Point(glyphRect.X + 2, glyphRect.Y + glyphRect.Height / 2),
                            new Point(glyphRect.Right - 2, glyphRect.Y + glyphRect.Height / 2));
                    }
                    else
                    {
                        drawingContext.DrawLine(blackPen, new Point(glyphRect.X + 2, glyphRect.Y + glyphRect.Height / 2),
                            new Point(glyphRect.Right - 2, glyphRect.Y + glyphRect.Height / 2));
                        drawingContext.DrawLine(blackPen, new Point(glyphRect.X + glyphRect.Width / 2, glyphRect.Y + 2),
                            new Point(glyphRect.X + glyphRect.Width / 2, glyphRect.Bottom - 2));
                    }
                }

                // The extra row height uses the RowNum of the row's first cell. Every cell in row
                // j has the same receiver, so any cell would give the same value.
                if (routeControls[j].Exists(d => d.IsVtlExpand))
                {
                    vpadding += routeControls[j][0].RowNum * (len + lpadding);

                }

            }

        }

        /// <summary>
        /// Draws the hover crosshair over the matrix. Which cells light up depends on whether the
        /// cell, its row (vislvtl) or its column (vislhtl) is expanded. This runs last in
        /// DrawRouteControl so the overlay sits on top.
        /// </summary>
        private void DrawOverButton(DrawingContext drawingContext)
        {
            for (int j = 0; j < routeControls.Count; j++)
            {
                for (int i = 0; i < routeControls[j].Count; i++)
                {
                    // vislhtl is true when any cell in column i is horizontally expanded. vislvtl
                    // is true when any cell in row j is vertically expanded.
                    var vislhtl = false;
                    var vislvtl = false;
                    if (routeControls.Select(d => d[i]).Any(c => c.IsHtlExpand))
                    {
                        vislhtl = true;
                    }

                    if (routeControls[j].Exists(d => d.IsVtlExpand))
                    {
                        vislvtl = true;
                    }
                    // Nothing in this row or column is expanded: the single main cell is lit when
                    // the pointer shares its X range or its Y range, which forms a crosshair
                    // through collapsed cells.
                    if (!routeControls[j][i].IsHtlExpand && !routeControls[j][i].IsVtlExpand && !vislhtl && !vislvtl)
                    {
                        if (IsContain(routeControls[j][i].MainRect, true, _movePoint.X))
                        {
                            drawingContext.DrawRectangle(overBrush, null, routeControls[j][i].MainRect);
                        }
                        if (IsContain(routeControls[j][i].MainRect, false, _movePoint.Y))
                        {

                            drawingContext.DrawRectangle(overBrush, null, routeControls[j][i].MainRect);
                        }
                    }
                    else if ((routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand) || (vislhtl && vislvtl))
                    {
                        // The channel grid spans ColNum+1 by RowNum+1 cells of pitch 15, anchored
                        // at the main cell, so the header row and column are included.
                        var mrect = (!vislhtl || !vislvtl) ? routeControls[j][i].RouteRect : new Rect(routeControls[j][i].MainRect.X, routeControls[j][i].MainRect.Y,
                            (routeControls[j][i].ColNum + 1) * (len + lpadding), (routeControls[j][i].RowNum + 1) * (len + lpadding));

                        if (IsContain(mrect, true, _movePoint.X))
                        {
                            // Integer column under the pointer. For example, 40 px right of the
                            // grid origin gives 40/15 = 2, and every row cell in that column is
                            // lit.
                            int col = (int)(_movePoint.X - mrect.X) / (len + lpadding);
                            for (int k = 0; k < routeControls[j][i].RowNum + 1; k++)
                            {
                                Rect temprect = new Rect(mrect.X + (len + lpadding) * col,
                                    mrect.Y + (len + lpadding) * k,
                                    len, len);

                                drawingContext.DrawRectangle(overBrush, null, temprect);
                            }
                        }
                        if (IsContain(mrect, false, _movePoint.Y))
                        {
                            int row = (int)(_movePoint.Y - mrect.Y) / (len + lpadding);
                            for (int k = 0; k < routeControls[j][i].ColNum + 1; k++)
                            {
                                Rect temprect = new Rect(mrect.X + (len + lpadding) * k,
                                    mrect.Y + (len + lpadding) * row,
                                    len, len);

                                drawingContext.DrawRectangle(overBrush, null, temprect);
                            }
                        }

                    }
                    else if (routeControls[j][i].IsHtlExpand && !routeControls[j][i].IsVtlExpand)
                    {
                        // Horizontally expanded only: a one-row strip of ColNum+1 cells. Pointer Y
                        // inside it lights the whole strip, and pointer X lights the single cell
                        // in that column.
                        Rect mrect = new Rect(routeControls[j][i].MainRect.X, routeControls[j][i].MainRect.Y,
                            (routeControls[j][i].ColNum + 1) * (len + lpadding), len);

                        if (IsContain(mrect, false, _movePoint.Y))
                        {
                            for (int k = 0; k < routeControls[j][i].ColNum + 1; k++)
                            {
                                Rect temprect = new Rect(mrect.X + (len + lpadding) * k,
                                    mrect.Y,
                                    len, len);

                                drawingContext.DrawRectangle(overBrush, null, temprect);
                            }
                        }

                        if (IsContain(mrect, true, _movePoint.X))
                        {
                            // The column is measured from RouteRect.X. RouteRect starts at the
                            // same point as MainRect, so this matches the strip origin.
                            var col = (int)(_movePoint.X - routeControls[j][i].RouteRect.X) / (len + lpadding);
                            Rect temprect = new Rect(mrect.X + (len + lpadding) * col,
                                mrect.Y,
                                len, len);

                            drawingContext.DrawRectangle(overBrush, null, temprect);
                        }
                    }
                    else if (!routeControls[j][i].IsHtlExpand && routeControls[j][i].IsVtlExpand)
                    {
                        // Vertically expanded only: the mirror case, a one-column strip of
                        // RowNum+1 cells lit by X, or a single cell by row when Y is inside.
                        Rect mrect = new Rect(routeControls[j][i].MainRect.X, routeControls[j][i].MainRect.Y,
                            len, (routeControls[j][i].RowNum + 1) * (len + lpadding));

                        if (IsContain(mrect, true, _movePoint.X))
                        {
                            for (int k = 0; k < routeControls[j][i].RowNum + 1; k++)
                            {
                                Rect temprect = new Rect(mrect.X,
                                    mrect.Y + (len + lpadding) * k,
                                    len, len);

                                drawingContext.DrawRectangle(overBrush, null, temprect);
                            }
                        }

                        if (IsContain(mrect, false, _movePoint.Y))
                        {
                            var row = (int)(_movePoint.Y - routeControls[j][i].RouteRect.Y) / (len + lpadding);
                            Rect temprect = new Rect(mrect.X,
                                mrect.Y + (len + lpadding) * row,
                                len, len);

                            drawingContext.DrawRectangle(overBrush, null, temprect);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Draws receiver names down the left and transmitter names across the top, and stores
        /// their MainRect and NameRect for clicks and double-clicks. Positions follow the same
        /// formulas as DrawRoute, so names line up with matrix rows and columns.
        /// </summary>
        private void DrawDevices(DrawingContext drawingContext)
        {
            // The receiver column starts right after the device list panel, whether it is expanded
            // or folded.
            int w = (int) (isDevPnlExpand ? devicePnlWidth : foldWidth);
            int rowpadding = 0;
            // Clears the left label strip below startY before drawing the names, covering matrix
            // content behind it.
            Rect back2 = new Rect( w, startY, namelen, this.ActualHeight - startY);
            drawingContext.DrawRectangle(whiteBrush, null, back2);
            for (int i = 0; i < rDeviceControls.Count; i++)
            {
                if (rDeviceControls[i].IsExpand)
                {
                    for (int j = 0; j < rDeviceControls[i].ChnNum; j++)
                    {
                        // Channel j of an expanded receiver sits (j+1) pitches below its device
                        // row. The row is highlighted when the pointer's Y is inside it.
                        Rect chn = new Rect(w + wpadding + len +0,
                            startY + i * (len + lpadding) + rowpadding + hpadding * i + (j + 1) * (len + lpadding), namelen, len);

                        if (IsContain(chn, false, _movePoint.Y))
                        {
                            drawingContext.DrawRectangle(overBrush, null, chn);
                        }
                        else
                        {
                            drawingContext.DrawRectangle(backBrush, null, chn);
                        }
                        var ft = new FormattedText(rDeviceControls[i].ChnNames[j],
                            System.Globalization.CultureInfo.GetCultureInfo("zh-cn"), FlowDirection.LeftToRight,
                            new Typeface("Arial"), 10, Brushes.Black);
                        drawingContext.DrawText(ft, new Point(chn.X + testPadding, chn.Y));
                    }
                }

                // Receiver row y = startY + 19·i + rowpadding, the same as the matrix row y in
                // DrawRoute, where hpadding and vpadding play the same roles.
                var mainRect = new Rect(w, startY + i * (len + lpadding) + rowpadding + hpadding * i, len, len);
                rDeviceControls[i].MainRect = mainRect;

                var nameRect = new Rect(w + wpadding + len +0,
                    startY + i * (len + lpadding) + rowpadding + hpadding * i, namelen, len);
                rDeviceControls[i].NameRect = nameRect;

                Rect glyphRect = new Rect(mainRect.X + 2, mainRect.Y + 2, mainRect.Width - 4, mainRect.Height - 4);
                drawingContext.DrawRectangle(null, blackPen, glyphRect);
                if (rDeviceControls[i].IsExpand)
                {
                    drawingContext.DrawLine(blackPen, new Point(glyphRect.X + 2, glyphRect.Y + glyphRect.Height / 2),
                        new Point(glyphRect.Right - 2, glyphRect.Y + glyphRect.Height / 2));
                }
                else
                {
                    drawingContext.DrawLine(blackPen, new Point(glyphRect.X + 2, glyphRect.Y + glyphRect.Height / 2),
                        new Point(glyphRect.Right - 2, glyphRect.Y + glyphRect.Height / 2));
                    drawingContext.DrawLine(blackPen, new Point(glyphRect.X + glyphRect.Width / 2, glyphRect.Y + 2),
                        new Point(glyphRect.X + glyphRect.Width / 2, glyphRect.Bottom - 2));
                }
                if (IsContain(nameRect, false, _movePoint.Y))
                {
                    drawingContext.DrawRectangle(overBrush, null, nameRect);
                }
                else
                {
                    drawingContext.DrawRectangle(backBrush, null, nameRect);
                }
               
                    FormattedText nameText = new FormattedText(rDeviceControls[i].DeviceName,
                        System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),  //指定文字区域性
                        FlowDirection.LeftToRight,                                //指定文字方向，从左到右
                        new Typeface("Arial"), 10, Brushes.Black);          //文字属性 (字体,字号,画刷)

                    drawingContext.DrawText(nameText, new Point(nameRect.X, nameRect.Y));
                   
                if (rDeviceControls[i].IsExpand)
                {
                    // Later receivers move down by 15 px per channel of this expanded one,
                    // matching DrawRoute's vpadding.
                    rowpadding += rDeviceControls[i].ChnNum * (len + lpadding);
                }
            }

            // wpadding2 accumulates the widths of expanded transmitters to the left. It plays the
            // role of DrawRoute's rowpadding, but is based on the transmitter's own IsExpand.
            int wpadding2 = 0;
            int toppadding = 0;
            for (int i = 0; i < tDeviceControls.Count; i++)
            {
                if (tDeviceControls[i].IsExpand)
                {
                    for (int j = 0; j < tDeviceControls[i].ChnNum; j++)
                    {
                        // Transmitter channel columns are 14 wide and 200 tall, starting below the
                        // top glyph row. The text is rotated 90° about a point near the column so
                        // it runs downward.
                        Rect chn = new Rect(startX + i * (len + lpadding) + wpadding2 + wpadding * i+(j+1)*(len+lpadding), toppadding + len+hpadding,
                           len,
                            namelen);

                        if (IsContain(chn, true, _movePoint.X))
                        {
                            drawingContext.DrawRectangle(overBrush, null, chn);
                        }
                        else
                        {
                            drawingContext.DrawRectangle(backBrush, null, chn);
                        }
                        var ft = new FormattedText(tDeviceControls[i].ChnNames[j],
                            System.Globalization.CultureInfo.GetCultureInfo("zh-cn"), FlowDirection.LeftToRight,
                            new Typeface("Arial"), 10, Brushes.Black);
                        // PushTransform has to be paired with Pop so that the rotation applies
                        // only to this one text draw.
                        drawingContext.PushTransform(new RotateTransform(90, chn.X - testPadding, chn.Y));
                        drawingContext.DrawText(ft, new Point(chn.X, chn.Y - len - testPadding));
                        drawingContext.Pop();
                    }
                }

                // Transmitter glyphs sit at the top edge (toppadding 0) at the same x as the
                // matching matrix column.
                var mainRect = new Rect(startX + i * (len + lpadding) + wpadding2 + wpadding * i, toppadding,
                    len, len);
                tDeviceControls[i].MainRect = mainRect;

                var nameRect = new Rect(startX + i * (len + lpadding) + wpadding2 + hpadding * i, toppadding + len+hpadding,
                   len,
                   namelen);
                tDeviceControls[i].NameRect = nameRect;

                Rect glyphRect = new Rect(mainRect.X + 2, mainRect.Y + 2, mainRect.Width - 4, mainRect.Height - 4);
                drawingContext.DrawRectangle(null, blackPen, glyphRect);
                if (tDeviceControls[i].IsExpand)
                {
                    drawingContext.DrawLine(blackPen, new Point(glyphRect.X + 2, glyphRect.Y + glyphRect.Height / 2),
                        new Point(glyphRect.Right - 2, glyphRect.Y + glyphRect.Height / 2));
                }
                else
                {
                    drawingContext.DrawLine(blackPen, new Point(glyphRect.X + 2, glyphRect.Y + glyphRect.Height / 2),
                        new Point(glyphRect.Right - 2, glyphRect.Y + glyphRect.Height / 2));
                    drawingContext.DrawLine(blackPen, new Point(glyphRect.X + glyphRect.Width / 2, glyphRect.Y + 2),
                        new Point(glyphRect.X + glyphRect.Width / 2, glyphRect.Bottom - 2));
                }
                if (IsContain(nameRect, true, _movePoint.X))
                {
                    drawingContext.DrawRectangle(overBrush, null, nameRect);
                }
                else
                {
                    drawingContext.DrawRectangle(backBrush, null, nameRect);
                }
                var nameText = new FormattedText(tDeviceControls[i].DeviceName,
                    System.Globalization.CultureInfo.GetCultureInfo("zh-cn"),  //指定文字区域性
                    FlowDirection.LeftToRight,                                //指定文字方向，从左到右
                    new Typeface("Arial"), 10, Brushes.Black);          //文字属性 (字体,字号,画刷)

                // Rotating about the name rectangle's corner turns the horizontal text into a
                // vertical label running down the column.
                drawingContext.PushTransform(new RotateTransform(90, nameRect.X, nameRect.Y));
                    drawingContext.DrawText(nameText, new Point(nameRect.X, nameRect.Y - len));
                drawingContext.Pop();
                if (tDeviceControls[i].IsExpand)
                {
                    wpadding2 += tDeviceControls[i].ChnNum * (len + lpadding);
                }
            }
        }

        /// <summary>
        /// Computes the scrollable content size from the device lists. For example, 3 transmitters,
        /// one expanded with 8 channels, give 200+14+45+120+12+14 = 405 px of width. Height is
        /// computed the same way from receivers.
        /// </summary>
        private void GetWidthAndHeight()
        {
            contentWidth = 0;
            contentHeight = 0;

            double expandedWidth = 0;
            double expandedHeight = 0;
            for (int i = 0; i < tDeviceControls.Count; i++)
            {
                if (tDeviceControls[i].IsExpand)
                    expandedWidth += tDeviceControls[i].ChnNum * (len + lpadding);
            }
            // The terms are the header depth, the glyph, 15 px per device, the expanded channels,
            // a 4 px gap per device and a fixed 14 px margin.
            contentWidth = namelen + len + tDeviceControls.Count * (len + lpadding) + expandedWidth + wpadding * tDeviceControls.Count + 14;

            for (int j = 0; j < rDeviceControls.Count; j++)
            {
                if (rDeviceControls[j].IsExpand)
                    expandedHeight += rDeviceControls[j].ChnNum * (len + lpadding);
            }
            contentHeight = namelen + len + rDeviceControls.Count * (len + lpadding) + expandedHeight + hpadding * rDeviceControls.Count + 14;
        }

        /// <summary>
        /// Paints the header band white: the top-left corner, the top strip and the left strip,
        /// each 225 px deep from the panel edge. Drawn after DrawRoute, it hides matrix cells that
        /// scroll under the headers.
        /// </summary>
        private void DrawRect(DrawingContext drawingContext)
        {
            double width = isDevPnlExpand ? devicePnlWidth : foldWidth;
            // The top strip uses ActualWidth minus 225 without subtracting the panel width, so it
            // reaches the right edge or past it.
            Rect back0 = new Rect(0 + width, 0, (namelen + padding), (namelen + padding));
            Rect back1 = new Rect(namelen + padding + width, 0, this.ActualWidth - (namelen + padding), (namelen + padding));
            Rect back2 = new Rect(0 + width, namelen+padding, (namelen + padding), this.ActualHeight - (namelen+padding));
            drawingContext.DrawRectangle(whiteBrush, null, back0);
            drawingContext.DrawRectangle(whiteBrush, null, back1);
            drawingContext.DrawRectangle(whiteBrush, null, back2);

        }
        /// <summary>
        /// Draw order sets the stacking: matrix, then the white header masks, then the names, then
        /// the hover overlays on top. _movePoint is read fresh so the highlight matches the pointer
        /// even when the render came from a timer update.
        /// </summary>
        private void DrawRouteControl(DrawingContext drawingContext)
        {
            _movePoint = Mouse.GetPosition(this);
            
            DrawRoute(drawingContext);
            DrawRect(drawingContext);
            DrawDevices(drawingContext);
            // Hover highlights go last so they cover both the matrix and the names.
            DrawOverButton(drawingContext);
        }

        /// <summary>
        /// Exposes the same collection that Init subscribed to for CollectionChanged.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Device> Devices
        {
            get { return devices; }
            set { devices = value; }
        }
        /// <summary>
        /// Loads the check image from the application folder, hooks the collection and mouse
        /// handlers, and creates the poll timer.
        /// </summary>
        private void Init()
        {

            // An absolute file URI under the application base directory.
            checkImage = new BitmapImage(new Uri(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"Images\greencheck.png", UriKind.Absolute));
            // This must be hooked before any device is added, because it builds the matrix rows
            // and columns.
            devices.CollectionChanged += Devices_CollectionChanged;
            MouseDown += DanteRouteControl_MouseDown;
            MouseDoubleClick += UserControl1_MouseDoubleClick;
            PreviewMouseMove += DanteRouteControl_MouseMove;
            
            // This constructor overload starts the timer right away, so UpdateNetwork runs every
            // three seconds on this dispatcher at Background priority.
            timer_ = new System.Windows.Threading.DispatcherTimer(new TimeSpan(0, 0, 3),
                System.Windows.Threading.DispatcherPriority.Background, UpdateNetwork, Dispatcher);

        }

        /// <summary>
        /// Returns the device index of the name rectangle under the point, checking receivers first
        /// and then transmitters. The two lists are parallel to devices, so either match indexes
        /// devices directly. Returns -1 when no name is hit.
        /// </summary>
        private int GetDeviceControlIndex(Point point)
        {
            for (int i = 0; i < rDeviceControls.Count; i++)
            {
                if (rDeviceControls[i].NameRect.Contains(point))
                {
                    return i;
                }
            }
            for (int i = 0; i < tDeviceControls.Count; i++)
            {
                if (tDeviceControls[i].NameRect.Contains(point))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// The master device list. routeControls, rDeviceControls, tDeviceControls and
        /// DanteDeviceViewModels all follow its order through AddDevice, DelDevice and the
        /// collection-changed handler.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<Device> devices = new System.Collections.ObjectModel.ObservableCollection<Device>();

        /// <summary>
        /// Double-clicking a device name, receiver or transmitter, opens a modal DeviceView for
        /// that device, owned by the window that hosts this control.
        /// </summary>
        private void UserControl1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var p = e.GetPosition(this);
            int ind = GetDeviceControlIndex(p);
            if (ind >= 0)
            {
                DeviceView deviceVIew = new DeviceView();
                deviceVIew.Initialize(devices[ind]);
                deviceVIew.Owner = Window.GetWindow(this);
                if (deviceVIew.ShowDialog().GetValueOrDefault())
                {
                }
            }
        }

        /// <summary>
        /// Hooked as PreviewMouseMove so it sees moves before child elements handle them. It
        /// redraws unless the pointer is still over the last hovered glyph, then updates the
        /// connection popup.
        /// </summary>
        private void DanteRouteControl_MouseMove(object sender, MouseEventArgs e)
        {
            _movePoint = e.GetPosition(this);
            if (!curRect.Contains(_movePoint))
            {
                InvalidateVisual();
            }
            GetConnectBase(_movePoint);
        }

        /// <summary>
        /// Timer tick. It refreshes devices from the Network, syncs the local list by name,
        /// refreshes channel names, and refreshes connection flags when RetrieveConnects reports
        /// true.
        /// </summary>
        private void UpdateNetwork(object sender, EventArgs e)
        {
            if (NetWorkInstance.RetrieveDevices())
            {
            }
         
            System.Collections.ObjectModel.ObservableCollection<Device> added, removed;
            // Matches devices by GetName. It reports the items that have to leave and enter
            // devices, which are then applied one at a time.
            WpfUtil.UpdateTo<Device>(NetWorkInstance.Devices, devices, out added, out removed, (s, d) => s.GetName() == d.GetName());
          
           
            // Removals run before additions. Each removal drops its row and column by index, and
            // each addition appends at the end, so the grids stay square and aligned.
            foreach (Device device in removed)
                DelDevice(device);

            foreach (Device device in added)
                AddDevice(device);
            // Channel names and labels can change without a device being added or removed, so they
            // are re-read on every tick.
            UpdateChnName();
            // Connection flags in each RouteControl are snapshots. They change only here or
            // through Button_Click, not directly when a cell is clicked.
            if (NetWorkInstance.RetrieveConnects())
                SetConnects();
        }

        /// <summary>
        /// Re-reads every cell's connection flags from the shared Network, then redraws so the
        /// check marks match.
        /// </summary>
        private void SetConnects()
        {
           
            for (int i = 0; i < routeControls.Count; i++)
            {
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    routeControls[i][j].UpdateConnect();
                }
            }
            NetWorkInstance.PrintConnects();
            InvalidateVisual();
        }

        /// <summary>
        /// Refreshes names on the devices and on both name-control lists, so the labels drawn and
        /// shown in the popup follow the network.
        /// </summary>
        private void UpdateChnName()
        {
            foreach (var device in devices)
            {
                device.UpdateName();
            }
            foreach (var device in rDeviceControls)
            {
                device.UpdateName();
            }
            foreach (var device in tDeviceControls)
            {
                device.UpdateName();
            }
        }

        /// <summary>
        /// The collection-changed handler builds the route controls as soon as the device is added,
        /// so channel counts must be known before Add; the queries that follow fill the model
        /// asynchronously through OnDeviceMsg.
        /// </summary>
        private void AddDevice(Device device)
        {
            // A null device is ignored.
            if (device == null) return;

            devices.Add(device);
            // The view model wraps SmlDevModel, which LoadData fills from the Interfaces and Clock
            // replies.
            DanteDeviceViewModels.Add(new ViewModel.DanteDeviceViewModel(device.SmlDevModel));
            // Each command asks for one kind of status. The replies arrive later through
            // OnDeviceMsg and LoadData, one QueryType each.
            device.DevModel.SendCmd(ViewModel.DanteDllHelper.QueryCmdType.ManfVersions);
            device.DevModel.SendCmd(ViewModel.DanteDllHelper.QueryCmdType.Clock);
            device.DevModel.SendCmd(ViewModel.DanteDllHelper.QueryCmdType.Enc);
            device.DevModel.SendCmd(ViewModel.DanteDllHelper.QueryCmdType.Ifstats);
            device.DevModel.SendCmd(ViewModel.DanteDllHelper.QueryCmdType.Interface);
            device.DevModel.SendCmd(ViewModel.DanteDllHelper.QueryCmdType.Srate);
            device.DevModel.SendCmd(ViewModel.DanteDllHelper.QueryCmdType.Versions);
        }

        /// <summary>
        /// Removes the device's view model, then the device itself. Removing it from devices fires
        /// the Remove case of the collection-changed handler, which drops the row and column.
        /// Returns true.
        /// </summary>
        private bool DelDevice(Device device)
        {
            // First throws when no view model wraps this device.
            if (DanteDeviceViewModels.First(d => d.DanteDevModel.DanteDevice.Equals(device))!=null) DanteDeviceViewModels.Remove(DanteDeviceViewModels.First(d => d.DanteDevModel.DanteDevice.Equals(device)));
            devices.Remove(device);
            return true;
        }

        /// <summary>
        /// Sets the popup text for the channel pair under the point, in the form
        /// "rxChannel@rxDevice &lt;- txChannel@txDevice". Receiver i is the row and transmitter j
        /// the column.
        /// </summary>
        private void GetConnectBase(Point point)
        {
            bool found = false;
            string msg = "";
            for (int i = 0; i < routeControls.Count; i++)
            {
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    if (routeControls[i][j].RouteRect.Contains(point))
                    {
                        // Channel row and column inside the cell: the offset divided by 15, minus
                        // one for the header row or column. Over the header, k or w is -1 and
                        // nothing is reported for this cell.
                        var k = (int)(point.Y - routeControls[i][j].RouteRect.Y) / (len + lpadding) - 1;
                        var w = (int)(point.X - routeControls[i][j].RouteRect.X) / (len + lpadding) - 1;
                        if (k >= 0 && w >= 0)
                        {
                            // The popup is closed and reopened on each hit.
                            pop1.IsOpen = false;
                            pop1.IsOpen = true;
                            // The text is set only when both indices are within the name lists.
                            // Otherwise msg keeps its last value, which is empty until a pair is
                            // found.
                            if (k < rDeviceControls[i].ChnNames.Count && w < tDeviceControls[j].ChnNames.Count)
                            {
                                msg = rDeviceControls[i].ChnNames[k] + "@" + rDeviceControls[i].DeviceName + " <- " +
                                      tDeviceControls[j].ChnNames[w] + "@" + tDeviceControls[j].DeviceName;
                            }
                            txt.Text = msg;
                            found = true;
                            break;
                        }
                    }
                }
            }

            // Outside any channel area the popup stays open but shows empty text.
            if (!found)
            {
                pop1.IsOpen = false;
                pop1.IsOpen = true;
                msg = "";
                txt.Text = msg;
            }
        }
        /// <summary>
        /// Handles clicks in priority order: a matrix cell glyph (expand/collapse), a channel
        /// inside an expanded cell (subscribe/unsubscribe), a receiver glyph, then a transmitter
        /// glyph. Each branch redraws and returns on the first hit.
        /// </summary>
        private void DanteRouteControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _curPoint = e.GetPosition(this);
            for (int i = 0; i < routeControls.Count; i++)
            {
                for (int j = 0; j < routeControls[i].Count; j++)
                {
                    if (routeControls[i][j].MainRect.Contains(_curPoint))
                    {
                        // When both flags match, they flip together. A half-expanded cell becomes
                        // fully expanded.
                        if ((routeControls[i][j].IsVtlExpand && routeControls[i][j].IsHtlExpand) || (!routeControls[i][j].IsVtlExpand && !routeControls[i][j].IsHtlExpand))
                        {
                            routeControls[i][j].IsHtlExpand = !routeControls[i][j].IsHtlExpand;
                            routeControls[i][j].IsVtlExpand = !routeControls[i][j].IsVtlExpand;
                        }
                        else
                        {
                            routeControls[i][j].IsHtlExpand = true;
                            routeControls[i][j].IsVtlExpand = true;
                        }
                        // The other cells of the same row and column are checked for full
                        // expansion, leaving out the clicked cell.
                        List<RouteControl> remove = new List<RouteControl>();
                        remove.Add(routeControls[i][j]);
                        // When no other cell in the row is fully expanded, the row's vertical
                        // state and the receiver's IsExpand follow the clicked cell. A row with
                        // other expanded cells keeps its height.
                        bool rowAlone =
                            !routeControls[i].Except(remove).Any(d => d.IsVtlExpand && d.IsHtlExpand);
                        bool colAlone =
                            !routeControls.Select(c => c[j]).Except(remove)
                                .Any(d => d.IsVtlExpand && d.IsHtlExpand);

                        // For example, collapsing the only expanded cell in row i clears
                        // IsVtlExpand on every cell in the row, so DrawRoute stops adding that
                        // row's extra height.
                        if (rowAlone)
                        {
                            rDeviceControls[i].IsExpand = routeControls[i][j].IsVtlExpand;
                            for (int k = 0; k < routeControls[i].Count; k++)
                            {
                                routeControls[i][k].IsVtlExpand = routeControls[i][j].IsVtlExpand;

                            }
                        }

                        // Does the same for the column and its transmitter. The grid is square, so
                        // the row length also counts the rows.
                        if (colAlone)
                        {
                            tDeviceControls[j].IsExpand = routeControls[i][j].IsHtlExpand;
                            for (int k = 0; k < routeControls[i].Count; k++)
                            {
                                routeControls[k][j].IsHtlExpand = routeControls[i][j].IsHtlExpand;

                            }
                        }

                        InvalidateVisual();
                        return;
                    }
                    else if (routeControls[i][j].RouteRect.Contains(_curPoint))
                    {
                        
                        // Channel indices come from the offset in 15 px steps, minus the header.
                        // For example, a click 32 px down gives 32/15 − 1 = 1, the second receive
                        // channel.
                        var k = (int) (_curPoint.Y - routeControls[i][j].RouteRect.Y) / (len + lpadding) - 1;
                        var w = (int) (_curPoint.X - routeControls[i][j].RouteRect.X) / (len + lpadding) - 1;
                        if (k >= 0 && w >= 0)
                        {
                            ConnectBase connectBase = routeControls[i][j].ConnectBases[k][w];
                            // Clicks on a device's pairing with itself do nothing. Otherwise the
                            // click toggles the subscription according to the current snapshot
                            // flag.
                            if (!routeControls[i][j].IsSameDevice)
                            {
                                if (routeControls[i][j].IsConnects[k][w])
                                {
                                    // Unsubscribe is given the stored ConnectBase of this channel
                                    // pair.
                                    NetWorkInstance.Unsubscribe(connectBase);
                                }
                                else
                                {
                                    // Subscribes the receiver channel to the transmitter device,
                                    // passing the transmitter's underlying channel name rather
                                    // than its displayed label.
                                    NetWorkInstance.CNetwork.Subscribe(connectBase.dst, connectBase.dstChId,
                                        connectBase.src, tDeviceControls[j].RealChnNames[w]);
                                }
                            }
                        }

                        // The check mark changes only after the next connection refresh, so this
                        // redraw shows hover state but not yet the new connection.
                        InvalidateVisual();
                        return;
                    }
                }
            }

            // A receiver glyph toggles its device and sets the vertical flag of every cell in its
            // row to match.
            for (int i = 0; i < rDeviceControls.Count; i++)
            {
                if (rDeviceControls[i].MainRect.Contains(_curPoint))
                {
                    rDeviceControls[i].IsExpand = !rDeviceControls[i].IsExpand;
                    for (int j = 0; j < routeControls[i].Count; j++)
                    {
                        routeControls[i][j].IsVtlExpand = rDeviceControls[i].IsExpand;
                    }

                    InvalidateVisual();
                    return;
                }
            }

            // A transmitter glyph toggles the device and sets the horizontal flag of every cell in
            // its column. The square grid lets the row length stand for the number of rows.
            for (int i = 0; i < tDeviceControls.Count; i++)
            {
                if (tDeviceControls[i].MainRect.Contains(_curPoint))
                {
                    tDeviceControls[i].IsExpand = !tDeviceControls[i].IsExpand;
                    for (int j = 0; j < routeControls[i].Count; j++)
                    {
                        routeControls[j][i].IsHtlExpand = tDeviceControls[i].IsExpand;
                    }
                    InvalidateVisual();
                    return;
                }
            }
        }
        /// <summary>
        /// Sets Width and Height to the content size, or to MinWidth and MinHeight when those are
        /// larger. It assigns only on change.
        /// </summary>
        private void SetSize()
        {
            if (contentWidth > MinWidth)
            {
                if (Width != contentWidth) Width = contentWidth;
            }
            else
            {
                if (Width != MinWidth) Width = MinWidth;
            }

            if (contentHeight > MinHeight)
            {
                if (Height != contentHeight) Height = contentHeight;
            }
            else
            {
                if (Height != MinHeight) Height = MinHeight;
            }

        }

        

        /// <summary>
        /// Keeps the matrix and the name lists in step with devices, which only AddDevice and
        /// DelDevice change, one item at a time.
        /// </summary>
        private void Devices_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // The new device is the last item. For example, going from 2 to 3 devices,
                    // each of the 2 existing rows gets a cell for the new transmitter, and then a
                    // new 3-cell row is added for it as receiver, including the self-pair.
                    var count = devices.Count;
                    for (int i = 0; i < routeControls.Count; i++)
                    {
                        // The constructor takes the receiver first: devices[i] is the row's
                        // receiver and the new device is the transmitter.
                        RouteControl control = new RouteControl(devices[i], devices[count - 1],NetWorkInstance);
                        routeControls[i].Add(control);
                    }

                    List<RouteControl> items = new List<RouteControl>();
                    for (int i = 0; i < count; i++)
                    {
                        // The new row has the new device as receiver against every device as
                        // transmitter.
                        RouteControl control = new RouteControl(devices[count - 1], devices[i], NetWorkInstance);

                        items.Add(control);
                    }
                    routeControls.Add(items);

                    // The name controls come from the device's model. Adding both keeps index i
                    // aligned across all lists.
                    var rxDeviceControl = devices[count-1].DevModel.RxDeviceControl;
                    var txDeviceControl = devices[count-1].DevModel.TxDeviceControl;
                    rDeviceControls.Add(rxDeviceControl);
                    tDeviceControls.Add(txDeviceControl);
                    InvalidateVisual();
                    break;
                // Removes index OldStartingIndex from every parallel list: both name lists, that
                // column in each row, then the row itself.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                  
                    if (e.OldItems.Count > 0)
                    {
                        // Only the first removed item's index is used. Remove on an
                        // ObservableCollection reports a single item.
                        var ind = e.OldStartingIndex;

                        rDeviceControls.RemoveAt(ind);
                        tDeviceControls.RemoveAt(ind);
                        for (int i = 0; i < routeControls.Count; i++)
                        {
                            routeControls[i].RemoveAt(ind);
                        }

                        // The row is removed after the column entries, which keeps the remaining
                        // rows square.
                        routeControls.RemoveAt(ind);

                        InvalidateVisual();
                    }
                    break;
            }
            
        }

        /// <summary>
        /// Horizontal scroll. Maps the bar value to a new matrix origin using the width available
        /// right of the panel, then adds the panel width back.
        /// </summary>
        private void BBar_Scroll(object sender, ScrollEventArgs e)
        {
            startX = (int)GetStartValue(e.NewValue, contentWidth, this.ActualWidth - (isDevPnlExpand ? devicePnlWidth : foldWidth)) + (int)(isDevPnlExpand ? devicePnlWidth : foldWidth);
            InvalidateVisual();
        }

        /// <summary>
        /// Returns 225 − (content − viewport) × bar value. A value of 0 gives 225, the unscrolled
        /// origin, and a value of 1 shifts the content left or up by exactly its overflow.
        /// </summary>
        private double GetStartValue(double scVal,double val,double val2)
        {
            var width = namelen + padding;
            return width - (val - val2) * scVal;
        }

        /// <summary>
        /// Vertical scroll. The same mapping, using the full control height as the viewport.
        /// </summary>
        private void RBar_Scroll(object sender, ScrollEventArgs e)
        {
            startY = (int)GetStartValue(e.NewValue, contentHeight, this.ActualHeight);
            InvalidateVisual();
        }

        /// <summary>
        /// Recomputes content size, scrollbar placement and thumb sizes, then startX and startY.
        /// DrawRoute calls it on every render, so it has to tolerate null arguments.
        /// </summary>
        private void UserControl1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            wPanel.Margin = new Thickness(isDevPnlExpand ? devicePnlWidth : foldWidth,0, 0, 0);

            // contentWidth and contentHeight must be current before the scrollbar checks below.
            GetWidthAndHeight();
            var width = namelen + padding;
            rBar.Margin = new Thickness(0,width,0,0);
            rBar.Height = this.ActualHeight - width;
            bBar.Margin = new Thickness(width + (isDevPnlExpand ? devicePnlWidth : foldWidth), 0, 0, 0);

            var rwidth = this.ActualWidth - width - (isDevPnlExpand ? devicePnlWidth : foldWidth);
            bBar.Width = rwidth;
            // The horizontal bar appears only when content plus the panel is wider than the
            // control. For example, with rwidth 500 and contentWidth 1225, val = 2 and the thumb
            // is 250 − 40 = 210 px, clamped at 0.
            if ((contentWidth + (isDevPnlExpand ? devicePnlWidth : foldWidth)) > this.ActualWidth)
            {
                bBar.Visibility = Visibility.Visible;
                var val = (contentWidth - width) / rwidth;
                // Setting the viewport size to NaN keeps the track from sizing the thumb from a
                // viewport, so the explicit thumb size below applies.
                bBar.Track.ViewportSize = double.NaN;
                bBar.Track.Thumb.Width = Math.Max(0, rwidth / val - 40);
            }
            else
            {
                bBar.Visibility = Visibility.Hidden;
            }

            if (contentHeight > this.ActualHeight)
            {
                // Ratio of scrollable content height to visible height below the header. The thumb
                // shrinks as content grows.
                double val = (contentHeight-width) / (this.ActualHeight-width);
                
                rBar.Visibility = Visibility.Visible;
                rBar.Track.ViewportSize = double.NaN;
                rBar.Track.Thumb.Height = Math.Max(0, (this.ActualHeight - width )/ val - 40);
            }
            else
            {
                rBar.Visibility = Visibility.Hidden;
            }
            // A hidden bar resets the origin to its unscrolled default. A visible bar re-derives
            // the origin from its current value, so a resize keeps the scroll position.
            if (rBar.Visibility == Visibility.Hidden)
            {
                startY = 225;
            }
            else
            {
                startY = (int) GetStartValue(rBar.Value, contentHeight, this.ActualHeight - 20);
            }

            // Same for horizontal, with the panel width added to the unscrolled 225.
            if (bBar.Visibility == Visibility.Hidden)
            {
                startX = 225 + (int)(isDevPnlExpand ? devicePnlWidth : foldWidth);
            }
            else
            {
                startX = (int)GetStartValue(bBar.Value, contentWidth + 20, this.ActualWidth-(isDevPnlExpand ? devicePnlWidth : foldWidth)) + (int)(isDevPnlExpand ? devicePnlWidth : foldWidth);
            }
        }

        /// <summary>
        /// A checked box folds the device list panel to 20 px and hides the list. The next render
        /// picks up the new width through the size handler called from DrawRoute.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var cb = e.Source as CheckBox;
            // Checked means folded, hence the negation.
            isDevPnlExpand = !cb.IsChecked.Value;
            listItems.Visibility = isDevPnlExpand ? Visibility.Visible : Visibility.Collapsed;
            listGrid.Width = isDevPnlExpand ? devicePnlWidth : foldWidth;
            eCheckbox.Margin = isDevPnlExpand ? new Thickness(320, 0, 0, 0) : new Thickness(0, 0, 0, 0);
            this.InvalidateVisual();
        }

        /// <summary>
        /// Manual connection refresh, the same step UpdateNetwork runs each tick.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (NetWorkInstance.RetrieveConnects())
                SetConnects();
        }

        /// <summary>
        /// One receiver/transmitter pair in the matrix. It holds a RowNum × ColNum grid of
        /// ConnectBase keys, plus matching connection flags snapshotted from the Network.
        /// </summary>
        public class RouteControl
        {
            private readonly int _rowNum;
            private readonly int _colNum;
            private readonly bool _isSameDevice;
            /// <summary>
            /// Filled by DrawRoute on each render: RouteRect is the full drawn extent and MainRect
            /// the 14×14 toggle glyph.
            /// </summary>
            public Rect RouteRect;
            public Rect MainRect;
            private readonly Device _rDevice;
            private readonly Device _tDevice;
            private Network _network;

            public bool IsExpand { get; set; }
            public bool IsHtlExpand { get; set; }
            public bool IsVtlExpand { get; set; }

            public int RowNum
            {
                get { return _rowNum; }
            }

            public int ColNum
            {
                get { return _colNum; }
            }

            public bool IsSameDevice
            {
                get { return _isSameDevice; }
            }

            public List<List<bool>> IsConnects = new List<List<bool>>();
            public List<List<ConnectBase>> ConnectBases = new List<List<ConnectBase>>();

            /// <summary>
            /// Rows are the receiver's receive channels and columns the transmitter's transmit
            /// channels. The counts are fixed at construction, so devices whose channel counts
            /// change would need new controls.
            /// </summary>
            public RouteControl(Device rDev, Device tDev, Network network)
            {
                _rDevice = rDev;
                _tDevice = tDev;
                _network = network;
                _rowNum = rDev.GetChannelCount(true);
                _colNum = tDev.GetChannelCount(false);
                string rName = rDev.GetName();
                string tName = tDev.GetName();
                // Identity comparison, so a pair counts as the same device only when both
                // arguments are the same Device object, as on the matrix diagonal.
                _isSameDevice = ReferenceEquals(rDev, tDev);
                for (int row = 0; row < _rowNum; row++)
                {
                    List<bool> connects = new List<bool>();
                    List<ConnectBase> bases = new List<ConnectBase>();
                    for (int col = 0; col < _colNum; col++)
                    {
                        // Channel ids are 1-based: column 0 is transmit channel 1 and row 0 is
                        // receive channel 1.
                        ConnectBase connectBase = new ConnectBase(tName, col + 1, rName, row + 1);
                        bases.Add(connectBase);
                        // A pair counts as connected when the Network has a connection for it.
                        connects.Add(_network.GetConnect(connectBase) != null);
                    }
                    IsConnects.Add(connects);
                    ConnectBases.Add(bases);
                }
            }

            /// <summary>
            /// Re-reads each flag against the stored keys. The grid size stays as built.
            /// </summary>
            public void UpdateConnect()
            {
                for (int row = 0; row < _rowNum; row++)
                {
                    for (int col = 0; col < _colNum; col++)
                    {
                        IsConnects[row][col] = _network.GetConnect(ConnectBases[row][col]) != null;
                    }
                }
            }
        }

        /// <summary>
        /// Name header for one device, either along the left (receiver) or the top (transmitter).
        /// It keeps per-channel display names, underlying names and labels, and the rectangles
        /// DrawDevices last drew.
        /// </summary>
        public class DeviceControl
        {
            public Rect MainRect;
            public Rect NameRect;

            public Device Dev { get; set; }
            /// <summary>
            /// Get-only, set once from the device's channel count. UpdateName never changes the
            /// number of entries.
            /// </summary>
            public int ChnNum { get; }
            public string DeviceName { get; set; }
            public bool IsR { get; set; }
            /// <summary>
            /// Display names: the label when it is non-empty, otherwise the channel name.
            /// RealChnNames always holds the underlying name, which is what Subscribe needs.
            /// </summary>
            public List<string> ChnNames { get; set; } = new List<string>();
            public List<string> RealChnNames { get; set; } = new List<string>();
            public List<string> Lables { get; set; } = new List<string>();

            /// <summary>
            /// Channels are read 1-based through GetChannel, with isR choosing receive or transmit
            /// channels.
            /// </summary>
            public DeviceControl(Device device, bool isR)
            {
                Dev = device;
                DeviceName = Dev.GetName();
                ChnNum = Dev.GetChannelCount(isR);
                for (int i = 0; i < ChnNum; i++)
                {
                    // Here a null label falls back to the name as well as an empty one, while
                    // UpdateName checks only for an empty string.
                    if (string.IsNullOrEmpty(Dev.GetChannel(isR, i + 1).label))
                    {
                        ChnNames.Add(Dev.GetChannel(isR, i + 1).name);
                    }
                    else
                    {
                        ChnNames.Add(Dev.GetChannel(isR, i + 1).label);
                    }
                    RealChnNames.Add(Dev.GetChannel(isR, i + 1).name);
                    Lables.Add(Dev.GetChannel(isR, i + 1).label);
                }
                IsR = isR;
                // Dction records the side, and UpdateName converts it back to isR.
                Dction = isR ? Direction.H : Direction.V;
            }

            /// <summary>
            /// Refreshes labels and names in place for the fixed channel count. Receivers display
            /// the underlying name, and transmitters the label when it is non-empty.
            /// </summary>
            public void UpdateName()
            {
                for (int i = 0; i < ChnNum; i++)
                {
                    Lables[i] = Dev.GetChannel(Dction == Direction.H, i + 1).label;
                    RealChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).name;
                    // Unlike the constructor, receivers switch to the underlying name here, even
                    // when a label is set.
                    if (IsR)
                    {
                        ChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).name;
                    }
                    else
                    {
                        if (Dev.GetChannel(Dction == Direction.H, i + 1).label.Equals(string.Empty))
                        {
                            ChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).name;
                        }
                        else
                        {
                            ChnNames[i] = Dev.GetChannel(Dction == Direction.H, i + 1).label;
                        }
                    }
                }
            }

            public bool IsExpand { get; set; }

            /// <summary>
            /// H for receivers, V for transmitters, set in the constructor.
            /// </summary>
            public Direction Dction { get; set; }
        }
    }
}
