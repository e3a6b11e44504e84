/*
 * Records one consumption: who recorded it and when, the destination object as a type byte plus a
 * Guid, the product and stock item, unit price, units, IVA rate, whether it is billable, and a
 * billing document Id. The NoMapear strings at the end hold display text, such as names and the
 * date and billable values as text.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class Consumo
    {
        public Guid Id { get; set; }
        public DateTime FechaHora { get; set; }
        public Guid IdEducador { get; set; }
        public byte IdTipoObjetoDestino { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoDestino { get => (Tipos_ObjetosPrincipales)IdTipoObjetoDestino; set => IdTipoObjetoDestino = (byte)value; }
        public Guid IdObjetoDestino { get; set; }
        public Guid IdProducto { get; set; }
        public Guid IdProductoStock { get; set; }
        public string Descripcion { get; set; }
        public decimal ImporteUnidad { get; set; }
        public decimal Unidades { get; set; }
        public decimal TipoIVA { get; set; }
        public bool Facturable { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Left unset, this is Guid.Empty, the Guid default.
        /// </summary>
        public Guid IdDocumentoFacturacion { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public string Alumno { get; set; }
        [NoMapear]
        public string Tutor { get; set; }
        [NoMapear]
        public string FechaHoraS { get; set; }
        [NoMapear]
        public string FacturableS { get; set; }
    }
}
