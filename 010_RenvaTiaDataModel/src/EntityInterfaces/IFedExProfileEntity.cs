/*
 * Get-only view of a FedEx shipping profile keyed by ShippingProfileID. Apart from that key, every
 * setting is either nullable or a string, so any of them may hold null. The settings cover the
 * account, service, signature and packaging, references, transport and duties payors, email
 * notifications, SmartPost, returns and customs.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFedExProfileEntity
    {
        long ShippingProfileID {get;}
        /// <summary>
        /// Nullable, so a profile may name no FedEx account; read HasValue before Value.
        /// </summary>
        System.Nullable<long> FedExAccountID {get;}
        System.Nullable<int> Service {get;}
        System.Nullable<int> Signature {get;}
        System.Nullable<int> PackagingType {get;}
        System.Nullable<bool> NonStandardContainer {get;}
        string ReferenceCustomer {get;}
        string ReferenceInvoice {get;}
        string ReferencePO {get;}
        string ReferenceShipmentIntegrity {get;}
        /// <summary>
        /// The transport and duties payors each come as a nullable int type plus a string account,
        /// and PayorTransportName, PayorCountryCode and PayorPostalCode appear further down.
        /// </summary>
        System.Nullable<int> PayorTransportType {get;}
        string PayorTransportAccount {get;}
        System.Nullable<int> PayorDutiesType {get;}
        string PayorDutiesAccount {get;}
        System.Nullable<bool> SaturdayDelivery {get;}
        /// <summary>
        /// The sender, recipient, other and broker notification settings are nullable ints, while
        /// the other address and the message are strings.
        /// </summary>
        System.Nullable<int> EmailNotifySender {get;}
        System.Nullable<int> EmailNotifyRecipient {get;}
        System.Nullable<int> EmailNotifyOther {get;}
        string EmailNotifyOtherAddress {get;}
        string EmailNotifyMessage {get;}
        System.Nullable<int> ResidentialDetermination {get;}
        System.Nullable<int> SmartPostIndicia {get;}
        System.Nullable<int> SmartPostEndorsement {get;}
        System.Nullable<bool> SmartPostConfirmation {get;}
        string SmartPostCustomerManifest {get;}
        string SmartPostHubID {get;}
        System.Nullable<int> EmailNotifyBroker {get;}
        System.Nullable<int> DropoffType {get;}
        System.Nullable<int> OriginResidentialDetermination {get;}
        string PayorTransportName {get;}
        /// <summary>
        /// Return settings are a nullable return type, RMA number and reason strings, and nullable
        /// Saturday pickup and clearance flags.
        /// </summary>
        System.Nullable<int> ReturnType {get;}
        string RmaNumber {get;}
        string RmaReason {get;}
        System.Nullable<bool> ReturnSaturdayPickup {get;}
        System.Nullable<bool> ReturnsClearance {get;}
        string ReferenceFIMS {get;}
        System.Nullable<bool> ThirdPartyConsignee {get;}
        System.Nullable<bool> CreateCommercialInvoice {get;}
        System.Nullable<bool> FileElectronically {get;}
        string CustomsRecipientTIN {get;}
        System.Nullable<int> CustomsRecipientTINType {get;}
        string PayorCountryCode {get;}
        string PayorPostalCode {get;}
        System.Nullable<bool> DeliveredDutyPaid {get;}
        string CustomsTinIssuingAuthority {get;}
        System.Nullable<bool> DeclarationStatement {get;}

        IFedExProfileEntity AsReadOnly();

        IFedExProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
