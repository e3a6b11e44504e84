/*
 * Holds centre details as strings, the selected pupil's id, the pupils as ElementoBuscar items, a
 * device id and an activation code.
 */
using IxraNix.Neg.Tools;
using System;

namespace IxraNix.Neg.Social
{
    public class EstadoSocial
    {
        public string UrlDesign { get; set; }
        public string NombreCentro { get; set; }
        public string ImagenCentro { get; set; }
        public string TelefonoCentro { get; set; }
        public string MailCentro { get; set; }

        /// <summary>
        /// IdAlumnoActual is a Guid while ElementoBuscar.Id is a string, so matching them needs a
        /// conversion.
        /// </summary>
        public Guid IdAlumnoActual { get; set; }

        public ElementoBuscar[] Alumnos { get; set; }

        public Guid DeviceId { get; set; }
        public string CodigoActivacion { get; set; }
    }
}
