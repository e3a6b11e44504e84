/*
 * Represents a tutor's address using typed id wrappers, each built from a Guid and read back
 * through Value, in place of the raw Guids Direccion uses. A record is built empty or from a
 * Direccion, and ToDireccion turns it back, marking the owner as a tutor. Two comparison methods
 * check different subsets of fields. The Override methods return a new copy with one or two ids
 * replaced and leave the original unchanged.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Auxiliares.Values;
using IxraNix.Neg.Principal;
using System;

namespace IxraNix.Neg.Principal
{
    public class DireccionTutor
    {
        public IdDireccionTutor Id { get; set; }
        public IdTutor IdTutor { get; set; }
        public IdDireccion IdDireccion { get; set; }
        public String CalleNumeroPisoPuerta { get; set; }
        public String CodPostal { get; set; }
        public String Poblacion { get; set; }
        public String Provincia { get; set; }
        public String Pais { get; set; }
        public String TelefonoDireccion { get; set; }
        /// <summary>
        /// Starts every id at its Empty value and every address string at String.Empty.
        /// </summary>
        public DireccionTutor()
        {
            Id = IdDireccionTutor.Empty;
            IdTutor = IdTutor.Empty;
            IdDireccion = IdDireccion.Empty;
            CalleNumeroPisoPuerta = String.Empty;
            CodPostal = String.Empty;
            Poblacion = String.Empty;
            Provincia = String.Empty;
            Pais = String.Empty;
            TelefonoDireccion = String.Empty;
        }

        /// <summary>
        /// Maps Direccion's fields across: IdDireccionObjeto becomes Id, IdObtejoPrincipal becomes
        /// IdTutor, and Id becomes IdDireccion. TipoObjeto is not read, so a Direccion of any owner
        /// type converts the same way. A null dir throws NullReferenceException.
        /// </summary>
        public DireccionTutor(Direccion dir)
        {
            Id = new IdDireccionTutor(dir.IdDireccionObjeto);
            IdTutor = new IdTutor(dir.IdObtejoPrincipal);
            IdDireccion = new IdDireccion(dir.Id);
            CalleNumeroPisoPuerta = dir.CalleNumeroPisoPuerta;
            CodPostal = dir.CodPostal;
            Poblacion = dir.Poblacion;
            Provincia = dir.Provincia;
            Pais = dir.Pais;
            TelefonoDireccion = dir.TelefonoDireccion;
        }

        public Direccion ToDireccion()
        {
            // Reverses the constructor's mapping and sets TipoObjeto to Tutor. Fields this type
            // does not hold, such as Habitual, IdTipoResidencia, the parentesco ids and
            // _UltimaActualizacion, come back at their defaults, so a round trip drops them.
            return new Direccion
            {
                Id = this.IdDireccion.Value,
                IdObtejoPrincipal = IdTutor.Value,
                IdDireccionObjeto = Id.Value,
                TipoObjeto = Tipos_ObjetosPrincipales.Tutor,
                CalleNumeroPisoPuerta = CalleNumeroPisoPuerta,
                CodPostal = CodPostal,
                Poblacion = this.Poblacion,
                Provincia = Provincia,
                Pais = Pais,
                TelefonoDireccion = TelefonoDireccion
            };
        }

        /// <summary>
        /// Devuelve si este registro relaciona la misma dirección y el mismo tutor que other
        /// </summary>
        public bool IsSameAs(DireccionTutor other)
        {
            // Compares only the street line and IdTutor, so two records with the same street but a
            // different CodPostal or Poblacion still match. String == is ordinal and
            // case-sensitive, and a null other throws.
            return CalleNumeroPisoPuerta == other.CalleNumeroPisoPuerta && IdTutor == other.IdTutor;
        }

        public bool HasSameAdressInformation(DireccionTutor other)
        {
            // Compares five address fields but not Pais or any id, so records belonging to
            // different tutors can match. The comparison is ordinal and case-sensitive.
            return CalleNumeroPisoPuerta == other.CalleNumeroPisoPuerta
                && CodPostal == other.CodPostal
                && Provincia == other.Provincia
                && Poblacion == other.Poblacion
                && TelefonoDireccion == other.TelefonoDireccion;
        }

        /// <summary>
        /// Devuelve un nuevo registro DireccionTutor con los mismos valores excepto el IdTutor que lo sustituye
        /// </summary>
        public DireccionTutor OverrideIdTutor(IdTutor idTutor)
        {
            // Copies every field except IdTutor into a new instance and does not modify this one.
            return new DireccionTutor
            {
                Id = this.Id,
                IdTutor = idTutor,
                IdDireccion =IdDireccion,
                CalleNumeroPisoPuerta = this.CalleNumeroPisoPuerta,
                CodPostal = CodPostal,
                Poblacion = Poblacion,
                Provincia = Provincia,
                Pais = Pais,
                TelefonoDireccion = TelefonoDireccion
            };
        }
        /// <summary>
        /// Devuelve un nuevo registro DireccionTutor con los mismos valores excepto el IdDireccion que lo sustituye
        /// </summary>
        public DireccionTutor OverrideIdDireccion(IdDireccion idDireccion)
        {
            return new DireccionTutor
            {
                Id = this.Id,
                IdTutor = IdTutor,
                IdDireccion = idDireccion,
                CalleNumeroPisoPuerta = CalleNumeroPisoPuerta,
                CodPostal = CodPostal,
                Poblacion = Poblacion,
                Provincia = Provincia,
                Pais = Pais,
                TelefonoDireccion = TelefonoDireccion
            };
        }

        /// <summary>
        /// Replaces both Id and IdDireccion in the new copy, keeping IdTutor and the address text.
        /// </summary>
        public DireccionTutor OverrideIdAndIdDireccion(IdDireccionTutor id, IdDireccion idDireccion)
        {
            return new DireccionTutor
            {
                Id = id,
                IdTutor = IdTutor,
                IdDireccion = idDireccion,
                CalleNumeroPisoPuerta = CalleNumeroPisoPuerta,
                CodPostal = CodPostal,
                Poblacion = Poblacion,
                Provincia = Provincia,
                Pais = Pais,
                TelefonoDireccion = TelefonoDireccion
            };
        }
    }
}
