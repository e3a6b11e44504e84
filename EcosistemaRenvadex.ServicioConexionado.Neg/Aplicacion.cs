/*
 * Plain data record for an application, with a validity flag and a start and end date; the two
 * properties tagged NoMapear carry status and visibility beside the stored fields.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Aplicacion
	{
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Observaciones { get; set; }
        public bool Vigente { get; set; }
        public DateTime InicioVigencia { get; set; }
        public DateTime FinVigencia { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        [NoMapear]
        public EstadosServicio Estado { get; set; }
        [NoMapear]
        public bool Visible { get; set; }
    }
}
