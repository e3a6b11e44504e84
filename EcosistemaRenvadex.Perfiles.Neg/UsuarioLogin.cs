/*
 * Holds a user's login record for one profile and installation, with its Permiso entries attached
 * as an array.
 */
namespace EcosistemaRenvadex.Perfiles.Neg
{
    using EcosistemaRenvadex.Neg.Attributes;
    using System;

    public class UsuarioLogin
    {
        public Guid Id { get; set; }
        public Guid IdPerfil { get; set; }
        public Guid IdInstalacion { get; set; }
        public string Login { get; set; }
        public string Pass { get; set; }
        public string Mail { get; set; }
        public bool Vigente { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// This is null until assigned, and entries are not checked against this user's profile.
        /// </summary>
        [NoMapear]
        public Permiso[] Permisos { get; set; }
    }
}
