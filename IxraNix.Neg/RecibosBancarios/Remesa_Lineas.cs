/*
 * One line of a remittance, tied to it by IdRemesa: the account holder's id, name, IBAN and BIC,
 * the amount, and the invoice and monthly-fee ids it covers; only Comando is NoMapear.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Principal;
using System;

namespace IxraNix.Neg.RecibosBancarios
{
    public class Remesa_Lineas
    {
        public Guid Id { get; set; }

        public Guid IdRemesa { get; set; }

        public Guid IdTitular { get; set; }

        public string NombreTitular { get; set; }

        public string IBAN { get; set; }

        public string BIC { get; set; }

        /// <summary>
        /// Importe is a decimal, so sums over lines avoid binary rounding error.
        /// </summary>
        public decimal Importe { get; set; }

        public Guid IdFactura { get; set; }

        public string NumeroFactura { get; set; }

        public Guid IdMensualidad { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public string Comando { get; set; }

    }
}
