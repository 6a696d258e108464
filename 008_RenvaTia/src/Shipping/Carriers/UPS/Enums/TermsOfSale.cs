using Selteza.Shared.Utility;
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Terms of sale (Incoterms)
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum TermsOfSale
    {
        /// <summary>
        /// Not Specified-InCo Terms
        /// </summary>
        [Description("Not Specified")]
        [ApiValue("")]
        NotSpecified = 0,

        /// <summary>
        /// Cost and freight option for UPS Inco form.
        /// </summary>
        [ApiValue("CFR")]
        [Description("Cost and Freight")]
        CostAndFreight = 1,

        /// <summary>
        /// Cost, insurance, and freight option for UPS Inco forms.
        /// </summary>
        [ApiValue("CIF")]
        [Description("Cost, Insurance, and Freight")]
        CostInsuranceFreight = 2,

        /// <summary>
        /// Carriage and insurance option for UPS Inco forms..
        /// </summary>
        [ApiValue("CIP")]
        [Description("Carriage and Insurance Paid")]
        CarriageAndInsurancePaid = 3,

        /// <summary>
        /// Carriage Paid To option for UPS Inco forms.
        /// </summary>
        [ApiValue("CPT")]
        [Description("Carriage Paid To")]
        CarriagePaidTo = 4,

        /// <summary>
        /// Delivered at Frontier option for UPS Inco form.
        /// </summary>
        [ApiValue("DAF")]
        [Description("Delivered at Frontier")]
        DeliveredAtFrontier = 5,

        /// <summary>
        /// Delivery duty paid option for UPS Inco forms.
        /// </summary>
        [Description("Deliver Duty Paid")]
        [ApiValue("DDP")]
        DeliverDutyPaid = 6,

        /// <summary>
        /// Deliver duty unpaid option for UPS Inco forms.
        /// </summary>
        [ApiValue("DDU")]
        [Description("Deliver Duty Unpaid")]
        DeliverDutyUnpaid = 7,

        /// <summary>
        /// Delivered ex quay option for UPS Inco forms.
        /// </summary>
        [ApiValue("DEQ")]
        [Description("Delivered Ex Quay")]
        DeliveredExQuay = 8,

        /// <summary>
        /// Delivered Ex Ship option for UPS Inco forms.
        /// </summary>
        [Description("Delivered Ex Ship")]
        [ApiValue("DES")]
        DeliveredExShip = 9,

        /// <summary>
        /// Ex Works option for UPS Inco forms.
        /// </summary>
        [ApiValue("EXW")]
        [Description("Ex Works")]
        ExWorks = 10,

        /// <summary>
        /// Free Carrier option for UPS Inco forms.
        /// </summary>
        [Description("Free Carrier")]
        [ApiValue("FCA")]
        FreeCarrier = 11,

        /// <summary>
        /// Free Alongside Ship option for UPS Inco forms.
        /// </summary>
        [ApiValue("FAS")]
        [Description("Free Alongside Ship")]
        FreeAlongsideShip = 12,

        /// <summary>
        /// Free On Board option for UPS Inco forms.
        /// </summary>
        [ApiValue("FOB")]
        [Description("Free On Board")]
        FreeOnBoard = 13,
    }
}
