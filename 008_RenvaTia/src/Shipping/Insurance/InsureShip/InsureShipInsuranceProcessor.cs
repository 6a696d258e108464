using System;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Insurance.InsureShip.Net.Claim;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
	/// <summary>
	/// Insure ship claim filing
	/// </summary>
	[ComponentRegistration(ComponentLifetime.Self)]
	public class InsureShipInsuranceProcessor : ClaimService
	{
		readonly ILog log;
		readonly InsureShipClaimBase claimSubmitter;
		readonly IClaimRequester claimRequester;
		readonly InsureShipCredentialsBase claimValidator;

		/// <summary>
		/// Creates instance of the insure ship claim filer
		/// </summary>
		public InsureShipInsuranceProcessor(InsureShipCredentialsBase claimValidator, InsureShipClaimBase claimSubmitter, IClaimRequester claimRequester, Func<Type, ILog> logFactory)
		{
			this.claimValidator = claimValidator;
			this.claimRequester = claimRequester;
			this.claimSubmitter = claimSubmitter;
			log = logFactory(GetType());
		}

		/// <summary>
		/// Submit a claim for the given shipment to insure ship
		/// </summary>
		public OperationResult ProcessInsurance(InsureShipClaimType claimType, ShipmentEntity shipment, Action<InsurancePolicyEntity> updateInsurancePolicy)
		{
			return claimValidator.EvaluateClaimEligibility(claimType, shipment)
				.Do(() =>
				{
					shipment.InsurancePolicy.ClaimType = (int) claimType;
					updateInsurancePolicy(shipment.InsurancePolicy);
					log.InfoFormat("Submitting claim for shipment {0}", shipment.ShipmentID);
				})
				.Bind(() => claimSubmitter.SubmitClaim(shipment))
				.Do(() => log.InfoFormat("Prepared claim for shipment {0}", shipment.ShipmentID))
				.OnFailure(x => HandleSubmitClaimError(x, shipment));
		}

		/// <summary>
		/// Handle errors received while submitting the claim.
		/// </summary>
		void HandleSubmitClaimError(Exception ex, ShipmentEntity shipment)
		{
			string message = string.Format("An error occurred submitting a claim for shipment {0} to insure ship:", shipment.ShipmentID);

			log.Error(message, ex);
		}

		/// <summary>
		///  Retrieve the claim id.
		/// </summary>
		public Result2<string> RequestClaimId(IShipmentEntity shipment)
		{
			return ValidateCanGetClaimInfo(shipment)
				.Do(() => log.InfoFormat("Getting ClaimConfirmationNum for shipment {0}", shipment.ShipmentID))
				.Bind(() => claimRequester.GetClaimId(shipment))
				.Do(x => log.InfoFormat("Retrieved ClaimConfirmationNum for shipment {0}", shipment.ShipmentID));
		}

		/// <summary>
		/// Checks whether we have enough data to fetch claim information.
		/// </summary>
		OperationResult ValidateCanGetClaimInfo(IShipmentEntity shipment)
		{
			if (!shipment.InsurancePolicy.ClaimID.HasValue)
			{
				return OperationResult.FromError(new InsureShipException("Unable to get claim without a valid claim id."));
			}

			return OperationResult.FromSuccess();
		}
	}
}
