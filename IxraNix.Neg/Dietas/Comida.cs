/*
 * Holds one entry of a named menu for a student and event type, with ids next to display names for
 * the student, Aula and event type. AlergenosS is a separate string beside the Alergenos array and
 * is not built from it here.
 */
using System;

namespace IxraNix.Neg.Dietas
{
    public class Comida
    {
        public Guid Id { get; set; }
        public String NombreMenu { get; set; }
        public Byte IdTipoHorarioEvento { get; set; }
        public String NombreTipoHorarioEvento { get; set; }
        public Guid IdAlumno { get; set; }
        public String NombreAlumno { get; set; }
        public String NombreAula { get; set; }
        public String Observaciones { get; set; }
        public AlergenoDieta[] Alergenos { get; set; }
        public String AlergenosS { get; set; }
        public String Comando { get; set; }
    }
}
