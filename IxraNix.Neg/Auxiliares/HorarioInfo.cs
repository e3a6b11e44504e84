/*
 * Holds one Horario for each morning and afternoon of the week, Monday to Sunday, in fourteen
 * properties.
 */
using IxraNix.Neg.Horarios;

namespace IxraNix.Neg.Auxiliares
{
    public class HorarioInfo
    {
        /// <summary>
        /// Each slot is independent and stays null until assigned; a missing day is simply an unset
        /// property.
        /// </summary>
        public Horario LunesMañana { get; set; }
        public Horario LunesTarde { get; set; }
        public Horario MartesMañana { get; set; }
        public Horario MartesTarde { get; set; }
        public Horario MiercolesMañana { get; set; }
        public Horario MiercolesTarde { get; set; }
        public Horario JuevesMañana { get; set; }
        public Horario JuevesTarde { get; set; }
        public Horario ViernesMañana { get; set; }
        public Horario ViernesTarde { get; set; }
        public Horario SabadoMañana { get; set; }
        public Horario SabadoTarde { get; set; }
        public Horario DomingoMañana { get; set; }
        public Horario DomingoTarde { get; set; }
    }
}
