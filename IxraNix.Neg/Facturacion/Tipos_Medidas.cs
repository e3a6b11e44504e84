/*
 * Holds one measure type: an Id, a name, a count of decimals as an int, and the last update time.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class Tipos_Medidas
    {        

        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public int Decimales { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
