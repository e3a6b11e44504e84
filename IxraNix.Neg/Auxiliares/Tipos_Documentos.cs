/*
 * Document file kinds with explicit values: NoDefinido 0, IMG 1, PDF 2.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Documentos
    {
        NoDefinido = 0,
        IMG = 1,
        PDF = 2,
    }
    
}
