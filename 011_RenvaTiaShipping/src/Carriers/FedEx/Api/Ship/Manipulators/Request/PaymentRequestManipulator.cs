/*
 * Fills the shipping-charges payment section of a FedEx ship request from the shipment's payor
 * settings. PrepareProcessRequest first makes sure RequestedShipment and ShippingChargesPayment
 * exist, looks up the FedEx account for the shipment, then translates the stored payor type into a
 * FedEx payment type. On success the payor, responsible party and address objects are created if
 * needed and filled from either the account or the shipment's payor fields. On failure the
 * translation error is returned in place of the request, which is otherwise changed in place and
 * returned.
 */
using System;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using PaymentType = RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.PaymentType;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Adds the Payment Type to the request
    /// </summary>
    public class PaymentRequestManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Source of the FedEx account used for sender and collect payors.
        /// </summary>
        private readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public PaymentRequestManipulator(FedExEnvironment settingsRepository)
        {
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Determines if a shipment is eligible to be manipulated
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int sequenceNumber) => true;

        /// <summary>
        /// Performs the manipulation
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int sequenceNumber)
        {
            // Must run before the payment is read below, since SetPaymentType dereferences
            // request.RequestedShipment.ShippingChargesPayment directly.
            ProcessShipmentRequest_RequestedShipment_ShippingChargesPayment(request, shipment);

            IFedExAccountEntity account = settingsRepository.GetAccountForShipment(shipment);
            // Supplies the payor type plus the name, account and duties country used for
            // non-sender payors.
            IFedExShipmentEntity fedExShipment = shipment.FedEx;

            // Map swaps the empty success for the same request; a failed translation passes its
            // error through and no payor fields are written.
            return SetPaymentType(request.RequestedShipment.ShippingChargesPayment, fedExShipment, account)
                .Map(() => request);
            
        }

        /// <summary>
        /// Set the payment type of the request
        /// </summary>
        private OperationResult SetPaymentType(Payment payment, IFedExShipmentEntity fedExShipment, IFedExAccountEntity account) =>
            // Translate the payor type
            ToPaymentType((FedExPayorType) fedExShipment.PayorTransportType)
                .Do(paymentType =>
                {
                    // Set the payment type
                    payment.PaymentType = paymentType;

                    // Set the account information
                    ProcessShipmentRequest_RequestedShipment_ShippingChargesPayment_Payor(payment);

                    // Sender and collect take the contact name and account number from the FedEx
                    // account; recipient, third party and account take them from the shipment's
                    // payor transport fields.
                    switch (paymentType)
                    {
                        case PaymentType.COLLECT:
                            payment.Payor.ResponsibleParty.Contact = new Contact();
                            // Joined with a single space, so an account with FirstName "Ann" and
                            // LastName "Lee" gives "Ann Lee".
                            payment.Payor.ResponsibleParty.Contact.PersonName = $"{account.FirstName} {account.LastName}";
                            payment.Payor.ResponsibleParty.AccountNumber = account.AccountNumber;
                            // A null or empty duties country falls back to "US"; for example ""
                            // becomes "US" while "CA" is kept.
                            payment.Payor.ResponsibleParty.Address.CountryCode = String.IsNullOrEmpty(fedExShipment.PayorDutiesCountryCode) ? "US" : fedExShipment.PayorDutiesCountryCode;
                            break;
                        case PaymentType.SENDER:
                            payment.Payor.ResponsibleParty.Contact = new Contact();
                            payment.Payor.ResponsibleParty.Contact.PersonName = $"{account.FirstName} {account.LastName}";
                            payment.Payor.ResponsibleParty.AccountNumber = account.AccountNumber;
                            // Uses the account's country as stored, with no fallback when it is
                            // empty.
                            payment.Payor.ResponsibleParty.Address.CountryCode = account.CountryCode;
                            break;
                        case PaymentType.ACCOUNT:
                        case PaymentType.RECIPIENT:
                        case PaymentType.THIRD_PARTY:
                            payment.Payor.ResponsibleParty.Contact = new Contact();
                            // Name and account come straight from the shipment and are not checked
                            // for empty values.
                            payment.Payor.ResponsibleParty.Contact.PersonName = fedExShipment.PayorTransportName;
                            payment.Payor.ResponsibleParty.AccountNumber = fedExShipment.PayorTransportAccount;
                            payment.Payor.ResponsibleParty.Address.CountryCode = String.IsNullOrEmpty(fedExShipment.PayorDutiesCountryCode) ? "US" : fedExShipment.PayorDutiesCountryCode;
                            break;
                    }
                });

        /// <summary>
        /// Ensure the FedEx payment type class is instantiated
        /// </summary>
        private void ProcessShipmentRequest_RequestedShipment_ShippingChargesPayment_Payor(Payment shipmentChargesPayment) => shipmentChargesPayment
            .GetOrCreate(x => x.Payor)
            .GetOrCreate(x => x.ResponsibleParty)
            .GetOrCreate(x => x.Address);

        /// <summary>
        /// Ensure the FedEx Processs Shipment object model exists.
        /// </summary>
        private void ProcessShipmentRequest_RequestedShipment_ShippingChargesPayment(ProcessShipmentRequest processShipmentRequest, IShipmentEntity shipment) => processShipmentRequest
            .GetOrCreate(x => x.RequestedShipment)
            .GetOrCreate(x => x.ShippingChargesPayment);

        /// <summary>
        /// Translate RenvaTia payor type to FedEx payor type
        /// </summary>
        private Result2<PaymentType> ToPaymentType(FedExPayorType value)
        {
            // The cast from PayorTransportType means any stored integer can arrive here, not only
            // the named members.
            switch (value)
            {
                case FedExPayorType.Sender:
                    return PaymentType.SENDER;
                case FedExPayorType.Recipient:
                    return PaymentType.RECIPIENT;
                case FedExPayorType.ThirdParty:
                    return PaymentType.THIRD_PARTY;
                case FedExPayorType.Collect:
                    return PaymentType.COLLECT;
                // Unmatched values produce an error result rather than an exception, so
                // PrepareProcessRequest reports the failure through its return value.
                default:
                    return Result2<PaymentType>.FromError(new InvalidOperationException($"Invalid FedExPayorType: {value}"));
            }
        }
    }
}
