namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The customs form a postal shipment abroad (or to a military post or territory) goes with
    /// </summary>
    public enum PostalCustomsForm
    {
        /// <summary>
        /// The small form (PS 2976) for light, low-value pieces
        /// </summary>
        Cn22 = 0,

        /// <summary>
        /// The dispatch note (PS 2976-A) for the others
        /// </summary>
        Cp72 = 1
    }
}
