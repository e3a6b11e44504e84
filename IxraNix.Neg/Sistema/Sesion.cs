/*
 * A session record: user, centre, login and logout times, validity flag and application name.
 */
using System;

namespace IxraNix.Neg.Sistema
{
    public class Sesion
    {
        public Guid Id { get; set; }
        public Guid IdUsuario { get; set; }
        public Guid IdCentro { get; set; }
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// LogoutTime is a non-nullable DateTime, so with no logout set it holds DateTime.MinValue.
        /// </summary>
        public DateTime LogoutTime { get; set; }
        public bool Vigente { get; set; }
        public string Aplicacion { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
