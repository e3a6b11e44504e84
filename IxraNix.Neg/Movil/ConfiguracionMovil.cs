/*
 * Holds server settings: a ServidorPreferido, a flag to force connecting to it, and a Servidores
 * array. The constructor sets nothing, so the array starts null.
 */
namespace IxraNix.Neg.Movil
{
    public class ConfiguracionMovil
    {
        public bool ForzarConexionAServidorPreferido { get; set; }
        public string ServidorPreferido { get; set; }
        public string[] Servidores { get; set; }
        public ConfiguracionMovil()
        {

        }
    }
}
