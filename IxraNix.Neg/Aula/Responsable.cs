/*
 * Holds one staff member for classroom listings: id, name, dates, notes, image, colour and flags
 * for official status and leaving the classroom.
 */
using System;
using System.Drawing;
using EcosistemaRenvadex.Neg;
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Aula
{
    public class Responsable
    {
        public Guid Id { get; set; }

        public string Nombre { get; set; }

        public DateTime FechaAlta { get; set; }

        public DateTime FechaBaja { get; set; }

        public string Observaciones { get; set; }

        public string Imagen { get; set; }

        public Color Color { get; set; }

        public bool ResponsableOficial { get; set; }

        public bool PuedeDejarAula { get; set; }


        /// <summary>
        /// The only member here tagged NoMapear, so it is set apart from the other fields.
        /// </summary>
        [NoMapear]
        public bool EsResponsableTemporal { get; set; }
    }
}
