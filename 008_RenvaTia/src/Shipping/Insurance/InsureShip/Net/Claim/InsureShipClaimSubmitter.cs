/*
 * Builds an InsureShip claim from a shipment's policy, order, recipient and address fields, posts
 * it through the InsureShip client, and writes the returned claim ID onto the shipment's insurance
 * policy. SubmitClaim calls CreateTokens to gather the field values into a keyed dictionary, then
 * sends them with the order's store. The client's result is converted into an OperationResult for
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Claim
{
    /// <summary>
    /// Claim service call for InsureShip
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class InsureShipClaimSubmitter : InsureShipClaimBase
    {
        /// <summary>
        /// Shared client that sends the claim POST; it is supplied by the container.
        /// </summary>
        readonly InsureShipClient insureShipClient;
        readonly ILog log;

        /// <summary>
        /// constructor
        /// </summary>
        public InsureShipClaimSubmitter(InsureShipClient insureShipClient, Func<Type, ILog> createLogger)
        {
            this.insureShipClient = insureShipClient;
            log = createLogger(GetType());
        }

        /// <summary>
        /// Submit a claim to InsureShip
        /// </summary>
        public OperationResult SubmitClaim(ShipmentEntity shipment)
        {
            // The shipment must have its Order, Order.Store, InsurancePolicy and ShipPerson
            // loaded, because both this call and CreateTokens dereference them without null
            // checks.
            Result2<InsureShipSubmitClaimResponse> result = insureShipClient.Post<InsureShipSubmitClaimResponse>(Resources.InsureShipSubmitClaimMethod, shipment.Order.Store, CreateTokens(shipment));
            // The response's claim ID is assigned to the policy through Do, and the typed result
            // is then converted to a plain OperationResult.
            return Result2<InsureShipSubmitClaimResponse>.ToResult(result.Do(response => shipment.InsurancePolicy.ClaimID = response.ClaimID));
        }

        /// <summary>
        /// Creates the tokens.
        /// </summary>
        private Dictionary<string, string> CreateTokens(ShipmentEntity shipment)
        {
            // Nullable policy fields fall back to defaults instead of failing: a null DamageValue
            // is sent as "0", and a null DateOfIssue is sent as DateTime.MinValue in the claim
            // date format. Item names are joined with the inline delimiter, so an order without
            // items gives an empty list. The collection initializer calls Add for each entry, so
            // two Resources keys with the same text would throw ArgumentException. PolicyId and
            // PurchasePrice are formatted with the current culture, while PurchaseDate uses the
            // invariant culture.
            var tokens = new Dictionary<string, string>
            {
                {Resources.PolicyId, shipment.InsurancePolicy.InsureShipPolicyID.ToString()},
                {Resources.CustomerName, shipment.ShipPerson.ParsedName.FullName},
                {Resources.ItemsPurchased, string.Join(Resources.InlineListDelimited, shipment.Order.OrderItems.Select(y => y.Name))},
                {Resources.CustomerEmail, shipment.InsurancePolicy.EmailAddress},
                {Resources.ClaimType, ((InsureShipClaimType?) shipment.InsurancePolicy.ClaimType ?? default(InsureShipClaimType)).ToString()},
                {Resources.ClaimValue, shipment.InsurancePolicy.Description},
                {Resources.PolicyDateOfIssue, (shipment.InsurancePolicy.DateOfIssue ?? default(DateTime)).ToString(Resources.InsureShipClaimDateFormat)},
                {Resources.PurchasePrice, (shipment.InsurancePolicy.DamageValue ?? default(decimal)).ToString()},
                {Resources.BuyerName, ShipmentPersonExtensions.FormatPersonAddress(shipment.ShipPerson, ShipmentTypeCode.None)},
                {Resources.BuyerPhone, shipment.ShipPerson.GetPhone() },
                {Resources.ShippingAddress1, shipment.ShipStreet1},
                {Resources.ShippingAddress2, shipment.ShipStreet2},
                {Resources.ShippingCity, shipment.ShipCity},
                {Resources.ShippingState, shipment.ShipStateProvCode},
                {Resources.ShippingPostalCode, shipment.ShipPostalCode},
                {Resources.ShippingService, ShipmentReference.FormatReference(shipment) },
                {Resources.CarrierTrackingNumber, shipment.TrackingNumber },
                {Resources.PurchaseDate, shipment.Order.OrderDate.ToString(CultureInfo.InvariantCulture) },
                {Resources.PaymentAmount, shipment.Order.SubTotal.ToString(Resources.InsureShipClaimDateFormat) },
                {Resources.PaymentType, "" }
            };

            return tokens;
        }
    }
}
