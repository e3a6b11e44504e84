/*
 * Holds one full snapshot under a single update time: an owner server, arrays of servers,
 * applications and databases, and the link records between them.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class CatalogoServidores
    {
        public DateTime UltimaActualizacion { get; set; }

        public Servidor Propietario { get; set; }
        /// <summary>
        /// Each array stays null until it is assigned.
        /// </summary>
        public Servidor[] Servidores { get; set; }
        public Aplicacion[] Aplicaciones { get; set; }
        public BaseDeDatos[] BasesDeDatos { get; set; }

        public Servidor_Aplicacion[] Servidores_Aplicaciones { get; set; }
        public Servidor_BaseDeDatos[] Servidores_BaseDeDatos { get; set; }
        public Servidor_Aplicacion_BaseDeDatos[] Servidores_Aplicaciones_BasesDeDatos	{ get; set; }
    }
}
