using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Shared.System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// List view model for a FedEx package
    /// </summary>
    public class FedExPackageViewModel : CarrierServiceOption, IDataErrorInfo
    {
        ShipmentEntity shipment;
        FedExPackageEntity package;

        int index;

        IInsuranceSettings insurance = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExPackageViewModel(ShipmentEntity shipment, FedExPackageEntity package, int index)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.FedEx, nameof(shipment.FedEx));

            this.shipment = shipment;
            this.package = package;

            this.Index = index;

            insurance = new PackageInsurance(shipment, package, package, package);
        }

        /// <summary>
        /// Id of the package
        /// </summary>
        public long PackageId => package.FedExPackageID;

        /// <summary>
        /// Index of the package in the shipment
        /// </summary>
        public int Index
        {
            get => index;
            set => index = value;
        }

        /// <summary>
        /// Package weight
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid weight.")]
        public double Weight
        {
            get
            {
                return shipment.FedEx.Packages.Count == 1 ? shipment.ContentWeight : package.Weight;
            }
            set
            {
                package.Weight = value;
                shipment.ContentWeight = shipment.FedEx.Packages.Sum(p => p.Weight);
            }
        }

        /// <summary>
        /// Additional dims weight
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid additional weight.")]
        public double AdditionalWeight
        {
            get => package.DimsWeight;
            set => package.DimsWeight = value;
        }

        /// <summary>
        /// Whether to apply the additional weight
        /// </summary>
        public bool ApplyAdditionalWeight
        {
            get => package.DimsAddWeight;
            set => package.DimsAddWeight = value;
        }

        /// <summary>
        /// Package Type
        /// </summary>
        public int PackagingType
        {
            get => shipment.FedEx.PackagingType;
            set => shipment.FedEx.PackagingType = value;
        }

        /// <summary>
        /// Package Type
        /// </summary>
        public string PackagingTypeName => EnumDescriptions.GetDescription((FedExPackagingType)shipment.FedEx.PackagingType);

        /// <summary>
        /// Package Dimensions
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Length must be greater than 1.")]
        public double DimsLength
        {
            get => package.DimsLength;
            set => package.DimsLength = value;
        }

        /// <summary>
        /// Package Dimensions
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Width must be greater than 1.")]
        public double DimsWidth
        {
            get => package.DimsWidth;
            set => package.DimsWidth = value;
        }

        /// <summary>
        /// Package Dimensions
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan, ErrorMessage = "Height must be greater than 1.")]
        public double DimsHeight
        {
            get => package.DimsHeight;
            set => package.DimsHeight = value;
        }

        /// <summary>
        /// Package Profile this package was created from, if any
        /// </summary>
        public long DimsProfileID
        {
            get => package.DimsProfileID;
            set => package.DimsProfileID = value;
        }

        /// <summary>
        /// Insurance choice for the package
        /// </summary>
        public IInsuranceSettings InsuranceChoice { get => insurance; set => insurance = value; }

        /// <summary>
        /// Update the insurance values from the shipping settings
        /// </summary>
        public void ApplyInsuranceSettings(ShippingSettingsEntity settings)
        {
            // We only work for single pkg
            if (shipment.FedEx.Packages.Count > 1)
            {
                return;
            }

            if (shipment.InsuranceProvider != settings.FedExInsuranceProvider)
            {
                shipment.InsuranceProvider = settings.FedExInsuranceProvider;
            }

            if (package.InsurancePennyOne != settings.FedExInsurancePennyOne)
            {
                package.InsurancePennyOne = settings.FedExInsurancePennyOne;
            }

            InsuranceChoice = new PackageInsurance(shipment, package, package, package);
        }

        /// <summary>
        /// Build a hashed summary of the package values
        /// </summary>
        public string BuildSummary()
        {
            string values = string.Format("{0}|{1}|{2}|{3}|{4}|{5}",
                DimsLength, DimsWidth, DimsHeight, Weight, AdditionalWeight, ApplyAdditionalWeight);

            return TextFormatter.Hash(values, string.Empty);
        }

        /// <summary>
        /// Verify data.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                return DataErrorValidator<FedExPackageViewModel>.GetPropertyError(this, columnName);
            }
        }

        /// <summary>
        /// Returns the full error message
        /// </summary>
        public string Error => null;

        /// <summary>
        /// Get all the validation errors
        /// </summary>
        public ICollection<string> GetValidationErrors()
        {
            return DataErrorValidator<FedExPackageViewModel>.GetAllErrors(this);
        }
    }
}
