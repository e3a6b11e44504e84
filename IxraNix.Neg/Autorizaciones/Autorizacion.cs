/*
 * Describes one authorisation request: its type, tutor, Alumno, classroom and centre, level, dates
 * and the objects it concerns. Each enum view wraps a byte field by casting both ways, so writing
 * the enum rewrites the byte. Imagen builds an icon path from the type and ignores writes.
 * NoMapear members add tutor and Alumno names and attachment data.
 */
namespace IxraNix.Neg.Autorizaciones
{
    using System;
    using EcosistemaRenvadex.Neg.Attributes;
    using IxraNix.Neg.Tools;
    using IxraNix.Neg.Auxiliares;

    public class Autorizacion
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public byte IdTipoAutorizacion { get; set; }

        /// <summary>
        /// Setting a member with value 4 stores byte 4; a byte matching no member still casts
        /// without error.
        /// </summary>
        [NoMapear]
        public Tipos_Autorizaciones TipoAutorizacion
        {
            get { return (Tipos_Autorizaciones)IdTipoAutorizacion; }
            set { IdTipoAutorizacion = (byte)value; }
        }

        public string Descripcion { get; set; }
        public Guid IdTutor { get; set; }

        [NoMapear]
        public string NombreTutor { get; set; }
        public Guid IdAlumno { get; set; }
        public Guid IdAula { get; set; }
        public Guid IdCentro { get; set; }

        public byte IdTipoNivelAutorizacion { get; set; }

        [NoMapear]
        public Tipos_NivelesAutorizaciones TipoNivelAutorizacion
        {
            get { return (Tipos_NivelesAutorizaciones)IdTipoNivelAutorizacion; }
            set { IdTipoNivelAutorizacion = (byte)value; }
        }
        public string Observaciones { get; set; }
        /// <summary>
        /// Unset dates read as DateTime.MinValue, not as missing.
        /// </summary>
        public DateTime FechaLimiteRespuestaAutorizacion { get; set; }
        public DateTime FechaInicioAutorizacion { get; set; }
        public DateTime FechaFinAutorizacion { get; set; }
        public Guid IdObjetoAutorizador { get; set; }

        public byte IdTipoObjetoAutorizador { get; set; }

        /// <summary>
        /// TipoObjetoAutorizador and TipoObjetoPrincipal share the Tipos_ObjetosPrincipales enum
        /// but have separate byte fields.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoAutorizador
        {
            get { return (Tipos_ObjetosPrincipales)IdTipoObjetoAutorizador; }
            set { IdTipoObjetoAutorizador = (byte)value; }
        }
        public DateTime FechaRespuesta { get; set; }
        public bool AccionPuntual { get; set; }
        public Guid IdObjetoPrincipal { get; set; }

        public byte IdTipoObjetoPrincipal { get; set; }

        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoPrincipal
        {
            get { return (Tipos_ObjetosPrincipales)IdTipoObjetoPrincipal; }
            set { IdTipoObjetoPrincipal = (byte)value; }
        }
        public bool AutorizadaPorDefecto { get; set; }
        public bool DenegadaPorDefecto { get; set; }
        public bool Vigente { get; set; }

        /// <summary>
        /// Built on every read from IdTipoAutorizacion: type 3 gives
        /// "/images/autorizaciones/icon3.png". The empty setter discards any value assigned.
        /// </summary>
        [NoMapear]
        public string Imagen
        {
            get
            {
                return "/images/autorizaciones/icon" + this.IdTipoAutorizacion + ".png";
            }
            set { }
        }

        [NoMapear]
        public bool HayAdjunto { get; set; }

        [NoMapear]
        public DocumentoAdjunto Adjunto { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
       
        /// <summary>
        /// Starts null, the same as the default.
        /// </summary>
        [NoMapear]
        public string NombreAlumno { get; set; } = null;
    }
}
