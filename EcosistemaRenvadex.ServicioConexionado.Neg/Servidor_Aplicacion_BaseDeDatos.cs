/*
 * Link record joining IdServidorAplicacion to IdServidorBaseDeDatos, with its own id and update
 * time.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Servidor_Aplicacion_BaseDeDatos
    {
        public Guid Id { get; set; }
        public Guid IdServidorAplicacion { get; set; }
        public Guid IdServidorBaseDeDatos { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
