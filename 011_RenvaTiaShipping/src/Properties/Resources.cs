/*
 * Gives the shipping code its text strings as read-only static properties. Each property returns
 * its own identifier through nameof, so the text a caller shows or logs is exactly the property
 * name, underscores included, with no lookup, culture or formatting involved.
 */
namespace RenvaTia.Shipping.Properties
{
    /// <summary>
    /// Strings of the shipping code kept as resources. No resource file stands for them: as a missing decoder does,
    /// each hands back its name unchanged.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// nameof is resolved at compile time, so renaming a property also changes the text it
        /// returns, and any caller comparing against that text sees the new name.
        /// </summary>
        public static string __3 => nameof(__3);
        public static string ____11 => nameof(____11);
        public static string ______15 => nameof(______15);
        public static string __17 => nameof(__17);
        public static string bject_Shipped_on__0__with__2__shipments => nameof(bject_Shipped_on__0__with__2__shipments);
        public static string Could_not_get_manifest_information_for_manifest_shipmentType => nameof(Could_not_get_manifest_information_for_manifest_shipmentType);
        public static string that_does_not_have_any_manifests_to_reprint => nameof(that_does_not_have_any_manifests_to_reprint);
        public static string DalvaVelManifest_log_incorrectManifestPath => nameof(DalvaVelManifest_log_incorrectManifestPath);
        public static string NoFedExAccountsCouldBeFoundForRating => nameof(NoFedExAccountsCouldBeFoundForRating);
        public static string TheValueForInsuranceClaimsShouldBeSaved2WasNotCompletedSuccessfullyPleaseContactRenvaTiaSupportToCompleteThisProcess => nameof(TheValueForInsuranceClaimsShouldBeSaved2WasNotCompletedSuccessfullyPleaseContactRenvaTiaSupportToCompleteThisProcess);
        public static string _69ShipPhoneSetTo01ForShipment2 => nameof(_69ShipPhoneSetTo01ForShipment2);
    }
}
