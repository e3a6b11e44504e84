/*
 * Describes a billing document header: its type, series and number, and its date. It holds the
 * destination object and cash-desk links, and the amounts from Suma through discount, base, IVA
 * and total. It also has status flags and links to related and credit documents. Each enum view
 * (TipoDocumento, TipoObjetoDestino, Estado and TipoCalculoDescuento) is a NoMapear cast over a
 * stored byte, so the byte and its view always agree.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class DocumentoFacturacion
    {

        public Guid Id { get; set; }
        public byte IdTipoDocumento { get; set; }
        [NoMapear]
        public Tipos_DocumentosFacturacion TipoDocumento { get => (Tipos_DocumentosFacturacion)IdTipoDocumento; set => IdTipoDocumento = (byte)value; }
        public string SerieDocumento { get; set; }
        /// <summary>
        /// The document number is a decimal, not an integer type.
        /// </summary>
        public decimal NumeroDocumento { get; set; }
        public DateTime Fecha { get; set; }
        public byte IdTipoObjetoDestino { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoDestino { get => (Tipos_ObjetosPrincipales)IdTipoObjetoDestino; set => IdTipoObjetoDestino = (byte)value; }
        public Guid IdObjetoDestino { get; set; }
        [NoMapear]
        public string NombreCliente { get; set; }
        public Guid IdOperacionCaja { get; set; }
        public DateTime FechaDeCobro { get; set; }
        public decimal Suma { get; set; }

        public decimal DescuentoPor { get; set; }
        /// <summary>
        /// The _Bak properties are NoMapear companions to DescuentoPor and DescuentoImp; nothing in
        /// this class writes them.
        /// </summary>
        [NoMapear]
        public decimal DescuentoPor_Bak { get; set; }

        public decimal DescuentoImp { get; set; }
        [NoMapear]
        public decimal DescuentoImp_Bak { get; set; }

        public decimal BaseImponible { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }

        public string Observaciones { get; set; }
        public Guid IdTurnoCaja { get; set; }
        public bool Abonado { get; set; }
        public bool Valido { get; set; }
        public bool Emitido { get; set; }
        public Guid IdDocumentoRelacionado { get; set; }
        public Guid IdDocumentoAbono { get; set; }

        public byte IdEstado { get; set; }
        [NoMapear]
        public Tipos_EstadosFactura Estado { get => (Tipos_EstadosFactura)IdEstado; set => IdEstado = (byte)value; }


        public byte IdTipoCalculoDescuento { get; set; }
        [NoMapear]
        public Tipos_CalculoDescuento TipoCalculoDescuento { get => (Tipos_CalculoDescuento)IdTipoCalculoDescuento; set => IdTipoCalculoDescuento = (byte)value; }
        /// <summary>
        /// ImporteCobrado and ImportePendiente are stored separately, and the class does not keep
        /// them in step with Total.
        /// </summary>
        public decimal ImporteCobrado { get; set; }
        public decimal ImportePendiente { get; set; }
        /// <summary>
        /// Here Mensualidad is a DateTime property, not the Mensualidad class.
        /// </summary>
        public DateTime Mensualidad { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
