using System;
using System.Diagnostics;
using System.IO;
using HomeCloud;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MineNo.Tests
{
    /// <summary>Starts the program as the phone's launcher does (stubs/Launcher: SplashActivity, MainActivity, App),
    /// with its own data folder and the overrides pointing at an in-process HomeCloud stand-in, and drives its text screen.</summary>
    public sealed class AppSession : IDisposable
    {
        public HomeCloudServer Cloud { get; } = HomeCloudServer.Start();
        public string DataFolder { get; } = Directory.CreateTempSubdirectory("mineno-").FullName;

        /// <summary>Runs the program once with these text-screen commands and returns all it printed.</summary>
        public string Run(params string[] commands)
        {
            var info = new ProcessStartInfo("dotnet", LauncherPath())
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            info.Environment["HOME"] = DataFolder;
            info.Environment["HOMECLOUD_URL_PREFIX"] = Cloud.UrlPrefix;
            info.Environment["HOMECLOUD_FIRMWARE_URL"] = Cloud.FirmwareUrl;
            info.Environment["HOMECLOUD_HELP_PREFIX"] = Cloud.HelpPrefix;
            info.Environment["DEVICE_SETUP_ADDRESS"] = "127.0.0.1";
            using var process = Process.Start(info);
            var error = process.StandardError.ReadToEndAsync();
            var output = process.StandardOutput.ReadToEndAsync();
            foreach (var command in commands)
                process.StandardInput.WriteLine(command);
            process.StandardInput.WriteLine("quit");
            process.StandardInput.Close();
            if (!process.WaitForExit(60000))
                process.Kill(true);
            return output.Result + error.Result;
        }

        static string LauncherPath()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "MineNo.sln")))
                dir = dir.Parent;
            var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            return Path.Combine(dir.FullName, "stubs", "Launcher", "bin", configuration, "net10.0", "Launcher.dll");
        }

        public void Dispose()
        {
            Cloud.Dispose();
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }
}
