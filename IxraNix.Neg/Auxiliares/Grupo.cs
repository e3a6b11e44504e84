/*
 * A named group with a description, an integer capacity and an active flag.
 */
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class Grupo
    {
        public Guid Id { get; set; }

        public string Nombre { get; set; }

        public string Descripcion { get; set; }

        public int Aforo { get; set; }

        public bool Vigente { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

    }
}
