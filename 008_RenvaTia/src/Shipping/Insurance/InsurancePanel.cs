using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance
{
	/// <summary>
	/// Panel for insurance claims of a shipment
	/// </summary>
	public partial class InsurancePanel : UserControl
	{
		// The current shipment
		ShipmentEntity shipment;

		// Shows an existing claim
		InsuranceClaimControl claimControl;

		// Form for submitting a claim
		InsuranceForm insuranceForm;

		// Link for emailing claims
		ClaimsEmailLink claimsEmailLink;

		public InsurancePanel()
		{
			InitializeComponent();

			pendingAndErrorLabel.Location = new System.Drawing.Point(8, 7);
			Title(claimControl);
			Title(insuranceForm);
		}
		/// <summary>
		/// Position and size the passed in control
		/// </summary>
		private void Title(System.Windows.Forms.Control controlToTitle)
		{
			controlToTitle.Location = new System.Drawing.Point(8, 10);
			controlToTitle.Width = Width - controlToTitle.Left;
		}

		/// <summary>
		/// Load the insurance claim details of the selected shipments
		/// </summary>
		public void LoadShipments(List<ShipmentEntity> shipments)
		{
			// Hide all controls
			claimControl.Visible = false;
			insuranceForm.Visible = false;
			validationErrorPanel.Visible = false;
			claimsEmailLink.Visible = false;

			// Error is encountered
			if (!ValidateSelection(shipments))
			{
				shipment = null;
				return;
			}

			// Use the selected shipment
			shipment = shipments.First();
			if (shipment.InsurancePolicy == null)
			{
				ShipmentRelationLoader.LoadInsurancePolicy(shipment);
				return;
			}

			// Toggle visibility of the claim control and the claim form
			bool hasClaim = !shipment.Voided && shipment.InsurancePolicy.ClaimID.HasValue;
			LoadClaimControl(hasClaim, shipment);
			LoadInsuranceForm(!hasClaim, shipment);
		}

		/// <summary>
		/// Validates the shipments selected
		/// </summary>
		[ActionTiming]
		private bool ValidateSelection(List<ShipmentEntity> shipments)
		{
			// no shipment selected
			if (!shipments.Any())
			{
				pendingAndErrorLabel.Text = InsuranceText.AvailableForSingleShipment_RenvaTiaInsurance;
				validationErrorPanel.Visible = true;
				return false;
			}

			// more than one shipment selected
			if (shipments.Count > 1)
			{
				pendingAndErrorLabel.Text = InsuranceText.AvailableForSingleShipment_RenvaTiaInsurance;
				validationErrorPanel.Visible = true;
				return false;
			}

			ShipmentEntity shipment = shipments.First();

			// shipment hasn't been processed yet
			if (!shipment.Processed)
			{
				pendingAndErrorLabel.Text = InsuranceText.AvailableForSingleShipment_RenvaTiaInsurance;
				validationErrorPanel.Visible = true;
				return false;
			}

			// shipments with more than one package
			if (IsMultiPackage(shipment))
			{
				pendingAndErrorLabel.Text = InsuranceText.AvailableForSingleShipment_RenvaTiaInsurance;
				validationErrorPanel.Visible = true;
				return false;
			}

			// Voided
			if (shipment.Voided)
			{
				pendingAndErrorLabel.Text = InsuranceText.AvailableOnActiveShipments_RenvaTiaInsurance;
				validationErrorPanel.Visible = true;
				return false;
			}

			// Not insuring.
			if (!shipment.Insurance)
			{
				pendingAndErrorLabel.Text = InsuranceText.AvailableWhenInsured_RenvaTiaInsurance;
				validationErrorPanel.Visible = true;
				return false;
			}

			// RenvaTia Insurance not selected
			if (shipment.InsuranceProvider != (int) InsuranceProvider.RenvaTia)
			{
				pendingAndErrorLabel.Text = InsuranceText.AvailableWhenCarrierInsuranceSelected_RenvaTiaInsurance;
				LoadCarrierInsuredValue(shipment);
				validationErrorPanel.Visible = true;
				return false;
			}

			claimsEmailLink.Visible = false;
			claimControl.Visible = true;

			// Make sure the insurance policy is loaded
			ShipmentRelationLoader.LoadInsurancePolicy(shipment);
			if (shipment.InsurancePolicy == null)
			{
				claimsEmailLink.Visible = false;
				claimControl.Visible = false;
				IInsuranceSettings insuranceChoice = ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment).First().InsuranceChoice;
				pendingAndErrorLabel.Text = insuranceChoice.InsuranceValue > 100
					? InsuranceText.InsureWithTango_RenvaTiaInsurance
					: InsuranceText.InsureWithRenvaTia_RenvaTiaInsurance;
				pendingAndErrorLabel.Visible = true;
				validationErrorPanel.Visible = true;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Check if shipment contains more than one package
		/// </summary>
		private static bool IsMultiPackage(ShipmentEntity shipment)
		{
			return ((shipment.ShipmentType == (int) ShipmentTypeCode.UpsOnLineTools || shipment.ShipmentType == (int) ShipmentTypeCode.UpsWorldShip) &&
			        shipment.Ups != null && shipment.Ups.Packages.Count > 1) ||
			       (shipment.ShipmentType == (int) ShipmentTypeCode.FedEx &&
			        shipment.FedEx != null && shipment.FedEx.Packages.Count > 1) ||
			       (shipment.ShipmentType == (int) ShipmentTypeCode.iParcel &&
			        shipment.IParcel != null && shipment.IParcel.Packages.Count > 1);
		}

		/// <summary>
		/// Load the claim form
		/// </summary>
		private void LoadInsuranceForm(bool enabled, ShipmentEntity shipment)
		{
			insuranceForm.Visible = enabled;
			if (enabled)
			{
				insuranceForm.LoadShipment(shipment);
				insuranceForm.CompletedAction = () => LoadShipments(new List<ShipmentEntity> { shipment });
			}
		}

		/// <summary>
		/// Shows how much could be saved compared to the carrier's insurance.
		/// </summary>
		private void LoadCarrierInsuredValue( ShipmentEntity shipment)
		{
			if (shipment.InsuranceProvider != (int) InsuranceProvider.RenvaTia)
			{
				IInsuranceSettings insuranceChoice = ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment).First().InsuranceChoice;
				ShipmentInsuranceResult cost = InsuranceCalculator.CalculateInsuranceRate(shipment, insuranceChoice.InsuranceValue);
				if (cost.RenvaTiaCost > 0 && cost.CarrierCost.HasValue && cost.CarrierCost > cost.RenvaTiaCost)
				{
					pendingAndErrorLabel.Text +=
						string.Format(InsuranceText.ValueRequiredByCarrierAddl_RenvaTiaInsurance,
							cost.CarrierCost - cost.RenvaTiaCost);
				}
			}
		}

		/// <summary>
		/// Loads the claim control
		/// </summary>
		private void LoadClaimControl(bool enabled, ShipmentEntity shipment)
		{
			claimControl.Visible = enabled;
			if (enabled)
			{
				claimControl.LoadShipment(shipment);
			}
		}

		/// <summary>
		/// Refresh the claim form with the current policy
		/// </summary>
		public void RefreshPolicy()
		{
			if (insuranceForm.Visible && shipment != null)
			{
				insuranceForm.ApplyToPolicy(shipment.InsurancePolicy);
			}
		}
	}
}
