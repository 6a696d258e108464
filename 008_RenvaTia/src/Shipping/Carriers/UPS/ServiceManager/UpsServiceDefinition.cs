using Selteza.Shared;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager
{
    /// <summary>
    /// Service that's able to be serviced by UPS
    /// </summary>
    public class UpsServiceDefinition : ServiceLookupResult
    {
        private UpsServiceType upsServiceType;
        private string shipServiceCode = string.Empty;
        private string rateServiceCode;
        private string transitServiceCode;
        private string worldShipDescription = string.Empty;
        private bool isGroundSaver = false;
        private bool isMailInnovations = false;
        private string destinationCountryCode;

        /// <summary>
        /// Constructor
        /// </summary>
        [DependencyConstructor]
        public UpsServiceDefinition(UpsServiceType upsServiceType, string destinationCountryCode, string rateServiceCode, string shipServiceCode, string transitServiceCode, string worldShipDescription, bool isMailInnovations, bool isGroundSaver)
        {
            UpsServiceType = upsServiceType;
            DestinationCountryCode = destinationCountryCode;
            RateServiceCode = rateServiceCode;
            ShipServiceCode = shipServiceCode;
            TransitServiceCode = transitServiceCode;
            WorldShipDescription = worldShipDescription;
            IsMailInnovations = isMailInnovations;
            IsGroundSaver = isGroundSaver;
        }

        /// <summary>
        /// The UPS Service Type associated with this service
        /// </summary>
        public UpsServiceType UpsServiceType
        {
            get
            {
                return upsServiceType;
            }
            set
            {
                upsServiceType = value;
            }
        }

        /// <summary>
        /// The ShipService associated with this service
        /// </summary>
        public string ShipServiceCode
        {
            get
            {
                return shipServiceCode;
            }
            set
            {
                shipServiceCode = value;
            }
        }

        /// <summary>
        /// The RateService associated with this service
        /// </summary>
        public string RateServiceCode
        {
            get
            {
                return rateServiceCode;
            }
            set
            {
                rateServiceCode = value;
            }
        }

        /// <summary>
        /// The Transit Service associated with this service
        /// </summary>
        public string TransitServiceCode
        {
            get
            {
                return transitServiceCode;
            }
            set
            {
                transitServiceCode = value;
            }
        }

        /// <summary>
        /// Value that links shipping services with their descriptions used on World Ship UPS forms
        /// </summary>
        public string WorldShipDescription
        {
            get
            {
                return worldShipDescription;
            }
            set
            {
                worldShipDescription = value;
            }
        }

        /// <summary>
        /// Specifies if a service is a Ground Saver type of shipment
        /// </summary>
        public bool IsGroundSaver
        {
            get
            {
                return isGroundSaver;
            }
            set
            {
                isGroundSaver = value;
            }
        }

        /// <summary>
        /// Specifies if a service is part of the Mail Innovations group of services
        /// </summary>
        public bool IsMailInnovations
        {
            get
            {
                return isMailInnovations;
            }
            set
            {
                isMailInnovations = value;
            }
        }

        /// <summary>
        /// The destination country code associated with this service, used specifically for Ground Saver
        /// shipment types.
        /// </summary>
        public string DestinationCountryCode
        {
            get
            {
                return destinationCountryCode;
            }
            set
            {
                destinationCountryCode = value;
            }
        }

        /// <summary>
        /// The program's UPS service type of the service
        /// </summary>
        public UpsServiceType GetRenvaTiaServiceType() => UpsServiceType;

        /// <summary>
        /// Returns the ToString of the UpsServiceType
        /// </summary>
        public override string ToString()
        {
            return UpsServiceType.ToString();
        }
    }
}
