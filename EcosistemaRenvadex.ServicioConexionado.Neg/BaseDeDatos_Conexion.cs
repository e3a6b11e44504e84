/*
 * Data record pairing a server name and URL with a database name, an installation id and an
 * integer connection priority.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class BaseDeDatos_Conexion
    {
        public Guid Id { get; set; }
        public string Servidor { get; set; }
        public string SrvURL { get; set; }
        public string NombreBaseDeDatos { get; set; }
        public Guid IdInstalacion { get; set; }
        public int PrioridadConexion { get; set; }
    }
}
