namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Panel key settings for a device with the given number of input and output channels, which
    /// the channel lists of the commands offer.
    /// </summary>
    public class PanelForm : PanelDForm
    {
        public PanelForm(int inputNum, int outputNum) : base(inputNum, outputNum)
        {
        }
    }
}
