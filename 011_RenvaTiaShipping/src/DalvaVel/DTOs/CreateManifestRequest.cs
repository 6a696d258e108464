using System.Collections.Generic;
using System.Reflection;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// Request for creating a manifest in DalvaVel
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class CreateManifestRequest
    {
        /// <summary>
        /// Labels to include in the manifest
        /// </summary>
        public List<string> LabelIds { get; set; }
    }
}
