/*
 * Describes one line of a billing document, linked to its header by IdDocumento. It holds the
 * product and stock item, the almacen and shelf location, the expiry date, the unit price and
 * units, and the amount chain of Suma, discount, base, IVA rate, IVA and total. It also carries
 * order and grouping bytes, an origin type, a related object, and NoMapear editing flags and a
 * stock array.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class LineaDocumentoFacturacion
    {

        public Guid Id { get; set; }
        public Guid IdDocumento { get; set; }
        public Guid IdProducto { get; set; }
        public Guid IdProductoStock { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public string Observaciones { get; set; }
        public Guid IdAlmacen { get; set; }

        [NoMapear]
        public string NombreAlmacen { get; set; }
        public string Ubicacion { get; set; }
        public string Pasillo { get; set; }
        public string Estanteria { get; set; }
        public string Balda { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public decimal ImporteUnidad { get; set; }

        public decimal Unidades { get; set; }
        public decimal Suma { get; set; }

        public decimal DescuentoPor { get; set; }
        [NoMapear]
        public decimal DescuentoPor_Bak { get; set; }

        public decimal DescuentoImp { get; set; }
        [NoMapear]
        public decimal DescuentoImp_Bak { get; set; }

        public decimal BaseImponible { get; set; }

        public decimal TipoIVA { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }

        /// <summary>
        /// Orden is an int, while the grouping keys below are bytes, so each grouping key stays in
        /// 0 to 255.
        /// </summary>
        public int Orden { get; set; }
        [NoMapear]
        public bool Editando { get; set; }
        [NoMapear]
        public bool Modificado { get; set; }
        [NoMapear]
        public string UbicacionS { get; set; }
        [NoMapear]
        public bool Nueva { get; set; }
        public byte IdGrupoOrden1 { get; set; }
        public byte IdGrupoOrden2 { get; set; }
        /// <summary>
        /// TipoOrigen and TipoObjetoRelacionado below are NoMapear casts over IdTipoOrigen and
        /// IdTipoObjetoRelacionado, so each pair always holds the same value.
        /// </summary>
        public byte IdTipoOrigen { get; set; }
        public bool CabeceraGrupo { get; set; }

        public Guid IdObjetoRelacionado { get; set; }
        public byte IdTipoObjetoRelacionado { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoRelacionado { get => (Tipos_ObjetosPrincipales)IdTipoObjetoRelacionado; set => IdTipoObjetoRelacionado = (byte)value; }
        [NoMapear]
        public Tipos_OrigenFacturacion TipoOrigen { get => (Tipos_OrigenFacturacion)IdTipoOrigen; set => IdTipoOrigen = (byte)value; }
        /// <summary>
        /// ProductoStocks starts null, like any array property.
        /// </summary>
        [NoMapear]
        public ProductoStock[] ProductoStocks { get; set; }

        public DateTime _UltimaActualizacion { get; set; }


    }
}
