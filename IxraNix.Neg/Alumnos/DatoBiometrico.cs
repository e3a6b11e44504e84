/*
 * Records one biometric reading for a student as string text with a byte type code, and exposes
 * that text as a decimal through ValorD.
 */
using System;
using IxraNix.Neg.Tools;
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;

namespace IxraNix.Neg.Alumnos
{
    public class DatoBiometrico
    {
        public Guid Id { get; set; }
        public Guid IdAlumno { get; set; }
        [NoMapear]
        public string NombreAlumno { get; set; }
        public byte IdTipoDatoBiometrico { get; set; }
        /// <summary>
        /// Casts to and from IdTipoDatoBiometrico, so this and the byte always agree.
        /// </summary>
        [NoMapear]
        public Tipos_DatosBiometricos TipoDatoBiometrico {
            get {
                return (Tipos_DatosBiometricos)IdTipoDatoBiometrico;
            } 
            set {
                IdTipoDatoBiometrico = (byte)value; 
            }
        }

        public DateTime FechaHora { get; set; }
        public string Valor { get; set; }
        [NoMapear]
        public decimal ValorD {
            get {
                // A null or empty Valor reads as 0.
                if (string.IsNullOrEmpty(Valor)) return 0;

                // For Biberon readings only the text before the first space is parsed, e.g. a
                // Valor of "120 x" gives 120; every other type parses the whole string.
                if (TipoDatoBiometrico== Tipos_DatosBiometricos.Biberon)
                {
                    var subs = Valor.Split(' ');
                    decimal r;
                    // A failed parse leaves r at 0, so unparseable text also reads as 0; TryParse
                    // uses the current culture here.
                    decimal.TryParse(subs[0], out r);
                    return r;

                }
                else
                {
                    decimal r;
                    decimal.TryParse(Valor, out r);
                    return r;
                }
            }
            set
            {
                // Setting ValorD replaces Valor with the decimal's current-culture text, so any
                // text after a space in a Biberon value is lost.
                Valor = value.ToString();
            }
        }
        
        public string Observaciones { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
