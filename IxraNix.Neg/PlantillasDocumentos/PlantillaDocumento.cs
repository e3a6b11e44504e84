/*
 * Stores a named document template as raw bytes in Contenido, together with a type id, the
 * EsFacturacion and Vigente flags and a last-update time.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.PlantillasDocumentos
{
    public class PlantillaDocumento
    {
        public Guid Id { get; set; }

        public String Nombre { get; set; }

        public byte[] Contenido { get; set; }
        public byte IdTipoPlantilla { get; set; }
        /// <summary>
        /// Has no storage: it casts IdTipoPlantilla to and from Tipos_PlantillaDocumento on each
        /// access.
        /// </summary>
        [NoMapear]
        public Tipos_PlantillaDocumento TipoPlantillaDocumento { get { return (Tipos_PlantillaDocumento)IdTipoPlantilla; } set { IdTipoPlantilla = (byte)value; } }
        public Boolean EsFacturacion { get; set; }
        public Boolean Vigente { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
