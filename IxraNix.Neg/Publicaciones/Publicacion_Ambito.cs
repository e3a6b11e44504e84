/*
 * Links a publication, through IdPublicacion, to one scope given by IdAmbito, with IdTipoAmbito
 * recording which kind of object that scope is.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Publicaciones
{
    public class Publicacion_Ambito
    {
        public Guid Id { get; set; }
        public Guid IdPublicacion { get; set; }
        /// <summary>
        /// Aula, Infancia o Centro
        /// </summary>
        public Guid IdAmbito { get; set; }
        public byte IdTipoAmbito { get; set; }
        /// <summary>
        /// TipoAmbito stores nothing itself: it casts IdTipoAmbito to Tipos_ObjetosPrincipales on
        /// read and back to byte on write, so only values 0 to 255 round-trip.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoAmbito
        {
            get
            {
                return (Tipos_ObjetosPrincipales)IdTipoAmbito;
            }
            set
            {
                IdTipoAmbito = (byte)value;
            }
        }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
