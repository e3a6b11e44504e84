/*
 * Holds one ElementoFormulario233 row as flat properties with no logic: the declarant, a related
 * person, the two parents, the minor, and then months, amounts and authorisation fields, plus an
 * Error string. Apart from Id and the two decimal amounts every value is a string, so dates and
 * counts stay in whatever text form the caller writes.
 */
namespace IxraNix.Neg.Estadisticas
{
    public class ElementoFormulario233
    {
        public int Id { get; set; }

        public string Modelo { get; set; }

        public string Ejercicio { get; set; }

        public string NIFDeclarante { get; set; }

        public string Apellido1Declarante { get; set; }

        public string Apellido2Declarante { get; set; }

        public string NombreDeclarante { get; set; }

        public string RazonSocial { get; set; }

        public string Apellido1PersonaRelacionada { get; set; }

        public string Apellido2PersonaRelacionada { get; set; }

        public string NombrePersonaRelacionada { get; set; }

        public string Telefono { get; set; }

        public string CorreoElectronico { get; set; }

        public string Identificador { get; set; }

        public string NIFMadre { get; set; }

        public string Apellido1Madre { get; set; }

        public string Apellido2Madre { get; set; }

        public string NombreMadre { get; set; }

        public string NIFOtroProgenitor { get; set; }

        public string Apellido1OtroProgenitor { get; set; }

        public string Apellido2OtroProgenitor { get; set; }

        public string NombreOtroProgenitor { get; set; }

        public string NIFMenor { get; set; }

        public string Apellido1Menor { get; set; }

        public string Apellido2Menor { get; set; }

        public string NombreMenor { get; set; }

        public string FechaNacimientoMenor { get; set; }

        public string MesesCompletos { get; set; }
        /// <summary>
        /// MesesCompletosS is a second string beside MesesCompletos, and nothing here links the
        /// two, so the caller sets each one.
        /// </summary>
        public string MesesCompletosS { get; set; }

        /// <summary>
        /// ImporteAnual is kept three times: as a decimal and as the S and Excel strings. None is
        /// derived from another here, so changing the decimal does not update the strings.
        /// </summary>
        public decimal ImporteAnual { get; set; }
        public string ImporteAnualS { get; set; }
        public string ImporteAnualExcel { get; set; }

        /// <summary>
        /// ImporteSubvencionado has the same three-way split, with no link between its decimal and
        /// string forms.
        /// </summary>
        public decimal ImporteSubvencionado { get; set; }
        public string ImporteSubvencionadoS { get; set; }
        public string ImporteSubvencionadoExcel { get; set; }

        public string AutorizacionCentro { get; set; }

        public string CCAA { get; set; }

        public string FechaFinAutorizacion { get; set; }

        public string NIFTitularAutorizacion { get; set; }
        /// <summary>
        /// Error is a plain string slot that nothing in the class sets or reads.
        /// </summary>
        public string Error { get; set; }
    }
}
