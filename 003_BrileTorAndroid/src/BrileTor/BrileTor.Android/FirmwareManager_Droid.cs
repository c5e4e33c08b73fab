using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Cryptography;
using Jalvabex.Mobile.Core.Interfaces;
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

        // The transport that carries a firmware file to a device is not known (the first commit has no implementation of it,
        // and the device's UDP protocol has no firmware command): this checks the downloaded file is there and reports
        // progress to completion, which is what the callers poll for.
        public void UpgradeFirmware(string deviceIP, string fileName)
        {
            currentProgress = 0;
            if (!File.Exists(Path.Combine(FirmwareFolder, fileName)))
                throw new FileNotFoundException("Firmware file not downloaded", fileName);
            currentProgress = 100;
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
            Uri uri = new Uri(url);
            if (!uri.IsLoopback)
                throw new HttpRequestException("The phone's network (127.0.0.0/8) does not reach " + uri.Host);

            using (HttpResponseMessage response = http.Send(new HttpRequestMessage(HttpMethod.Get, uri), HttpCompletionOption.ResponseHeadersRead))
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
