using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using System;

namespace IxraNix.Neg.Sistema
{
    /// <summary>
    /// A permission of a given type for one profile on one action, within one installation.
    /// </summary>
    public class PerfilSeguridadPermiso
    {
        public Guid Id { get; set; }
        public Guid IdInstalacion { get; set; }
        /// <summary>
        /// Identificador del Perfil al que le concedemos permisos
        /// </summary>
        public Guid IdPerfil { get; set; }
        /// <summary>
        /// Id de la accion sobre la que le damos permiso...Nomenclatura téncnica...Ej: IxraNixBrigAP_Accion
        /// </summary>
        public string IdAccion { get; set; }

        /// <summary>
        /// Backing byte for TipoPermiso.
        /// </summary>
        public byte IdTipoPermiso { get; set; }
        /// <summary>
        /// Unchecked cast; an undefined byte reads back as an undefined TiposPermisos value.
        /// </summary>
        [NoMapear]
        public TiposPermisos TipoPermiso
        {
            get
            {
                return (TiposPermisos)IdTipoPermiso;
            }
            set
            {
                IdTipoPermiso = (byte)value;
            }
        }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
