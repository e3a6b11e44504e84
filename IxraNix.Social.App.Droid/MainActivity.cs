using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.Core.Content;
using IxraNix.Social.App.ServiceLayer;

namespace IxraNix.Social.App.Droid
{
    /// <summary>
    /// The Forms activity that hosts the app; SplashActivity starts it.
    /// </summary>
    [Activity(
        Theme = "@style/MainTheme",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        WindowSoftInputMode = SoftInput.AdjustResize)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        /// <summary>
        /// The FileProvider's authority, as Properties/AndroidManifest.xml declares it.
        /// </summary>
        const string FileProviderAuthority = "com.ixranix.social.fileprovider";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            ServiceLayerApp.Inicializar(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), LaunchFile);
            LoadApplication(new App());
        }

        /// <summary>
        /// Opens the file with the app that views its MIME type. Returns "OK", or the error text.
        /// </summary>
        string LaunchFile(string path, string mimeType)
        {
            try
            {
                var uri = FileProvider.GetUriForFile(this, FileProviderAuthority, new Java.IO.File(path));
                var intent = new Intent(Intent.ActionView);
                intent.SetDataAndType(uri, mimeType);
                intent.AddFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.NewTask);
                StartActivity(intent);
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
