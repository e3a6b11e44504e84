/*
 * A named document with a Guid, byte contents and a Nuevo flag.
 */
using System;

namespace IxraNix.Neg.Tools
{
    public class Documento
    {
        public Guid Id { get; set; }

        public string Nombre { get; set; }

        public Byte[] Contenido { get; set; }

        public bool Nuevo { get; set; }
    }
}
