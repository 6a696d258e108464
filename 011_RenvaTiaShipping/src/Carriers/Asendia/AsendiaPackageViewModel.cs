using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using Shared.System.ComponentModel.DataAnnotations;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Package Adapter for Asendia Shipments
    /// </summary>
    public class AsendiaPackageViewModel : CarrierServiceOption, IDataErrorInfo
    {
        private readonly ShipmentEntity shipment;
        private IInsuranceSettings insuranceChoice;

        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaPackageViewModel(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.Asendia, nameof(shipment.Asendia));
            this.shipment = shipment;

            InsuranceChoice = new PackageInsurance(shipment, shipment.Asendia, shipment.Asendia, null);
        }

        /// <summary>
        /// Package ID
        /// </summary>
        public long PackageId => -1;

        /// <summary>
        /// Index of the package in the original collection passed into the rating method
        /// </summary>
        public int Index
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// Weight of contents
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid weight.")]
        public double Weight
        {
            get { return shipment.ContentWeight; }
            set { shipment.ContentWeight = value; }
        }

        /// <summary>
        /// Additional weight used for dims
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid additional weight.")]
        public double AdditionalWeight
        {
            get { return shipment.Asendia.DimsWeight; }
            set { shipment.Asendia.DimsWeight = value; }
        }

        /// <summary>
        /// Indicates if the AdditionalWeight should be applied
        /// </summary>
        public bool ApplyAdditionalWeight
        {
            get { return shipment.Asendia.DimsAddWeight; }
            set { shipment.Asendia.DimsAddWeight = value; }
        }

        /// <summary>
        /// Indicates the packaging type code to be used for the shipment
        /// </summary>
        public int PackagingType
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Get the packaging type name
        /// </summary>
        public string PackagingTypeName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Length of the container
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Length must be greater than 1.")]
        public double DimsLength
        {
            get { return shipment.Asendia.DimsLength; }
            set { shipment.Asendia.DimsLength = value; }
        }

        /// <summary>
        /// Width of the container
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Width must be greater than 1.")]
        public double DimsWidth
        {
            get { return shipment.Asendia.DimsWidth; }
            set { shipment.Asendia.DimsWidth = value; }
        }

        /// <summary>
        /// Height of the container
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Height must be greater than 1.")]
        public double DimsHeight
        {
            get { return shipment.Asendia.DimsHeight; }
            set { shipment.Asendia.DimsHeight = value; }
        }

        /// <summary>
        /// The DimensionsProfileID of the container
        /// </summary>
        public long DimsProfileID
        {
            get { return shipment.Asendia.DimsProfileID; }
            set { shipment.Asendia.DimsProfileID = value; }
        }

        /// <summary>
        /// Insurance choice
        /// </summary>
        public IInsuranceSettings InsuranceChoice
        {
            get => insuranceChoice;
            set => insuranceChoice = value;
        }

        /// <summary>
        /// Apply the shipping settings
        /// </summary>
        public void ApplyShippingSettings(ShippingSettingsEntity settings)
        {
        }

        /// <summary>
        /// Summary of the container
        /// </summary>
        public string BuildSummary()
        {
            TextFormatter textFormatter = new TextFormatter();

            string details = string.Format(
                "{0}x{1}x{2} in. {3} lbs and {4} lbs added weight. Should apply: {5}",
                DimsLength,
                DimsWidth,
                DimsHeight,
                Weight,
                AdditionalWeight,
                ApplyAdditionalWeight);

            return textFormatter.Format(details, string.Empty);
        }

        /// <summary>
        /// Implementation of the IDataErrorInfo interface
        /// </summary>
        public string this[string columnName] => DataErrorValidator<AsendiaPackageViewModel>.GetPropertyError(this, columnName);

        /// <summary>
        /// Error data that indicates the data entered cannot be saved.
        /// </summary>
        public string Error => null;

        /// <summary>
        /// Validate all properties of the package.
        /// </summary>
        public ICollection<string> Validate() => DataErrorValidator<AsendiaPackageViewModel>.GetAllErrors(this);
    }
}
