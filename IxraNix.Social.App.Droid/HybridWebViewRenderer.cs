/*
 * Connects a Xamarin.Forms HybridWebView to Android's WebView. When the renderer gets a new
 * element, it installs a client that defines invokeCSharpAction in every finished page, and it
 * registers a JSBridge under the name jsBridge. A page call then goes through invokeCSharpAction,
 * jsBridge.invokeAction, JSBridge.InvokeAction and finally the element's InvokeAction, so the name
 * in the script and the name given to AddJavascriptInterface must match. The bridge holds its
 * renderer weakly and drops calls once the renderer is gone or has no element.
 */
using System;
using Android.Content;
using Android.Webkit;
using IxraNix.Social.App;
using IxraNix.Social.App.Droid;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(HybridWebView), typeof(HybridWebViewRenderer))]
namespace IxraNix.Social.App.Droid
{
    /// <summary>
    /// Joins the page to HybridWebView: the page's invokeCSharpAction(data) reaches InvokeAction.
    /// </summary>
    public class HybridWebViewRenderer : WebViewRenderer
    {
        const string JavascriptFunction = "function invokeCSharpAction(data){jsBridge.invokeAction(data);}";

        public HybridWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                ((HybridWebView)e.OldElement).Cleanup();
            }
            if (e.NewElement != null)
            {
                // Loading a page discards script definitions, so the function is injected each
                // time a page finishes rather than once here.
                Control.SetWebViewClient(new JavascriptWebViewClient(this, JavascriptFunction));
                Control.AddJavascriptInterface(new JSBridge(this), "jsBridge");
            }
        }
    }

    /// <summary>
    /// Keeps the Forms client's work (Navigated) and defines invokeCSharpAction in each loaded page.
    /// </summary>
    public class JavascriptWebViewClient : FormsWebViewClient
    {
        readonly string javascript;

        public JavascriptWebViewClient(HybridWebViewRenderer renderer, string javascript) : base(renderer)
        {
            this.javascript = javascript;
        }

        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);
            view.EvaluateJavascript(javascript, null);
        }
    }

    public class JSBridge : Java.Lang.Object
    {
        readonly WeakReference<HybridWebViewRenderer> hybridWebViewRenderer;

        public JSBridge(HybridWebViewRenderer hybridRenderer)
        {
            hybridWebViewRenderer = new WeakReference<HybridWebViewRenderer>(hybridRenderer);
        }

        [JavascriptInterface]
        [Export("invokeAction")]
        public void InvokeAction(string data)
        {
            // Android runs interface methods on a background thread, so the element's InvokeAction
            // is reached off the UI thread.
            if (hybridWebViewRenderer.TryGetTarget(out HybridWebViewRenderer hybridRenderer) && hybridRenderer.Element != null)
            {
                ((HybridWebView)hybridRenderer.Element).InvokeAction(data);
            }
        }
    }
}
