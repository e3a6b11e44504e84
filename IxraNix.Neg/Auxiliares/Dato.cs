/*
 * Data record for one reading: type, time, frequency, value, quality and notes, plus a Tratado
 * flag for processed readings.
 */
using System;
using System.Net.Mail;
using System.Security.Cryptography;

namespace IxraNix.Neg.Auxiliares
{
    public class Dato
    {
        public string Tipo { get; set; }
        /// <summary>
        /// Text form of the time, held apart from HoraDato; nothing here keeps the two in step.
        /// </summary>
        public string HoraDatoS { get; set; }
        public DateTime HoraDato { get; set; }
        public string Frecuencia { get; set; }
        public string Valor { get; set; }
        public string Calidad { get; set; }
        public string Observacion { get; set; }
        public bool Tratado { get; set; }
    }
}
