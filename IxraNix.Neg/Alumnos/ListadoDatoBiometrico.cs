/*
 * A flat row of strings for listing biometric readings: ids, dates, student, type, value, numeric
 * value, observations and command all held as text rather than typed values.
 */
using System;

namespace IxraNix.Neg.Alumnos
{
    public class ListadoDatoBiometrico
    {
        public String id { get; set; }
        public String fechaS { get; set; }
        public String alumno { get; set; }
        public String idAlumno { get; set; }
        public String tipoDatoBiometrico { get; set; }
        public String idTipoDatoBiomentrico { get; set; }
        public String valor { get; set; }
        public String valorNumerico { get; set; }
        public String observaciones { get; set; }
        public String fechaO { get; set; }
        public String comando { get; set; }

    }
}
