using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Amazon.SWA;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using Selteza.Shared.Utility;

namespace RenvaTia.HubTelemetry
{
    /// <summary>
    /// Contains details about actions we want to log.  We are trying to use model classes and field classes
    /// so that we get type checking at build time rather than hoping property names are correct with strings
    /// </summary>
    internal class TelemetryDetails
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TelemetryDetails(ShipmentEntity shipment)
        {
            try
            {
                ShipmentID = shipment.ShipmentID;
                Origin = shipment.OriginCountryCode;
                Destination = shipment.ShipCountryCode;
                Carrier = shipment.ShipmentTypeCode.ToString();

                FillCarrierSpecific(shipment);
            }
            catch (Exception ex)
            {
                Exception = new Exception("Could not find a value for shipment service type", ex);
            }
        }

        /// <summary>
        /// Fill the carrier specific details for the shipment
        /// </summary>
        private void FillCarrierSpecific(ShipmentEntity shipment)
        {
            try
            {
                switch (shipment.ShipmentTypeCode)
                {
                    case ShipmentTypeCode.FedEx:
                        Service = GetEnumString((FedExServiceType) shipment.FedEx.Service);
                        break;

                    case ShipmentTypeCode.UpsOnLineTools:
                    case ShipmentTypeCode.UpsWorldShip:
                        Service = GetEnumString((UpsServiceType) shipment.Ups.Service);

                        var upsAccount = UpsAccountFilters.GetAccount(shipment.Ups.UpsAccountID);
                        if (upsAccount != null && UpsAccountFilters.HasDalvaVelCarrierId(upsAccount))
                        {
                            IsWallet = true;
                        }

                        break;

                    case ShipmentTypeCode.Endicia:
                    case ShipmentTypeCode.PostalWebTools:
                    case ShipmentTypeCode.Express1Endicia:
                        Service = GetEnumString((PostalServiceType) shipment.Postal.Service);
                        break;

                    case ShipmentTypeCode.Usps:
                        Service = GetEnumString((PostalServiceType) shipment.Postal.Service);
                        IsWallet = true;
                        break;

                    case ShipmentTypeCode.AmazonSWA:
                        Service = GetEnumString((AmazonServiceType) shipment.AmazonSWA.Service);
                        break;

                    case ShipmentTypeCode.Asendia:
                        Service = GetEnumString(shipment.Asendia.Service);
                        break;
                        
                    case ShipmentTypeCode.DhlEcommerce:
                        Service = GetEnumString((DhlEcommerceServiceType)shipment.DhlEcommerce.Service);
                        break;
                    case ShipmentTypeCode.DhlExpress:
                        Service = GetEnumString((DhlExpressServiceType) shipment.DhlExpress.Service);

                        var dhlAccount = DhlExpressAccountCache.GetAccountById(shipment.DhlExpress.DhlExpressAccountID);
                        if (dhlAccount != null && DhlExpressAccountCache.IsUsable(dhlAccount))
                        {
                            IsWallet = true;
                        }

                        break;


                    case ShipmentTypeCode.iParcel:
                        Service = GetEnumString((IParcelServiceLevel) shipment.IParcel.Service);
                        break;
                }
            }
            catch (Exception ex)
            {
                Exception = new Exception("Could not find a value for shipment service type", ex);
            }
        }

        /// <summary>
        /// Get a string from the enum, if provided
        /// </summary>
        private string GetEnumString(Enum e)
        {
            try
            {
                return EnumDescriptions.GetDescription(e) ?? e.ToString();
            }
            catch
            {
                return e.ToString();
            }
        }

        /// <summary>
        /// Id of the processed shipment
        /// </summary>
        public long ShipmentID { get; set; }

        /// <summary>
        /// Any exception that occured while processing the shipment
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// What carrier was used to ship the order
        /// </summary>
        public string Carrier { get; set; }

        /// <summary>
        /// What service was used
        /// </summary>
        public string Service { get; set; }

        /// <summary>
        /// Was it a wallet service
        /// </summary>
        public bool? IsWallet { get; set; }

        /// <summary>
        /// How much did the shipping service cost
        /// </summary>
        public decimal? ShipmentCost { get; set; }

        /// <summary>
        /// Where is the package being shipped from
        /// </summary>
        public string Origin { get; set; }

        /// <summary>
        /// Where is the package being shipped to
        /// </summary>
        public string Destination { get; set; }

        /// <summary>
        /// What carrier offered to give us a better price
        /// </summary>
        public string OfferCarrier { get; set; }

        /// <summary>
        /// What service type before the offer was taken
        /// </summary>
        public string OfferService { get; set; }

        /// <summary>
        /// What was the original rate before we offered the new prices
        /// </summary>
        public decimal? OriginalPrice { get; set; }

        /// <summary>
        /// What was the better offered price
        /// </summary>
        public decimal? OfferPrice { get; set; }

        /// <summary>
        /// How much did we save by accepting the offer
        /// </summary>
        public decimal? Savings { get; set; }

        /// <summary>
        /// What provider was associated with the insurance
        /// </summary>
        public string InsuranceProvider { get; set; }

        /// <summary>
        /// How much of the package was insured
        /// </summary>
        public decimal? InsuredValue { get; set; }

        /// <summary>
        /// Was the shipment insured through the carrier
        /// </summary>
        public bool? CarrierInsured { get; set; }

        /// <summary>
        /// Was the shipment insured through RenvaTia
        /// </summary>
        public bool? RenvaTiaInsured { get; set; }

        /// <summary>
        /// Is this a penny one shipment
        /// </summary>
        public bool? PennyOne { get; set; }

        /// <summary>
        /// Denominated value for customs
        /// </summary>
        public decimal? CustomsValue { get; set; }

        /// <summary>
        /// Error message associated with an error we notice when processing
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
