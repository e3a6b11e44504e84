/*
 * Holds one Alumno record as flat properties: personal data, dates, Guid links to other records,
 * money amounts and three numbered sets of meal settings. Members tagged NoMapear hold arrays of
 * related Guids, the Direccion list, Edad, a base-64 image and two enum views. TipoCuotaMensual
 * and TipoSexo keep no state of their own and read and write the byte fields IdTipoCuotaMensual
 * and IdTipoSexo, so the two forms always agree. The constructor fills only the text fields.
 */
using System;
using IxraNix.Neg.Principal;
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Horarios;

namespace IxraNix.Neg.Alumnos
{
    public class Alumno
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string DNI { get; set; }

        /// <summary>
        /// Nothing in this class derives Edad from FechaNacimiento, so it keeps its default until
        /// something sets it.
        /// </summary>
        [NoMapear]
        public Edad Edad { get; set; }

        public bool Vigente { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaBaja { get; set; }
        public Guid IdCategoria { get; set; }
        public Guid IdAula { get; set; }
        public Guid IdTutorPrincipal { get; set; }
        public string Observaciones { get; set; }
        public string ObservacionesAlergias { get; set; }
        public string ObservacionesCondicionesMedicas { get; set; }
        public string ObservacionesCuidadosEspeciales { get; set; }
        public string ObservacionesMedicacion { get; set; }

        /// <summary>
        /// Like every array property here, this has no initializer and the constructor skips it, so
        /// it is null until assigned.
        /// </summary>
        [NoMapear]
        public Guid[] IdsGrupos { get; set; }
        [NoMapear]
        public Guid[] IdsGestiones { get; set; }
        [NoMapear]
        public Direccion[] Direcciones { get; set; }
        public decimal Matricula { get; set; }
        public byte IdTipoCuotaMensual { get; set; }

        /// <summary>
        /// Casts in both directions: setting a member whose value is 2 stores byte 2, and reading
        /// byte 2 gives that member back. A byte with no matching member still casts without error.
        /// </summary>
        [NoMapear]
        public Tipos_CuotaMensual TipoCuotaMensual
        {
            get { return (Tipos_CuotaMensual)IdTipoCuotaMensual; }
            set { IdTipoCuotaMensual = (byte)value; }
        }

        public decimal HorasIncluidas { get; set; }
        public Guid IdProductoHora { get; set; }
        public Guid IdProductoHoraAdicional { get; set; }
        public Guid IdPerfilFacturacion { get; set; }

        public Guid IdTarifaDePrecios { get; set; }
        
        public Guid IdPagador  { get; set; }

        [NoMapear]
        public Guid[] IdsCuotasAdicionales { get; set; }

        /// <summary>
        /// Three parallel slots numbered 1 to 3, each with a supplied-by-centre flag, a billable
        /// flag and a product Guid in IdProductoComida1 to 3.
        /// </summary>
        public bool ComidaSuministradaPorCentro1 { get; set; }
        public bool ComidaSuministradaPorCentro2 { get; set; }
        public bool ComidaSuministradaPorCentro3 { get; set; }
        public bool ComidaFacturable1 { get; set; }
        public bool ComidaFacturable2 { get; set; }
        public bool ComidaFacturable3 { get; set; }
        public Guid IdProductoComida1 { get; set; }
        public Guid IdProductoComida2 { get; set; }
        public Guid IdProductoComida3 { get; set; }

        public Guid IdDietaHabitual { get; set; }
        public Guid IdDietaTemporal { get; set; }
        public DateTime InicioDietaTemporal { get; set; }
        public DateTime FinDietaTempotal { get; set; }


        public string CuidadosEspeciales { get; set; }

        [NoMapear]
        public Guid[] IdsDatosBiometricos { get; set; }

        [NoMapear]
        public string Imagen64 { get; set; }

        [NoMapear]
        public Guid[] IdsTutores { get; set; }

        [NoMapear]
        public Guid[] IdsHermanos { get; set; }

        [NoMapear]
        public Guid[] IdsDocumentos { get; set; }

        [NoMapear]
        public Guid[] IdsAutorizaciones { get; set; }
        public bool PermitirRecogidaTodosTutores { get; set; }
        public bool SincronizarConPerfil { get; set; }
        public byte IdTipoSexo { get; set; }

        /// <summary>
        /// Same cast pattern as TipoCuotaMensual, backed by IdTipoSexo.
        /// </summary>
        [NoMapear]
        public Tipos_Sexo TipoSexo
        {
            get { return (Tipos_Sexo)IdTipoSexo; }
            set { IdTipoSexo = (byte)value; }
        }

        public decimal ImporteSubvencionado { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// Sets exactly ten strings to string.Empty; Imagen64 stays null, Guids start as Guid.Empty
        /// and dates as DateTime.MinValue.
        /// </summary>
        public Alumno() {
            this.Nombre = string.Empty;
            this.Apellido1 = string.Empty;
            this.Apellido2 = string.Empty;
            this.CuidadosEspeciales = string.Empty;
            this.DNI = string.Empty;
            this.Observaciones = string.Empty;
            this.ObservacionesAlergias = string.Empty;
            this.ObservacionesCondicionesMedicas = string.Empty;
            this.ObservacionesCuidadosEspeciales = string.Empty;
            this.ObservacionesMedicacion = string.Empty;
        }
    }
}
