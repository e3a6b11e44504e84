using System;

namespace IxraNix.Neg.Sistema
{
    /// <summary>
    /// Grants an action, identified by its text in Login, to a security profile within one
    /// installation.
    /// </summary>
    public class PerfilSeguridadAccion
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Identificador del Perfil que le consedemos este permiso
        /// </summary>
        public Guid IdPerfil { get; set; }
        public Guid IdInstalacion { get; set; }
        /// <summary>
        /// Nombre del mensaje...Ej: IxraNixBrigAP_Accion
        /// </summary>
        public string Login { get; set; }
    }
}
