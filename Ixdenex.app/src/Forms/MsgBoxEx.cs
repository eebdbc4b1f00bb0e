using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Message boxes owned by the main window, set once it is built.
    /// </summary>
    public static class MsgBoxEx
    {
        public static IWin32Window MainWnd;

        public static DialogResult Error(string text)
        {
            return MessageBox.Show(MainWnd, text, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
