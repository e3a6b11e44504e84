/*
 * Unit tests that pin down library behaviour without any server: JSON round trips and conversion
 * helpers in GTools, country code lookup, enum views over stored byte ids, Guid-backed id types,
 * address mapping between Direccion and its tutor and student forms, and values derived from
 * stored fields. Each test builds its objects in memory and checks them through public members
 * only. The one piece of shared state touched is the thread's current culture, which the last test
 * sets and then restores.
 */
using System;
using System.Globalization;
using EcosistemaRenvadex.Perfiles.Neg;
using EcosistemaRenvadex.ServicioConexionado.Neg;
using IxraNix.Neg.Alumnos;
using IxraNix.Neg.Autorizaciones;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Auxiliares.Values;
using IxraNix.Neg.Facturacion;
using IxraNix.Neg.Horarios;
using IxraNix.Neg.Principal;
using RalvaVik;
using Xunit;

namespace IxraNix.Tests
{
    public class GToolsTests
    {
        [Fact]
        public void Json_round_trip_keeps_the_values()
        {
            var dir = new Direccion { Id = Guid.NewGuid(), Poblacion = "Zaragoza", TipoObjeto = Tipos_ObjetosPrincipales.Tutor };
            // Serializing and then deserializing must give back the same Id, text and enum value,
            // so a field dropped or renamed in either direction shows up here.
            var back = GTools.Deserializar<Direccion>(GTools.Serializar(dir));
            Assert.Equal(dir.Id, back.Id);
            Assert.Equal("Zaragoza", back.Poblacion);
            Assert.Equal(Tipos_ObjetosPrincipales.Tutor, back.TipoObjeto);
        }

        [Fact]
        public void ToGuid_reads_a_guid_and_gives_empty_for_other_text()
        {
            var id = Guid.NewGuid();
            Assert.Equal(id, GTools.ToGuid(id.ToString()));
            // Text that does not parse as a Guid gives Guid.Empty rather than an exception, and so
            // does null on the next line.
            Assert.Equal(Guid.Empty, GTools.ToGuid("no-es-un-guid"));
            Assert.Equal(Guid.Empty, GTools.ToGuid(null));
        }

        [Fact]
        public void ToStringNoNull_gives_empty_for_null()
        {
            object nada = null;
            // The extension method is called on a null reference, which works because extension
            // methods are static calls; null gives the empty string and a boxed 42 gives its plain
            // text.
            Assert.Equal("", nada.ToStringNoNull());
            Assert.Equal("42", ((object)42).ToStringNoNull());
        }
    }

    public class CountryManagerTests
    {
        [Fact]
        public void Lookup_in_any_case_gives_the_country_with_its_number()
        {
            // The table is expected to hold the full country list, so more than 200 entries is
            // used as a rough completeness check.
            Assert.True(CountryManager.ObtenerCountryCodes().Length > 200);
            // Lookup is by two-letter code and ignores case: "es" here and "AD" below both
            // resolve, giving the three-letter code, the ISO numeric code and the phone prefix.
            var es = CountryManager.ObtenerCountryCode("es");
            Assert.Equal("ESP", es.Alpha3);
            Assert.Equal("724", es.Number);
            Assert.Equal("34", es.Prefijo);
            // The numeric code keeps its leading zero, so Number is compared as text and not as an
            // integer.
            Assert.Equal("020", CountryManager.ObtenerCountryCode("AD").Number);
            Assert.Equal("242", CountryManager.ObtenerCountryCode("cg").Prefijo);
        }

        [Fact]
        public void Unknown_code_gives_null()
        {
            // An unknown code gives null, so callers must check before reading Alpha3, Number or
            // Prefijo.
            Assert.Null(CountryManager.ObtenerCountryCode("zz"));
        }
    }

    public class EnumViewTests
    {
        [Fact]
        public void TipoServidor_maps_the_stored_byte_both_ways()
        {
            var srv = new Servidor { IdTipoServidor = 3 };
            Assert.Equal(TiposServidores.Aplicacion | TiposServidores.BaseDeDatos, srv.TipoServidor);
            srv.TipoServidor = TiposServidores.BaseDeDatos;
            Assert.Equal(2, srv.IdTipoServidor);
            // A byte that matches no known combination is read back as NoDefinido instead of an
            // out-of-range enum value.
            srv.IdTipoServidor = 9;
            Assert.Equal(TiposServidores.NoDefinido, srv.TipoServidor);
        }

        [Fact]
        public void TipoServidor_stores_an_unlisted_value_as_zero()
        {
            var srv = new Servidor { IdTipoServidor = 1 };
            // The setter also refuses values it does not list: 4 is written as 0, even though the
            // previous byte was 1.
            srv.TipoServidor = (TiposServidores)4;
            Assert.Equal(0, srv.IdTipoServidor);
            Assert.Equal(TiposServidores.NoDefinido, srv.TipoServidor);
        }

