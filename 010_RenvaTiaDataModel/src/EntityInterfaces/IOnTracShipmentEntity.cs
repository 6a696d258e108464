/*
 * Per-shipment carrier record keyed by ShipmentID and reached from IShipmentEntity.OnTrac. It
 * holds service, COD, signature, packaging, dimension, reference, insurance and charge values,
 * several of them typed string rather than numeric, so callers read those as text.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOnTracShipmentEntity
    {
        long ShipmentID {get;}
        /// <summary>
        /// Plain long here, unlike the nullable OnTracAccountID on IOnTracProfileEntity, so every
        /// shipment record carries an account ID value.
        /// </summary>
        long OnTracAccountID {get;}
        string Service {get;}
        string IsCod {get;}
        string CodType {get;}
        string CodAmount {get;}
        bool SaturdayDelivery {get;}
        int SignatureRequired {get;}
        string PackagingType {get;}
        string Instructions {get;}
        string DimsProfileID {get;}
        string DimsLength {get;}
        string DimsWidth {get;}
        string DimsHeight {get;}
        string DimsWeight {get;}
        string DimsAddWeight {get;}
        string Reference1 {get;}
        string Reference2 {get;}
        string InsuranceValue {get;}
        string InsurancePennyOne {get;}
        double DeclaredValue {get;}
        string RequestedLabelFormat {get;}
        string Insurance {get;}
        long RequestedShipper {get;}
        int PackageCount {get;}
        bool GuaranteedDelivery {get;}
        int WeightInTenths {get;}
        /// <summary>
        /// ChargeAmount is decimal while DeclaredValue and the dimensions are double, so arithmetic
        /// mixing them needs an explicit cast.
        /// </summary>
        decimal ChargeAmount {get;}
        bool Void {get;}
        bool ServiceType {get;}
        string TrackingNumber {get;}
        long OriginalShipmentId {get;}
        double Length {get;}
        double Width {get;}
        double Height {get;}
        bool Residential {get;}
        decimal Reference3 {get;}
        bool Reference4 {get;}
        decimal Reference5 {get;}
        /// <summary>
        /// PackageType is an int and a separate member from the string PackagingType declared
        /// earlier.
        /// </summary>
        int PackageType {get;}

        IOnTracShipmentEntity AsReadOnly();

        IOnTracShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
