using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Text;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// ServiceMapping
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    [DataContract]
    public class ServiceMapping : System.IEquatable<ServiceMapping>, System.ComponentModel.DataAnnotations.IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceMapping" /> class.
        /// </summary>
        /// <param name="originalServiceName">originalServiceName.</param>
        /// <param name="originalServiceCode">originalServiceCode.</param>
        /// <param name="mappedServiceName">mappedServiceName.</param>
        /// <param name="mappedServiceCode">mappedServiceCode.</param>
		public ServiceMapping(
			string originalServiceName = null, 
			string originalServiceCode = null, 
			string mappedServiceName = null, 
			string mappedServiceCode = null)
        {
            this.OriginalServiceName = originalServiceName;
            this.OriginalServiceCode = originalServiceCode;
            this.MappedServiceName = mappedServiceName;
            this.MappedServiceCode = mappedServiceCode;
        }

        /// <summary>
        /// Gets or Sets OriginalServiceName
        /// </summary>
        [DataMember(Name = "original_service_name", EmitDefaultValue = false)]
		public string OriginalServiceName { get; set; }

        /// <summary>
        /// Gets or Sets OriginalServiceCode
        /// </summary>
        [DataMember(Name = "original_service_code", EmitDefaultValue = false)]
		public string OriginalServiceCode { get; set; }

        /// <summary>
        /// Gets or Sets MappedServiceName
        /// </summary>
        [DataMember(Name = "mapped_service_name", EmitDefaultValue = false)]
		public string MappedServiceName { get; set; }

        /// <summary>
        /// Gets or Sets MappedServiceCode
        /// </summary>
        [DataMember(Name = "mapped_service_code", EmitDefaultValue = false)]
		public string MappedServiceCode { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ServiceMapping {\n");
            sb.Append("  OriginalServiceName: ").Append(OriginalServiceName).Append("\n");
            sb.Append("  OriginalServiceCode: ").Append(OriginalServiceCode).Append("\n");
            sb.Append("  MappedServiceName: ").Append(MappedServiceName).Append("\n");
            sb.Append("  MappedServiceCode: ").Append(MappedServiceCode).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ServiceMapping);
        }

        /// <summary>
        /// Returns true if ServiceMapping instances are equal
        /// </summary>
        /// <param name="input">Instance of ServiceMapping to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ServiceMapping input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.OriginalServiceName == input.OriginalServiceName ||
                    (this.OriginalServiceName != null &&
                    this.OriginalServiceName.Equals(input.OriginalServiceName))
                ) && 
                (
                    this.OriginalServiceCode == input.OriginalServiceCode ||
                    (this.OriginalServiceCode != null &&
                    this.OriginalServiceCode.Equals(input.OriginalServiceCode))
                ) && 
                (
                    this.MappedServiceName == input.MappedServiceName ||
                    (this.MappedServiceName != null &&
                    this.MappedServiceName.Equals(input.MappedServiceName))
                ) && 
                (
                    this.MappedServiceCode == input.MappedServiceCode ||
                    (this.MappedServiceCode != null &&
                    this.MappedServiceCode.Equals(input.MappedServiceCode))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                if (this.OriginalServiceName != null)
                    hashCode = hashCode * 59 + this.OriginalServiceName.GetHashCode();
                if (this.OriginalServiceCode != null)
                    hashCode = hashCode * 59 + this.OriginalServiceCode.GetHashCode();
                if (this.MappedServiceName != null)
                    hashCode = hashCode * 59 + this.MappedServiceName.GetHashCode();
                if (this.MappedServiceCode != null)
                    hashCode = hashCode * 59 + this.MappedServiceCode.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }
}
