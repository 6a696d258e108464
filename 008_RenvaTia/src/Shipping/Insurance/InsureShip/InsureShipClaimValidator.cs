using System;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
	/// <summary>
	/// Determines if a claim can be filed.
	/// </summary>
	[ComponentRegistration(ComponentLifetime.Self)]
	public class InsureShipClaimValidator : InsureShipCredentialsBase
	{
		private readonly InsureShipSettingsBase insureShipSettings;
		private readonly ILog log;
		private readonly TimeProviderBase dateTimeProvider;

		/// <summary>
		/// Creates an instance of the insure ship claim validator
		/// </summary>
		public InsureShipClaimValidator(InsureShipSettingsBase insureShipSettings, TimeProviderBase dateTimeProvider, Func<Type, ILog> logFactory)
		{
			this.dateTimeProvider = dateTimeProvider;
			this.insureShipSettings = insureShipSettings;
			log = logFactory(GetType());
		}

		/// <summary>
		/// Checks internal rules for filing a claim. An insurance policy added by the api,
		/// no existing claims for this policy, a processed shipment, and for claims other than damage,
		/// the waiting period after the ship date has passed.
		/// </summary>
		public OperationResult EvaluateClaimEligibility(InsureShipClaimType claimType, IShipmentEntity shipment)
		{
			DateTime cutoff = shipment.ShipDate.Date + insureShipSettings.GetDaysToFilePolicy();

			if (shipment.InsurancePolicy?.CreatedWithApi != true)
			{
				return OperationResult.FromError(string.Format("Insurance policy was created locally, and not through the {0}", insureShipSettings.GetInsuranceProgramName()));
			}

			if (shipment.InsurancePolicy.ClaimID.HasValue)
			{
				return OperationResult.FromError("A claim has already been created for this insurance policy.");
			}

			if (shipment.Processed)
			{
				if (claimType == InsureShipClaimType.Damage || dateTimeProvider.GetUtcNow() > cutoff)
				{
					log.InfoFormat("Validated shipment {0}", shipment.ShipmentID);

					return OperationResult.FromSuccess();
				}

				log.InfoFormat("Claim failed validation for shipment {0}, the waiting period of {1} days has not passed", shipment.ShipmentID, insureShipSettings.GetDaysToFilePolicy().TotalDays);
			}
			else
			{
				log.InfoFormat("Insurance claims for unprocessed shipments are not allowed. Skipping shipment {0}.", shipment.ShipmentID);
			}

			return OperationResult.FromError(new InsureShipException(string.Format("An insurance claim for this shipment cannot be filed until {0}.", cutoff.ToString("d"))));
		}
	}
}
