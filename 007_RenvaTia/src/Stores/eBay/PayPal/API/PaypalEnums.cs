  namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	#region AverageMonthlyVolumeType
 


	/// <summary>
	/// A "band" of average monthly volume.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public enum AverageMonthlyVolumeType	{
		/// <summary>
		/// Unknown or N/A.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Not-Applicable")]        AverageMonthlyVolumeNotApplicable,
		/// <summary>
		/// Band 1
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range1")]        AverageMonthlyVolumeRange1,
		/// <summary>
		/// Band 2
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range2")]        AverageMonthlyVolumeRange2,
		/// <summary>
		/// Band 3
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range3")]        AverageMonthlyVolumeRange3,
		/// <summary>
		/// Band 4
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range4")]        AverageMonthlyVolumeRange4,
		/// <summary>
		/// Band 5
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range5")]        AverageMonthlyVolumeRange5,
		/// <summary>
		/// Band 6
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range6")]        AverageMonthlyVolumeRange6,
	}
	#endregion
  
	#region AverageTransactionPriceType
 


	/// <summary>
	/// A "band" of average transaction prices
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public enum AverageTransactionPriceType	{
		/// <summary>
		/// Unknown, N/A
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Not-Applicable")]        AverageTransactionPriceNotApplicable,
		/// <summary>
		/// Band 1
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range1")]        AverageTransactionPriceRange1,
		/// <summary>
		/// Band 2
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range2")]        AverageTransactionPriceRange2,
		/// <summary>
		/// Band 3
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range3")]        AverageTransactionPriceRange3,
		/// <summary>
		/// Band 4
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range4")]        AverageTransactionPriceRange4,
		/// <summary>
		/// Band 5
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range5")]        AverageTransactionPriceRange5,
		/// <summary>
		/// Band 6
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range6")]        AverageTransactionPriceRange6,
		/// <summary>
		/// Band 7
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range7")]        AverageTransactionPriceRange7,
		/// <summary>
		/// Band 8
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range8")]        AverageTransactionPriceRange8,
		/// <summary>
		/// Band 9
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range9")]        AverageTransactionPriceRange9,
		/// <summary>
		/// Band 10
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range10")]        AverageTransactionPriceRange10,
	}
	#endregion
  
	#region BankAccountTypeType
 


	/// <summary>
	/// Bank account types
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public enum BankAccountTypeType	{
		/// <summary>
		/// Checking
		/// </summary>
		Checking,
		/// <summary>
		/// Savings
		/// </summary>
		Savings,
	}
	#endregion
  
	#region BoardingStatusType
 


	/// <summary>
	/// Current boarding status
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public enum BoardingStatusType	{
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown,
		/// <summary>
		/// Completed
		/// </summary>
		Completed,
		/// <summary>
		/// Cancelled
		/// </summary>
		Cancelled,
		/// <summary>
		/// Pending
		/// </summary>
		Pending,
	}
	#endregion
  
	#region BusinessCategoryType
 


	/// <summary>
	/// Business categories
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
	public enum BusinessCategoryType	{
		/// <summary>
		/// Unspecified
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Category-Unspecified")]        CategoryUnspecified,
		/// <summary>
		/// Antiques
		/// </summary>
		Antiques,
		/// <summary>
		/// Arts
		/// </summary>
		Arts,
		/// <summary>
		/// Automotive
		/// </summary>
		Automotive,
		/// <summary>
		/// Beauty
		/// </summary>
		Beauty,
		/// <summary>
		/// Books
		/// </summary>
		Books,
		/// <summary>
		/// Business
		/// </summary>
		Business,
		/// <summary>
		/// Cameras and Photography
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Cameras-and-Photography")]        CamerasandPhotography,
		/// <summary>
		/// Clothing
		/// </summary>
		Clothing,
		/// <summary>
		/// Collectibles
		/// </summary>
		Collectibles,
		/// <summary>
		/// Computer Hardware and Software
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Computer-Hardware-and-Software")]        ComputerHardwareandSoftware,
		/// <summary>
		/// Culture and Religion
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Culture-and-Religion")]        CultureandReligion,
		/// <summary>
		/// Electronics and Telecom
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Electronics-and-Telecom")]        ElectronicsandTelecom,
		/// <summary>
		/// Entertainment
		/// </summary>
		Entertainment,
		/// <summary>
		/// Entertainment memorabilia
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Entertainment-Memorabilia")]        EntertainmentMemorabilia,
		/// <summary>
		/// Food, Drink, and Nutrition
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Food-Drink-and-Nutrition")]        FoodDrinkandNutrition,
		/// <summary>
		/// Gifts and Flowers
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Gifts-and-Flowers")]        GiftsandFlowers,
		/// <summary>
		/// Hobbies, Toys, and Games
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Hobbies-Toys-and-Games")]        HobbiesToysandGames,
		/// <summary>
		/// Home and Garden
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Home-and-Garden")]        HomeandGarden,
		/// <summary>
		/// Internet and Network Services
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Internet-and-Network-Services")]        InternetandNetworkServices,
		/// <summary>
		/// Media and Entertainment
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Media-and-Entertainment")]        MediaandEntertainment,
		/// <summary>
		/// Medical and Pharmaceutical
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Medical-and-Pharmaceutical")]        MedicalandPharmaceutical,
		/// <summary>
		/// Money Service Businesses
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Money-Service-Businesses")]        MoneyServiceBusinesses,
		/// <summary>
		/// Non Profit Political and Religion
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Non-Profit-Political-and-Religion")]        NonProfitPoliticalandReligion,
		/// <summary>
		/// Not Elsewere Classified
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Not-Elsewhere-Classified")]        NotElsewhereClassified,
		/// <summary>
		/// Pets and Animals
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Pets-and-Animals")]        PetsandAnimals,
		/// <summary>
		/// Real Estate
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Real-Estate")]        RealEstate,
		/// <summary>
		/// Services
		/// </summary>
		Services,
		/// <summary>
		/// Sports and Recreation
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Sports-and-Recreation")]        SportsandRecreation,
		/// <summary>
		/// Travel
		/// </summary>
		Travel,
		/// <summary>
		/// Other categories
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("Other-Categories")]        OtherCategories,
	}
	#endregion
  
}
