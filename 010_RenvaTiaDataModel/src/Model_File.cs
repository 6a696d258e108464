using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Indexes of all Fields in the AmazonProfile field collection</summary>
	[System.Reflection.Obfuscation(Feature = "PreserveLiteralFields", Exclude = false, StripAfterObfuscation = false)]
	public enum AmazonProfileFieldIndex
	{
		/// <summary>ShippingProfileID. </summary>
		ShippingProfileID,
		/// <summary>DimsProfileID. </summary>
		DimsProfileID,
		/// <summary>DimsLength. </summary>
		DimsLength,
		/// <summary>DimsWidth. </summary>
		DimsWidth,
		/// <summary>DimsHeight. </summary>
		DimsHeight,
		/// <summary>DimsWeight. </summary>
		DimsWeight,
		/// <summary>DimsAddWeight. </summary>
		DimsAddWeight,
		/// <summary>DeliveryExperience. </summary>
		DeliveryExperience,
		/// <summary>Weight. </summary>
		Weight,
		/// <summary>AmountOfFields. Hidden by design. </summary>
		AmountOfFields,
	}

	/// <summary>Indexes of all Fields in the IParcelProfilePackageFieldCollection</summary>
	[System.Reflection.Obfuscation(Feature = "PreserveLiteralFields", Exclude = false, StripAfterObfuscation = false)]
	public enum IParcelProfilePackageFieldIndex
	{
		/// <summary>IParcelProfilePackageID. </summary>
		IParcelProfilePackageID,
		/// <summary>ShippingProfileID. </summary>
		ShippingProfileID,
		/// <summary>Weight. </summary>
		Weight,
		/// <summary>DimsProfileID. </summary>
		DimsProfileID,
		/// <summary>DimsLength. </summary>
		DimsLength,
		/// <summary>DimsWidth. </summary>
		DimsWidth,
		/// <summary>DimsHeight. </summary>
		DimsHeight,
		/// <summary>DimsWeight. </summary>
		DimsWeight,
		/// <summary>DimsAddWeight. </summary>
		DimsAddWeight,
		/// <summary>AmountOfFields. Hidden by design. </summary>
		AmountOfFields,
	}

	/// <summary>Indexes of all Fields in the AmazonShipment field collection</summary>
	[System.Reflection.Obfuscation(Feature = "PreserveLiteralFields", Exclude = false, StripAfterObfuscation = false)]
	public enum AmazonShipmentFieldIndex
	{
		/// <summary>ShipmentID. </summary>
		ShipmentID,
		/// <summary>CarrierName. </summary>
		CarrierName,
		/// <summary>ShippingServiceName. </summary>
		ShippingServiceName,
		/// <summary>ShippingServiceID. </summary>
		ShippingServiceID,
		/// <summary>ShippingServiceOfferID. </summary>
		ShippingServiceOfferID,
		/// <summary>InsuranceValue. </summary>
		InsuranceValue,
		/// <summary>DimsProfileID. </summary>
		DimsProfileID,
		/// <summary>DimsLength. </summary>
		DimsLength,
		/// <summary>DimsWidth. </summary>
		DimsWidth,
		/// <summary>DimsHeight. </summary>
		DimsHeight,
		/// <summary>DimsWeight. </summary>
		DimsWeight,
		/// <summary>DimsAddWeight. </summary>
		DimsAddWeight,
		/// <summary>DeliveryExperience. </summary>
		DeliveryExperience,
		/// <summary>DeclaredValue. </summary>
		DeclaredValue,
		/// <summary>AmazonUniqueShipmentID. </summary>
		AmazonUniqueShipmentID,
		/// <summary>AmountOfFields. Hidden by design. </summary>
		AmountOfFields,
	}
}
