using System;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Decides whether a shipment goes to a residential address, by the shipment's residential determination
    /// </summary>
    public static class ResidentialDetector
    {
        /// <summary>
        /// Is the shipment's recipient residential? Throws when the address validation has not told
        /// </summary>
        public static bool GetResidentialStatus(ShipmentEntity shipment)
        {
            switch ((FedExOriginResidentialDetermination) shipment.ResidentialDetermination)
            {
                case FedExOriginResidentialDetermination.Always:
                    return true;
                case FedExOriginResidentialDetermination.CompanyNameMissing:
                    return string.IsNullOrWhiteSpace(shipment.ShipCompany);
                case FedExOriginResidentialDetermination.FromAddressValidation:
                    switch ((YesNoUnknown) shipment.ShipResidentialStatus)
                    {
                        case YesNoUnknown.Yes:
                            return true;
                        case YesNoUnknown.No:
                            return false;
                        default:
                            throw new InvalidOperationException("The address validation has not told whether the address is residential.");
                    }
                default:
                    return false;
            }
        }
    }
}
