/*
 * Data record for a server reached by URL, giving its name, location, a database name and an
 * integer connection priority.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Servidor_Conexion
    {
        public Guid Id { get; set; }
        public string SrvURL { get; set; }
        public string Nombre { get; set; }
        public string Ubicacion { get; set; }
        public string NombreBaseDeDatos { get; set; }
        public int PrioridadConexion { get; set; }
    }
}
