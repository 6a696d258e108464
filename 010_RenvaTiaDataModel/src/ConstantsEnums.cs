namespace RenvaTia.Data.Model
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: SparkPayStore.</summary>
	public enum SparkPayStoreFieldIndex
	{
		/// <summary>
		/// Positions 0 to 38 repeat StoreFieldIndex in the same order, so the shared store columns
		/// keep the same index here as in the base store list. This first entry is the inherited
		/// store key. It is listed under a suffixed name because StoreID at 39 is this record's own
		/// key column.
		/// </summary>
		StoreID_Store = 0,
		RowVersion = 1,
		License = 2,
		Edition = 3,
		TypeCode = 4,
		Enabled = 5,
		SetupComplete = 6,
		StoreName = 7,
		Company = 8,
		Street1 = 9,
		Street2 = 10,
		Street3 = 11,
		City = 12,
		StateProvCode = 13,
		PostalCode = 14,
		CountryCode = 15,
		Phone = 16,
		Fax = 17,
		Email = 18,
		Website = 19,
		AutoDownload = 20,
		AutoDownloadMinutes = 21,
		AutoDownloadOnlyAway = 22,
		DomesticAddressValidationSetting = 23,
		InternationalAddressValidationSetting = 24,
		ComputerDownloadPolicy = 25,
		DefaultEmailAccountID = 26,
		ManualOrderPrefix = 27,
		ManualOrderPostfix = 28,
		InitialDownloadDays = 29,
		InitialDownloadOrder = 30,
		InsureShipClientID = 31,
		InsureShipApiKey = 32,
		WarehouseStoreID = 33,
		ManagedInHub = 34,
		OrderSourceID = 35,
		PlatformAmazonCarrierID = 36,
		ContinuationToken = 37,
		ShouldMigrate = 38,
		/// <summary>
		/// The SparkPay-specific columns begin here, right after the 39 inherited store fields. New
		/// columns go before AmountOfFields, and the count must then grow by one.
		/// </summary>
		StoreID = 39,
		Token = 40,
		StoreUrl = 41,
		StatusCodes = 42,
		/// <summary>
		/// AmountOfFields must equal the number of entries above it. Here that is 39 inherited plus
		/// 4 own, which gives 43. Code that sizes or loops over the field collection by this value
		/// would miss or overrun a column if it were wrong.
		/// </summary>
		AmountOfFields = 43
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: StatusPreset.</summary>
	public enum StatusPresetFieldIndex
	{
		StatusPresetID = 0,
		RowVersion = 1,
		StoreID = 2,
		StatusTarget = 3,
		StatusText = 4,
		IsDefault = 5,
		AmountOfFields = 6
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Store.</summary>
	public enum StoreFieldIndex
	{
		/// <summary>
		/// This is the base layout that every platform store list repeats at positions 0 to 38.
		/// Inserting or reordering a column here shifts those positions, so every store subtype
		/// list has to move in step.
		/// </summary>
		StoreID = 0,
		RowVersion = 1,
		License = 2,
		Edition = 3,
		TypeCode = 4,
		Enabled = 5,
		SetupComplete = 6,
		StoreName = 7,
		Company = 8,
		Street1 = 9,
		Street2 = 10,
		Street3 = 11,
		City = 12,
		StateProvCode = 13,
		PostalCode = 14,
		CountryCode = 15,
		Phone = 16,
		Fax = 17,
		Email = 18,
		Website = 19,
		AutoDownload = 20,
		AutoDownloadMinutes = 21,
		AutoDownloadOnlyAway = 22,
		DomesticAddressValidationSetting = 23,
		InternationalAddressValidationSetting = 24,
		ComputerDownloadPolicy = 25,
		DefaultEmailAccountID = 26,
		ManualOrderPrefix = 27,
		ManualOrderPostfix = 28,
		InitialDownloadDays = 29,
		InitialDownloadOrder = 30,
		InsureShipClientID = 31,
		InsureShipApiKey = 32,
		WarehouseStoreID = 33,
		ManagedInHub = 34,
		OrderSourceID = 35,
		PlatformAmazonCarrierID = 36,
		ContinuationToken = 37,
		ShouldMigrate = 38,
		/// <summary>
		/// There are 39 base store columns, numbered 0 to 38, which is why each store subtype's own
		/// fields start at 39.
		/// </summary>
		AmountOfFields = 39
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: SystemData.</summary>
	public enum SystemDataFieldIndex
	{
		/// <summary>
		/// This is a standalone record with 5 columns, numbered 0 to 4.
		/// </summary>
		SystemDataID = 0,
		RowVersion = 1,
		DatabaseID = 2,
		DateFiltersLastUpdate = 3,
		TemplateVersion = 4,
		AmountOfFields = 5
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: TemplateComputerSettings.</summary>
	public enum TemplateComputerSettingsFieldIndex
	{
		/// <summary>
		/// This record has no RowVersion column, so its fields start at 1 with TemplateID.
		/// </summary>
		TemplateComputerSettingsID = 0,
		TemplateID = 1,
		ComputerID = 2,
		PrinterName = 3,
		PaperSource = 4,
		AmountOfFields = 5
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Template.</summary>
	public enum TemplateFieldIndex
	{
		/// <summary>
		/// TemplateFolderFieldIndex and this list both carry ParentFolderID at 2, directly after
		/// RowVersion.
		/// </summary>
		TemplateID = 0,
		RowVersion = 1,
		ParentFolderID = 2,
		Name = 3,
		Xsl = 4,
		Type = 5,
		Context = 6,
		OutputFormat = 7,
		OutputEncoding = 8,
		PageMarginLeft = 9,
		PageMarginRight = 10,
		PageMarginBottom = 11,
		PageMarginTop = 12,
		PageWidth = 13,
		PageHeight = 14,
		LabelSheetID = 15,
		PrintCopies = 16,
		PrintCollate = 17,
		SaveFileName = 18,
		SaveFileFolder = 19,
		SaveFilePrompt = 20,
		SaveFileBOM = 21,
		SaveFileOnlineResources = 22,
		UpdatedBy = 23,
		AmountOfFields = 24
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: TemplateFolder.</summary>
	public enum TemplateFolderFieldIndex
	{
		TemplateFolderID = 0,
		RowVersion = 1,
		ParentFolderID = 2,
		Name = 3,
		AmountOfFields = 4
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: TemplateStoreSettings.</summary>
	public enum TemplateStoreSettingsFieldIndex
	{
		/// <summary>
		/// This record is keyed per template and store through TemplateID at 1 and StoreID at 2.
		/// </summary>
		TemplateStoreSettingsID = 0,
		TemplateID = 1,
		StoreID = 2,
		EmailUseDefault = 3,
		EmailAccountID = 4,
		EmailTo = 5,
		EmailCc = 6,
		EmailBcc = 7,
		EmailSubject = 8,
		AmountOfFields = 9
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: TemplateUserSettings.</summary>
	public enum TemplateUserSettingsFieldIndex
	{
		/// <summary>
		/// This record is keyed per template and user through TemplateID at 1 and UserID at 2.
		/// </summary>
		TemplateUserSettingsID = 0,
		TemplateID = 1,
		UserID = 2,
		PreviewSource = 3,
		PreviewCount = 4,
		PreviewFilterNodeID = 5,
		PreviewZoom = 6,
		AmountOfFields = 7
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ThreeDCartOrder.</summary>
	public enum ThreeDCartOrderFieldIndex
	{
		/// <summary>
		/// Positions 0 to 92 follow the common order layout, which WalmartOrderFieldIndex shares
		/// entry for entry. The inherited order key sits at 0 under a suffixed name because OrderID
		/// at 93 is this record's own key.
		/// </summary>
		OrderID_Order = 0,
		RowVersion = 1,
		StoreID = 2,
		CustomerID = 3,
		OrderNumber = 4,
		OrderNumberComplete = 5,
		OrderDate = 6,
		OrderTotal = 7,
		LocalStatus = 8,
		IsManual = 9,
		OnlineLastModified = 10,
		OnlineCustomerID = 11,
		OnlineStatus = 12,
		OnlineStatusCode = 13,
		RequestedShipping = 14,
		BillFirstName = 15,
		BillMiddleName = 16,
		BillLastName = 17,
		BillCompany = 18,
		BillStreet1 = 19,
		BillStreet2 = 20,
		BillStreet3 = 21,
		BillCity = 22,
		BillStateProvCode = 23,
		BillPostalCode = 24,
		BillCountryCode = 25,
		BillPhone = 26,
		BillFax = 27,
		BillEmail = 28,
		BillWebsite = 29,
		BillAddressValidationSuggestionCount = 30,
		BillAddressValidationStatus = 31,
		BillAddressValidationError = 32,
		BillResidentialStatus = 33,
		BillPOBox = 34,
		BillUSTerritory = 35,
		BillMilitaryAddress = 36,
		ShipFirstName = 37,
		ShipMiddleName = 38,
		ShipLastName = 39,
		ShipCompany = 40,
		ShipStreet1 = 41,
		ShipStreet2 = 42,
		ShipStreet3 = 43,
		ShipCity = 44,
		ShipStateProvCode = 45,
		ShipPostalCode = 46,
		ShipCountryCode = 47,
		ShipPhone = 48,
		ShipFax = 49,
		ShipEmail = 50,
		ShipWebsite = 51,
		ShipAddressValidationSuggestionCount = 52,
		ShipAddressValidationStatus = 53,
		ShipAddressValidationError = 54,
		ShipResidentialStatus = 55,
		ShipPOBox = 56,
		ShipUSTerritory = 57,
		ShipMilitaryAddress = 58,
		RollupItemCount = 59,
		RollupItemName = 60,
		RollupItemCode = 61,
		RollupItemSKU = 62,
		RollupItemLocation = 63,
		RollupItemQuantity = 64,
		RollupItemTotalWeight = 65,
		RollupNoteCount = 66,
		BillNameParseStatus = 67,
		BillUnparsedName = 68,
		ShipNameParseStatus = 69,
		ShipUnparsedName = 70,
		ShipSenseHashKey = 71,
		ShipSenseRecognitionStatus = 72,
		ShipAddressType = 73,
		CombineSplitStatus = 74,
		ChannelOrderID = 75,
		ShipByDate = 76,
		Custom1 = 77,
		Custom2 = 78,
		Custom3 = 79,
		Custom4 = 80,
		Custom5 = 81,
		HubOrderID = 82,
		HubSequence = 83,
		Verified = 84,
		VerifiedBy = 85,
		VerifiedDate = 86,
		Custom6 = 87,
		Custom7 = 88,
		Custom8 = 89,
		Custom9 = 90,
		Custom10 = 91,
		DeliverByDate = 92,
		/// <summary>
		/// The platform columns start at 93, after the 93 shared order fields.
		/// </summary>
		OrderID = 93,
		ThreeDCartOrderID = 94,
		/// <summary>
		/// 93 shared order fields plus OrderID and ThreeDCartOrderID give 95.
		/// </summary>
		AmountOfFields = 95
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ThreeDCartOrderItem.</summary>
	public enum ThreeDCartOrderItemFieldIndex
	{
		/// <summary>
		/// Positions 0 to 36 follow the common order item layout, the same one
		/// WalmartOrderItemFieldIndex uses. The inherited item key is suffixed because OrderItemID
		/// at 37 is this record's own key.
		/// </summary>
		OrderItemID_OrderItem = 0,
		RowVersion = 1,
		OrderID = 2,
		Name = 3,
		Code = 4,
		SKU = 5,
		ISBN = 6,
		UPC = 7,
		Description = 8,
		Location = 9,
		Image = 10,
		Thumbnail = 11,
		UnitPrice = 12,
		UnitCost = 13,
		Weight = 14,
		Quantity = 15,
		LocalStatus = 16,
		IsManual = 17,
		HarmonizedCode = 18,
		OriginalOrderID = 19,
		Length = 20,
		Width = 21,
		Brand = 22,
		Height = 23,
		Custom1 = 24,
		MPN = 25,
		Custom2 = 26,
		Custom3 = 27,
		Custom4 = 28,
		Custom5 = 29,
		Custom6 = 30,
		HubItemID = 31,
		Custom7 = 32,
		Custom8 = 33,
		Custom9 = 34,
		Custom10 = 35,
		StoreOrderItemID = 36,
		OrderItemID = 37,
		ThreeDCartShipmentID = 38,
		/// <summary>
		/// 37 shared item fields plus 2 own fields give 39.
		/// </summary>
		AmountOfFields = 39
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ThreeDCartOrderSearch.</summary>
	public enum ThreeDCartOrderSearchFieldIndex
	{
		/// <summary>
		/// This is a standalone list with no inherited block, so its own key is at 0.
		/// </summary>
		ThreeDCartOrderSearchID = 0,
		OrderID = 1,
		ThreeDCartOrderID = 2,
		OriginalOrderID = 3,
		AmountOfFields = 4
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ThreeDCartStore.</summary>
	public enum ThreeDCartStoreFieldIndex
	{
		/// <summary>
		/// Positions 0 to 38 repeat StoreFieldIndex, and StoreID at 39 is this record's own key.
		/// </summary>
		StoreID_Store = 0,
		RowVersion = 1,
		License = 2,
		Edition = 3,
		TypeCode = 4,
		Enabled = 5,
		SetupComplete = 6,
		StoreName = 7,
		Company = 8,
		Street1 = 9,
		Street2 = 10,
		Street3 = 11,
		City = 12,
		StateProvCode = 13,
		PostalCode = 14,
		CountryCode = 15,
		Phone = 16,
		Fax = 17,
		Email = 18,
		Website = 19,
		AutoDownload = 20,
		AutoDownloadMinutes = 21,
		AutoDownloadOnlyAway = 22,
		DomesticAddressValidationSetting = 23,
		InternationalAddressValidationSetting = 24,
		ComputerDownloadPolicy = 25,
		DefaultEmailAccountID = 26,
		ManualOrderPrefix = 27,
		ManualOrderPostfix = 28,
		InitialDownloadDays = 29,
		InitialDownloadOrder = 30,
		InsureShipClientID = 31,
		InsureShipApiKey = 32,
		WarehouseStoreID = 33,
		ManagedInHub = 34,
		OrderSourceID = 35,
		PlatformAmazonCarrierID = 36,
		ContinuationToken = 37,
		ShouldMigrate = 38,
		StoreID = 39,
		StoreUrl = 40,
		ApiUserKey = 41,
		TimeZoneID = 42,
		StatusCodes = 43,
		DownloadModifiedNumberOfDaysBack = 44,
		RestUser = 45,
		OrderIDUpgradeFixDate = 46,
		/// <summary>
		/// 39 inherited plus 8 own fields give 47.
		/// </summary>
		AmountOfFields = 47
	}

	/// <summary>Enum definition for all the typed view types defined in the namespace. Used by the entityfields factory.</summary>
	public enum TypedViewType
	{
		/// <summary>
		/// This list numbers view kinds, not columns, so it has no AmountOfFields entry. Its values
		/// are consecutive from 0.
		/// </summary>
		RenvaTiaDisabledDefaultIndexesTypedView = 0,
		RenvaTiaMissingIndexRequestsTypedView = 1
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsAccount.</summary>
	public enum UpsAccountFieldIndex
	{
		/// <summary>
		/// Carrier account records stand alone, so the numbering starts at their own key.
		/// </summary>
		UpsAccountID = 0,
		RowVersion = 1,
		Description = 2,
		AccountNumber = 3,
		UserID = 4,
		Password = 5,
		RateType = 6,
		InvoiceAuth = 7,
		FirstName = 8,
		MiddleName = 9,
		LastName = 10,
		Company = 11,
		Street1 = 12,
		Street2 = 13,
		Street3 = 14,
		City = 15,
		StateProvCode = 16,
		PostalCode = 17,
		CountryCode = 18,
		Phone = 19,
		Email = 20,
		Website = 21,
		PromoStatus = 22,
		LocalRatingEnabled = 23,
		UpsRateTableID = 24,
		DalvaVelCarrierId = 25,
		HubVersion = 26,
		HubCarrierId = 27,
		/// <summary>
		/// 28 columns, numbered 0 to 27.
		/// </summary>
		AmountOfFields = 28
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsLetterRate.</summary>
	public enum UpsLetterRateFieldIndex
	{
		UpsLetterRateID = 0,
		UpsRateTableID = 1,
		Zone = 2,
		Service = 3,
		Rate = 4,
		AmountOfFields = 5
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsLocalRatingDeliveryAreaSurcharge.</summary>
	public enum UpsLocalRatingDeliveryAreaSurchargeFieldIndex
	{
		/// <summary>
		/// The ZoneFileID column here and in UpsLocalRatingZoneFieldIndex points back to a record
		/// of UpsLocalRatingZoneFileFieldIndex.
		/// </summary>
		DeliveryAreaSurchargeID = 0,
		ZoneFileID = 1,
		DestinationZip = 2,
		DeliveryAreaType = 3,
		AmountOfFields = 4
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsLocalRatingZone.</summary>
	public enum UpsLocalRatingZoneFieldIndex
	{
		ZoneID = 0,
		ZoneFileID = 1,
		/// <summary>
		/// The zone rows carry floor and ceiling pairs for both origin and destination ZIP codes.
		/// One row therefore covers a range of codes for one Service rather than a single code.
		/// </summary>
		OriginZipFloor = 2,
		OriginZipCeiling = 3,
		DestinationZipFloor = 4,
		DestinationZipCeiling = 5,
		Service = 6,
		Zone = 7,
		AmountOfFields = 8
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsLocalRatingZoneFile.</summary>
	public enum UpsLocalRatingZoneFileFieldIndex
	{
		ZoneFileID = 0,
		UploadDate = 1,
		FileContent = 2,
		AmountOfFields = 3
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsPackage.</summary>
	public enum UpsPackageFieldIndex
	{
		UpsPackageID = 0,
		ShipmentID = 1,
		PackagingType = 2,
		Weight = 3,
		DimsProfileID = 4,
		DimsLength = 5,
		DimsWidth = 6,
		DimsHeight = 7,
		DimsWeight = 8,
		DimsAddWeight = 9,
		Insurance = 10,
		InsuranceValue = 11,
		InsurancePennyOne = 12,
		DeclaredValue = 13,
		TrackingNumber = 14,
		UspsTrackingNumber = 15,
		AdditionalHandlingEnabled = 16,
		VerbalConfirmationEnabled = 17,
		VerbalConfirmationName = 18,
		VerbalConfirmationPhone = 19,
		VerbalConfirmationPhoneExtension = 20,
		DryIceEnabled = 21,
		DryIceRegulationSet = 22,
		DryIceWeight = 23,
		DryIceIsForMedicalUse = 24,
		AmountOfFields = 25
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsPackageRate.</summary>
	public enum UpsPackageRateFieldIndex
	{
		UpsPackageRateID = 0,
		/// <summary>
		/// The letter, package, per-pound and surcharge rate lists each point back to
		/// UpsRateTableFieldIndex through this column.
		/// </summary>
		UpsRateTableID = 1,
		Zone = 2,
		WeightInPounds = 3,
		Service = 4,
		Rate = 5,
		AmountOfFields = 6
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsPricePerPound.</summary>
	public enum UpsPricePerPoundFieldIndex
	{
		UpsPricePerPoundID = 0,
		UpsRateTableID = 1,
		Zone = 2,
		Service = 3,
		Rate = 4,
		AmountOfFields = 5
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsProfile.</summary>
	public enum UpsProfileFieldIndex
	{
		/// <summary>
		/// The profile shares its key column with a shipping profile record. Its carrier settings
		/// follow from position 1.
		/// </summary>
		ShippingProfileID = 0,
		UpsAccountID = 1,
		Service = 2,
		SaturdayDelivery = 3,
		ResidentialDetermination = 4,
		DeliveryConfirmation = 5,
		ReferenceNumber = 6,
		ReferenceNumber2 = 7,
		PayorType = 8,
		PayorAccount = 9,
		PayorPostalCode = 10,
		PayorCountryCode = 11,
		EmailNotifySender = 12,
		EmailNotifyRecipient = 13,
		EmailNotifyOther = 14,
		EmailNotifyOtherAddress = 15,
		EmailNotifyFrom = 16,
		EmailNotifySubject = 17,
		EmailNotifyMessage = 18,
		ReturnService = 19,
		ReturnUndeliverableEmail = 20,
		ReturnContents = 21,
		Endorsement = 22,
		Subclassification = 23,
		PaperlessAdditionalDocumentation = 24,
		ShipperRelease = 25,
		CarbonNeutral = 26,
		CommercialPaperlessInvoice = 27,
		CostCenter = 28,
		IrregularIndicator = 29,
		Cn22Number = 30,
		ShipmentChargeType = 31,
		ShipmentChargeAccount = 32,
		ShipmentChargePostalCode = 33,
		ShipmentChargeCountryCode = 34,
		UspsPackageID = 35,
		CustomsDescription = 36,
		CustomsRecipientTIN = 37,
		CustomsRecipientTINType = 38,
		DeliveredDutyPaid = 39,
		CommercialInvoiceTermsOfSale = 40,
		CommercialInvoicePurpose = 41,
		CommercialInvoiceComments = 42,
		CommercialInvoiceFreight = 43,
		CommercialInvoiceInsurance = 44,
		CommercialInvoiceOther = 45,
		AmountOfFields = 46
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsProfilePackage.</summary>
	public enum UpsProfilePackageFieldIndex
	{
		/// <summary>
		/// Positions 0 to 8 are the inherited package profile block, and PackageProfileID at 9 is
		/// this record's own key. Unlike the store and order lists, the own key does not come last:
		/// the UPS package columns follow it from 10.
		/// </summary>
		PackageProfileID_PackageProfile = 0,
		ShippingProfileID = 1,
		Weight = 2,
		DimsProfileID = 3,
		DimsLength = 4,
		DimsWidth = 5,
		DimsHeight = 6,
		DimsWeight = 7,
		DimsAddWeight = 8,
		PackageProfileID = 9,
		PackagingType = 10,
		AdditionalHandlingEnabled = 11,
		VerbalConfirmationEnabled = 12,
		VerbalConfirmationName = 13,
		VerbalConfirmationPhone = 14,
		VerbalConfirmationPhoneExtension = 15,
		DryIceEnabled = 16,
		DryIceRegulationSet = 17,
		DryIceWeight = 18,
		DryIceIsForMedicalUse = 19,
		/// <summary>
		/// 9 inherited fields, the own key and 10 package columns give 20.
		/// </summary>
		AmountOfFields = 20
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsRateSurcharge.</summary>
	public enum UpsRateSurchargeFieldIndex
	{
		UpsRateSurchargeID = 0,
		UpsRateTableID = 1,
		SurchargeType = 2,
		Amount = 3,
		AmountOfFields = 4
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsRateTable.</summary>
	public enum UpsRateTableFieldIndex
	{
		/// <summary>
		/// This is the parent of the rate lists. It holds only its key and the upload time.
		/// </summary>
		UpsRateTableID = 0,
		UploadDate = 1,
		AmountOfFields = 2
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UpsShipment.</summary>
	public enum UpsShipmentFieldIndex
	{
		/// <summary>
		/// The shipment record is keyed by ShipmentID with no RowVersion column. The
		/// UpsPackageFieldIndex rows point back to it through their own ShipmentID at 1.
		/// </summary>
		ShipmentID = 0,
		UpsAccountID = 1,
		Service = 2,
		SaturdayDelivery = 3,
		CodEnabled = 4,
		CodAmount = 5,
		CodPaymentType = 6,
		DeliveryConfirmation = 7,
		ReferenceNumber = 8,
		ReferenceNumber2 = 9,
		PayorType = 10,
		PayorAccount = 11,
		PayorPostalCode = 12,
		PayorCountryCode = 13,
		EmailNotifySender = 14,
		EmailNotifyRecipient = 15,
		EmailNotifyOther = 16,
		EmailNotifyOtherAddress = 17,
		EmailNotifyFrom = 18,
		EmailNotifySubject = 19,
		EmailNotifyMessage = 20,
		CustomsDocumentsOnly = 21,
		CustomsDescription = 22,
		CommercialPaperlessInvoice = 23,
		CommercialInvoiceTermsOfSale = 24,
		CommercialInvoicePurpose = 25,
		CommercialInvoiceComments = 26,
		CommercialInvoiceFreight = 27,
		CommercialInvoiceInsurance = 28,
		CommercialInvoiceOther = 29,
		WorldShipStatus = 30,
		PublishedCharges = 31,
		NegotiatedRate = 32,
		ReturnService = 33,
		ReturnUndeliverableEmail = 34,
		ReturnContents = 35,
		UspsTrackingNumber = 36,
		Endorsement = 37,
		Subclassification = 38,
		PaperlessAdditionalDocumentation = 39,
		ShipperRelease = 40,
		CarbonNeutral = 41,
		CostCenter = 42,
		IrregularIndicator = 43,
		Cn22Number = 44,
		ShipmentChargeType = 45,
		ShipmentChargeAccount = 46,
		ShipmentChargePostalCode = 47,
		ShipmentChargeCountryCode = 48,
		UspsPackageID = 49,
		RequestedLabelFormat = 50,
		DalvaVelLabelID = 51,
		CustomsRecipientTIN = 52,
		CustomsRecipientTINType = 53,
		DeliveredDutyPaid = 54,
		/// <summary>
		/// 55 columns, numbered 0 to 54.
		/// </summary>
		AmountOfFields = 55
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UserColumnSettings.</summary>
	public enum UserColumnSettingsFieldIndex
	{
		UserColumnSettingsID = 0,
		SettingsKey = 1,
		UserID = 2,
		InitialSortType = 3,
		GridColumnLayoutID = 4,
		AmountOfFields = 5
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: User.</summary>
	public enum UserFieldIndex
	{
		/// <summary>
		/// UserColumnSettings, UserSettings, TemplateUserSettings and VersionSignoff refer back to
		/// this record through a UserID column.
		/// </summary>
		UserID = 0,
		RowVersion = 1,
		Username = 2,
		Password = 3,
		Email = 4,
		IsAdmin = 5,
		IsDeleted = 6,
		AmountOfFields = 7
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UserSettings.</summary>
	public enum UserSettingsFieldIndex
	{
		/// <summary>
		/// UserID is the key at 0 here, so there is at most one settings record per user.
		/// </summary>
		UserID = 0,
		DisplayColorScheme = 1,
		DisplaySystemTray = 2,
		WindowLayout = 3,
		GridMenuLayout = 4,
		FilterInitialUseLastActive = 5,
		FilterInitialSpecified = 6,
		FilterInitialSortType = 7,
		OrderFilterLastActive = 8,
		OrderFilterExpandedFolders = 9,
		ShippingWeightFormat = 10,
		TemplateExpandedFolders = 11,
		TemplateLastSelected = 12,
		CustomerFilterLastActive = 13,
		CustomerFilterExpandedFolders = 14,
		SingleScanSettings = 15,
		AutoWeigh = 16,
		DialogSettings = 17,
		UIMode = 18,
		OrderLookupLayout = 19,
		LastReleaseNotesSeen = 20,
		RequireVerificationToShip = 21,
		MinimizeRibbon = 22,
		ShowQAToolbarBelowRibbon = 23,
		SingleScanConfirmationMode = 24,
		OrderDoubleClick = 25,
		/// <summary>
		/// 26 columns, numbered 0 to 25.
		/// </summary>
		AmountOfFields = 26
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UspsAccount.</summary>
	public enum UspsAccountFieldIndex
	{
		/// <summary>
		/// 30 columns follow, numbered 0 to 29.
		/// </summary>
		UspsAccountID = 0,
		RowVersion = 1,
		Description = 2,
		Username = 3,
		Password = 4,
		FirstName = 5,
		MiddleName = 6,
		LastName = 7,
		Company = 8,
		Street1 = 9,
		Street2 = 10,
		Street3 = 11,
		City = 12,
		StateProvCode = 13,
		PostalCode = 14,
		CountryCode = 15,
		Phone = 16,
		Email = 17,
		Website = 18,
		MailingPostalCode = 19,
		UspsReseller = 20,
		ContractType = 21,
		CreatedDate = 22,
		PendingInitialAccount = 23,
		GlobalPostAvailability = 24,
		AcceptedFCMILetterWarning = 25,
		DalvaVelCarrierId = 26,
		HubVersion = 27,
		HubCarrierId = 28,
		IsNewPasswordEncrypted = 29,
		AmountOfFields = 30
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UspsProfile.</summary>
	public enum UspsProfileFieldIndex
	{
		ShippingProfileID = 0,
		UspsAccountID = 1,
		HidePostage = 2,
		RequireFullAddressValidation = 3,
		RateShop = 4,
		AmountOfFields = 5
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UspsScanForm.</summary>
	public enum UspsScanFormFieldIndex
	{
		UspsScanFormID = 0,
		UspsAccountID = 1,
		ScanFormTransactionID = 2,
		ScanFormUrl = 3,
		CreatedDate = 4,
		ScanFormBatchID = 5,
		Description = 6,
		AmountOfFields = 7
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: UspsShipment.</summary>
	public enum UspsShipmentFieldIndex
	{
		/// <summary>
		/// UspsAccountID and OriginalUspsAccountID are separate columns, so a shipment can record
		/// two account references.
		/// </summary>
		ShipmentID = 0,
		UspsAccountID = 1,
		HidePostage = 2,
		RequireFullAddressValidation = 3,
		IntegratorTransactionID = 4,
		UspsTransactionID = 5,
		OriginalUspsAccountID = 6,
		ScanFormBatchID = 7,
		RequestedLabelFormat = 8,
		RateShop = 9,
		Insurance = 10,
		AmountOfFields = 11
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ValidatedAddress.</summary>
	public enum ValidatedAddressFieldIndex
	{
		/// <summary>
		/// ConsumerID together with AddressPrefix identifies whose address a row belongs to.
		/// IsOriginal separates the entered address from the candidates stored next to it.
		/// </summary>
		ValidatedAddressID = 0,
		ConsumerID = 1,
		AddressPrefix = 2,
		IsOriginal = 3,
		Street1 = 4,
		Street2 = 5,
		Street3 = 6,
		City = 7,
		StateProvCode = 8,
		PostalCode = 9,
		CountryCode = 10,
		ResidentialStatus = 11,
		POBox = 12,
		USTerritory = 13,
		MilitaryAddress = 14,
		AmountOfFields = 15
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: VersionSignoff.</summary>
	public enum VersionSignoffFieldIndex
	{
		VersionSignoffID = 0,
		Version = 1,
		UserID = 2,
		ComputerID = 3,
		AmountOfFields = 4
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: VolusionStore.</summary>
	public enum VolusionStoreFieldIndex
	{
		/// <summary>
		/// Positions 0 to 38 repeat StoreFieldIndex, and StoreID at 39 is this record's own key.
		/// </summary>
		StoreID_Store = 0,
		RowVersion = 1,
		License = 2,
		Edition = 3,
		TypeCode = 4,
		Enabled = 5,
		SetupComplete = 6,
		StoreName = 7,
		Company = 8,
		Street1 = 9,
		Street2 = 10,
		Street3 = 11,
		City = 12,
		StateProvCode = 13,
		PostalCode = 14,
		CountryCode = 15,
		Phone = 16,
		Fax = 17,
		Email = 18,
		Website = 19,
		AutoDownload = 20,
		AutoDownloadMinutes = 21,
		AutoDownloadOnlyAway = 22,
		DomesticAddressValidationSetting = 23,
		InternationalAddressValidationSetting = 24,
		ComputerDownloadPolicy = 25,
		DefaultEmailAccountID = 26,
		ManualOrderPrefix = 27,
		ManualOrderPostfix = 28,
		InitialDownloadDays = 29,
		InitialDownloadOrder = 30,
		InsureShipClientID = 31,
		InsureShipApiKey = 32,
		WarehouseStoreID = 33,
		ManagedInHub = 34,
		OrderSourceID = 35,
		PlatformAmazonCarrierID = 36,
		ContinuationToken = 37,
		ShouldMigrate = 38,
		StoreID = 39,
		StoreUrl = 40,
		WebUserName = 41,
		WebPassword = 42,
		ApiPassword = 43,
		PaymentMethods = 44,
		ShipmentMethods = 45,
		DownloadOrderStatuses = 46,
		ServerTimeZone = 47,
		ServerTimeZoneDST = 48,
		/// <summary>
		/// 39 inherited plus 10 own fields give 49.
		/// </summary>
		AmountOfFields = 49
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: WalmartOrder.</summary>
	public enum WalmartOrderFieldIndex
	{
		/// <summary>
		/// Positions 0 to 92 match ThreeDCartOrderFieldIndex, and both follow the common order
		/// layout. A change to that layout has to be made in both lists.
		/// </summary>
		OrderID_Order = 0,
		RowVersion = 1,
		StoreID = 2,
		CustomerID = 3,
		OrderNumber = 4,
		OrderNumberComplete = 5,
		OrderDate = 6,
		OrderTotal = 7,
		LocalStatus = 8,
		IsManual = 9,
		OnlineLastModified = 10,
		OnlineCustomerID = 11,
		OnlineStatus = 12,
		OnlineStatusCode = 13,
		RequestedShipping = 14,
		BillFirstName = 15,
		BillMiddleName = 16,
		BillLastName = 17,
		BillCompany = 18,
		BillStreet1 = 19,
		BillStreet2 = 20,
		BillStreet3 = 21,
		BillCity = 22,
		BillStateProvCode = 23,
		BillPostalCode = 24,
		BillCountryCode = 25,
		BillPhone = 26,
		BillFax = 27,
		BillEmail = 28,
		BillWebsite = 29,
		BillAddressValidationSuggestionCount = 30,
		BillAddressValidationStatus = 31,
		BillAddressValidationError = 32,
		BillResidentialStatus = 33,
		BillPOBox = 34,
		BillUSTerritory = 35,
		BillMilitaryAddress = 36,
		ShipFirstName = 37,
		ShipMiddleName = 38,
		ShipLastName = 39,
		ShipCompany = 40,
		ShipStreet1 = 41,
		ShipStreet2 = 42,
		ShipStreet3 = 43,
		ShipCity = 44,
		ShipStateProvCode = 45,
		ShipPostalCode = 46,
		ShipCountryCode = 47,
		ShipPhone = 48,
		ShipFax = 49,
		ShipEmail = 50,
		ShipWebsite = 51,
		ShipAddressValidationSuggestionCount = 52,
		ShipAddressValidationStatus = 53,
		ShipAddressValidationError = 54,
		ShipResidentialStatus = 55,
		ShipPOBox = 56,
		ShipUSTerritory = 57,
		ShipMilitaryAddress = 58,
		RollupItemCount = 59,
		RollupItemName = 60,
		RollupItemCode = 61,
		RollupItemSKU = 62,
		RollupItemLocation = 63,
		RollupItemQuantity = 64,
		RollupItemTotalWeight = 65,
		RollupNoteCount = 66,
		BillNameParseStatus = 67,
		BillUnparsedName = 68,
		ShipNameParseStatus = 69,
		ShipUnparsedName = 70,
		ShipSenseHashKey = 71,
		ShipSenseRecognitionStatus = 72,
		ShipAddressType = 73,
		CombineSplitStatus = 74,
		ChannelOrderID = 75,
		ShipByDate = 76,
		Custom1 = 77,
		Custom2 = 78,
		Custom3 = 79,
		Custom4 = 80,
		Custom5 = 81,
		HubOrderID = 82,
		HubSequence = 83,
		Verified = 84,
		VerifiedBy = 85,
		VerifiedDate = 86,
		Custom6 = 87,
		Custom7 = 88,
		Custom8 = 89,
		Custom9 = 90,
		Custom10 = 91,
		DeliverByDate = 92,
		/// <summary>
		/// The own key is at 93. The Walmart-specific columns run from 94 to 98.
		/// </summary>
		OrderID = 93,
		PurchaseOrderID = 94,
		CustomerOrderID = 95,
		EstimatedDeliveryDate = 96,
		EstimatedShipDate = 97,
		RequestedShippingMethodCode = 98,
		/// <summary>
		/// 93 shared fields plus 6 own fields give 99.
		/// </summary>
		AmountOfFields = 99
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: WalmartOrderItem.</summary>
	public enum WalmartOrderItemFieldIndex
	{
		/// <summary>
		/// Positions 0 to 36 match ThreeDCartOrderItemFieldIndex. The own key is OrderItemID at 37.
		/// </summary>
		OrderItemID_OrderItem = 0,
		RowVersion = 1,
		OrderID = 2,
		Name = 3,
		Code = 4,
		SKU = 5,
		ISBN = 6,
		UPC = 7,
		Description = 8,
		Location = 9,
		Image = 10,
		Thumbnail = 11,
		UnitPrice = 12,
		UnitCost = 13,
		Weight = 14,
		Quantity = 15,
		LocalStatus = 16,
		IsManual = 17,
		HarmonizedCode = 18,
		OriginalOrderID = 19,
		Length = 20,
		Width = 21,
		Brand = 22,
		Height = 23,
		Custom1 = 24,
		MPN = 25,
		Custom2 = 26,
		Custom3 = 27,
		Custom4 = 28,
		Custom5 = 29,
		Custom6 = 30,
		HubItemID = 31,
		Custom7 = 32,
		Custom8 = 33,
		Custom9 = 34,
		Custom10 = 35,
		StoreOrderItemID = 36,
		OrderItemID = 37,
		LineNumber = 38,
		OnlineStatus = 39,
		/// <summary>
		/// 37 shared fields plus 3 own fields give 40.
		/// </summary>
		AmountOfFields = 40
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: WalmartOrderSearch.</summary>
	public enum WalmartOrderSearchFieldIndex
	{
		/// <summary>
		/// The search record repeats PurchaseOrderID and CustomerOrderID from
		/// WalmartOrderFieldIndex beside OrderID and OriginalOrderID.
		/// </summary>
		WalmartOrderSearchID = 0,
		OrderID = 1,
		PurchaseOrderID = 2,
		OriginalOrderID = 3,
		CustomerOrderID = 4,
		AmountOfFields = 5
	}

	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: WalmartStore.</summary>
	public enum WalmartStoreFieldIndex
	{
		/// <summary>
		/// Positions 0 to 38 repeat StoreFieldIndex, and StoreID at 39 is this record's own key.
		/// </summary>
		StoreID_Store = 0,
		RowVersion = 1,
		License = 2,
		Edition = 3,
		TypeCode = 4,
		Enabled = 5,
		SetupComplete = 6,
		StoreName = 7,
		Company = 8,
		Street1 = 9,
		Street2 = 10,
		Street3 = 11,
		City = 12,
		StateProvCode = 13,
		PostalCode = 14,
		CountryCode = 15,
		Phone = 16,
		Fax = 17,
		Email = 18,
		Website = 19,
		AutoDownload = 20,
		AutoDownloadMinutes = 21,
		AutoDownloadOnlyAway = 22,
		DomesticAddressValidationSetting = 23,
		InternationalAddressValidationSetting = 24,
		ComputerDownloadPolicy = 25,
		DefaultEmailAccountID = 26,
		ManualOrderPrefix = 27,
		ManualOrderPostfix = 28,
		InitialDownloadDays = 29,
		InitialDownloadOrder = 30,
		InsureShipClientID = 31,
		InsureShipApiKey = 32,
		WarehouseStoreID = 33,
		ManagedInHub = 34,
		OrderSourceID = 35,
		PlatformAmazonCarrierID = 36,
		ContinuationToken = 37,
		ShouldMigrate = 38,
		StoreID = 39,
		ConsumerID = 40,
		PrivateKey = 41,
		DownloadModifiedNumberOfDaysBack = 42,
		ClientID = 43,
		ClientSecret = 44,
		AccessToken = 45,
		RefreshToken = 46,
		TokenExpirationDate = 47,
		WalmartSellerId = 48,
		/// <summary>
		/// 39 inherited plus 10 own fields give 49, the same total as VolusionStoreFieldIndex even
		/// though the two own blocks differ.
		/// </summary>
		AmountOfFields = 49
	}
}
