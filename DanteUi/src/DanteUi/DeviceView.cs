/*
 * Defines three WPF windows: a device view, a confirmation dialog and an interface-info view.
 * DeviceView wraps a DeviceModel in a DeviceViewModel and makes a WinForms main window its owner.
 * It swaps in a language string dictionary chosen in Config\sys.xml. On Loaded it sends a query
 * and refreshes names, and a marshalling callback hands incoming PoeDevMsg data to the view model.
 * A 1.5-second timer ticks in the background, and a second timer re-enables the window once
 * started. InterfaceInfo repeats the same language swap for its own view model.
 */
using System;
using System.ComponentModel;
using DanteDll;
using DanteUi.Helper;
using DanteUi.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace DanteUi
{
    /// <summary>
    /// DeviceView.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceView : Window
    {
        /// <summary>
        /// True only while the tab control's second tab (index 1) is selected; Closing clears it so
        /// timer ticks stop acting on it.
        /// </summary>
        private bool isNetSel = false;

        /// <summary>
        /// Opened from the route grid; Initialize gives the device to show.
        /// </summary>
        public DeviceView() : this(null)
        {
        }

        /// <summary>
        /// Replaces whatever DataContext the constructor set with a view model built from
        /// device.DevModel, so device must be non-null.
        /// </summary>
        public void Initialize(Device device)
        {
            this.DataContext = new DeviceViewModel(device.DevModel);
        }

        public DeviceView(DeviceModel deviceModel)
        {
            this.InitializeComponent();
            // Owner is set through WindowInteropHelper because the owner is a WinForms window
            // handle, not a WPF Window; the dialog then stays in front of it.
            var wih = new System.Windows.Interop.WindowInteropHelper(this);
            wih.Owner = WindowsHelper.WinformMainWindow;
            this.DataContext = new DeviceViewModel(deviceModel);
            // This must follow InitializeComponent, because ChangeLang only swaps a dictionary
            // already present in MergedDictionaries; with none present it changes nothing.
            this.ChangeLang();
            this.Loaded += new RoutedEventHandler(DeviceView_Loaded);
            this.Closing += new CancelEventHandler(DeviceView_Closing);
            // Ticks every 1.5 s (1 s + 500 ms) at Background priority on this window's dispatcher,
            // so the handler runs on the UI thread.
            timer_ = new DispatcherTimer(
                               new TimeSpan(0, 0, 0, 1, 500),
                               System.Windows.Threading.DispatcherPriority.Background,
                               new EventHandler(SendNetQueryCmd),
                               this.Dispatcher
                );
            timer_.Start();
            // Created but not started here; once started, its first tick after 10 000 ms
            // re-enables the window.
            reenableTimer = new DispatcherTimer();
            reenableTimer.Interval = TimeSpan.FromMilliseconds(10000);
            reenableTimer.Tick += ReenableTimer_Tick;
        }

        private void ReenableTimer_Tick(object sender, EventArgs e)
        {
            // Stopping before enabling makes each start fire just once.
            reenableTimer.Stop();
            this.IsEnabled = true;
        }

        private void DeviceView_Closing(object sender, CancelEventArgs e)
        {
            this.isNetSel = false;
        }

        /// <summary>
        /// Periodic tick handler whose work is gated on isNetSel.
        /// </summary>
        private void SendNetQueryCmd(object sender, EventArgs e)
        {
            if (isNetSel)
            {
                if (this.DataContext != null)
                {
                    DeviceViewModel t_DeviceViewModel = this.DataContext as DeviceViewModel;
                }
            }
        }

        private void DeviceView_Loaded(object sender, RoutedEventArgs e)
        {
            // The query is sent before names are refreshed, both through the view model.
            this.SendQueryCmd();
            if (this.DataContext != null)
            {
                DeviceViewModel t_DeviceViewModel = this.DataContext as DeviceViewModel;
                t_DeviceViewModel.UpdateNames();
            }
        }

        private void SendQueryCmd()
        {
            if (this.DataContext != null)
            {
                DeviceViewModel t_DeviceViewModel = this.DataContext as DeviceViewModel;
                t_DeviceViewModel.SendCmd();
            }
        }

        /// <summary>
        /// A ref parameter cannot be captured by a lambda, so the message is copied into p first.
        /// BeginInvoke queues LoadData on the UI thread without waiting, so the caller returns at
        /// once.
        /// </summary>
        private void Callback(ref PoeDevMsg myparam)
        {
            PoeDevMsg p = myparam;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (this.DataContext != null)
                {
                    DeviceViewModel t_DeviceViewModel = this.DataContext as DeviceViewModel;
                    t_DeviceViewModel.LoadData(p);
                }
            }));
        }

        private void ChangeLang()
        {
            // The Language element of Config\sys.xml under the application base directory picks
            // the file, e.g. "en" gives Resources\StringResource.en.xaml; a missing file or
            // element throws here.
            System.Xml.Linq.XDocument sysxml = System.Xml.Linq.XDocument.Load(System.AppDomain.CurrentDomain.BaseDirectory + "Config\\sys.xml");
            //读取
            string lang = sysxml.Root.Element("Language").Value.ToString();
            ResourceDictionary resource = new ResourceDictionary();
            resource.Source = new Uri((System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\StringResource." + lang + ".xaml"), UriKind.Absolute);
            if (this.Resources.MergedDictionaries.Count > 0)
            {
                // Slot 0 is overwritten in place, so the dictionary XAML loaded there is replaced
                // by the chosen language.
                this.Resources.MergedDictionaries[0] = resource;
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.DataContext != null)
            {
                DeviceViewModel t_DeviceViewModel = this.DataContext as DeviceViewModel;
            }
        }

        private void ComboBox_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that case is not passed to SetEnc.
            ComboBox cb = e.Source as ComboBox;
            if (this.DataContext != null)
            {
                DeviceViewModel t_DeviceViewModel = this.DataContext as DeviceViewModel;
                if (cb.SelectedIndex >= 0)
                    t_DeviceViewModel.SetEnc(cb.SelectedIndex);
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabControl t_TabControl = sender as TabControl;
            // Index 1 is the second tab; any other index clears the flag.
            if (t_TabControl.SelectedIndex == 1)
            {
                this.isNetSel = true;
            }
            else
            {
                this.isNetSel = false;
            }
        }

        private DispatcherTimer timer_;
        private DispatcherTimer reenableTimer;

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// DeviceWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceWindow : Window
    {
        public DeviceWindow()
        {
            this.InitializeComponent();
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // For a window shown with ShowDialog, setting DialogResult ends the dialog and
            // ShowDialog returns true.
            this.DialogResult = true;
            this.Close();
        }
    }

    /// <summary>
    /// InterfaceInfo.xaml 的交互逻辑
    /// </summary>
    public partial class InterfaceInfo : Window
    {
        /// <summary>
        /// Builds the view model, then runs the same sys.xml language swap as DeviceView, after
        /// InitializeComponent for the same reason.
        /// </summary>
        public InterfaceInfo(InterfaceInfoModel interfaceInfoModel)
        {
            this.InitializeComponent();
            this.DataContext = new InterfaceInfoViewModel(interfaceInfoModel);
            this.ChangeLang();
        }
        private void ChangeLang()
        {
            System.Xml.Linq.XDocument sysxml = System.Xml.Linq.XDocument.Load(System.AppDomain.CurrentDomain.BaseDirectory + "Config\\sys.xml");
            //读取
            string lang = sysxml.Root.Element("Language").Value.ToString();
            ResourceDictionary resource = new ResourceDictionary();
            resource.Source = new Uri((System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\StringResource." + lang + ".xaml"), UriKind.Absolute);
            if (this.Resources.MergedDictionaries.Count > 0)
            {
                this.Resources.MergedDictionaries[0] = resource;
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
