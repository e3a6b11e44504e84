using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Principal;
using IxraNix.Neg.Social;
using EcosistemaRenvadex.ServicioConexionado.Neg;
using System;

namespace IxraNix.Neg.Sistema
{
    /// <summary>
    /// Datos de estado de la aplicacion a mantener entre peticiones de un mismo tenant/ usuario
    /// </summary>
    public class Estado
    {
        /// <summary>
        /// IdSesion sits beside Sesion. Nothing here keeps IdSesion equal to Sesion.Id.
        /// </summary>
        public Guid IdSesion { get; set; }
        public string Idioma { get; set; }
        public Guid IdCentro { get; set; }
        public string NombreCentro { get; set; }
        /// <summary>
        /// Educador and Tutor both hang off the logged-in user. Either may be null, depending on
        /// who signed in.
        /// </summary>
        public UsuarioLogin UsuarioValidado { get; set; }
        public Educador Educador { get; set; }
        public Tutor Tutor { get; set; }
        /// <summary>
        /// Unread counters default to 0. Nothing here stops negative values.
        /// </summary>
        public int MensajesNoLeidos { get; set; }
        public int AvisosNoLeidos { get; set; }
        public int AlarmasNoLeidas { get; set; }
        public int TareasNoLeidas { get; set; }
        public int ChatsNoLeidos { get; set; }
        public Sesion Sesion { get; set; }
        /// <summary>
        /// DateTime.MinValue until a first message is recorded.
        /// </summary>
        public DateTime UltimoMensajeRecibido { get; set; }
        /// <summary>
        /// Null outside the parents' app flow.
        /// </summary>
        public EstadoSocial EstadoSocial { get; set; }
        /// <summary>
        /// Momento preestablecido para sacar del sistema al usuario, ya que esta en estado temporal(delegado)
        /// </summary>
        public DateTime FechaSalidaAutomatica { get; set; }
        /// <summary>
        /// TokenSesion is a string, separate from IdSesion.
        /// </summary>
        public string TokenSesion { get; set; }
        /// <summary>
        /// A plain DateTime with no time zone kind enforced. Compare it with a clock of the same
        /// kind.
        /// </summary>
        public DateTime CaducidadEstado { get; set; }
        /// <summary>
        /// Bases de Datos diponibles para el usuario que ha hecho login
        /// </summary>
        public BaseDeDatos[] BasesDeDatos { get; set; }

        /// <summary>
        /// Base de Datos en la que se encuentra actualmente el usuario
        /// </summary>
        public BaseDeDatos BaseActual { get; set; }

    }
}
