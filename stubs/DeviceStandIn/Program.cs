// Stands in for the DSP processor that the program finds and controls over UDP, for machines
// without one. Started before the program, it answers the program's search, login and every
// device request from state it keeps, starting from device.xml. It is no real device: it has
// no audio, reports silence on its meters, and reports itself not registered, refusing every
// licence key.
using System;
using System.IO;
using System.Threading;
using Ixdenex.bas.Helper;

namespace Ixdenex.StandIn
{
    static class Program
    {
        /// <summary>
        /// Runs until stopped (Ctrl+C). The one argument, when given, names the starting-state
        /// file in place of device.xml beside the program.
        /// </summary>
        static void Main(string[] args)
        {
            string file = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.xml"));
            var config = ConfigFile.ReadConfig<DeviceConfig>(file);
            var device = new StandInDevice(config, Path.GetDirectoryName(file));
            device.Start();
            Console.WriteLine("Device stand-in \"{0}\" listening on {1}, ports {2} and {3} (search).",
                config.Alias, device.Ip, config.Port, config.Port + 1);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
