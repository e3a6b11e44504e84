/*
 * Pairs a device id and token with a tutor id and a centre id.
 */
using System;

namespace IxraNix.Neg.Social
{
    public class ConfigAppSocial
    {
        public Guid DeviceId { get; set; }
        public string Token { get; set; }
        public Guid TutorId { get; set; }
        public Guid Centro { get; set; }
    }
}
