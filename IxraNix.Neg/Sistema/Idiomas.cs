/*
 * Describes a language by a string id plus its formal and native names.
 */
namespace IxraNix.Neg.Sistema
{
    public class Idiomas
    {
        public string Id { get; set; }
        public string NombreFormal { get; set; }
        public string NombreNativo { get; set; }
    }
}
