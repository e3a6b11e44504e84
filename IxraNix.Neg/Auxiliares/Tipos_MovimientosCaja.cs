/*
 * Cash movement kinds with explicit values: NoDefinido 0, then entries, exits, withdrawals,
 * restocking and shift opening or closing from 1 to 7.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_MovimientosCaja
    {
        NoDefinido = 0,
        EntradaEnCaja = 1,
        SalidaDeCaja = 2,
        RetiradaEfectivo = 3,
        ReposicionEfectivo = 4,
        CierreAnterior = 5,
        AperturaTurno = 6,
        CierreTurno = 7,
    }

}
