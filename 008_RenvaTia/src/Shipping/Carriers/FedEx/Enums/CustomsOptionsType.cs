namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The customs option of an international FedEx shipment (FedExShipmentEntity.CustomsOptionsType); None sends none
    /// </summary>
    public enum CustomsOptionsType
    {
        None = 0,
        CourtesyReturnLabel = 1,
        ExhibitionTradeShow = 2,
        FaultyItem = 3,
        FollowingRepair = 4,
        ForRepair = 5,
        ItemForLoan = 6,
        Other = 7,
        Rejected = 8,
        Replacement = 9,
        Trial = 10,
        CloseFriend = 11,
    }
}
