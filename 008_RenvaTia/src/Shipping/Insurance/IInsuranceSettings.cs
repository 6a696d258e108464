namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Insurance settings of a shipment
    /// </summary>
    public interface IInsuranceSettings
    {
        /// <summary>
        /// Gets or sets the penny one setting
        /// </summary>
        bool? InsurancePennyOne { get; set; }

        /// <summary>
        /// Gets the insurance provider
        /// </summary>
        InsuranceProvider InsuranceProvider { get; }

        /// <summary>
        /// Gets or sets the insured value
        /// </summary>
        decimal InsuranceValue { get; set; }

        /// <summary>
        /// Gets or sets whether it is insured
        /// </summary>
        bool Insured { get; set; }
    }
}
