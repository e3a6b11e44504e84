/*
 * Lists auxiliary table kinds with implicit values from NoDefinido 0 upward, so inserting a member
 * shifts the number of every later one.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum TiposTablasAuxiliares
    {
        NoDefinido,
        Tipos_AreasDocencia,
        Tipos_Categorias,
        Tipos_Documentos,
        Tipos_Parentescos,
        Tipos_Residencias,  
        Tipos_Tarifas,
        Tipos_GruposAsistencia,
        Tipos_Alergenos,
        Tipos_NivelAlergia,
        Tipos_CondicionesMedicas,
        Tipos_Menus,
        CuentasCorrientes,
        Tipos_Cajas,
        Tipos_OrigenInfos
    }
}
