/*
 * Describes a bank remittance with its name, creation and collection dates, a receipt count and
 * total, and a validity flag. The account number and IBAN, the S and O string pairs for each date,
 * Comando and a total string meant for Excel are NoMapear members.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.RecibosBancarios
{
    public class Remesa
    {
        public Guid Id { get; set; }

        public string Nombre { get; set; }

        public DateTime FechaCreacion { get; set; }
        [NoMapear]
        public string CuentaCorriente { get; set; }
        [NoMapear]
        public string IBAN { get; set; }

        public DateTime FechaCobro { get; set; }

        /// <summary>
        /// Reservado para el futuro
        /// </summary>
        public Guid IdCuentaCorriente { get; set; }
        public bool Vigente { get; set; }
        [NoMapear]
        public string FechaCreacionS { get; set; }
        [NoMapear]
        public string FechaCreacionO { get; set; }
        [NoMapear]
        public string FechaCobroS { get; set; }
        [NoMapear]
        public string FechaCobroO { get; set; }
        /// <summary>
        /// NumRecibos and TotalRecibos are stored values that this class never recomputes from
        /// Remesa_Lineas, so they match the lines only if the code that writes them keeps them
        /// matched.
        /// </summary>
        public int NumRecibos { get; set; }
        public decimal TotalRecibos { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public string Comando { get; set; }
        [NoMapear]
        public string TotalRecibosExcel { get; set; }

    }
}
