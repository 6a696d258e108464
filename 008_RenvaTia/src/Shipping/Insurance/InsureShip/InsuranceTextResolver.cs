using System;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
	/// <summary>
	/// Translates between a ShipmentTypeCode and an Insurance Provider's carrier policy name (ex. "United States Postal Service" to "USPS")
	/// </summary>
	public static class InsuranceTextResolver
	{
		/// <summary>
		/// Maps a ShipmentTypeCode to an Insurance Provider carrier policy name
		/// </summary>
		public static string GetInsuranceText(IShipmentEntity shipment, bool isApiPolicy)
		{
			switch (shipment.ShipmentTypeCode)
			{
				case ShipmentTypeCode.AmazonSFP:
					return MapAmazonShippingProvider(shipment);
				case ShipmentTypeCode.Ups:
				case ShipmentTypeCode.UpsOnLineTools:
					return MapUpsOrUpsOnLineTools(shipment, isApiPolicy);
				case ShipmentTypeCode.Endicia:
				case ShipmentTypeCode.Usps:
					return MapUspsOrEndicia(shipment, isApiPolicy);
				case ShipmentTypeCode.PostalWebTools:
				case ShipmentTypeCode.Stamps:
				case ShipmentTypeCode.Express1Usps:
					return isApiPolicy ? "USPS" : "USPS +3.00";
				case ShipmentTypeCode.FedEx:
					return MapFedEx(shipment, isApiPolicy);
				case ShipmentTypeCode.OnTrac:
					return shipment.OnTrac.InsurancePennyOne ? "Other" : "OnTrac";
				case ShipmentTypeCode.iParcel:
					return shipment.IParcel.Packages.First().InsurancePennyOne ? "Other" : "i-parcel";
				case ShipmentTypeCode.Other:
					return "Other";
				case ShipmentTypeCode.Asendia:
					return "Asendia";
				case ShipmentTypeCode.OnLogic:
					return "Other";
				case ShipmentTypeCode.DhlExpress:
					return ShipmentTypeManager.ResolveShipmentType(shipment.ShipmentTypeCode).IsDomestic(shipment) ? "DHL Express Domestic" : "DHL Express";
				default:
					throw new ArgumentOutOfRangeException(nameof(shipment.ShipmentTypeCode),
						string.Format("Insurance provider does not recognize shipping provider {0}", EnumDescriptions.GetDescription(shipment.ShipmentTypeCode)));
			}
		}

		/// <summary>
		/// Gets the name of the insurance provider based on Amazon Shipment Type
		/// </summary>
		private static string MapAmazonShippingProvider(IShipmentEntity shipment)
		{
			string s = shipment.AmazonSFP.CarrierName;

			if (s.Equals("UPS", StringComparison.OrdinalIgnoreCase))
			{
				s = "UPS";
			}
			return s;
		}

		/// <summary>
		/// Gets the name of the insurance provider based on FedEx Shipment Type
		/// </summary>
		private static string MapFedEx(IShipmentEntity shipment, bool isApiPolicy)
		{
			FedExServiceType s = (FedExServiceType) shipment.FedEx.Service;
			if (s == FedExServiceType.FedEx1Day
				|| s == FedExServiceType.FedEx2Day
				|| s == FedExServiceType.FirstOvernight)
			{
				return isApiPolicy ? "FedEx With Fuel" : "FedEx Without Fuel";
			}
			bool isThirdPartyInsurance = shipment.FedEx.Packages.First().InsurancePennyOne;
			if (isThirdPartyInsurance && isApiPolicy)
			{
				return "Other";
			}
			return isApiPolicy ? "FedEx With Fuel" : "FedEx Without Fuel";
		}

		/// <summary>
		/// Gets the name of the insurance provider based on UPS Shipment Type
		/// </summary>
		private static string MapUpsOrUpsOnLineTools(IShipmentEntity shipment, bool isApiPolicy)
		{
			// Mail Innovations and Ground Saver are delivered by USPS
			if (UpsShipmentHelper.IsMailInnovationsOrGroundSaver((UpsServiceType) shipment.Ups.Service))
			{
				return isApiPolicy ? "USPS" : "USPS +3.00";
			}
			// It could also be a UPS shipment with 3rd party insurance; this should be categorized as Other
			bool isThirdPartyInsurance = shipment.Ups.Packages.First().InsurancePennyOne;
			if (isThirdPartyInsurance)
			{
				return "Other";
			}
			return isApiPolicy ? "UPS" : "UPS +3.00";
		}

		/// <summary>
		/// Gets the name of the insurance provider based on USPS Shipment Type
		/// </summary>
		private static string MapUspsOrEndicia(IShipmentEntity shipment, bool isApiPolicy)
		{
			PostalServiceType serviceType = (PostalServiceType) shipment.Postal.Service;
			if (ShipmentTypeManager.IsInternationalPostalService(serviceType) || ShipmentTypeManager.IsDomesticOrSpecial(serviceType))
			{
				return "USPS";
			}

			return isApiPolicy ? "USPS" : "USPS +3.00";
		}
	}
}
