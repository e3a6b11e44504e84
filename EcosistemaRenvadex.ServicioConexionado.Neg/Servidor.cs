/*
 * Describes a server: its identity, network names, location, flags for taking new or replicated
 * databases, and a validity window, plus NoMapear-tagged status, load figures and error text.
 * TipoServidor is a view over the stored byte IdTipoServidor. It translates between the byte codes
 * and the TiposServidores flags in both directions, so setting either one changes what the other
 * reads.
 */
using System;

namespace EcosistemaRenvadex.ServicioConexionado.Neg
{
    public class Servidor
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string SrvURL { get; set; }
        public string IP { get; set; }
        public string NombreNetBios { get; set; }
        public string NombreDNS { get; set; }
        public string Ubicacion { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Stored code read by TipoServidor: 1 means application, 2 database, 3 both, and anything
        /// else undefined.
        /// </summary>
        public byte IdTipoServidor { get; set; }
        public bool AceptaNuevasBasesDeDatos { get; set; }
        public bool AceptaReplicacionBasesDeDatosNuevas { get; set; }
        public bool Vigente { get; set; }
        public DateTime InicioVigencia { get; set; }
        public DateTime FinVigencia { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        [NoMapear]
        public EstadosServicio Estado { get; set; }
        [NoMapear]
        public int Procesador { get; set; }
        [NoMapear]
        public int MemoriaUsada { get; set; }
        [NoMapear]
        public int UsoDisco { get; set; }
        [NoMapear]
        public int UsoRed { get; set; }
        [NoMapear]
        public TiposServidores TipoServidor
        {
            get
            {
                // Values outside 1 to 3, such as 0 or 7, read back as NoDefinido.
                switch (IdTipoServidor)
                {
                    case 1: return TiposServidores.Aplicacion;
                    case 2: return TiposServidores.BaseDeDatos;
                    case 3: return TiposServidores.Aplicacion | TiposServidores.BaseDeDatos;
                    default: return TiposServidores.NoDefinido;
                }
            }
            set
            {
                switch (value)
                {
                    case TiposServidores.Aplicacion:
                        IdTipoServidor = 1;
                        break;
                    case TiposServidores.BaseDeDatos:
                        IdTipoServidor = 2;
                        break;
                    case TiposServidores.Aplicacion | TiposServidores.BaseDeDatos:
                        IdTipoServidor = 3;
                        break;
                    // Any other flag value stores 0, including NoDefinido or an undefined cast
                    // such as 4, so reading it back gives NoDefinido.
                    default:
                        IdTipoServidor = 0;
                        break;
                }
            }
        }
        [NoMapear]
        public string MensajeError { get; set; }
        [NoMapear]
        public bool Visible { get; set; }
    }

    /// <summary>
    /// An Estado that was never set reads as Detenido, the zero value of this enum.
    /// </summary>
    public enum EstadosServicio { Detenido, Activo, StandBy, Mantenimiento, Warning, Error }
    /// <summary>
    /// With Flags, Aplicacion | BaseDeDatos equals 3, the same number as the stored code for a
    /// server with both roles.
    /// </summary>
    [Flags()]
    public enum TiposServidores { NoDefinido = 0, Aplicacion = 1, BaseDeDatos = 2 }

}
