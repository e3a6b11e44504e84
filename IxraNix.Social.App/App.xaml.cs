/*
 * Sets up the application's XAML resources and shows MainPage as the root page; the start, sleep
 * and resume hooks do nothing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxraNix.Social.App
{
    public partial class App : Application
    {
        public App() 
        {
            InitializeComponent();
            MainPage = new MainPage();
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
