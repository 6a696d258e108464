using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using Shared.System.ComponentModel.DataAnnotations;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Adapter for IParcelPackageEntity
    /// </summary>
    public class IParcelPackageViewModel : CarrierServiceOption, IDataErrorInfo
    {
        private readonly ShipmentEntity shipment;
        private readonly IParcelPackageEntity iParcelPackage;
        private int index;
        private IInsuranceSettings insuranceChoice;

        /// <summary>
        /// Initializes a new instance of the <see name="IParcelPackageViewModel" /> class.
        /// </summary>
        public IParcelPackageViewModel(ShipmentEntity shipment, IParcelPackageEntity iParcelPackage, int index)
        {
            ArgumentGuard.AssertNotNull<IParcelShipmentEntity>(shipment.IParcel, ResourceLookup.CreateTimeout("", 10));

            this.shipment = shipment;
            this.iParcelPackage = iParcelPackage;

            Index = index;
            insuranceChoice = new PackageInsurance(shipment, iParcelPackage, iParcelPackage, iParcelPackage);
        }

        /// <summary>
        /// Identifier of the original package
        /// </summary>
        public long PackageId => iParcelPackage.IParcelPackageID;

        /// <summary>
        /// The package's index within the shipment
        /// </summary>
        public int Index { get => index; set => index = value; }

        /// <summary>
        /// Weight of the package
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid weight.")]
        public double Weight
        {
            get
            {
                if (shipment.IParcel.Packages.Count == 1)
                {
                    return shipment.ContentWeight;
                }

                return iParcelPackage.Weight;
            }
            set
            {
                iParcelPackage.Weight = value;

                // Update the overall shipment weight to be the same as the sum of the package weights
                shipment.ContentWeight = shipment.IParcel.Packages.Sum(p => p.Weight);
            }
        }

        /// <summary>
        /// Additional weight of the package
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid additional weight.")]
        public double AdditionalWeight
        {
            get { return iParcelPackage.DimsWeight; }
            set { iParcelPackage.DimsWeight = value; }
        }

        /// <summary>
        /// Apply additional weight to the package weight or not.
        /// </summary>
        public bool ApplyAdditionalWeight
        {
            get { return iParcelPackage.DimsAddWeight; }
            set { iParcelPackage.DimsAddWeight = value; }
        }

        /// <summary>
        /// Package type
        /// </summary>
        public int PackagingType
        {
            get { return -1; }
            set { }
        }

        /// <summary>
        /// Get the name of the packaging type
        /// </summary>
        public string PackagingTypeName => String.Empty;

        /// <summary>
        /// The length of the package
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Length must be greater than 1.")]
        public double DimsLength
        {
            get { return iParcelPackage.DimsLength; }
            set { iParcelPackage.DimsLength = value; }
        }

        /// <summary>
        /// The width of the package
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Width must be greater than 1.")]
        public double DimsWidth
        {
            get { return iParcelPackage.DimsWidth; }
            set { iParcelPackage.DimsWidth = value; }
        }

        /// <summary>
        /// The height of the package
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Height must be greater than 1.")]
        public double DimsHeight
        {
            get { return iParcelPackage.DimsHeight; }
            set { iParcelPackage.DimsHeight = value; }
        }

        /// <summary>
        /// The dimensions profile ID of the package
        /// </summary>
        public long DimsProfileID
        {
            get { return iParcelPackage.DimsProfileID; }
            set { iParcelPackage.DimsProfileID = value; }
        }

        /// <summary>
        /// The insurance choice for this package
        /// </summary>
        public IInsuranceSettings InsuranceChoice
        {
            get => insuranceChoice;
            set => insuranceChoice = value;
        }

        /// <summary>
        /// Apply the insurance settings to the package
        /// </summary>
        public void ApplyInsuranceSettings(ShippingSettingsEntity settings)
        {
            if (shipment.IParcel.Packages.Count > 1)
            {
                return;
            }

            if (shipment.InsuranceProvider != settings.IParcelInsuranceProvider)
            {
                shipment.InsuranceProvider = settings.IParcelInsuranceProvider;
            }

            if (iParcelPackage.InsurancePennyOne != settings.IParcelInsurancePennyOne)
            {
                iParcelPackage.InsurancePennyOne = settings.IParcelInsurancePennyOne;
            }

            InsuranceChoice = new PackageInsurance(shipment, iParcelPackage, iParcelPackage, iParcelPackage);
        }

        /// <summary>
        /// String representation
        /// </summary>
        public string BuildDimensionsText()
        {
            TextFormatter combineCheck = new TextFormatter();
            string stringToCheck = $"{DimsLength}{DimsWidth}{DimsHeight}{Weight}{AdditionalWeight}{ApplyAdditionalWeight}";

            return combineCheck.Combine(stringToCheck, String.Empty);
        }

        /// <summary>
        /// Indexer to support IDataErrorInfo, and provide detailed warnings about specific properties
        /// </summary>
        public string this[string columnName] => DataErrorValidator<IParcelPackageViewModel>.GetPropertyError(this, columnName);

        /// <summary>
        /// Gets an error message indicating what is wrong with this object.
        /// </summary>
        /// <value>The error.</value>
        public string Error => null;

        /// <summary>
        /// Get all DataErrorInfo errors
        /// </summary>
        public ICollection<string> GetValidationErrors() => DataErrorValidator<IParcelPackageViewModel>.GetAllErrors(this);
    }
}
