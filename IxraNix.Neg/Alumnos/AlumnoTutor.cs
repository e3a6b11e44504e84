/*
 * Holds one link between a student and a tutor, keyed by Guids, with an order, principal, payer
 * and notification flags and a payment share. Members marked NoMapear carry display text such as
 * name, phone and email next to the stored link.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnoTutor
    {
        public Guid Id { get; set; }
        public Guid IdAlumno { get; set; }
        public Guid IdTutor { get; set; }
        public Guid IdTipo_Parentesco { get; set; }
        /// <summary>
        /// Orden is a byte, so it holds only 0 to 255.
        /// </summary>
        public byte Orden { get; set; }
        public bool Principal { get; set; }
        public bool EsPagador { get; set; }
        public decimal PorPago { get; set; }
        public bool EnviarNotificaciones { get; set; }

        [NoMapear]
        public string Nombre { get; set; }
        [NoMapear]
        public string TipoParentesco { get; set; }
        [NoMapear]
        public string Telefono { get; set; }
        [NoMapear]
        public string Imagen64 { get; set; }
        [NoMapear]
        public String Email { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public bool Vigente { get; set; }

    }
}
