using System.Runtime.CompilerServices;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// The notes of the insurance claims panel; the strings are not shipped and stay absent from the resource set
    /// </summary>
    public static class InsuranceText
    {
        public static string AvailableForSingleShipment_RenvaTiaInsurance => Get();
        public static string AvailableOnActiveShipments_RenvaTiaInsurance => Get();
        public static string AvailableWhenInsured_RenvaTiaInsurance => Get();
        public static string AvailableWhenCarrierInsuranceSelected_RenvaTiaInsurance => Get();
        public static string InsureWithTango_RenvaTiaInsurance => Get();
        public static string InsureWithRenvaTia_RenvaTiaInsurance => Get();
        public static string ValueRequiredByCarrierAddl_RenvaTiaInsurance => Get();

        /// <summary>
        /// The string of the given name from the program's resources, empty where it is absent
        /// </summary>
        private static string Get([CallerMemberName] string name = null) =>
            global::RenvaTia.Properties.Resources.ResourceManager.GetString(name) ?? string.Empty;
    }
}
