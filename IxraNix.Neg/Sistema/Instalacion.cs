/*
 * Ties an installation to a centre, an app key, an account, a name and a database name string.
 */
using System;

namespace IxraNix.Neg.Sistema
{
    public class Instalacion
    {
        public Guid Id { get; set; }

        public Guid IdCentro { get; set; }

        public Guid AppKey { get; set; }

        public Guid IdCuenta { get; set; }

        public string Nombre { get; set; }

        public string BaseDeDatos { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

    }

}
