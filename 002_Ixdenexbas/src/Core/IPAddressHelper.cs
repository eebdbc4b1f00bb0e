using System.Diagnostics;
using System.Net.Sockets;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Summary description for IPAddressHelper.
    /// </summary>
    public class IPAddressHelper
    {
        public static bool ClearArp()
        {
            Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = "cmd.exe";
            proc.StartInfo.Arguments = "/c arp -d";
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();
            proc.StandardOutput.ReadToEnd();

            return true;
        }
    }
}
