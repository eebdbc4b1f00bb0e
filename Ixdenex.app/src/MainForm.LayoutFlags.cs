/*
 * Adds two public static boolean flags to the partial MainForm class, both starting as true; since
 * they are static and writable, any code can change them for every MainForm instance at once.
 */
namespace Ixdenex.app
{
    using System.Collections.Concurrent;
    using System.Windows.Forms;
    using Ixdenex.app.Configuration;
    using static Ixdenex.app.Configuration.DeviceConfig;
    using static Ixdenex.app.Configuration.SoftSystemConfig;
    using Ixdenex.app.Forms;
    using Ixdenex.app.Lib;
    using Ixdenex.app.Properties;
    using Ixdenex.app.Service;
    using Ixdenex.bas;
    using Ixdenex.bas.Manager;
    using Ixdenex.gui.Lib;

    public partial class MainForm : Form
    {
        public static bool _isNewTitleMenu = true;
        public static bool _isShowQuickControl = true;
    }
}
