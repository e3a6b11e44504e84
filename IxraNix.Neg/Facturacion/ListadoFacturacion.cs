/*
 * Holds one row of a billing listing. Each amount is kept as a decimal plus S and Excel text
 * forms. The document type and state are stored numbers with enum views, alongside the client,
 * students and month, and selection and action strings. The IdsDocumentos, ImporteDocumentos and
 * Mensualidades arrays sit beside the single-document fields.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class ListadoFacturacion
    {        
        public Guid Id { get; set; }
        public string Select { get; set; }
        public int Turno { get; set; }
        public string Caja { get; set; }
        public DateTime Fecha { get; set; }
        public string FechaS { get; set; }
        public string FechaO { get; set; }
        public string Mes { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// IdTipoDocumento is an int, but the TipoDocumento setter passes the value through a byte,
        /// so values set that way always land in 0 to 255.
        /// </summary>
        public int IdTipoDocumento { get; set; }
        public Tipos_DocumentosFacturacion TipoDocumento { get => (Tipos_DocumentosFacturacion)IdTipoDocumento; set => IdTipoDocumento = (byte)value; }
        public string Numero { get; set; }
        public string Cliente { get; set; }
        public string Alumnos { get; set; }
        
        public decimal BaseImponible { get; set; }
        public string BaseImponibleExcel { get; set; }
        
        public decimal Iva { get; set; }
        public string IvaExcel { get; set; }
        
        public decimal Total { get; set; }
        public string TotalS { get; set; }
        public string TotalExcel { get; set; }
        
        public decimal ImporteCobrado { get; set; }
        public string ImporteCobradoS { get; set; }
        public string ImporteCobradoExcel { get; set; }
        
        public decimal ImporteParcial { get; set; }
        
        public decimal ImportePendiente { get; set; }
        public string ImportePendienteS { get; set; }
        public string ImportePendienteExcel { get; set; }

        /// <summary>
        /// IdEstado and IdTipoEstado are two separate bytes; only IdTipoEstado backs the TipoEstado
        /// enum view.
        /// </summary>
        public byte IdEstado { get; set; }
        public string Estado { get; set; }
        public string Comando { get; set; }
        public byte IdTipoEstado { get; set; }
        public Tipos_EstadosFactura TipoEstado { get => (Tipos_EstadosFactura)IdTipoEstado; set => IdTipoEstado = (byte)value; }
        public bool Emitido { get; set; }

        public string Accion { get; set; }

        public string Seleccion { get; set; }


        public DateTime Mensualidad { get; set; }

        /// <summary>
        /// The three arrays start null, and nothing here keeps their lengths equal.
        /// </summary>
        public Guid[] IdsDocumentos { get; set; }

        public decimal[] ImporteDocumentos { get; set; }
        public DateTime[] Mensualidades { get; set; }

        public Guid IdCliente { get; set; }

    }
}
