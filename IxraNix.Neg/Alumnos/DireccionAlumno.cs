/*
 * Represents a student's address with typed identifiers and converts to and from the
 * Principal.Direccion and DireccionTutor shapes. Each constructor fills every field, and
 * ToDireccion maps back to a Direccion. The Override methods build new instances with chosen ids
 * replaced and leave the original untouched, so an instance can be shared while variants are made
 * from it.
 */
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Auxiliares.Values;
using IxraNix.Neg.Principal;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class DireccionAlumno
    {
        public IdDireccionAlumno Id{ get; set; }
        public IdAlumno IdAlumno{ get; set; }
        public IdDireccion IdDireccion { get; set; }
        public string CalleNumeroPisoPuerta { get; set; }
        public string CodPostal { get; set; }
        public string Poblacion { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
        public string TelefonoDireccion { get; set; }

        /// <summary>
        /// Starts with Empty ids and empty strings, so string fields begin non-null.
        /// </summary>
        public DireccionAlumno()
        {
            Id = IdDireccionAlumno.Empty;
            IdAlumno = IdAlumno.Empty;
            IdDireccion = IdDireccion.Empty;
            CalleNumeroPisoPuerta = string.Empty;
            CodPostal = string.Empty;
            Poblacion = string.Empty;
            Provincia = string.Empty;
            Pais = string.Empty;
            TelefonoDireccion = string.Empty;
        }

        /// <summary>
        /// Copies a Direccion: its IdDireccionObjeto becomes this Id, IdObtejoPrincipal becomes the
        /// student id and its Id becomes IdDireccion; ToDireccion applies the reverse mapping.
        /// </summary>
        public DireccionAlumno(Principal.Direccion dir)
        {
            Id = new IdDireccionAlumno(dir.IdDireccionObjeto);
            IdAlumno = new IdAlumno(dir.IdObtejoPrincipal);
            IdDireccion = new IdDireccion(dir.Id);
            CalleNumeroPisoPuerta = dir.CalleNumeroPisoPuerta;
            CodPostal = dir.CodPostal;
            Poblacion = dir.Poblacion;
            Provincia = dir.Provincia;
            Pais = dir.Pais;
            TelefonoDireccion = dir.TelefonoDireccion;
        }

        /// <summary>
        /// Treats two addresses as the same when the street text and the student id match;
        /// postcode, town, province, country, phone, Id and IdDireccion are ignored. other is
        /// dereferenced, so it must not be null.
        /// </summary>
        public bool IsSameAs(DireccionAlumno other)
        {
            return (
                this.CalleNumeroPisoPuerta == other.CalleNumeroPisoPuerta &&
                this.IdAlumno == other.IdAlumno
            );
        }

        /// <summary>
        /// Builds a student address from a tutor address: it gets a fresh Guid as its own Id but
        /// keeps the tutor's IdDireccion, so both share one IdDireccion value.
        /// </summary>
        public DireccionAlumno(Principal.DireccionTutor dirTut, IdAlumno idAlumno)
        {
            Id = new IdDireccionAlumno(Guid.NewGuid());
            IdAlumno = idAlumno;
            IdDireccion = dirTut.IdDireccion;
            CalleNumeroPisoPuerta = dirTut.CalleNumeroPisoPuerta;
            CodPostal = dirTut.CodPostal;
            Poblacion = dirTut.Poblacion;
            Provincia = dirTut.Provincia;
            Pais = dirTut.Pais;
            TelefonoDireccion = dirTut.TelefonoDireccion;
        }

        /// <summary>
        /// Unwraps each typed id with Value and sets TipoObjeto to Alumno.
        /// </summary>
        public Principal.Direccion ToDireccion()
        {
            return new Direccion()
            {
                Id = IdDireccion.Value,
                IdObtejoPrincipal = IdAlumno.Value,
                IdDireccionObjeto = Id.Value,
                TipoObjeto = Tipos_ObjetosPrincipales.Alumno,
                CalleNumeroPisoPuerta = CalleNumeroPisoPuerta,
                CodPostal = CodPostal,
                Poblacion = Poblacion,
                Provincia = Provincia,
                Pais = Pais,
                TelefonoDireccion = TelefonoDireccion
            };
        }

        /// <summary>
        /// Returns a copy with only IdAlumno changed; Id and IdDireccion carry over as the same
        /// values.
        /// </summary>
        public DireccionAlumno OverrideIdAlumno(IdAlumno idAlumno)
        {
            return new DireccionAlumno()
            {
                Id = Id,
                IdAlumno = idAlumno,
                IdDireccion = IdDireccion,
                CalleNumeroPisoPuerta = CalleNumeroPisoPuerta,
                CodPostal = CodPostal,
                Poblacion = Poblacion,
                Provincia = Provincia,
                Pais = Pais,
                TelefonoDireccion = TelefonoDireccion
            };
        }
        /// <summary>
        /// Returns a copy with Id and IdDireccion replaced, keeping the student id and all address
        /// text.
        /// </summary>
        public DireccionAlumno OverrideIdAndIdDireccion(IdDireccionAlumno id, IdDireccion idDireccion)
        {
            return new DireccionAlumno()
            {
                Id = id,
                IdAlumno = IdAlumno,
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
