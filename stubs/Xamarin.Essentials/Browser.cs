// Stand-in for Xamarin.Essentials' Browser on Android: opening an address hands the device a view
// intent for it, which the system's browser takes.
using System.Threading.Tasks;
using Android.Content;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred = 0
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
            intent.AddFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
            return Task.CompletedTask;
        }
    }
}
