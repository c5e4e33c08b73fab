using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using Jalvabex.Mobile.Core.Interfaces;
using Jalvabex.Mobile.Core.UDPHandling;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.FirmwareManager_Droid))]

namespace MineNo.Droid
{
    public class FirmwareManager_Droid : IFirmwareManager
    {
        static readonly HttpClient http = new HttpClient();

        // DownloadAllFirmwareFiles: 0-100 while the zip arrives, 125 once it is unpacked (SettingsDevicesPage scales by 0.008,
        // MainPage and AddNewDeviceSelectModelPage show up to 80%). UpgradeFirmware: 0-100.
        int currentProgress;

        static string FirmwareFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Firmware"); }
        }

        public string GetFirmwareCatalogSignature(string catalogUrl)
        {
            return Convert.ToHexString(MD5.HashData(Download(catalogUrl)));
        }

        public void DownloadAllFirmwareFiles(string zipUrl)
        {
            currentProgress = 0;
            byte[] zip = Download(zipUrl);
            ZipFile.ExtractToDirectory(new MemoryStream(zip), FirmwareFolder, true);
            currentProgress = 125;
        }

        // The file goes to the device in one TCP connection to its port (UDPManagerBase.PortClient); the device closes it once it has the whole file.
        public void UpgradeFirmware(string deviceIP, string fileName)
        {
            currentProgress = 0;
            byte[] firmware = File.ReadAllBytes(Path.Combine(FirmwareFolder, fileName));
            using (TcpClient device = new TcpClient())
            {
                device.Connect(IPAddress.Parse(deviceIP), UDPManagerBase.PortClient);
                NetworkStream stream = device.GetStream();
                int sent = 0;
                while (sent < firmware.Length)
                {
                    int count = Math.Min(1024, firmware.Length - sent);
                    stream.Write(firmware, sent, count);
                    sent += count;
                    currentProgress = (int)(100L * sent / firmware.Length);
                }
                device.Client.Shutdown(SocketShutdown.Send);
                stream.Read(new byte[1], 0, 1); // returns when the device closes the connection
            }
        }

        public int GetCurrentProgress()
        {
            return currentProgress;
        }

        // The phone has no mobile data to switch off while it talks to the device.
        public void SetMobileDataEnabled(bool enabled)
        {
        }

        byte[] Download(string url)
        {
            using (HttpResponseMessage response = http.Send(new HttpRequestMessage(HttpMethod.Get, url), HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                long total = response.Content.Headers.ContentLength ?? 0;
                Stream stream = response.Content.ReadAsStream();
                MemoryStream received = new MemoryStream();
                byte[] chunk = new byte[16384];
                int read;
                while ((read = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    received.Write(chunk, 0, read);
                    if (total > 0)
                        currentProgress = (int)(100 * received.Length / total);
                }
                return received.ToArray();
            }
        }
    }
}
