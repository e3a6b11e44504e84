// Stand-in for the host: starts the app as the device's launcher does, and acts as its user.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace IxraNix.Device
{
    public static class Launcher
    {
        /// <summary>
        /// Keeps the app's files in folder (its home under data/, shared storage under storage/) and
        /// starts the activity marked MainLauncher in the app's Android assembly.
        /// </summary>
        public static void Launch(string folder)
        {
            string home = Path.Combine(folder, "data");
            Directory.CreateDirectory(Path.Combine(home, ".local", "share"));
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            System.Environment.SetEnvironmentVariable("HOME", home);
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, ".local", "share"));
            Android.Device.Folder = folder;

            Assembly app = Assembly.Load("IxraNix.Social.App.Droid");
            Type launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Android.App.Application.Context.StartActivity(new Intent(Android.App.Application.Context, launcher));
        }

        /// <summary>
        /// Runs work on the device's main thread, where the app's views live.
        /// </summary>
        public static Task<T> OnMainThread<T>(Func<T> work)
        {
            var result = new TaskCompletionSource<T>();
            Android.Device.Post(() =>
            {
                try { result.SetResult(work()); }
                catch (Exception ex) { result.SetException(ex); }
            });
            return result.Task;
        }

        /// <summary>
        /// The page the app shows now; null until the app has loaded it.
        /// </summary>
        public static Page MainPage => Xamarin.Forms.Application.Current?.MainPage;

        /// <summary>
        /// Runs JavaScript in the page the app shows, as a user acting on it; the result as JSON text.
        /// </summary>
        public static async Task<string> RunJavaScript(string script)
        {
            var control = await OnMainThread(() =>
                ((WebViewRenderer)Xamarin.Forms.Platform.Android.Platform.GetRenderer(MainPage.FindByName<Xamarin.Forms.WebView>("webView"))).Control);
            var result = new JavascriptResult();
            control.EvaluateJavascript(script, result);
            return await result.Task;
        }

        /// <summary>
        /// Taps the button with that x:Name, wherever it stands on the page.
        /// </summary>
        public static Task<bool> Tap(string name) => OnMainThread(() =>
        {
            var button = Xamarin.Forms.Platform.Android.Platform.Descendants(MainPage).Select(e => e.FindByName(name)).OfType<Button>().FirstOrDefault();
            button?.SendClicked();
            return button != null;
        });

        public static void Back() => Android.Device.PressBack();
    }
}
