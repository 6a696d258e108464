using System;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    ///     Whether a license is active and when it expires
    /// </summary>
    public class LicenseExpiration
    {
        private bool isActive;
        private DateTime expiration;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseExpiration" /> class.
        /// </summary>
        public LicenseExpiration() : this(false, DateTime.MinValue) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseExpiration" /> class.
        /// </summary>
        public LicenseExpiration(bool isActive, DateTime expiration)
        {
            SetActive(isActive);
            SetExpiration(expiration);
        }

        /// <summary>
        /// Whether the license is active or not.
        /// </summary>
        public bool IsActive() => isActive;

        /// <summary>
        /// Set whether the license is active or not.
        /// </summary>
        public void SetActive(bool value) => isActive = value;

        /// <summary>
        /// End date of the license.
        /// </summary>
        public DateTime GetExpiration() => expiration;

        /// <summary>
        /// Set the end date of the license.
        /// </summary>
        public void SetExpiration(DateTime value) => expiration = value;

        /// <summary>
        /// Number of days until the license expires. A negative value indicates that it has already expired.
        /// </summary>
        public int DaysUntilExpiration() => (GetExpiration() - DateTime.UtcNow).Days;

        /// <summary>
        /// Whether the license has expired.
        /// </summary>
        public bool IsExpired() => DaysUntilExpiration() < 0;
    }
}
