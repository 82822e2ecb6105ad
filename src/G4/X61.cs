using Newtonsoft.Json;
using System;

namespace G4
{
    /// <summary>
    /// One activation of a licensed module on a device, as exchanged in JSON.
    /// </summary>
    public class X61
    {
        [JsonProperty("Created")]
        public DateTime Created { get; set; }
        [JsonProperty("Status")]
        public int Status { get; set; }
        [JsonProperty("DeviceId")]
        public int DeviceId { get; set; }
        [JsonProperty("ClientId")]
        public int ClientId { get; set; }

        public X61 O2a() => MemberwiseClone() as X61;
    }
}
