/*
 * Clears the system ARP cache by running "arp -d" through a hidden cmd.exe with redirected
 * streams. On non-Windows platforms it does nothing and returns false. On Windows it returns true
 * once the command's output ends, whatever the command reported.
 */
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
            // "arp -d" through cmd.exe is Windows' own; elsewhere the system keeps its cache.
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
                return false;
            Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = "cmd.exe";
            proc.StartInfo.Arguments = "/c arp -d";
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();
            // Draining the redirected output keeps the child from blocking on a full pipe, and
            // makes the method wait until arp has closed its output.
            proc.StandardOutput.ReadToEnd();

            return true;
        }
    }
}
