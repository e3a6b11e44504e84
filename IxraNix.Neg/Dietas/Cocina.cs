/*
 * Holds a Cantidad for one Nombre, student and event type. Allergens appear both as an
 * AlergenoDieta array and as the AlergenosS string, and nothing here builds the string from the
 * array.
 */
using System;

namespace IxraNix.Neg.Dietas
{
    public class Cocina
    {
        public Guid Id { get; set; }
        public String Nombre { get; set; }
        public Guid IdAlumno { get; set; }
        public Byte IdTipoHorarioEvento { get; set; }
        public Int32 Cantidad { get; set; }
        public AlergenoDieta[] Alergenos { get; set; }
        public String AlergenosS { get; set; }
    }
}
