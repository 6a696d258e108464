/*
 * Customs line for one shipment, tied by ShipmentID and navigable back through Shipment;
 * IShipmentEntity.CustomsItems lists these.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShipmentCustomsItemEntity
    {
        long ShipmentCustomsItemID {get;}
        byte[] RowVersion {get;}
        long ShipmentID {get;}
        string Description {get;}
        double Quantity {get;}
        double Weight {get;}
        /// <summary>
        /// UnitValue and UnitPriceAmount are separate decimals, while Quantity and Weight are
        /// doubles.
        /// </summary>
        decimal UnitValue {get;}
        string CountryOfOrigin {get;}
        string HarmonizedCode {get;}
        int NumberOfPieces {get;}
        decimal UnitPriceAmount {get;}
        string SKU {get;}

        IShipmentEntity Shipment {get;}

        IShipmentCustomsItemEntity AsReadOnly();

        IShipmentCustomsItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
