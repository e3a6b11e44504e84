// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerView. The camera sees the picture file named by
// the environment variable CAMERA_IMAGE; while scanning and analyzing, the view decodes that
// picture with ZXing.Net and raises OnScanResult once, from a background thread, as the real view
// does. No picture or no code in it: no result.
using System;
using System.IO;
using System.Threading.Tasks;
using StbImageSharp;
using Xamarin.Forms;
using ZXing;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerView : View
    {
        bool isScanning;
        bool isAnalyzing = true;

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get { return isScanning; }
            set { if (isScanning != value) { isScanning = value; Analizar(); } }
        }

        public bool IsAnalyzing
        {
            get { return isAnalyzing; }
            set { if (isAnalyzing != value) { isAnalyzing = value; Analizar(); } }
        }

        void Analizar()
        {
            if (!isScanning || !isAnalyzing)
                return;
            Task.Run(() =>
            {
                Result result = Decodificar(Environment.GetEnvironmentVariable("CAMERA_IMAGE"));
                if (result != null && isScanning && isAnalyzing)
                    OnScanResult?.Invoke(result);
            });
        }

        static Result Decodificar(string picture)
        {
            if (!File.Exists(picture))
                return null;
            ImageResult image = ImageResult.FromMemory(File.ReadAllBytes(picture), ColorComponents.RedGreenBlue);
            var source = new RGBLuminanceSource(image.Data, image.Width, image.Height, RGBLuminanceSource.BitmapFormat.RGB24);
            var reader = new BarcodeReaderGeneric();
            reader.Options.TryHarder = true;
            return reader.Decode(source);
        }
    }
}
