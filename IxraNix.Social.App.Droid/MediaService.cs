using System.IO;
using System.Net;
using Android.App;
using Android.Content;
using IxraNix.Social.App;
using IxraNix.Social.App.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(MediaService))]
namespace IxraNix.Social.App.Droid
{
    /// <summary>
    /// Saves downloaded images in the device's public Pictures folder, where the gallery finds them.
    /// </summary>
    public class MediaService : IMediaService
    {
        public void SaveImageFromByte(string filename, string url)
        {
            using var webClient = new WebClient();
            byte[] datos = webClient.DownloadData(url);

            var carpeta = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
            string ruta = Path.Combine(carpeta.AbsolutePath, filename);
            File.WriteAllBytes(ruta, datos);

            // The media scanner indexes the file so the gallery shows it.
            var mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
            mediaScanIntent.SetData(Android.Net.Uri.FromFile(new Java.IO.File(ruta)));
            Application.Context.SendBroadcast(mediaScanIntent);
        }
    }
}
