/*
 * Pairs a device id with a token string.
 */
using System;

namespace IxraNix.Neg.Sistema
{
    public class ConfigAppGestion
    {
        public Guid DeviceId { get; set; }
        public string Token { get; set; }
    }
}
