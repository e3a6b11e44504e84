/*
 * Billing profile: enrolment fee, monthly fee type, contracted weekly hours, a daily time window,
 * products for hourly and extra-hour prices, validity dates, and three meal slots each with a
 * supplied-by-centre flag and a billable flag. PerfilFacturacionCompleto adds its lines, each a
 * PerfilFacturacion_Linea whose IdPerfilFacturacion points back to the profile.
 */
using System;
using System.Net.Mail;
using System.Security.Cryptography;
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;

namespace IxraNix.Neg.Facturacion
{
    public class PerfilFacturacion
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public decimal Matricula { get; set; }


        public byte IdTipoCuotaMensual { get; set; }
        /// <summary>
        /// Enum view of IdTipoCuotaMensual: get casts the byte to the enum, set casts back, so only
        /// values fitting in a byte round-trip.
        /// </summary>
        [NoMapear]
        public Tipos_CuotaMensual TipoCuotaMensual { get => (Tipos_CuotaMensual)IdTipoCuotaMensual; set => IdTipoCuotaMensual = (byte)value; }
        public byte HorasSemanaConcertadas { get; set; }

        public DateTime HoraInicio { get; set; }
        /// <summary>
        /// Text form of HoraInicio, set separately from it; HoraFinS relates to HoraFin the same
        /// way.
        /// </summary>
        [NoMapear]
        public string HoraInicioS { get; set; }
        public DateTime HoraFin { get; set; }
        [NoMapear]
        public string HoraFinS { get; set; }
        
        public Guid IdProductoPrecioHora { get; set; }
        public Guid IdProductoPrecioHoraAdicional { get; set; }

        public bool Vigente { get; set; }
        public bool MostrarEnListadoPrecios { get; set; }

        public DateTime FechaInicioVigencia { get; set; }
        public DateTime FechaFinVigencia { get; set; }

        public bool ComidaSuministradaPorCentro1 { get; set; }
        public bool ComidaSuministradaPorCentro2 { get; set; }
        public bool ComidaSuministradaPorCentro3 { get; set; }
        public bool ComidaFacturable1 { get; set; }
        public bool ComidaFacturable2 { get; set; }
        public bool ComidaFacturable3 { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }

    public class PerfilFacturacionCompleto : PerfilFacturacion
    {
        public PerfilFacturacion_Linea[] Lineas { get; set; }
    }
}
