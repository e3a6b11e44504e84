/*
 * Main object kinds with explicit values 1 to 38, then Varios 99 and the type-table entries 100
 * and 101; DireccionAlumno.ToDireccion tags its result with Alumno, value 1.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_ObjetosPrincipales
    {
        NoDefinido = 0,
        Alumno = 1,
        Tutor = 2,
        Educador = 3,
        Centro = 4,
        Aula = 5,
        Actividad = 6,
        AlimentoPlato = 7,
        Comida = 8,
        Publicacion = 9,
        PerfilDeFacturacion = 10,
        Cocina = 11,
        Producto = 12,
        Almacen = 13,
        Proveedor = 14,
        Bot=15,
        ProductosMovimientos = 16,
        FacturacionDocumento=17,
        ProveedorDocumento = 18,
        PerfilDeSeguridad = 19,
        TablasAuxiliares = 20,
        PerfilesHorarios = 21,
        Medicamento = 22,
        CuidadosEspeciales = 23,
        /// <summary>
        /// PerfilFacturacion 24 and PerfilDeFacturacion 10 are distinct values. TiposObjetosBuscar
        /// repeats the numbers 0 to 34, 99, 100 and 101 under partly different names, so if the two
        /// are converted by number, both must be edited together.
        /// </summary>
        PerfilFacturacion = 24,
        ResponsableAula = 25,
        AuxiliarAula =26,
        ResponsableCentro =27,
        Autorizacion = 28,
        EventoHorario = 29,
        PlantillaEvento = 30,
        Salidas = 31,
        PlantillaDocumento = 32,
        Documento = 33,
        Publicaciones = 34,
        Consumo = 35,
        FormaDePagoCaja = 36,
        Visita = 37,
        Info = 38,
        Varios = 99,
        Tipos_DatosBiometricos = 100,
        Tipos_Alergenos =101
    }

   
}
