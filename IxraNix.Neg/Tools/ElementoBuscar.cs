using IxraNix.Neg;
using System;

namespace IxraNix.Neg.Tools
{
    /// <summary>
    /// One search result. Id and IdFiltro are strings, so they can hold ids that are not Guids.
    /// </summary>
    public class ElementoBuscar
    {
        public string Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string TAG { get; set; }
        public bool Vigente { get; set; }
        /// <summary>
        /// Tells which kind of object Id refers to. The same Id text may mean different things
        /// under different types.
        /// </summary>
        public TiposObjetosBuscar TipoObjetoBuscar { get; set; }
        public string Imagen64 { get; set; }
        public string IdFiltro { get; set; }
        /// <summary>
        /// Nullable, so a missing birth date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? FechaNacimiento { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        /// <summary>
        /// Indica si se encuentra "doblado", es decir que ha sido leido por un dispositivo telefonico y no ha sido devuelto
        /// </summary>
        public bool EnElCentro { get; set; }

        /// <summary>
        /// última fecha en la que leyeron la agenda de los niños
        /// </summary>
        public DateTime UltimaLecturaAgenda { get; set; }

    }
}
