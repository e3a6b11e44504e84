/*
 * Pairs a row Guid with its last-update timestamp.
 */
using System;

namespace IxraNix.Neg.Aula
{
    public class AulasResponsables_UltimaActualizacion
    {
        public Guid Id { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
