/*
 * Records one monthly charge entry for a student and a payer. The month, state and entry type are
 * stored as bytes with enum views, beside active and paid flags and the dates of creation, receipt
 * issue and payment. It also holds a return code, management fees, the invoiced, paid and pending
 * amounts, and links to the billing document, payment method and bank relation. NoMapear string
 * fields at the end carry display text, with S and O pairs for each date.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class Mensualidad
    {
        public Guid Id { get; set; }
        public Guid IdAlumno { get; set; }
        public Guid IdPagador { get; set; }
        public DateTime FechaMes { get; set; }
        /// <summary>
        /// EstadoMensualidad, TipoApunteMensualidad and FormaDePago are NoMapear casts over
        /// IdEstadoMensualidad, IdTipoApunteMensualidad and IdFormaDePago, so each view and its
        /// byte always agree. A byte with no enum member reads back as an unnamed enum value.
        /// </summary>
        public byte IdEstadoMensualidad { get; set; }
        [NoMapear]
        public Tipos_EstadoMensualidad EstadoMensualidad { get => (Tipos_EstadoMensualidad)IdEstadoMensualidad; set => IdEstadoMensualidad = (byte)value; }

        public byte IdTipoApunteMensualidad { get; set; }
        [NoMapear]
        public Tipos_ApuntesMensualidad TipoApunteMensualidad { get => (Tipos_ApuntesMensualidad)IdTipoApunteMensualidad; set => IdTipoApunteMensualidad = (byte)value; }
        public bool AlumnoActivo { get; set; }
        public bool Cobrado { get; set; }
        public DateTime FechaCobro { get; set; }
        public DateTime FechaCreacionApunte { get; set; }
        public DateTime FechaEmisionRecibo { get; set; }
        public string CodigoDevolucion { get; set; }


        public decimal GastosDeGestion { get; set; }

        public string Observaciones { get; set; }

        public decimal ImporteFacturado { get; set; }
        public decimal ImporteCobrado { get; set; }
        /// <summary>
        /// ImportePendiente is stored, not computed from ImporteFacturado and ImporteCobrado.
        /// </summary>
        public decimal ImportePendiente { get; set; }
        public Guid IdDocumentoFacturacion { get; set; }
        public byte IdFormaDePago { get; set; }
        [NoMapear]
        public Tipos_FormasDePago FormaDePago { get => (Tipos_FormasDePago)IdFormaDePago; set => IdFormaDePago = (byte)value; }
        public Guid IdRelacionBancaria { get; set; }
        public Guid IdRelacionBancaria_Linea { get; set; }
        public bool Vigente { get; set; }
        public DateTime _UltimaActualizacion { get; set; } 

        [NoMapear]
        public string MesS { get; set; }
        [NoMapear]
        public string MesO { get; set; }
        [NoMapear]
        public string TipoS { get; set; }
        [NoMapear]
        public string EstadoS { get; set; }
        [NoMapear]
        public string FechaCreacionApunteS { get; set; }
        [NoMapear]
        public string FechaCreacionApunteO { get; set; }
        [NoMapear]
        public string FechaEmisionReciboS { get; set; }
        [NoMapear]
        public string FechaEmisionReciboO{ get; set; }
        [NoMapear]
        public string FechaCobroS { get; set; }
        [NoMapear]
        public string FechaCobroO { get; set; }
        [NoMapear]
        public string Comando { get; set; }
    }
}
