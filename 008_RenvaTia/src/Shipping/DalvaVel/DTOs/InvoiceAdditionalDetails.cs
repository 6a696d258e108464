using System.Reflection;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// Carrier Additional Details for an AMS-E account/ shipment
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    [DataContract]
    public class InvoiceAdditionalDetails
    {
        /// <summary>
        /// Freight Charge as Money 
        /// </summary>
        [DataMember(Name = "freight_charge", EmitDefaultValue = false)]
        public MoneyDTO FreightCharge { get; set; }

        /// <summary>
        /// Insurance Charge as Money 
        /// </summary>
        [DataMember(Name = "insurance_charge", EmitDefaultValue = false)]
        public MoneyDTO InsuranceCharge { get; set; }

        /// <summary>
        /// OtherCharge as Money 
        /// </summary>
        [DataMember(Name = "other_charge", EmitDefaultValue = false)]
        public MoneyDTO OtherCharge { get; set; }

        /// <summary>
        /// Description of OtherCharge 
        /// </summary>
        [DataMember(Name = "other_charge_description", EmitDefaultValue = false)]
        public string OtherChargeDescription { get; set; }
    }
}
