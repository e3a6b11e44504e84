/*
 * Bundles display data for one KPI tile: current value, previous value and their difference, with
 * its icon, colour and unit, all as ready-formatted strings, plus labels and series for a chart.
 * Nothing checks that Etiquetas, Series and NombresSeries have matching lengths. Valores is a
 * single string, not an array.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;

namespace IxraNix.Neg.Estadisticas
{
    public class KPIModel
    {
        public string idTab { get; set; }
        public string ColorFondo { get; set; }
        public string Titulo { get; set; }
        public string Icono { get; set; }
        public string Valor { get; set; }
        public string Anterior { get; set; }
        public string Diferencia { get; set; }
        public string IconoDiferencia { get; set; }
        public string ColorDiferencia { get; set; }
        public string UnidadesDiferencia { get; set; }
        public IxraNix.Neg.Auxiliares.Tipos_Estadisticas TipoEstadisticas { get; set; }
        public string[] Etiquetas { get; set; }
        public string Valores { get; set; }
        public string[] Series { get; set; }
        public string[] NombresSeries { get; set; }
    }
}
