/*
 * Checks the app's start, its watchdog, its Back key and basic bridge replies on the shared
 * running app. Because the app is never restarted between tests, each test compares log lengths or
 * waits for new lines instead of relying on a fresh state.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using IxraNix.Device;
using Xunit;

namespace IxraNix.Tests
{
    [Collection("App")]
    public class AppTests
    {
        readonly AppFixture app;

        public AppTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public async Task Start_loads_the_web_app_from_the_setting_and_hides_the_loading_screen()
        {
            string href = await Launcher.RunJavaScript("location.href");
            // href comes back as JSON, hence the quotes; the address must be the fixture's URL
            // with a 14-digit noCache value appended.
            Assert.Matches("^\"" + Regex.Escape(app.Url) + @"\?noCache=\d{14}""$", href);
            await AppFixture.Until(async () => !await AppFixture.Visible("grdCargando"));

            await AppFixture.Send("Version", "Version_Completed");
            await AppFixture.Until(() => AppFixture.Visible("webView"));
            // The launch must leave exactly one activity on the device, and it must be
            // MainActivity.
            Assert.Equal("MainActivity", Assert.Single(Android.Device.Activities).GetType().Name);
        }

        [Fact]
        public async Task Watchdog_finds_the_page_alive_and_the_app_goes_on()
        {
            // The check runs 60 s after the page was last loaded, which also clears its log.
            await AppFixture.Until(async () => (await AppFixture.Log()).Contains("$(\"#divCopyright\")"), 70);
            // After the watchdog ran, the bridge must still answer.
            await AppFixture.Send("Version", "Version_Completed");
        }

        [Fact]
        public async Task Version_reaches_the_page_through_the_bridge()
        {
            Assert.Equal("Version_Completed(\"1.0.0\")", await AppFixture.Send("Version", "Version_Completed"));
        }

        [Fact]
        public async Task Mensaje_shows_its_text_in_an_alert()
        {
            await app.Alert(() => AppFixture.Send("Mensaje;Mañana no hay clase"), "Mañana no hay clase");
        }

        [Fact]
        public async Task Back_button_calls_the_page_Main_Atras()
        {
            // The log length taken before pressing Back makes IndexOf look only at lines added
            // afterwards.
            int before = (await AppFixture.Log()).Length;
            Launcher.Back();
            await AppFixture.Until(async () => Array.IndexOf(await AppFixture.Log(), "Main.Atras()", before) >= 0);
        }
    }
}
