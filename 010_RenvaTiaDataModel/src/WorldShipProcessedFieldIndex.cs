namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity WorldShipProcessedEntity
    /// </summary>
    public enum WorldShipProcessedFieldIndex
    {
        /// <summary>WorldShipProcessedID. </summary>
        WorldShipProcessedID,
        /// <summary>ShipmentID. </summary>
        ShipmentID,
        /// <summary>RowVersion. </summary>
        RowVersion,
        /// <summary>PublishedCharges. </summary>
        PublishedCharges,
        /// <summary>NegotiatedCharges. </summary>
        NegotiatedCharges,
        /// <summary>TrackingNumber. </summary>
        TrackingNumber,
        /// <summary>UspsTrackingNumber. </summary>
        UspsTrackingNumber,
        /// <summary>ServiceType. </summary>
        ServiceType,
        /// <summary>PackageType. </summary>
        PackageType,
        /// <summary>UpsPackageID. </summary>
        UpsPackageID,
        /// <summary>DeclaredValueAmount. </summary>
        DeclaredValueAmount,
        /// <summary>DeclaredValueOption. </summary>
        DeclaredValueOption,
        /// <summary>WorldShipShipmentID. </summary>
        WorldShipShipmentID,
        /// <summary>VoidIndicator. </summary>
        VoidIndicator,
        /// <summary>NumberOfPackages. </summary>
        NumberOfPackages,
        /// <summary>LeadTrackingNumber. </summary>
        LeadTrackingNumber,
        /// <summary>ShipmentIdCalculated. </summary>
        ShipmentIdCalculated,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields,
    }
}