        [Fact]
        public void TipoPermiso_and_model_views_cast_the_byte()
        {
            var permiso = new Permiso { TipoPermiso = TiposPermisos.Permitido };
            Assert.Equal(2, permiso.IdTipoPermiso);
            // The same view works in both directions: setting the byte to 1 reads back as Lectura,
            // while Permitido is stored as 2.
            permiso.IdTipoPermiso = 1;
            Assert.Equal(TiposPermisos.Lectura, permiso.TipoPermiso);

            var dato = new DatoBiometrico { TipoDatoBiometrico = Tipos_DatosBiometricos.Biberon };
            Assert.Equal((byte)Tipos_DatosBiometricos.Biberon, dato.IdTipoDatoBiometrico);
        }
    }

    public class IdValueTypeTests
    {
        [Fact]
        public void Ids_are_equal_by_their_guid()
        {
            var g = Guid.NewGuid();
            // IdAlumno converts implicitly from a Guid, so this and the constructor on the next
            // line must produce equal ids with equal hash codes.
            IdAlumno a = g;
            var b = new IdAlumno(g);
            Assert.True(a == b);
            Assert.Equal(a, b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.True(a != IdAlumno.Empty);
            Assert.Equal(Guid.Empty, IdAlumno.Empty.Value);
            // Equality goes by the Guid alone, so an IdTutor and an IdAlumno built from the same
            // Guid compare equal.
            Assert.True(new IdTutor(g).Equals(a));
        }

        [Fact]
        public void Null_compares_equal_only_to_null()
        {
            IdAlumno nulo = null;
            IdAlumno otro = null;
            Assert.True(nulo == otro);
            // A null id and IdAlumno.Empty are different: the operators and Equals treat null as
            // equal only to null, never to the empty value.
            Assert.True(nulo != IdAlumno.Empty);
            Assert.True(IdAlumno.Empty != nulo);
            Assert.False(IdAlumno.Empty.Equals(null));
        }
    }

    public class DireccionTests
    {
        /// <summary>
        /// One fully filled address with fresh Guids, so each test gets its own distinct ids.
        /// </summary>
        static Direccion Muestra() => new Direccion
        {
            Id = Guid.NewGuid(), IdObtejoPrincipal = Guid.NewGuid(), IdDireccionObjeto = Guid.NewGuid(),
            CalleNumeroPisoPuerta = "Calle Mayor 1", CodPostal = "50001", Poblacion = "Zaragoza",
            Provincia = "Zaragoza", Pais = "España", TelefonoDireccion = "976000000"
        };

        [Fact]
        public void DireccionTutor_maps_to_and_from_Direccion()
        {
            var dir = Muestra();
            // The tutor form takes its Id from IdDireccionObjeto, IdTutor from IdObtejoPrincipal
            // and IdDireccion from Direccion.Id, as the next three asserts show.
            var tutor = new DireccionTutor(dir);
            Assert.Equal(dir.IdDireccionObjeto, tutor.Id.Value);
            Assert.Equal(dir.IdObtejoPrincipal, tutor.IdTutor.Value);
            Assert.Equal(dir.Id, tutor.IdDireccion.Value);
            var back = tutor.ToDireccion();
            Assert.Equal(dir.Id, back.Id);
            Assert.Equal(dir.IdObtejoPrincipal, back.IdObtejoPrincipal);
            Assert.Equal(dir.IdDireccionObjeto, back.IdDireccionObjeto);
            Assert.Equal(Tipos_ObjetosPrincipales.Tutor, back.TipoObjeto);
            Assert.Equal("Calle Mayor 1", back.CalleNumeroPisoPuerta);
            Assert.Equal("976000000", back.TelefonoDireccion);
        }

        [Fact]
        public void DireccionAlumno_maps_to_and_from_Direccion_and_from_a_DireccionTutor()
        {
            var dir = Muestra();
            var alumno = new DireccionAlumno(dir);
            var back = alumno.ToDireccion();
            Assert.Equal(dir.Id, back.Id);
            Assert.Equal(dir.IdObtejoPrincipal, back.IdObtejoPrincipal);
            Assert.Equal(Tipos_ObjetosPrincipales.Alumno, back.TipoObjeto);

            IdAlumno idAlumno = Guid.NewGuid();
            // Building a student address from a tutor address keeps the shared address id and the
            // postal data, takes the given student id, and gets a new non-empty Id of its own.
            var deTutor = new DireccionAlumno(new DireccionTutor(dir), idAlumno);
            Assert.Equal(idAlumno, deTutor.IdAlumno);
            Assert.Equal(dir.Id, deTutor.IdDireccion.Value);
            Assert.NotEqual(Guid.Empty, deTutor.Id.Value);
            Assert.Equal("50001", deTutor.CodPostal);
        }

