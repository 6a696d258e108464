namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Customs content type of a postal shipment, stored in its CustomsContentType field.
    /// Other2 and None2 are the names some callers use for Other and None.
    /// </summary>
    public enum PostalCategoryKind
    {
        Gift = 0,
        Documents = 1,
        ReturnedGoods = 2,
        Other = 3,
        Merchandise = 4,
        None = 5,
        Sample = 6,
        HazardousMaterial = 7,

        Other2 = Other,
        None2 = None
    }
}
