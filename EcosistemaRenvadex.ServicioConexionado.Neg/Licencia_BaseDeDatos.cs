/*
 * Data record linking a licence id to an application id and a database id, plus company and group
 * ids, the creator's mail, a validity flag and an expiry date.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Licencia_BaseDeDatos
	{
        public Guid Id { get; set; }
        public Guid IdLicencia { get; set; }
        public Guid IdAplicacion { get; set; }
        public Guid IdBaseDeDatos { get; set; }
        public Guid IdEmpresaLicencia { get; set; }
        public Guid IdGrupo { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string MailCreacion { get; set; }
        public bool Vigente { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
	}
}
