using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    public partial class FedExShipmentEditor : ShipmentEditor2
    {
        /// <summary>
        /// The FedEx editor's cached delegates (the compiler's lambda cache of the shipped class; its bodies are not
        /// shipped: each does what the member's name and its caller say)
        /// </summary>
        [Serializable]
        private sealed class DelegateCache
        {
            /// <summary>
            /// Singleton instance
            /// </summary>
            public static readonly DelegateCache Instance = new DelegateCache();

            /// <summary>
            /// Payor choices other than the default (None)
            /// </summary>
            internal bool IsNotDefaultService(FedExSpecialServiceType type) => type != default(FedExSpecialServiceType);

            /// <summary>
            /// Residential determination choices other than the default
            /// </summary>
            internal bool IsNotDefaultCarrier(FedExOriginResidentialDetermination type) => type != default(FedExOriginResidentialDetermination);

            /// <summary>
            /// The account's entry in the account drop down
            /// </summary>
            internal KeyValuePair<string, long> CreateAccountKeyValue(FedExAccountEntity account) =>
                new KeyValuePair<string, long>(account.Description, account.FedExAccountID);

            /// <summary>
            /// A service (code and description) as an entry of the service drop down
            /// </summary>
            internal KeyValuePair<string, FedExServiceType> CreatePackageTypeKeyValue(KeyValuePair<int, string> service) =>
                new KeyValuePair<string, FedExServiceType>(service.Value, (FedExServiceType) service.Key);

            /// <summary>
            /// The FedEx service of the shipment
            /// </summary>
            internal int GetServiceCode(ShipmentEntity shipment) => shipment.FedEx.Service;

            /// <summary>
            /// Whether the service is a freight service
            /// </summary>
            internal bool IsValidService(int service) => FedExRules.IsFreightServiceValue(service);
        }
    }
}
