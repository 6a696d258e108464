/*
 * Exposes a shipment's account, service, label, dimension, insurance and customs columns as
 * get-only values keyed by ShipmentID.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Enums;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAsendiaShipmentEntity
    {
        long ShipmentID {get;}
        long AsendiaAccountID {get;}
        /// <summary>
        /// The only enum-typed member, AsendiaService from Selteza.Shared.Enums; label format,
        /// contents and non-delivery stay plain ints.
        /// </summary>
        AsendiaService Service {get;}
        int RequestedLabelFormat {get;}
        int Contents {get;}
        int NonDelivery {get;}
        string DalvaVelLabelID {get;}
        long DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        bool DimsAddWeight {get;}
        double DimsWeight {get;}
        decimal InsuranceValue {get;}
        bool NonMachinable {get;}
        bool Insurance {get;}
        string CustomsRecipientTin {get;}
        /// <summary>
        /// The two customs type codes are nullable ints, so a shipment without customs data reads
        /// null for them.
        /// </summary>
        System.Nullable<int> CustomsRecipientTinType {get;}
        System.Nullable<int> CustomsRecipientEntityType {get;}
        string CustomsRecipientIssuingAuthority {get;}

        IAsendiaShipmentEntity AsReadOnly();

        IAsendiaShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
