using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Scales a form laid out at 96 dpi to the screen's dpi.
    /// </summary>
    public static class MultiDpi
    {
        public static void ChangeDpi(Form form)
        {
            float factor;
            using (Graphics g = form.CreateGraphics())
                factor = g.DpiX / 96f;
            if (factor != 1f)
                form.Scale(new SizeF(factor, factor));
        }
    }
}
