/*
 * Describes an educator: names, DNI, phone, functions, notes, validity, language, search
 * visibility, and bank IBAN and BIC. The NoMapear members add addresses, an image string, mail, a
 * profile id, a login and an array of teaching areas.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Principal;
using System;

namespace IxraNix.Neg.Sistema
{
    public class Educador
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string DNI { get; set; }
        public string Telefono { get; set; }
        [NoMapear]
        public Direccion[] Direcciones { get; set; }
        public string Funciones { get; set; }
        public string Observaciones { get; set; }
        public bool Vigente { get; set; }
        public string Idioma { get; set; }
        /// <summary>
        /// MostrarEnBusquedas is independent of Vigente, so a current educator can be kept out of
        /// searches and the reverse.
        /// </summary>
        public bool MostrarEnBusquedas { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        [NoMapear]
        public string Imagen64 { get; set; }
        [NoMapear]
        public string Mail { get; set; }
        /// <summary>
        /// IdPerfil is a Guid, so if never set it reads as Guid.Empty rather than null.
        /// </summary>
        [NoMapear]
        public Guid IdPerfil { get; set; }
        [NoMapear]
        public string Login { get; set; }
        [NoMapear]
        public Tipo_AreaDocencia[] AreasDocencia { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
