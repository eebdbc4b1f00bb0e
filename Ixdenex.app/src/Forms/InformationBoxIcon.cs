namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The icon and sound of an InformationBox.
    /// </summary>
    public enum InformationBoxIcon
    {
        Information,
        Error,
        Question,
        Warning
    }
}
