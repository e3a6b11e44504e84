/*
 * Link record placing one application on one server, with its own id and update time.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Servidor_Aplicacion
    {
        public Guid Id { get; set; }
        public Guid IdServidor { get; set; }
        public Guid IdAplicacion { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
