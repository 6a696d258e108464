///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using Solutions Design LLBLGen Pro v4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: PlatformStore.</summary>
	public enum PlatformStoreFieldIndex
	{
		///<summary>StoreID_Store. </summary>
		StoreID_Store,
		///<summary>RowVersion. </summary>
		RowVersion,
		///<summary>License. </summary>
		License,
		///<summary>Edition. </summary>
		Edition,
		///<summary>TypeCode. </summary>
		TypeCode,
		///<summary>Enabled. </summary>
		Enabled,
		///<summary>SetupComplete. </summary>
		SetupComplete,
		///<summary>StoreName. </summary>
		StoreName,
		///<summary>Company. </summary>
		Company,
		///<summary>Street1. </summary>
		Street1,
		///<summary>Street2. </summary>
		Street2,
		///<summary>Street3. </summary>
		Street3,
		///<summary>City. </summary>
		City,
		///<summary>StateProvCode. </summary>
		StateProvCode,
		///<summary>PostalCode. </summary>
		PostalCode,
		///<summary>CountryCode. </summary>
		CountryCode,
		///<summary>Phone. </summary>
		Phone,
		///<summary>Fax. </summary>
		Fax,
		///<summary>Email. </summary>
		Email,
		///<summary>Website. </summary>
		Website,
		///<summary>AutoDownload. </summary>
		AutoDownload,
		///<summary>AutoDownloadMinutes. </summary>
		AutoDownloadMinutes,
		///<summary>AutoDownloadOnlyAway. </summary>
		AutoDownloadOnlyAway,
		///<summary>DomesticAddressValidationSetting. </summary>
		DomesticAddressValidationSetting,
		///<summary>InternationalAddressValidationSetting. </summary>
		InternationalAddressValidationSetting,
		///<summary>ComputerDownloadPolicy. </summary>
		ComputerDownloadPolicy,
		///<summary>DefaultEmailAccountID. </summary>
		DefaultEmailAccountID,
		///<summary>ManualOrderPrefix. </summary>
		ManualOrderPrefix,
		///<summary>ManualOrderPostfix. </summary>
		ManualOrderPostfix,
		///<summary>InitialDownloadDays. </summary>
		InitialDownloadDays,
		///<summary>InitialDownloadOrder. </summary>
		InitialDownloadOrder,
		///<summary>InsureShipClientID. </summary>
		InsureShipClientID,
		///<summary>InsureShipApiKey. </summary>
		InsureShipApiKey,
		///<summary>WarehouseStoreID. </summary>
		WarehouseStoreID,
		///<summary>ManagedInHub. </summary>
		ManagedInHub,
		///<summary>StoreID. </summary>
		StoreID,
		///<summary>OrderSourceID. </summary>
		OrderSourceID,
		/// <summary></summary>
		AmountOfFields
	}
}
