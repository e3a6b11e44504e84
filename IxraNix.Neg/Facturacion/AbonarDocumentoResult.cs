/*
 * Carries the outcome of an abono call: an error flag and its message, the Id of the earlier
 * document, and the new document with its lines.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    [NoMapear]
    public class AbonarDocumentoResult
    {
        public bool Error { get; set; }
        public string MensajeError { get; set; }
        public Guid IdDocumentoOLD { get; set; }
        public DocumentoFacturacion DocumentoNuevo { get; set; }
        public LineaDocumentoFacturacion[] LineasDocumentoNuevo { get; set; }
    }
}
