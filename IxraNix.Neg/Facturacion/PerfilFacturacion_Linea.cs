/*
 * One line of a billing profile: a product, its units, whether it can be split, a percentage
 * discount and a sync flag.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class PerfilFacturacion_Linea
    {
        public Guid Id { get; set; }
        public Guid IdPerfilFacturacion { get; set; }
        public Guid IdProducto { get; set; }
        public string Descripcion { get; set; }
        public decimal Unidades { get; set; }
        public bool Fraccionable { get; set; }
        /// <summary>
        /// Text form of Fraccionable; nothing here keeps it in step with the bool.
        /// </summary>
        [NoMapear]
        public string FraccionableS { get; set; }
        public decimal DescuentoPor { get; set; }
        public bool Sincronizar { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
