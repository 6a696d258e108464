namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity WorldShipPackageEntity
    /// </summary>
    public enum WorldShipPackageFieldIndex
    {
        /// <summary>UpsPackageID. </summary>
        UpsPackageID,
        /// <summary>ShipmentID. </summary>
        ShipmentID,
        /// <summary>PackageType. </summary>
        PackageType,
        /// <summary>Weight. </summary>
        Weight,
        /// <summary>ReferenceNumber. </summary>
        ReferenceNumber,
        /// <summary>ReferenceNumber2. </summary>
        ReferenceNumber2,
        /// <summary>CodOption. </summary>
        CodOption,
        /// <summary>CodAmount. </summary>
        CodAmount,
        /// <summary>CodCashOnly. </summary>
        CodCashOnly,
        /// <summary>DeliveryConfirmation. </summary>
        DeliveryConfirmation,
        /// <summary>DeliveryConfirmationSignature. </summary>
        DeliveryConfirmationSignature,
        /// <summary>DeliveryConfirmationAdult. </summary>
        DeliveryConfirmationAdult,
        /// <summary>Length. </summary>
        Length,
        /// <summary>Width. </summary>
        Width,
        /// <summary>Height. </summary>
        Height,
        /// <summary>DeclaredValueAmount. </summary>
        DeclaredValueAmount,
        /// <summary>DeclaredValueOption. </summary>
        DeclaredValueOption,
        /// <summary>CN22GoodsType. </summary>
        CN22GoodsType,
        /// <summary>CN22Description. </summary>
        CN22Description,
        /// <summary>PostalSubClass. </summary>
        PostalSubClass,
        /// <summary>MIDeliveryConfirmation. </summary>
        MIDeliveryConfirmation,
        /// <summary>QvnOption. </summary>
        QvnOption,
        /// <summary>QvnFrom. </summary>
        QvnFrom,
        /// <summary>QvnSubjectLine. </summary>
        QvnSubjectLine,
        /// <summary>QvnMemo. </summary>
        QvnMemo,
        /// <summary>Qvn1ShipNotify. </summary>
        Qvn1ShipNotify,
        /// <summary>Qvn1ContactName. </summary>
        Qvn1ContactName,
        /// <summary>Qvn1Email. </summary>
        Qvn1Email,
        /// <summary>Qvn2ShipNotify. </summary>
        Qvn2ShipNotify,
        /// <summary>Qvn2ContactName. </summary>
        Qvn2ContactName,
        /// <summary>Qvn2Email. </summary>
        Qvn2Email,
        /// <summary>Qvn3ShipNotify. </summary>
        Qvn3ShipNotify,
        /// <summary>Qvn3ContactName. </summary>
        Qvn3ContactName,
        /// <summary>Qvn3Email. </summary>
        Qvn3Email,
        /// <summary>ShipperRelease. </summary>
        ShipperRelease,
        /// <summary>AdditionalHandlingEnabled. </summary>
        AdditionalHandlingEnabled,
        /// <summary>VerbalConfirmationOption. </summary>
        VerbalConfirmationOption,
        /// <summary>VerbalConfirmationContactName. </summary>
        VerbalConfirmationContactName,
        /// <summary>VerbalConfirmationTelephone. </summary>
        VerbalConfirmationTelephone,
        /// <summary>DryIceRegulationSet. </summary>
        DryIceRegulationSet,
        /// <summary>DryIceWeight. </summary>
        DryIceWeight,
        /// <summary>DryIceMedicalPurpose. </summary>
        DryIceMedicalPurpose,
        /// <summary>DryIceOption. </summary>
        DryIceOption,
        /// <summary>DryIceWeightUnitOfMeasure. </summary>
        DryIceWeightUnitOfMeasure,
        /// <summary>Insurance. </summary>
        Insurance,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields,
    }
}
