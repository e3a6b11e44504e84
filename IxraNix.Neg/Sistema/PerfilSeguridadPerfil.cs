/*
 * Describes a security profile by name and description within one installation, with a Vigente
 * flag.
 */
using System;

namespace IxraNix.Neg.Sistema
{
    public class PerfilSeguridadPerfil
    {
        public Guid Id { get; set; }
        public Guid IdInstalacion { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool Vigente { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
