/*
 * Describes a recurring monthly fee assigned to a principal object, given as a type byte plus a
 * Guid, under a billing profile. It holds the product, units, unit price, IVA rate, discount, base
 * and total, the payer, the validity window and the last month billed. The stored values sit
 * beside NoMapear strings that carry display forms. Several dates come with S and O string pairs,
 * and the flags have S text versions.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class CuotaMensual
    {
        public Guid Id { get; set; }
        public Guid IdPerfilFacturacion { get; set; }
        public bool Tarifa { get; set; }
        [NoMapear]
        public string Perfil { get; set; }
        /// <summary>
        /// TipoObjetoPrincipal casts this byte both ways, so an enum value above 255 cannot be held
        /// here.
        /// </summary>
        public byte IdTipoObjetoPrincipal { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoPrincipal { get => (Tipos_ObjetosPrincipales)IdTipoObjetoPrincipal; set => IdTipoObjetoPrincipal = (byte)value; }
        public Guid IdObjetoPrincipal { get; set; }
        public Guid IdProducto { get; set; }
        public string ReferenciaProducto { get; set; }
        public string Descripcion { get; set; }
        public decimal Unidades { get; set; }
        public decimal ImporteUnidad { get; set; }
        public decimal TipoIVA { get; set; }
        public decimal Total { get; set; }
        public bool Vigente { get; set; }
        [NoMapear]
        public string VigenteS { get; set; }
        public DateTime FechaInicio { get; set; }
        public Guid IdPagador { get; set; }
        [NoMapear]
        public string FechaInicioS { get; set; }
        [NoMapear]
        public string FechaInicioO { get; set; }
        /// <summary>
        /// Left unset, FechaFin and UltimoMesFacturado hold DateTime.MinValue, the DateTime
        /// default.
        /// </summary>
        public DateTime FechaFin { get; set; }
        [NoMapear]
        public string FechaFinS { get; set; }
        [NoMapear]
        public string FechaFinO { get; set; }
        public DateTime UltimoMesFacturado { get; set; }
        public decimal DescuentoPor { get; set; }
        public decimal BaseImponible { get; set; }
        public bool Fraccionable { get; set; }
        public bool Sincronizar { get; set; }
        [NoMapear]
        public string SincronizarS { get; set; }
        [NoMapear]
        public string FraccionableS { get; set; }
        [NoMapear]
        public string UltimoMesFacturadoS { get; set; }
        [NoMapear]
        public string UltimoMesFacturadoO { get; set; }
        [NoMapear]
        public string Comando { get; set; }
        [NoMapear]
        public string Pagador { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        /// <summary>
        /// The lower-case idAlumno is NoMapear and separate from IdObjetoPrincipal; nothing here
        /// links the two.
        /// </summary>
        [NoMapear]
        public Guid idAlumno { get; set; }

    }
}
