/*
 * Defines a Familia with a name and a parent Id; left unset, IdPadre is Guid.Empty. IdS and
 * IdPadreS are NoMapear string fields beside the two Guids.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class Familia
    {        

        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public Guid IdPadre { get; set; }
        [NoMapear]
        public string IdS { get; set; }
        [NoMapear]
        public string IdPadreS { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
