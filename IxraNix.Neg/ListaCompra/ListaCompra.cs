/*
 * Holds one list item: the group id and NombreGrupo, a Nombre, an int Unidades and a Completada
 * flag.
 */
using System;

namespace IxraNix.Neg.ListaCompra
{
    public class ListaCompra
    {
        public Guid Id { get; set; }
        public Guid IdGrupo { get; set; }
        public string NombreGrupo { get; set; }
        public string Nombre { get; set; }
        public int Unidades { get; set; }
        public Boolean Completada { get; set; }
        public ListaCompra() { }
    }
}
