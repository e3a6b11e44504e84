/*
 * Holds one Aula with its centre id, the main and auxiliary responsible ids and an attendance
 * group id.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Principal
{
    public class Aula
    {

        public Guid Id { get; set; }

        public string Nombre { get; set; }

        public string Descripcion { get; set; }
        [NoMapear]
        public String Imagen64 { get; set; }

        public Guid IdCentro { get; set; }

        public Boolean Vigente { get; set; }

        public Guid IdResponsable { get; set; }
        public Guid IdResponsableAuxiliar { get; set; }

        public Guid IdGrupoAsistencia { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// Only Nombre and Descripcion start as empty strings. Imagen64 starts null and every Guid
        /// starts as Guid.Empty.
        /// </summary>
        public Aula()
        {
            Nombre = string.Empty;
            Descripcion = string.Empty;
        }

    }
}
