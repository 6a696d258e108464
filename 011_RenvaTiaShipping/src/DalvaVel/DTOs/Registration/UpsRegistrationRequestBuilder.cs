using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Crashes;

namespace RenvaTia.Shipping.DalvaVel.DTOs.Registration
{
    /// <summary>
    /// UPS Registration Request Builder
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class UpsRegistrationRequestBuilder : IRegistrationRequestBuilder
    {
        private readonly IDalvaVelSettings sensitiveData;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsRegistrationRequestBuilder(IDalvaVelSettings sensitiveData)
        {
            this.sensitiveData = sensitiveData;
        }

        /// <summary>
        /// Create the UPS Registration Request
        /// </summary>
        public UpsRegistrationRequest BuildRegistrationRequest(AddressEntity person, string deviceIdentity)
        {
            return new UpsRegistrationRequest
            {
                Nickname = person.Email,
                UpsId = sensitiveData.UserAgent,
                Password = sensitiveData.PartnerId,
                AccessLicense = sensitiveData.BaseUrl,
                DeveloperKey = sensitiveData.ApiKey,
                Email = person.Email,
                Address = new Address()
                {
                    Name = person.FirstName,
                    Phone = person.Phone,
                    CompanyName = person.Company,
                    AddressLine1 = person.Street1,
                    AddressLine2 = person.Street2,
                    AddressLine3 = person.Street3,
                    CityLocality = person.City,
                    StateProvince = person.StateProvCode,
                    PostalCode = person.PostalCode,
                    CountryCode = person.CountryCode
                },
                WeightUnits = "LB",
                EndUserIpAddress = GetEndUserIpAddress(),
                DeviceIdentity = deviceIdentity,
                SoftwareProvider = "Selteza",
                SoftwareProductName = "RenvaTia"
            };
        }

        /// <summary>
        /// Gets the end user IP address
        /// </summary>
        private string GetEndUserIpAddress() => new ClientIpResolver().GetExternalIP();
    }
}
