using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using Shared.System.ComponentModel.DataAnnotations;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// ViewModel for the UPS package 
    /// </summary>
    public class UpsPackageViewModel : CarrierServiceOption, IDataErrorInfo
    {
        readonly ShipmentEntity shipment;
        readonly UpsPackageEntity package;
        int index;
        IInsuranceSettings insuranceChoice;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsPackageViewModel(ShipmentEntity shipment, UpsPackageEntity package, int index)
        {
            ArgumentChecker.EnsureNotNull(shipment.Ups, nameof(shipment.Ups));

            this.shipment = shipment;
            this.package = package;
            Index = index;
            InsuranceChoice = new PackageInsurance(shipment, package, package, package);
        }

        /// <summary>
        /// Unique identifier of the package
        /// </summary>
        public long PackageId => package.UpsPackageID;

        /// <summary>
        ///  Index of the package
        /// </summary>
        public int Index
        {
            get => index;
            set => index = value;
        }

        /// <summary>
        /// The package weight
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid weight.")]
        public double Weight
        {
            get
            {
                // When single package mode, the weight is bound to the shipment's content weight
                if (shipment.Ups.Packages.Count == 1)
                {
                    return shipment.ContentWeight;
                }

                return package.Weight;
            }

            set
            {
                package.Weight = value;

                // Update total package weight
                shipment.ContentWeight = shipment.Ups.Packages.Sum(p => p.Weight);
            }
        }

        /// <summary>
        /// The additional dimensional weight
        /// </summary>
        [Range(0, 999999, ErrorMessage = "Please enter a valid additional weight.")]
        public double AdditionalWeight
        {
            get => package.DimsWeight;
            set => package.DimsWeight = value;
        }

        /// <summary>
        /// Indicates whether the additional weight should be applied.
        /// </summary>
        public bool ApplyAdditionalWeight
        {
            get => package.DimsAddWeight;
            set => package.DimsAddWeight = value;
        }

        /// <summary>
        /// The packaging type
        /// </summary>
        public int PackagingType
        {
            get => package.PackagingType;
            set => package.PackagingType = value;
        }

        /// <summary>
        /// Packaging type name
        /// </summary>
        public string PackagingTypeName => EnumDescriptions.GetDescription((UpsPackagingType) package.PackagingType);

        /// <summary>
        /// The dimensions length
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan,
            ErrorMessage = "Length must be greater than 1.")]
        public double DimsLength
        {
            get => package.DimsLength;
            set => package.DimsLength = value;
        }

        /// <summary>
        /// The dimensions width
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan,
            ErrorMessage = "Width must be greater than 1.")]
        public double DimsWidth
        {
            get => package.DimsWidth;
            set => package.DimsWidth = value;
        }

        /// <summary>
        /// The dimensions height
        /// </summary>
        [MinimumValue(1, ComparisonOperator.GreaterThan,
            ErrorMessage = "Height must be greater than 1.")]
        public double DimsHeight
        {
            get => package.DimsHeight;
            set => package.DimsHeight = value;
        }

        /// <summary>
        /// Dimensions profile used
        /// </summary>
        public long DimsProfileID
        {
            get => package.DimsProfileID;
            set => package.DimsProfileID = value;
        }

        /// <summary>
        /// Stores the user's insurance preferences
        /// </summary>
        public IInsuranceSettings InsuranceChoice
        {
            get => insuranceChoice;
            set => insuranceChoice = value;
        }

        /// <summary>
        /// Apply the given shipping settings to the package.
        /// </summary>
        public void ApplyShippingSettings(ShippingSettingsEntity settings)
        {
            // Don't update if in multi-packages mode.  Only sub-type packages data binds on the shipment
            if (shipment.Ups.Packages.Count > 1)
            {
                return;
            }

            if (shipment.InsuranceProvider != settings.UpsInsuranceProvider)
            {
                shipment.InsuranceProvider = settings.UpsInsuranceProvider;
            }
            
            if (package.InsurancePennyOne != settings.UpsInsurancePennyOne)
            {
                package.InsurancePennyOne = settings.UpsInsurancePennyOne;
            }

            InsuranceChoice = new PackageInsurance(shipment, package, package, package);
        }

        /// <summary>
        /// Gets a formatted summary of the package dimensions and weights.
        /// </summary>
        public string GetPackageSummary()
        {
            TextFormatter formatter = new TextFormatter();
            string profileInfo = $@"{DimsLength}{DimsWidth}{DimsHeight}{Weight}{AdditionalWeight}{ApplyAdditionalWeight}";

            return formatter.Format(profileInfo, string.Empty);
        }

        /// <summary>
        /// Indexer to get validation error information
        /// </summary>
        public string this[string columnName] => DataErrorValidator<UpsPackageViewModel>.GetPropertyError(this, columnName);

        /// <summary>
        /// Unsupported
        /// </summary>
        public string Error => null;

        /// <summary>
        /// Get all the errors currently on this view model
        /// </summary>
        public ICollection<string> GetValidationErrors() => DataErrorValidator<UpsPackageViewModel>.GetAllErrors(this);
    }
}
