/*
 * Base row for auxiliary lookup tables: Guid id, name, description and last-update time.
 */
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class ElementoTablaAuxiliar
    {
        public Guid Id { get; set; } 
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
