using System.Windows.Forms;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Audio stream mode page. DevsetForm adds its node only when the device has an audio stream
    /// module, which no supported model has yet, so the page holds no settings.
    /// </summary>
    public class AudioStreamForm : Form
    {
        public AudioStreamForm()
        {
            Name = "AudioStreamForm";
            Text = "音频流";
            ClientSize = new System.Drawing.Size(557, 391);
            ControlBox = false;
        }
    }
}
