using RalvaVik;
using IxraNix.Neg.Social;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Xamarin.Essentials;

namespace IxraNix.Social.App.ServiceLayer
{

   
    public static class ServiceLayerApp
    {
        public static Guid IdCentro { get; set; }

        public static Guid IdSesion { get; set; }

        public static string UltimoError = "";
        public static string DocumentsPath = "";
        public static Func<string, string,string> LaunchFile = null;       

        #region Inicialización

        /// <summary>
        /// Se inicializa la aplicación con el path de los documentos
        /// </summary>
        /// <param name="pathDocumentos"></param>
        /// <returns></returns>
        public static bool Inicializar(string pathDocumentos, Func<string, string,string> callBackLaunchFile)
        {
            DocumentsPath = pathDocumentos;
            LaunchFile = callBackLaunchFile;
            return true;
        }


        /// <summary>
        /// Se recupera la configuraciónd e la aplicación
        /// </summary>
        /// <returns></returns>
        public static ConfigAppSocial ConfiguracionLocal_Obtener()
        {
            ConfigAppSocial cfgSocial = null;

            //Primero vemos si hay datos
            string rutaFichero = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Estado.dat");
            if (File.Exists(rutaFichero))
            {
                cfgSocial = GTools.Deserializar<ConfigAppSocial>(File.ReadAllText(rutaFichero));
            }

            if (cfgSocial == null)
            {
                cfgSocial = new ConfigAppSocial()
                {
                    Centro = Guid.Empty,
                    DeviceId = Guid.NewGuid(),
                    Token = ""
                    ,
                    TutorId = Guid.Empty
                };

                ConfiguracionLocal_Guardar(cfgSocial);
            }

            return cfgSocial;
        }

        /// <summary>
        /// Se guarda la configuración local de la aplicación Social
        /// </summary>
        /// <param name="cfg"></param>
        /// <returns></returns>
        public static bool ConfiguracionLocal_Guardar(ConfigAppSocial cfg)
        {
            string datosSerializados = GTools.Serializar(cfg);
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Estado.dat"), datosSerializados);

            return true;
        }

        /// <summary>
        /// Se encirpta los datos con una clave simétrica
        /// </summary>
        /// <param name="texto"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string Encriptar(string texto, string key)
        {
            var datos = Encoding.UTF8.GetBytes(texto);

            // Convierte la clave en un array de bytes
            byte[] pwBytes = Encoding.UTF8.GetBytes(key);

            // Creamos una variable donde almacenaremos n cartaceres del mismo largo que el texto que queremos encriptar
            List<byte> arrayEncrip = new List<byte>();

            int k = 0;
            int longitudClave = pwBytes.Length;

            for (int i = 0; i < datos.Length; i++)
            {
                byte pwByte = pwBytes[k++];

                // realiza el XOR
                arrayEncrip.Add((byte)(pwByte ^ datos[i]));

                // resetea el contador de la clave
                if (k == longitudClave)
                {
                    k = 0;
                }
            }

            return Convert.ToBase64String(arrayEncrip.ToArray());
        }

        public static ConfigAppSocial ConfiguracionLocal_RegistrarToken(string token)
        {
            var cfg = ConfiguracionLocal_Obtener();
            cfg.Token = token;
            ConfiguracionLocal_Guardar(cfg);

            return cfg;
        }

        /// <summary>
        /// Se cierra la sesión borrando el token de la configuración local
        /// </summary>
        internal static void CerrarSesion()
        {
            var cfg = ConfiguracionLocal_Obtener();
            cfg.Token = "";
            ConfiguracionLocal_Guardar(cfg);
        }

        #endregion



        #region Cache local

        public static bool Cache_Guardar(string clave, string version, string datos)
        {

            try
            {
                if (!Ficheros_Guardar($"Cache_{clave}.ver", version))
                {
                    return false;
                }

                return Ficheros_Guardar($"Cache_{clave}.dat", datos);

            }
            catch (Exception)
            {
                
                return false;
            }
        }

        public static string Cache_Recuperar(string clave, string version)
        {
            try
            {
                if (Ficheros_Recuperar($"Cache_{clave}.ver") == version)
                {
                    return Ficheros_Recuperar($"Cache_{clave}.dat");
                }

                return "";

            }
            catch (Exception)
            {

                return "";
            }
        }

