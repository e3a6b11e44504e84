/*
 * Describes one scheduled event or template tied to a main object and an optional related object,
 * with repetition, moment, state and warning settings. Each byte id is paired with a NoMapear
 * property that casts it to its Tipos_ enum. Several NoMapear getters format or derive values from
 * FechaInicioEventos, FechaFinEventos, HoraInicio and DuracionMinutos on every read. The remaining
 * NoMapear setters, such as the concurrency and placement values, are plain slots a caller fills,
 * and Clone copies them with everything else.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Horarios
{
    public class Horario
    {
        public Guid Id { get; set; }
        public byte IdTipoObjetoPrincipal { get; set; }
        /// <summary>
        /// This enum wrapper, like the others in the class, has no storage of its own. Setting it
        /// writes IdTipoObjetoPrincipal through a narrowing cast, and any byte reads back as that
        /// numeric enum value even without a matching member.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoPrincipal { get { return (Tipos_ObjetosPrincipales)IdTipoObjetoPrincipal; } set { IdTipoObjetoPrincipal = (byte)value; } }

        public Guid IdObjetoPrincipal { get; set; }
        public byte IdTipoHorarioEvento { get; set; }
        [NoMapear]
        public Tipos_HorarioEvento TipoHorarioEvento { get { return (Tipos_HorarioEvento)IdTipoHorarioEvento; } set { IdTipoHorarioEvento = (byte)value; } }

        public byte IdTipoRepeticion { get; set; }

        [NoMapear]
        public Tipos_Repeticiones TipoRepeticion { get { return (Tipos_Repeticiones)IdTipoRepeticion; } set { IdTipoRepeticion = (byte)value; } }

        public String ValorRepeticion { get; set; }
        public byte IdTipoMomento { get; set; }
        [NoMapear]
        public Tipos_Momento TipoMomento { get { return (Tipos_Momento)IdTipoMomento; } set { IdTipoMomento = (byte)value; } }
        public DateTime FechaInicioEventos { get; set; }
        [NoMapear]
        public String FechaInicioEventosS { get { return FechaInicioEventos.ToString("dd/MM/yy"); } }
        [NoMapear]
        public String FechaInicioEventosF { get { return FechaInicioEventos.ToString("yyyy-MM-dd"); } }

        public DateTime FechaFinEventos { get; set; }
        [NoMapear]
        public String FechaFinEventosS { get { return FechaFinEventos.ToString("dd/MM/yy"); } }
        [NoMapear]
        public String FechaFinEventosF { get { return FechaFinEventos.ToString("yyyy-MM-dd"); } }

        public String Titulo { get; set; }

        public String Observaciones { get; set; }

        public DateTime HoraInicio { get; set; }
        [NoMapear]
        public DateTime HoraInicioRedondeada { get; set; }
        [NoMapear]
        public String FechaS { get { return HoraInicio.ToString("dd/MM/yy"); } }
        [NoMapear]
        public String FechaF { get { return HoraInicio.ToString("yyyy-MM-dd"); } }
        public int DuracionMinutos { get; set; }

        public Boolean RequiereAutorizacion { get; set; }
        public Boolean Vigente { get; set; }
        public byte IdTipoObjetoRelacionado { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoRelacionado { get { return (Tipos_ObjetosPrincipales)IdTipoObjetoRelacionado; } set { this.IdTipoObjetoRelacionado = (byte)value; } }

        public Guid IdObjetoRelacionado { get; set; }
        public Boolean EsPlantilla { get; set; }
        public Boolean Avisar { get; set; }

        public byte IdTipoEstadoEvento { get; set; }
        [NoMapear]
        public Tipos_EstadoEvento TipoEstadoEvento { get { return (Tipos_EstadoEvento)IdTipoEstadoEvento; } set { IdTipoEstadoEvento = (byte)value; } }

        public DateTime HoraAviso { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public String HoraS { get { return HoraInicio.ToString("HH:mm"); } }
        [NoMapear]
        public String DivPosicion { get; set; }
        [NoMapear]
        public byte IdDiaSemana { get { return (byte)(HoraInicio.DayOfWeek); } }

        [NoMapear]
        public int IdGrupoDibujo { get; set; }

        /// <summary>
        /// Computed on each read. A 09:30 start with 45 minutes gives 10:15, and 120 minutes from
        /// 23:00 gives 01:00 the next day. AddMinutes throws if the result falls outside the
        /// DateTime range.
        /// </summary>
        [NoMapear]
        public DateTime HoraFin { get { return HoraInicio.AddMinutes(DuracionMinutos); } }

        [NoMapear]
        public int Orden { get; set; }
        /// <summary>
        /// MaxConcurrencias, PosicionConcurrencias, AnchoConcurrencias and XConcurrencias are
        /// decimals that nothing in this class computes.
        /// </summary>
        [NoMapear]
        public decimal MaxConcurrencias { get; set; }
        [NoMapear]
        public decimal PosicionConcurrencias { get; set; }
        [NoMapear]
        public decimal AnchoConcurrencias { get; set; }
        [NoMapear]
        public decimal XConcurrencias { get; set; }

        [NoMapear]
        public bool Ubicado { get; set; }

        //No se guardan
        [NoMapear]
        public String Dosis { get; set; }
        [NoMapear]
        public byte Momento { get; set; }
        [NoMapear]
        public String NombreObjetoPrincipal { get; set; }



        [NoMapear]
        public Horario Clone()
        {
            // MemberwiseClone makes a shallow copy. Every backing field is a value type or an
            // immutable string, so changing a property on the copy leaves the original untouched.
            return (Horario)MemberwiseClone();
        }
    }
}
