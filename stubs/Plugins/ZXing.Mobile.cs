// Stand-in for ZXing.Net.Mobile: the barcode scanner opens the camera and the user cancels it (no camera here).
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZXing
{
    public enum BarcodeFormat
    {
        QR_CODE,
    }

    public class Result
    {
        public string Text { get; set; }
    }
}

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public bool? UseFrontCameraIfAvailable { get; set; }
        public bool? TryHarder { get; set; }
        public bool? AutoRotate { get; set; }
        public bool TryInverted { get; set; }
        public int DelayBetweenContinuousScans { get; set; }
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }

    public class MobileBarcodeScanner
    {
        public Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            return Task.FromResult<Result>(null);
        }
    }
}
