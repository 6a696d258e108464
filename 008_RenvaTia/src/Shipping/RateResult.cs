namespace RenvaTia.Shipping
{
    using Data.Model.EntityClasses;
    using Editing;
    using Insurance;

    /// <summary>
    /// A shipment with its insurance, dimensions, declared value and reference number
    /// </summary>
    public class ShipmentParcel
    {
        /// <summary>
        /// These four are set only by the constructors and never change afterwards.
        /// </summary>
        private readonly ShipmentEntity shipment;
        /// <summary>
        /// May be null even when a shipment is given; nothing ties it to the shipment.
        /// </summary>
        private readonly long? shipmentId;
        private readonly IInsuranceSettings insuranceProvider;
        private readonly DimensionsValues editSession;
        /// <summary>
        /// Zero until SetDeclaredValue is called.
        /// </summary>
        private double declaredValue;
        /// <summary>
        /// Null unless the constructor that takes a reference number was used.
        /// </summary>
        private string referenceNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentParcel(ShipmentEntity shipment, long? shipmentId, IInsuranceSettings insuranceProvider, DimensionsValues editSession)
        {
            this.shipment = shipment;
            this.shipmentId = shipmentId;
            this.insuranceProvider = insuranceProvider;
            this.editSession = editSession;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentParcel(ShipmentEntity shipment, long? shipmentId, string referenceNumber, IInsuranceSettings insuranceProvider, DimensionsValues editSession) :
            this(shipment, shipmentId, insuranceProvider, editSession)
        {
            // The chained constructor has already assigned the other fields by this point.
            SetReferenceNumber(referenceNumber);
        }

        /// <summary>
        /// The weight of the package
        /// </summary>
        public double Weight { get; set; }

        /// <summary>
        /// The weight of the whole shipment the package belongs to
        /// </summary>
        public double TotalWeight { get; set; }

        /// <summary>
        /// The shipment
        /// </summary>
        public ShipmentEntity GetShipment()
        {
            return shipment;
        }

        /// <summary>
        /// The shipment ID
        /// </summary>
        public long? GetShipmentId()
        {
            return shipmentId;
        }

        /// <summary>
        /// The insurance settings
        /// </summary>
        public IInsuranceSettings GetInsuranceProvider()
        {
            return insuranceProvider;
        }

        /// <summary>
        /// The dimensions values
        /// </summary>
        public DimensionsValues GetEditSession()
        {
            return editSession;
        }

        /// <summary>
        /// The declared value
        /// </summary>
        public double GetDeclaredValue()
        {
            return declaredValue;
        }

        /// <summary>
        /// Set the declared value
        /// </summary>
        public void SetDeclaredValue(double value)
        {
            // Any value is stored as given, including negative ones.
            declaredValue = value;
        }

        /// <summary>
        /// The reference number
        /// </summary>
        public string GetReferenceNumber()
        {
            return referenceNumber;
        }

        /// <summary>
        /// Set the reference number
        /// </summary>
        private void SetReferenceNumber(string value)
        {
            // Private, so the reference number can only be set during construction.
            referenceNumber = value;
        }
    }
}
