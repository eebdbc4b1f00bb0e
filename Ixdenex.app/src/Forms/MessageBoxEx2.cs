/*
 * Every overload funnels into MessageBox.Show and fills in what it lacks. Show(text) uses an empty
 * caption, a single OK button and no icon, and so returns DialogResult.OK once dismissed.
 */
using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The program's modal message box; returns the button the user chose.
    /// </summary>
    public static class MessageBoxEx2
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
