/*
 * Holds one billing incident row for listing: a date with S and O string forms, a name and amount,
 * and the albaran Id, number and link. It also has a state byte with its enum view and text,
 * detail text, and the amount as Excel text.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class FacturacionIncidencia
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public string FechaS { get; set; }
        public string FechaO { get; set; }
        public string Nombre { get; set; }
        public decimal Importe { get; set; }
        public Guid IdAlbaran { get; set; }
        public string NumAlbaran { get; set; }
        public string EnlaceAlbaran { get; set; }
        public byte IdEstado { get; set; }
        /// <summary>
        /// Unlike the enum views in the other classes, this one has no NoMapear attribute.
        /// </summary>
        public Tipos_EstadoMensualidad Estado { get => (Tipos_EstadoMensualidad)IdEstado; set => IdEstado = (byte)value; }
        public string EstadoS { get; set; }
        public string DetalleS { get; set; }
        public string ImporteExcel { get; set; }
    }
}
