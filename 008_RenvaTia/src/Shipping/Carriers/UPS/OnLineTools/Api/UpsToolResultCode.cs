namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Result codes of the UPS tools
    /// </summary>
    public enum UpsToolResultCode
    {
        /// <summary>
        /// Code 0
        /// </summary>
        Code0 = 0,

        /// <summary>
        /// Code 1
        /// </summary>
        Code1 = 1,

        /// <summary>
        /// Code 2
        /// </summary>
        Code2 = 2,

        /// <summary>
        /// Code 3
        /// </summary>
        Code3 = 3,

        /// <summary>
        /// Code 4
        /// </summary>
        Code4 = 4,

        /// <summary>
        /// Code 5
        /// </summary>
        Code5 = 5,

        /// <summary>
        /// Code 6
        /// </summary>
        Code6 = 6,

        /// <summary>
        /// Code 7
        /// </summary>
        Code7 = 7,

        /// <summary>
        /// Code 8
        /// </summary>
        Code8 = 8,

        /// <summary>
        /// Code 9
        /// </summary>
        Code9 = 9
    }
}
