namespace RenvaTia.Shipping
{
    /// <summary>
    /// A carrier's summary of a shipment for the licence server's shipment log (ShipmentType2.GetTangoSettingsForShipment):
    /// the carriers fill it, ShipmentLicenseRequest reads it back under the same names
    /// </summary>
    public class RateQuoteOptions
    {
        private string serviceName = string.Empty;
        private int packageCount;
        private int itemCount;
        private double weight;
        private double length;
        private double width;
        private ShipmentTypeCode? shipmentType;

        public string GetServiceName() => serviceName;

        public void SetServiceName(string value) => serviceName = value;

        public int GetPackageCount() => packageCount;

        public void SetPackageCount(int value) => packageCount = value;

        public int GetItemCount() => itemCount;

        public void SetItemCount(int value) => itemCount = value;

        public double GetWeight() => weight;

        public void SetWeight(double value) => weight = value;

        public double GetLength() => length;

        public void SetLength(double value) => length = value;

        public double GetWidth() => width;

        public void SetWidth(double value) => width = value;

        /// <summary>
        /// The shipment type the summary was rated as; none unless a carrier sets it
        /// </summary>
        public ShipmentTypeCode? GetShipmentType() => shipmentType;

        public void SetShipmentType(ShipmentTypeCode? value) => shipmentType = value;
    }
}
