/*
 * Starts the device app as a child process whose server URL points at a local port with nothing
 * listening and whose data folder is new and empty. It then checks that the app prints its
 * connection alert and exits without any user input. A 120-second limit ends the test, and kills
 * the process tree, if the app keeps running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace IxraNix.Tests
{
    public class NoServerTests
    {
        [Fact]
        public async Task With_the_server_down_the_watchdog_alerts_and_ends_the_app()
        {
            var info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "IxraNix.Device.dll") + "\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            info.Environment["SOCIALKINDER_URL"] = "http://127.0.0.1:" + AppFixture.FreePort() + "/";
            info.Environment["DEVICE_FOLDER"] = Path.Combine(Path.GetTempPath(), "ixranix-test-" + Guid.NewGuid().ToString("N"));
            using (var device = Process.Start(info))
            {
                // Standard output is read while the app runs, so a full pipe cannot block the
                // child before it exits.
                var output = device.StandardOutput.ReadToEndAsync();
                var ended = device.WaitForExitAsync();
                var finished = await Task.WhenAny(ended, Task.Delay(TimeSpan.FromSeconds(120)));
                if (finished != ended)
                    device.Kill(true);
                Assert.Same(ended, finished);
                Assert.Contains("alert: SocialKinder: No se ha podido conectar con el servidor.", await output);
            }
        }
    }
}
