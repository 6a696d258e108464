using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Package information for Amazon rate comparison
    /// </summary>
    public class AmazonPackageViewModel : CarrierServiceOption, IDataErrorInfo
    {
        private readonly ShipmentEntity shipment;
        private IInsuranceSettings insuranceChoice;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shipment"></param>
        public AmazonPackageViewModel(ShipmentEntity shipment)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.AmazonSFP, nameof(shipment.AmazonSFP));
            this.shipment = shipment;
            InsuranceChoice = new AmazonInsuranceChoice(shipment);
        }

        /// <summary>
        /// There is no PackageId used for Amazon SFP packages. Hence returning -1.
        /// </summary>
        public long PackageId => -1;

        /// <summary>
        /// There can only be one package for Amazon SFP. Hence returning 1.
        /// </summary>
        public int Index
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// Package length
        /// </summary>
        [Range(1, 999999, ErrorMessage = "Length must be greater than 1.")]
        public double Length
        {
            get { return shipment.AmazonSFP.DimsLength; }
            set { shipment.AmazonSFP.DimsLength = value; }
        }

        /// <summary>
        /// Package width
        /// </summary>
        [Range(1, 999999, ErrorMessage = "Width must be greater than 1.")]
        public double Width
        {
            get { return shipment.AmazonSFP.DimsWidth; }
            set { shipment.AmazonSFP.DimsWidth = value; }
        }

        /// <summary>
        /// Package height
        /// </summary>
        [Range(1, 999999, ErrorMessage = "Height must be greater than 1.")]
        public double Height
        {
            get { return shipment.AmazonSFP.DimsHeight; }
            set { shipment.AmazonSFP.DimsHeight = value; }
        }

        /// <summary>
        /// Total Weight of the package
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid weight.")]
        public double Weight
        {
            get { return shipment.ContentWeight; }
            set { shipment.ContentWeight = value; }
        }

        /// <summary>
        /// Package additional weight
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid additional weight.")]
        public double AdditionalWeight
        {
            get { return shipment.AmazonSFP.DimsWeight; }
            set { shipment.AmazonSFP.DimsWeight = value; }
        }

        /// <summary>
        /// Package ApplyAdditionalWeight
        /// </summary>
        public bool ApplyAdditionalWeight
        {
            get { return shipment.AmazonSFP.DimsAddWeight; }
            set { shipment.AmazonSFP.DimsAddWeight = value; }
        }

        /// <summary>
        /// Package type. Values are enumerated in CarrierPackageTypes.cs
        /// </summary>
        public int PackagingType
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Returns an empty string as there is no packaging type name for rate comparison
        /// </summary>
        public string PackagingTypeName => string.Empty;

        /// <summary>
        /// Length of package
        /// </summary>
        [Range(1, 999999, ErrorMessage = "Length must be greater than 1.")]
        public double DimsLength
        {
            get { return shipment.AmazonSFP.DimsLength; }
            set { shipment.AmazonSFP.DimsLength = value; }
        }

        /// <summary>
        /// Width of package
        /// </summary>
        [Range(1, 999999, ErrorMessage = "Width must be greater than 1.")]
        public double DimsWidth
        {
            get { return shipment.AmazonSFP.DimsWidth; }
            set { shipment.AmazonSFP.DimsWidth = value; }
        }

        /// <summary>
        /// Height of package
        /// </summary>
        [Range(1, 999999, ErrorMessage = "Height must be greater than 1.")]
        public double DimsHeight
        {
            get { return shipment.AmazonSFP.DimsHeight; }
            set { shipment.AmazonSFP.DimsHeight = value; }
        }

        /// <summary>
        /// Profile used for dimensions
        /// </summary>
        public long DimsProfileID
        {
            get { return shipment.AmazonSFP.DimsProfileID; }
            set { shipment.AmazonSFP.DimsProfileID = value; }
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
        /// Update the dynamic properties associated with the package
        /// </summary>
        public void ApplySettings(ShippingSettingsEntity settings)
        {
            // no code to execute
        }

        /// <summary>
        /// Create a display string describing the package
        /// </summary>
        public string GetDimensionsSummary()
        {
            TextFormatter builder = new TextFormatter();
            string text = $"Length {Length}, Width {Width}, Height {Height}, Weight {Weight}, AdditionalWeight {AdditionalWeight}, ApplyAdditionalWeight {ApplyAdditionalWeight}";
            return builder.Combine(text, string.Empty);
        }

        /// <summary>
        /// Used to check if a property is valid.
        /// </summary>
        /// <param name="columnName">Name of the property being requested.</param>
        public string this[string columnName] => DataErrorValidator<AmazonPackageViewModel>.GetPropertyError(this, columnName);

        /// <summary>
        /// Return the string that represents the current error of the package. (this is never used in our scenario)
        /// </summary>
        public string Error => null;

        /// <summary>
        /// Run all validation on this object and provide the collection of errors.
        /// </summary>
        public ICollection<string> GetErrors() => DataErrorValidator<AmazonPackageViewModel>.GetAllErrors(this);
    }
}
