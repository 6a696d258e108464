namespace RenvaTia.Stores.Platforms.PayPal.WebServices {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BusinessSubCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SubCategory-Unspecified")]
        SubCategoryUnspecified,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-General")]
        ANTIQUESGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Antiquities")]
        ANTIQUESAntiquities,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Decorative")]
        ANTIQUESDecorative,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Books-Manuscripts")]
        ANTIQUESBooksManuscripts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Furniture")]
        ANTIQUESFurniture,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Glass")]
        ANTIQUESGlass,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-RugsCarpets")]
        ANTIQUESRugsCarpets,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Pottery")]
        ANTIQUESPottery,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Cultural")]
        ANTIQUESCultural,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ANTIQUES-Artifacts-Grave-related-and-Native-American-Crafts")]
        ANTIQUESArtifactsGraverelatedandNativeAmericanCrafts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-General")]
        ARTSANDCRAFTSGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Art-Dealer-and-Galleries")]
        ARTSANDCRAFTSArtDealerandGalleries,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Prints")]
        ARTSANDCRAFTSPrints,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Painting")]
        ARTSANDCRAFTSPainting,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Photography")]
        ARTSANDCRAFTSPhotography,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Reproductions")]
        ARTSANDCRAFTSReproductions,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Sculptures")]
        ARTSANDCRAFTSSculptures,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Woodworking")]
        ARTSANDCRAFTSWoodworking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Art-and-Craft-Supplies")]
        ARTSANDCRAFTSArtandCraftSupplies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Fabrics-and-Sewing")]
        ARTSANDCRAFTSFabricsandSewing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Quilting")]
        ARTSANDCRAFTSQuilting,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARTSANDCRAFTS-Scrapbooking")]
        ARTSANDCRAFTSScrapbooking,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUTOMOTIVE-General")]
        AUTOMOTIVEGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUTOMOTIVE-Autos")]
        AUTOMOTIVEAutos,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUTOMOTIVE-Aviation")]
        AUTOMOTIVEAviation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUTOMOTIVE-Motorcycles")]
        AUTOMOTIVEMotorcycles,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUTOMOTIVE-Parts-and-Supplies")]
        AUTOMOTIVEPartsandSupplies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUTOMOTIVE-Services")]
        AUTOMOTIVEServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUTOMOTIVE-Vintage-and-Collectible-Vehicles")]
        AUTOMOTIVEVintageandCollectibleVehicles,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BEAUTY-General")]
        BEAUTYGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BEAUTY-Body-Care-Personal-Hygiene")]
        BEAUTYBodyCarePersonalHygiene,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BEAUTY-Fragrances-and-Perfumes")]
        BEAUTYFragrancesandPerfumes,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BEAUTY-Makeup")]
        BEAUTYMakeup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-General")]
        BOOKSGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-Audio-Books")]
        BOOKSAudioBooks,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-Children-Books")]
        BOOKSChildrenBooks,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-Computer-Books")]
        BOOKSComputerBooks,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-Educational-and-Textbooks")]
        BOOKSEducationalandTextbooks,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-Magazines")]
        BOOKSMagazines,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-Fiction-and-Literature")]
        BOOKSFictionandLiterature,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-NonFiction")]
        BOOKSNonFiction,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BOOKS-Vintage-and-Collectibles")]
        BOOKSVintageandCollectibles,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-General")]
        BUSINESSGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Agricultural")]
        BUSINESSAgricultural,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Construction")]
        BUSINESSConstruction,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Educational")]
        BUSINESSEducational,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Industrial")]
        BUSINESSIndustrial,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Office-Supplies-and-Equipment")]
        BUSINESSOfficeSuppliesandEquipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-GeneralServices")]
        BUSINESSGeneralServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Advertising")]
        BUSINESSAdvertising,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Employment")]
        BUSINESSEmployment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Marketing")]
        BUSINESSMarketing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Meeting-Planners")]
        BUSINESSMeetingPlanners,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Messaging-and-Paging-Services")]
        BUSINESSMessagingandPagingServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Seminars")]
        BUSINESSSeminars,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Publishing")]
        BUSINESSPublishing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Shipping-and-Packaging")]
        BUSINESSShippingandPackaging,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Wholesale")]
        BUSINESSWholesale,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUSINESS-Industrial-Solvents")]
        BUSINESSIndustrialSolvents,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAMERASANDPHOTOGRAPHY-General")]
        CAMERASANDPHOTOGRAPHYGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAMERASANDPHOTOGRAPHY-Accessories")]
        CAMERASANDPHOTOGRAPHYAccessories,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAMERASANDPHOTOGRAPHY-Cameras")]
        CAMERASANDPHOTOGRAPHYCameras,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAMERASANDPHOTOGRAPHY-Video-Equipment")]
        CAMERASANDPHOTOGRAPHYVideoEquipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAMERASANDPHOTOGRAPHY-Film")]
        CAMERASANDPHOTOGRAPHYFilm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAMERASANDPHOTOGRAPHY-Supplies")]
        CAMERASANDPHOTOGRAPHYSupplies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Accessories")]
        CLOTHINGAccessories,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Babies-Clothing-and-Supplies")]
        CLOTHINGBabiesClothingandSupplies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Childrens-Clothing")]
        CLOTHINGChildrensClothing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Mens-Clothing")]
        CLOTHINGMensClothing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Shoes")]
        CLOTHINGShoes,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Wedding-Clothing")]
        CLOTHINGWeddingClothing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Womens-Clothing")]
        CLOTHINGWomensClothing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-General")]
        CLOTHINGGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Jewelry")]
        CLOTHINGJewelry,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Watches-and-Clocks")]
        CLOTHINGWatchesandClocks,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLOTHING-Rings")]
        CLOTHINGRings,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-General")]
        COLLECTIBLESGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Advertising")]
        COLLECTIBLESAdvertising,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Animals")]
        COLLECTIBLESAnimals,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Animation")]
        COLLECTIBLESAnimation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Coin-Operated-Banks-and-Casinos")]
        COLLECTIBLESCoinOperatedBanksandCasinos,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Coins-and-Paper-Money")]
        COLLECTIBLESCoinsandPaperMoney,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Comics")]
        COLLECTIBLESComics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Decorative")]
        COLLECTIBLESDecorative,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Disneyana")]
        COLLECTIBLESDisneyana,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Holiday")]
        COLLECTIBLESHoliday,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Knives-and-Swords")]
        COLLECTIBLESKnivesandSwords,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Militaria")]
        COLLECTIBLESMilitaria,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Postcards-and-Paper")]
        COLLECTIBLESPostcardsandPaper,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COLLECTIBLES-Stamps")]
        COLLECTIBLESStamps,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-General")]
        COMPUTERHARDWAREANDSOFTWAREGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Desktop-PCs")]
        COMPUTERHARDWAREANDSOFTWAREDesktopPCs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Monitors")]
        COMPUTERHARDWAREANDSOFTWAREMonitors,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Hardware")]
        COMPUTERHARDWAREANDSOFTWAREHardware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Peripherals")]
        COMPUTERHARDWAREANDSOFTWAREPeripherals,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Laptops-Notebooks-PDAs")]
        COMPUTERHARDWAREANDSOFTWARELaptopsNotebooksPDAs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Networking-Equipment")]
        COMPUTERHARDWAREANDSOFTWARENetworkingEquipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Parts-and-Accessories")]
        COMPUTERHARDWAREANDSOFTWAREPartsandAccessories,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-GeneralSoftware")]
        COMPUTERHARDWAREANDSOFTWAREGeneralSoftware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Oem-Software")]
        COMPUTERHARDWAREANDSOFTWAREOemSoftware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Academic-Software")]
        COMPUTERHARDWAREANDSOFTWAREAcademicSoftware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Beta-Software")]
        COMPUTERHARDWAREANDSOFTWAREBetaSoftware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COMPUTERHARDWAREANDSOFTWARE-Game-Software")]
        COMPUTERHARDWAREANDSOFTWAREGameSoftware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CULTUREANDRELIGION-General")]
        CULTUREANDRELIGIONGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CULTUREANDRELIGION-Christianity")]
        CULTUREANDRELIGIONChristianity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CULTUREANDRELIGION-Metaphysical")]
        CULTUREANDRELIGIONMetaphysical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CULTUREANDRELIGION-New-Age")]
        CULTUREANDRELIGIONNewAge,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CULTUREANDRELIGION-Organizations")]
        CULTUREANDRELIGIONOrganizations,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CULTUREANDRELIGION-Other-Faiths")]
        CULTUREANDRELIGIONOtherFaiths,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CULTUREANDRELIGION-Collectibles")]
        CULTUREANDRELIGIONCollectibles,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-GeneralTelecom")]
        ELECTRONICSANDTELECOMGeneralTelecom,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Cell-Phones-and-Pagers")]
        ELECTRONICSANDTELECOMCellPhonesandPagers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Telephone-Cards")]
        ELECTRONICSANDTELECOMTelephoneCards,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Telephone-Equipment")]
        ELECTRONICSANDTELECOMTelephoneEquipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Telephone-Services")]
        ELECTRONICSANDTELECOMTelephoneServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-GeneralElectronics")]
        ELECTRONICSANDTELECOMGeneralElectronics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Car-Audio-and-Electronics")]
        ELECTRONICSANDTELECOMCarAudioandElectronics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Home-Electronics")]
        ELECTRONICSANDTELECOMHomeElectronics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Home-Audio")]
        ELECTRONICSANDTELECOMHomeAudio,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Gadgets-and-other-electronics")]
        ELECTRONICSANDTELECOMGadgetsandotherelectronics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Batteries")]
        ELECTRONICSANDTELECOMBatteries,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-ScannersRadios")]
        ELECTRONICSANDTELECOMScannersRadios,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Radar-Dectors")]
        ELECTRONICSANDTELECOMRadarDectors,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Radar-Jamming-Devices")]
        ELECTRONICSANDTELECOMRadarJammingDevices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Satellite-and-Cable-TV-Descramblers")]
        ELECTRONICSANDTELECOMSatelliteandCableTVDescramblers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ELECTRONICSANDTELECOM-Surveillance-Equipment")]
        ELECTRONICSANDTELECOMSurveillanceEquipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENT-General")]
        ENTERTAINMENTGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENT-Movies")]
        ENTERTAINMENTMovies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENT-Music")]
        ENTERTAINMENTMusic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENT-Concerts")]
        ENTERTAINMENTConcerts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENT-Theater")]
        ENTERTAINMENTTheater,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENT-Bootleg-Recordings")]
        ENTERTAINMENTBootlegRecordings,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENT-Promotional-Items")]
        ENTERTAINMENTPromotionalItems,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-General")]
        ENTERTAINMENTMEMORABILIAGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Autographs")]
        ENTERTAINMENTMEMORABILIAAutographs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Limited-Editions")]
        ENTERTAINMENTMEMORABILIALimitedEditions,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Movie")]
        ENTERTAINMENTMEMORABILIAMovie,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Music")]
        ENTERTAINMENTMEMORABILIAMusic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Novelties")]
        ENTERTAINMENTMEMORABILIANovelties,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Photos")]
        ENTERTAINMENTMEMORABILIAPhotos,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Posters")]
        ENTERTAINMENTMEMORABILIAPosters,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Sports-and-Fan-Shop")]
        ENTERTAINMENTMEMORABILIASportsandFanShop,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTERTAINMENTMEMORABILIA-Science-Fiction")]
        ENTERTAINMENTMEMORABILIAScienceFiction,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-General")]
        FOODDRINKANDNUTRITIONGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Coffee-and-Tea")]
        FOODDRINKANDNUTRITIONCoffeeandTea,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Food-Products")]
        FOODDRINKANDNUTRITIONFoodProducts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Gourmet-Items")]
        FOODDRINKANDNUTRITIONGourmetItems,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Health-and-Nutrition")]
        FOODDRINKANDNUTRITIONHealthandNutrition,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Services")]
        FOODDRINKANDNUTRITIONServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Vitamins-and-Supplements")]
        FOODDRINKANDNUTRITIONVitaminsandSupplements,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Weight-Management-and-Health-Products")]
        FOODDRINKANDNUTRITIONWeightManagementandHealthProducts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Restaurant")]
        FOODDRINKANDNUTRITIONRestaurant,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Tobacco-and-Cigars")]
        FOODDRINKANDNUTRITIONTobaccoandCigars,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FOODDRINKANDNUTRITION-Alcoholic-Beverages")]
        FOODDRINKANDNUTRITIONAlcoholicBeverages,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GIFTSANDFLOWERS-General")]
        GIFTSANDFLOWERSGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GIFTSANDFLOWERS-Flowers")]
        GIFTSANDFLOWERSFlowers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GIFTSANDFLOWERS-Greeting-Cards")]
        GIFTSANDFLOWERSGreetingCards,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GIFTSANDFLOWERS-Humorous-Gifts-and-Novelties")]
        GIFTSANDFLOWERSHumorousGiftsandNovelties,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GIFTSANDFLOWERS-Personalized-Gifts")]
        GIFTSANDFLOWERSPersonalizedGifts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GIFTSANDFLOWERS-Products")]
        GIFTSANDFLOWERSProducts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GIFTSANDFLOWERS-Services")]
        GIFTSANDFLOWERSServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-General")]
        HOBBIESTOYSANDGAMESGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Action-Figures")]
        HOBBIESTOYSANDGAMESActionFigures,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Bean-Babies")]
        HOBBIESTOYSANDGAMESBeanBabies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Barbies")]
        HOBBIESTOYSANDGAMESBarbies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Bears")]
        HOBBIESTOYSANDGAMESBears,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Dolls")]
        HOBBIESTOYSANDGAMESDolls,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Games")]
        HOBBIESTOYSANDGAMESGames,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Model-Kits")]
        HOBBIESTOYSANDGAMESModelKits,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Diecast-Toys-Vehicles")]
        HOBBIESTOYSANDGAMESDiecastToysVehicles,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Video-Games-and-Systems")]
        HOBBIESTOYSANDGAMESVideoGamesandSystems,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Vintage-and-Antique-Toys")]
        HOBBIESTOYSANDGAMESVintageandAntiqueToys,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-BackupUnreleased-Games")]
        HOBBIESTOYSANDGAMESBackupUnreleasedGames,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Game-copying-hardwaresoftware")]
        HOBBIESTOYSANDGAMESGamecopyinghardwaresoftware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOBBIESTOYSANDGAMES-Mod-Chips")]
        HOBBIESTOYSANDGAMESModChips,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-General")]
        HOMEANDGARDENGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Appliances")]
        HOMEANDGARDENAppliances,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Bed-and-Bath")]
        HOMEANDGARDENBedandBath,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Furnishing-and-Decorating")]
        HOMEANDGARDENFurnishingandDecorating,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Garden-Supplies")]
        HOMEANDGARDENGardenSupplies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Hardware-and-Tools")]
        HOMEANDGARDENHardwareandTools,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Household-Goods")]
        HOMEANDGARDENHouseholdGoods,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Kitchenware")]
        HOMEANDGARDENKitchenware,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Rugs-and-Carpets")]
        HOMEANDGARDENRugsandCarpets,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Security-and-Home-Defense")]
        HOMEANDGARDENSecurityandHomeDefense,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HOMEANDGARDEN-Plants-and-Seeds")]
        HOMEANDGARDENPlantsandSeeds,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-General")]
        INTERNETANDNETWORKSERVICESGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-Bulletin-board")]
        INTERNETANDNETWORKSERVICESBulletinboard,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-online-services")]
        INTERNETANDNETWORKSERVICESonlineservices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-Auction-management-tools")]
        INTERNETANDNETWORKSERVICESAuctionmanagementtools,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-ecommerce-development")]
        INTERNETANDNETWORKSERVICESecommercedevelopment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-training-services")]
        INTERNETANDNETWORKSERVICEStrainingservices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-Online-Malls")]
        INTERNETANDNETWORKSERVICESOnlineMalls,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNETANDNETWORKSERVICES-Web-hosting-and-design")]
        INTERNETANDNETWORKSERVICESWebhostinganddesign,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDIAANDENTERTAINMENT-General")]
        MEDIAANDENTERTAINMENTGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDIAANDENTERTAINMENT-Concerts")]
        MEDIAANDENTERTAINMENTConcerts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDIAANDENTERTAINMENT-Theater")]
        MEDIAANDENTERTAINMENTTheater,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDICALANDPHARMACEUTICAL-General")]
        MEDICALANDPHARMACEUTICALGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDICALANDPHARMACEUTICAL-Medical")]
        MEDICALANDPHARMACEUTICALMedical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDICALANDPHARMACEUTICAL-Dental")]
        MEDICALANDPHARMACEUTICALDental,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDICALANDPHARMACEUTICAL-Opthamalic")]
        MEDICALANDPHARMACEUTICALOpthamalic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDICALANDPHARMACEUTICAL-Prescription-Drugs")]
        MEDICALANDPHARMACEUTICALPrescriptionDrugs,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MEDICALANDPHARMACEUTICAL-Devices")]
        MEDICALANDPHARMACEUTICALDevices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-General")]
        MONEYSERVICEBUSINESSESGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Remittance")]
        MONEYSERVICEBUSINESSESRemittance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Wire-Transfer")]
        MONEYSERVICEBUSINESSESWireTransfer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Money-Orders")]
        MONEYSERVICEBUSINESSESMoneyOrders,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Electronic-Cash")]
        MONEYSERVICEBUSINESSESElectronicCash,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Currency-DealerExchange")]
        MONEYSERVICEBUSINESSESCurrencyDealerExchange,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Check-Cashier")]
        MONEYSERVICEBUSINESSESCheckCashier,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Travelers-Checks")]
        MONEYSERVICEBUSINESSESTravelersChecks,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MONEYSERVICEBUSINESSES-Stored-Value-Cards")]
        MONEYSERVICEBUSINESSESStoredValueCards,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NONPROFITPOLITICALANDRELIGION-General")]
        NONPROFITPOLITICALANDRELIGIONGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NONPROFITPOLITICALANDRELIGION-Charities")]
        NONPROFITPOLITICALANDRELIGIONCharities,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NONPROFITPOLITICALANDRELIGION-Political")]
        NONPROFITPOLITICALANDRELIGIONPolitical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NONPROFITPOLITICALANDRELIGION-Religious")]
        NONPROFITPOLITICALANDRELIGIONReligious,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETSANDANIMALS-General")]
        PETSANDANIMALSGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETSANDANIMALS-Supplies-and-Toys")]
        PETSANDANIMALSSuppliesandToys,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETSANDANIMALS-Wildlife-Products")]
        PETSANDANIMALSWildlifeProducts,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REALESTATE-General")]
        REALESTATEGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REALESTATE-Commercial")]
        REALESTATECommercial,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REALESTATE-Residential")]
        REALESTATEResidential,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REALESTATE-Time-Shares")]
        REALESTATETimeShares,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-GeneralGovernment")]
        SERVICESGeneralGovernment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Legal")]
        SERVICESLegal,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Medical")]
        SERVICESMedical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Dental")]
        SERVICESDental,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Vision")]
        SERVICESVision,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-General")]
        SERVICESGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Child-Care-Services")]
        SERVICESChildCareServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Consulting")]
        SERVICESConsulting,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-ImportingExporting")]
        SERVICESImportingExporting,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-InsuranceDirect")]
        SERVICESInsuranceDirect,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Financial-Services")]
        SERVICESFinancialServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Graphic-and-Commercial-Design")]
        SERVICESGraphicandCommercialDesign,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Landscaping")]
        SERVICESLandscaping,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Locksmith")]
        SERVICESLocksmith,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Online-Dating")]
        SERVICESOnlineDating,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Event-and-Wedding-Planning")]
        SERVICESEventandWeddingPlanning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Schools-and-Colleges")]
        SERVICESSchoolsandColleges,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Entertainment")]
        SERVICESEntertainment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SERVICES-Aggregators")]
        SERVICESAggregators,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-General")]
        SPORTSANDRECREATIONGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Bicycles-and-Accessories")]
        SPORTSANDRECREATIONBicyclesandAccessories,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Boating-Sailing-and-Accessories")]
        SPORTSANDRECREATIONBoatingSailingandAccessories,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Camping-and-Survival")]
        SPORTSANDRECREATIONCampingandSurvival,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Exercise-Equipment")]
        SPORTSANDRECREATIONExerciseEquipment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Fishing")]
        SPORTSANDRECREATIONFishing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Golf")]
        SPORTSANDRECREATIONGolf,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Hunting")]
        SPORTSANDRECREATIONHunting,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Paintball")]
        SPORTSANDRECREATIONPaintball,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Sporting-Goods")]
        SPORTSANDRECREATIONSportingGoods,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPORTSANDRECREATION-Swimming-Pools-and-Spas")]
        SPORTSANDRECREATIONSwimmingPoolsandSpas,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-General")]
        TRAVELGeneral,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Accommodations")]
        TRAVELAccommodations,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Agencies")]
        TRAVELAgencies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Airlines")]
        TRAVELAirlines,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Auto-Rentals")]
        TRAVELAutoRentals,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Cruises")]
        TRAVELCruises,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Other-Transportation")]
        TRAVELOtherTransportation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Services")]
        TRAVELServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Supplies")]
        TRAVELSupplies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-Tours")]
        TRAVELTours,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAVEL-AirlinesSpirit-Air")]
        TRAVELAirlinesSpiritAir,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Other-SubCategories")]
        OtherSubCategories,
    }
}
