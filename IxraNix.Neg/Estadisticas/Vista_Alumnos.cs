/*
 * Holds one row of a student listing. Stored values such as FechaDeNacimiento, FechaAltaD,
 * FechaBajaD, Vigente and RecibirNotificaciones sit beside NoMapear string versions of the same
 * data. None of those strings is computed inside the class, so whoever fills the row sets them
 * too.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Estadisticas
{
    public class Vista_Alumnos
    {
        public Guid Id { get; set; }
        public String NombreCompleto { get; set; }
        /// <summary>
        /// FechaDeNacimientoStr has no NoMapear attribute, unlike FechaDeNacimientoO further down,
        /// even though both are text forms of the same date.
        /// </summary>
        public String FechaDeNacimientoStr { get; set; }
        public DateTime FechaDeNacimiento { get; set; }
        public int Edad { get; set; }
        public Guid IdCategoria { get; set; }
        public String Categoria { get; set; }
        public String Aula { get; set; }
        public Guid IdAula { get; set; }
        public String Tutor { get; set; }
        [NoMapear]
        public String DNITutor { get; set; }
        public String Telefono { get; set; }
        public String Mail { get; set; }
        public Boolean RecibirNotificaciones { get; set; }
        public String PerfilFacturacion { get; set; }
        public String Alergias { get; set; }
        [NoMapear]
        public String EdadCalculada { get; set; }

        [NoMapear]
        public String FechaDeNacimientoO { get; set; }
        public DateTime FechaAltaD { get; set; }
        [NoMapear]
        public String FechaAlta { get; set; }
        [NoMapear]
        public String FechaAltaO { get; set; }
        public DateTime FechaBajaD { get; set; }
        [NoMapear]
        public String FechaBaja { get; set; }
        [NoMapear]
        public String FechaBajaO { get; set; }
        public Boolean Vigente { get; set; }
        [NoMapear]
        public String VigenteStr { get; set; }
        [NoMapear]
        public String RecibirNotificacionesStr { get; set; }
        /// <summary>
        /// CuotaMensual and HorasSemanales are the only NoMapear members here that are decimals;
        /// the rest are strings.
        /// </summary>
        [NoMapear]
        public decimal CuotaMensual { get; set; }
        [NoMapear]
        public decimal HorasSemanales { get; set; }

    }
}
