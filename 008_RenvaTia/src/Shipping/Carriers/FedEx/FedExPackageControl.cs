using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.FedEx;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// User control for editing FedEx profile package settings
    /// </summary>
    public partial class FedExPackageControl : ProfileControlBase
    {
        FedExProfilePackageEntity package;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExPackageControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The profile package being edited
        /// </summary>
        public FedExProfilePackageEntity GetProfile()
        {
            return package;
        }

        /// <summary>
        /// Loads the package profile data into the UI
        /// </summary>
        public void LoadProfile(FedExProfilePackageEntity package)
        {
            this.package = package;

            groupBox1.Text = string.Format(groupBox1.Text, Parent.Controls.IndexOf(this) + 1);

            dimensionsProfile.Initialize();
            PopulateComboBoxes();

            BindProfileFields(package);
        }

        /// <summary>
        /// Populate the combo box datasources
        /// </summary>
        public void PopulateComboBoxes()
        {
            EnumDescriptions.BindComboBox<DangerousGoodsType2>(comboType);
            EnumDescriptions.BindComboBox<DangerousGoodsAccessibilityType2>(comboAccessibilityType);
            EnumDescriptions.BindComboBox<HazardousPackingGroup>(comboHazardousPackingGroup);
            EnumDescriptions.BindComboBox<FedExBatteryMaterialType>(comboBatteryDetailsMaterial);
            EnumDescriptions.BindComboBox<FedExBatteryPackingType>(comboBatteryDetailsPacking);
            EnumDescriptions.BindComboBox<FedExBatteryRegulatorySubType>(comboBatteryDetailsSubtype);
        }

        /// <summary>
        /// Binds each field of the package profile to its controls
        /// </summary>
        public void BindProfileFields(FedExProfilePackageEntity package)
        {
            AddLoadedFieldEditor(package, FedExProfilePackageFields.Weight,
                checkWeight, weight, new[] { labelWeight });
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DimsProfileID,
                checkDimensions, dimensionsProfile, new[] { labelDimensions });
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DryIceWeight,
                checkBoxDryIceWeight, dryIceWeight, new[] { this.labelDryIceWeight });
            AddLoadedFieldEditor(package, FedExProfilePackageFields.ContainsAlcohol,
                checkContainsAlcohol, checkBoxContainsAlcohol, new[] { this.labelAlcohol });
            AddLoadedFieldEditor(package, FedExProfilePackageFields.PriorityAlert,
                checkPriorityAlert, priorityAlert);

            // Dangerous Goods
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsEnabled, checkDangerousGoodsEnabled,
                dangerousGoodsEnabled);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsType, checkType, comboType);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsAccessibilityType,
                checkAccessibilityType, comboAccessibilityType);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsCargoAircraftOnly,
                checkDangerousGoodsCargoAircraftOnly, dangerousGoodsCargoAircraftOnly);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsEmergencyContactPhone,
                checkDangerousGoodsEmergencyPhone, textDangerousGoodsEmergencyPhone);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsOfferor,
                checkDangerousGoodsOfferor, textDangerousGoodsOfferor);

            AddLoadedFieldEditor(package, FedExProfilePackageFields.ContainerType,
                checkPackageType, textContainerType);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.NumberOfContainers,
                checkNumberOfContainers, numberOfContainers);

            AddLoadedFieldEditor(package, FedExProfilePackageFields.SignatoryContactName,
                checkSignatureContact, textSignatoryContact);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.SignatoryTitle,
                checkSignatureTitle, textSignatoryTitle);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.SignatoryPlace,
                checkSignatoryPlace, textSignatoryPlace);

            AddLoadedFieldEditor(package, FedExProfilePackageFields.HazardousMaterialNumber,
                checkHazardousMaterialNumber, textHazardousNumber);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.HazardousMaterialClass,
                checkHazardousMaterialClass, textHazardousClass);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.HazardousMaterialProperName,
                checkHazardousMaterialProperName, textHazardousDescription);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.HazardousMaterialPackingGroup,
                checkHazardousMaterialPackingGroup, comboHazardousPackingGroup);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.PackingDetailsCargoAircraftOnly,
                checkPackingDetailsCargoAircraftOnly, checkCargoAircraftOnly);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.PackingDetailsPackingInstructions,
                checkHazardousMaterialPackingInstructions, textHazardousPacking);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsAuthorization,
                checkAuthorization, textAuthorization);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.DangerousGoodsPackagingCount,
                checkPackagingCount, packagingCount);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.HazardousMaterialQuantityValue,
                checkHazardousQuantity, hazardousQuantity);

            // Battery Details
            AddLoadedFieldEditor(package, FedExProfilePackageFields.BatteryMaterial,
                checkBatteryDetailsMaterial,
                comboBatteryDetailsMaterial);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.BatteryPacking,
                checkBatteryDetailsPacking,
                comboBatteryDetailsPacking);
            AddLoadedFieldEditor(package, FedExProfilePackageFields.BatteryRegulatorySubtype,
                checkBatteryDetailsSubtype,
                comboBatteryDetailsSubtype);
        }

        /// <summary>
        /// Fills in the default packaging count when none is set
        /// </summary>
        public void ApplyDefaultText()
        {
            if (string.IsNullOrWhiteSpace(packagingCount.Text))
            {
                packagingCount.Text = "1";
            }

            RefreshEditors();
        }
    }
}
