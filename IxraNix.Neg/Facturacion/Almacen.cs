/*
 * Holds one Almacen record: its Id, name, description and vigente flag, and a link to an owning
 * object given by a type byte plus a Guid. It also has NoMapear fields for display.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class Almacen
    {        
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// TipoObjetoPrincipal below casts this byte in both directions, so the two always agree. A
        /// byte with no matching enum member reads back as an unnamed enum value.
        /// </summary>
        public byte IdTipoObjeto { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoPrincipal { get => (Tipos_ObjetosPrincipales)IdTipoObjeto; set => IdTipoObjeto = (byte)value; }
        public Guid IdObjeto { get; set; }
        [NoMapear]
        public string NombreObjetoPrincipal { get; set; }
        public bool Vigente { get; set; }
        [NoMapear]
        public string Imagen64 { get; set; }

        [NoMapear]
        public string IdMenuBuscar { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
