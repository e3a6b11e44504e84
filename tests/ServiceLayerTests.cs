/*
 * Tests of static helpers on ServiceLayerApp: a text cipher round trip, file-extension to MIME
 * type mapping, and image download against an unreachable server. The last test changes the static
 * ServerUrl, so the class joins the "App" collection, which xUnit does not run in parallel with
 * other tests in that collection.
 */
using IxraNix.Social.App.ServiceLayer;
using Xunit;

namespace IxraNix.Tests
{
    [Collection("App")]
    public class ServiceLayerTests
    {
        [Fact]
        public void Encriptar_and_Desencriptar_are_a_round_trip_with_the_key_repeated()
        {
            string texto = "Niño: Álvaro; token=1234567890";
            string cifrado = ServiceLayerApp.Encriptar(texto, "clave");
            Assert.NotEqual(texto, cifrado);
            Assert.Equal(texto, ServiceLayerApp.Desencriptar(cifrado, "clave"));
            // Decrypting with a different key must not give back the original text.
            Assert.NotEqual(texto, ServiceLayerApp.Desencriptar(cifrado, "otra"));
        }

        [Fact]
        public void GetMimeType_goes_by_the_last_extension_in_any_case()
        {
            // Only the last extension counts and case is ignored, so ".PDF" matches and
            // "foto.v2.jpeg" goes by "jpeg"; a name with no extension falls back to
            // application/octet-stream.
            Assert.Equal("application/pdf", ServiceLayerApp.GetMimeType("/docs/Circular.PDF"));
            Assert.Equal("image/jpeg", ServiceLayerApp.GetMimeType("foto.v2.jpeg"));
            Assert.Equal("application/vnd.ms-excel", ServiceLayerApp.GetMimeType("notas.xlsx"));
            Assert.Equal("application/octet-stream", ServiceLayerApp.GetMimeType("sin-extension"));
        }

        [Fact]
        public void Imagen_ObtenerDesdeServidor_gives_null_when_the_server_is_not_there()
        {
            string antes = ServiceLayerApp.ServerUrl;
            try
            {
                ServiceLayerApp.ServerUrl = "http://127.0.0.1:" + AppFixture.FreePort() + "/";
                // With nothing listening on the port, the download returns null rather than
                // throwing.
                Assert.Null(ServiceLayerApp.Imagen_ObtenerDesdeServidor("x"));
            }
            finally
            {
                // ServerUrl is static, so it is restored in finally to keep later tests pointed at
                // the original server.
                ServiceLayerApp.ServerUrl = antes;
            }
        }
    }
}
