/*
 * Holds one IVA rate entry: an Id, a name, the rate as the decimal Valor, and the last update
 * time.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class Tipos_IVA
    {        

        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public decimal Valor { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
