/*
 * Defines a monthly charge record and a progress snapshot for a run that generates charges.
 * CargoMensual ties one charge to a tutor and to an albaran by Id and number, with its state
 * stored as a byte. CargosMensuales_Estado tracks whether generation is running, any errors,
 * timing, the percentage done, the totals, and the lists of generated Ids and charges.
 */
using System;
using System.Collections.Generic;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;

using IxraNix.Neg.Facturacion;
using IxraNix.Neg.Auxiliares;
using System.Linq.Expressions;

namespace  IxraNix.Neg.Facturacion
{
    public class CargoMensual
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public Guid IdTutor { get; set; }
        public string Nombre { get; set; }
        public decimal Importe { get; set; }
        public Guid IdAlbaran { get; set; }
        public string NumAlbaran { get; set; }
        /// <summary>
        /// Backing byte for Estado. The enum property casts both ways, so setting either one
        /// changes the other.
        /// </summary>
        public byte IdEstado { get; set; }
        [NoMapear]
        public Tipos_EstadoMensualidad Estado { get => (Tipos_EstadoMensualidad)IdEstado; set => IdEstado = (byte)value; }
        public string Detalles { get; set; }
        public bool Incidencia { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }

    public class CargosMensuales_Estado
    {
        public bool Generando { get; set; }
        public bool Error { get; set; }
        /// <summary>
        /// The list properties start null, so a caller must assign them before adding items.
        /// </summary>
        public List<string> MensajesError { get; set; }
        public DateTime HoraInicio { get; set; }
        public DateTime TiempoRestante { get; set; }
        public string TiempoRestanteS { get; set; }
        public int PorcentajeCompletado { get; set; }
        public int NumDocumentosGenerados { get; set; }
        public decimal Total { get; set; }
        public List<Guid> IdsDocumentosGenerados { get; set; }
        public List<CargoMensual> CargosMensuales { get; set; }
    }
}
