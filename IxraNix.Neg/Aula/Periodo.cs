/*
 * One time span in a classroom timeline: start and end times, the object covering it with name,
 * colour and image, the covered time and a display width.
 */
using System;
using System.Drawing;

namespace IxraNix.Neg.Aula
{
    public class Periodo
    {
        public TimeSpan HoraFin { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public Guid IdObjetoPrincipal { get; set; }
        public string NombreObjetoPrincipal { get; set; }
        public Color Color { get; set; }
        public string Imagen64 { get; set; }

        /// <summary>
        /// Despite its name this is a TimeSpan; nothing here computes it from HoraInicio and
        /// HoraFin.
        /// </summary>
        public TimeSpan MinutosDelPeriodoCubierto { get; set; }

        public double WidthDiv { get; set; }
    }
}
