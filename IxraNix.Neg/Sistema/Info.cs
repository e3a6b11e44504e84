/*
 * Records a visit: the educator and date, a tutor's names, DNI, phone and email, and up to three
 * children with names, birth dates and DNI. IdFuturoTutor and the IdFuturoAlumno ids sit beside
 * the Convertido flag, together with a state type, an origin type and a billing profile id.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Alumnos;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Sistema
{
    public class Info
    {
        public Guid Id { get; set; }

        public Guid IdEducadorVisita { get; set; }

        public DateTime FechaVisita { get; set; }

        public string NombreTutor { get; set; }

        public string Apellido1Tutor { get; set; }
        public string Apellido2Tutor { get; set; }

        public string DNITutor { get; set; }

        public string Telefono { get; set; }

        public string Email { get; set; }

        public string NombreAlumno { get; set; }

        public string Apellido1Alumno { get; set; }

        public string Apellido2Alumno { get; set; }

        public DateTime FechaNacimientoAlumno { get; set; }
        /// <summary>
        /// Edad is NoMapear and is not computed from FechaNacimientoAlumno in this class.
        /// </summary>
        [NoMapear]
        public Edad Edad { get; set; }

        public DateTime FechaAltaEstimada { get; set; }

        public string DNIAlumno { get; set; }

        public bool Vigente { get; set; }

        public string Observaciones { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
        public Guid IdFuturoTutor { get; set; }
        public bool Convertido { get; set; }
        public Guid IdFuturoAlumno { get; set; }
        public byte IdTipoEstado { get; set; }
        /// <summary>
        /// TipoEstado casts IdTipoEstado to and from Tipos_EstadoInfo; a byte such as 200 with no
        /// enum member still reads back as that number.
        /// </summary>
        [NoMapear]
        public Tipos_EstadoInfo TipoEstado
        {
            get
            {
                return (Tipos_EstadoInfo)IdTipoEstado;
            }
            set
            {
                IdTipoEstado = (byte)value;
            }
        }
        public byte IdTipoOrigen { get; set; }
        /// <summary>
        /// Same cast pattern for IdTipoOrigen and Tipos_Origen.
        /// </summary>
        [NoMapear]
        public Tipos_Origen TipoOrigen
        {
            get
            {
                return (Tipos_Origen)IdTipoOrigen;
            }
            set
            {
                IdTipoOrigen = (byte)value;
            }
        }
        public Guid IdPerfilFacturacion { get; set; }

        /// <summary>
        /// The second and third child repeat the first child's fields with numbered names, so a
        /// slot left unfilled holds null strings, DateTime.MinValue and Guid.Empty unless set.
        /// </summary>
        public string NombreAlumno2 { get; set; }
        public string Apellido1Alumno2 { get; set; }
        public string Apellido2Alumno2 { get; set; }
        public DateTime FechaNacimientoAlumno2 { get; set; }
        public string DNIAlumno2 { get; set; }
        public Guid IdFuturoAlumno2 { get; set; }
        public string NombreAlumno3 { get; set; }
        public string Apellido1Alumno3 { get; set; }
        public string Apellido2Alumno3 { get; set; }
        public DateTime FechaNacimientoAlumno3 { get; set; }
        public string DNIAlumno3 { get; set; }
        public Guid IdFuturoAlumno3 { get; set; }
        /// <summary>
        /// IdOrigen is a Guid distinct from the IdTipoOrigen byte.
        /// </summary>
        public Guid IdOrigen { get; set; }
    }
}
