using System;

namespace DanteUi.Helper
{
    /// <summary>
    /// Links the WPF dialogs to the hosting WinForms program.
    /// </summary>
    public static class WindowsHelper
    {
        /// <summary>
        /// Handle of the program's main form; DeviceView makes it the dialog's owner.
        /// </summary>
        public static IntPtr WinformMainWindow { get; set; }
    }
}
