using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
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

        /// <summary>
        /// SignIn and SeedAccount both use these credentials, so they must stay in step.
        /// </summary>
        public const string EMail = "ana@example.com", Password = "secret1";

        /// <summary>The text-screen commands that sign in from WelcomePage with the seeded account, ending on the dashboard.</summary>
        public static readonly string[] SignIn = { "tap Sign in", "type Email " + EMail, "type Password " + Password, "tap btnLogin", "wait 2" };

        /// <summary>Stores an account in the cloud stand-in, as Join now would.</summary>
        public HomeCloud.Account SeedAccount()
        {
            lock (Cloud.State)
                return Cloud.State.NewAccount(new Newtonsoft.Json.Linq.JObject { ["EMail"] = EMail, ["Password"] = Password, ["Firstname"] = "Ana", ["Lastname"] = "Lopez", ["LanguageCode"] = "EN" });
        }

        /// <summary>Runs the program once with these text-screen commands and returns all it printed.</summary>
        public string Run(params string[] commands) => Run(commands, null);

        /// <summary>As Run; whileRunning is called once the last command has started, before quit.</summary>
        public string Run(string[] commands, Action whileRunning) => Run(commands, whileRunning, new string[0]);

        /// <summary>As Run; once the last command has been carried out, whileRunning is called, then the commands of after run.</summary>
        public string Run(string[] commands, Action whileRunning, params string[] after)
        {
            // The launcher is a built dll, so it is run through dotnet.
            var info = new ProcessStartInfo("dotnet", LauncherPath())
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // SQLite_Droid keeps LocalDB in the Personal folder: $HOME/Documents here
            Directory.CreateDirectory(Path.Combine(DataFolder, "Documents"));
            info.WorkingDirectory = DataFolder;
            // Points the Personal folder at the data folder, which keeps every run's LocalDB
            // apart.
            info.Environment["HOME"] = DataFolder;
            info.Environment["HOMECLOUD_URL_PREFIX"] = Cloud.UrlPrefix;
            info.Environment["HOMECLOUD_FIRMWARE_URL"] = Cloud.FirmwareUrl;
            info.Environment["HOMECLOUD_HELP_PREFIX"] = Cloud.HelpPrefix;
            info.Environment["DEVICE_SETUP_ADDRESS"] = "127.0.0.1";
            var output = new StringBuilder();
            using var process = new Process { StartInfo = info };
            // Output and error events come on different threads, so the builder is locked for
            // every append and read.
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            foreach (var command in commands)
                process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
            if (whileRunning != null)
            {
                // Waits up to 30 s for the echo of the last command; on timeout whileRunning is
                // still called. commands must not be empty here.
                var deadline = DateTime.UtcNow.AddSeconds(30);
                while (!Printed(output, "> " + commands[commands.Length - 1]) && DateTime.UtcNow < deadline)
                    Thread.Sleep(50);
                whileRunning();
            }
            foreach (var command in after)
                process.StandardInput.WriteLine(command);
            // "quit" ends the program; closing stdin also ends it if quit is not handled.
            process.StandardInput.WriteLine("quit");
            process.StandardInput.Close();
            // After 60 s the whole process tree is killed.
            if (!process.WaitForExit(60000))
                process.Kill(true);
            // The parameterless WaitForExit also waits for the redirected output to drain, so
            // nothing printed at the end is lost.
            process.WaitForExit();
            lock (output) return output.ToString();
        }

        static bool Printed(StringBuilder output, string text)
        {
            lock (output) return output.ToString().Contains(text);
        }

        static string LauncherPath()
        {
            var output = new DirectoryInfo(AppContext.BaseDirectory);
            // built with --artifacts-path: bin/<project>/<configuration>/
            var beside = Path.Combine(output.Parent.Parent.FullName, "Launcher", output.Name, "Launcher.dll");
            if (File.Exists(beside))
                return beside;
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Otherwise climbs to the folder that holds MineNo.sln.
            while (!File.Exists(Path.Combine(dir.FullName, "MineNo.sln")))
                dir = dir.Parent;
            // Classic layout bin/<configuration>/<framework>/: from bin/Debug/net10.0/ this gives
            // Debug.
            var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            return Path.Combine(dir.FullName, "stubs", "Launcher", "bin", configuration, "net10.0", "Launcher.dll");
        }

        public void Dispose()
        {
            Cloud.Dispose();
            // A file still held open must not fail the test.
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }
}
