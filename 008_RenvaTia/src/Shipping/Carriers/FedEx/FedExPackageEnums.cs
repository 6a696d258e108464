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
}
