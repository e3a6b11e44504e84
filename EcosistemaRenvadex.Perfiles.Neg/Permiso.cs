/*
 * Holds one permission row tying a profile and installation to an action, with its level stored as
 * a byte and read or set through an enum view marked NoMapear.
 */
namespace EcosistemaRenvadex.Perfiles.Neg
{
    using EcosistemaRenvadex.Neg.Attributes;
    using System;

    public enum TiposPermisos : int { Denegado = 0, Lectura = 1, Permitido = 2 };

    public class Permiso
    {
        public Guid Id { get; set; }
        public Guid IdInstalacion { get; set; }
        public Guid IdPerfil { get; set; }
        public string IdAccion { get; set; }
        public byte IdTipoPermiso { get; set; }
        [NoMapear]
        public TiposPermisos TipoPermiso
        {
            // A byte outside 0 to 2 casts to an unnamed enum value.
            get { return (TiposPermisos) this.IdTipoPermiso; }
            set { this.IdTipoPermiso = (byte) value; }
        }
        public DateTime _UltimaActualizacion { get; set; }

    }
}
