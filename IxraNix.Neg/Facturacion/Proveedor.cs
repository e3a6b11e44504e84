/*
 * Supplier master record: names, tax id, contact details, payment terms, a validity flag, notes
 * and an Imagen64 string marked [NoMapear].
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class Proveedor
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public string CIF { get; set; }
        public string PersonaContacto { get; set; }
        public string Telefono { get; set; }
        public string Mail { get; set; }
        /// <summary>
        /// Payment day is a byte, while DiasVistaPago is an int count of days; neither is
        /// range-checked here.
        /// </summary>
        public byte DiaDePago { get; set; }
        public int DiasVistaPago { get; set; }
        public bool Vigente { get; set; }
        public string Observaciones { get; set; }
        [NoMapear]
        public string Imagen64 { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
