/*
 * Bundles the billing lines returned by a line-creation step, along with the mensualidades,
 * consumption Ids and messages returned with them.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class CrearLineasFacturacion_Result
    {
        public LineaDocumentoFacturacion[] Lineas { get; set; }
        public Mensualidad[] Mensualidades { get; set; }
        public Guid[] IdsConsumos { get; set; }
        public string[] Mensajes { get; set; }
    }
}
