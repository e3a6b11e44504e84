/*
 * Pairs a Guid with a DateTime; both start at their default values.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class GuidFecha
	{
        public Guid Guid { get; set; }
        public DateTime Fecha { get; set; }
        public GuidFecha()
        {
        }
	}
}
