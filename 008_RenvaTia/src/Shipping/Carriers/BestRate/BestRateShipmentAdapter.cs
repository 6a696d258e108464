using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Selteza.Shared.Utility;
using Shared.System.ComponentModel.DataAnnotations;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Adapter exposing the package values of a best rate shipment
    /// </summary>
    public class BestRateShipmentAdapter : CarrierServiceOption, IDataErrorInfo
    {
        // The parent shipment
        private readonly ShipmentEntity parent;

        // Insurance choice
        private IInsuranceSettings insuranceChoice;

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRateShipmentAdapter(ShipmentEntity parent)
        {
            ArgumentGuard.EnsureArgumentIsNotNull(parent.BestRate, nameof(parent.BestRate));

            this.parent = parent;

            insuranceChoice = new PackageInsurance(parent, parent.BestRate, parent.BestRate, null);
        }

        /// <summary>
        /// Package ID the adapter is tied to, or -1 if it's not tied to a real package
        /// </summary>
        public long PackageId => -1;

        /// <summary>
        /// Index of the package in the shipment
        /// </summary>
        public int Index
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// Content weight of the package
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid weight.")]
        public double Weight
        {
            get { return parent.ContentWeight; }
            set { parent.ContentWeight = value; }
        }

        /// <summary>
        /// Additional Weight
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid additional weight.")]
        public double AdditionalWeight
        {
            get { return parent.BestRate.DimsWeight; }
            set { parent.BestRate.DimsWeight = value; }
        }

        /// <summary>
        /// Whether additional weight should be applied
        /// </summary>
        public bool ApplyAdditionalWeight
        {
            get { return parent.BestRate.DimsAddWeight; }
            set { parent.BestRate.DimsAddWeight = value; }
        }

        /// <summary>
        /// Packaging type for the package
        /// </summary>
        public int PackagingType
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Name of the current packaging type
        /// </summary>
        public string PackagingTypeName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Dims Length of the package
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Length must be greater than 1.")]
        public double DimsLength
        {
            get { return parent.BestRate.DimsLength; }
            set { parent.BestRate.DimsLength = value; }
        }

        /// <summary>
        /// Dims Width of the package
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Width must be greater than 1.")]
        public double DimsWidth
        {
            get { return parent.BestRate.DimsWidth; }
            set { parent.BestRate.DimsWidth = value; }
        }

        /// <summary>
        /// Dims height of the package
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Height must be greater than 1.")]
        public double DimsHeight
        {
            get { return parent.BestRate.DimsHeight; }
            set { parent.BestRate.DimsHeight = value; }
        }

        /// <summary>
        /// ID of the Dims Profile
        /// </summary>
        public long DimsProfileID
        {
            get { return parent.BestRate.DimsProfileID; }
            set { parent.BestRate.DimsProfileID = value; }
        }

        /// <summary>
        /// Insurance choice
        /// </summary>
        public IInsuranceSettings InsuranceChoice
        {
            get { return insuranceChoice; }
            set { insuranceChoice = value; }
        }

        /// <summary>
        /// Apply the given settings to the package
        /// </summary>
        public void ApplySettings(ShippingSettingsEntity destinationProfile)
        {
            // BestRate doesn't have package level settings
        }

        /// <summary>
        /// Generate a descriptive string about the package dimensions
        /// </summary>
        public string GetDimensionsSummary()
        {
            TextFormatter formatter = new TextFormatter();
            string dimensions = $"{DimsLength} x {DimsWidth} x {DimsHeight}";

            return formatter.Format(dimensions, string.Empty);
        }

        #region IDataErrorInfo
        /// <summary>
        /// Gets the error message for the specified field.
        /// </summary>
        public string this[string columnName] => DataErrorValidator<BestRateShipmentAdapter>.GetPropertyError(this, columnName);

        /// <summary>
        /// Get the MessageForDisplay for the whole object
        /// </summary>
        public string Error => null;
        #endregion

        #region INotifyDataError
        /// <summary>
        /// Get all the validation errors
        /// </summary>
        public ICollection<string> GetValidationErrors()
        {
            return DataErrorValidator<BestRateShipmentAdapter>.GetAllErrors(this);
        }
        #endregion
    }
}
