/*
 * A WebView that holds one string callback and two bindable string properties, SourceUrl and Uri.
 * Callers register a callback with RegisterAction, deliver strings to it through InvokeAction and
 * drop it with Cleanup. Navigate loads a URL and also records it in SourceUrl.
 */
using System;
using Xamarin.Forms;

namespace IxraNix.Social.App
{
    public class HybridWebView : WebView
    {
        /// <summary>
        /// Only one callback is held; registering again replaces the previous one.
        /// </summary>
        Action<string> action;

        public static readonly BindableProperty SourceUrlProperty = BindableProperty.Create(
            propertyName: "SourceUrl",
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public static readonly BindableProperty UriProperty = BindableProperty.Create(
            propertyName: "Uri",
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public string SourceUrl
        {
            get { return (string)GetValue(SourceUrlProperty); }
            set { SetValue(SourceUrlProperty, value); }
        }

        public HybridWebView()
        {
            Navigated += HybridWebView_Navigated;
        }

        private void HybridWebView_Navigated(object sender, WebNavigatedEventArgs e) {
            
        }

        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public void RegisterAction(Action<string> callback)
        {
            action = callback;
        }

        public void Cleanup()
        {
            action = null;
        }

        public void InvokeAction(string data)
        {
            // Nothing happens for null data, before a callback is registered, or after Cleanup.
            if (data == null || action == null)
            {
                return;
            }
            action.Invoke(data);
        }

        public void Navigate(string url)
        {
            // Stores the address in the bindable property as well as loading it through Source.
            SourceUrl = url;
            Source = url;
        }
    }
}
