namespace RenvaTia.Core.Shipping.DalvaVel
{
    /// <summary>
    /// The messages of the DalvaVel client; InvalidLabelId and AccountAlreadyExists are matched against DalvaVel's own error texts
    /// </summary>
    public static class EnhancedErrorsMessages
    {
        public const string ProcessShipmentGenericMessage = "An error occurred while processing the shipment: ";
        public const string VoidLabelGenericMessage = "An error occurred while voiding the label: ";
        public const string ShippingLabelTrackGenericMessage = "An error occurred while tracking the shipment: ";
        public const string ClientCallError = "An error occurred while communicating with DalvaVel.";
        public const string NoAccountId = "The account is not connected to DalvaVel.";
        public const string AccountAlreadyExists = "already exists";
        public const string InvalidLabelId = "Invalid label id";
        public const string ManifestNoValidLabels = "None of the labels can be put on a manifest.";

        /// <summary>
        /// Logged while a manifest is made: {0} is the number of labels
        /// </summary>
        public const string LogCreateManifest = "Creating a manifest of {0} labels";
    }
}
