using Selteza.Shared.Data;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Data container for holding dimensions profile settings
    /// </summary>
    public class DimensionsValues : EntityBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DimensionsValues()
        {

        }

        /// <summary>
        /// Create from shipment data
        /// </summary>
        public static DimensionsValues FromShipmentData(CarrierServiceOption shipment)
        {
            return new DimensionsValues
                   {
                       ProfileID = shipment.DimsProfileID,
                       Length = shipment.DimsLength,
                       Width = shipment.DimsWidth,
                       Height = shipment.DimsHeight,
                       Weight = shipment.Weight
                   };
        }

        /// <summary>
        /// Profile ID
        /// </summary>
        public long ProfileID
        {
            get { return GetFieldValue<long>("ProfileID"); }
            set { SetFieldValue("ProfileID", value); }
        }

        /// <summary>
        /// The length of the package
        /// </summary>
        public double Length
        {
            get { return GetFieldValue<double>("Length"); }
            set { SetFieldValue("Length", value); }
        }

        /// <summary>
        /// The width of the package
        /// </summary>
        public double Width
        {
            get { return GetFieldValue<double>("Width"); }
            set { SetFieldValue("Width", value); }
        }

        /// <summary>
        /// The height of the package
        /// </summary>
        public double Height
        {
            get { return GetFieldValue<double>("Height"); }
            set { SetFieldValue("Height", value); }
        }

        /// <summary>
        /// Gets the dimensions stored in the <see cref="DimensionsValues"/>.
        /// </summary>
        public PackageDimensions ToDimensions() =>
            new PackageDimensions(Length, Width, Height);

        /// <summary>
        /// The weight of the package
        /// </summary>
        public double Weight
        {
            get { return GetFieldValue<double>("Weight"); }
            set { SetFieldValue("Weight", value); }
        }

        /// <summary>
        /// Whether the weight should be added to the total weight
        /// </summary>
        public bool AddWeight
        {
            get { return GetFieldValue<bool>("AddWeight"); }
            set { SetFieldValue("AddWeight", value); }
        }
    }
}
