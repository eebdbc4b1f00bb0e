/*
 * Code-behind for one device tile. When the tile loads, it swaps its string resources for the
 * language named in Config\sys.xml. Its menu item opens a modal device window.
 */
using DanteUi.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DanteUi
{
    /// <summary>
    /// DanteDeviceView.xaml 的交互逻辑
    /// </summary>
    public partial class DanteDeviceView : UserControl
    {
        public DanteDeviceView()
        {
            InitializeComponent();
            this.Loaded += DanteDeviceView_Loaded;
        }
        private void DanteDeviceView_Loaded(object sender, RoutedEventArgs e)
        {
            ChangeLang();
        }
        private void ChangeLang()
        {
            // Reads the Language element from Config\sys.xml under the application base directory
            // and uses its text as the culture suffix. A value of en-US would select
            // Resources\StringResource.en-US.xaml.
            System.Xml.Linq.XDocument xDoc = System.Xml.Linq.XDocument.Load(AppDomain.CurrentDomain.BaseDirectory + "Config\\sys.xml");
            string culture = xDoc.Root.Element("Language").Value.ToString();

            ResourceDictionary resourceDic = new ResourceDictionary();
            resourceDic.Source = new Uri(System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\StringResource." + culture + ".xaml", UriKind.Absolute);
            // Only the first merged dictionary is replaced, and only when the control already has
            // one; otherwise the loaded dictionary is discarded.
            if (this.Resources.MergedDictionaries.Count > 0)
            {
                this.Resources.MergedDictionaries[0] = resourceDic;
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                // Expects DataContext to be a DanteDeviceViewModel and shows that device's
                // DevModel in a modal window that has no taskbar entry.
                DanteDeviceViewModel devicemodel = this.DataContext as DanteDeviceViewModel;
                DeviceView deviceView = new DeviceView(devicemodel.DanteDevModel.DanteDevice.DevModel);
                deviceView.ShowInTaskbar = false;
                deviceView.ShowDialog();
            }
        }
    }
}
