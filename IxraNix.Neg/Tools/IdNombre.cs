/*
 * Carries a Guid id with a name and two surnames.
 */
using System;

namespace IxraNix.Neg.Tools
{
    public class IdNombre
    {
        public Guid Id { get; set; }

        public string Nombre { get; set; }

        public string Apellido1 { get; set; }

        public string Apellido2 { get; set; }
    }
}
