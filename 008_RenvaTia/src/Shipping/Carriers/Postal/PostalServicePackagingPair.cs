using System;

// ReSharper disable once CheckNamespace
namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Pairs a PostalServiceType with a PostalPackagingType.
    /// </summary>
    public class PostalServicePackagingPair : IEquatable<PostalServicePackagingPair>
    {
        /// <summary>
        /// The PostalServiceType
        /// </summary>
        public readonly PostalServiceType ServiceType;

        /// <summary>
        /// The PostalPackagingType
        /// </summary>
        public readonly PostalPackagingType PackagingType;

        /// <summary>
        /// Initializes a new instance of the <see cref="PostalServicePackagingPair"/> class.
        /// </summary>
        /// <param name="postalServiceType">Type of the PostalServiceType.</param>
        /// <param name="postalPackagingType">Type of the PostalPackagingType.</param>
        public PostalServicePackagingPair(PostalServiceType postalServiceType, PostalPackagingType postalPackagingType)
        {
            this.ServiceType = postalServiceType;
            this.PackagingType = postalPackagingType;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object</param>
        public bool Equals(PostalServicePackagingPair other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return ServiceType.Equals(other.ServiceType) &&
                   PackagingType.Equals(other.PackagingType);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            var comboHash = PackagingType.GetHashCode();
            var serviceHash = ServiceType.GetHashCode();

            // Make a mash of them
            return comboHash ^ serviceHash;
        }
    }
}
