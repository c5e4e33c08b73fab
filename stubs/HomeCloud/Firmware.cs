// Stand-in for the vendor's firmware download site: FirmwareCatalog.txt and the firmware zip, made in memory.
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace HomeCloud
{
    /// <summary>
    /// The catalogue has one line per device model, "model;version;file name", and the zip holds those files
    /// (the names GetFirmwareInformationForAllModels gives as Filename). The app only hashes the catalogue to see whether it changed.
    /// </summary>
    public static class Firmware
    {
        public static string Catalog(Store s) => string.Concat(s.Firmware.Select(f => f["DeviceModelDesc"] + ";" + f["LatestVersion"] + ";" + f["Filename"] + "\n"));

        public static byte[] Zip(Store s)
        {
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                foreach (var f in s.Firmware)
                    using (var w = zip.CreateEntry((string)f["Filename"]).Open())
                    {
                        byte[] image = Encoding.ASCII.GetBytes("FIRMWARE " + f["DeviceModelDesc"] + " " + f["LatestVersion"] + "\n");
                        w.Write(image, 0, image.Length);
                    }
            return ms.ToArray();
        }
    }
}
