/*
 * Holds message text and a list of Adjunto attachments, null until assigned.
 */
using RalvaVik;
using System.Collections.Generic;

namespace IxraNix.Neg.Sistema
{
    public class Email
    {
        public string Texto { get; set; }

        public List<Adjunto> Adjuntos { get; set; }
    }
}
