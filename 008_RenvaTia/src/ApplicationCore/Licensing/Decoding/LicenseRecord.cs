namespace RenvaTia.ApplicationCore.Licensing.Decoding
{
    /// <summary>
    /// The parts of a decoded licence key
    /// </summary>
    public class LicenseRecord
    {
        readonly string salt;
        readonly string data;

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseRecord(string key, string salt, string data, string customSalt)
        {
            this.salt = salt;
            this.data = data;
        }

        /// <summary>
        /// The encoded data of the key
        /// </summary>
        public string GetCustomerName() => data;

        /// <summary>
        /// The salt part of the key
        /// </summary>
        public string GetCompanyName() => salt;

        /// <summary>
        /// Not shipped: the short hash a key's hash part must match is not in the shipped code and is not made up
        /// here. Yields no hash, so no key can match it.
        /// </summary>
        public static string ComputeShortHash(string value) => null;
    }
}
