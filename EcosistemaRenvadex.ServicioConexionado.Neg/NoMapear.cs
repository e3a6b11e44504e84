/*
 * Empty marker attribute; any effect comes only from code that reads it through reflection.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class NoMapear : Attribute
    {
        public NoMapear()
        {
        }
    }
}
