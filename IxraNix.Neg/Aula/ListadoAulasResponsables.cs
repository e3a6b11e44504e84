/*
 * Gathers everything shown for one classroom: its image and colour, the usual responsible and
 * usual auxiliary, each with name, colour, image and dates, plus the other staff and the time
 * periods each covers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IxraNix.Neg.Aula
{
    public class ListadoAulasResponsables
    {
        public Guid IdAula { get; set; }

        public string NombreAula { get; set; }

        public string Imagen64Aula { get; set; }

        /// <summary>
        /// System.Drawing.Color is a struct; an unset colour is Color.Empty, not null.
        /// </summary>
        public Color Color { get; set; }

        public Guid IdResponsableHabitual { get; set; }

        public string NombreResponsableHabitual { get; set; }

        public Color ColorResponsableHabitual { get; set; }

        public string Imagen64ResponsableHabitual { get; set; }

        /// <summary>
        /// Dates here are strings, already formatted, unlike the DateTime fields in Responsable.
        /// </summary>
        public string FechaAltaResponsableHabitual { get; set; }

        public string FechaBajaResponsableHabitual { get; set; }

        public Guid IdAuxiliarHabitual { get; set; }

        public string NombreAuxiliarHabitual { get; set; }

        public Color ColorAuxiliarHabitual { get; set; }

        public string Imagen64AuxiliarHabitual { get; set; }

        public string FechaAltaAuxiliarHabitual { get; set; }

        public string FechaBajaAuxiliarHabitual { get; set; }

        /// <summary>
        /// These four lists have no initializer, so they are null until filled.
        /// </summary>
        public List<Responsable> ResponsablesNoHabituales { get; set; }

        public List<Responsable> AuxiliaresNoHabituales { get; set; }
        
        public List<Periodo> ListaPeriodosResponsables { get; set; }
        
        public List<Periodo> ListaPeriodosAuxiliares { get; set; }
    }
}
