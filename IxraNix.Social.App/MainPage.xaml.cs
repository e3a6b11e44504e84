/*
 * Hosts a web application in a WebView and acts as its native bridge. The page sends
 * semicolon-separated strings through RegisterAction into JavaScriptInvoke, which switches on the
 * first field on the main thread and answers by evaluating JavaScript callbacks whose arguments
 * pass through EscaparJs. A one-shot 60-second timer started by Cargar acts as a connection
 * watchdog: it ends the process if the page never loaded or no longer shows an expected marker
 * text, and re-arms itself otherwise. Static fields hold the server URL and the JavaScript
 * callback names for pending photo captures and QR scans.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using RalvaVik;
using IxraNix.Neg;
using IxraNix.Neg.Social;
using IxraNix.Social.App.ServiceLayer;
using Plugin.Messaging;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxraNix.Social.App
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Set by Cargar and reused as the prefix for relative PDF paths and in the connection
        /// alerts.
        /// </summary>
        static string baseURL = "";
        /// <summary>
        /// One-shot watchdog timer, replaced on each Cargar and re-armed by tmr_Tick only after a
        /// successful check.
        /// </summary>
        Timer tmr;

        /// <summary>
        /// Name of the JavaScript function that receives a captured photo; a new CapturarFoto
        /// request overwrites it.
        /// </summary>
        static string capturarFotoCallback = "";

        Timer tmrQR;
        ScannerPage scanPage;
        /// <summary>
        /// Name of the JavaScript function that receives a scanned code, read by QRScan_Result and
        /// QRScan_Stop.
        /// </summary>
        static string qrCallBack = "";

        bool _loaded = false;
        /// <summary>
        /// Setting true hides the loading overlay on the main thread; setting false does not show
        /// it, so Cargar writes the backing field directly.
        /// </summary>
        bool loaded
        {
            get { return _loaded; }
            set
            {
                _loaded = value;
                if (_loaded)
                    this.Dispatcher.BeginInvokeOnMainThread(async () => { grdCargando.IsVisible = false; });
            }
        }

        /// <summary>
        /// Handlers are attached before Cargar so the first navigation and the first bridge call
        /// are observed.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            webView.Navigating += WebView_Navigating;
            webView.Navigated += WebView_Navigated;
            webView.RegisterAction(JavaScriptInvoke);
            Cargar();
        }

        void Cargar()
        {
            // The WebView stays hidden until the page's first bridge call, and resetting _loaded
            // makes the watchdog treat a reload as not yet connected.
            this.Dispatcher.BeginInvokeOnMainThread(async () =>
            {
                webView.IsVisible = false;
                grdCargando.IsVisible = true;
                _loaded = false;
            });
            if (Device.RuntimePlatform == Device.iOS)
            {
                grdRoot.Margin = new Thickness(0, -48, 0, 0);
                grdMain.Margin = new Thickness(0, 96, 0, 0);
            }

            // The environment variable overrides the default server, and the same URL goes to
            // ServiceLayerApp so native calls reach the same server.
            string url = Environment.GetEnvironmentVariable("SOCIALKINDER_URL") ?? "https://server.example:9002/";
            baseURL = url;
            ServiceLayerApp.ServerUrl = url;
            // The 14-digit yyyyMMddHHmmss timestamp makes each load URL different, so a reload is
            // not served from cache.
            webView.Navigate(url + "?noCache=" + DateTime.Now.ToString("yyyyMMddHHmmss"));

            // Disposing the old timer keeps a ReiniciarApp reload from leaving two watchdogs
            // running.
            if (tmr != null)
            {
                tmr.Dispose();
                tmr = null;
            }
            // Due time 60000 ms with an infinite period: the callback fires once, a minute from
            // now.
            tmr = new Timer(tmr_Tick, null, 60000, Timeout.Infinite);
        }

        void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the alert and the script evaluation are marshalled to
        /// the main thread.
        /// </summary>
        async void tmr_Tick(object state)
        {
            this.Dispatcher.BeginInvokeOnMainThread(async () =>
            {
                if (!loaded)
                {
                    await DisplayAlert("SocialKinder", "No se ha podido conectar con el servidor.\r\nCompruebe que dispone de conexión a Internet.\r\n" + baseURL, "Salir");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                else
                {
                    // Reads the HTML of the page's divCopyright element through jQuery; a null or
                    // empty result, or one without the marker text, means the expected page is no
                    // longer running.
                    string wsTest = await webView.EvaluateJavaScriptAsync("$('#divCopyright').html();");
                    if (string.IsNullOrEmpty(wsTest) || !wsTest.Contains("Renvadex"))
                    {
                        await DisplayAlert("SocialKinder", "Se ha perdido la conexión con el servidor.\r\nCompruebe que dispone de conexión a Internet.\r\n" + baseURL, "Salir");
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                    else
                    {
                        // Re-arming only on success repeats the check every minute while the
                        // connection holds.
                        tmr.Change(60000, Timeout.Infinite);
                    }
                }
            });
        }

        /// <summary>
        /// Only a successful navigation marks the page loaded; a failed one leaves it false, so the
        /// watchdog alert fires.
        /// </summary>
        void WebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            if (e.Result == WebNavigationResult.Success)
                loaded = true;
        }

        /// <summary>
        /// Any call from the page, even an empty one, proves the page is running: the WebView is
        /// shown and loaded is set.
        /// </summary>
        async void JavaScriptInvoke(string data)
        {
            try
            {
                if (!webView.IsVisible)
                    this.Dispatcher.BeginInvokeOnMainThread(async () =>
                        {
                            webView.IsVisible = true;
                        });

                loaded = true;

                if (String.IsNullOrEmpty(data))
                    return;

                // Field 0 is the command and field 1 defaults to ""; later fields are indexed
                // directly, so a command with too few fields throws inside the inner try and is
                // reported as an alert.
                string[] partes = data.Split(';');
                string command = partes[0];
                string parametros = "";
                if (partes.Length > 1)
                    parametros = partes[1];


                // The switch runs in a dispatched lambda, so its exceptions never reach the outer
                // catch and need the inner one.
                this.Dispatcher.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        switch (command)
                        {
                            case "Version":
                                webView.EvaluateJavaScriptAsync("Version_Completed('" + ObtenerVersion() + "');"); break;

                            case "Mensaje":
                                DisplayAlert("SocialKinder", parametros, "OK");
                                break;

                            case "RegistrarSesion":
                                // Expects "RegistrarSesion;<centre>;<session>", both converted
                                // with GTools.ToGuid.
                                ServiceLayerApp.IdCentro = GTools.ToGuid(partes[1]);
                                ServiceLayerApp.IdSesion = GTools.ToGuid(partes[2]);
                                break;

                            case "ReiniciarApp":
                                Cargar();
                                break;

                            case "ZoomImagen":
                                // Searches the whole message and decodes everything after the
                                // 8-character ";base64," marker, e.g.
                                // "ZoomImagen;data:image/png;base64,AAAA" decodes "AAAA"; no match
                                // leaves the overlay closed.
                                int posicion = data.IndexOf(";base64,");
                                if (posicion > 0)
                                {
                                    byte[] imageBytes = Convert.FromBase64String(data.Substring(posicion + 8));
                                    System.IO.MemoryStream imageStream = new System.IO.MemoryStream(imageBytes);
                                    // The factory returns the same stream instance captured here
                                    // each time it is called.
                                    imgZoom.Source = ImageSource.FromStream(() => { return imageStream; });
                                    grdZoom.IsVisible = true;
                                }
                                break;

                            case "CapturarFoto":
                                capturarFotoCallback = parametros;
                                camFoto.Capturar(CapturarFoto_Completed);
                                break;

                            case "ObtenerConfiguracion":
                                ConfigAppSocial configLocal = ServiceLayerApp.ConfiguracionLocal_Obtener();
                                GTools.Serializar(configLocal);
                                // Only the token of the local configuration goes back to the page.
                                webView.EvaluateJavaScriptAsync("ObtenerConfiguracion_Completed('" + EscaparJs(configLocal.Token) + "');");
                                break;

                            case "Registrar":
                                ConfigAppSocial configLocal2 = ServiceLayerApp.ConfiguracionLocal_RegistrarToken(parametros);
                                // A null configuration or an empty token both end in
                                // Registrar_Error.
                                if (configLocal2 != null && !string.IsNullOrEmpty(configLocal2.Token))
                                    webView.EvaluateJavaScriptAsync("Registrar_Completed('" + EscaparJs(configLocal2.Token) + "');");
                                else
                                    webView.EvaluateJavaScriptAsync("Registrar_Error();");
                                break;

                            case "CerrarSesion":
                                ServiceLayerApp.CerrarSesion();
                                webView.EvaluateJavaScriptAsync("CerrarSesion_Completed();");
                                break;

                            case "QRScan":
                                scanPage = new ScannerPage();
                                grdQR.Children.Clear();
                                grdQR.IsVisible = true;
                                grdQR.Children.Add(scanPage);
                                qrCallBack = parametros;
                                scanPage.Scan(QRScan_Result);
                                break;

                            case "GuardarCache":
                                // 15 is the 12 characters of "GuardarCache" plus three separators,
                                // so the payload is everything after the third field, semicolons
                                // included: "GuardarCache;a;b;x;y" gives offset 17 and data "x;y".
                                string cacheData = data.Substring(15 + partes[1].Length + partes[2].Length);
                                ServiceLayerApp.Cache_Guardar(parametros, partes[2], cacheData);
                                break;

                            case "RecuperarCache":
                                string resRecuperarCache = ServiceLayerApp.Cache_Recuperar(parametros, partes[2]);
                                // Fields are two cache keys and a callback name; the result is
                                // wrapped in double quotes, which EscaparJs escapes too.
                                string rp = String.Format("{0}(\"{1}\");", partes[3], EscaparJs(resRecuperarCache));
                                webView.EvaluateJavaScriptAsync(rp);
                                break;

                            case "BorrarCache":
                                ServiceLayerApp.Cache_Borrar();
                                break;

                            case "PhoneCall":
                                var phoneDialer = CrossMessaging.Current.PhoneDialer;
                                if (phoneDialer.CanMakePhoneCall)
                                {
                                    // Field 1 is the number and field 2 the name; nothing happens
                                    // when the device cannot dial.
                                    phoneDialer.MakePhoneCall(parametros, partes[2]);
                                }
                                break;

                            case "SendMail":
                                var emailMessenger = CrossMessaging.Current.EmailMessenger;
                                if (emailMessenger.CanSendEmail)
                                {
                                    // Field 1 is the recipient and field 2 the subject; no body is
                                    // passed.
                                    emailMessenger.SendEmail(parametros, partes[2], null);
                                }
                                break;

                            case "MostrarPDF":
                                // MostrarPDF takes a path relative to the server URL, while
                                // OpenFile takes a full URL.
                                string pdfUrl = baseURL + parametros;
                                DescargarYAbrir(pdfUrl);
                                break;

                            case "OpenFile":
                                DescargarYAbrir(parametros);
                                break;

                            case "OpenUrl":
                                // Awaits the browser launch, then asks the page to hide its
                                // loading indicator; OpenWeb neither awaits nor notifies.
                                await Browser.OpenAsync(parametros, BrowserLaunchMode.SystemPreferred);
                                webView.EvaluateJavaScriptAsync("HideCargandoLocal(2500);");
                                break;

                            case "OpenWeb":
                                Browser.OpenAsync(parametros, BrowserLaunchMode.SystemPreferred);
                                break;

                            case "DownloadFile":
                                // Builds a timestamped .png name for the image saved to the
                                // gallery.
                                string fileName = string.Format("SocialKinder_{0}.png", DateTime.Now.ToString("yyyyMMddmmssffff"));
                                DescargarEnGaleria(fileName, parametros);
                                break;
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Shows both the message and the stack trace to the user.
                        DisplayAlert("SocialKinder", "ERROR: " + ex1.Message + ex1.StackTrace, "OK");
                    }
                });
            }
            catch (Exception ex)
            {
                DisplayAlert("SocialKinder", "ERROR: " + ex.Message + ex.StackTrace, "OK");
            }
        }

        /// <summary>
        /// Closes the zoom overlay first, otherwise lets the page handle Back through Main.Atras;
        /// returning true always suppresses the default back action.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (grdZoom.IsVisible)
                grdZoom.IsVisible = false;
            else
                webView.EvaluateJavaScriptAsync("Main.Atras()");
            return true;
        }

        /// <summary>
        /// Calls the stored callback with the photo data and name, each escaped and single-quoted.
        /// </summary>
        void CapturarFoto_Completed(string data, string name)
        {
            string res = String.Format("{0}('{1}', '{2}');", capturarFotoCallback, EscaparJs(data), EscaparJs(name));
            webView.EvaluateJavaScriptAsync(res);
        }


        public string ObtenerVersion()
        {
            try
            {
                string version = "-.-.-";
                string fileVersion =
                    Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string[] partesV = fileVersion.Split('.');
                if (partesV.Length < 3)
                    version = fileVersion;
                else
                    version = string.Format("{0}.{1}.{2}", partesV[0], partesV[1], partesV[2]);

                return version;
            }
            catch (Exception)
            {
                return "---";
            }
        }

        /// <summary>
        /// Backslashes are escaped first so the backslashes added afterwards are not doubled; e.g.
        /// it's becomes it\'s, line breaks become \r and \n, and U+2028/U+2029 are escaped; null
        /// yields "".
        /// </summary>
        static string EscaparJs(string valor)
        {
            if (valor == null)
                return "";
            return valor.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"")
                .Replace("\r", "\\r").Replace("\n", "\\n")
                .Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029");
        }

        /// <summary>
        /// Removes the scanner overlay and releases the page, then reports only a non-empty code,
        /// so a cancelled scan calls no callback.
        /// </summary>
        void QRScan_Result(string code)
        {
            this.Dispatcher.BeginInvokeOnMainThread(async () =>
            {
                grdQR.IsVisible = false;
                grdQR.Children.Clear();
                scanPage = null;

                if (!String.IsNullOrEmpty(code))
                {
                    string res = String.Format("{0}('{1}');", qrCallBack, EscaparJs(code));
                    webView.EvaluateJavaScriptAsync(res);
                }
            });
        }

        /// <summary>
        /// Reports the code carried in state through the same callback, without closing the scanner
        /// overlay.
        /// </summary>
        void QRScan_Stop(object state)
        {
            this.Dispatcher.BeginInvokeOnMainThread(async () =>
            {
                string code = state.ToStringNoNull();
                if (!String.IsNullOrEmpty(code))
                {
                    string res = String.Format("{0}('{1}');", qrCallBack, EscaparJs(code));
                    webView.EvaluateJavaScriptAsync(res);
                }
            });
        }

        void Button_Clicked(object sender, EventArgs e)
        {
        }

        void btnCerrarZoom_Clicked(object sender, EventArgs e)
        {
            grdZoom.IsVisible = false;
        }

        /// <summary>
        /// On failure shows ServiceLayerApp.UltimoError; either way the page is told to hide its
        /// loading indicator.
        /// </summary>
        void DescargarYAbrir(string url)
        {
            if (!ServiceLayerApp.Ficheros_DescargarYAbrir(url, ""))
            {
                this.Dispatcher.BeginInvokeOnMainThread(async () =>
                {
                    DisplayAlert("SocialKinder", ServiceLayerApp.UltimoError, "OK");
                });
            }

            webView.EvaluateJavaScriptAsync("HideCargandoLocal(2500);");
        }

        /// <summary>
        /// Same pattern as DescargarYAbrir, for a file saved under the given name in the gallery.
        /// </summary>
        void DescargarEnGaleria(string nombre, string url)
        {
            if (!ServiceLayerApp.Ficheros_DescargarEnGaleria(nombre, url))
            {
                this.Dispatcher.BeginInvokeOnMainThread(async () =>
                {
                    DisplayAlert("SocialKinder", ServiceLayerApp.UltimoError, "OK");
                });
            }

            webView.EvaluateJavaScriptAsync("HideCargandoLocal(2500);");
        }
    }
}
