// Stand-in for Xam.Plugin.Media (Plugin.Media): the device's camera. The camera sees the picture
// file named by the environment variable CAMERA_IMAGE; with none there is no camera.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new Media();
    }

    class Media : IMedia
    {
        static string Picture => Environment.GetEnvironmentVariable("CAMERA_IMAGE");

        public bool IsCameraAvailable => File.Exists(Picture);

        public bool IsTakePhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>
        /// Copies what the camera sees to a new file named after options.Name.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            // No camera gives null here; the plugin throws NotSupportedException instead.
            if (!IsCameraAvailable)
                return Task.FromResult<MediaFile>(null);
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pictures");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, (options.Name ?? "IMG_" + DateTime.Now.Ticks) + Path.GetExtension(Picture));
            // The picture is copied unchanged, whereas the plugin resizes and compresses it by
            // PhotoSize and CompressionQuality.
            File.Copy(Picture, path, true);
            return Task.FromResult(new MediaFile(path));
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        Task<bool> Initialize();
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public enum PhotoSize { Small }

    public class StoreCameraMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
        public int CompressionQuality { get; set; }
        public int CustomPhotoSize { get; set; }
        public int? MaxWidthHeight { get; set; }
        public string Name { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
