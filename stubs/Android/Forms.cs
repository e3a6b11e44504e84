// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init, the
// Forms activity, renderer registration and the WebView renderer. Nothing is drawn; alerts are
// printed and answered with their button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AWebView = Android.Webkit.WebView;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }

    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new AndroidPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            // Every alert is answered at once: with its accept button when it has one (result
            // true), otherwise with its cancel button (false). Xamarin.Forms on Android instead
            // shows a dialog and waits for the user's tap.
            if (!IsInitialized)
                MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Forms), Page.AlertSignalName, (page, alert) =>
                {
                    string button = alert.Accept ?? alert.Cancel;
                    Console.WriteLine("alert: " + alert.Title + ": " + alert.Message + " [" + button + "]");
                    alert.SetResult(alert.Accept != null);
                });
            IsInitialized = true;
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class AndroidPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !global::Android.Device.IsMainThread;

            /// <summary>
            /// Fixed at Light in this stub, whereas Xamarin.Forms on Android reports the device's
            /// light or dark setting.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public string RuntimePlatform => Device.Android;

            public void BeginInvokeOnMainThread(Action action) => global::Android.Device.Post(action);

            public Ticker CreateTicker() => new StillTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input)
            {
                using (var md5 = MD5.Create())
                    return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }

            public Color GetNamedColor(string name) => Color.Default;

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Large: return 22;
                    default: return 18;
                }
            }

            /// <summary>
            /// Every view measures 0 by 0 in this stub, unlike Xamarin.Forms, which measures the
            /// native view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(uri, cancellationToken);
                    return await response.Content.ReadAsStreamAsync();
                }
            }

            /// <summary>
            /// Throws in this stub, whereas Xamarin.Forms on Android returns an isolated storage
            /// store for the app.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

            public void OpenUriAction(Uri uri) => global::Android.App.Application.Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString())));

            public void QuitApplication() => System.Environment.Exit(0);

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => BeginInvokeOnMainThread(() =>
                {
                    if (!callback())
                        timer.Dispose();
                }), null, interval, interval);
            }
        }

        /// <summary>
        /// Animations do not run: nothing is drawn.
        /// </summary>
        class StillTicker : Ticker
        {
            protected override void DisableTimer()
            {
            }

            protected override void EnableTimer()
            {
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer : IRegisterable
    {
        VisualElement Element { get; }
        void SetElement(VisualElement element);
    }

    public static class Platform
    {
        static readonly Dictionary<VisualElement, IVisualElementRenderer> renderers = new Dictionary<VisualElement, IVisualElementRenderer>();

        public static IVisualElementRenderer GetRenderer(VisualElement element)
        {
            lock (renderers)
                return renderers.TryGetValue(element, out var renderer) ? renderer : null;
        }

        /// <summary>
        /// Only WebViews have renderers here: they are the one native view the app needs.
        /// </summary>
        internal static void CreateRenderers(Element root, Context context)
        {
            foreach (var element in Descendants(root).OfType<WebView>())
            {
                var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context) ?? new WebViewRenderer(context);
                lock (renderers)
                    renderers[element] = renderer;
                renderer.SetElement(element);
            }
        }

        /// <summary>
        /// The element and every element below it.
        /// </summary>
        public static IEnumerable<Element> Descendants(Element root)
        {
            yield return root;
            foreach (var child in ((IElementController)root).LogicalChildren)
                foreach (var element in Descendants(child))
                    yield return element;
        }
    }

    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        Application application;

        protected void LoadApplication(Application application)
        {
            this.application = application;
            var page = application.MainPage;
            typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .SetValue(page, true);
            // Renderers are made once, for the MainPage present at this call, so a MainPage set
            // later gets none here. Xamarin.Forms renders each new MainPage.
            Platform.CreateRenderers(page, this);
            application.SendStart();
        }

        public override void OnBackPressed()
        {
            if (application?.MainPage == null || !application.MainPage.SendBackButtonPressed())
                base.OnBackPressed();
        }
    }

    public class WebViewRenderer : IVisualElementRenderer
    {
        readonly Context context;

        public WebViewRenderer(Context context)
        {
            this.context = context;
        }

        public WebView Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AWebView Control { get; private set; }

        public void SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null)
            {
                old.PropertyChanged -= OnElementPropertyChanged;
                ((IWebViewController)old).EvaluateJavaScriptRequested -= OnEvaluateJavaScriptRequested;
            }
            Element = (WebView)element;
            if (Element != null && Control == null)
            {
                Control = new AWebView(context);
                Control.SetWebViewClient(new FormsWebViewClient(this));
            }
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
                ((IWebViewController)Element).EvaluateJavaScriptRequested += OnEvaluateJavaScriptRequested;
            }
            OnElementChanged(new ElementChangedEventArgs<WebView>(old, Element));
            if (Element != null)
                Load();
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
        }

        void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == WebView.SourceProperty.PropertyName)
                Load();
        }

        void Load()
        {
            // Only URL sources load in this stub. Xamarin.Forms also loads HtmlWebViewSource
            // content, which is ignored here.
            if (Element.Source is UrlWebViewSource source && !string.IsNullOrEmpty(source.Url))
                Control.LoadUrl(source.Url);
        }

        Task<string> OnEvaluateJavaScriptRequested(string script)
        {
            var result = new JavascriptResult();
            Control.EvaluateJavascript(script, result);
            return result.Task;
        }
    }

    /// <summary>
    /// The result of a script the WebView ran, as JSON text.
    /// </summary>
    public class JavascriptResult : Java.Lang.Object, global::Android.Webkit.IValueCallback
    {
        readonly TaskCompletionSource<string> result = new TaskCompletionSource<string>();

        public Task<string> Task => result.Task;

        public void OnReceiveValue(Java.Lang.Object value) => result.TrySetResult(value?.ToString());
    }

    public class FormsWebViewClient : global::Android.Webkit.WebViewClient
    {
        readonly WebViewRenderer renderer;
        WebNavigationResult navigationResult = WebNavigationResult.Success;

        public FormsWebViewClient(WebViewRenderer renderer)
        {
            this.renderer = renderer;
        }

        public override void OnPageFinished(AWebView view, string url)
        {
            if (renderer.Element == null)
                return;
            var source = new UrlWebViewSource { Url = url };
            ((IWebViewController)renderer.Element).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, navigationResult));
            navigationResult = WebNavigationResult.Success;
        }

        public override void OnReceivedError(AWebView view, global::Android.Webkit.ClientError errorCode, string description, string failingUrl)
        {
            navigationResult = WebNavigationResult.Failure;
        }
    }
}
