/*
 * One row of a classroom-staff listing: tab id, classroom Guid and name, a Responsable and an
 * auxiliary Responsable, and a leaves-classroom flag.
 */
using System;

namespace IxraNix.Neg.Aula
{
    public class ListadoAulaResponsable
    {
        public string IdTab { get; set; }

        public Guid Id { get; set; }

        public Guid IdAula { get; set; }

        public string NombreAula { get; set; }

        public Responsable Responsable { get; set; }

        public Responsable Auxiliar { get; set; }

        public bool DejaAula { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
