/*
 * Cash-register shift record covering opening and closing: who opened and closed it and when, the
 * starting balance, sales, expenses and totals, and for cash, card and other payments an expected
 * amount, a real amount and a [NoMapear] mismatch, plus the final amount left in the till. The
 * shift type is a byte behind an enum wrapper. Many [NoMapear] string fields hold formatted or
 * Excel copies of stored values; nothing in the class computes mismatches or totals, so whoever
 * builds a TurnoCaja sets each one.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;
using System.Net.Mail;
using System.Security.Cryptography;

namespace IxraNix.Neg.Facturacion
{
    public class TurnoCaja
    {
        public Guid Id { get; set; }
        public byte IdTipoTurno { get; set; }
        /// <summary>
        /// Get casts IdTipoTurno to the enum and set casts back; only values fitting in a byte
        /// round-trip.
        /// </summary>
        [NoMapear]
        public Tipos_Turnos TipoTurno { get { return (Tipos_Turnos)IdTipoTurno; } set { IdTipoTurno = (byte)value; } }

        public Guid IdCaja { get; set; }
        public Guid IdTipoCaja { get; set; }
        [NoMapear]
        public string NombreCaja { get; set; }


        public decimal NumeroCaja { get; set; }
        public bool CajaCerrada { get; set; }

        //APERTURA
        public DateTime FechaApertura { get; set; }
        public Guid IdUsuarioApertura { get; set; }
        [NoMapear]
        public string UsuarioApertura { get; set; }

        //saldo inicial
        public decimal SaldoInicialEsperado { get; set; }
        public decimal SaldoInicialReal { get; set; }
        [NoMapear]
        public decimal SaldoInicialDescuadre { get; set; }

        //incid apertura
        public bool IncidenciaApertura { get; set; }
        public string ObservacionesApertura { get; set; }

        //CIERRE
        public DateTime FechaCierre { get; set; }
        [NoMapear]
        public string FechaCierreS { get; set; }
        public Guid IdUsuarioCierre { get; set; }
        [NoMapear]
        public string UsuarioCierre { get; set; }

        //saldo actual    

        public decimal VentasTotales { get; set; }
        public decimal GastosTotales { get; set; }
        public decimal SaldoTotal { get; set; }


        //efectivo
        public decimal ImporteEfectivoEsperado { get; set; }
        public decimal ImporteEfectivoReal { get; set; }
        [NoMapear]
        public decimal ImporteEfectivoDescuadre { get; set; }

        //tarjeta
        public decimal ImporteTarjetaEsperado { get; set; }
        public decimal ImporteTarjetaReal { get; set; }
        [NoMapear]
        public decimal ImporteTarjetaDescuadre { get; set; }

        //otros
        public decimal ImporteOtrosEsperado { get; set; }
        public decimal ImporteOtrosReal { get; set; }
        [NoMapear]
        public decimal ImporteOtrosDescuadre { get; set; }

        //efectivo dejado en caja
        public decimal ImporteBanco { get; set; }

        //incidencias en cierre
        public bool InicidenciaCierre { get; set; }
        public string ObservacionesCierre { get; set; }

        //DEJE
        public decimal DejeFinalEsperado { get; set; }
        public decimal DejeFinalReal { get; set; }
        [NoMapear]
        public decimal DescuadreDeje { get; set; }

        [NoMapear]
        public string Comando { get; set; }

        [NoMapear]
        public string IncidenciaAperturaS { get; set; }
        [NoMapear]
        public string IncidenciaCierreS { get; set; }
        [NoMapear]
        public string CajaCerradaS { get; set; }

        [NoMapear]
        public string Turnos { get; set; }

        /// <summary>
        /// A decimal held apart from IdCaja and NumeroCaja, and not stored.
        /// </summary>
        [NoMapear]
        public decimal Caja { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public string SaldoTotalExcel { get; set; }
        [NoMapear]
        public string VentasTotalesExcel { get; set; }
        [NoMapear]
        public string GastosTotalesExcel { get; set; }
        [NoMapear]
        public string DiferenciaExcel { get; set; }

        
    }
}
