using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Reason for export given on a UPS commercial invoice (stored as the UPS shipment's CommercialInvoicePurpose)
    /// </summary>
    public enum CommercialInvoicePurpose2
    {
        [Description("Purchase")]
        Purchase = 0,

        [Description("Gift")]
        Gift = 1,

        [Description("Sample")]
        Sample = 2,

        [Description("Repair")]
        Repair = 3,

        [Description("Return")]
        Return = 4,

        [Description("Personal")]
        Personal = 5,

        [Description("Other")]
        Other = 6,

        // The names the UPS OneBalance shipment builder uses for the same purposes
        Sale = Purchase,
        PersonalUse = Personal
    }
}
