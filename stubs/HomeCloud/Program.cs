// Stand-in for the HomeCloud server as a program: serves on 127.0.0.1 until stdin closes or Ctrl+C.
using System;
using System.Threading;

namespace HomeCloud
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : int.TryParse(Environment.GetEnvironmentVariable("HOMECLOUD_PORT"), out int p) ? p : 8085;
            using var server = HomeCloudServer.Start(port);
            Console.WriteLine("HomeCloud stand-in on " + server.UrlPrefix + " (services), " + server.FirmwareUrl + " (firmware), " + server.HelpPrefix + " (help)");
            Console.WriteLine("Point the app at it with:");
            Console.WriteLine("  export HOMECLOUD_URL_PREFIX=" + server.UrlPrefix);
            Console.WriteLine("  export HOMECLOUD_FIRMWARE_URL=" + server.FirmwareUrl);
            Console.WriteLine("  export HOMECLOUD_HELP_PREFIX=" + server.HelpPrefix);
            if (server.Devices != null)
                Console.WriteLine("Devices on udp and tcp 127.0.0.1:" + Jalvabex.Mobile.Core.UDPHandling.UDPManagerBase.PortClient + "; for set-up mode: export DEVICE_SETUP_ADDRESS=127.0.0.1 (home Wi-Fi " + DeviceStandIn.HomeWiFi + ", key " + DeviceStandIn.HomeWiFiKey + ")");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            stop.Wait();
        }
    }
}
