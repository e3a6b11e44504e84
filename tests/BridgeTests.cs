using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using IxraNix.Device;
using IxraNix.Neg.Social;
using IxraNix.Social.App.ServiceLayer;
using RalvaVik;
using Xamarin.Forms;
using Xunit;

namespace IxraNix.Tests
{
    /// <summary>
    /// The native functions the page calls, each started from the page as its user would.
    /// </summary>
    [Collection("App")]
    public class BridgeTests
    {
        readonly AppFixture app;

        public BridgeTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// The app's saved configuration, read back as a ConfigAppSocial.
        /// </summary>
        string Estado => Path.Combine(app.AppData, "Estado.dat");

        /// <summary>
        /// Returns the first intent with that action recorded after index before, so intents from
        /// earlier tests cannot match.
        /// </summary>
        static async Task<Android.Content.Intent> NextIntent(int before, string action)
        {
            Android.Content.Intent intent = null;
            await AppFixture.Until(() => (intent = Android.Device.Intents.Skip(before).FirstOrDefault(i => i.Action == action)) != null);
            return intent;
        }

        [Fact]
        public async Task RegistrarSesion_keeps_the_centre_and_session_for_the_image_requests()
        {
            Guid centro = Guid.NewGuid(), sesion = Guid.NewGuid(), imagen = Guid.NewGuid();
            await AppFixture.Send("RegistrarSesion;" + centro + ";" + sesion);
            // Send without an expected line does not wait, so the ids are polled.
            await AppFixture.Until(() => ServiceLayerApp.IdCentro == centro && ServiceLayerApp.IdSesion == sesion);

            byte[] datos = ServiceLayerApp.Imagen_ObtenerDesdeServidor(imagen.ToString());
            // http.server serves the file by its path and ignores the query, so the bytes must
            // equal that file.
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppFixture.Root, "stubs", "web", "Tools", "CargarImagenBin")), datos);
            // The id in the request is the image, centre and session joined with x, e.g. imagen x
            // centro x sesion as three Guids in that order.
            await AppFixture.Until(() => app.Requests.Any(r => r.Contains("/Tools/CargarImagenBin?id=" + imagen + "x" + centro + "x" + sesion)));
        }

        [Fact]
        public async Task RegistrarSesion_with_ids_that_are_no_guid_leaves_them_empty()
        {
            // Real ids are set first, so the later check for Guid.Empty proves a reset rather than
            // a default value.
            await AppFixture.Send("RegistrarSesion;" + Guid.NewGuid() + ";" + Guid.NewGuid());
            await AppFixture.Until(() => ServiceLayerApp.IdCentro != Guid.Empty);
            await AppFixture.Send("RegistrarSesion;centro;sesion");
            await AppFixture.Until(() => ServiceLayerApp.IdCentro == Guid.Empty && ServiceLayerApp.IdSesion == Guid.Empty);
        }

        [Fact]
        public async Task ReiniciarApp_loads_the_web_app_again()
        {
            // The marker exists only in the current page; "undefinedfunction" means the page was
            // loaded again and its bridge is back.
            await Launcher.RunJavaScript("window.antes = true");
            await AppFixture.Send("ReiniciarApp");
            await AppFixture.Until(async () => await Launcher.RunJavaScript("typeof antes + typeof invokeCSharpAction") == "\"undefinedfunction\"");
            Assert.Matches(Regex.Escape(app.Url) + @"\?noCache=\d{14}", await Launcher.RunJavaScript("location.href"));
            await AppFixture.Send("Version", "Version_Completed");
        }

        [Fact]
        public async Task ZoomImagen_shows_the_image_and_back_or_the_X_closes_it()
        {
            // The image travels as a data URL with base64 PNG bytes.
            string png = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(AppFixture.Root, "stubs", "web", "docs", "foto.png")));
            await AppFixture.Send("ZoomImagen;data:image/png;base64," + png);
            await AppFixture.Until(() => AppFixture.Visible("grdZoom"));
            Assert.NotNull(await Launcher.OnMainThread(() => Launcher.MainPage.FindByName<Image>("imgZoom").Source));

            int before = (await AppFixture.Log()).Length;
            // Back while the zoom is shown must close the zoom and must not reach the page's
            // Main.Atras.
            Launcher.Back();
            await AppFixture.Until(async () => !await AppFixture.Visible("grdZoom"));
            Assert.DoesNotContain("Main.Atras()", (await AppFixture.Log()).Skip(before));

            await AppFixture.Send("ZoomImagen;data:image/png;base64," + png);
            await AppFixture.Until(() => AppFixture.Visible("grdZoom"));
            // Tap is true only if a button with that name was found and clicked.
            Assert.True(await Launcher.Tap("btnCerrarZoom"));
            await AppFixture.Until(async () => !await AppFixture.Visible("grdZoom"));
        }

        [Fact]
        public async Task CapturarFoto_hands_the_page_the_picture_and_its_name()
        {
            // The word after the semicolon names the page function that receives a data URL and a
            // name of the form IMG_digits_digits.
            string line = await AppFixture.Send("CapturarFoto;FotoCapturada", "FotoCapturada");
            var match = Regex.Match(line, @"^FotoCapturada\(""data:image/jpg;base64,([^""]+)"", ""(IMG_\d+_\d+)""\)$");
            Assert.True(match.Success, line);
            // The camera's picture must come through byte for byte.
            Assert.Equal(File.ReadAllBytes(AppFixture.QrPicture), Convert.FromBase64String(match.Groups[1].Value));
        }

        [Fact]
        public async Task CapturarFoto_with_no_camera_shows_the_camera_error()
        {
            Environment.SetEnvironmentVariable("CAMERA_IMAGE", null);
            try
            {
                await app.Alert(() => AppFixture.Send("CapturarFoto;FotoCapturada"), "Error al inicializar la cámara");
            }
            finally
            {
                Environment.SetEnvironmentVariable("CAMERA_IMAGE", AppFixture.QrPicture);
            }
        }

        [Fact]
        public async Task Configuration_is_created_registered_and_cleared()
        {
            await AppFixture.Send("ObtenerConfiguracion", "ObtenerConfiguracion_Completed");
            var creada = GTools.Deserializar<ConfigAppSocial>(File.ReadAllText(Estado));
            Assert.NotEqual(Guid.Empty, creada.DeviceId);

            // The apostrophe checks the quoting in the JavaScript call: the token comes back
            // unchanged inside double quotes.
            Assert.Equal("Registrar_Completed(\"tok'123\")", await AppFixture.Send("Registrar;tok'123", "Registrar_Completed"));
            var registrada = GTools.Deserializar<ConfigAppSocial>(File.ReadAllText(Estado));
            Assert.Equal("tok'123", registrada.Token);
            // Registering keeps the DeviceId that was created first.
            Assert.Equal(creada.DeviceId, registrada.DeviceId);
            Assert.Equal("ObtenerConfiguracion_Completed(\"tok'123\")", await AppFixture.Send("ObtenerConfiguracion", "ObtenerConfiguracion_Completed"));

            await AppFixture.Send("CerrarSesion", "CerrarSesion_Completed");
            // Closing the session leaves an empty token, not a missing one.
            Assert.Equal("", GTools.Deserializar<ConfigAppSocial>(File.ReadAllText(Estado)).Token);
        }

        [Fact]
        public async Task Registrar_with_an_empty_token_gives_Registrar_Error()
        {
            await AppFixture.Send("Registrar;", "Registrar_Error()");
        }

        [Fact]
        public async Task QRScan_hands_the_page_the_code_the_camera_sees()
        {
            Assert.Equal("QRLeido(\"https://escuela.example/alumno/42\")", await AppFixture.Send("QRScan;QRLeido", "QRLeido"));
            // After a read the scanner grid is hidden again.
            await AppFixture.Until(async () => !await AppFixture.Visible("grdQR"));

            // A scanner that has read a code reads again when asked to scan once more.
            var scanner = await Launcher.OnMainThread(() => new IxraNix.Social.App.ScannerPage());
            foreach (int vez in new[] { 1, 2 })
            {
                var leido = new TaskCompletionSource<string>();
                // The lambda returns vez only because OnMainThread needs a result.
                await Launcher.OnMainThread(() => { scanner.Scan(leido.SetResult); return vez; });
                Assert.Equal("https://escuela.example/alumno/42", await leido.Task.WaitAsync(TimeSpan.FromSeconds(20)));
            }
        }

        [Fact]
        public async Task QRScan_cancelled_closes_the_scanner_with_no_callback()
        {
            // With no picture the scanner never reads, so only Cancel can close it.
            Environment.SetEnvironmentVariable("CAMERA_IMAGE", null);
            try
            {
                int before = (await AppFixture.Log()).Length;
                await AppFixture.Send("QRScan;QRLeido");
                await AppFixture.Until(() => AppFixture.Visible("grdQR"));
                // Retries until the scanner's Cancel button is on the page.
                await AppFixture.Until(() => Launcher.Tap("btnCancelar"));
                await AppFixture.Until(async () => !await AppFixture.Visible("grdQR"));
                // One more round trip lets the log catch up before checking that no QRLeido came.
                await AppFixture.Send("Version", "Version_Completed");
                Assert.DoesNotContain((await AppFixture.Log()).Skip(before), l => l.StartsWith("QRLeido"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("CAMERA_IMAGE", AppFixture.QrPicture);
            }
        }

        [Fact]
        public async Task Cache_keeps_data_with_semicolons_for_its_version_and_is_erased()
        {
            // After the name and version 7, the rest, semicolons and quotes included, is the data:
            // lunes;martes;"miércoles" goes to Cache_menu.dat.
            await AppFixture.Send("GuardarCache;menu;7;lunes;martes;\"miércoles\"");
            string ver = Path.Combine(app.AppData, "Cache_menu.ver"), dat = Path.Combine(app.AppData, "Cache_menu.dat");
            await AppFixture.Until(() => File.Exists(dat));
            Assert.Equal("lunes;martes;\"miércoles\"", File.ReadAllText(dat));

            // The matching version returns the data with quotes escaped for the JavaScript string;
            // version 8 gets an empty string.
            Assert.Equal("CacheRecuperada(\"lunes;martes;\\\"miércoles\\\"\")", await AppFixture.Send("RecuperarCache;menu;7;CacheRecuperada", "CacheRecuperada"));
            Assert.Equal("CacheRecuperada(\"\")", await AppFixture.Send("RecuperarCache;menu;8;CacheRecuperada", "CacheRecuperada"));

            // A token is registered first to show that BorrarCache removes the cache files but
            // keeps the configuration.
            await AppFixture.Send("Registrar;sigue", "Registrar_Completed");
            await AppFixture.Send("BorrarCache");
            await AppFixture.Until(() => !File.Exists(ver) && !File.Exists(dat));
            Assert.Equal("ObtenerConfiguracion_Completed(\"sigue\")", await AppFixture.Send("ObtenerConfiguracion", "ObtenerConfiguracion_Completed"));
        }

        [Fact]
        public async Task PhoneCall_and_SendMail_hand_the_device_a_dial_and_a_mail_intent()
        {
            int before = Android.Device.Intents.Count;
            await AppFixture.Send("PhoneCall;976 000 000;Escuela");
            // Spaces in the number are escaped as %20.
            Assert.Equal("tel:976%20000%20000", (await NextIntent(before, Android.Content.Intent.ActionDial)).Data.ToString());

            await AppFixture.Send("SendMail;secretaria@escuela.example;Excursión");
            // The accented subject is escaped as UTF-8 bytes: ó becomes %C3%B3. The same before
            // serves both lookups since the actions differ.
            Assert.StartsWith("mailto:secretaria@escuela.example?subject=Excursi%C3%B3n", (await NextIntent(before, Android.Content.Intent.ActionSendto)).Data.ToString());
        }

        [Fact]
        public async Task MostrarPDF_and_OpenFile_download_the_file_and_open_it_by_its_type()
        {
            int before = Android.Device.Intents.Count;
            // HideCargandoLocal(2500) in the log marks the end of the download; the file goes to
            // Documents under HOME.
            await AppFixture.Send("MostrarPDF;docs/circular.pdf", "HideCargandoLocal(2500)");
            string pdf = Path.Combine(app.Folder, "data", "Documents", "circular.pdf");
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppFixture.Root, "stubs", "web", "docs", "circular.pdf")), File.ReadAllBytes(pdf));
            var view = await NextIntent(before, Android.Content.Intent.ActionView);
            // The file is offered through the file provider as its address followed by the file's
            // absolute path, and its type comes from the extension.
            Assert.Equal("content://com.ixranix.social.fileprovider" + pdf, view.Data.ToString());
            Assert.Equal("application/pdf", view.Type);

            before = Android.Device.Intents.Count;
            // The query string is dropped from the saved name, leaving foto.png.
            await AppFixture.Send("OpenFile;" + app.Url + "docs/foto.png?v=2", "HideCargandoLocal(2500)");
            Assert.True(File.Exists(Path.Combine(app.Folder, "data", "Documents", "foto.png")));
            Assert.Equal("image/png", (await NextIntent(before, Android.Content.Intent.ActionView)).Type);
        }

        [Fact]
        public async Task OpenFile_of_a_url_that_is_not_there_shows_the_error()
        {
            // The server's 404 text is part of the alert.
            await app.Alert(() => AppFixture.Send("OpenFile;" + app.Url + "docs/no-esta.pdf"), "Ha ocurrido una error al intentar descargar el fichero: The remote server returned an error: (404)");
        }

        [Fact]
        public async Task OpenUrl_and_OpenWeb_reach_the_system_browser()
        {
            int before = Android.Device.Intents.Count;
            // Both functions end in a view intent whose data is the address unchanged.
            await AppFixture.Send("OpenUrl;" + app.Url, "HideCargandoLocal(2500)");
            Assert.Equal(app.Url, (await NextIntent(before, Android.Content.Intent.ActionView)).Data.ToString());

            before = Android.Device.Intents.Count;
            await AppFixture.Send("OpenWeb;https://escuela.example/");
            Assert.Equal("https://escuela.example/", (await NextIntent(before, Android.Content.Intent.ActionView)).Data.ToString());
        }

        [Fact]
        public async Task DownloadFile_saves_the_image_in_Pictures_and_asks_the_media_scanner()
        {
            int before = Android.Device.Intents.Count;
            await AppFixture.Send("DownloadFile;" + app.Url + "docs/foto.png", "HideCargandoLocal(2500)");
            var scan = await NextIntent(before, Android.Content.Intent.ActionMediaScannerScanFile);
            string path = scan.Data.ToString().Substring("file://".Length);
            Assert.Matches(@"storage/Pictures/SocialKinder_\d{16}\.png$", path);
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppFixture.Root, "stubs", "web", "docs", "foto.png")), File.ReadAllBytes(path));
        }
    }
}
