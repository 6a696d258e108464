using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using Selteza.Shared.Extensions;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request.International
{
	/// <summary>
	/// Manipulator that adds the brokers information to the request if the shipment is enabled for a broker
	/// </summary>
	public class BrokerShipmentManipulator : IFedExShipmentRequestBuilder
	{
		/// <summary>
		/// Determines if the shipment is enabled for a broker
		/// </summary>
		public bool CanProcessPackage(IShipmentEntity shipment, int context) =>
			shipment.FedEx.BrokerEnabled;

		/// <summary>
		/// Adds in the broker infomration as required.
		/// </summary>
		public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int context)
		{
			AddPackagingInstructionValueRequiredForElectronicTrade(shipment, request);

			if (CanProcessPackage(shipment, context))
			{
				var specialServices = GetSpecialServiceTypes(request);

				specialServices.Add(ShipmentSpecialServiceType.BROKER_SELECT_OPTION);
				request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes = specialServices.ToArray();

				CustomsClearanceDetail clearanceDetails = GetCustomsClearanceDetails(request);

				AddressEntity brokerAddress = shipment.FedEx.BrokerPerson;

				BrokerDetail broker = new BrokerDetail
				{
					Broker = new Party
					{
						AccountNumber = shipment.FedEx.BrokerAccount,
						Address = brokerAddress.ToAddress<Address>(),
						Contact = brokerAddress.ToContact<Contact>()
					},
					Type = BrokerType.IMPORT,
					TypeSpecified = true
				};

				broker.Broker.Contact.PhoneExtension = shipment.FedEx.BrokerPhoneExtension;
				clearanceDetails.Brokers = new BrokerDetail[] { broker };
				request.RequestedShipment.CustomsClearanceDetail = clearanceDetails;
			}

			return Result2<ProcessShipmentRequest>.FromSuccess(request);
		}

		/// <summary>
		/// Gets the special service types from the request
		/// </summary>
		private List<ShipmentSpecialServiceType> GetSpecialServiceTypes(ProcessShipmentRequest request) =>
			request.RequestedShipment.SpecialServicesRequested.SpecialServiceTypes.ToList();

		/// <summary>
		/// Gets the CustomsClearanceDetail from the request. If there isn't one creates it.
		/// </summary>
		private CustomsClearanceDetail GetCustomsClearanceDetails(ProcessShipmentRequest request) =>
			request.RequestedShipment.CustomsClearanceDetail ??
				new CustomsClearanceDetail();

		/// <summary>
		/// Checks to see if this request was for a electronic trade payment shipment and to add athe correct flag to the request
		/// </summary>
		private void AddPackagingInstructionValueRequiredForElectronicTrade(IShipmentEntity shipment, ProcessShipmentRequest request)
		{
			if (request.GetSafely(x => x.RequestedShipment)
							.GetSafely(x => x.SpecialServicesRequested)
							.GetSafely(x => x.SpecialServiceTypes)
							?.Contains(ShipmentSpecialServiceType.ELECTRONIC_TRADE_DOCUMENTS) == true)
			{
				BrokerDetail broker = request.RequestedShipment.GetSafely(x => x.CustomsClearanceDetail)
						.GetSafely(x => x.Brokers)
						?.FirstOrDefault();

				if (broker != null)
				{
					broker.HoldAtBroker = true;
				}
			}
		}
	}
}
