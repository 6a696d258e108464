/*
 * Exposes a shipment's dimensions, service level, insurance and label format as get-only values.
 * The allowed carrier accounts arrive as a single string, InternalAllowedCarrierAccounts, which
 * callers must parse themselves.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IBestRateShipmentEntity
    {
        long ShipmentID {get;}
        long DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        double DimsWeight {get;}
        bool DimsAddWeight {get;}
        int ServiceLevel {get;}
        decimal InsuranceValue {get;}
        int RequestedLabelFormat {get;}
        bool Insurance {get;}
        string InternalAllowedCarrierAccounts {get;}

        IBestRateShipmentEntity AsReadOnly();

        IBestRateShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
