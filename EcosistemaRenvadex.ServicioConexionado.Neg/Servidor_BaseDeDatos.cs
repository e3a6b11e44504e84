/*
 * Link record placing one database on one server, with its own id and update time.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Servidor_BaseDeDatos
    {
        public Guid Id { get; set; }
        public Guid IdServidor { get; set; }
        public Guid IdBaseDeDatos { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