        [Fact]
        public void IsSameAs_compares_street_and_owner_and_HasSameAdressInformation_ignores_the_owner()
        {
            var a = new DireccionTutor(Muestra());
            var otroTutor = a.OverrideIdTutor(Guid.NewGuid());
            // Changing only IdDireccion keeps IsSameAs true, while the next line shows that a
            // different tutor makes it false.
            Assert.True(a.IsSameAs(a.OverrideIdDireccion(Guid.NewGuid())));
            Assert.False(a.IsSameAs(otroTutor));
            Assert.True(a.HasSameAdressInformation(otroTutor));
            var otraCalle = new DireccionTutor(Muestra()) { CodPostal = "28001" };
            Assert.False(a.HasSameAdressInformation(otraCalle));

            var alumno = new DireccionAlumno(Muestra());
            // For student addresses the same rule holds: new Id and IdDireccion still match, a
            // different IdAlumno does not.
            Assert.True(alumno.IsSameAs(alumno.OverrideIdAndIdDireccion(Guid.NewGuid(), Guid.NewGuid())));
            Assert.False(alumno.IsSameAs(alumno.OverrideIdAlumno(Guid.NewGuid())));
        }

        [Fact]
        public void Override_copies_replace_only_the_named_ids()
        {
            var a = new DireccionTutor(Muestra());
            IdDireccionTutor nuevoId = Guid.NewGuid();
            IdDireccion nuevaDir = Guid.NewGuid();
            var copia = a.OverrideIdAndIdDireccion(nuevoId, nuevaDir);
            Assert.Equal(nuevoId, copia.Id);
            Assert.Equal(nuevaDir, copia.IdDireccion);
            Assert.Equal(a.IdTutor, copia.IdTutor);
            Assert.Equal(a.Poblacion, copia.Poblacion);
            Assert.NotEqual(nuevoId, a.Id);
        }
    }

    public class DerivedValueTests
    {
        [Fact]
        public void Horario_derives_dates_times_and_weekday()
        {
            var h = new Horario
            {
                HoraInicio = new DateTime(2026, 12, 14, 9, 30, 0),
                FechaInicioEventos = new DateTime(2026, 1, 5),
                FechaFinEventos = new DateTime(2026, 6, 30),
                DuracionMinutos = 45
            };
            // The separators are replaced so the check passes whatever date separator the current
            // culture uses; the F forms are fixed ISO dates.
            Assert.Equal("14/12/26", h.FechaS.Replace('-', '/').Replace('.', '/'));
            Assert.Equal("2026-12-14", h.FechaF);
            Assert.Equal("2026-01-05", h.FechaInicioEventosF);
            Assert.Equal("2026-06-30", h.FechaFinEventosF);
            Assert.Equal("09:30", h.HoraS);
            // HoraFin is HoraInicio plus DuracionMinutos: 9:30 plus 45 minutes gives 10:15 on the
            // same day.
            Assert.Equal(new DateTime(2026, 12, 14, 10, 15, 0), h.HoraFin);
            // IdDiaSemana stores DayOfWeek as a byte; 14 December 2026 is a Monday.
            Assert.Equal((byte)DayOfWeek.Monday, h.IdDiaSemana);
            // Clone gives an independent copy, so changing its duration leaves the source at 45.
            var copia = h.Clone();
            copia.DuracionMinutos = 10;
            Assert.Equal(45, h.DuracionMinutos);
        }

        [Fact]
        public void ValorD_reads_the_first_word_of_a_bottle_and_the_whole_value_otherwise()
        {
            var biberon = new DatoBiometrico { TipoDatoBiometrico = Tipos_DatosBiometricos.Biberon, Valor = "120 ml" };
            // For a bottle entry only the first word is parsed, so "120 ml" gives 120.
            Assert.Equal(120m, biberon.ValorD);
            var peso = new DatoBiometrico { TipoDatoBiometrico = Tipos_DatosBiometricos.Peso, Valor = "120 ml" };
            // For other types the whole text must be a number; "120 ml" fails and gives 0, as does
            // an empty DatoBiometrico.
            Assert.Equal(0m, peso.ValorD);
            Assert.Equal(0m, new DatoBiometrico().ValorD);
            // The setter writes the number back into Valor as text, so 12 becomes "12".
            peso.ValorD = 12m;
            Assert.Equal("12", peso.Valor);
        }

        [Fact]
        public void Autorizacion_image_and_amount_strings()
        {
            // The image path is built from the type id, with 3 giving icon3.png.
            Assert.Equal("/images/autorizaciones/icon3.png", new Autorizacion { IdTipoAutorizacion = 3 }.Imagen);
            var cultura = CultureInfo.CurrentCulture;
            try
            {
                // Invariant culture fixes the group and decimal separators so the expected strings
                // hold on any machine.
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                var pie = new PieDocumento { SumaTotal = 1234.5m, TotalTotal = 10m, DescuentoPorcentajeTotal = 12.6m };
                Assert.Equal("1,234.50", pie.SumaS);
                Assert.Equal("10.00", pie.TotalS);
                // The percentage is shown without decimals and rounded: 12.6 gives "13".
                Assert.Equal("13", pie.DescuentoPorS);
                Assert.Equal("7.25", new ProductoTarifa { Importe = 7.25m }.ImporteS);
            }
            finally
            {
                // Restored in finally, so a failing assert does not leave the invariant culture in
                // place for later tests on the same thread.
                CultureInfo.CurrentCulture = cultura;
            }
        }
    }
}
