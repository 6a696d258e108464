namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Enum used for indexed access to the fields of the entity WorldShipShipmentEntity
    /// </summary>
    public enum WorldShipShipmentFieldIndex
    {
        /// <summary>ShipmentID. </summary>
        ShipmentID,
        /// <summary>OrderNumber. </summary>
        OrderNumber,
        /// <summary>FromCompanyOrName. </summary>
        FromCompanyOrName,
        /// <summary>FromAttention. </summary>
        FromAttention,
        /// <summary>FromAddress1. </summary>
        FromAddress1,
        /// <summary>FromAddress2. </summary>
        FromAddress2,
        /// <summary>FromAddress3. </summary>
        FromAddress3,
        /// <summary>FromCountryCode. </summary>
        FromCountryCode,
        /// <summary>FromPostalCode. </summary>
        FromPostalCode,
        /// <summary>FromCity. </summary>
        FromCity,
        /// <summary>FromStateProvCode. </summary>
        FromStateProvCode,
        /// <summary>FromTelephone. </summary>
        FromTelephone,
        /// <summary>FromEmail. </summary>
        FromEmail,
        /// <summary>FromAccountNumber. </summary>
        FromAccountNumber,
        /// <summary>ToCustomerID. </summary>
        ToCustomerID,
        /// <summary>ToCompanyOrName. </summary>
        ToCompanyOrName,
        /// <summary>ToAttention. </summary>
        ToAttention,
        /// <summary>ToAddress1. </summary>
        ToAddress1,
        /// <summary>ToAddress2. </summary>
        ToAddress2,
        /// <summary>ToAddress3. </summary>
        ToAddress3,
        /// <summary>ToCountryCode. </summary>
        ToCountryCode,
        /// <summary>ToPostalCode. </summary>
        ToPostalCode,
        /// <summary>ToCity. </summary>
        ToCity,
        /// <summary>ToStateProvCode. </summary>
        ToStateProvCode,
        /// <summary>ToTelephone. </summary>
        ToTelephone,
        /// <summary>ToEmail. </summary>
        ToEmail,
        /// <summary>ToAccountNumber. </summary>
        ToAccountNumber,
        /// <summary>ToResidential. </summary>
        ToResidential,
        /// <summary>ServiceType. </summary>
        ServiceType,
        /// <summary>BillTransportationTo. </summary>
        BillTransportationTo,
        /// <summary>SaturdayDelivery. </summary>
        SaturdayDelivery,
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
        /// <summary>Qvn1DeliveryNotify. </summary>
        Qvn1DeliveryNotify,
        /// <summary>Qvn1ExceptionNotify. </summary>
        Qvn1ExceptionNotify,
        /// <summary>Qvn1ContactName. </summary>
        Qvn1ContactName,
        /// <summary>Qvn1Email. </summary>
        Qvn1Email,
        /// <summary>Qvn2ShipNotify. </summary>
        Qvn2ShipNotify,
        /// <summary>Qvn2DeliveryNotify. </summary>
        Qvn2DeliveryNotify,
        /// <summary>Qvn2ExceptionNotify. </summary>
        Qvn2ExceptionNotify,
        /// <summary>Qvn2ContactName. </summary>
        Qvn2ContactName,
        /// <summary>Qvn2Email. </summary>
        Qvn2Email,
        /// <summary>Qvn3ShipNotify. </summary>
        Qvn3ShipNotify,
        /// <summary>Qvn3DeliveryNotify. </summary>
        Qvn3DeliveryNotify,
        /// <summary>Qvn3ExceptionNotify. </summary>
        Qvn3ExceptionNotify,
        /// <summary>Qvn3ContactName. </summary>
        Qvn3ContactName,
        /// <summary>Qvn3Email. </summary>
        Qvn3Email,
        /// <summary>CustomsDescriptionOfGoods. </summary>
        CustomsDescriptionOfGoods,
        /// <summary>CustomsDocumentsOnly. </summary>
        CustomsDocumentsOnly,
        /// <summary>ShipperNumber. </summary>
        ShipperNumber,
        /// <summary>PackageCount. </summary>
        PackageCount,
        /// <summary>DeliveryConfirmation. </summary>
        DeliveryConfirmation,
        /// <summary>DeliveryConfirmationAdult. </summary>
        DeliveryConfirmationAdult,
        /// <summary>InvoiceTermsOfSale. </summary>
        InvoiceTermsOfSale,
        /// <summary>InvoiceReasonForExport. </summary>
        InvoiceReasonForExport,
        /// <summary>InvoiceComments. </summary>
        InvoiceComments,
        /// <summary>InvoiceCurrencyCode. </summary>
        InvoiceCurrencyCode,
        /// <summary>InvoiceChargesFreight. </summary>
        InvoiceChargesFreight,
        /// <summary>InvoiceChargesInsurance. </summary>
        InvoiceChargesInsurance,
        /// <summary>InvoiceChargesOther. </summary>
        InvoiceChargesOther,
        /// <summary>ShipmentProcessedOnComputerID. </summary>
        ShipmentProcessedOnComputerID,
        /// <summary>UspsEndorsement. </summary>
        UspsEndorsement,
        /// <summary>CarbonNeutral. </summary>
        CarbonNeutral,
        /// <summary>Aggregate function used when retrieving all available fields</summary>
        AmountOfFields,
    }
}
