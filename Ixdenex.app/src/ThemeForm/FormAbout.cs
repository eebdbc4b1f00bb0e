namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// About box of the standard build. It shows the same program, device and company details as
    /// the OEM one, which does that job.
    /// </summary>
    public class FormAbout : FormAboutOem
    {
    }
}
