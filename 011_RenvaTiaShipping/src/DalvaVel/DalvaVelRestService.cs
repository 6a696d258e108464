using System;
using System.Configuration;

namespace RenvaTia.Core.Shipping.DalvaVel
{
    /// <summary>
    /// The addresses of the DalvaVel shipping API: the host (setting DalvaVelShippingUrl) and the paths of its calls
    /// </summary>
    public static class DalvaVelRestService
    {
        /// <summary>
        /// The host the calls go to: the application setting DalvaVelShippingUrl, else this machine (where a stand-in answers)
        /// </summary>
        public static string BaseUrl { get; set; } = ConfigurationManager.AppSettings["DalvaVelShippingUrl"] ?? "https://127.0.0.1";

        /// <summary>
        /// The host of the API
        /// </summary>
        public static string Url() => BaseUrl.TrimEnd('/') + "/";

        public static string RateShipmentUrl() => "v1/rates";

        public static string PurchaseLabelUrl() => "v1/labels";

        public static string BuildCarrierPurchaseLabelWithoutShipmentUrl(string carrierId) => $"v1/labels/carriers/{Uri.EscapeDataString(carrierId)}";

        public static string VoidLabelUrl(string labelId) => $"v1/labels/{Uri.EscapeDataString(labelId)}/void";

        public static string GetTrackingInformationUrl(string labelId) => $"v1/labels/{Uri.EscapeDataString(labelId)}/track";

        public static string GetTrackingInformationUrl(string carrierCode, string trackingNumber) =>
            $"v1/tracking?carrier_code={Uri.EscapeDataString(carrierCode)}&tracking_number={Uri.EscapeDataString(trackingNumber)}";

        public static string ManifestUrl() => "v1/manifests";

        public static string ListCarriersUrl() => "v1/carriers";

        public static string ListServicePoints() => "v1/service_points/list";

        /// <summary>
        /// The whole address of address recognition (callers make a client of it)
        /// </summary>
        public static string RecognizeAddressUrl() => Url() + "v1/addresses/recognize";

        public static string RegisterAsendiaAccountUrl() => "v1/connections/carriers/asendia";

        public static string RegisterDhlEcommerceAccountUrl() => "v1/connections/carriers/dhl_ecommerce";

        public static string RegisterDhlExpressAccountUrl() => "v1/connections/carriers/dhl_express_walleted";

        public static string RegisterFedExAccountUrl() => "v1/connections/carriers/fedex";

        public static string RegisterStampsAccountUrl() => "v1/connections/carriers/stamps_com";

        public static string UpdateFedExAccountUrl(string carrierId) => $"v1/connections/carriers/fedex/{Uri.EscapeDataString(carrierId)}/settings";

        public static string GetFedExAccountInformationUrl(string field, string carrierId) =>
            $"v1/connections/carriers/fedex/{Uri.EscapeDataString(carrierId)}?fields={Uri.EscapeDataString(field)}";

        public static string DeregisterFedExAccountUrl(string carrierId) => $"v1/connections/carriers/fedex/{Uri.EscapeDataString(carrierId)}";

        public static string DeregisterStampsAccountUrl(string carrierId) => $"v1/connections/carriers/stamps_com/{Uri.EscapeDataString(carrierId)}";

        public static string DeregisterPassThroughAccountUrl(string carrierId) => $"v1/connections/carriers/passthrough/{Uri.EscapeDataString(carrierId)}";
    }
}
