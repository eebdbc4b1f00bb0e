namespace Ixdenex.app
{
    using DanteUi;
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;
    using static Ixdenex.app.Configuration.DeviceConfig;
    using Ixdenex.app.Forms;
    using Ixdenex.app.Lib;
    using Ixdenex.app.Service;
    using Ixdenex.bas.Manager;
    using Ixdenex.gui.Lib;

    internal static class Program
    {
        public static MainForm MainForm;

        [STAThread]
        private static void Main()
        {
            // Without administrator rights the program relaunches itself elevated and this copy
            // exits.
            if (IsRunAsAdmin())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.ThreadException += new ThreadExceptionEventHandler(FormCommons.SmartExceptionHandle);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(FormCommons.CurrentDomain_UnhandledException);
                // Set before any form is built so localized resources load in the configured
                // language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(SysConfig.Language);
                bool createdNew;
                // The named mutex stays held until Run returns, which is after the main window
                // closes.
                using (new Mutex(true, Application.ProductName, out createdNew))
                {
                    Run();
                }
            }
            else
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = true;
                startInfo.WorkingDirectory = Environment.CurrentDirectory;
                startInfo.FileName = Application.ExecutablePath;
                // The "runas" verb needs UseShellExecute set to true.
                startInfo.Verb = "runas";
                try
                {
                    // A declined elevation prompt throws here; it is swallowed so this copy still
                    // exits.
                    Process.Start(startInfo);
                }
                catch
                {
                }
                Application.Exit();
            }
        }

        private static bool IsRunAsAdmin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        private static void Run()
        {
#if !MONO
            // A second UI thread: Mono's text drawing (libgdiplus) crashes when two threads draw.
            Thread waitThread = new Thread(new ThreadStart(WaitForm.ShowWaitForm));
            // Background, so the wait screen's thread cannot keep the process alive.
            waitThread.IsBackground = true;
            waitThread.Start();
            WpfWindow wpfWindow = new WpfWindow();
#endif
            MainForm = new MainForm();
            MsgBoxEx.MainWnd = MainForm;
            DevManager.Instance.Start(MainForm);
            ParamResetService.Init();
            Application.Run(MainForm);
            // Runs only after the message loop ends.
            DevManager.Instance.Stop();
        }
    }
}
