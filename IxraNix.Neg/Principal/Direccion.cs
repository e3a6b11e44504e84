/*
 * Holds one postal address plus NoMapear fields that tie it to an owning object and describe its
 * residence and parentesco types. DireccionTutor reads and writes Id, IdObtejoPrincipal and
 * IdDireccionObjeto when converting to and from this type.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Principal
{
    public class Direccion
    {
        public Guid Id { get; set; }

        /// <summary>
        /// IdTipoObjeto, IdObtejoPrincipal and IdDireccionObjeto carry NoMapear, yet they are the
        /// link values DireccionTutor copies. TipoObjeto casts IdTipoObjeto to and from
        /// Tipos_ObjetosPrincipales.
        /// </summary>
        [NoMapear]
        public Byte IdTipoObjeto { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjeto { get { return (Tipos_ObjetosPrincipales)IdTipoObjeto; } set { IdTipoObjeto = (byte)value; } }
        [NoMapear]
        public Guid IdObtejoPrincipal { get; set; }
        [NoMapear]
        public Guid IdDireccionObjeto { get; set; }
        public String CalleNumeroPisoPuerta { get; set; }
        public String CodPostal { get; set; }
        public String Poblacion { get; set; }
        public String Provincia { get; set; }
        public String Pais { get; set; }
        public String TelefonoDireccion { get; set; }
        [NoMapear]
        public Boolean Habitual { get; set; }

        [NoMapear]
        public Guid IdTipoResidencia { get; set; }
        [NoMapear]
        public string TipoResidencia { get; set; }

        public Guid IdTipoParentesco1 { get; set; }
        [NoMapear]
        public string TipoParentesco1 { get; set; }

        public Guid IdTipoParentesco2 { get; set; }
        [NoMapear]
        public string TipoParentesco2 { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// Only the six address strings start empty. TipoResidencia, TipoParentesco1 and
        /// TipoParentesco2 start null, and the Guids start as Guid.Empty.
        /// </summary>
        public Direccion()
        {
            CalleNumeroPisoPuerta = String.Empty;
            CodPostal = String.Empty;
            Poblacion = String.Empty;
            Provincia = String.Empty;
            Pais = String.Empty;
            TelefonoDireccion = String.Empty;
        }

    }
}