        public static void Cache_Borrar()
        {
            try
            {
                Fichero_EliminarArchivos("Cache_*.ver");
                Fichero_EliminarArchivos("Cache_*.dat");
            }
            catch (Exception)
            {
               
             
            }
        }

        #endregion

        #region Ficheros


        /// <summary>
        /// Guarda un fichero de datos en el almacenamiento local
        /// </summary>
        /// <param name="nombreFichero"></param>
        /// <param name="datos"></param>
        /// <returns></returns>
        private static bool Ficheros_Guardar (string nombreFichero, string datos)
        {
            try
            {

                string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), nombreFichero);
                if (File.Exists(ruta))
                {
                    File.Delete(ruta);
                }

                File.WriteAllText(ruta, datos);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Recupera el contenido de un fichero de datos del almacenamiento local
        /// </summary>
        /// <param name="nombreFichero"></param>
        /// <returns></returns>
        private static string Ficheros_Recuperar(string nombreFichero)
        {
            try
            {

                string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), nombreFichero);
                string datos = "";
                if (File.Exists(ruta))
                {
                    datos =  File.ReadAllText(ruta);
                }

                return datos;
               
            }
            catch (Exception)
            {
                return "";
            }
        }


        /// <summary>
        /// Eliminar archivos
        /// </summary>
        /// <param name="plantilla"></param>
        public static void Fichero_EliminarArchivos(string plantilla)
        {
            try
            {

                var archivos = Directory.GetFiles(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), plantilla);

                foreach (var f in archivos)
                {
                    try
                    {
                        File.Delete(f);
                    }
                    catch { }
                }
            }
            catch (Exception)
            {
                
               
            }
        }


        /// <summary>
        /// Guarda un fichero en el almacenamiento local y devuelve el path
        /// </summary>
        /// <param name="nombreFichero"></param>
        /// <param name="datos"></param>
        /// <returns></returns>
        public static string Ficheros_GuardarEnDisco(string nombreFichero, byte[] datos)
        {
            try
            {
                string ruta = Path.Combine(DocumentsPath, nombreFichero);

                if (File.Exists(ruta))
                {
                    File.Delete(ruta);
                }

                File.WriteAllBytes(ruta, datos);

                return ruta;
            }
            catch (Exception ex)
            {
                UltimoError = ex.Message + ex.StackTrace;
                return "";
            }
        }




        /// <summary>
        /// Descarga el fichero desde la url indicada, lo guarda en la carpeta de documentos del dispositivo y 
        /// lo ejecuta.
        /// </summary>
        /// <param name="url">Dirección del Web server del que se descarga</param>
        /// <param name="nombreFichero">Nombre del fichero con el que se almacena en el recipiente de descarga</param>
        /// <returns></returns>
        public static bool Ficheros_DescargarYAbrir(string url, string nombreFichero)
        {
            try
            {
                //Lo abrimos o con el navegdor o con el lanzador universal
                if (LaunchFile == null)
                {
                    _ = Browser.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
                    return true;
                }

                //El nombre fichero es opcional, probamos a extraerlo de la url
                if (string.IsNullOrEmpty(nombreFichero))
                {
                    //Probamos a separar parámetros

                    var auxUrl = url.Split("?");

                    if (auxUrl.Length == 1)
                    {
                        //No tiene parámetros, la dividimos por la última /
                        var auxUrl2 = url.Split('\\', '/');
                        nombreFichero = System.IO.Path.GetFileName(auxUrl2[auxUrl2.Length - 1]);
                    }
                    else
                    {
                        nombreFichero = System.IO.Path.GetFileName(auxUrl[0]);
                    }


                }


                //Obtenemos el fichero de su ubicación remota
                using WebClient webClient = new WebClient();
                byte[] datosFichero = webClient.DownloadData(url);

                return Ficheros_Abrir(nombreFichero, datosFichero);
               
            }
            catch (Exception ex)
            {
                UltimoError = "Ha ocurrido una error al intentar descargar el fichero: " + ex.Message + ex.StackTrace;
                return false;
            }
        }

        /// <summary>
        /// Abre un fichero, de un array de bytes, recibe el nombre del fichero por si ha de asignarle un nombre
        /// y el array de bytes
        /// </summary>
        /// <param name="nombreFichero"></param>
        /// <param name="datos"></param>
        /// <returns></returns>
        public static bool Ficheros_Abrir(string nombreFichero, byte[] datos)
        {
            string ruta =  Ficheros_GuardarEnDisco(nombreFichero, datos);
            if (string.IsNullOrEmpty(ruta))
            {
                UltimoError = "No se ha podido descargar el fichero desde el servidor: " + UltimoError;
                return false;
            }
                  

            string error = LaunchFile(ruta, GetMimeType(ruta));
            if (error == "OK")
            {
                return true;
            }
            else
            {
                UltimoError = error;
                return false;
            }
        }

       
        public static bool Ficheros_DescargarEnGaleria(string nombre, string url)
        {
            try
            {
                var mediaService = Xamarin.Forms.DependencyService.Get<IMediaService>();
                mediaService.SaveImageFromByte(nombre, url);

                return true;
            }
            catch (Exception ex)
            {
                UltimoError = "Ha ocurrido una error al intentar descargar el fichero: " + ex.Message + ex.StackTrace;
                return false;
            }

        }



        #endregion
        /// <summary>
        /// Devuelve el tipo de mime asociado a la extensión del fichero
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static String GetMimeType(String fileName)
        {
            var idx = fileName.LastIndexOf(".");
            var fileExtension = fileName.Substring(idx+1);

            String type = "application/octet-stream";
            switch (fileExtension.ToLower())
            {
                case "pdf":
                    type = "application/pdf";
                    break;
                case "doc":
                case "docx":
                    type = "application/msword";
                    break;
                case "xls":
                case "xlsx":
                    type = "application/vnd.ms-excel";
                    break;
                case "jpg":
                case "jpeg":
                    type = "image/jpeg";
                    break;
                case "png":
                    type = "image/png";
                    break;
                case "bmp":
                    type = "image/bmp";
                    break;
                case "gif":
                    type = "image/gif";
                    break;
                case "mp4":
                    type = "video/mp4";
                    break;
                case "avi":
                    type = "video/x-msvideo";
                    break;
                default:
                    type = "application/octet-stream";
                    break;
            }
            return type;
        }


        #region Imágenes
        /// <summary>
        /// Descarga la miniatura de una imagen dado su id y la devuelve com bufer de datos
        /// </summary>
        /// <param name="idImagen"></param>
        /// <returns></returns>
        public static byte[] Imagen_ObtenerDesdeServidor(string idImagen)
        {
            //Convertimos el id de la imagen en una direccion Url
            try
            {
                using WebClient webClient = new WebClient();

                string url = $"{ServerUrl}Tools/CargarImagenBin?id={GTools.ToGuid(idImagen)}x{IdCentro}x{IdSesion}";

                byte[] datosBinarios = webClient.DownloadData(url);

                return datosBinarios;
            }
            catch (Exception ex)
            {
                UltimoError = "Ha ocurrido un error al intentar descargar la imagen: " + ex.Message + ex.StackTrace;
                return null;
            }

        }

        public static string ServerUrl = "";
        private static string claveEncriptacion = "REPLACE_WITH_ENCRYPTION_KEY";
        public static string Desencriptar(string texto)
        {
            return ServiceLayerApp.Desencriptar(texto, claveEncriptacion);
        }

        /// <summary>
        /// Se desencirpta los datos con una clave simétrica
        /// </summary>
        /// <param name="texto"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string Desencriptar(string texto, string key)
        {
           //Lo convertimos a de base64 en un array de bytes
           byte[] cipheredBytes = Convert.FromBase64String(texto);

            // Converts the key in a array of bytes
            byte[] pwBytes = Encoding.UTF8.GetBytes(key);

            // Create variable to use it after for save all chars
            List<byte> arrayEncrip = new List<byte>();


            int k = 0;
            int longitudClave = pwBytes.Length;

            for (int i = 0; i < cipheredBytes.Length; i++)
            {
                byte pwByte = pwBytes[k++];

                // Realiza el XOR  
                arrayEncrip.Add((byte)(pwByte ^ cipheredBytes[i]));

                // Resetea el contador de la clave
                if (k == longitudClave)
                {
                    k = 0;
                }
            }
            return Encoding.UTF8.GetString(arrayEncrip.ToArray());
               
        }

        #endregion
    }



}

namespace IxraNix.Social.App

{

    /// <summary>
    /// Interface para implementar el método de grabación en un álbum
    /// </summary>
    public interface IMediaService {
        void SaveImageFromByte(string filename, string url);

    }

}
