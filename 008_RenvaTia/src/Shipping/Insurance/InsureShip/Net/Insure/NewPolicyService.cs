/*
 * Creates an insurance policy for a shipment with the insurer and writes the outcome back onto the
 * shipment. GetQuote makes sure an InsurancePolicy entity exists and rejects orders whose items
 * all lack names. It then sends the form built by CreatePostData through InsureShipClient with the
 * insure action. CreatePostData asks the cost estimator for the insured value and charge and the
 * adapter factory for the shipment type name, then fills shipment, order and two address blocks
 * through PopulatePersonData. On success the policy ID, the API flag and the status are stored on
 * the shipment's policy.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Insure
{
    /// <summary>
    /// Submits InsureShip's Insurance Policy requests.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class NewPolicyService : InsureShipRateClient
    {
        private readonly InsureShipClient insureShipHttpClient;
        private readonly ILog log;
        private readonly ShipmentAdapterFactory shipmentAdapterFactory;
        private readonly IShippingCostEstimator insuranceCostEstimator;

        /// <summary>
        /// Constructor
        /// </summary>
        public NewPolicyService(InsureShipClient insureShipHttpClient, ShipmentAdapterFactory shipmentAdapterFactory, 
            IShippingCostEstimator insuranceCostEstimator, Func<Type, ILog> createLogger)
        {
            this.insuranceCostEstimator = insuranceCostEstimator;
            this.shipmentAdapterFactory = shipmentAdapterFactory;
            this.insureShipHttpClient = insureShipHttpClient;
            this.log = createLogger(GetType());
        }

        /// <summary>
        /// Creates an insurance policy
        /// </summary>
        public OperationResult GetQuote(ShipmentEntity shipment)
        {
            // Make sure the shipment has an InsurancePolicy that can be updated later on.
            shipment.InsurancePolicy = shipment.InsurancePolicy ?? new InsurancePolicyEntity
            {
                InsureShipStoreName = string.Empty,
                CreatedWithApi = false
            };

            // All returns true for an empty collection, so an order with no items is rejected the
            // same way as one whose items all have blank names.
            if (shipment.Order.OrderItems.All(i => string.IsNullOrWhiteSpace(i.Name)))
            {
                // No request is sent in this case, but the policy entity attached above stays on
                // the shipment with CreatedWithApi false.
                return OperationResult.FromError(new InsureShipException(InsureShipConstants.InvalidOrderItemNames));
            }

            // The policy entity must already exist before this call, because the success callback
            // below writes into it without a null check.
            var policyResponse = insureShipHttpClient.SendRequest<InsureShipNewPolicyResponse>(InsureShipConstants.InsurePostDataActionValue, 
                shipment.Order.Store, 
                CreatePostData(shipment));

            // The callback copies the insurer's policy ID and status and marks the policy as
            // created through the API.
            return policyResponse.Do(c =>
            {
                shipment.InsurancePolicy.InsureShipPolicyID = c.PolicyID;
                shipment.InsurancePolicy.CreatedWithApi = true;
                // The status is limited to 50 characters before storing, so a 60-character status
                // keeps only its first 50.
                shipment.InsurancePolicy.InsureShipStatus = c.Status.Truncate(50);
            });
        }
        
        /// <summary>
        /// Generate post data for insure requests
        /// </summary>
        private Dictionary<string, string> CreatePostData(ShipmentEntity shipment)
        {
            // The estimator's premium is used both as the insured value and as the input to
            // CalculateCharge further down.
            decimal orderValue = insuranceCostEstimator.GetInsurancePremium(shipment);
            
            ShipmentType2 carrierPackage = shipmentAdapterFactory.GetShipmentTypeDetailsFor(shipment);
            
            Dictionary<string, string> postData = new Dictionary<string, string>();
            
            postData.Add(InsureShipConstants.AddressformFullNameField, shipment.ShipPerson.ParsedName.FullName);
            postData.Add(InsureShipConstants.AddressformFirstNameField, shipment.ShipFirstName);
            postData.Add(InsureShipConstants.AddressformLastNameField, shipment.ShipLastName);
            // Item names are joined with the configured delimiter in order-item order; blank names
            // are included too, so two items "Mug" and "Hat" become "Mug", delimiter, "Hat".
            postData.Add(InsureShipConstants.MerchandiseDescription, string.Join(InsureShipConstants.ItemDescriptionDelimiter, shipment.Order.OrderItems.Select(i => i.Name)));
            
            // Order total, insured value and shipment cost all use the same MoneyFormat so the
            // insurer receives amounts in one layout.
            postData.Add(InsureShipConstants.OrderAmountField, (shipment.Order.OrderTotal).ToString(InsureShipConstants.MoneyFormat));
            postData.Add(InsureShipConstants.InsuredValueAmountField, (orderValue).ToString(InsureShipConstants.MoneyFormat));
            // Shipping cost is always sent as the constant zero money string rather than a
            // computed value.
            postData.Add(InsureShipConstants.ShippingCost, InsureShipConstants.ZeroMoneyFormatString);
            // GetAmount may yield no amount; the null-conditional then sends a null value for this
            // key instead of throwing.
            postData.Add(InsureShipConstants.ShippingTaxCost, insuranceCostEstimator.CalculateCharge(shipment, orderValue).GetAmount()?.ToString(InsureShipConstants.MoneyFormat));
            postData.Add(InsureShipConstants.ShippingPrice, (shipment.ShipmentCost.ToString(InsureShipConstants.MoneyFormat)));
            
            // The reference is "OrderID-ShipmentID", e.g. order 12 and shipment 34 give "12-34".
            postData.Add(InsureShipConstants.ReferenceNumberField, ShipmentReference.FormatReference(shipment));
            postData.Add(InsureShipConstants.TransportationMode, InsureShipConstants.TransportationModeGround);
            postData.Add(InsureShipConstants.CarrierAccountNumberField, shipment.ShipEmail);
            postData.Add(InsureShipConstants.TelephoneNumber, shipment.ShipPhone);
            postData.Add(InsureShipConstants.ShipmentDescription, carrierPackage.ShipmentTypeName);
            postData.Add(InsureShipConstants.TrackingNumberField, shipment.TrackingNumber);
            // Invariant culture keeps the date text independent of the machine's regional
            // settings.
            postData.Add(InsureShipConstants.OrderDate, shipment.Order.OrderDate.ToString(CultureInfo.InvariantCulture));
            postData.Add(InsureShipConstants.ShipDate, shipment.ShipDate.ToString(CultureInfo.InvariantCulture));
            postData.Add(InsureShipConstants.MerchantName, InsureShipConstants.InsureShipMerchantName);
            
            // Both address blocks go into the same dictionary, so their prefixes must differ or
            // Dictionary.Add throws ArgumentException on the repeated keys.
            PopulatePersonData(InsureShipConstants.BillerFieldPrefix, shipment.ShipPerson, postData);
            PopulatePersonData(InsureShipConstants.RecipientFieldPrefix, shipment.Order.BillPerson, postData);
            
            return postData;
        }

        /// <summary>
        /// Add a person's information to the postData dictionary
        /// </summary>
        private static void PopulatePersonData(string prefix, AddressEntity person, Dictionary<string, string> postData)
        {
            // Each key is the prefix plus a property name; any duplicate key across calls makes
            // Add throw rather than overwrite.
            postData.Add(prefix + InsureShipConstants.CompanyPropertyName, person.Company);
            postData.Add(prefix + InsureShipConstants.StatePropertyName, person.StateProvCode);
            postData.Add(prefix + InsureShipConstants.StreetOnePropertyName, person.Street1);
            postData.Add(prefix + InsureShipConstants.PostalCodePropertyName, person.PostalCode);
            postData.Add(prefix + InsureShipConstants.CountryCodePropertyName, person.CountryCode);
            postData.Add(prefix + InsureShipConstants.ServiceTypePropertyName, ShipmentPersonExtensions.FormatPersonAddress(person, ShipmentTypeCode.None));
        }
    }
}
