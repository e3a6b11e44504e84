/*
 * Describes a publication: a validity window from FechaInicio to FechaFin, the publishing object's
 * id and type, a title, description, Prioritario and Vigente flags, and a publication type. Its
 * NoMapear arrays Ambitos, Contenido and Reaccion hold child record types that each carry an
 * IdPublicacion field; nothing in this class fills those arrays or checks that the ids match Id.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Tools;
using System;

namespace IxraNix.Neg.Publicaciones
{
    public class Publicacion_Publicacion
    {
        public Guid Id { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public Guid IdObjetoPublicador { get; set; }
        public byte IdTipoObjetoPublicador { get; set; }
        /// <summary>
        /// TipoObjetoPublicador is a view over IdTipoObjetoPublicador: setting it to an enum member
        /// whose value is 2 stores the byte 2, and reading casts that byte back.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoPublicador
        {
            get
            {
                return (Tipos_ObjetosPrincipales)IdTipoObjetoPublicador;
            }
            set
            {
                IdTipoObjetoPublicador = (byte)value;
            }
        }
        [NoMapear]
        public string NombrePublicador { get; set; }

        [NoMapear]
        public string Imagen64Publicacion { get; set; }

        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        public bool Prioritario { get; set; }
        public bool Vigente { get; set; }
        public byte IdTipoPublicacion { get; set; }
        /// <summary>
        /// Same cast pattern for IdTipoPublicacion; only the byte is unmarked, so it is the form
        /// that lies outside the NoMapear set.
        /// </summary>
        [NoMapear]
        public Tipos_Publicacion TipoPublicacion
        {
            get
            {
                return (Tipos_Publicacion)IdTipoPublicacion;
            }
            set
            {
                IdTipoPublicacion = (byte)value;
            }
        }
        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public string Imagen64 { get; set; }
        [NoMapear]
        public Publicacion_Ambito[] Ambitos { get; set; }
        [NoMapear]
        public Publicacion_Contenido[] Contenido { get; set; }
        [NoMapear]
        public Publicacion_Reaccion[] Reaccion { get; set; }
        /// <summary>
        /// ReaccionBuscar is an array of ElementoBuscar kept apart from Reaccion, and nothing here
        /// keeps the two in step.
        /// </summary>
        [NoMapear]
        public ElementoBuscar[] ReaccionBuscar { get; set; }
    }
}
