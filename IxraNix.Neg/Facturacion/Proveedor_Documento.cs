/*
 * Supplier document: byte-backed document type, number, document and payment dates, a destination
 * object given by byte-backed type and id, a cash-operation link, base, VAT and total amounts, and
 * paid and valid flags.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class Proveedor_Documento
    {
        public Guid Id { get; set; }
        public byte IdTipoDocumento { get; set; }
        /// <summary>
        /// Enum wrapper over IdTipoDocumento; TipoObjetoDestino does the same over
        /// IdTipoObjetoDestino.
        /// </summary>
        [NoMapear]
        public Tipos_DocumentosFacturacion TipoDocumento { get { return (Tipos_DocumentosFacturacion)IdTipoDocumento; } set { IdTipoDocumento = (byte)value; } }
        public string NumeroDocumento { get; set; }
        public DateTime FechaDocumento { get; set; }
        public DateTime FechaDePago { get; set; }

        public byte IdTipoObjetoDestino { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoDestino { get { return (Tipos_ObjetosPrincipales)IdTipoObjetoDestino; } set { IdTipoObjetoDestino = (byte)value; } }

        public Guid IdObjetoDestino { get; set; }
        public Guid IdOperacionCaja { get; set; }

        /// <summary>
        /// Base, VAT and total are stored separately; nothing here checks that Total equals
        /// BaseImponible plus IVA.
        /// </summary>
        public decimal BaseImponible { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }

        public string Observaciones { get; set; }
        public bool Abonado { get; set; }
        public bool Valido { get; set; }

        [NoMapear]
        public bool CrearNuevoDocumento { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
