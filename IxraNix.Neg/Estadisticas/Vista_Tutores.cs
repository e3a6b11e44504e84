/*
 * Holds one tutor row with contact data and the student lists as strings. The payment method is
 * stored as the byte IdFormaDePago.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;

namespace IxraNix.Neg.Estadisticas
{
    public class Vista_Tutores
    {
        public Guid Id { get; set; }
        public String NombreCompleto { get; set; }
        public String Telefono { get; set; }
        public String Mail { get; set; }
        public String AlumnosPrincipal { get; set; }
        public String AlumnosNoPrincipal { get; set; }
        public Byte IdFormaDePago { get; set; }
        /// <summary>
        /// Casts between the byte and Tipos_FormasDePago on each access. FormaDePagoS is a separate
        /// text that nothing here fills from it.
        /// </summary>
        [NoMapear]
        public Tipos_FormasDePago FormaDePago { get { return (Tipos_FormasDePago)IdFormaDePago; } set { this.IdFormaDePago = (byte)value; } }
        [NoMapear]
        public string FormaDePagoS { get; set; }
    }
}
