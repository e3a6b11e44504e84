/*
 * Data record for a database entry that ties a centre id, an app key and an account id to a
 * display name, a database name and a creation date.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class BaseDeDatos
	{
        public Guid Id { get; set; }
        public Guid IdCentro { get; set; }
        public Guid AppKey { get; set; }
        public Guid IdCuenta { get; set; }
        public string Nombre { get; set; }
        public string NombreBaseDeDatos { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// IdServidor, Estado and Visible are the members tagged NoMapear, set apart from the other
        /// fields.
        /// </summary>
        [NoMapear]
        public Guid IdServidor { get; set; }
        [NoMapear]
        public EstadosServicio Estado { get; set; }
        [NoMapear]
        public bool Visible { get; set; }
    }
}
