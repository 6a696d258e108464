using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// A security question option that asks nothing
    /// </summary>
    public class CodewordType2Placeholder
    {
        /// <summary>
        /// The option
        /// </summary>
        public CodewordOption Create() => new CodewordOption(CodewordType.Undefined, string.Empty);
    }
}
