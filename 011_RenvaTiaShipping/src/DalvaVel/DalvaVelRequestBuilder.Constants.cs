using RenvaTia.Data.Model.Custom.WebClientEnums;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Constants of the DalvaVel requests
    /// </summary>
    public partial class DalvaVelRequestBuilder
    {
        /// <summary>
        /// The label layout of a 4 by 6 inch label
        /// </summary>
        public const string LabelDimensions4By6Inches = "4x6";

        /// <summary>
        /// The country sent for an address without one
        /// </summary>
        private const string CountryCodeUnitedStates = CountryCodes.UnitedStates;
    }
}
