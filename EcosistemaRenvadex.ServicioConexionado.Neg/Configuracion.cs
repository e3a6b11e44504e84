/*
 * Named configuration holding a service URL and an array of root server ids.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Configuracion
	{
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string SrvURL { get; set; }
        public Guid[] ServidoresRoot { get; set; }
	}
}
