using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping
{
	/// <summary>
	/// Main shipping dialog
	/// </summary>
	public partial class ShipmentProcessingForm : Form
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(ShipmentProcessingForm));

		/// <summary>
		/// Handle a keyboard shortcut sent to the dialog
		/// </summary>
		private async void HandleKeyboardShortcut(KeyboardShortcutMessage message)
		{
			if (message.Matches(KeyboardShortcutCommand.ApplyProfile))
			{
				long? relatedObjectId = message.GetContext().RelatedObjectID;

				if (relatedObjectId.HasValue)
				{
					await ApplyProfileAsync(ShippingProfileManager2.GetProfileById(relatedObjectId.Value));
				}
			}
			else if (message.Matches(KeyboardShortcutCommand.ProcessShipments))
			{
				await RunProcessingAsync();
			}
		}

		/// <summary>
		/// Get the shipment for the shipment type that is selected in the dialog
		/// </summary>
		private (ShipmentCategory, ShipmentEntity) GetShipmentWithSelectedType(ShipmentEntity shipment)
		{
			return ProcessShipmentType((ShipmentTypeCode) shipmentTypeSelector.SelectedValue, shipment);
		}

		/// <summary>
		/// Check if any of the rates for the shipment is insured
		/// </summary>
		private bool HasInsuredRate(ShipmentEntity shipment) =>
			shipmentTypeManager.GetShipmentTypeDetails(shipment).GetPackageAdapters(shipment, 0).Any(rate => rate.InsuranceChoice?.Insured ?? true);

		/// <summary>
		/// Check that the shipment is not deleted and not already shown in the grid
		/// </summary>
		private bool IsAvailableForEditing(ShipmentEntity shipment) =>
			!shipment.DeletedFromDatabase && shipmentGrid.FindRow(shipment.ShipmentID) == null;

		/// <summary>
		/// Check that every shipment in context is another shipment than the editor's
		/// </summary>
		private bool AreAllShipmentsValid(EditorItem editor) =>
			ContextShipments.All(shipment => shipment.ShipmentID != editor.Shipment.ShipmentID);

		/// <summary>
		/// Refresh the state of the dialog
		/// </summary>
		private void BeginProcessing()
		{
			RefreshStateAsync(true);
		}

		/// <summary>
		/// Reload the primary editor
		/// </summary>
		private void ReloadViewState()
		{
			GetPrimaryEditor().RefreshEntity();
			GetPrimaryEditor().RefreshContent();
		}
	}
}
