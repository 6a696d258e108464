using System.ComponentModel;

namespace RenvaTia.Shipping.FedEx
{
    /// <summary>
    /// Lithium battery material of a FedEx package's dangerous goods
    /// </summary>
    public enum FedExBatteryMaterialType
    {
        [Description("Lithium Ion")]
        LithiumIon = 0,

        [Description("Lithium Metal")]
        LithiumMetal = 1
    }

    /// <summary>
    /// How a FedEx package's batteries are packed
    /// </summary>
    public enum FedExBatteryPackingType
    {
        [Description("Contained in equipment")]
        ContainedInEquipment = 0,

        [Description("Packed with equipment")]
        PackedWithEquipment = 1
    }

    /// <summary>
    /// Regulatory subtype of a FedEx package's batteries
    /// </summary>
    public enum FedExBatteryRegulatorySubType
    {
        [Description("IATA Section II")]
        IataSectionII = 0
    }

    /// <summary>
    /// Freight class of a FedEx freight shipment
    /// </summary>
    public enum FedExFreightClassType
    {
        [Description("None")]
        None = 0
    }

    /// <summary>
    /// Collect terms of a FedEx freight shipment
    /// </summary>
    public enum FedExFreightCollectTermsType
    {
        [Description("Prepaid")]
        PREPAID = 0
    }

    /// <summary>
    /// Guarantee of a FedEx freight shipment
    /// </summary>
    public enum FedExFreightGuaranteeType
    {
        [Description("None")]
        None = 0,

        [Description("Booked")]
        Booked = 1
    }

    /// <summary>
    /// Physical packaging of a FedEx freight package
    /// </summary>
    public enum FedExFreightPhysicalPackagingType
    {
        [Description("Box")]
        Box = 0
    }

    /// <summary>
    /// The shipper's role in a FedEx freight shipment
    /// </summary>
    public enum FedExFreightShipmentRoleType
    {
        [Description("Shipper")]
        SHIPPER = 0
    }

    /// <summary>
    /// Special services of a FedEx freight shipment, stored together as flags in its FreightSpecialServices
    /// </summary>
    [System.Flags]
    public enum FedExFreightSpecialServicesType
    {
        [Description("None")]
        None = 0,

        [Description("Hold at Location")]
        HoldAtLocation = 0x1,

        [Description("Home Delivery")]
        HomeDelivery = 0x2,

        [Description("Liftgate Delivery")]
        LiftgateDelivery = 0x4,

        [Description("Notify Recipient")]
        NotifyRecipient = 0x8,

        [Description("Pre-Delivery Notification")]
        PreDeliveryNotification = 0x10,

        [Description("Custom Delivery")]
        CustomDelivery = 0x20,

        [Description("Shipper Load and Count")]
        ShipperLoadAndCount = 0x40,

        [Description("Appointment Delivery")]
        AppointmentDelivery = 0x80,

        [Description("Call Before")]
        CallBefore = 0x100,

        [Description("Destination Sort")]
        DestinationSort = 0x200,

        [Description("Existing Customer Compliant Data")]
        ExistingCustomerCompliantData = 0x400,

        [Description("Existing Customer Compliant on File Databases")]
        ExistingCustomerCompliantOnFileDatabases = 0x800,

        [Description("Freight Guarantee")]
        FreightGuarantee = 0x1000,

        [Description("Non-Standard Container")]
        NonStandardContainer = 0x2000,

        [Description("Sort and Segregate")]
        SortAndSegregate = 0x4000
    }
}
