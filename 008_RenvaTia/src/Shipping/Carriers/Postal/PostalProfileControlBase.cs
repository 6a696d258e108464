using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The laid-out profile control of the postal carriers: the root panel with the accounts, options, package, common
    /// (insurance), label and returns groups, which the carriers' controls fill and place
    /// </summary>
    public class PostalProfileControlBase : CarrierProfileBase
    {
        protected Panel rootLayoutPanel;
        protected EdgedGroupBox accountsGroup;
        protected EdgedGroupBox optionsGroup;
        protected EdgedGroupBox packageGroup;
        protected EdgedGroupBox commonGroup;
        protected EdgedGroupBox labelGroup;
        protected EdgedGroupBox returnsGroup;
        protected CheckBox resetGroup;
        protected CheckBox reset;
        protected Label resetLabel;
        protected CheckBox packageState;
        protected ComboBox packageControl;
        protected Label packageLabel;
        protected CheckBox weightState;
        protected WeightInput weightControl;
        protected Label weightLabel;
        protected CheckBox dimensionsState;
        protected DimensionsProfileEditor dimensionsControl;
        protected Label dimensionsLabel;
        protected PictureBox dimensionsInfoPicture;
        protected InsuranceOptionsControl insuranceControl;
        protected CheckBox returnShipmentState;
        protected CheckBox returnShipment;
        protected Label returnShipmentLabel;
        protected CheckBox includeReturnState;
        protected CheckBox includeReturn;
        protected Label includeReturnLabel;
        protected CheckBox applyReturnProfileState;
        protected CheckBox applyReturnProfile;
        protected Label applyReturnProfileLabel;
        protected PictureBox returnProfileInfoIcon;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalProfileControlBase()
        {
            rootLayoutPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, Name = "rootLayoutPanel" };
            accountsGroup = Group("accountsGroup", "Account");
            optionsGroup = Group("optionsGroup", "Options");
            packageGroup = Group("packageGroup", "Package");
            commonGroup = Group("commonGroup", "Insurance");
            labelGroup = Group("labelGroup", "Label");
            returnsGroup = Group("returnsGroup", "Returns");

            resetGroup = new CheckBox { AutoSize = true, Name = "resetGroup" };
            reset = new CheckBox { AutoSize = true, Name = "reset" };
            resetLabel = new Label { AutoSize = true, Name = "resetLabel" };
            accountsGroup.Controls.AddRange(new Control[] { resetGroup, reset, resetLabel });

            packageState = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(9, 20), Name = "packageState" };
            packageLabel = new Label { AutoSize = true, Location = new System.Drawing.Point(50, 21), Text = "Packaging:", Name = "packageLabel" };
            packageControl = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(110, 17), Width = 180, Name = "packageControl" };
            weightState = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(9, 48), Name = "weightState" };
            weightLabel = new Label { AutoSize = true, Location = new System.Drawing.Point(62, 49), Text = "Weight:", Name = "weightLabel" };
            weightControl = new WeightInput { Location = new System.Drawing.Point(110, 45), Name = "weightControl" };
            dimensionsState = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(9, 76), Name = "dimensionsState" };
            dimensionsLabel = new Label { AutoSize = true, Location = new System.Drawing.Point(37, 77), Text = "Dimensions:", Name = "dimensionsLabel" };
            dimensionsControl = new DimensionsProfileEditor { Location = new System.Drawing.Point(107, 73), Name = "dimensionsControl" };
            dimensionsInfoPicture = new PictureBox { Location = new System.Drawing.Point(320, 76), Size = new System.Drawing.Size(16, 16), Name = "dimensionsInfoPicture" };
            packageGroup.Controls.AddRange(new Control[] { packageState, packageLabel, packageControl, weightState, weightLabel, weightControl, dimensionsState, dimensionsLabel, dimensionsControl, dimensionsInfoPicture });

            insuranceControl = new InsuranceOptionsControl { Location = new System.Drawing.Point(9, 20), Name = "insuranceControl" };
            commonGroup.Controls.Add(insuranceControl);

            rootLayoutPanel.Controls.AddRange(new Control[] { accountsGroup, optionsGroup, packageGroup, commonGroup, labelGroup, returnsGroup });
            Controls.Add(rootLayoutPanel);
        }

        /// <summary>
        /// Lay out the return shipment rows in the returns group: whether the shipment is a return, whether a return label
        /// is included, and whether the return profile is applied to it (the Endicia and Express1 layouts hold them)
        /// </summary>
        protected void AddReturnRows()
        {
            returnShipmentState = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(9, 22), Name = "returnShipmentState" };
            returnShipmentLabel = new Label { AutoSize = true, Location = new System.Drawing.Point(30, 23), Name = "returnShipmentLabel" };
            returnShipment = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(110, 21), Name = "returnShipment" };
            includeReturnState = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(9, 50), Name = "includeReturnState" };
            includeReturnLabel = new Label { AutoSize = true, Location = new System.Drawing.Point(30, 51), Name = "includeReturnLabel" };
            includeReturn = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(110, 49), Name = "includeReturn" };
            applyReturnProfileState = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(9, 78), Name = "applyReturnProfileState" };
            applyReturnProfileLabel = new Label { AutoSize = true, Location = new System.Drawing.Point(30, 79), Name = "applyReturnProfileLabel" };
            applyReturnProfile = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(110, 77), Name = "applyReturnProfile" };
            returnProfileInfoIcon = new PictureBox { Location = new System.Drawing.Point(135, 78), Size = new System.Drawing.Size(16, 16), Name = "returnProfileInfoIcon" };
            returnsGroup.Controls.AddRange(new Control[] { returnShipmentState, returnShipmentLabel, returnShipment, includeReturnState, includeReturnLabel, includeReturn, applyReturnProfileState, applyReturnProfileLabel, applyReturnProfile, returnProfileInfoIcon });
        }

        /// <summary>
        /// Bind the return rows to the profile; the return profile applies only to an included return
        /// </summary>
        protected void BindReturnRows(ShippingProfileEntity profile)
        {
            BindControl(profile, ShippingProfileFields.ReturnShipment, returnShipmentState, returnShipment, returnShipmentLabel);
            BindControl(profile, ShippingProfileFields.IncludeReturn, includeReturnState, includeReturn, includeReturnLabel);
            BindControl(profile, ShippingProfileFields.ApplyReturnProfile, applyReturnProfileState, applyReturnProfile, applyReturnProfileLabel);
            LinkCheckboxEnablement(includeReturnState, includeReturn, applyReturnProfileState, applyReturnProfile);
        }

        /// <summary>
        /// A group of the root panel
        /// </summary>
        private static EdgedGroupBox Group(string name, string text) =>
            new EdgedGroupBox { Name = name, Text = text, Width = 400, Height = 100 };
    }
}
