/*
 * Settings holder for database connection strings, service URLs, translation contexts, the
 * supported languages, and the SMTP server, port, sender and credentials.
 */
namespace IxraNix.Neg.Sistema
{
    public class Configuracion

    {
        public string ConnectionString { get; set; }

        public string BaseUrl { get; set; }

        public string UrlServicioLicencias { get; set; }

        public string ConnectionStringTraducciones { get; set; }

        public string ContextoTraducciones_Aplicacion { get; set; }

        public string ContextoTraducciones_Instalacion { get; set; }

        /// <summary>
        /// Idiomas is an array that stays null until assigned.
        /// </summary>
        public string[] Idiomas { get; set; }

        public string SMTP_Servidor { get; set; }

        /// <summary>
        /// SMTP_Puerto is an int, so an unset value reads as 0.
        /// </summary>
        public int SMTP_Puerto { get; set; }

        public string SMTP_Remitente { get; set; }

        public string SMTP_Usuario { get; set; }

        public string SMTP_Password { get; set; }

        public string UrlMensajeria { get; set; }

        public string UrlControlHorario { get; set; }
    }
}
