/*
 * Allergen entry: an ElementoTablaAuxiliar extended with an Imagen64 string marked [NoMapear] and
 * an array of ElementoTablaAuxiliar allergy levels.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public class Alergeno : ElementoTablaAuxiliar
    {
        [NoMapear]
        public string Imagen64 { get; set; }
        public ElementoTablaAuxiliar[] NivelesAlergia { get; set; }
    }
}
