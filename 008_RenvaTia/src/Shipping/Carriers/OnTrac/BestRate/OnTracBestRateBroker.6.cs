using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.OnTrac.BestRate
{
	/// <summary>
	/// Best rate broker for OnTrac.
	/// </summary>
	public class OnTracBestRateBroker : BestRateBroker<OnTracAccountEntity, IOnTracAccountEntity>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OnTracBestRateBroker" /> class.
		/// </summary>
		public OnTracBestRateBroker() : this(new OnTracShipmentType(), new OnTracAccountRepository(), BestRateBrokerFactory.CreateSettings())
		{ }

		/// <summary>
		/// Assign any carrier specific data
		/// </summary>
		protected override void CopyRateSettings(ShipmentEntity shipment, ShipmentEntity bestRateShipment, OnTracAccountEntity account)
		{
			base.CopyRateSettings(shipment, bestRateShipment, account);

			shipment.OnTrac.DimsHeight = bestRateShipment.BestRate.DimsHeight;
			shipment.OnTrac.DimsWidth = bestRateShipment.BestRate.DimsWidth;
			shipment.OnTrac.DimsLength = bestRateShipment.BestRate.DimsLength;
			shipment.OnTrac.DimsProfileID = bestRateShipment.BestRate.DimsProfileID;
			shipment.OnTrac.DimsWeight = bestRateShipment.BestRate.DimsWeight;
			shipment.OnTrac.DimsAddWeight = bestRateShipment.BestRate.DimsAddWeight;
			shipment.OnTrac.InsuranceValue = bestRateShipment.BestRate.InsuranceValue;
			shipment.OnTrac.Insurance = bestRateShipment.BestRate.Insurance;

			GetShipmentType().UpdateDynamicShipmentData(shipment);

			// Set the account here because it has already been selected
			shipment.OnTrac.OnTracAccountID = account.OnTracAccountID;
		}

		/// <summary>
		/// Determines whether best rate can use the given rate
		/// </summary>
		protected override bool CanUseRate(object rate)
		{
			return false;
		}

		/// <summary>
		/// Ensure the carrier specific data is populated
		/// </summary>
		protected override void CreateCarrierShipment(ShipmentEntity shipment)
		{
			shipment.OnTrac = new OnTracShipmentEntity();
		}

		/// <summary>
		/// Set the service on the shipment entity
		/// </summary>
		protected override void SetService(ShipmentEntity shipment, object serviceType)
		{
			shipment.OnTrac.Service = (int) serviceType;
		}

		/// <summary>
		/// Gets the insurance provider for the shipper settings type
		/// </summary>
		public override InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings)
		{
			return (InsuranceProvider) settings.OnTracInsuranceProvider;
		}

		/// <summary>
		/// Gets an enlightened error for the exception if appropriate
		/// </summary>
		protected override BrokerException CreateBrokerException(ShippingException exception)
		{
			if (exception.Message.ToLower().Contains(EnumDescriptions.GetDescription(OnTracServiceType.OnTracOneDayPak).ToLower()))
			{
				return new BrokerException(exception, BestRateErrorTypes.NoRates, GetShipmentType());
			}

			// Deferring to base implementation
			return base.CreateBrokerException(exception);
		}

		/// <summary>
		/// Gets the selected account to use when calling out to the rating engine
		/// </summary>
		protected override string GetAccountNumber(OnTracAccountEntity account)
		{
			return account.AccountNumber.ToString();
		}
	}
}
