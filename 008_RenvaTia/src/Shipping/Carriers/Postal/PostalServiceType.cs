namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The postal services a postal shipment can be sent with (what PostalShipmentEntity.Service stores).
    /// The values the code names, numbered in order; the ranges ShipmentTypeManager tests stand together.
    /// </summary>
    public enum PostalServiceType
    {
        // Domestic services
        PriorityMail = 0,
        ExpressMail = 1,
        FirstClass = 2,
        StandardPost = 3,
        MediaMail = 4,
        LibraryMail = 5,
        BoundPrintedMatter = 6,
        ParcelSelect = 7,
        CriticalMail = 8,
        GroundAdvantage = 9,
        PayOnUseReturn = 10,
        PriorityMailCpp = 11,
        ExpressMailCpp = 12,
        PriorityExpressCpp = 13,

        // International services
        InternationalPriority = 14,
        InternationalExpress = 15,
        InternationalFirst = 16,

        // DHL services (ShipmentTypeManager takes DhlParcelGround..DhlBpmExpedited and DhlSmParcelsGround..DhlSmParcelsExpedited as ranges)
        DhlParcelGround = 17,
        DhlParcelExpedited = 18,
        DhlMarketingGround = 19,
        DhlMarketingExpedited = 20,
        DhlBpmGround = 21,
        DhlBpmExpedited = 22,
        DhlPacketIpa = 23,
        DhlPacketIsal = 24,
        DhlSmParcelsGround = 25,
        DhlSmParcelsExpedited = 26,

        // Consolidator services (ShipmentTypeManager takes ConsolidatorInternational..ConsolidatorIsal as a range)
        ConsolidatorInternational = 27,
        ConsolidatorIsal = 28,

        // Globegistics
        GlobegisticsePacket = 29,
        GlobegisticsIpa = 30,
        GlobegisticsIsal = 31,
        GlobegisticsGeneric = 32,

        // International Bonded Couriers
        InternationalBondedCouriersePacket = 33,
        InternationalBondedCouriersIpa = 34,
        InternationalBondedCouriersIsal = 35,

        // RR Donnelley
        RrdEpsePacketService = 36,
        RrdIpa = 37,
        RrdIsal = 38,
        RrdGeneric = 39,

        // Asendia
        AsendiaePacket = 40,
        AsendiaIpa = 41,
        AsendiaIsal = 42,
        AsendiaGeneric = 43,

        // GlobalPost
        GlobalPostEconomyIntl = 44,
        GlobalPostStandardIntl = 45,
        GlobalPostSmartSaverEconomyIntl = 46,
        GlobalPostSmartSaverStandardIntl = 47,
        GlobalPostPlus = 48,
        GlobalPostPlusSmartSaver = 49,
        GlobalPostParcelSelectSmartSaver = 50,
    }
}
