// Stand-in for Android.Webkit's WebView: Debian's Chromium, headless, driven through PuppeteerSharp.
// No browser is ever downloaded.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using PuppeteerSharp;

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JavascriptInterfaceAttribute : Attribute
    {
    }

    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public enum ClientError { Connect = -6 }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }

    public class WebView : Java.Lang.Object
    {
        /// <summary>
        /// The page's calls to the app run in order on one thread of their own, as on the device.
        /// </summary>
        static readonly BlockingCollection<Action> bridge = new BlockingCollection<Action>();

        WebViewClient client = new WebViewClient();
        Task<IPage> ready;

        static WebView()
        {
            new Thread(() =>
            {
                foreach (var call in bridge.GetConsumingEnumerable())
                {
                    try { call(); }
                    catch (Exception ex) { Console.WriteLine("JavaBridge: " + ex); }
                }
            }) { IsBackground = true, Name = "JavaBridge" }.Start();
        }

        public WebView(Android.Content.Context context)
        {
            ready = Abrir();
        }

        static async Task<IPage> Abrir()
        {
            string profile = Path.Combine(Path.GetTempPath(), "webview-" + Guid.NewGuid().ToString("N"));
            var browser = await Puppeteer.LaunchAsync(new LaunchOptions
            {
                Headless = true,
                Pipe = true,
                ExecutablePath = "/usr/bin/chromium",
                UserDataDir = profile,
                Args = new[] { "--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run", "--disable-background-networking",
                    "--disable-component-update", "--disable-sync" }
            });
            var page = (await browser.PagesAsync()).FirstOrDefault() ?? await browser.NewPageAsync();
            page.Console += (sender, e) => Console.WriteLine("console: " + e.Message.Text);
            return page;
        }

        public void SetWebViewClient(WebViewClient webViewClient)
        {
            client = webViewClient;
        }

        public void LoadUrl(string url)
        {
            _ = Cargar(url);
        }

        async Task Cargar(string url)
        {
            try
            {
                var page = await ready;
                await page.GoToAsync(url);
                Device.Post(() => client.OnPageFinished(this, url));
            }
            catch (Exception ex)
            {
                Console.WriteLine("webview: " + url + ": " + ex.Message);
                // As on the device, a page that cannot be loaded reports its error, then finishes.
                Device.Post(() =>
                {
                    // Every failure is reported as ClientError.Connect here, whereas Android
                    // passes the code that matches the error.
                    client.OnReceivedError(this, ClientError.Connect, ex.Message, url);
                    client.OnPageFinished(this, url);
                });
            }
        }

        /// <summary>
        /// Each [Export] method of obj becomes name.method in every page the view loads. The page's
        /// call returns at once; the method runs on the bridge's thread.
        /// </summary>
        public void AddJavascriptInterface(Java.Lang.Object obj, string name)
        {
            var previous = ready;
            ready = Exponer(previous, obj, name);
        }

        static async Task<IPage> Exponer(Task<IPage> previous, Java.Lang.Object obj, string name)
        {
            var page = await previous;
            string script = "window." + name + " = window." + name + " || {};";
            foreach (var method in obj.GetType().GetMethods())
            {
                var export = method.GetCustomAttribute<Java.Interop.ExportAttribute>();
                if (export == null)
                    continue;
                string binding = name + "_" + export.Name;
                await page.ExposeFunctionAsync<string, object>(binding, data =>
                {
                    // The page's call gets null at once, and the method runs later on the bridge
                    // thread. On Android the page waits for the method and receives its return
                    // value.
                    bridge.Add(() => method.Invoke(obj, new object[] { data }));
                    return null;
                });
                script += name + "." + export.Name + " = function (data) { window." + binding + "(data); };";
            }
            await page.EvaluateExpressionOnNewDocumentAsync(script);
            return page;
        }

        /// <summary>
        /// Hands the callback the script's result as JSON text, "null" when it throws or gives nothing.
        /// </summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            _ = Evaluar(script, resultCallback);
        }

        async Task Evaluar(string script, IValueCallback resultCallback)
        {
            string json = "null";
            try
            {
                var page = await ready;
                JsonElement? result = await page.EvaluateExpressionAsync<JsonElement?>(script);
                if (result.HasValue && result.Value.ValueKind != JsonValueKind.Undefined)
                    json = result.Value.GetRawText();
            }
            catch (Exception ex)
            {
                Console.WriteLine("webview: " + ex.Message);
            }
            // The callback runs on whatever thread finished the evaluation, not through
            // Device.Post, whereas Android calls it on the UI thread.
            resultCallback?.OnReceiveValue(new Java.Lang.String(json));
        }
    }
}

namespace Java.Lang
{
    public class String : Object
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString() => value;
    }
}
