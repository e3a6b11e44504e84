/*
 * Stores one keyed decimal value for a date and statistic type. IdTipoEstadistica is the stored
 * int, and TipoEstadistica only views it as a Tipos_Estadisticas value.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Estadisticas
{
    public class Estadistica
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public int IdTipoEstadistica { get; set; }
        /// <summary>
        /// Uses plain casts in both directions, so an int with no matching member reads back as
        /// that numeric enum value rather than failing.
        /// </summary>
        [NoMapear]
        public Tipos_Estadisticas TipoEstadistica { get { return (Tipos_Estadisticas)IdTipoEstadistica; } set { IdTipoEstadistica = (int)value; } }
        public string Clave { get; set; }
        public decimal Valor { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
