using System;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace RenvaTia.Data.Import.Spreadsheet.OrderSchema
{
    /// <summary>
    /// User control for editing the order schema of an import map
    /// </summary>
    public partial class OrderSchemaEditor : Editing.SpreadsheetEditorBase
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="map"></param>
        public OrderSchemaEditor(ImportMap map)
        {
            InitializeComponent();

            // populate the schema type options
            EnumDescriptions.BindComboBox<OrderSchemaMode>(orderColumnOptions);

            nameBox.SetItems(map.GetSamples().GetColumns());

            OrderSchemaSettings settings = (OrderSchemaSettings) map.GetSettings();
            orderColumnOptions.SelectedValue = settings.GetSchemaType();
            maximumFileSample.SelectedIndex = settings.GetHeaderRow() - 1;
            customerFileSample.SelectedIndex = settings.GetFooterIndex();

            // which order column is the order number
            nameBox.SetSelectedText(settings.GetColumns().Count == 0
                ? map.GetSamples().GetColumns()[0].Name
                : settings.GetColumns()[0]);

            // position the marketplaceOrderIdPanel
            panel2.Top = panel1.Top;

            UpdateControlPositions();

            orderColumnOptions.SelectedIndexChanged += OnControlChanged;
            maximumFileSample.SelectedIndexChanged += OnControlChanged;
            customerFileSample.SelectedIndexChanged += OnControlChanged;
        }

        /// <summary>
        /// Updates the visibility and positioning of the various panels on the control, based on the selected schema type.
        /// </summary>
        private void UpdateControlPositions()
        {
            if ((OrderSchemaMode) orderColumnOptions.SelectedValue == OrderSchemaMode.SingleSheet)
            {
                panel1.Visible = true;
                panel2.Visible = false;
                panel3.Top = panel1.Bottom;
            }
            else
            {
                panel2.Visible = true;
                panel1.Visible = false;
                panel3.Top = panel2.Bottom;
            }

            Height = panel3.Bottom;
        }

        /// <summary>
        /// Events for when a control is changed
        /// </summary>
        private void OnControlChanged(object sender, EventArgs e)
        {
            UpdateControlPositions();
            RaiseSettingChanged();
        }

        /// <summary>
        /// Called to save data from the control
        /// </summary>
        public override bool TrySave(XmlSerializerBase settings, bool runValidation)
        {
            const int OrderNumberMissing = 17;

            // save the schema settings
            var parameters = (OrderSchemaSettings) settings;
            parameters.SetSchemaType((OrderSchemaMode) orderColumnOptions.SelectedValue);
            parameters.SetHeaderRow(maximumFileSample.SelectedIndex + 1);
            parameters.SetFooterIndex(customerFileSample.SelectedIndex);

            if (runValidation &&
                parameters.GetSchemaType() == OrderSchemaMode.MultipleSheetsPerOrder &&
                String.IsNullOrWhiteSpace(nameBox.ResetLayout()))
            {
                MessageHelper.ShowMessage(this, ResourceLookup.CreateTimeout("", OrderNumberMissing));
                return false;
            }

            parameters.GetColumns().Clear();

            // add the name - only if it is specified in the name box
            if (!String.IsNullOrWhiteSpace(nameBox.ResetLayout()))
            {
                parameters.GetColumns().Add(nameBox.ResetLayout());
            }

            return true;
        }
    }
}
