
/*
 * Publication scope pairing an id with a type; id is a public field rather than a property, so
 * code that enumerates only properties will not see it.
 */
namespace IxraNix.Neg.Auxiliares
{
    public class AmbitoPublicacion
    {
        public string id;
        public string tipo { get; set; }
    }
}
