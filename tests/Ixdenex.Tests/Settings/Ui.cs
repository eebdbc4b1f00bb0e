using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.SettingForm;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.Tests.Device;
using Xunit;

namespace Ixdenex.Tests.Settings
{
    /// <summary>
    /// What the settings and dialog tests do as the user would: log in, open a page as the
    /// settings dialog shows it, reach a form's controls, and answer the modal boxes a handler
    /// opens. Everything that touches a form runs on the program's thread.
    /// </summary>
    internal static class Ui
    {
        private static Form _host;
        private static Form[] _programForms;

        /// <summary>
        /// Logs off and searches again until the refreshed device list shows the stand-in free,
        /// as the device list does.
        /// </summary>
        public static LogicDevice LogOff()
        {
            bool off = true;
            EventHandler<NetEventArgs> loggedOff = (s, e) => off = true;
            DevManager.OneDeviceLogoff += loggedOff;
            try
            {
                DeviceStandInFixture.Run(() =>
                {
                    if (_programForms == null)
                        _programForms = Application.OpenForms.Cast<Form>().ToArray();
                    off = DevManager.CurrentDevice == null;
                    DevManager.LoginOff();
                });
                // The device answers a log-off only from a program it has logged in.
                DeviceStandInFixture.WaitFor(() => off, 2000);
            }
            finally
            {
                DevManager.OneDeviceLogoff -= loggedOff;
            }
            DeviceStandInFixture.Run(DevManager.SearchDevice);
            LogicDevice device = null;
            Assert.True(DeviceStandInFixture.WaitFor(() =>
            {
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                device = DevManager.AvableDevices.FirstOrDefault(d => d.Ip.Equals(DeviceStandInFixture.Ip));
                return device != null && !device.IsConnect;
            }));
            return device;
        }

        /// <summary>
        /// Logs in afresh to the stand-in, from the device list, as the given user.
        /// </summary>
        public static void LogIn(string user = DeviceStandInFixture.UserName, string pwd = DeviceStandInFixture.Password)
        {
            LogicDevice device = LogOff();
            DeviceStandInFixture.Run(() => DevManager.LoginOn(device, user, pwd));
            Assert.True(DeviceStandInFixture.WaitFor(() => DevManager.CurrentDevice != null && DevManager.CurrentUser.Name == user
                && DevManager.IsOnlineTopoLoaded));
        }

        /// <summary>
        /// Closes what the tests opened, pages first, as DevsetForm closes its pages when it
        /// closes, so no page is left reacting to the device.
        /// </summary>
        public static void CloseAll()
        {
            DeviceStandInFixture.Run(() =>
            {
                if (_programForms == null)
                    _programForms = Application.OpenForms.Cast<Form>().ToArray();
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(_programForms).Where(f => f != _host).OrderBy(f => f.TopLevel).ToList())
                    form.Close();
            });
        }

        /// <summary>
        /// Starts an action on the program's thread without waiting for it, as a modal dialog
        /// holds that thread until it closes.
        /// </summary>
        public static void Post(Action action)
        {
            if (_host == null)
                DeviceStandInFixture.Run(() => { _host = new Form(); IntPtr handle = _host.Handle; });
            _host.BeginInvoke(action);
        }

        /// <summary>
        /// The open form of type T, once it is shown. Call on the program's thread.
        /// </summary>
        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Closes a message box the program shows; true if there was one. Call on the program's
        /// thread.
        /// </summary>
        public static bool CloseMessageBox()
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            box?.Close();
            return box != null;
        }

        /// <summary>
        /// A control or other field of a form, private ones included.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Opens the settings dialog afresh, as the Settings menu item does, closing one left
        /// open, as the user closes it first.
        /// </summary>
        public static DevsetForm Settings()
        {
            DevsetForm dialog = null;
            DeviceStandInFixture.Run(() =>
            {
                foreach (DevsetForm open in Application.OpenForms.OfType<DevsetForm>().ToList())
                    open.Close();
                dialog = new DevsetForm();
                dialog.Show();
            });
            return dialog;
        }

        /// <summary>
        /// Opens the settings dialog afresh and selects a node of its tree: the page the dialog
        /// shows for it.
        /// </summary>
        public static T Page<T>(string node) where T : Form
        {
            Settings();
            return Select<T>(node);
        }

        /// <summary>
        /// Selects a node of the open settings dialog's tree again, as the user clicks it.
        /// </summary>
        public static T Select<T>(string node) where T : Form
        {
            T page = null;
            DeviceStandInFixture.Run(() =>
            {
                var tree = Get<TreeView>(Application.OpenForms.OfType<DevsetForm>().Single(), "treeView1");
                tree.SelectedNode = null;
                tree.SelectedNode = tree.Nodes.Find(node, true).Single();
                page = (T)tree.SelectedNode.Tag;
            });
            return page;
        }

        /// <summary>
        /// The names of the settings dialog's tree nodes, in order, children after their parent.
        /// </summary>
        public static string[] Nodes()
        {
            string[] names = null;
            DevsetForm dialog = Settings();
            DeviceStandInFixture.Run(() => names = Get<TreeView>(dialog, "treeView1").Nodes.Cast<TreeNode>()
                .SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Select(n => n.Name).ToArray());
            return names;
        }

        /// <summary>
        /// A page that the device's features leave out of the settings dialog's tree, placed and
        /// shown in a dialog as DevsetForm shows the page of the selected node, after binding
        /// the device's events as DevsetForm does on loading.
        /// </summary>
        public static T Page<T>(Func<T> create) where T : Form
        {
            T page = null;
            DeviceStandInFixture.Run(() =>
            {
                DevManager.BindPresetEvent();
                var dialog = new Form { ClientSize = new System.Drawing.Size(800, 500), ShowInTaskbar = false };
                page = create();
                page.TopLevel = false;
                page.StartPosition = FormStartPosition.Manual;
                page.FormBorderStyle = FormBorderStyle.None;
                dialog.Controls.Add(page);
                dialog.Show();
                page.Show();
            });
            return page;
        }

        /// <summary>
        /// Clicks a button, or a check box or radio button (which the click toggles first), of a
        /// form. Call on the program's thread.
        /// </summary>
        public static void Click(object form, string control)
        {
            var button = Get<ButtonBase>(form, control);
            if (button is Button)
                ((Button)button).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }
    }
}
