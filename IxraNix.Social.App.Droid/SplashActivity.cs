using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.App;

namespace IxraNix.Social.App.Droid
{
    /// <summary>
    /// Screen size and orientation changes are handled in place, so rotation does not recreate the
    /// splash. NoHistory ends the splash once MainActivity is in front of it.
    /// </summary>
    [Activity(
        Theme = "@style/splashscreen",
        MainLauncher = true,
        NoHistory = true,
        ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation,
        WindowSoftInputMode = SoftInput.AdjustResize)]
    public class SplashActivity : AppCompatActivity
    {
        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // OnResume runs each time the splash comes to the foreground; with NoHistory it never
            // returns there, so MainActivity is started once.
            Task startupWork = new Task(() =>
            {
                SimulateStartup();
            });
            // The work runs on a thread-pool thread, so StartActivity is called off the UI thread,
            // and OnResume returns before MainActivity is requested.
            startupWork.Start();
        }

        // Prevent the back button from canceling the startup process
        public override void OnBackPressed() { }

        private async void SimulateStartup()
        {
            StartActivity(new Intent(Application.Context, typeof(MainActivity)));
        }
    }
}
