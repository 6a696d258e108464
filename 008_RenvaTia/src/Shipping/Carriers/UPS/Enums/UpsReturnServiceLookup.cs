/*
 * Returns the integer value of the first UpsReturnServiceType member, in Enum.GetValues order,
 * that lacks DevOnlyAttribute.
 */
using System;
using System.Linq;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    public static class UpsReturnServiceLookup
    {
        /// <summary>
        /// Returns the default key value
        /// </summary>
        public static int FindFirstUnmarkedReturnService()
        {
            foreach (UpsReturnServiceType value in Enum.GetValues(typeof(UpsReturnServiceType)).Cast<UpsReturnServiceType>())
            {
                // Attributes live on the enum's field, so the member is looked up by its name.
                var memberInfo = typeof(UpsReturnServiceType).GetMember(value.ToString());
                var devAttribute = memberInfo.First().GetCustomAttribute<DevOnlyAttribute>();

                if (devAttribute == null)
                {
                    return (int)value;
                }
            }

            // Reached only when the enum is empty or every member is marked dev-only.
            throw new InvalidOperationException("No default value found");
        }
    }
}
