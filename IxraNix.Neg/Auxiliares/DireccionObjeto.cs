/*
 * Links a main object to an address, with a habitual flag, a residence type and two kinship types.
 * The object type is stored as a byte and exposed as an enum through a casting wrapper.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class DireccionObjeto
    {
        public Guid Id { get; set; }
        public byte IdTipoObjeto { get; set; }
        /// <summary>
        /// Reads cast IdTipoObjeto to the enum and writes cast back, so the two never disagree, but
        /// only enum values that fit in a byte round-trip.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjeto { get { return (Tipos_ObjetosPrincipales)IdTipoObjeto; } set { IdTipoObjeto = (byte)value; } }
        public Guid IdObjeto { get; set; }
        public Guid IdDireccion { get; set; }
        public bool Habitual { get; set; }
        public Guid IdTipoResidencia { get; set; }
        public Guid IdTipoParentesco1 { get; set; }
        [NoMapear]
        public string TipoParentesco1 { get; set; }
        public Guid IdTipoParentesco2 { get; set; }
        [NoMapear]
        public string TipoParentesco2 { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
