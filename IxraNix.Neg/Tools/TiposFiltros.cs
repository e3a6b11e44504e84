/*
 * Search enums: filter kinds, kinds of objects to search, and the display schemes Imagen, Detalles
 * and Listado.
 */
namespace IxraNix.Neg.Tools
{
    /// <summary>
    /// Filters start at 1, so a default 0 matches no filter.
    /// </summary>
    public enum TiposFiltros
    {
        Vigentes = 1,
        TutoresAutorizados = 2,
        AlumnosSalidas = 3,
        AlumnosAulas =4
    }

    /// <summary>
    /// Mirrors the Tipos_ObjetosPrincipales numbers 0 to 34, 99, 100 and 101, with plural names for
    /// several entries; it has no members for 35 to 38.
    /// </summary>
    public enum TiposObjetosBuscar
    {
        NoDefinido = 0,
        Alumnos = 1,
        Tutores = 2,
        Educadores = 3,
        Centro = 4,
        Aulas = 5,
        Actividad = 6,
        AlimentoPlato = 7,
        Comida = 8,
        Publicacion = 9,
        PerfilDeFacturacion = 10,
        Cocina = 11,
        Productos = 12,
        Almacenes = 13,
        Proveedores = 14,
        Bot = 15,
        ProductosMovimientos = 16,
        FacturacionDocumento = 17,
        ProveedorDocumento = 18,
        PerfilesDeSeguridad = 19,
        TablasAuxiliares = 20,
        PerfilesHorarios = 21,
        Medicamento = 22,
        CuidadosEspeciales = 23,
        PerfilFacturacion = 24,
        ResponsableAula = 25,
        AuxiliarAula = 26,
        ResponsableCentro = 27,
        Autorizacion = 28,
        EventoHorario = 29,
        PlantillaEvento = 30,
        Salidas = 31,
        PlantillaDocumento = 32,
        Documento = 33,
        Publicaciones = 34,
        Varios = 99,
        Tipos_DatosBiometricos = 100,
        Tipos_Alergenos = 101
    }

    /// <summary>
    /// Schemes are numbered explicitly 0 to 2, with Imagen as the default.
    /// </summary>
    public enum Tipos_EsquemasBuscar
    {
        Imagen=0,
        Detalles=1,
        Listado=2
    }
}
