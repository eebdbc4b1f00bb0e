using Ixdenex.app.Forms;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Central-control command settings opened from the Settings menu: each panel key is given one
    /// of the device's control commands. PanelDForm holds that job and its command tables.
    /// </summary>
    public class CcDForm : PanelDForm
    {
    }
}
