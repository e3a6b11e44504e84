/*
 * Holds one tutor's personal, contact and billing data, including bank and card fields, plus
 * NoMapear extras for addresses and an image. The payment method is stored in the byte
 * IdFormaDePago, and TipoFormaDePago casts it to and from TiposFormasDePago.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Alumnos;
using System;

namespace IxraNix.Neg.Principal
{
    public class Tutor
    {

        public Guid Id { get; set; }

        public String Nombre { get; set; }

        public String Apellido1 { get; set; }

        public String Apellido2 { get; set; }

        public String Telefono { get; set; }

        public String Telefono2 { get; set; }

        public String Mail { get; set; }

        public String DNI { get; set; }

        /// <summary>
        /// Direcciones is a NoMapear array that the constructor leaves null until a caller sets it.
        /// </summary>
        [NoMapear]
        public Direccion[] Direcciones { get; set; }

        public Boolean Vigente { get; set; }

        public String Observaciones { get; set; }
        [NoMapear]
        public String Imagen64 { get; set; }

        //Facturación
        public Byte IdFormaDePago { get; set; }
        [NoMapear]
        public TiposFormasDePago TipoFormaDePago { get { return (TiposFormasDePago)IdFormaDePago; } set { IdFormaDePago = (byte)value; } }
        public String Facturacion_Direccion { get; set; }

        public String Facturacion_CodPostal { get; set; }

        public String Facturacion_Poblacion { get; set; }

        public String Facturacion_Provincia { get; set; }

        public String Facturacion_Pais { get; set; }

        public String Facturacion_IBAN { get; set; }

        public String Facturacion_BIC { get; set; }
        public Boolean Facturacion_NuevaOrden { get; set; }


        public DateTime Facturacion_FechaFirmaMandato { get; set; }

        public String Tarjeta_Caducidad { get; set; }

        public String Tarjeta_CCV { get; set; }

        public String Tarjeta_Numero { get; set; }

        public String Tarjeta_Tipo { get; set; }
        public DateTime UltimaLecturaAgenda { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// Sets every string except Imagen64 to string.Empty. Direcciones stays null,
        /// Facturacion_FechaFirmaMandato, UltimaLecturaAgenda and _UltimaActualizacion stay at
        /// DateTime.MinValue, and IdFormaDePago starts at 0.
        /// </summary>
        public Tutor()
        {
            Nombre = string.Empty;
            Apellido1 = string.Empty;
            Apellido2 = string.Empty;
            Telefono = string.Empty;
            Telefono2 = string.Empty;
            Mail = string.Empty;
            DNI = string.Empty;
            Observaciones = string.Empty;
            Facturacion_Direccion = string.Empty;
            Facturacion_CodPostal = string.Empty;
            Facturacion_Poblacion = string.Empty;
            Facturacion_Provincia = string.Empty;
            Facturacion_Pais = string.Empty;
            Facturacion_IBAN = string.Empty;
            Facturacion_BIC = string.Empty;
            Tarjeta_Caducidad = string.Empty;
            Tarjeta_CCV = string.Empty;
            Tarjeta_Numero = string.Empty;
            Tarjeta_Tipo = string.Empty;
        }

    }
}
