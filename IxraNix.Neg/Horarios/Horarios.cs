/*
 * Defines schedule types: a calculation entry made of a date, hour text and a list of event
 * numbers, and a named schedule profile with a vigente flag. It also defines an event tied to a
 * profile by IdHorarioPerfil on top of Horario, and an Id with its last update time.
 */
using System;
using System.Collections.Generic;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Facturacion;
using IxraNix.Neg.Horarios;

namespace  IxraNix.Neg.Horarios
{
    public class HorarioCalculo
    {
        public DateTime Fecha { get; set; }
        public string Hora { get; set; }
        public List<int> Eventos { get; set; }
    }
    
    public class HorarioPerfil
    {

        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public bool Vigente { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
    
    public class HorarioPerfilEvento : Horario
    {
        public Guid IdHorarioPerfil { get; set; }
    }

    public class HorarioUltimaActualizacion
    {
        public Guid Id { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
