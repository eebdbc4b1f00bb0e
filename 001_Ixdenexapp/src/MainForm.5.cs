namespace Ixdenex.app
{
    using Dic;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.Util;
    using System.Collections.Concurrent;
    using System.Windows.Forms;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Configuration.DeviceConfig;
    using Ixdenex.app.Configuration.SoftSystemConfig;
    using Ixdenex.app.Data;
    using Ixdenex.app.Data.Params;
    using Ixdenex.app.Forms;
    using Ixdenex.app.Lib;
    using Ixdenex.app.Models;
    using Ixdenex.app.Properties;
    using Ixdenex.app.Service;
    using Ixdenex.app.Users;
    using Ixdenex.bas;
    using Ixdenex.bas.Manager;
    using Ixdenex.bas.Manager.InfoManager;
    using Ixdenex.bas.Manager.SuperData;
    using Ixdenex.gui.Lib;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Static, so both flags are shared across every MainForm and readable before one exists;
        /// both start true.
        /// </summary>
        public static bool _isNewTitleMenu = true;
        public static bool _isShowQuickControl = true;
    }
}
