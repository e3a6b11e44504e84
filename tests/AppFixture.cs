using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;
using IxraNix.Device;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace IxraNix.Tests
{
    /// <summary>
    /// One launch of the app on the device stand-in, shared by the app tests, against the web
    /// application's stand-in served on a free local port.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        /// <summary>
        /// Walks up from the test binaries to the folder that holds IxraNix.sln.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string QrPicture = Path.Combine(AppContext.BaseDirectory, "data", "qr.png");

        readonly Process server;

        public string Url { get; }
        /// <summary>
        /// A new Guid per fixture, so the app starts with no files from earlier runs.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "ixranix-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The same path Launcher sets as XDG_DATA_HOME, so the app's saved files (Estado.dat,
        /// Cache_*) land here.
        /// </summary>
        public string AppData => Path.Combine(Folder, "data", ".local", "share");
        public ConcurrentQueue<string> Requests { get; } = new ConcurrentQueue<string>();
        public ConcurrentQueue<string> Alerts { get; } = new ConcurrentQueue<string>();

        public AppFixture()
        {
            int port = FreePort();
            Url = "http://127.0.0.1:" + port + "/";
            server = Serve(port, Requests);
            Environment.SetEnvironmentVariable("SOCIALKINDER_URL", Url);
            Environment.SetEnvironmentVariable("CAMERA_IMAGE", QrPicture);

            // Subscribes before launch so no alert is missed; Page.DisplayAlert sends its
            // arguments under this signal name.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => Alerts.Enqueue(alert.Message));
            Launcher.Launch(Folder);
            // RunJavaScript returns JSON, so the string type comes back quoted. Until swallows the
            // errors raised while the page or its MainPage is not there yet and retries them for
            // up to 60 s.
            Until(async () => await Launcher.RunJavaScript("typeof invokeCSharpAction") == "\"function\"", 60).Wait();
        }

        public static Process Serve(int port, ConcurrentQueue<string> requests)
        {
            var info = new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1 --directory \"{Path.Combine(Root, "stubs", "web")}\"")
            {
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            var process = Process.Start(info);
            // Each log line is queued; a null Data marks the end of the stream and is dropped.
            // Standard output is read as well, so that pipe is drained.
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) requests.Enqueue(e.Data); };
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
            // Up to 100 tries 100 ms apart, about 10 s; the first TCP connect that succeeds proves
            // the server listens, and the client is disposed on return.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return process;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the web stand-in did not start");
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener is stopped so the server can
            // bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "IxraNix.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// Waits until the condition holds; fails after the given seconds.
        /// </summary>
        public static async Task Until(Func<Task<bool>> condition, int seconds = 20)
        {
            // A condition that throws counts as not met until the limit; after that its exception
            // propagates instead of the TimeoutException. The condition runs at least once, and
            // then every 100 ms, so 20 s gives about 200 tries.
            var limit = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                try
                {
                    if (await condition())
                        return;
                }
                catch (Exception) when (DateTime.Now < limit)
                {
                }
                if (DateTime.Now > limit)
                    throw new TimeoutException("condition not met in " + seconds + " s");
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// condition() runs inside the async overload's try, so exceptions from a synchronous check
        /// are retried too.
        /// </summary>
        public static Task Until(Func<bool> condition, int seconds = 20) => Until(() => Task.FromResult(condition()), seconds);

        /// <summary>
        /// What the page's functions have received, in order.
        /// </summary>
        public static async Task<string[]> Log() =>
            JsonSerializer.Deserialize<string[]>(await Launcher.RunJavaScript("log"));

        /// <summary>
        /// The page sends data to the app, and the test waits for the first new log line that starts with expected.
        /// </summary>
        public static async Task<string> Send(string data, string expected)
        {
            // Only lines added after this count can match. Example: with 3 lines before, a reply
            // Version_Completed("1.0.0") at index 3 is returned.
            int before = (await Log()).Length;
            // Serializing the data makes it a quoted JavaScript string literal, so semicolons,
            // quotes and accents reach the page intact.
            await Launcher.RunJavaScript("invokeCSharpAction(" + JsonSerializer.Serialize(data) + ")");
            string line = null;
            await Until(async () => (line = (await Log()).Skip(before).FirstOrDefault(l => l.StartsWith(expected))) != null);
            return line;
        }

        /// <summary>
        /// Does not wait for any reply; callers poll for the effect themselves.
        /// </summary>
        public static Task Send(string data) => Launcher.RunJavaScript("invokeCSharpAction(" + JsonSerializer.Serialize(data) + ")");

        public async Task<string> Alert(Func<Task> action, string expected)
        {
            // Empties the queue so an alert left by an earlier test cannot match.
            while (Alerts.TryDequeue(out _)) { }
            await action();
            string alert = null;
            await Until(() => (alert = Alerts.FirstOrDefault(a => a.Contains(expected))) != null);
            return alert;
        }

        /// <summary>
        /// Looks the view up by x:Name on the main thread; a missing page or view throws, which
        /// Until retries.
        /// </summary>
        public static Task<bool> Visible(string name) => Launcher.OnMainThread(() => Launcher.MainPage.FindByName<VisualElement>(name).IsVisible);

        public void Dispose()
        {
            // Only the server process is stopped; the temporary folder is left in place.
            server.Kill();
        }
    }

    /// <summary>
    /// All classes marked Collection("App") share this one AppFixture, and xUnit runs a
    /// collection's tests one at a time, which lets tests change environment variables briefly.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
