using RenvaTia.ApplicationCore.Licensing.Activation.WebServices;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// A customer's licence as the activation service answers it: its key only (the answer names no type or status)
    /// </summary>
    public class CustomerLicense : LicenseBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerLicense(CustomerLicenseInfoV1 info)
        {
            Key = info.Key;
        }

        /// <summary>
        /// The licence key
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// The licence key
        /// </summary>
        public string GetLicenseKey() => Key;

        /// <summary>
        /// Whether the service answered a key
        /// </summary>
        public bool HasValidLicense() => !string.IsNullOrEmpty(Key);

        /// <summary>
        /// None: the answer names no type
        /// </summary>
        public string GetLicenseType() => null;

        /// <summary>
        /// None: the answer names no status
        /// </summary>
        public string GetLicenseStatus() => null;

        /// <summary>
        /// Sets the licence key
        /// </summary>
        public void SetLicenseKey(string key) => Key = key;
    }
}
