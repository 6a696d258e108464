using System.Collections.Generic;
using Selteza.Shared.Collections;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// The best rate part of a shipping profile
    /// </summary>
    public partial class BestRateProfileEntity
    {
        /// <summary>
        /// The carrier accounts best rate may use for the profile's shipments, from and to the InternalAllowedCarrierAccounts field
        /// </summary>
        public HashSet<long> AllowedCarrierAccounts
        {
            get { return new HashSet<long>(InternalAllowedCarrierAccounts.ParseDelimitedList<long>()); }
            set { InternalAllowedCarrierAccounts = value.ToDelimitedString<long>(); }
        }
    }
}
