namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// The UPS services a shipment can be sent with (what UpsShipmentEntity.Service stores); the values the code names, numbered in order
    /// </summary>
    public enum UpsServiceType
    {
        // US domestic
        UpsGround = 0,
        Ups3DaySelect = 1,
        Ups2DayAir = 2,
        Ups2DayAirAM = 3,
        UpsNextDayAir = 4,
        UpsNextDayAirSaver = 5,
        UpsNextDayAirAM = 6,
        UpsSurePost = 7,
        UpsSurePostLessThan1Lb = 8,
        UpsSurePost1LbOrGreater = 9,
        UpsGroundSaver = 10,
        UpsGroundSaverLessThan1Lb = 11,
        UpsGroundSaver1LbOrGreater = 12,
        UpsGroundSaverOunces = 13,
        UpsGroundSaverPound = 14,
        UpsGroundSaverMedia = 15,
        UpsGroundSaverBoundPrintedMatter = 16,
        UpsAccessPointEconomy = 17,

        // Worldwide
        WorldwideExpress = 18,
        WorldwideExpedited = 19,
        WorldwideExpressPlus = 20,
        WorldwideSaver = 21,
        UpsStandard = 22,
        UpsGroundInternational = 23,

        // Canada and other origins
        UpsExpress = 24,
        UpsExpedited = 25,
        UpsExpressSaver = 26,
        UpsExpressEarlyAm = 27,
        UpsCaWorldWideExpress = 28,
        UpsCaWorldWideExpressPlus = 29,
        UpsCaWorldWideExpressSaver = 30,
        Ups3DaySelectFromCanada = 31,
        Ups2ndDayAirIntra = 32,
        UpsNextDayAirInternational = 33,

        // Mail Innovations
        UpsMailInnovationsFirstClass = 34,
        UpsMailInnovationsPriority = 35,
        UpsMailInnovationsExpedited = 36,
        UpsMailInnovationsIntEconomy = 37,
        UpsMailInnovationsIntPriority = 38,
    }
}
