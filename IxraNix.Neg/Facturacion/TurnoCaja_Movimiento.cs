/*
 * One movement within a cash shift, linked by IdTurnoCaja: time, user, byte-backed movement type,
 * a related object, amounts split into cash, card, other and bank, and entry, exit and balance
 * figures. Most [NoMapear] fields are text or Excel copies of these values or names for display,
 * and nothing here fills them.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class TurnoCaja_Movimiento
    {
        public Guid Id { get; set; }

        public Guid IdTurnoCaja { get; set; }

        [NoMapear]
        public string TipoCaja { get; set; }

        public DateTime FechaHora { get; set; }
        [NoMapear]
        public string FechaHoraS { get; set; }
        [NoMapear]
        public string FechaHoraO { get; set; }
        [NoMapear]
        public string Documento { get; set; }
        public Guid IdUsuario { get; set; }

        public byte IdTipoMovimientoCaja { get; set; }
        /// <summary>
        /// Get casts IdTipoMovimientoCaja to the enum and set casts back, so the two never
        /// disagree.
        /// </summary>
        [NoMapear]
        public Tipos_MovimientosCaja TipoMovimientoCaja { get { return (Tipos_MovimientosCaja)IdTipoMovimientoCaja; } set { IdTipoMovimientoCaja = (byte)value; } }

        public byte IdTipoObjetoRelacionado { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoRelacionado { get; set; }

        public Guid IdObjetoRelacionado { get; set; }

        public decimal ImporteEfectivo { get; set; }
        public decimal ImporteTarjeta { get; set; }
        public decimal ImporteOtros { get; set; }
        public decimal ImporteBanco { get; set; }

        public string Observaciones { get; set; }

        public decimal Entrada { get; set; }
        [NoMapear]
        public string EntradaS { get; set; }
        public decimal Salida { get; set; }
        [NoMapear]
        public string SalidaS { get; set; }
        /// <summary>
        /// Balance stored with the movement; nothing here derives it from Entrada and Salida.
        /// </summary>
        public decimal Saldo { get; set; }
        [NoMapear]
        public string SaldoS { get; set; }
        [NoMapear]
        public decimal Turno { get; set; }

        [NoMapear]
        public string Operador { get; set; }
        [NoMapear]
        public string Cliente { get; set; }

        [NoMapear]
        public string Origen { get; set; }
        [NoMapear]
        public string TipoMovimiento { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

        [NoMapear]
        public string TotalDocumentoS { get; set; }
        [NoMapear]
        public string PendienteS { get; set; }
        [NoMapear]
        public string MedioDePago { get; set; }
        [NoMapear]
        public decimal Aportado { get; set; }
        [NoMapear]
        public string AportadoS { get; set; }

        [NoMapear]
        public string ImporteOperacionS { get; set; }

        [NoMapear]
        public string Comando { get; set; }
        [NoMapear]
        public string Referencia { get; set; }
        [NoMapear]
        public string EntradaExcel { get; set; }
        [NoMapear]
        public string SalidaExcel { get; set; }
        [NoMapear]
        public string SaldoExcel { get; set; }
        [NoMapear]
        public string BancoExcel { get; set; }
        [NoMapear]
        public string EfectivoExcel { get; set; }
        [NoMapear]
        public string OtrosExcel { get; set; }
        [NoMapear]
        public string TarjetaExcel { get; set; }
    }
}
