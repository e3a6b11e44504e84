/*
 * Pairs an IP address string with the time of access.
 */
using System;

namespace IxraNix.Neg.Sistema
{
    public class RegistroIP
    {
        public string IP { get; set; }
        public DateTime HoraAcceso { get; set; }
    }
}
