/*
 * Edits one FedEx profile package. LoadProfile stores the package entity, numbers the group box by
 * the control's position in its parent, fills every enum combo box, then binds each package field
 * to its controls through BindControl. Each BindControl call pairs one field with a checkbox and
 * an editor, and some calls also pass labels. ApplyDefaultText can run afterwards to put "1" in a
 * blank packaging count.
 */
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
        /// <summary>
        /// Set only by LoadProfile, so it stays null until LoadProfile has run. GetProfile returns
        /// it.
        /// </summary>
        FedExProfilePackageEntity package;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExPackageControl()
        {
            // Builds the designer controls. The panel holding the dangerous goods, signatory,
            // hazardous material and battery controls starts with Visible set to false.
            InitializeComponent();
        }

        /// <summary>
        /// The profile package being edited
        /// </summary>
        public FedExProfilePackageEntity GetProfile()
        {
            // Returns the same instance passed to LoadProfile, or null if LoadProfile has not been
            // called.
            return package;
        }

        /// <summary>
        /// Loads the package profile data into the UI
        /// </summary>
        public void LoadProfile(FedExProfilePackageEntity package)
        {
            this.package = package;

            // The designer text is "Box {0}", and {0} becomes the control's zero-based index among
            // its parent's controls plus one. For example, the third child (index 2) gets "Box 3".
            // Parent must be set before this call. After the first call the text no longer holds
            // {0}, so a later LoadProfile keeps the first number.
            groupBox1.Text = string.Format(groupBox1.Text, Parent.Controls.IndexOf(this) + 1);

            dimensionsProfile.Initialize();
            // Runs before BindProfileFields, so the combo boxes already hold their enum items when
            // the fields are bound to them.
            PopulateComboBoxes();

            BindProfileFields(package);
        }

        /// <summary>
        /// Populate the combo box datasources
        /// </summary>
        public void PopulateComboBoxes()
        {
            // the dangerous goods enums are those the FedEx rate request reads the same fields with
            EnumDescriptions.BindComboBox<DangerousGoodsTypeCode>(comboType);
            EnumDescriptions.BindComboBox<AccessibilityCode>(comboAccessibilityType);
            // The target is a ShipmentTypeComboBox, not a plain ComboBox, and the designer gives
            // it the prompt text "Packing Group".
            EnumDescriptions.BindComboBox<PackingGroupCode>(comboHazardousPackingGroup);
            EnumDescriptions.BindComboBox<FedExBatteryMaterialType>(comboBatteryDetailsMaterial);
            EnumDescriptions.BindComboBox<FedExBatteryPackingType>(comboBatteryDetailsPacking);
            EnumDescriptions.BindComboBox<FedExBatteryRegulatorySubType>(comboBatteryDetailsSubtype);
        }

        /// <summary>
        /// Binds each field of the package profile to its controls
        /// </summary>
        public void BindProfileFields(FedExProfilePackageEntity package)
        {
            // Arguments come in this order: the entity, the field, the checkbox paired with the
            // field, the editor holding the value, and optionally the labels that go with the
            // editor.
            BindControl(package, FedExProfilePackageFields.Weight,
                checkWeight, weight, new[] { labelWeight });
            BindControl(package, FedExProfilePackageFields.DimsProfileID,
                checkDimensions, dimensionsProfile, new[] { labelDimensions });
            BindControl(package, FedExProfilePackageFields.DryIceWeight,
                checkBoxDryIceWeight, dryIceWeight, new[] { this.labelDryIceWeight });
            BindControl(package, FedExProfilePackageFields.ContainsAlcohol,
                checkContainsAlcohol, checkBoxContainsAlcohol, new[] { this.labelAlcohol });
            // The only binding among the first five with no label array.
            BindControl(package, FedExProfilePackageFields.PriorityAlert,
                checkPriorityAlert, priorityAlert);

            // Dangerous Goods
            BindControl(package, FedExProfilePackageFields.DangerousGoodsEnabled, checkDangerousGoodsEnabled,
                dangerousGoodsEnabled);
            BindControl(package, FedExProfilePackageFields.DangerousGoodsType, checkType, comboType);
            BindControl(package, FedExProfilePackageFields.DangerousGoodsAccessibilityType,
                checkAccessibilityType, comboAccessibilityType);
            BindControl(package, FedExProfilePackageFields.DangerousGoodsCargoAircraftOnly,
                checkDangerousGoodsCargoAircraftOnly, dangerousGoodsCargoAircraftOnly);
            BindControl(package, FedExProfilePackageFields.DangerousGoodsEmergencyContactPhone,
                checkDangerousGoodsEmergencyPhone, textDangerousGoodsEmergencyPhone);
            BindControl(package, FedExProfilePackageFields.DangerousGoodsOfferor,
                checkDangerousGoodsOfferor, textDangerousGoodsOfferor);

            BindControl(package, FedExProfilePackageFields.ContainerType,
                checkPackageType, textContainerType);
            BindControl(package, FedExProfilePackageFields.NumberOfContainers,
                checkNumberOfContainers, numberOfContainers);

            BindControl(package, FedExProfilePackageFields.SignatoryContactName,
                checkSignatureContact, textSignatoryContact);
            BindControl(package, FedExProfilePackageFields.SignatoryTitle,
                checkSignatureTitle, textSignatoryTitle);
            BindControl(package, FedExProfilePackageFields.SignatoryPlace,
                checkSignatoryPlace, textSignatoryPlace);

            BindControl(package, FedExProfilePackageFields.HazardousMaterialNumber,
                checkHazardousMaterialNumber, textHazardousNumber);
            // The class checkbox, text box and label are all created hidden in the designer. The
            // field is still bound here.
            BindControl(package, FedExProfilePackageFields.HazardousMaterialClass,
                checkHazardousMaterialClass, textHazardousClass);
            BindControl(package, FedExProfilePackageFields.HazardousMaterialProperName,
                checkHazardousMaterialProperName, textHazardousDescription);
            BindControl(package, FedExProfilePackageFields.HazardousMaterialPackingGroup,
                checkHazardousMaterialPackingGroup, comboHazardousPackingGroup);
            BindControl(package, FedExProfilePackageFields.PackingDetailsCargoAircraftOnly,
                checkPackingDetailsCargoAircraftOnly, checkCargoAircraftOnly);
            BindControl(package, FedExProfilePackageFields.PackingDetailsPackingInstructions,
                checkHazardousMaterialPackingInstructions, textHazardousPacking);
            BindControl(package, FedExProfilePackageFields.DangerousGoodsAuthorization,
                checkAuthorization, textAuthorization);
            // ApplyDefaultText fills this same NumberTextBox when it is blank.
            BindControl(package, FedExProfilePackageFields.DangerousGoodsPackagingCount,
                checkPackagingCount, packagingCount);
            // The value editor is a HazardousMaterialProfileControl rather than a text box. The
            // designer calls SetSuspended(true) on it, as it does on the priority alert control.
            BindControl(package, FedExProfilePackageFields.HazardousMaterialQuantityValue,
                checkHazardousQuantity, hazardousQuantity);

            // Battery Details
            BindControl(package, FedExProfilePackageFields.BatteryMaterial,
                checkBatteryDetailsMaterial,
                comboBatteryDetailsMaterial);
            BindControl(package, FedExProfilePackageFields.BatteryPacking,
                checkBatteryDetailsPacking,
                comboBatteryDetailsPacking);
            BindControl(package, FedExProfilePackageFields.BatteryRegulatorySubtype,
                checkBatteryDetailsSubtype,
                comboBatteryDetailsSubtype);
        }

        /// <summary>
        /// Fills in the default packaging count when none is set
        /// </summary>
        public void ApplyDefaultText()
        {
            // IsNullOrWhiteSpace treats "" and "   " as empty, so either becomes "1". An existing
            // "3" is left unchanged.
            if (string.IsNullOrWhiteSpace(packagingCount.Text))
            {
                packagingCount.Text = "1";
            }

            // Runs whether or not the packaging count was just changed.
            RefreshEditors();
        }
    }
}
