/*
 * Builds the XML text of a shipment's insurance claim from its InsurancePolicyEntity. When the
 * shipment has no policy, or the policy has no claim ID, it returns an error result instead.
 */
using System.Globalization;
using System.Xml.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
    /// <summary>
    /// The insurance claim of a shipment, as it is filed
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ClaimService
    {
        /// <summary>
        /// The XML of the claim on the shipment's insurance policy
        /// </summary>
        public Result2<string> GenerateClaimXml(ShipmentEntity shipment)
        {
            InsurancePolicyEntity policy = shipment.InsurancePolicy;
            // The ?. handles both a missing policy and a policy without a claim ID.
            if (policy?.ClaimID == null)
            {
                return Result2<string>.FromError(new InsureShipException("The shipment's insurance policy has no claim."));
            }

            // Elements appear in argument order, and a null value such as a missing tracking
            // number becomes an empty element. A missing claim type becomes 0 and is written as
            // the enum member's name, or as the number when no member has that value. The
            // invariant culture writes a damage value of 12.5 as 12.5 even where the user's
            // culture uses 12,5; a missing value becomes 0.
            return new XElement("Claim",
                new XElement("ClaimID", policy.ClaimID),
                new XElement("PolicyID", policy.InsureShipPolicyID),
                new XElement("ShipmentID", shipment.ShipmentID),
                new XElement("TrackingNumber", shipment.TrackingNumber),
                new XElement("ClaimType", (InsureShipClaimType) (policy.ClaimType ?? 0)),
                new XElement("ItemName", policy.ItemName),
                new XElement("Description", policy.Description),
                new XElement("DamageValue", (policy.DamageValue ?? 0).ToString(CultureInfo.InvariantCulture)),
                new XElement("EmailAddress", policy.EmailAddress),
                new XElement("SubmissionDate", policy.SubmissionDate)).ToString();
        }
    }
}
