/*
 * Module kinds with implicit values: ServiceLayer 0 and DataLayer 1.
 */
namespace IxraNix.Neg.Sistema
{
    public enum TiposModulos { ServiceLayer, DataLayer }
}
